/*
 * Windows Forms screen that lists records from RecordRepository11 in a grid and lets the user add
 * or edit one record at a time, or switch its active flag. The form moves between a browse mode
 * (my_edit: grid enabled, edit panel locked) and an edit mode (savesFunc: edit panel enabled, grid
 * and filter locked), and the buttons, the F2/F3/F4 keys and the grid's button cells all go
 * through these two methods. Each visible code combo is paired with a hidden type combo by item
 * index: end_agent_to_list fills both in one loop, and SelectedIndexChanged handlers keep them in
 * step, so a chosen code yields its record's Type. After every save or flag change the grid is
 * rebuilt from the repository.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Runtime;

using System.Security.Principal;

public sealed class PageEditorForm : Form
{
    private Button btn_cancel;
    private Button btn_save;
    private Button btn_edit;
    private Label lb_id;
    /// <summary>
    /// Read-only id box. It holds the placeholder text from lookup 507017431 while a new record is
    /// being entered, and agent_save turns that placeholder into Id 0.
    /// </summary>
    private TextBox txt_en;
    private Panel pnl_edit;
    private TextBox end_name;
    private Label lb_name;
    private DataGridView gride;
    /// <summary>
    /// Hidden combo holding each record's Type at the same index as its Code in end_agent;
    /// agent_save reads the Type from its text.
    /// </summary>
    private ComboBox end_Conc;
    private ComboBox end_agent;
    private Label lb_type;
    /// <summary>
    /// Hidden partner of the end_ag filter combo, with the Type at each Code's index; choosing an
    /// item here reloads the grid filtered by that value.
    /// </summary>
    private ComboBox end_ag1;
    private ComboBox end_ag;
    private Panel pnl_filter;
    private Label lb_filter;
    private Panel pnl_top;
    private Label lb_title;
    private Label lb_save;
    private Label lb_cancel;
    private Label lb_edit;
    private DataGridViewTextBoxColumn col_id;
    private DataGridViewTextBoxColumn col_code;
    private DataGridViewTextBoxColumn col_type;
    private DataGridViewTextBoxColumn col_name;
    private DataGridViewButtonColumn col_edit;
    private DataGridViewButtonColumn col_state;
    private IContainer components = null;

    public PageEditorForm()
    {
        InitializeComponent();

    }

    #region Form Events

    /// <summary>
    /// my_edit runs first so the form opens in browse mode with empty edit fields, then the grid
    /// and the four combos are filled.
    /// </summary>
    private void PageEditorForm_Load(object sender, EventArgs e)
    {
        my_edit();
        bind_gride(new int[] { });
        end_agent_to_list();
        WindowState = FormWindowState.Maximized;
    }


    /// <summary>
    /// Fills the whole client area with a three-colour vertical blend running from the bottom edge
    /// (position 0) to the top (position 1). Any exception while painting is swallowed, so a
    /// failure leaves the background unpainted instead of raising.
    /// </summary>
    private void PageEditorForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {

            float index2 = 0.0f;
            float v = 0.0f;
            LinearGradientBrush brush = new LinearGradientBrush(
                new Point(0, ClientSize.Height),
                new Point(0, 0),
                Color.Red, Color.Red);
            ColorBlend cb = new ColorBlend();
            cb.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            cb.Positions = new float[] { 0f, index2, 1f };
            brush.InterpolationColors = cb;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            index2 += v;
            if (index2 > 1f || index2 < 0f) v = -v;
        }
        catch { }
    }

    #endregion

    #region General Methodes

    /// <summary>
    /// An empty array loads every record; otherwise only id[0] is used, as the parent value for
    /// GetRecordsByParent.
    /// </summary>
    private void bind_gride(int[] id)
    {


        gride.Rows.Clear();
        RecordRepository11 end_ag = new RecordRepository11();

        // all entries
        CatalogEntry2[] ag_list;
        if (id.Length == 0)
        {
            ag_list = end_ag.GetAllRecordsDetailed();
        }
        else
        {
            ag_list = end_ag.GetRecordsByParent(int.Parse(id[0].ToString()));
        }


        // Rows are cleared first and the grid allows no new-row placeholder, so row index equals
        // array index. With three records, rows 0 to 2 get cells 0 to 3 from ag_list[0] to
        // ag_list[2].
        for (int index = 0; index < ag_list.Length; index++)
        {

            gride.Rows.Add();

            gride.Rows[index].Cells[0].Value = ag_list[index].Id;


            gride.Rows[index].Cells[1].Value = ag_list[index].Code;
            gride.Rows[index].Cells[2].Value = ag_list[index].Type;

            gride.Rows[index].Cells[3].Value = ag_list[index].Name;

            // Active records are shaded silver and get a tooltip on the state button cell (column
            // 5). Inactive ones are reset to white with no tooltip, since the rows are refilled on
            // every rebind.
            if (ag_list[index].IsActive)
            {
                gride.Rows[index].Cells[5].ToolTipText = ResourceStrings.Lookup(507065485);

                gride.Rows[index].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                gride.Rows[index].Cells[5].ToolTipText = string.Empty;

                gride.Rows[index].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }

    /// <summary>
    /// Browse mode: only the edit button shows, the grid and filter are usable, and the edit fields
    /// are locked and cleared back to the new-record placeholder.
    /// </summary>
    private void my_edit()
    {
         btn_edit.Visible = true;
        lb_edit.Visible = true;
        btn_save.Visible = false;
        lb_save.Visible = false;
        btn_cancel.Visible = false;
        lb_cancel.Visible = false;
          gride.Enabled = true;
        pnl_edit.Enabled = false;
        // Setting -1 fires end_agent_SelectedIndexChanged, which also clears end_Conc.
        end_agent.SelectedIndex = -1;
         txt_en.Text = ResourceStrings.Lookup(507017431);
        end_name.ResetText();
        end_ag.Visible = true;
        pnl_filter.Visible = true;
    }

    /// <summary>
    /// Edit mode: the edit panel opens, save and cancel show, and the grid and filter are locked,
    /// so no grid click can start another edit until Save or Cancel.
    /// </summary>
    private void savesFunc()
    {
        pnl_edit.Enabled = true;
        btn_edit.Visible = false;
        lb_edit.Visible = false;
        btn_cancel.Visible = true;
        lb_cancel.Visible = true;
        btn_save.Visible = true;
        lb_save.Visible = true;
        gride.Enabled = false;
        // Clearing end_ag cascades to end_ag1 at -1, and that handler skips -1, so the grid keeps
        // its current rows.
        end_ag.SelectedIndex = -1;
        end_ag.Visible = false;
        pnl_filter.Visible = false;
    }

    /// <summary>
    /// All four combos are cleared before refilling, so calling this again does not duplicate
    /// items.
    /// </summary>
    private void end_agent_to_list()
    {
        end_Conc.Items.Clear();

        end_agent.Items.Clear();

        end_ag1.Items.Clear();

        end_ag.Items.Clear();

        RecordRepository11 my_stations = new RecordRepository11();

        CatalogEntry2[] col_agt_ca_hq = my_stations.GetAllRecords();

        // Adding Code and Type in the same loop gives item i of each pair the same record, which
        // the index-copying handlers depend on.
        foreach (CatalogEntry2 element in col_agt_ca_hq)
        {
            end_agent.Items.Add(element.Code);
            end_Conc.Items.Add(element.Type);
            end_ag.Items.Add(element.Code); 
            end_ag1.Items.Add(element.Type);
        }
    }

    #endregion

    #region Events


    private void editFunc(object sender, EventArgs e)
    {
        savesFunc();
    }

    private void saveFunc(object sender, EventArgs e)
    {
        agent_save();
    }

    /// <summary>
    /// Requires a name and a selected code. The record is saved only when the repository reports it
    /// as available, after which the form returns to browse mode and shows every record again.
    /// </summary>
    private void agent_save()
    {
        if (end_name.Text != string.Empty)
        {
            if (end_agent.SelectedIndex != -1)
            {
                CatalogEntry2 end_ag = new CatalogEntry2();

                // The placeholder means a new record, so Id 0 is sent; otherwise the id shown in
                // txt_en is parsed.
                if (txt_en.Text == ResourceStrings.Lookup(507017431))
                    end_ag.Id = 0;
                else
                    end_ag.Id = int.Parse(txt_en.Text.ToString());

                // end_Conc follows end_agent's index, so picking the third code leaves end_Conc on
                // the third type. If that type is 12, Type becomes 12.
                end_ag.Type = int.Parse(end_Conc.Text.ToString());

                end_ag.Name = end_name.Text.ToString();

                RecordRepository11 my_agent = new RecordRepository11();
                if (my_agent.IsAvailable(end_ag))
                {
                    my_agent.SaveRecord(end_ag);
                    my_edit();
                    bind_gride(new int[] { });    
                }
                else
                    MessageBox.Show(ResourceStrings.Lookup(507065588));
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507065097));
                end_agent.Focus();
            }
        }
        else
        {
           MessageBox.Show(ResourceStrings.Lookup(507065160));
             end_name.Focus();
        }
    }


    private void use_btn_done(object sender, EventArgs e)
    {
        my_edit();
    }

    /// <summary>
    /// Keeps the hidden type combo on the same record as the chosen code; -1 clears both.
    /// </summary>
    private void end_agent_SelectedIndexChanged(object sender, EventArgs e)
    {
        end_Conc.SelectedIndex = end_agent.SelectedIndex;
    }

    private void end_ag_SelectedIndexChanged(object sender, EventArgs e)
    {
        end_ag1.SelectedIndex = end_ag.SelectedIndex;
    }

    /// <summary>
    /// A cleared selection (-1) leaves the grid unchanged; otherwise the selected type value is
    /// parsed and used as the parent filter.
    /// </summary>
    private void end_ag1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (end_ag1.SelectedIndex != -1)
        {
            bind_gride(new int[] { int.Parse(end_ag1.SelectedItem.ToString()) });
        }
    }

    /// <summary>
    /// Centres the top panel and title using the form's outer Width, rounding down. With Width 1015
    /// and a 630-wide panel, Left is 385 / 2 = 192. Invalidate redraws the gradient at the new
    /// size.
    /// </summary>
    private void preference_Resize(object sender, EventArgs e)
    {
        pnl_top.Left = (this.Width - pnl_top.Width) / 2;
        lb_title.Left = (this.Width - lb_title.Width) / 2;
        this.Invalidate();
    } 


    /// <summary>
    /// KeyPreview is set, so the form sees these keys first. Each shortcut acts only when its
    /// matching button is visible, which keeps it to the mode where that button applies.
    /// </summary>
    private void PageEditorForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            if (btn_edit.Visible)
            {
                savesFunc();
            }
        }
        else if (e.KeyCode == Keys.F3)
        {
            if (btn_cancel.Visible)
            {
                my_edit();
            }
        }
        else if (e.KeyCode == Keys.F4)
        {
            if (btn_save.Visible)
            {
                agent_save();
            }
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {

            // Return is answered by sending the key sequence held in a resource string.
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }


    private void txt_ag_u_SelectedIndexChanged(object sender, EventArgs e)
    {

        end_agent.SelectedIndex = end_Conc.SelectedIndex;

    }

    /// <summary>
    /// Header clicks (RowIndex -1) are ignored. Column 4 holds the edit buttons and column 5 the
    /// state buttons, matching the column order set in InitializeComponent.
    /// </summary>
    private void gride_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            if (e.ColumnIndex == 4)
            {

                // The record is fetched again by the id in cell 0 rather than read from the grid,
                // so its current active flag decides what happens.
                RecordRepository11 end_ag = new RecordRepository11();

                int id = int.Parse(gride.Rows[e.RowIndex].Cells[0].Value.ToString());
                CatalogEntry2 my_agent = end_ag.GetRecord(id);

                // Active records cannot be edited; only a message is shown and the form stays in
                // browse mode.
                if (my_agent.IsActive)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507065766));
                }
                else
                {

                    // Edit mode is entered before the fields are filled. Setting end_Conc's text
                    // is expected to select the matching type, and its handler then moves
                    // end_agent to the same index.
                    savesFunc();

                    txt_en.Text = my_agent.Id.ToString();
                    end_Conc.Text = my_agent.Type.ToString();

                    end_name.Text = my_agent.Name.ToString();
                }
            }
            else if (e.ColumnIndex == 5)
            {
                // Asks for confirmation, then sets the flag on an inactive record or clears it on
                // an active one, and rebuilds the unfiltered grid.
                int id = int.Parse(gride.Rows[e.RowIndex].Cells[0].Value.ToString());
                RecordRepository11 end_ag = new RecordRepository11();

                if (end_ag.GetRecord(id).IsActive == false)
                {
                    DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(507065849), ResourceStrings.Lookup(507065354), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        end_ag.SetPrimaryFlag(id);
                        bind_gride(new int[] { });
                    }
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(507065387), ResourceStrings.Lookup(507065444), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        end_ag.ClearPrimaryFlag(id);
                        bind_gride(new int[] { });
                    }
                }

            }
        }
    }

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls and wires every event handler used above. The column order
    /// here fixes the cell indexes 0 to 5 read elsewhere, and col_type is hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.btn_save = new Button();
        this.btn_cancel = new Button();
        this.btn_edit = new Button();
        this.lb_id = new Label();
        this.txt_en = new TextBox();
        this.pnl_edit = new Panel();
        this.lb_type = new Label();
        this.end_Conc = new ComboBox();
        this.end_agent = new ComboBox();
        this.end_name = new TextBox();
        this.lb_name = new Label();
        this.gride = new DataGridView();
        this.end_ag1 = new ComboBox();
        this.end_ag = new ComboBox();
        this.pnl_filter = new Panel();
        this.lb_filter = new Label();
        this.pnl_top = new Panel();
        this.lb_save = new Label();
        this.lb_cancel = new Label();
        this.lb_edit = new Label();
        this.lb_title = new Label();
        this.col_id = new DataGridViewTextBoxColumn();
        this.col_code = new DataGridViewTextBoxColumn();
        this.col_type = new DataGridViewTextBoxColumn();
        this.col_name = new DataGridViewTextBoxColumn();
        this.col_edit = new DataGridViewButtonColumn();
        this.col_state = new DataGridViewButtonColumn();
        this.pnl_edit.SuspendLayout();
        ((ISupportInitialize)(this.gride)).BeginInit();
        this.pnl_filter.SuspendLayout();
        this.pnl_top.SuspendLayout();
        this.SuspendLayout();
        // 
        // btn_save
        // 
        this.btn_save.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.btn_save.Location = new Point(252, 43);
        this.btn_save.Name = ResourceStrings.Lookup(506993583);
        this.btn_save.Size = new Size(75, 29);
        this.btn_save.TabIndex = 2;
        this.btn_save.Text = ResourceStrings.Lookup(506998247);
        this.btn_save.UseVisualStyleBackColor = true;
        this.btn_save.Visible = false;
        this.btn_save.Click += new EventHandler(this.saveFunc);
        // 
        // btn_cancel
        // 
        this.btn_cancel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.btn_cancel.Location = new Point(171, 43);
        this.btn_cancel.Name = ResourceStrings.Lookup(506993448);
        this.btn_cancel.Size = new Size(75, 29);
        this.btn_cancel.TabIndex = 3;
        this.btn_cancel.Text = ResourceStrings.Lookup(506997776);
        this.btn_cancel.UseVisualStyleBackColor = true;
        this.btn_cancel.Visible = false;
        this.btn_cancel.Click += new EventHandler(this.use_btn_done);
        // 
        // btn_edit
        // 
        this.btn_edit.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.btn_edit.Location = new Point(90, 43);
        this.btn_edit.Name = ResourceStrings.Lookup(506997773);
        this.btn_edit.Size = new Size(75, 29);
        this.btn_edit.TabIndex = 0;
        this.btn_edit.Text = ResourceStrings.Lookup(506997811);
        this.btn_edit.UseVisualStyleBackColor = true;
        this.btn_edit.Click += new EventHandler(this.editFunc);
        // 
        // lb_id
        // 
        this.lb_id.AutoSize = true;
        this.lb_id.Location = new Point(215, 14);
        this.lb_id.Name = ResourceStrings.Lookup(507007306);
        this.lb_id.Size = new Size(22, 13);
        this.lb_id.TabIndex = 4;
        this.lb_id.Text = ResourceStrings.Lookup(506997904);
        // 
        // txt_en
        // 
        this.txt_en.Location = new Point(3, 11);
        this.txt_en.Name = ResourceStrings.Lookup(506992665);
        this.txt_en.ReadOnly = true;
        this.txt_en.Size = new Size(192, 20);
        this.txt_en.TabIndex = 5;
        this.txt_en.TabStop = false;
        this.txt_en.Text = ResourceStrings.Lookup(507017431);
        this.txt_en.TextAlign = HorizontalAlignment.Center;
        // 
        // pnl_edit
        // 
        this.pnl_edit.Controls.Add(this.lb_type);
        this.pnl_edit.Controls.Add(this.end_Conc);
        this.pnl_edit.Controls.Add(this.end_agent);
        this.pnl_edit.Controls.Add(this.end_name);
        this.pnl_edit.Controls.Add(this.lb_name);
        this.pnl_edit.Controls.Add(this.txt_en);
        this.pnl_edit.Controls.Add(this.lb_id);
        this.pnl_edit.Location = new Point(345, 3);
        this.pnl_edit.Name = ResourceStrings.Lookup(507007047);
        this.pnl_edit.Size = new Size(282, 84);
        this.pnl_edit.TabIndex = 1;
        // 
        // lb_type
        // 
        this.lb_type.AutoSize = true;
        this.lb_type.Location = new Point(201, 63);
        this.lb_type.Name = ResourceStrings.Lookup(507010528);
        this.lb_type.Size = new Size(38, 13);
        this.lb_type.TabIndex = 16;
        this.lb_type.Text = ResourceStrings.Lookup(507065195);
        // 
        // end_Conc
        // 
        this.end_Conc.FormattingEnabled = true;
        this.end_Conc.Location = new Point(26, 60);
        this.end_Conc.Name = ResourceStrings.Lookup(507065218);
        this.end_Conc.Size = new Size(11, 21);
        this.end_Conc.TabIndex = 15;
        this.end_Conc.Visible = false;
        this.end_Conc.SelectedIndexChanged += new EventHandler(this.txt_ag_u_SelectedIndexChanged);
        // 
        // end_agent
        // 
        this.end_agent.DropDownStyle = ComboBoxStyle.DropDownList;
        this.end_agent.FormattingEnabled = true;
        this.end_agent.Location = new Point(3, 60);
        this.end_agent.Name = ResourceStrings.Lookup(507065279);
        this.end_agent.RightToLeft = RightToLeft.Yes;
        this.end_agent.Size = new Size(192, 21);
        this.end_agent.TabIndex = 1;
        this.end_agent.SelectedIndexChanged += new EventHandler(this.end_agent_SelectedIndexChanged);
        // 
        // end_name
        // 
        this.end_name.Location = new Point(3, 37);
        this.end_name.Name = ResourceStrings.Lookup(507065258);
        this.end_name.Size = new Size(192, 20);
        this.end_name.TabIndex = 0;
        this.end_name.TextAlign = HorizontalAlignment.Center;
        // 
        // lb_name
        // 
        this.lb_name.AutoSize = true;
        this.lb_name.Location = new Point(201, 40);
        this.lb_name.Name = ResourceStrings.Lookup(507007096);
        this.lb_name.Size = new Size(42, 13);
        this.lb_name.TabIndex = 6;
        this.lb_name.Text = ResourceStrings.Lookup(507065304);
        // 
        // gride
        // 
        this.gride.AllowUserToAddRows = false;
        this.gride.AllowUserToDeleteRows = false;
        this.gride.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.gride.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.gride.Columns.AddRange(new DataGridViewColumn[] {
            this.col_id,
            this.col_code,
            this.col_type,
            this.col_name,
            this.col_edit,
            this.col_state});
        this.gride.Location = new Point(62, 168);
        this.gride.Name = ResourceStrings.Lookup(507003362);
        this.gride.ReadOnly = true;
        this.gride.RightToLeft = RightToLeft.Yes;
        this.gride.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.gride.Size = new Size(887, 387);
        this.gride.TabIndex = 4;
        this.gride.CellClick += new DataGridViewCellEventHandler(this.gride_CellClick);
        // 
        // end_ag1
        // 
        this.end_ag1.FormattingEnabled = true;
        this.end_ag1.Location = new Point(0, 2);
        this.end_ag1.Name = ResourceStrings.Lookup(507065343);
        this.end_ag1.Size = new Size(19, 21);
        this.end_ag1.TabIndex = 17;
        this.end_ag1.Visible = false;
        this.end_ag1.SelectedIndexChanged += new EventHandler(this.end_ag1_SelectedIndexChanged);
        // 
        // end_ag
        // 
        this.end_ag.DropDownStyle = ComboBoxStyle.DropDownList;
        this.end_ag.FormattingEnabled = true;
        this.end_ag.Location = new Point(3, 3);
        this.end_ag.Name = ResourceStrings.Lookup(507065320);
        this.end_ag.RightToLeft = RightToLeft.Yes;
        this.end_ag.Size = new Size(192, 21);
        this.end_ag.TabIndex = 16;
        this.end_ag.SelectedIndexChanged += new EventHandler(this.end_ag_SelectedIndexChanged);
        // 
        // pnl_filter
        // 
        this.pnl_filter.Controls.Add(this.lb_filter);
        this.pnl_filter.Controls.Add(this.end_ag1);
        this.pnl_filter.Controls.Add(this.end_ag);
        this.pnl_filter.Location = new Point(9, 8);
        this.pnl_filter.Name = ResourceStrings.Lookup(507073326);
        this.pnl_filter.Size = new Size(251, 26);
        this.pnl_filter.TabIndex = 18;
        // 
        // lb_filter
        // 
        this.lb_filter.AutoSize = true;
        this.lb_filter.Location = new Point(200, 6);
        this.lb_filter.Name = ResourceStrings.Lookup(507003645);
        this.lb_filter.Size = new Size(35, 13);
        this.lb_filter.TabIndex = 18;
        this.lb_filter.Text = ResourceStrings.Lookup(507064839);
        // 
        // pnl_top
        // 
        this.pnl_top.BackColor = Color.Transparent;
        this.pnl_top.Controls.Add(this.lb_save);
        this.pnl_top.Controls.Add(this.lb_cancel);
        this.pnl_top.Controls.Add(this.lb_edit);
        this.pnl_top.Controls.Add(this.pnl_filter);
        this.pnl_top.Controls.Add(this.pnl_edit);
        this.pnl_top.Controls.Add(this.btn_save);
        this.pnl_top.Controls.Add(this.btn_cancel);
        this.pnl_top.Controls.Add(this.btn_edit);
        this.pnl_top.ForeColor = Color.Black;
        this.pnl_top.Location = new Point(185, 67);
        this.pnl_top.Name = ResourceStrings.Lookup(507007390);
        this.pnl_top.Size = new Size(630, 95);
        this.pnl_top.TabIndex = 19;
        // 
        // lb_save
        // 
        this.lb_save.AutoSize = true;
        this.lb_save.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.lb_save.Location = new Point(284, 75);
        this.lb_save.Name = ResourceStrings.Lookup(507003598);
        this.lb_save.Size = new Size(21, 14);
        this.lb_save.TabIndex = 50;
        this.lb_save.Text = ResourceStrings.Lookup(507017962);
        // 
        // lb_cancel
        // 
        this.lb_cancel.AutoSize = true;
        this.lb_cancel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.lb_cancel.Location = new Point(202, 74);
        this.lb_cancel.Name = ResourceStrings.Lookup(506997893);
        this.lb_cancel.Size = new Size(21, 14);
        this.lb_cancel.TabIndex = 49;
        this.lb_cancel.Text = ResourceStrings.Lookup(507017554);
        // 
        // lb_edit
        // 
        this.lb_edit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lb_edit.AutoSize = true;
        this.lb_edit.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.lb_edit.Location = new Point(125, 75);
        this.lb_edit.Name = ResourceStrings.Lookup(506997896);
        this.lb_edit.Size = new Size(21, 14);
        this.lb_edit.TabIndex = 48;
        this.lb_edit.Text = ResourceStrings.Lookup(506993869);
        // 
        // lb_title
        // 
        this.lb_title.AutoSize = true;
        this.lb_title.BackColor = Color.Transparent;
        this.lb_title.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.lb_title.ForeColor = Color.Black;
        this.lb_title.Location = new Point(283, 9);
        this.lb_title.Name = ResourceStrings.Lookup(507008219);
        this.lb_title.Size = new Size(331, 43);
        this.lb_title.TabIndex = 43;
        this.lb_title.Text = ResourceStrings.Lookup(507064880);
        this.lb_title.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // col_id
        // 
        this.col_id.HeaderText = ResourceStrings.Lookup(507002883);
        this.col_id.MinimumWidth = 20;
        this.col_id.Name = ResourceStrings.Lookup(506988597);
        this.col_id.ReadOnly = true;
        this.col_id.Resizable = DataGridViewTriState.True;
        this.col_id.Width = 60;
        // 
        // col_code
        // 
        this.col_code.HeaderText = ResourceStrings.Lookup(507064949);
        this.col_code.Name = ResourceStrings.Lookup(507011897);
        this.col_code.ReadOnly = true;
        this.col_code.Width = 150;
        // 
        // col_type
        // 
        this.col_type.HeaderText = ResourceStrings.Lookup(507073736);
        this.col_type.Name = ResourceStrings.Lookup(507011823);
        this.col_type.ReadOnly = true;
        this.col_type.Visible = false;
        // 
        // col_name
        // 
        this.col_name.HeaderText = ResourceStrings.Lookup(507065304);
        this.col_name.MinimumWidth = 80;
        this.col_name.Name = ResourceStrings.Lookup(507002917);
        this.col_name.ReadOnly = true;
        this.col_name.Width = 200;
        // 
        // col_edit
        // 
        this.col_edit.HeaderText = string.Empty;
        this.col_edit.Name = ResourceStrings.Lookup(506988581);
        this.col_edit.ReadOnly = true;
        this.col_edit.Text = ResourceStrings.Lookup(506998220);
        this.col_edit.UseColumnTextForButtonValue = true;
        // 
        // col_state
        // 
        this.col_state.HeaderText = string.Empty;
        this.col_state.Name = ResourceStrings.Lookup(507018447);
        this.col_state.ReadOnly = true;
        this.col_state.Text = ResourceStrings.Lookup(507018981);
        this.col_state.UseColumnTextForButtonValue = true;
        // 
        // PageEditorForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(999, 580);
        this.Controls.Add(this.lb_title);
        this.Controls.Add(this.pnl_top);
        this.Controls.Add(this.gride);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507064938);
        this.Text = ResourceStrings.Lookup(507064967);
        this.Load += new EventHandler(this.PageEditorForm_Load);
        this.Paint += new PaintEventHandler(this.PageEditorForm_Paint);
        this.Resize += new EventHandler(this.preference_Resize);
        this.KeyDown += new KeyEventHandler(this.PageEditorForm_KeyDown);
        this.pnl_edit.ResumeLayout(false);
        this.pnl_edit.PerformLayout();
        ((ISupportInitialize)(this.gride)).EndInit();
        this.pnl_filter.ResumeLayout(false);
        this.pnl_filter.PerformLayout();
        this.pnl_top.ResumeLayout(false);
        this.pnl_top.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

}
