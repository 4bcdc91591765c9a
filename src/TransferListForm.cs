/*
 * Lets the user build a list of item numbers in the left grid, dgItems, and hands it back through
 * the static Result array. The constructor fills dgItems or, when Nofillsel is set, the right grid
 * dgNoFills, whose rows move to dgItems one by one or all at once. Typed numbers pass through
 * TryToAddItem, which rejects duplicates. Deleting a dgItems row returns it to dgNoFills if it
 * came from the original list. okclick copies dgItems into Result and closes, and every grid
 * change ends with update to refresh the two count labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
public sealed class TransferListForm : Form
{
    private Button btnOk;
    Label lblInfo;
    Button btnOr;
    DataGridView dgItems;
	Label linfo;
    Button btnAdd;
    TextBox txtItemNo;
    Label label12;
    Label lblRec;
    DataGridViewTextBoxColumn hid;
    DataGridViewButtonColumn del;
    /// <summary>
    /// Set only when Nofillsel is true and null otherwise, so deleted rows are sent back to
    /// dgNoFills only in that mode.
    /// </summary>
    private string[] sourceNumbers;
    DataGridView dgNoFills;
    Label label1;
    Label label2;
    /// <summary>
    /// Assigned from the constructor's bookmark argument; when true, TryToAddItem also rejects
    /// numbers that PriceCalculator.TryGetKey finds.
    /// </summary>
    bool findFromEwork = false;
    DataGridViewTextBoxColumn hid2;
    DataGridViewButtonColumn del2;
    private Button btnReset;
    private System.ComponentModel.IContainer components = null;
    public TransferListForm(bool bookmark, bool Nofillsel, params string[] strNo)
    {
        InitializeComponent();
        Result = new string[0];
        if (Nofillsel)
        {
            sourceNumbers = strNo;
            // Both grids have AllowUserToAddRows off, so Rows.Count before Add is the index of the
            // new row: with 2 rows, Add creates row 2.
            for (int j = 0; j < strNo.Length; j++)
            {

                int n = dgNoFills.Rows.Count;
                dgNoFills.Rows.Add();
                dgNoFills.Rows[n].Cells[hid2.Name].Value = strNo[j].ToString();

            }
           
        }
        else
        {    this.Width = dgItems.Width +50;
            for (int i = 0; i < strNo.Length; i++)
            {
                int x = dgItems.Rows.Count;
                dgItems.Rows.Add();
                dgItems.Rows[x].Cells[hid.Name].Value = strNo[i];
            }
        }
        // Shows the starting counts; findFromEwork is set afterwards but is only read later, when
        // an item is added.
        update();
        findFromEwork = bookmark;
    }
    /// <summary>
    /// Static, so all instances share it and the caller reads it after the form closes; the
    /// constructor resets it to empty.
    /// </summary>
    public static string[] Result=new string[0];
    void TransferListForm_Load(object sender, EventArgs e)
    {

    }
    void btnOk_Click(object sender, EventArgs e)
    {
        okclick();
    }
    /// <summary>
    /// An empty dgItems shows a message and keeps the form open. Otherwise each row's hid value is
    /// appended in grid order, growing Result by one per row, so 3 rows give a 3-element array.
    /// </summary>
    void okclick()
    {
        int count = dgItems.Rows.Count;
        if (count == 0)
        {
            MessageBox.Show(ResourceStrings.Decode(507032328));
            return;
        }
        for (int i = 0; i < count; i++)
        {
            Array.Resize(ref Result, Result.Length + 1);
            Result[Result.Length - 1] = dgItems.Rows[i].Cells[hid.Name].Value.ToString();
        }
        Close();
    }
    void btnOr_Click(object sender, EventArgs e)
    {
        // Clears anything gathered so the caller sees no selection.
        Result = new string[0];
        Close();
    }
    void ItemNoKeyPress(object sender, KeyPressEventArgs e)
    {
    }
    void TransferListForm_Resize(object sender, EventArgs e)
    {
        // Centres the title: a width of 724 and a label width of 292 give Left = 216.
        lblInfo.Left = (Width - lblInfo.Width) / 2;
        // Forces a full repaint so the gradient covers the new client area.
        Invalidate();
    }

    /// <summary>
    /// Fills the client area with a bottom-to-top gradient of the three footer colours. Because the
    /// middle position is 0, the first two colours both sit at the bottom edge and the blend runs
    /// from there to FooterForeColor at the top. Any exception is swallowed so a painting failure
    /// does not escape the handler.
    /// </summary>
    void TransferListForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0;
            float intensity = 0;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);
            ColorBlend colorblend = new ColorBlend();
            colorblend.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            colorblend.Positions = new float[] { 0, position, 1 };
            brush.InterpolationColors = colorblend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += intensity;
            if (position > 1 || position < 0)
                intensity = -intensity;
        }
        catch
        {
        }
    }
  
    void click_executed_cmdKeys(object sender, EventArgs e)
    {
        Close();
    }
   
    void TransferListForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so these keys reach the form even while a grid or the text box has
        // focus; F8 closes without changing Result.
        if (e.KeyCode == Keys.F3)
        {
            okclick();
        }
        else if (e.KeyCode == Keys.F8)
        {
            Close();
        }
    }

    void click_executed_btnDel(object sender, DataGridViewCellEventArgs e)
    {        
        // Index -1 is a header cell, which has no row value to read.
        if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
        if (dgItems.Columns[e.ColumnIndex].Name == del.Name)
        {
            string itemCode = dgItems.Rows[e.RowIndex].Cells[hid.Name].Value.ToString();
            DialogResult res = MessageBox.Show(ResourceStrings.Decode(507032411) + itemCode, ResourceStrings.Decode(507032466), MessageBoxButtons.YesNo);
            if (res == System.Windows.Forms.DialogResult.Yes)
            {
                // A number that is not in the original list is simply removed; a number that is in
                // it is added back to dgNoFills once, at its first match.
                if (sourceNumbers != null)
                {
                    foreach (string temp in sourceNumbers)
                    {
                        if (temp == itemCode)
                        {
                            int x = dgNoFills.Rows.Count;
                            dgNoFills.Rows.Add();
                            dgNoFills.Rows[x].Cells[hid2.Name].Value = temp;
                            break;
                        }
                    }
                }
            
                dgItems.Rows.RemoveAt(e.RowIndex);
                update();
            }
        }
    }
    void cell_enter_dgItems(object sender, DataGridViewCellEventArgs e)
    {
       
    }

    void cell_dc_dgItems(object sender, DataGridViewCellEventArgs e)
    {
    }

    void on_write_complete_btnAdd(object sender, EventArgs e)
    {

        txtItemNo.Text = txtItemNo.Text.Trim();
        if (txtItemNo.Text.Length == 0)
        {
            // The same empty-input message is used by txtItemNo_KeyPress, and both handlers trim
            // the text before checking it.
            MessageBox.Show(ResourceStrings.Decode(506991522) + RuntimeFlags.hit);
        }
        else
            TryToAddItem(txtItemNo.Text);
    }

    void TryToAddItem(string itemNo)
    {
        // Linear scan for an exact, case-sensitive string match against every existing row.
        int maxRows = dgItems.Rows.Count;
        for (int i = 0; i < maxRows; i++)
        {
            if (itemNo == dgItems.Rows[i].Cells[hid.Name].Value.ToString())
            {
                MessageBox.Show(ResourceStrings.Decode(506991522) + RuntimeFlags.hit + ResourceStrings.Decode(507049071));
                return;
            }
        }

        if (findFromEwork)
        {
            
            PriceCalculator no = new PriceCalculator();
            int did;
            if (no.TryGetKey(itemNo, out did))
            {
                MessageBox.Show(ResourceStrings.Decode(506991522) + RuntimeFlags.hit + ResourceStrings.Decode(507049071));
                return;
            }
        }
        int x = dgItems.Rows.Count;
        dgItems.Rows.Add();
        dgItems.Rows[x].Cells[hid.Name].Value = itemNo.ToString();
        // The box is cleared only on success, so a rejected number stays in place to be edited.
        txtItemNo.ResetText();
        update();
    }


    void update()
    {
        // lblRec counts the chosen items and label2 counts the remaining ones.
        lblRec.Text = dgItems.Rows.Count.ToString();
        label2.Text = dgNoFills.Rows.Count.ToString();
    }

    void txtItemNo_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Character 13 is carriage return, so Enter adds the item just as btnAdd does.
        if (e.KeyChar == 13)
        {
            txtItemNo.Text = txtItemNo.Text.Trim();
            if (txtItemNo.Text.Length == 0)
            {
                MessageBox.Show(ResourceStrings.Decode(506991522) + RuntimeFlags.hit);
            }
            else
                TryToAddItem(txtItemNo.Text);
        }
    }

    void dgNoFills_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
        if (dgNoFills.Columns[e.ColumnIndex].Name == del2.Name)
        {
            // The moved value is not checked against dgItems for duplicates, unlike numbers that
            // are typed in.
            int x = dgItems.Rows.Count;
            dgItems.Rows.Add();
            dgItems.Rows[x].Cells[hid.Name].Value = dgNoFills.Rows[e.RowIndex].Cells[hid2.Name].Value.ToString();
            dgNoFills.Rows.RemoveAt(e.RowIndex);
            
            update();
        }
    }

    void click_btnReset(object sender, EventArgs e)
    {
        // i holds the row count captured at the start; rows are copied in order and then cleared
        // together, so 2 rows add two dgItems rows and leave dgNoFills empty.
        for (int i = dgNoFills.Rows.Count,j=0; j < i; j++)
        {
            int x = dgItems.Rows.Count;
            dgItems.Rows.Add();
            dgItems.Rows[x].Cells[hid.Name].Value = dgNoFills.Rows[j].Cells[hid2.Name].Value.ToString();
        }
        dgNoFills.Rows.Clear();
        update();

        
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.btnOk = new System.Windows.Forms.Button();
        this.lblInfo = new System.Windows.Forms.Label();
        this.btnOr = new System.Windows.Forms.Button();
        this.dgItems = new System.Windows.Forms.DataGridView();
        this.hid = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.del = new System.Windows.Forms.DataGridViewButtonColumn();
        this.linfo = new System.Windows.Forms.Label();
        this.btnAdd = new System.Windows.Forms.Button();
        this.txtItemNo = new System.Windows.Forms.TextBox();
        this.lblRec = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.dgNoFills = new System.Windows.Forms.DataGridView();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.hid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.del2 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.btnReset = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.dgItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgNoFills)).BeginInit();
        this.SuspendLayout();

        // 
        // btnOk
        // 

        this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnOk.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
        this.btnOk.Location = new System.Drawing.Point(35, 440);
        this.btnOk.Name = ResourceStrings.Decode(506993448);
        this.btnOk.Size = new System.Drawing.Size(129, 35);
        this.btnOk.TabIndex = 4;
        this.btnOk.Text = ResourceStrings.Decode(507032457);
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(this.btnOr_Click);
        // 
        // lblInfo
        // 
        this.lblInfo.AutoSize = true;
        this.lblInfo.BackColor = System.Drawing.Color.Transparent;
        this.lblInfo.Font = new System.Drawing.Font(ResourceStrings.Decode(507008215), 27F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
        this.lblInfo.ForeColor = System.Drawing.Color.Black;
        this.lblInfo.Location = new System.Drawing.Point(27, 9);
        this.lblInfo.Name = ResourceStrings.Decode(507008219);
        this.lblInfo.Size = new System.Drawing.Size(292, 43);
        this.lblInfo.TabIndex = 4;
        this.lblInfo.Text = ResourceStrings.Decode(507032494);
        this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnOr
        // 
        this.btnOr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnOr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnOr.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
        this.btnOr.Location = new System.Drawing.Point(188, 440);
        this.btnOr.Name = ResourceStrings.Decode(506993583);
        this.btnOr.Size = new System.Drawing.Size(135, 35);
        this.btnOr.TabIndex = 3;
        this.btnOr.Text = ResourceStrings.Decode(507032571);
        this.btnOr.UseVisualStyleBackColor = true;
        this.btnOr.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // dgItems
        // 
        this.dgItems.AllowUserToAddRows = false;
        this.dgItems.AllowUserToDeleteRows = false;
        this.dgItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left))));
        this.dgItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hid,
            this.del});
        this.dgItems.Location = new System.Drawing.Point(15, 93);
        this.dgItems.MultiSelect = false;
        this.dgItems.Name = ResourceStrings.Decode(507032092);
        this.dgItems.ReadOnly = true;
        this.dgItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgItems.RowHeadersWidth = 5;
        this.dgItems.RowTemplate.Height = 25;
        this.dgItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgItems.Size = new System.Drawing.Size(327, 320);
        this.dgItems.TabIndex = 2;
        this.dgItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.click_executed_btnDel);
        this.dgItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cell_dc_dgItems);
        this.dgItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.cell_enter_dgItems);
        // 
        // hid
        // 
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hid.DefaultCellStyle = dataGridViewCellStyle1;
        this.hid.HeaderText = ResourceStrings.Decode(507032079);
        this.hid.Name = ResourceStrings.Decode(507032108);
        this.hid.ReadOnly = true;
        this.hid.Width = 200;
        // 
        // del
        // 
        this.del.HeaderText = "";
        this.del.Name = ResourceStrings.Decode(507032157);
        this.del.ReadOnly = true;
        this.del.Text = ResourceStrings.Decode(506992759);
        this.del.UseColumnTextForButtonValue = true;
        this.del.Width = 80;
        // 
        // linfo
        // 
        this.linfo.AutoSize = true;
        this.linfo.BackColor = System.Drawing.Color.Transparent;
        this.linfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.linfo.Location = new System.Drawing.Point(283, 68);
        this.linfo.Name = ResourceStrings.Decode(506994606);
        this.linfo.Size = new System.Drawing.Size(36, 13);
        this.linfo.TabIndex = 5;
        this.linfo.Text = ResourceStrings.Decode(507032143);
        // 
        // btnAdd
        // 
        this.btnAdd.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
        this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnAdd.Location = new System.Drawing.Point(35, 62);
        this.btnAdd.Name = ResourceStrings.Decode(506994199);
        this.btnAdd.Size = new System.Drawing.Size(45, 25);
        this.btnAdd.TabIndex = 1;
        this.btnAdd.Text = ResourceStrings.Decode(507007057);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.on_write_complete_btnAdd);
        // 
        // txtItemNo
        // 
        this.txtItemNo.Location = new System.Drawing.Point(86, 65);
        this.txtItemNo.Name = ResourceStrings.Decode(507032188);
        this.txtItemNo.Size = new System.Drawing.Size(191, 20);
        this.txtItemNo.TabIndex = 0;
        this.txtItemNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtItemNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemNo_KeyPress);
        // 
        // lblRec
        // 
        this.lblRec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblRec.AutoSize = true;
        this.lblRec.BackColor = System.Drawing.Color.Transparent;
        this.lblRec.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
        this.lblRec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblRec.Location = new System.Drawing.Point(257, 417);
        this.lblRec.Name = ResourceStrings.Decode(507017752);
        this.lblRec.Size = new System.Drawing.Size(14, 13);
        this.lblRec.TabIndex = 86;
        this.lblRec.Text = ResourceStrings.Decode(507010920);
        // 
        // label12
        // 
        this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label12.AutoSize = true;
        this.label12.BackColor = System.Drawing.Color.Transparent;
        this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label12.Location = new System.Drawing.Point(312, 417);
        this.label12.Name = ResourceStrings.Decode(507005388);
        this.label12.Size = new System.Drawing.Size(25, 13);
        this.label12.TabIndex = 85;
        this.label12.Text = ResourceStrings.Decode(507032173);
        // 
        // dgNoFills
        // 
        this.dgNoFills.AllowUserToAddRows = false;
        this.dgNoFills.AllowUserToDeleteRows = false;
        this.dgNoFills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left))));
        this.dgNoFills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgNoFills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hid2,
            this.del2});
        this.dgNoFills.Location = new System.Drawing.Point(369, 93);
        this.dgNoFills.MultiSelect = false;
        this.dgNoFills.Name = ResourceStrings.Decode(507032222);
        this.dgNoFills.ReadOnly = true;
        this.dgNoFills.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgNoFills.RowHeadersWidth = 5;
        this.dgNoFills.RowTemplate.Height = 25;
        this.dgNoFills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgNoFills.Size = new System.Drawing.Size(327, 320);
        this.dgNoFills.TabIndex = 87;
        this.dgNoFills.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNoFills_CellClick);
        // 
        // label2
        // 
        this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
        this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label2.Location = new System.Drawing.Point(607, 417);
        this.label2.Name = ResourceStrings.Decode(507007306);
        this.label2.Size = new System.Drawing.Size(14, 13);
        this.label2.TabIndex = 89;
        this.label2.Text = ResourceStrings.Decode(507010920);
        // 
        // label1
        // 
        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label1.Location = new System.Drawing.Point(662, 417);
        this.label1.Name = ResourceStrings.Decode(507007096);
        this.label1.Size = new System.Drawing.Size(25, 13);
        this.label1.TabIndex = 88;
        this.label1.Text = ResourceStrings.Decode(507032173);
        // 
        // hid2
        // 
        dataGridViewCellStyle2.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hid2.DefaultCellStyle = dataGridViewCellStyle2;
        this.hid2.HeaderText = ResourceStrings.Decode(507032079);
        this.hid2.Name = ResourceStrings.Decode(507032202);
        this.hid2.ReadOnly = true;
        this.hid2.Width = 200;
        // 
        // del2
        // 
        this.del2.HeaderText = "";
        this.del2.Name = ResourceStrings.Decode(507032229);
        this.del2.ReadOnly = true;
        this.del2.Text = ResourceStrings.Decode(506992768);
        this.del2.UseColumnTextForButtonValue = true;
        this.del2.Width = 80;
        // 
        // btnReset
        // 
        this.btnReset.Font = new System.Drawing.Font(ResourceStrings.Decode(507007745), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
        this.btnReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnReset.Location = new System.Drawing.Point(482, 60);
        this.btnReset.Name = ResourceStrings.Decode(507007410);
        this.btnReset.Size = new System.Drawing.Size(102, 25);
        this.btnReset.TabIndex = 90;
        this.btnReset.Text = ResourceStrings.Decode(507007057);
        this.btnReset.UseVisualStyleBackColor = true;
        this.btnReset.Click += new System.EventHandler(this.click_btnReset);
        // 
        // TransferListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = this.btnOk;
        this.ClientSize = new System.Drawing.Size(708, 475);
        this.ControlBox = false;
        this.Controls.Add(this.btnReset);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.dgNoFills);
        this.Controls.Add(this.lblRec);
        this.Controls.Add(this.label12);
        this.Controls.Add(this.txtItemNo);
        this.Controls.Add(this.linfo);
        this.Controls.Add(this.btnAdd);
        this.Controls.Add(this.dgItems);
        this.Controls.Add(this.btnOr);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.lblInfo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.Name = ResourceStrings.Decode(507032284);
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Decode(507032494);
        this.Load += new System.EventHandler(this.TransferListForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.TransferListForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TransferListForm_KeyDown);
        this.Resize += new System.EventHandler(this.TransferListForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dgItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgNoFills)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
