/*
 * Shows records from RecordRepository5 in a read-only grid and lets the user change the amount of
 * one record at a time. Clicking a row's button column copies its id, name and amount into the
 * edit panel and enters editing mode, which locks the grid and shows the edit and back controls.
 * End_Editing returns to browsing and clears the fields. Editing_Depit checks the new amount
 * against repository totals before saving it and reloading the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed class WithdrawForm : Form
{
    private DataGridView dataGridView1;
    private Button btnEdite;
    private Button btnBack;
    Panel panel1;
    TextBox txtNameDepit;
    Label lab2;
    TextBox txtCode;
    TextBox txtPriceDepit;
    Panel panel2;
    Label label4;
    Label lblMaster3;
    Label lblMaster;
    Label label1;
    Label label3;
    DataGridViewTextBoxColumn NoDpt;
    DataGridViewTextBoxColumn NamwDpt;
    DataGridViewTextBoxColumn Amount;
    DataGridViewButtonColumn Recyle;
    private System.ComponentModel.IContainer components = null;

    public WithdrawForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// End_Editing runs first so the form opens in browsing mode, with the grid enabled and the
    /// panel locked, before any rows exist.
    /// </summary>
    private void WithdrawForm_Load(object sender, EventArgs e)
    {
        End_Editing();

        Fill_DGV();

        WindowState = FormWindowState.Maximized;

    }

    private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        //Editing 
        if (e.RowIndex != -1)
        {
            // Column 3 is the button column, so clicks on the other cells are ignored; header
            // clicks arrive with RowIndex -1 and are filtered out above.
            if (e.ColumnIndex == 3)
            {
                RecordRepository5 dc = new RecordRepository5();

                // Records with IsActive set are refused and the form stays in browsing mode; cell
                // 0 is parsed with int.Parse, so a non-numeric id throws here.
                if (dc.GetRecordById(int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString())).IsActive)
                {
                    MessageBox.Show("لايمكن حذف هذا المصاريت");
                    return;
                }

                Start_Editing();

                txtCode.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                txtNameDepit.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                txtPriceDepit.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            }

        }
    }

    void Fill_DGV()
    {
        // Clearing first, with AllowUserToAddRows false, keeps Rows[i] aligned with Report[i] for
        // the writes below.
        dataGridView1.Rows.Clear();
        CategoryInfo[] Report;
        RecordRepository5 AC = new RecordRepository5();
        Report = AC.GetRecordSummaries();

        for (int i = 0; i < Report.Length; i++)
        {
            dataGridView1.Rows.Add();

            dataGridView1.Rows[i].Cells[0].Value = Report[i].Id;
            dataGridView1.Rows[i].Cells[1].Value = Report[i].Name;
            dataGridView1.Rows[i].Cells[2].Value = Report[i].Rate;
        }
    }

    void Start_Editing()
    {

        panel1.Enabled = true;
     
        btnBack.Visible = true;
        lblMaster.Visible = true;
        lblMaster3.Visible = true;
        btnEdite.Visible = true;
        // Locking the grid stops another row from being picked mid-edit, so txtCode keeps matching
        // the values beside it.
        dataGridView1.Enabled = false;

    }

    void End_Editing()
    {
        btnBack.Visible = false;
        lblMaster.Visible = false;
        lblMaster3.Visible = false;
        btnEdite.Visible = false;
        dataGridView1.Enabled = true;
        panel1.Enabled = false;
        txtCode.Text = string.Empty;
        txtNameDepit.ResetText();
        txtPriceDepit.ResetText();



    }

    private void BtnEdite_Click(object sender, EventArgs e)
    {
        Editing_Depit();
    }

    void Editing_Depit()
    {
        int No = int.Parse(txtCode.Text.ToString());
        double amount = 0;
        // If parsing fails, TryParse leaves amount at 0, so an empty or unparseable box is checked
        // and saved as zero.
        double.TryParse(txtPriceDepit.Text.ToString(), out amount);
        RecordRepository5 AC = new RecordRepository5();
        // Example: total 500, current rate 200, new amount 100 gives 400, which is saved; total
        // 100, rate 300, new amount 50 gives -150, which is refused, and the form stays in editing
        // mode.
        if (AC.GetTotalAmount(No) - AC.GetRecordSummaryById(No).Rate + amount < 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507108703));
            txtPriceDepit.Focus();
        }
        else
        {
            AC.SaveAmountEntry(No, amount);
            End_Editing();
            Fill_DGV();
        }

    }

    private void BtnBack_Click_1(object sender, EventArgs e)
    {
        End_Editing();
    }

    private void WithdrawForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float X = 0;
            float R = 0F;
            // The Red colours are replaced by InterpolationColors; the brush runs from the bottom
            // edge upward, so the first blend colour lands at the bottom.
            LinearGradientBrush GR = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                  new Point(0, 0), Color.Red, Color.Red);
            ColorBlend CB = new ColorBlend();
            CB.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor,
                  RuntimeFlags.NormalForeColor};
            CB.Positions = new float[] { 0, X, 1 };
            GR.InterpolationColors = CB;
            e.Graphics.FillRectangle(GR, this.ClientRectangle);
            GR.Dispose();
            X += R;
            if (X > 1 || X < 0)
                R = -R;
        }
        catch { }
    }

    private void WithdrawForm_Resize(object sender, EventArgs e)
    {
        // Re-centres the header panel; Invalidate repaints the gradient over the new client area.
        panel2.Left = (this.Width - panel2.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// KeyPreview, set in the designer, lets these keys reach the form while a child control has
    /// focus; F3 and F4 act only while their buttons are visible.
    /// </summary>
    private void WithdrawForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            if (btnBack.Visible == true)
            {
                End_Editing();

            }
        }

        else if (e.KeyCode == Keys.F4)
        {
            if (btnEdite.Visible == true)
            {
                Editing_Depit();
            }
        }

        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // KeyData carries modifiers, so only a bare Enter matches; it becomes Tab to move
            // focus on.
            SendKeys.Send("{TAB}");
        }
    }

    private void Prius_KeyPress(object sender, KeyPressEventArgs e)
    {
        //get Length & dot's place
        string txtLength = (sender as TextBox).Text.ToString();
        // The check uses the whole text, not the caret: for 12.34 the dot is at 2, equal to length
        // 5 minus 3, so every key but Backspace is blocked.
        int dotsPlace = txtLength.LastIndexOf('.');

        //block a third digit after the dot unless KeyChar is Backspace
        if (dotsPlace == txtLength.Length - 3 && txtLength.Length > 2 && e.KeyChar != 8)
        {
            // The length guard matters without a dot: for 12, LastIndexOf gives -1, which equals 2
            // minus 3.
            e.Handled = true;
        }

        else
        {

            //check if KeyChar is '.' 
            if (e.KeyChar.ToString() == ".")
            {
                string s = txtLength;
                for (int i = 0; i < s.Length; i++)
                    if (s[i].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }

            //check if Char is Digit or Backspace
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }

            //if Char is not digit
            else
            {
                e.Handled = true;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Column order NoDpt, NamwDpt, Amount, Recyle fixes the cell indexes 0 to 3 used above;
    /// txtPriceDepit is the only editable box.
    /// </summary>
    private void InitializeComponent()
    {
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.NoDpt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NamwDpt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Recyle = new System.Windows.Forms.DataGridViewButtonColumn();
        this.btnEdite = new System.Windows.Forms.Button();
        this.btnBack = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.txtNameDepit = new System.Windows.Forms.TextBox();
        this.lab2 = new System.Windows.Forms.Label();
        this.txtCode = new System.Windows.Forms.TextBox();
        this.txtPriceDepit = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.panel2 = new System.Windows.Forms.Panel();
        this.label4 = new System.Windows.Forms.Label();
        this.lblMaster3 = new System.Windows.Forms.Label();
        this.lblMaster = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.NoDpt,
        this.NamwDpt,
        this.Amount,
        this.Recyle});
        this.dataGridView1.Location = new System.Drawing.Point(29, 167);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new System.Drawing.Size(1058, 358);
        this.dataGridView1.TabIndex = 4;
        this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
        // 
        // NoDpt
        // 
        this.NoDpt.HeaderText = "رقم المصاريت";
        this.NoDpt.MinimumWidth = 20;
        this.NoDpt.Name = "NoDpt";
        this.NoDpt.ReadOnly = true;
        this.NoDpt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.NoDpt.Width = 60;
        // 
        // NamwDpt
        // 
        this.NamwDpt.HeaderText = "اسم المصاريت";
        this.NamwDpt.MinimumWidth = 80;
        this.NamwDpt.Name = "NamwDpt";
        this.NamwDpt.ReadOnly = true;
        this.NamwDpt.Width = 150;
        // 
        // Amount
        // 
        this.Amount.HeaderText = "قيمة المصاريت";
        this.Amount.MinimumWidth = 40;
        this.Amount.Name = "Amount";
        this.Amount.ReadOnly = true;
        this.Amount.Width = 120;
        // 
        // Recyle
        // 
        this.Recyle.HeaderText = "";
        this.Recyle.Name = "Recyle";
        this.Recyle.ReadOnly = true;
        this.Recyle.Text = "أيقونة";
        this.Recyle.UseColumnTextForButtonValue = true;
        // 
        // btnEdite
        // 
        this.btnEdite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnEdite.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.btnEdite.Location = new System.Drawing.Point(168, 93);
        this.btnEdite.Name = "btnEdite";
        this.btnEdite.Size = new System.Drawing.Size(75, 40);
        this.btnEdite.TabIndex = 2;
        this.btnEdite.Text = "تعديل";
        this.btnEdite.UseVisualStyleBackColor = true;
        this.btnEdite.Visible = false;
        this.btnEdite.Click += new System.EventHandler(this.BtnEdite_Click);
        // 
        // btnBack
        // 
        this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.btnBack.Location = new System.Drawing.Point(87, 94);
        this.btnBack.Name = "btnBack";
        this.btnBack.Size = new System.Drawing.Size(75, 40);
        this.btnBack.TabIndex = 3;
        this.btnBack.Text = "رجوع";
        this.btnBack.UseVisualStyleBackColor = true;
        this.btnBack.Visible = false;
        this.btnBack.Click += new System.EventHandler(this.BtnBack_Click_1);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.txtNameDepit);
        this.panel1.Controls.Add(this.lab2);
        this.panel1.Controls.Add(this.txtPriceDepit);
        this.panel1.Controls.Add(this.txtCode);
        this.panel1.Controls.Add(this.label3);
        this.panel1.Location = new System.Drawing.Point(249, 76);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(628, 67);
        this.panel1.TabIndex = 1;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.label1.Location = new System.Drawing.Point(183, 19);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(68, 13);
        this.label1.TabIndex = 14;
        this.label1.Text = "قيمة المصاريت";
        // 
        // txtNameDepit
        // 
        this.txtNameDepit.Location = new System.Drawing.Point(338, 38);
        this.txtNameDepit.Name = "txtNameDepit";
        this.txtNameDepit.ReadOnly = true;
        this.txtNameDepit.Size = new System.Drawing.Size(222, 20);
        this.txtNameDepit.TabIndex = 0;
        this.txtNameDepit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lab2
        // 
        this.lab2.AutoSize = true;
        this.lab2.Location = new System.Drawing.Point(566, 41);
        this.lab2.Name = "lab2";
        this.lab2.Size = new System.Drawing.Size(38, 13);
        this.lab2.TabIndex = 6;
        this.lab2.Text = "الأسم  :";
        // 
        // txtCode
        // 
        this.txtCode.Location = new System.Drawing.Point(338, 12);
        this.txtCode.Name = "txtCode";
        this.txtCode.ReadOnly = true;
        this.txtCode.Size = new System.Drawing.Size(222, 20);
        this.txtCode.TabIndex = 6;
        this.txtCode.TabStop = false;
        this.txtCode.Text = "##";
        this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txtPriceDepit
        // 
        this.txtPriceDepit.Location = new System.Drawing.Point(62, 18);
        this.txtPriceDepit.Name = "txtPriceDepit";
        this.txtPriceDepit.Size = new System.Drawing.Size(115, 20);
        this.txtPriceDepit.TabIndex = 1;
        this.txtPriceDepit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtPriceDepit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Prius_KeyPress);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(568, 15);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(22, 13);
        this.label3.TabIndex = 4;
        this.label3.Text = "کود :";
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.Transparent;
        this.panel2.Controls.Add(this.label4);
        this.panel2.Controls.Add(this.lblMaster3);
        this.panel2.Controls.Add(this.lblMaster);
        this.panel2.Controls.Add(this.btnEdite);
        this.panel2.Controls.Add(this.btnBack);
        this.panel2.Controls.Add(this.panel1);
        this.panel2.Location = new System.Drawing.Point(108, 5);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(891, 156);
        this.panel2.TabIndex = 6;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("MathJax_Main", 27F, System.Drawing.FontStyle.Bold);
        this.label4.ForeColor = System.Drawing.Color.Black;
        this.label4.Location = new System.Drawing.Point(303, 14);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(293, 43);
        this.label4.TabIndex = 19;
        this.label4.Text = "المصاريت الثابتة";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblMaster3
        // 
        this.lblMaster3.AutoSize = true;
        this.lblMaster3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.lblMaster3.Location = new System.Drawing.Point(196, 138);
        this.lblMaster3.Name = "lblMaster3";
        this.lblMaster3.Size = new System.Drawing.Size(21, 14);
        this.lblMaster3.TabIndex = 19;
        this.lblMaster3.Text = "F4";
        // 
        // lblMaster
        // 
        this.lblMaster.AutoSize = true;
        this.lblMaster.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.lblMaster.Location = new System.Drawing.Point(110, 137);
        this.lblMaster.Name = "lblMaster";
        this.lblMaster.Size = new System.Drawing.Size(21, 14);
        this.lblMaster.TabIndex = 18;
        this.lblMaster.Text = "F3";
        // 
        // OpontkForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1119, 563);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.dataGridView1);
        this.KeyPreview = true;
        this.Name = "OpontkForm";
        this.Text = "Dorberel Pro Windows Version";
        this.Load += new System.EventHandler(this.WithdrawForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.WithdrawForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WithdrawForm_KeyDown);
        this.Resize += new System.EventHandler(this.WithdrawForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion
}
