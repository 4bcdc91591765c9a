partial class MainForm13
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.idnotebook = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.campday = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.saidcompdsc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.procdsc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editbutton = new System.Windows.Forms.DataGridViewButtonColumn();
        this.editbutton1 = new System.Windows.Forms.Button();
        this.cancelbutton = new System.Windows.Forms.Button();
        this.groupBox1 = new System.Windows.Forms.Panel();
        this.labelIDexp = new System.Windows.Forms.Label();
        this.labelIDTxt = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.discounttb = new System.Windows.Forms.TextBox();
        this.labeledites = new System.Windows.Forms.Label();
        this.Ntb = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.Dieseltb = new System.Windows.Forms.TextBox();
        this.labelP = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.radioButton1 = new System.Windows.Forms.RadioButton();
        this.radioButton2 = new System.Windows.Forms.RadioButton();
        this.searchtbname = new System.Windows.Forms.TextBox();
        this.panel4 = new System.Windows.Forms.Panel();
        this.labelH = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.groupBox1.SuspendLayout();
        this.panel1.SuspendLayout();
        this.panel4.SuspendLayout();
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
        this.idnotebook,
        this.campday,
        this.saidcompdsc,
        this.procdsc,
        this.editbutton});
        this.dataGridView1.Location = new System.Drawing.Point(38, 159);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new System.Drawing.Size(1049, 451);
        this.dataGridView1.TabIndex = 4;
        this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
        // 
        // idnotebook
        // 
        this.idnotebook.HeaderText = "الرقم";
        this.idnotebook.MinimumWidth = 20;
        this.idnotebook.Name = "idnotebook";
        this.idnotebook.ReadOnly = true;
        this.idnotebook.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.idnotebook.Width = 60;
        // 
        // campday
        // 
        this.campday.HeaderText = "اسم الرصيد";
        this.campday.MinimumWidth = 80;
        this.campday.Name = "campday";
        this.campday.ReadOnly = true;
        this.campday.Width = 150;
        // 
        // saidcompdsc
        // 
        this.saidcompdsc.HeaderText = "الخصم";
        this.saidcompdsc.MinimumWidth = 40;
        this.saidcompdsc.Name = "saidcompdsc";
        this.saidcompdsc.ReadOnly = true;
        this.saidcompdsc.Width = 120;
        // 
        // procdsc
        // 
        this.procdsc.HeaderText = "السيارات";
        this.procdsc.MinimumWidth = 40;
        this.procdsc.Name = "procdsc";
        this.procdsc.ReadOnly = true;
        // 
        // editbutton
        // 
        this.editbutton.HeaderText = "";
        this.editbutton.Name = "editbutton";
        this.editbutton.ReadOnly = true;
        this.editbutton.Text = "تعديل";
        this.editbutton.UseColumnTextForButtonValue = true;
        // 
        // editbutton1
        // 
        this.editbutton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.editbutton1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.editbutton1.Location = new System.Drawing.Point(168, 84);
        this.editbutton1.Name = "editbutton1";
        this.editbutton1.Size = new System.Drawing.Size(75, 40);
        this.editbutton1.TabIndex = 2;
        this.editbutton1.Text = "حفظ";
        this.editbutton1.UseVisualStyleBackColor = true;
        this.editbutton1.Visible = false;
        this.editbutton1.Click += new System.EventHandler(this.OKbutton_Click);
        // 
        // cancelbutton
        // 
        this.cancelbutton.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.cancelbutton.Location = new System.Drawing.Point(87, 85);
        this.cancelbutton.Name = "cancelbutton";
        this.cancelbutton.Size = new System.Drawing.Size(75, 40);
        this.cancelbutton.TabIndex = 3;
        this.cancelbutton.Text = "إلغاء";
        this.cancelbutton.UseVisualStyleBackColor = true;
        this.cancelbutton.Visible = false;
        this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.labelIDexp);
        this.groupBox1.Controls.Add(this.labelIDTxt);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.discounttb);
        this.groupBox1.Controls.Add(this.labeledites);
        this.groupBox1.Controls.Add(this.Ntb);
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.Dieseltb);
        this.groupBox1.Controls.Add(this.labelP);
        this.groupBox1.Location = new System.Drawing.Point(249, 76);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(628, 67);
        this.groupBox1.TabIndex = 1;
        // 
        // labelIDexp
        // 
        this.labelIDexp.AutoSize = true;
        this.labelIDexp.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.labelIDexp.Location = new System.Drawing.Point(137, 9);
        this.labelIDexp.Name = "labelIDexp";
        this.labelIDexp.Size = new System.Drawing.Size(68, 13);
        this.labelIDexp.TabIndex = 14;
        this.labelIDexp.Text = "لا يوجد عندك";
        // 
        // labelIDTxt
        // 
        this.labelIDTxt.Location = new System.Drawing.Point(338, 38);
        this.labelIDTxt.Name = "labelIDTxt";
        this.labelIDTxt.ReadOnly = true;
        this.labelIDTxt.Size = new System.Drawing.Size(222, 20);
        this.labelIDTxt.TabIndex = 0;
        this.labelIDTxt.TabStop = false;
        this.labelIDTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // discounttb
        // 
        this.discounttb.Location = new System.Drawing.Point(39, 35);
        this.discounttb.Name = "discounttb";
        this.discounttb.Size = new System.Drawing.Size(92, 20);
        this.discounttb.TabIndex = 1;
        this.discounttb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discounttb.TextChanged += new System.EventHandler(this.discounttb_TextChanged);
        this.discounttb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
        // 
        // labeledites
        // 
        this.labeledites.AutoSize = true;
        this.labeledites.Location = new System.Drawing.Point(137, 38);
        this.labeledites.Name = "labeledites";
        this.labeledites.Size = new System.Drawing.Size(30, 13);
        this.labeledites.TabIndex = 12;
        this.labeledites.Text = "الخصم";
        // 
        // Ntb
        // 
        this.Ntb.Location = new System.Drawing.Point(338, 12);
        this.Ntb.Name = "Ntb";
        this.Ntb.ReadOnly = true;
        this.Ntb.Size = new System.Drawing.Size(222, 20);
        this.Ntb.TabIndex = 6;
        this.Ntb.TabStop = false;
        this.Ntb.Text = "لا يوجد اسم";
        this.Ntb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(568, 15);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(22, 13);
        this.label5.TabIndex = 4;
        this.label5.Text = "الاسم";
        // 
        // Dieseltb
        // 
        this.Dieseltb.Location = new System.Drawing.Point(173, 35);
        this.Dieseltb.Name = "Dieseltb";
        this.Dieseltb.Size = new System.Drawing.Size(92, 20);
        this.Dieseltb.TabIndex = 0;
        this.Dieseltb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Dieseltb.TextChanged += new System.EventHandler(this.Dieseltb_TextChanged);
        this.Dieseltb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
        // 
        // labelP
        // 
        this.labelP.AutoSize = true;
        this.labelP.Location = new System.Drawing.Point(271, 38);
        this.labelP.Name = "labelP";
        this.labelP.Size = new System.Drawing.Size(26, 13);
        this.labelP.TabIndex = 10;
        this.labelP.Text = "السيارات";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(566, 41);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(42, 13);
        this.label2.TabIndex = 6;
        this.label2.Text = "الديزل";
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.radioButton1);
        this.panel1.Controls.Add(this.radioButton2);
        this.panel1.Controls.Add(this.searchtbname);
        this.panel1.Location = new System.Drawing.Point(2, 4);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(229, 59);
        this.panel1.TabIndex = 5;
        // 
        // radioButton1
        // 
        this.radioButton1.AutoSize = true;
        this.radioButton1.Checked = true;
        this.radioButton1.Location = new System.Drawing.Point(145, 11);
        this.radioButton1.Name = "radioButton1";
        this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.radioButton1.Size = new System.Drawing.Size(80, 17);
        this.radioButton1.TabIndex = 17;
        this.radioButton1.TabStop = true;
        this.radioButton1.Text = "ابحث بالاسم";
        this.radioButton1.UseVisualStyleBackColor = true;
        this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
        // 
        // radioButton2
        // 
        this.radioButton2.AutoSize = true;
        this.radioButton2.Location = new System.Drawing.Point(3, 10);
        this.radioButton2.Name = "radioButton2";
        this.radioButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.radioButton2.Size = new System.Drawing.Size(136, 17);
        this.radioButton2.TabIndex = 18;
        this.radioButton2.Text = "ابحث برقم الحساب";
        this.radioButton2.UseVisualStyleBackColor = true;
        // 
        // searchtbname
        // 
        this.searchtbname.Location = new System.Drawing.Point(3, 35);
        this.searchtbname.Name = "searchtbname";
        this.searchtbname.Size = new System.Drawing.Size(222, 20);
        this.searchtbname.TabIndex = 6;
        this.searchtbname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchtbname.TextChanged += new System.EventHandler(this.searchtbname_TextChanged);
        this.searchtbname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchtbid_KeyPress);
        // 
        // panel4
        // 
        this.panel4.BackColor = System.Drawing.Color.Transparent;
        this.panel4.Controls.Add(this.labelH);
        this.panel4.Controls.Add(this.label3);
        this.panel4.Controls.Add(this.label1);
        this.panel4.Controls.Add(this.panel1);
        this.panel4.Controls.Add(this.editbutton1);
        this.panel4.Controls.Add(this.cancelbutton);
        this.panel4.Controls.Add(this.groupBox1);
        this.panel4.Location = new System.Drawing.Point(108, 5);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(891, 148);
        this.panel4.TabIndex = 6;
        // 
        // labelH
        // 
        this.labelH.AutoSize = true;
        this.labelH.BackColor = System.Drawing.Color.Transparent;
        this.labelH.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
        this.labelH.ForeColor = System.Drawing.Color.Black;
        this.labelH.Location = new System.Drawing.Point(278, 8);
        this.labelH.Name = "labelH";
        this.labelH.Size = new System.Drawing.Size(385, 43);
        this.labelH.TabIndex = 19;
        this.labelH.Text = "جدول النصروفات";
        this.labelH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.label3.Location = new System.Drawing.Point(196, 129);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(21, 14);
        this.label3.TabIndex = 19;
        this.label3.Text = "بحث";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.label1.Location = new System.Drawing.Point(110, 128);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(21, 14);
        this.label1.TabIndex = 18;
        this.label1.Text = "جديد";
        // 
        // MainForm13
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1119, 645);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.dataGridView1);
        this.KeyPreview = true;
        this.Name = "Expenses";
        this.Text = "جدول المصروفات";
        this.Load += new System.EventHandler(this.Expenses_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Expenses_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Expenses_KeyDown);
        this.Resize += new System.EventHandler(this.Expenses_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.panel4.ResumeLayout(false);
        this.panel4.PerformLayout();
        this.ResumeLayout(false);

    }



    #endregion

    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.Button editbutton1;
    private System.Windows.Forms.Button cancelbutton;
    private System.Windows.Forms.Panel groupBox1;
    private System.Windows.Forms.Label labelP;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox Dieseltb;
    private System.Windows.Forms.TextBox Ntb;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox labelIDTxt;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.TextBox searchtbname;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DataGridViewTextBoxColumn idnotebook;
    private System.Windows.Forms.DataGridViewTextBoxColumn campday;
    private System.Windows.Forms.DataGridViewTextBoxColumn saidcompdsc;
    private System.Windows.Forms.DataGridViewTextBoxColumn procdsc;
    private System.Windows.Forms.DataGridViewButtonColumn editbutton;
    private System.Windows.Forms.TextBox discounttb;
    private System.Windows.Forms.Label labeledites;
    private System.Windows.Forms.Label labelIDexp;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label labelH;
}
