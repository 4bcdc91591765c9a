/*
 * Edits one record in a dialog-style form: with an id argument it loads that record through
 * RecordDataGateway, and with none it starts a new one. The customer combo is filled from
 * TotalsCalculator, narrowed by the search box or reloaded after the browse dialog, and the chosen
 * customer id is kept in cnt. Saving goes through update_Click, which validates the input, then
 * update_item, which checks the number and name for uniqueness, builds a RecordEntry, calls
 * ReplaceRecord and closes the form. The renew radio button controls whether the personal group
 * box of payment fields is shown and whether those fields are loaded and saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using using1 = Microsoft.VisualBasic;
using Asterisk.NET.Manager;

public sealed class RecordEditorForm3 : Form
{
    #region Declarations

    Button update;
    Label contr_label;
    Label due_;
    DateTimePicker date_tp;
    Label label3;
    NumericUpDown periodc;
    Label monthly_lb;
    TextBox personal_tb;
    Label label1;
    CheckBox monthly;
    GroupBox personal;
    ComboBox client_cb;
    Label label5;
    TextBox notes_tb;
    Label cl_lb;
    Button browse;
    TextBox find;
    Label label10;
    TextBox location_tb;
    TextBox title_tb;
    Label year_lb;
    RadioButton new1;
    RadioButton renew;
    Panel data;
    Label id_lb;
    TextBox id;
    GroupBox mold;
    Label label4;
    TextBox ref_no_txb;
    Label label2;
    TextBox payment__number;
    Button ok_btn;
    Label label6;
    TextBox code_tb;
    Label label7;
    /// <summary>
    /// Set to true once find_item has filled the form from an existing record.
    /// </summary>
    bool upd = false;
    /// <summary>
    /// Id of the selected customer, where 0 means none is chosen and update_Click refuses to save.
    /// It is written by find_item and client_cb_validated_invoice and read by update_item.
    /// </summary>
    int cnt = 0;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region constructor 
    /// <summary>
    /// Only x[0] is used, as the id of the record to load; any further values are ignored, and with
    /// no values the form opens empty for a new record.
    /// </summary>
    public RecordEditorForm3(params int[] x)
    {
        InitializeComponent();

        // In mode 1 browse keeps its designer state, which is disabled.
        if (ItemGateway.GetMode() != 1 )
            browse.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507048977));

        // The combo is filled before find_item so that the customer name it writes into
        // client_cb.Text can match a loaded item.
        fill_cb();
        
        if (x.Length != 0)
        {
            find_item(x[0]);
            this.Text = this.Text + " رقم "+ x[0];
            this.Name = this.Name + ResourceStrings.Lookup(507017090) + x[0];
            contr_label.Text += " رقم " + x[0];
        }
        else
        {
            this.Text = this.Text + "       ";
            contr_label.Text += "       ";
        }
    }
    #endregion

    #region form event handlers

    private void form_load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
    }

    private void fill_cb()
    {
        TotalsCalculator r = new TotalsCalculator();
        DataSet d = r.ExportAll();

        client_cb.DataSource = d.Tables[0];
        client_cb.DisplayMember = "vehicle_type_desc";
        client_cb.ValueMember = "vehicle_code";
        // Index -1 leaves SelectedValue null, so client_cb_validated_invoice throws on ToString
        // and its catch resets cnt to 0.
        client_cb.SelectedIndex = -1;
    }

    /// <summary>
    /// Choosen  already existed item
    /// </summary>
    private void find_item(int contr_id)
    {
        RecordDataGateway db = new RecordDataGateway();
        RecordEntry s = db.LoadRecord(contr_id);

        TotalsCalculator r = new TotalsCalculator();
        client_cb.Text = r.GetName(s.CustomerId);
        // This runs after the combo text is set, so cnt ends up holding the record's customer id
        // whatever a selection change wrote there first.
        cnt = s.CustomerId;

        id.Text = s.Id.ToString();

        location_tb.ForeColor = Color.Black;
        location_tb.Text = s.Number.ToString();

        title_tb.Text = s.Name;
        code_tb.Text = s.Code;

        renew.Checked = s.IsActive;
        new1.Checked = !s.IsActive;
        notes_tb.Text = s.Reference;

        // Payment fields are loaded only for active records; otherwise they keep their designer
        // defaults, such as periodc at 1.
        if (renew.Checked)
        {
            date_tp.Value = s.DueDate.Date;

            // NumericUpDown throws ArgumentOutOfRangeException for a TermId below its Minimum of 1
            // or above its Maximum.
            periodc.Value = s.TermId;

            personal_tb.Text = s.Discount.ToString();

            monthly.Checked = s.IsTaxable;

            ref_no_txb.Text = s.Total.ToString();

            payment__number.Text = s.Count.ToString();
        }

        upd = true;
    }

    /// <summary>
    /// update or add information
    /// </summary>
    private void update_Click(object sender, EventArgs e)
    {
        // Checks run in order; the first one that fails shows a message, focuses its control and
        // saves nothing.
        if (cnt == 0 || client_cb.Text == string.Empty)
        {
            MessageBox.Show("برجاء كتابة الكود او اختيار الموظف");
            client_cb.Focus();
            return;
        }

        if (title_tb.Text.Length == 0)
        {
            MessageBox.Show("برجاء كتابة رقم او اسم الصنف او الموديل في البيانات الاساسية");
            title_tb.Focus();
            return;
        }

        if (renew.Checked)
        {
            double tex = 0;
            // TryParse leaves 0 when parsing fails, so empty text or "abc" is rejected the same
            // way as a discount of 0.
            double.TryParse(personal_tb.Text, out tex);
        
            if (tex == 0)
            {
                MessageBox.Show("برجاء التاكد من بيانات الدفعة");
                personal_tb.Focus();
                return;
            }
        }

        update_item();
    }

    private void update_item()
    {
        RecordDataGateway db = new RecordDataGateway();

        RecordEntry t = new RecordEntry();

        t.CustomerId = cnt;

        // The id box still holding its designer text means no record was loaded, and Id 0 marks
        // the entry as new.
        if (id.Text == ResourceStrings.Lookup(507017431))
            t.Id = 0;
        else
            t.Id = int.Parse(id.Text.ToString());

        // If the box still shows the "0.00" placeholder, int.TryParse fails on the dot and Number
        // becomes 0.
        int.TryParse(location_tb.Text, out t.Number);

        // A duplicate number leaves the form open with the number box focused; the same happens
        // for a duplicate name below.
        if (!db.IsSlotAvailable(t.Number, t.CustomerId, t.Id))
        {
            MessageBox.Show("برجاء كتابة رقم فاتورة مختلف \n هذا الرقم مسجل", "رقم مكرر");
            location_tb.Focus();
        }

        else
        {
            t.Name = title_tb.Text.Trim();

            if (!db.IsNameAvailable(t.Name, t.CustomerId, t.Id))
            {
                MessageBox.Show("برجاء كتابة رقم الفاتورة الجديد \n هذا الرقم مسجل من قبل", "رقم مكرر");
                title_tb.Focus();
                return;
            }

            t.Code = code_tb.Text;

            t.IsActive = renew.Checked;

            t.Reference = notes_tb.Text;

            // Status 27 and the payment values are set only for renew; otherwise they keep
            // RecordEntry's defaults.
            if (renew.Checked)
            {
                t.Status = 27;
                t.DueDate = date_tp.Value.Date;
                t.TermId = (int) periodc.Value;
                double.TryParse(personal_tb.Text, out t.Discount);
                double.TryParse(ref_no_txb.Text, out t.Total);
                int.TryParse(payment__number.Text, out t.Count);
                t.IsTaxable = monthly.Checked;
            }

            this.Cursor = Cursors.WaitCursor;
            
            db.ReplaceRecord(t);
            
            this.Cursor = Cursors.Default;

            Close();
        }
    }

    /// <summary>
    /// Allows digits, backspace (8) and at most one dot, and blocks typing once two digits follow
    /// the dot. For example, with "12.50" the dot is at index 2 = 5 - 3, so every key except
    /// backspace is refused. The check looks at the existing text, not at the caret position.
    /// </summary>
    private void add_number_in_invoice(object sender, KeyPressEventArgs e)
    {
        string temp = ((TextBox)sender).Text.ToString();
        int i = temp.LastIndexOf('.');

        //disble more than 3 chars
        if (i == temp.Length - 3 && temp.Length > 2 && e.KeyChar != 8)
        {
            e.Handled = true;
        }

        else
        {
            //disable a second pt
            if (e.KeyChar.ToString() == ".")
            {
                for (int j = 0; j < temp.Length; j++)
                    if (temp[j].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }

            //digits only allowed
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                e.Handled = false;

            else
                e.Handled = true;
        }
    }

    private void form_resize(object sender, EventArgs e)
    {
        // Centers the title label and data panel horizontally; Invalidate repaints the gradient,
        // which depends on ClientSize.
        contr_label.Left = (this.Width - contr_label.Width) / 2;
        data.Left = (this.Width - data.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// KeyPreview is true, so these keys reach the form before the focused control. F8 closes the
    /// form, F4 saves it, and Enter moves focus to the next control.
    /// </summary>
    private void form_keydown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F8)
        {
            Close();
        }

        else if (e.KeyCode == Keys.F4)
        {
            // F4 goes through update_Click, so the customer, name and discount checks run on this
            // path too.
            update_Click(sender, e);
        }

        else if (e.KeyData.ToString() ==Keys.Return.ToString())
        {
            SendKeys.Send("{TAB}");
        }
    }

    private void back_painttttt(object sender, PaintEventArgs e)
    {
        try
        {
            float i = 0;
            float j = 0;

            // The brush runs from the bottom edge (position 0) to the top (position 1) and uses
            // the three RuntimeFlags colors. Any exception here is swallowed so that painting does
            // not raise errors.
            LinearGradientBrush m = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            ColorBlend cb = new ColorBlend();

            cb.Colors = new Color[]{
                                      RuntimeFlags.SuccessBackColor, 
                                      RuntimeFlags.SuccessBorderColor, 
                                      RuntimeFlags.SuccessForeColor};

            cb.Positions = new float[] { 0, i, 1 };

            m.InterpolationColors = cb;

            e.Graphics.FillRectangle(m, this.ClientRectangle);
            m.Dispose();

            i = i +j;

            if (i > 1 || i < 0) j = -j;
        }
        catch { }
    }

    private void client_cb_validated_invoice(object sender, EventArgs e)
    {
        try
        {
            // A null SelectedValue throws and sets cnt to 0 in the catch; a value that is not
            // numeric gives 0 through TryParse.
            int.TryParse(client_cb.SelectedValue.ToString(),out cnt);
        }

        catch
        {
            cnt = 0;
        }
    }

    private void find_tbb_changed(object sender, EventArgs e)
    {
        // The focus test keeps text set by code, such as the designer placeholder, from starting a
        // search.
        if (find.Focused)
        {
            TotalsCalculator r = new TotalsCalculator();
            DataSet d = r.SearchTable(find.Text.ToString(), true);

            client_cb.DataSource = d.Tables[0];
            client_cb.DisplayMember = "vehicle_type_desc";
            client_cb.ValueMember = "vehicle_code";

            // When nothing matches, the leftover text is cleared so it cannot pass the empty-text
            // check in update_Click.
            if (client_cb.Items.Count == 0)
                client_cb.ResetText();
        }
    }

    private void brow_cli_invoice(object sender, EventArgs e)
    {
        RecordEditorForm mp = new RecordEditorForm(0, false);

        mp.ShowDialog();

        // ResultId is static on RecordEditorForm and is nonzero only when a customer was chosen in
        // the dialog. The full list is then reloaded with an empty search and the chosen name is
        // selected.
        if (RecordEditorForm.ResultId != 0)
        {
            TotalsCalculator r = new TotalsCalculator();
            DataSet d = r.SearchTable(string.Empty, true);
          
            client_cb.DataSource = d.Tables[0];
            client_cb.DisplayMember = "vehicle_type_desc";
            client_cb.ValueMember = "vehicle_code";
            client_cb.Text = RecordEditorForm.ResultName;
        }
    }

    private void find_gotfo(object sender, EventArgs e)
    {
        // This must match the placeholder text set in InitializeComponent exactly, spaces
        // included.
        if (find.Text.ToString() == "  بحث بكود او باسم  الموظف           ")
        {
            find.ForeColor = Color.Black;
            find.ResetText();
        }
    }

    private void year__gotfo(object sender, EventArgs e)
    {
        // Clears the "0.00" placeholder the first time the box is entered.
        if (location_tb.Text.ToString() == "0.00")
        {
            location_tb.ForeColor = Color.Black;
            location_tb.ResetText();
        }
    }

    private void update_type_check(object sender, EventArgs e)
    {
        personal.Visible = (renew.Checked) ? true : false;
    }

    private void button_keypress(object sender, PaintEventArgs e)
    {

    }

    private void year_lb_keypress(object sender, KeyPressEventArgs e)
    {
        // Only digits and backspace are allowed, with no dot, which matches the int.TryParse used
        // in update_item.
        if (Char.IsDigit(e.KeyChar) || e.KeyChar ==8)
        {
            e.Handled = false;
        }

        else
        {
            e.Handled = true;
        }
    }

    private void ok_clicked(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// client_cb, find, new1, renew and date_tp start disabled, and nothing shown enables them, so
    /// the customer and the record type are set only by code. renew starts checked, so the payment
    /// group is visible for a new record.
    /// </summary>
    private void InitializeComponent()
    {
        this.update = new Button();
        this.label3 = new Label();
        this.periodc = new NumericUpDown();
        this.monthly_lb = new Label();
        this.personal_tb = new TextBox();
        this.label1 = new Label();
        this.monthly = new CheckBox();
        this.date_tp = new DateTimePicker();
        this.due_ = new Label();
        this.contr_label = new Label();
        this.personal = new GroupBox();
        this.label6 = new Label();
        this.label4 = new Label();
        this.payment__number = new TextBox();
        this.ref_no_txb = new TextBox();
        this.label2 = new Label();
        this.client_cb = new ComboBox();
        this.label5 = new Label();
        this.notes_tb = new TextBox();
        this.cl_lb = new Label();
        this.browse = new Button();
        this.find = new TextBox();
        this.label10 = new Label();
        this.location_tb = new TextBox();
        this.title_tb = new TextBox();
        this.year_lb = new Label();
        this.new1 = new RadioButton();
        this.renew = new RadioButton();
        this.data = new Panel();
        this.ok_btn = new Button();
        this.mold = new GroupBox();
        this.id = new TextBox();
        this.id_lb = new Label();
        this.code_tb = new TextBox();
        this.label7 = new Label();
        ((System.ComponentModel.ISupportInitialize)(this.periodc)).BeginInit();
        this.personal.SuspendLayout();
        this.data.SuspendLayout();
        this.mold.SuspendLayout();
        this.SuspendLayout();
        // 
        // update
        // 
        this.update.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.update.BackgroundImageLayout = ImageLayout.Stretch;
        this.update.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.update.Location = new Point(401, 296);
        this.update.Name = ResourceStrings.Lookup(506993583);
        this.update.RightToLeft = RightToLeft.Yes;
        this.update.Size = new Size(154, 40);
        this.update.TabIndex = 2;
        this.update.Text = ResourceStrings.Lookup(507062703);
        this.update.UseVisualStyleBackColor = true;
        this.update.Click += new EventHandler(this.update_Click);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new Point(6, 44);
        this.label3.Name = ResourceStrings.Lookup(507003249);
        this.label3.Size = new Size(29, 13);
        this.label3.TabIndex = 59;
        this.label3.Text = ResourceStrings.Lookup(507062774);
        // 
        // periodc
        // 
        this.periodc.Location = new Point(41, 40);
        this.periodc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.periodc.Name = ResourceStrings.Lookup(507062779);
        this.periodc.RightToLeft = RightToLeft.Yes;
        this.periodc.Size = new Size(178, 20);
        this.periodc.TabIndex = 58;
        this.periodc.TextAlign = HorizontalAlignment.Center;
        this.periodc.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // monthly_lb
        // 
        this.monthly_lb.AutoSize = true;
        this.monthly_lb.Location = new Point(244, 44);
        this.monthly_lb.Name = ResourceStrings.Lookup(507003240);
        this.monthly_lb.Size = new Size(69, 13);
        this.monthly_lb.TabIndex = 57;
        this.monthly_lb.Text = ResourceStrings.Lookup(507062765);
        // 
        // personal_tb
        // 
        this.personal_tb.Location = new Point(121, 69);
        this.personal_tb.Name = ResourceStrings.Lookup(507062326);
        this.personal_tb.Size = new Size(98, 20);
        this.personal_tb.TabIndex = 55;
        this.personal_tb.TextAlign = HorizontalAlignment.Center;
        this.personal_tb.KeyPress += new KeyPressEventHandler(this.add_number_in_invoice);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(224, 72);
        this.label1.Name = ResourceStrings.Lookup(507007871);
        this.label1.Size = new Size(117, 13);
        this.label1.TabIndex = 56;
        this.label1.Text = ResourceStrings.Lookup(507062308);
        // 
        // monthly
        // 
        this.monthly.AutoSize = true;
        this.monthly.Location = new Point(6, 68);
        this.monthly.Name = ResourceStrings.Lookup(507062395);
        this.monthly.RightToLeft = RightToLeft.Yes;
        this.monthly.Size = new Size(109, 17);
        this.monthly.TabIndex = 54;
        this.monthly.Text = ResourceStrings.Lookup(507062417);
        this.monthly.UseVisualStyleBackColor = true;
        // 
        // date_tp
        // 
        this.date_tp.Enabled = false;
        this.date_tp.Location = new Point(6, 14);
        this.date_tp.Name = ResourceStrings.Lookup(507062434);
        this.date_tp.RightToLeft = RightToLeft.Yes;
        this.date_tp.RightToLeftLayout = true;
        this.date_tp.Size = new Size(213, 20);
        this.date_tp.TabIndex = 23;
        // 
        // due_
        // 
        this.due_.AutoSize = true;
        this.due_.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.due_.Location = new Point(244, 20);
        this.due_.Name = ResourceStrings.Lookup(507010761);
        this.due_.Size = new Size(70, 13);
        this.due_.TabIndex = 17;
        this.due_.Text = ResourceStrings.Lookup(507062494);
        // 
        // contr_label
        // 
        this.contr_label.AutoSize = true;
        this.contr_label.BackColor = Color.Transparent;
        this.contr_label.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.contr_label.ForeColor = Color.Black;
        this.contr_label.Location = new Point(452, 19);
        this.contr_label.Name = ResourceStrings.Lookup(507008219);
        this.contr_label.Size = new Size(149, 43);
        this.contr_label.TabIndex = 19;
        this.contr_label.Text = ResourceStrings.Lookup(507062527);
        this.contr_label.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // personal
        // 
        this.personal.BackColor = Color.Transparent;
        this.personal.Controls.Add(this.label6);
        this.personal.Controls.Add(this.label4);
        this.personal.Controls.Add(this.payment__number);
        this.personal.Controls.Add(this.ref_no_txb);
        this.personal.Controls.Add(this.label2);
        this.personal.Controls.Add(this.due_);
        this.personal.Controls.Add(this.date_tp);
        this.personal.Controls.Add(this.monthly);
        this.personal.Controls.Add(this.label1);
        this.personal.Controls.Add(this.personal_tb);
        this.personal.Controls.Add(this.monthly_lb);
        this.personal.Controls.Add(this.periodc);
        this.personal.Controls.Add(this.label3);
        this.personal.Location = new Point(33, 86);
        this.personal.Name = ResourceStrings.Lookup(507005132);
        this.personal.RightToLeft = RightToLeft.Yes;
        this.personal.Size = new Size(353, 157);
        this.personal.TabIndex = 154;
        this.personal.TabStop = false;
        this.personal.Text = ResourceStrings.Lookup(507107102);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new Point(6, 128);
        this.label6.Name = ResourceStrings.Lookup(507003296);
        this.label6.Size = new Size(34, 13);
        this.label6.TabIndex = 66;
        this.label6.Text = ResourceStrings.Lookup(507107109);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new Point(224, 128);
        this.label4.Name = ResourceStrings.Lookup(507016963);
        this.label4.Size = new Size(110, 13);
        this.label4.TabIndex = 63;
        this.label4.Text = ResourceStrings.Lookup(507107152);
        this.label4.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // payment__number
        // 
        this.payment__number.Location = new Point(6, 99);
        this.payment__number.Name = ResourceStrings.Lookup(507107169);
        this.payment__number.Size = new Size(213, 20);
        this.payment__number.TabIndex = 62;
        this.payment__number.TextAlign = HorizontalAlignment.Center;
        this.payment__number.KeyPress += new KeyPressEventHandler(this.add_number_in_invoice);
        // 
        // ref_no_txb
        // 
        this.ref_no_txb.Location = new Point(41, 126);
        this.ref_no_txb.Name = ResourceStrings.Lookup(507107229);
        this.ref_no_txb.Size = new Size(178, 20);
        this.ref_no_txb.TabIndex = 62;
        this.ref_no_txb.TextAlign = HorizontalAlignment.Center;
        this.ref_no_txb.KeyPress += new KeyPressEventHandler(this.add_number_in_invoice);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new Point(219, 101);
        this.label2.Name = ResourceStrings.Lookup(507012871);
        this.label2.Size = new Size(120, 13);
        this.label2.TabIndex = 60;
        this.label2.Text = ResourceStrings.Lookup(507107250);
        // 
        // client_cb
        // 
        this.client_cb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.client_cb.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.client_cb.Enabled = false;
        this.client_cb.FormattingEnabled = true;
        this.client_cb.Location = new Point(35, 69);
        this.client_cb.Name = "vehicle_type_desc";
        this.client_cb.RightToLeft = RightToLeft.Yes;
        this.client_cb.Size = new Size(235, 21);
        this.client_cb.TabIndex = 145;
        this.client_cb.SelectedIndexChanged += new EventHandler(this.client_cb_validated_invoice);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new Point(276, 186);
        this.label5.Name = ResourceStrings.Lookup(507010775);
        this.label5.Size = new Size(48, 13);
        this.label5.TabIndex = 16;
        this.label5.Text = ResourceStrings.Lookup(507007908);
        // 
        // notes_tb
        // 
        this.notes_tb.Location = new Point(35, 183);
        this.notes_tb.Multiline = true;
        this.notes_tb.Name = ResourceStrings.Lookup(507107267);
        this.notes_tb.Size = new Size(235, 37);
        this.notes_tb.TabIndex = 15;
        this.notes_tb.TextAlign = HorizontalAlignment.Center;
        // 
        // cl_lb
        // 
        this.cl_lb.AutoSize = true;
        this.cl_lb.Font = new Font(ResourceStrings.Lookup(507007745), 8F);
        this.cl_lb.Location = new Point(281, 129);
        this.cl_lb.Name = ResourceStrings.Lookup(507005180);
        this.cl_lb.Size = new Size(65, 13);
        this.cl_lb.TabIndex = 19;
        this.cl_lb.Text = ResourceStrings.Lookup(507076580);
        // 
        // browse
        // 
        this.browse.Enabled = false;
        this.browse.FlatStyle = FlatStyle.Flat;
        this.browse.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.browse.ImeMode = ImeMode.NoControl;
        this.browse.Location = new Point(6, 69);
        this.browse.Name = ResourceStrings.Lookup(507051020);
        this.browse.Size = new Size(26, 23);
        this.browse.TabIndex = 148;
        this.browse.Text = ResourceStrings.Lookup(507051071);
        this.browse.UseVisualStyleBackColor = true;
        this.browse.Visible = false;
        this.browse.Click += new EventHandler(this.brow_cli_invoice);
        // 
        // find
        // 
        this.find.Enabled = false;
        this.find.ForeColor = Color.Gray;
        this.find.Location = new Point(35, 43);
        this.find.Name = ResourceStrings.Lookup(507048381);
        this.find.Size = new Size(235, 20);
        this.find.TabIndex = 144;
        this.find.Text = "  بحث بكود او باسم  الموظف           ";
        this.find.TextAlign = HorizontalAlignment.Center;
        this.find.TextChanged += new EventHandler(this.find_tbb_changed);
        this.find.Enter += new EventHandler(this.find_gotfo);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.BackColor = Color.Transparent;
        this.label10.ImeMode = ImeMode.NoControl;
        this.label10.Location = new Point(281, 70);
        this.label10.Name = ResourceStrings.Lookup(507007306);
        this.label10.Size = new Size(38, 13);
        this.label10.TabIndex = 146;
        this.label10.Text = ResourceStrings.Lookup(507010168);
        // 
        // location_tb
        // 
        this.location_tb.ForeColor = Color.Gray;
        this.location_tb.Location = new Point(35, 100);
        this.location_tb.Name = ResourceStrings.Lookup(507076599);
        this.location_tb.Size = new Size(235, 20);
        this.location_tb.TabIndex = 144;
        this.location_tb.Text = "0.00";
        this.location_tb.TextAlign = HorizontalAlignment.Center;
        this.location_tb.Enter += new EventHandler(this.year__gotfo);
        this.location_tb.KeyPress += new KeyPressEventHandler(this.year_lb_keypress);
        // 
        // title_tb
        // 
        this.title_tb.Location = new Point(35, 128);
        this.title_tb.Name = ResourceStrings.Lookup(507076568);
        this.title_tb.Size = new Size(235, 20);
        this.title_tb.TabIndex = 149;
        this.title_tb.TextAlign = HorizontalAlignment.Center;
        // 
        // year_lb
        // 
        this.year_lb.AutoSize = true;
        this.year_lb.Font = new Font(ResourceStrings.Lookup(507007745), 8F);
        this.year_lb.Location = new Point(281, 103);
        this.year_lb.Name = ResourceStrings.Lookup(507007096);
        this.year_lb.Size = new Size(54, 13);
        this.year_lb.TabIndex = 150;
        this.year_lb.Text = ResourceStrings.Lookup(507076515);
        // 
        // new1
        // 
        this.new1.AutoSize = true;
        this.new1.Enabled = false;
        this.new1.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.new1.Location = new Point(154, 51);
        this.new1.Name = ResourceStrings.Lookup(507107312);
        this.new1.RightToLeft = RightToLeft.Yes;
        this.new1.Size = new Size(48, 18);
        this.new1.TabIndex = 155;
        this.new1.Text = ResourceStrings.Lookup(507107310);
        this.new1.UseVisualStyleBackColor = true;
        // 
        // renew
        // 
        this.renew.AutoSize = true;
        this.renew.Checked = true;
        this.renew.Enabled = false;
        this.renew.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.renew.Location = new Point(286, 51);
        this.renew.Name = ResourceStrings.Lookup(507106847);
        this.renew.RightToLeft = RightToLeft.Yes;
        this.renew.Size = new Size(58, 18);
        this.renew.TabIndex = 156;
        this.renew.TabStop = true;
        this.renew.Text = ResourceStrings.Lookup(507106829);
        this.renew.UseVisualStyleBackColor = true;
        this.renew.CheckedChanged += new EventHandler(this.update_type_check);
        // 
        // data
        // 
        this.data.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.data.BackColor = Color.Transparent;
        this.data.Controls.Add(this.ok_btn);
        this.data.Controls.Add(this.mold);
        this.data.Controls.Add(this.personal);
        this.data.Controls.Add(this.update);
        this.data.Controls.Add(this.renew);
        this.data.Controls.Add(this.new1);
        this.data.Location = new Point(151, 65);
        this.data.Name = ResourceStrings.Lookup(507007047);
        this.data.Size = new Size(791, 356);
        this.data.TabIndex = 1;
        this.data.Paint += new PaintEventHandler(this.button_keypress);
        // 
        // ok_btn
        // 
        this.ok_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.ok_btn.BackgroundImageLayout = ImageLayout.Stretch;
        this.ok_btn.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.ok_btn.Location = new Point(232, 296);
        this.ok_btn.Name = ResourceStrings.Lookup(507007410);
        this.ok_btn.RightToLeft = RightToLeft.Yes;
        this.ok_btn.Size = new Size(154, 40);
        this.ok_btn.TabIndex = 169;
        this.ok_btn.Text = ResourceStrings.Lookup(507106854);
        this.ok_btn.UseVisualStyleBackColor = true;
        this.ok_btn.Click += new EventHandler(this.ok_clicked);
        // 
        // mold
        // 
        this.mold.Controls.Add(this.code_tb);
        this.mold.Controls.Add(this.label7);
        this.mold.Controls.Add(this.id);
        this.mold.Controls.Add(this.id_lb);
        this.mold.Controls.Add(this.year_lb);
        this.mold.Controls.Add(this.title_tb);
        this.mold.Controls.Add(this.location_tb);
        this.mold.Controls.Add(this.label10);
        this.mold.Controls.Add(this.find);
        this.mold.Controls.Add(this.browse);
        this.mold.Controls.Add(this.cl_lb);
        this.mold.Controls.Add(this.notes_tb);
        this.mold.Controls.Add(this.label5);
        this.mold.Controls.Add(this.client_cb);
        this.mold.Location = new Point(404, 37);
        this.mold.Name = ResourceStrings.Lookup(507106889);
        this.mold.RightToLeft = RightToLeft.Yes;
        this.mold.Size = new Size(353, 227);
        this.mold.TabIndex = 168;
        this.mold.TabStop = false;
        this.mold.Text = ResourceStrings.Lookup(507106937);
        // 
        // id
        // 
        this.id.ForeColor = Color.Black;
        this.id.Location = new Point(35, 16);
        this.id.Name = ResourceStrings.Lookup(507106968);
        this.id.ReadOnly = true;
        this.id.Size = new Size(235, 20);
        this.id.TabIndex = 166;
        this.id.Text = ResourceStrings.Lookup(507017431);
        this.id.TextAlign = HorizontalAlignment.Center;
        // 
        // id_lb
        // 
        this.id_lb.AutoSize = true;
        this.id_lb.Font = new Font(ResourceStrings.Lookup(507007745), 8F);
        this.id_lb.Location = new Point(275, 19);
        this.id_lb.Name = ResourceStrings.Lookup(507005026);
        this.id_lb.Size = new Size(79, 13);
        this.id_lb.TabIndex = 167;
        this.id_lb.Text = ResourceStrings.Lookup(507106952);
        // 
        // code_tb
        // 
        this.code_tb.Location = new Point(35, 157);
        this.code_tb.Name = ResourceStrings.Lookup(507106989);
        this.code_tb.Size = new Size(235, 20);
        this.code_tb.TabIndex = 171;
        this.code_tb.TextAlign = HorizontalAlignment.Center;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new Font(ResourceStrings.Lookup(507007745), 8F);
        this.label7.Location = new Point(281, 158);
        this.label7.Name = ResourceStrings.Lookup(507003889);
        this.label7.Size = new Size(61, 13);
        this.label7.TabIndex = 170;
        this.label7.Text = ResourceStrings.Lookup(507107036);
        // 
        // RecordEditorForm3
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1119, 525);
        this.Controls.Add(this.data);
        this.Controls.Add(this.contr_label);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507107071);
        this.ShowIcon = false;
        this.Text = ResourceStrings.Lookup(507107049);
        this.Load += new EventHandler(this.form_load);
        this.Paint += new PaintEventHandler(this.back_painttttt);
        this.KeyDown += new KeyEventHandler(this.form_keydown);
        this.Resize += new EventHandler(this.form_resize);
        ((System.ComponentModel.ISupportInitialize)(this.periodc)).EndInit();
        this.personal.ResumeLayout(false);
        this.personal.PerformLayout();
        this.data.ResumeLayout(false);
        this.data.PerformLayout();
        this.mold.ResumeLayout(false);
        this.mold.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
