partial class RecordManagerForm2
{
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

    private void InitializeComponent()
    {
        this.dgv_ped = new System.Windows.Forms.DataGridView();
        this.p_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.p_nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.p_telp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.p_tipharga = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
        this.delete = new System.Windows.Forms.DataGridViewButtonColumn();
        this.bt_save = new System.Windows.Forms.Button();
        this.bt_cancel = new System.Windows.Forms.Button();
        this.bt_new = new System.Windows.Forms.Button();
        this.pn_input = new System.Windows.Forms.Panel();
        this.pnl_tipharga = new System.Windows.Forms.Panel();
        this.lbl_suppliertipharga = new System.Windows.Forms.Label();
        this.cb_cmb_suppliertipharga = new System.Windows.Forms.ComboBox();
        this.cb_suppliertipharga = new System.Windows.Forms.ComboBox();
        this.lbl_tipharga = new System.Windows.Forms.Label();
        this.cb_kodetipharga = new System.Windows.Forms.ComboBox();
        this.cb_cmb_kodetipharga = new System.Windows.Forms.ComboBox();
        this.cb_pkp = new System.Windows.Forms.CheckBox();
        this.tx_telp2 = new System.Windows.Forms.TextBox();
        this.lbl_telp2 = new System.Windows.Forms.Label();
        this.tx_rate = new System.Windows.Forms.TextBox();
        this.lbl_rate = new System.Windows.Forms.Label();
        this.lbl_notes = new System.Windows.Forms.Label();
        this.dt_requestdate = new System.Windows.Forms.DateTimePicker();
        this.lbl_requestdate = new System.Windows.Forms.Label();
        this.cb_kota = new System.Windows.Forms.ComboBox();
        this.tx_notes = new System.Windows.Forms.TextBox();
        this.lbl_wilayah = new System.Windows.Forms.Label();
        this.dt_tgl = new System.Windows.Forms.DateTimePicker();
        this.lbl_tgl = new System.Windows.Forms.Label();
        this.tx_npwp = new System.Windows.Forms.TextBox();
        this.lbl_npwp = new System.Windows.Forms.Label();
        this.tx_telp1 = new System.Windows.Forms.TextBox();
        this.lbl_telp1 = new System.Windows.Forms.Label();
        this.tx_fax = new System.Windows.Forms.TextBox();
        this.lbl_fax = new System.Windows.Forms.Label();
        this.tx_address = new System.Windows.Forms.TextBox();
        this.lbl_address = new System.Windows.Forms.Label();
        this.tx_kota = new System.Windows.Forms.TextBox();
        this.lbl_kota = new System.Windows.Forms.Label();
        this.tx_alamat = new System.Windows.Forms.TextBox();
        this.lbl_nama = new System.Windows.Forms.Label();
        this.tx_normentosan = new System.Windows.Forms.TextBox();
        this.lbl_normentosan = new System.Windows.Forms.Label();
        this.pnl_main = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.tx_cari = new System.Windows.Forms.TextBox();
        this.lbl_kodesuppliertipharga = new System.Windows.Forms.Label();
        this.cb_cmb_rad = new System.Windows.Forms.ComboBox();
        this.cb_rad = new System.Windows.Forms.ComboBox();
        this.bt_show = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_ped)).BeginInit();
        this.pn_input.SuspendLayout();
        this.pnl_tipharga.SuspendLayout();
        this.pnl_main.SuspendLayout();
        this.SuspendLayout();
        // 
        // dgv_ped
        // 
        this.dgv_ped.AllowUserToAddRows = false;
        this.dgv_ped.AllowUserToDeleteRows = false;
        this.dgv_ped.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgv_ped.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv_ped.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.p_cod,
        this.p_nama,
        this.p_telp1,
        this.p_tipharga,
        this.edit,
        this.delete});
        this.dgv_ped.Location = new System.Drawing.Point(731, 99);
        this.dgv_ped.Name = ResourceStrings.Lookup(507003362);
        this.dgv_ped.ReadOnly = true;
        this.dgv_ped.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgv_ped.RowHeadersWidth = 5;
        this.dgv_ped.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgv_ped.Size = new System.Drawing.Size(266, 334);
        this.dgv_ped.TabIndex = 4;
        this.dgv_ped.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ped_CellClick);
        this.dgv_ped.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ped_CellEnter);
        // 
        // p_cod
        // 
        this.p_cod.HeaderText = ResourceStrings.Lookup(507002883);
        this.p_cod.MinimumWidth = 20;
        this.p_cod.Name = ResourceStrings.Lookup(506988597);
        this.p_cod.ReadOnly = true;
        this.p_cod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.p_cod.Width = 40;
        // 
        // p_nama
        // 
        this.p_nama.HeaderText = ResourceStrings.Lookup(507357967);
        this.p_nama.MinimumWidth = 80;
        this.p_nama.Name = ResourceStrings.Lookup(507002917);
        this.p_nama.ReadOnly = true;
        this.p_nama.Width = 150;
        // 
        // p_telp1
        // 
        this.p_telp1.HeaderText = ResourceStrings.Lookup(507357986);
        this.p_telp1.Name = ResourceStrings.Lookup(506988268);
        this.p_telp1.ReadOnly = true;
        this.p_telp1.Width = 90;
        // 
        // p_tipharga
        // 
        this.p_tipharga.HeaderText = ResourceStrings.Lookup(507358047);
        this.p_tipharga.Name = ResourceStrings.Lookup(507096611);
        this.p_tipharga.ReadOnly = true;
        // 
        // edit
        // 
        this.edit.HeaderText = "";
        this.edit.Name = ResourceStrings.Lookup(506988581);
        this.edit.ReadOnly = true;
        this.edit.Text = ResourceStrings.Lookup(506998220);
        this.edit.UseColumnTextForButtonValue = true;
        this.edit.Width = 70;
        // 
        // delete
        // 
        this.delete.HeaderText = "";
        this.delete.Name = ResourceStrings.Lookup(507018447);
        this.delete.ReadOnly = true;
        this.delete.Text = ResourceStrings.Lookup(507018981);
        this.delete.UseColumnTextForButtonValue = true;
        this.delete.Width = 70;
        // 
        // bt_save
        // 
        this.bt_save.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.bt_save.Location = new System.Drawing.Point(166, 306);
        this.bt_save.Name = ResourceStrings.Lookup(506993583);
        this.bt_save.Size = new System.Drawing.Size(77, 36);
        this.bt_save.TabIndex = 2;
        this.bt_save.Text = ResourceStrings.Lookup(506998247);
        this.bt_save.UseVisualStyleBackColor = true;
        this.bt_save.Visible = false;
        this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
        // 
        // bt_cancel
        // 
        this.bt_cancel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.bt_cancel.Location = new System.Drawing.Point(85, 306);
        this.bt_cancel.Name = ResourceStrings.Lookup(506993448);
        this.bt_cancel.Size = new System.Drawing.Size(77, 36);
        this.bt_cancel.TabIndex = 3;
        this.bt_cancel.Text = ResourceStrings.Lookup(506997776);
        this.bt_cancel.UseVisualStyleBackColor = true;
        this.bt_cancel.Visible = false;
        this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
        // 
        // bt_new
        // 
        this.bt_new.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.bt_new.Location = new System.Drawing.Point(4, 306);
        this.bt_new.Name = ResourceStrings.Lookup(506997773);
        this.bt_new.Size = new System.Drawing.Size(77, 36);
        this.bt_new.TabIndex = 0;
        this.bt_new.Text = ResourceStrings.Lookup(506997811);
        this.bt_new.UseVisualStyleBackColor = true;
        this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
        // 
        // pn_input
        // 
        this.pn_input.Controls.Add(this.pnl_tipharga);
        this.pn_input.Controls.Add(this.tx_telp2);
        this.pn_input.Controls.Add(this.lbl_telp2);
        this.pn_input.Controls.Add(this.tx_rate);
        this.pn_input.Controls.Add(this.lbl_rate);
        this.pn_input.Controls.Add(this.lbl_notes);
        this.pn_input.Controls.Add(this.dt_requestdate);
        this.pn_input.Controls.Add(this.lbl_requestdate);
        this.pn_input.Controls.Add(this.cb_kota);
        this.pn_input.Controls.Add(this.tx_notes);
        this.pn_input.Controls.Add(this.lbl_wilayah);
        this.pn_input.Controls.Add(this.dt_tgl);
        this.pn_input.Controls.Add(this.lbl_tgl);
        this.pn_input.Controls.Add(this.tx_npwp);
        this.pn_input.Controls.Add(this.lbl_npwp);
        this.pn_input.Controls.Add(this.tx_telp1);
        this.pn_input.Controls.Add(this.lbl_telp1);
        this.pn_input.Controls.Add(this.tx_fax);
        this.pn_input.Controls.Add(this.lbl_fax);
        this.pn_input.Controls.Add(this.tx_address);
        this.pn_input.Controls.Add(this.lbl_address);
        this.pn_input.Controls.Add(this.tx_kota);
        this.pn_input.Controls.Add(this.lbl_kota);
        this.pn_input.Controls.Add(this.tx_alamat);
        this.pn_input.Controls.Add(this.lbl_nama);
        this.pn_input.Controls.Add(this.tx_normentosan);
        this.pn_input.Controls.Add(this.lbl_normentosan);
        this.pn_input.Location = new System.Drawing.Point(4, 3);
        this.pn_input.Name = ResourceStrings.Lookup(507007047);
        this.pn_input.Size = new System.Drawing.Size(634, 238);
        this.pn_input.TabIndex = 1;
        this.pn_input.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_data_Paint);
        // 
        // pnl_tipharga
        // 
        this.pnl_tipharga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnl_tipharga.Controls.Add(this.lbl_suppliertipharga);
        this.pnl_tipharga.Controls.Add(this.cb_cmb_suppliertipharga);
        this.pnl_tipharga.Controls.Add(this.cb_suppliertipharga);
        this.pnl_tipharga.Controls.Add(this.lbl_tipharga);
        this.pnl_tipharga.Controls.Add(this.cb_kodetipharga);
        this.pnl_tipharga.Controls.Add(this.cb_cmb_kodetipharga);
        this.pnl_tipharga.Controls.Add(this.cb_pkp);
        this.pnl_tipharga.Location = new System.Drawing.Point(9, 194);
        this.pnl_tipharga.Name = ResourceStrings.Lookup(507051624);
        this.pnl_tipharga.Size = new System.Drawing.Size(607, 32);
        this.pnl_tipharga.TabIndex = 39;
        // 
        // lbl_suppliertipharga
        // 
        this.lbl_suppliertipharga.AutoSize = true;
        this.lbl_suppliertipharga.Location = new System.Drawing.Point(314, 8);
        this.lbl_suppliertipharga.Name = ResourceStrings.Lookup(507007794);
        this.lbl_suppliertipharga.Size = new System.Drawing.Size(40, 13);
        this.lbl_suppliertipharga.TabIndex = 38;
        this.lbl_suppliertipharga.Text = ResourceStrings.Lookup(507259495);
        // 
        // cb_cmb_suppliertipharga
        // 
        this.cb_cmb_suppliertipharga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
        this.cb_cmb_suppliertipharga.FormattingEnabled = true;
        this.cb_cmb_suppliertipharga.Location = new System.Drawing.Point(185, 5);
        this.cb_cmb_suppliertipharga.Name = ResourceStrings.Lookup(507007774);
        this.cb_cmb_suppliertipharga.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_cmb_suppliertipharga.Size = new System.Drawing.Size(10, 21);
        this.cb_cmb_suppliertipharga.TabIndex = 37;
        this.cb_cmb_suppliertipharga.Visible = false;
        this.cb_cmb_suppliertipharga.SelectedIndexChanged += new System.EventHandler(this.cb_cmb_suppliertipharga_SelectedIndexChanged);
        // 
        // cb_suppliertipharga
        // 
        this.cb_suppliertipharga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_suppliertipharga.FormattingEnabled = true;
        this.cb_suppliertipharga.Location = new System.Drawing.Point(185, 5);
        this.cb_suppliertipharga.Name = ResourceStrings.Lookup(507007814);
        this.cb_suppliertipharga.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_suppliertipharga.Size = new System.Drawing.Size(116, 21);
        this.cb_suppliertipharga.TabIndex = 36;
        this.cb_suppliertipharga.SelectedIndexChanged += new System.EventHandler(this.cb_suppliertipharga_SelectedIndexChanged);
        // 
        // lbl_tipharga
        // 
        this.lbl_tipharga.AutoSize = true;
        this.lbl_tipharga.Location = new System.Drawing.Point(531, 9);
        this.lbl_tipharga.Name = ResourceStrings.Lookup(507005026);
        this.lbl_tipharga.Size = new System.Drawing.Size(59, 13);
        this.lbl_tipharga.TabIndex = 35;
        this.lbl_tipharga.Text = ResourceStrings.Lookup(507358047);
        // 
        // cb_kodetipharga
        // 
        this.cb_kodetipharga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
        this.cb_kodetipharga.FormattingEnabled = true;
        this.cb_kodetipharga.Location = new System.Drawing.Point(412, 5);
        this.cb_kodetipharga.Name = ResourceStrings.Lookup(507361690);
        this.cb_kodetipharga.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_kodetipharga.Size = new System.Drawing.Size(10, 21);
        this.cb_kodetipharga.TabIndex = 34;
        this.cb_kodetipharga.Visible = false;
        this.cb_kodetipharga.SelectedIndexChanged += new System.EventHandler(this.cb_kodetipharga_SelectedIndexChanged);
        // 
        // cb_cmb_kodetipharga
        // 
        this.cb_cmb_kodetipharga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_cmb_kodetipharga.FormattingEnabled = true;
        this.cb_cmb_kodetipharga.Location = new System.Drawing.Point(412, 5);
        this.cb_cmb_kodetipharga.Name = ResourceStrings.Lookup(507358064);
        this.cb_cmb_kodetipharga.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_cmb_kodetipharga.Size = new System.Drawing.Size(116, 21);
        this.cb_cmb_kodetipharga.TabIndex = 33;
        this.cb_cmb_kodetipharga.SelectedIndexChanged += new System.EventHandler(this.cb_cmb_kodetipharga_SelectedIndexChanged);
        // 
        // cb_pkp
        // 
        this.cb_pkp.AutoSize = true;
        this.cb_pkp.Location = new System.Drawing.Point(38, 8);
        this.cb_pkp.Name = ResourceStrings.Lookup(507361640);
        this.cb_pkp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_pkp.Size = new System.Drawing.Size(68, 17);
        this.cb_pkp.TabIndex = 32;
        this.cb_pkp.Text = ResourceStrings.Lookup(507358050);
        this.cb_pkp.UseVisualStyleBackColor = true;
        // 
        // tx_telp2
        // 
        this.tx_telp2.Location = new System.Drawing.Point(316, 133);
        this.tx_telp2.Name = ResourceStrings.Lookup(507361726);
        this.tx_telp2.Size = new System.Drawing.Size(221, 20);
        this.tx_telp2.TabIndex = 12;
        this.tx_telp2.Text = ResourceStrings.Lookup(507358097);
        this.tx_telp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_telp2
        // 
        this.lbl_telp2.AutoSize = true;
        this.lbl_telp2.Location = new System.Drawing.Point(543, 135);
        this.lbl_telp2.Name = ResourceStrings.Lookup(507005370);
        this.lbl_telp2.Size = new System.Drawing.Size(87, 13);
        this.lbl_telp2.TabIndex = 31;
        this.lbl_telp2.Text = ResourceStrings.Lookup(507358080);
        // 
        // tx_rate
        // 
        this.tx_rate.Location = new System.Drawing.Point(9, 133);
        this.tx_rate.Name = ResourceStrings.Lookup(507361654);
        this.tx_rate.Size = new System.Drawing.Size(200, 20);
        this.tx_rate.TabIndex = 13;
        this.tx_rate.Text = ResourceStrings.Lookup(507010920);
        this.tx_rate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tx_rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.isKeyNumeric);
        // 
        // lbl_rate
        // 
        this.lbl_rate.AutoSize = true;
        this.lbl_rate.Location = new System.Drawing.Point(232, 140);
        this.lbl_rate.Name = ResourceStrings.Lookup(507007871);
        this.lbl_rate.Size = new System.Drawing.Size(34, 13);
        this.lbl_rate.TabIndex = 26;
        this.lbl_rate.Text = ResourceStrings.Lookup(507358125);
        // 
        // lbl_notes
        // 
        this.lbl_notes.AutoSize = true;
        this.lbl_notes.Location = new System.Drawing.Point(550, 161);
        this.lbl_notes.Name = ResourceStrings.Lookup(507003240);
        this.lbl_notes.Size = new System.Drawing.Size(48, 13);
        this.lbl_notes.TabIndex = 25;
        this.lbl_notes.Text = ResourceStrings.Lookup(507007908);
        // 
        // dt_requestdate
        // 
        this.dt_requestdate.Location = new System.Drawing.Point(9, 107);
        this.dt_requestdate.Name = ResourceStrings.Lookup(507361627);
        this.dt_requestdate.Size = new System.Drawing.Size(200, 20);
        this.dt_requestdate.TabIndex = 8;
        // 
        // lbl_requestdate
        // 
        this.lbl_requestdate.AutoSize = true;
        this.lbl_requestdate.Location = new System.Drawing.Point(224, 114);
        this.lbl_requestdate.Name = ResourceStrings.Lookup(507003249);
        this.lbl_requestdate.Size = new System.Drawing.Size(63, 13);
        this.lbl_requestdate.TabIndex = 23;
        this.lbl_requestdate.Text = ResourceStrings.Lookup(507358168);
        // 
        // cb_kota
        // 
        this.cb_kota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_kota.FormattingEnabled = true;
        this.cb_kota.Items.AddRange(new object[] {
        ResourceStrings.Lookup(507358201),
        ResourceStrings.Lookup(507358184),
        ResourceStrings.Lookup(507357721),
        ResourceStrings.Lookup(507357704)});
        this.cb_kota.Location = new System.Drawing.Point(9, 80);
        this.cb_kota.Name = ResourceStrings.Lookup(507361548);
        this.cb_kota.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_kota.Size = new System.Drawing.Size(198, 21);
        this.cb_kota.TabIndex = 6;
        // 
        // tx_notes
        // 
        this.tx_notes.Location = new System.Drawing.Point(9, 159);
        this.tx_notes.Name = ResourceStrings.Lookup(507007886);
        this.tx_notes.Size = new System.Drawing.Size(529, 20);
        this.tx_notes.TabIndex = 14;
        this.tx_notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_wilayah
        // 
        this.lbl_wilayah.AutoSize = true;
        this.lbl_wilayah.Location = new System.Drawing.Point(224, 86);
        this.lbl_wilayah.Name = ResourceStrings.Lookup(507003195);
        this.lbl_wilayah.Size = new System.Drawing.Size(83, 13);
        this.lbl_wilayah.TabIndex = 20;
        this.lbl_wilayah.Text = ResourceStrings.Lookup(507357755);
        // 
        // dt_tgl
        // 
        this.dt_tgl.Location = new System.Drawing.Point(316, 106);
        this.dt_tgl.Name = ResourceStrings.Lookup(507361585);
        this.dt_tgl.Size = new System.Drawing.Size(222, 20);
        this.dt_tgl.TabIndex = 7;
        // 
        // lbl_tgl
        // 
        this.lbl_tgl.AutoSize = true;
        this.lbl_tgl.Location = new System.Drawing.Point(550, 107);
        this.lbl_tgl.Name = ResourceStrings.Lookup(507003645);
        this.lbl_tgl.Size = new System.Drawing.Size(61, 13);
        this.lbl_tgl.TabIndex = 18;
        this.lbl_tgl.Text = ResourceStrings.Lookup(507357760);
        // 
        // tx_npwp
        // 
        this.tx_npwp.Location = new System.Drawing.Point(316, 83);
        this.tx_npwp.Name = ResourceStrings.Lookup(507357793);
        this.tx_npwp.Size = new System.Drawing.Size(222, 20);
        this.tx_npwp.TabIndex = 5;
        this.tx_npwp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tx_npwp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.isKeyNumeric);
        // 
        // lbl_npwp
        // 
        this.lbl_npwp.AutoSize = true;
        this.lbl_npwp.Location = new System.Drawing.Point(544, 86);
        this.lbl_npwp.Name = ResourceStrings.Lookup(507010528);
        this.lbl_npwp.Size = new System.Drawing.Size(68, 13);
        this.lbl_npwp.TabIndex = 16;
        this.lbl_npwp.Text = ResourceStrings.Lookup(507357854);
        // 
        // tx_telp1
        // 
        this.tx_telp1.Location = new System.Drawing.Point(9, 54);
        this.tx_telp1.Name = ResourceStrings.Lookup(507003013);
        this.tx_telp1.Size = new System.Drawing.Size(257, 20);
        this.tx_telp1.TabIndex = 4;
        this.tx_telp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_telp1
        // 
        this.lbl_telp1.AutoSize = true;
        this.lbl_telp1.Location = new System.Drawing.Point(272, 57);
        this.lbl_telp1.Name = ResourceStrings.Lookup(507005180);
        this.lbl_telp1.Size = new System.Drawing.Size(38, 13);
        this.lbl_telp1.TabIndex = 14;
        this.lbl_telp1.Text = ResourceStrings.Lookup(507018832);
        // 
        // tx_fax
        // 
        this.tx_fax.Location = new System.Drawing.Point(316, 57);
        this.tx_fax.Name = ResourceStrings.Lookup(507361583);
        this.tx_fax.Size = new System.Drawing.Size(222, 20);
        this.tx_fax.TabIndex = 3;
        this.tx_fax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_fax
        // 
        this.lbl_fax.AutoSize = true;
        this.lbl_fax.Location = new System.Drawing.Point(559, 60);
        this.lbl_fax.Name = ResourceStrings.Lookup(507005021);
        this.lbl_fax.Size = new System.Drawing.Size(41, 13);
        this.lbl_fax.TabIndex = 12;
        this.lbl_fax.Text = ResourceStrings.Lookup(507357873);
        // 
        // tx_address
        // 
        this.tx_address.Location = new System.Drawing.Point(166, 25);
        this.tx_address.Name = ResourceStrings.Lookup(507139794);
        this.tx_address.Size = new System.Drawing.Size(100, 20);
        this.tx_address.TabIndex = 1;
        this.tx_address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tx_address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.isKeyNumeric);
        // 
        // lbl_address
        // 
        this.lbl_address.AutoSize = true;
        this.lbl_address.Location = new System.Drawing.Point(272, 28);
        this.lbl_address.Name = ResourceStrings.Lookup(507010761);
        this.lbl_address.Size = new System.Drawing.Size(35, 13);
        this.lbl_address.TabIndex = 10;
        this.lbl_address.Text = ResourceStrings.Lookup(507139783);
        // 
        // tx_kota
        // 
        this.tx_kota.Location = new System.Drawing.Point(9, 25);
        this.tx_kota.Name = ResourceStrings.Lookup(507080886);
        this.tx_kota.Size = new System.Drawing.Size(109, 20);
        this.tx_kota.TabIndex = 2;
        this.tx_kota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tx_kota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.isKeyNumeric);
        // 
        // lbl_kota
        // 
        this.lbl_kota.AutoSize = true;
        this.lbl_kota.Location = new System.Drawing.Point(124, 28);
        this.lbl_kota.Name = ResourceStrings.Lookup(507010775);
        this.lbl_kota.Size = new System.Drawing.Size(36, 13);
        this.lbl_kota.TabIndex = 8;
        this.lbl_kota.Text = ResourceStrings.Lookup(507139826);
        // 
        // tx_alamat
        // 
        this.tx_alamat.Location = new System.Drawing.Point(316, 31);
        this.tx_alamat.Name = ResourceStrings.Lookup(506992652);
        this.tx_alamat.Size = new System.Drawing.Size(222, 20);
        this.tx_alamat.TabIndex = 0;
        this.tx_alamat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_nama
        // 
        this.lbl_nama.AutoSize = true;
        this.lbl_nama.Location = new System.Drawing.Point(544, 34);
        this.lbl_nama.Name = ResourceStrings.Lookup(507007096);
        this.lbl_nama.Size = new System.Drawing.Size(67, 13);
        this.lbl_nama.TabIndex = 6;
        this.lbl_nama.Text = ResourceStrings.Lookup(507357967);
        // 
        // tx_normentosan
        // 
        this.tx_normentosan.Location = new System.Drawing.Point(316, 5);
        this.tx_normentosan.Name = ResourceStrings.Lookup(506992665);
        this.tx_normentosan.ReadOnly = true;
        this.tx_normentosan.Size = new System.Drawing.Size(222, 20);
        this.tx_normentosan.TabIndex = 5;
        this.tx_normentosan.TabStop = false;
        this.tx_normentosan.Text = ResourceStrings.Lookup(507017431);
        this.tx_normentosan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_normentosan
        // 
        this.lbl_normentosan.AutoSize = true;
        this.lbl_normentosan.Location = new System.Drawing.Point(543, 8);
        this.lbl_normentosan.Name = ResourceStrings.Lookup(507007306);
        this.lbl_normentosan.Size = new System.Drawing.Size(60, 13);
        this.lbl_normentosan.TabIndex = 4;
        this.lbl_normentosan.Text = ResourceStrings.Lookup(507357868);
        // 
        // pnl_main
        // 
        this.pnl_main.BackColor = System.Drawing.Color.Transparent;
        this.pnl_main.Controls.Add(this.bt_save);
        this.pnl_main.Controls.Add(this.bt_cancel);
        this.pnl_main.Controls.Add(this.pn_input);
        this.pnl_main.Controls.Add(this.bt_new);
        this.pnl_main.Location = new System.Drawing.Point(39, 91);
        this.pnl_main.Name = ResourceStrings.Lookup(507007390);
        this.pnl_main.Size = new System.Drawing.Size(641, 373);
        this.pnl_main.TabIndex = 5;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(416, 16);
        this.label1.Name = ResourceStrings.Lookup(507008219);
        this.label1.Size = new System.Drawing.Size(282, 43);
        this.label1.TabIndex = 43;
        this.label1.Text = ResourceStrings.Lookup(507357891);
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tx_cari
        // 
        this.tx_cari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tx_cari.Location = new System.Drawing.Point(731, 444);
        this.tx_cari.Name = ResourceStrings.Lookup(507357446);
        this.tx_cari.Size = new System.Drawing.Size(266, 20);
        this.tx_cari.TabIndex = 44;
        this.tx_cari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tx_cari.TextChanged += new System.EventHandler(this.tx_cari_TextChanged);
        // 
        // lbl_kodesuppliertipharga
        // 
        this.lbl_kodesuppliertipharga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_kodesuppliertipharga.AutoSize = true;
        this.lbl_kodesuppliertipharga.BackColor = System.Drawing.Color.Transparent;
        this.lbl_kodesuppliertipharga.Location = new System.Drawing.Point(957, 74);
        this.lbl_kodesuppliertipharga.Name = ResourceStrings.Lookup(507357492);
        this.lbl_kodesuppliertipharga.Size = new System.Drawing.Size(40, 13);
        this.lbl_kodesuppliertipharga.TabIndex = 47;
        this.lbl_kodesuppliertipharga.Text = ResourceStrings.Lookup(507259495);
        // 
        // cb_cmb_rad
        // 
        this.cb_cmb_rad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
        this.cb_cmb_rad.FormattingEnabled = true;
        this.cb_cmb_rad.Location = new System.Drawing.Point(839, 71);
        this.cb_cmb_rad.Name = ResourceStrings.Lookup(507003503);
        this.cb_cmb_rad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_cmb_rad.Size = new System.Drawing.Size(10, 21);
        this.cb_cmb_rad.TabIndex = 46;
        this.cb_cmb_rad.Visible = false;
        this.cb_cmb_rad.SelectedIndexChanged += new System.EventHandler(this.cb_cmb_rad_SelectedIndexChanged);
        // 
        // cb_rad
        // 
        this.cb_rad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cb_rad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_rad.FormattingEnabled = true;
        this.cb_rad.Location = new System.Drawing.Point(776, 71);
        this.cb_rad.Name = ResourceStrings.Lookup(507014937);
        this.cb_rad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_rad.Size = new System.Drawing.Size(179, 21);
        this.cb_rad.TabIndex = 45;
        this.cb_rad.SelectedIndexChanged += new System.EventHandler(this.cb_rad_SelectedIndexChanged);
        // 
        // bt_show
        // 
        this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.bt_show.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.bt_show.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.bt_show.Location = new System.Drawing.Point(717, 71);
        this.bt_show.Name = ResourceStrings.Lookup(507357476);
        this.bt_show.Size = new System.Drawing.Size(53, 25);
        this.bt_show.TabIndex = 122;
        this.bt_show.Text = ResourceStrings.Lookup(507007057);
        this.bt_show.UseVisualStyleBackColor = true;
        this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
        // 
        // RecordManagerForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1028, 487);
        this.Controls.Add(this.lbl_kodesuppliertipharga);
        this.Controls.Add(this.cb_cmb_rad);
        this.Controls.Add(this.cb_rad);
        this.Controls.Add(this.tx_cari);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.pnl_main);
        this.Controls.Add(this.dgv_ped);
        this.Controls.Add(this.bt_show);
        this.Name = ResourceStrings.Lookup(507357481);
        this.Text = ResourceStrings.Lookup(507357509);
        this.Load += new System.EventHandler(this.RecordManagerForm2_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecordManagerForm2_Paint);
        this.Resize += new System.EventHandler(this.RecordManagerForm2_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dgv_ped)).EndInit();
        this.pn_input.ResumeLayout(false);
        this.pn_input.PerformLayout();
        this.pnl_tipharga.ResumeLayout(false);
        this.pnl_tipharga.PerformLayout();
        this.pnl_main.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.DataGridView dgv_ped;
    private System.Windows.Forms.Button bt_save;
    private System.Windows.Forms.Button bt_cancel;
    private System.Windows.Forms.Button bt_new;
    private System.Windows.Forms.Panel pn_input;
    private System.Windows.Forms.TextBox tx_npwp;
    private System.Windows.Forms.Label lbl_npwp;
    private System.Windows.Forms.TextBox tx_telp1;
    private System.Windows.Forms.Label lbl_telp1;
    private System.Windows.Forms.TextBox tx_fax;
    private System.Windows.Forms.Label lbl_fax;
    private System.Windows.Forms.TextBox tx_address;
    private System.Windows.Forms.Label lbl_address;
    private System.Windows.Forms.TextBox tx_kota;
    private System.Windows.Forms.Label lbl_kota;
    private System.Windows.Forms.TextBox tx_alamat;
    private System.Windows.Forms.Label lbl_nama;
    private System.Windows.Forms.TextBox tx_normentosan;
    private System.Windows.Forms.Label lbl_normentosan;
    private System.Windows.Forms.Label lbl_tgl;
    private System.Windows.Forms.ComboBox cb_kota;
    private System.Windows.Forms.TextBox tx_notes;
    private System.Windows.Forms.Label lbl_wilayah;
    private System.Windows.Forms.DateTimePicker dt_tgl;
    private System.Windows.Forms.DateTimePicker dt_requestdate;
    private System.Windows.Forms.Label lbl_requestdate;
    private System.Windows.Forms.Label lbl_notes;
    private System.Windows.Forms.TextBox tx_rate;
    private System.Windows.Forms.Label lbl_rate;
    private System.Windows.Forms.TextBox tx_telp2;
    private System.Windows.Forms.Label lbl_telp2;
    private System.Windows.Forms.Panel pnl_main;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cb_kodetipharga;
    private System.Windows.Forms.ComboBox cb_cmb_kodetipharga;
    private System.Windows.Forms.CheckBox cb_pkp;
    private System.Windows.Forms.Label lbl_tipharga;
    private System.Windows.Forms.DataGridViewTextBoxColumn p_cod;
    private System.Windows.Forms.DataGridViewTextBoxColumn p_nama;
    private System.Windows.Forms.DataGridViewTextBoxColumn p_telp1;
    private System.Windows.Forms.DataGridViewTextBoxColumn p_tipharga;
    private System.Windows.Forms.DataGridViewButtonColumn edit;
    private System.Windows.Forms.DataGridViewButtonColumn delete;
    private System.Windows.Forms.TextBox tx_cari;
    private System.Windows.Forms.Label lbl_suppliertipharga;
    private System.Windows.Forms.ComboBox cb_cmb_suppliertipharga;
    private System.Windows.Forms.ComboBox cb_suppliertipharga;
    private System.Windows.Forms.Panel pnl_tipharga;
    private System.Windows.Forms.Label lbl_kodesuppliertipharga;
    private System.Windows.Forms.ComboBox cb_cmb_rad;
    private System.Windows.Forms.ComboBox cb_rad;
    private System.Windows.Forms.Button bt_show;
}
