namespace Sales_Stocks
{
    partial class CashierPaymentFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashierPaymentFrm));
            this.button1 = new System.Windows.Forms.Button();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.subu = new System.Windows.Forms.TextBox();
            this.tosub = new System.Windows.Forms.CheckBox();
            this.ChangeTxt = new System.Windows.Forms.TextBox();
            this.add_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Bank1Paid = new System.Windows.Forms.TextBox();
            this.finalcost = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.addep = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subep = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.total = new System.Windows.Forms.TextBox();
            this.bank2id = new System.Windows.Forms.ComboBox();
            this.bank2name = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Bank2Paid = new System.Windows.Forms.TextBox();
            this.totalPaid = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.bank2 = new System.Windows.Forms.CheckBox();
            this.Save = new System.Windows.Forms.Button();
            this.addu = new System.Windows.Forms.TextBox();
            this.card_no_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Points_Label = new System.Windows.Forms.Label();
            this.usePoints = new System.Windows.Forms.Button();
            this.usedPoints_Label = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.discount_amount_label = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cardid_Label = new System.Windows.Forms.Label();
            this.points_panel = new System.Windows.Forms.Panel();
            this.card_panel = new System.Windows.Forms.Panel();
            this.passKart = new System.Windows.Forms.Button();
            this.Cancel_Kart = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.accounts_panel = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Total_VAT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Requested = new System.Windows.Forms.TextBox();
            this.points_discount = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.paying_panel = new System.Windows.Forms.Panel();
            this.change_note = new System.Windows.Forms.Label();
            this.points_panel.SuspendLayout();
            this.card_panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.accounts_panel.SuspendLayout();
            this.paying_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bankid
            // 
            resources.ApplyResources(this.bankid, "bankid");
            this.bankid.FormattingEnabled = true;
            this.bankid.Name = "bankid";
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // bankname
            // 
            resources.ApplyResources(this.bankname, "bankname");
            this.bankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Name = "bankname";
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // subu
            // 
            resources.ApplyResources(this.subu, "subu");
            this.subu.Name = "subu";
            this.subu.TextChanged += new System.EventHandler(this.subu_TextChanged);
            this.subu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            this.subu.Leave += new System.EventHandler(this.subu_Leave);
            // 
            // tosub
            // 
            resources.ApplyResources(this.tosub, "tosub");
            this.tosub.Name = "tosub";
            this.tosub.UseVisualStyleBackColor = true;
            // 
            // ChangeTxt
            // 
            resources.ApplyResources(this.ChangeTxt, "ChangeTxt");
            this.ChangeTxt.Name = "ChangeTxt";
            this.ChangeTxt.ReadOnly = true;
            this.ChangeTxt.TabStop = false;
            // 
            // add_label
            // 
            resources.ApplyResources(this.add_label, "add_label");
            this.add_label.Name = "add_label";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Name = "label8";
            // 
            // Bank1Paid
            // 
            resources.ApplyResources(this.Bank1Paid, "Bank1Paid");
            this.Bank1Paid.Name = "Bank1Paid";
            this.Bank1Paid.TextChanged += new System.EventHandler(this.Bank1Paid_TextChanged);
            this.Bank1Paid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // finalcost
            // 
            resources.ApplyResources(this.finalcost, "finalcost");
            this.finalcost.Name = "finalcost";
            this.finalcost.ReadOnly = true;
            this.finalcost.TextChanged += new System.EventHandler(this.finalcost_TextChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // addep
            // 
            resources.ApplyResources(this.addep, "addep");
            this.addep.Name = "addep";
            this.addep.TextChanged += new System.EventHandler(this.addep_TextChanged);
            this.addep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            this.addep.Leave += new System.EventHandler(this.addep_Leave);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subep
            // 
            resources.ApplyResources(this.subep, "subep");
            this.subep.Name = "subep";
            this.subep.TextChanged += new System.EventHandler(this.subep_TextChanged);
            this.subep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            this.subep.Leave += new System.EventHandler(this.subep_Leave);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // total
            // 
            resources.ApplyResources(this.total, "total");
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.TextChanged += new System.EventHandler(this.total_TextChanged_1);
            // 
            // bank2id
            // 
            resources.ApplyResources(this.bank2id, "bank2id");
            this.bank2id.FormattingEnabled = true;
            this.bank2id.Name = "bank2id";
            this.bank2id.SelectedIndexChanged += new System.EventHandler(this.bank2id_SelectedIndexChanged);
            // 
            // bank2name
            // 
            resources.ApplyResources(this.bank2name, "bank2name");
            this.bank2name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bank2name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bank2name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bank2name.FormattingEnabled = true;
            this.bank2name.Name = "bank2name";
            this.bank2name.SelectedIndexChanged += new System.EventHandler(this.bank2name_SelectedIndexChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // Bank2Paid
            // 
            resources.ApplyResources(this.Bank2Paid, "Bank2Paid");
            this.Bank2Paid.Name = "Bank2Paid";
            this.Bank2Paid.TextChanged += new System.EventHandler(this.Bank2Paid_TextChanged);
            this.Bank2Paid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // totalPaid
            // 
            resources.ApplyResources(this.totalPaid, "totalPaid");
            this.totalPaid.Name = "totalPaid";
            this.totalPaid.ReadOnly = true;
            this.totalPaid.TabStop = false;
            this.totalPaid.TextChanged += new System.EventHandler(this.totalPaid_TextChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // bank2
            // 
            resources.ApplyResources(this.bank2, "bank2");
            this.bank2.Name = "bank2";
            this.bank2.UseVisualStyleBackColor = true;
            this.bank2.CheckedChanged += new System.EventHandler(this.bank2_CheckedChanged);
            // 
            // Save
            // 
            resources.ApplyResources(this.Save, "Save");
            this.Save.Name = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // addu
            // 
            resources.ApplyResources(this.addu, "addu");
            this.addu.Name = "addu";
            this.addu.TextChanged += new System.EventHandler(this.addu_TextChanged);
            this.addu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            this.addu.Leave += new System.EventHandler(this.addu_Leave);
            // 
            // card_no_txt
            // 
            resources.ApplyResources(this.card_no_txt, "card_no_txt");
            this.card_no_txt.Name = "card_no_txt";
            this.card_no_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.card_no_txt_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Points_Label
            // 
            resources.ApplyResources(this.Points_Label, "Points_Label");
            this.Points_Label.ForeColor = System.Drawing.Color.Black;
            this.Points_Label.Name = "Points_Label";
            // 
            // usePoints
            // 
            resources.ApplyResources(this.usePoints, "usePoints");
            this.usePoints.Name = "usePoints";
            this.usePoints.UseVisualStyleBackColor = true;
            this.usePoints.Click += new System.EventHandler(this.usePoints_Click);
            // 
            // usedPoints_Label
            // 
            resources.ApplyResources(this.usedPoints_Label, "usedPoints_Label");
            this.usedPoints_Label.ForeColor = System.Drawing.Color.Black;
            this.usedPoints_Label.Name = "usedPoints_Label";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // discount_amount_label
            // 
            resources.ApplyResources(this.discount_amount_label, "discount_amount_label");
            this.discount_amount_label.ForeColor = System.Drawing.Color.Black;
            this.discount_amount_label.Name = "discount_amount_label";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // cardid_Label
            // 
            resources.ApplyResources(this.cardid_Label, "cardid_Label");
            this.cardid_Label.Name = "cardid_Label";
            // 
            // points_panel
            // 
            resources.ApplyResources(this.points_panel, "points_panel");
            this.points_panel.Controls.Add(this.cardid_Label);
            this.points_panel.Controls.Add(this.label4);
            this.points_panel.Controls.Add(this.discount_amount_label);
            this.points_panel.Controls.Add(this.label2);
            this.points_panel.Controls.Add(this.Points_Label);
            this.points_panel.Controls.Add(this.label14);
            this.points_panel.Controls.Add(this.usedPoints_Label);
            this.points_panel.Controls.Add(this.label5);
            this.points_panel.Controls.Add(this.usePoints);
            this.points_panel.Name = "points_panel";
            this.points_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.points_panel_Paint);
            // 
            // card_panel
            // 
            resources.ApplyResources(this.card_panel, "card_panel");
            this.card_panel.Controls.Add(this.label1);
            this.card_panel.Controls.Add(this.card_no_txt);
            this.card_panel.Name = "card_panel";
            // 
            // passKart
            // 
            resources.ApplyResources(this.passKart, "passKart");
            this.passKart.Name = "passKart";
            this.passKart.UseVisualStyleBackColor = true;
            this.passKart.Click += new System.EventHandler(this.passKart_Click);
            // 
            // Cancel_Kart
            // 
            resources.ApplyResources(this.Cancel_Kart, "Cancel_Kart");
            this.Cancel_Kart.Name = "Cancel_Kart";
            this.Cancel_Kart.UseVisualStyleBackColor = true;
            this.Cancel_Kart.Click += new System.EventHandler(this.Cancel_Kart_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.Cancel_Kart);
            this.groupBox1.Controls.Add(this.passKart);
            this.groupBox1.Controls.Add(this.card_panel);
            this.groupBox1.Controls.Add(this.points_panel);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // accounts_panel
            // 
            resources.ApplyResources(this.accounts_panel, "accounts_panel");
            this.accounts_panel.Controls.Add(this.label6);
            this.accounts_panel.Controls.Add(this.Total_VAT);
            this.accounts_panel.Controls.Add(this.label3);
            this.accounts_panel.Controls.Add(this.label20);
            this.accounts_panel.Controls.Add(this.label19);
            this.accounts_panel.Controls.Add(this.Requested);
            this.accounts_panel.Controls.Add(this.points_discount);
            this.accounts_panel.Controls.Add(this.label17);
            this.accounts_panel.Controls.Add(this.paying_panel);
            this.accounts_panel.Controls.Add(this.Save);
            this.accounts_panel.Controls.Add(this.label12);
            this.accounts_panel.Controls.Add(this.total);
            this.accounts_panel.Controls.Add(this.subu);
            this.accounts_panel.Controls.Add(this.addu);
            this.accounts_panel.Controls.Add(this.tosub);
            this.accounts_panel.Controls.Add(this.add_label);
            this.accounts_panel.Controls.Add(this.finalcost);
            this.accounts_panel.Controls.Add(this.addep);
            this.accounts_panel.Controls.Add(this.label10);
            this.accounts_panel.Controls.Add(this.subep);
            this.accounts_panel.Controls.Add(this.label11);
            this.accounts_panel.Controls.Add(this.button1);
            this.accounts_panel.Name = "accounts_panel";
            this.accounts_panel.TabStop = false;
            this.accounts_panel.Enter += new System.EventHandler(this.accounts_panel_Enter);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // Total_VAT
            // 
            resources.ApplyResources(this.Total_VAT, "Total_VAT");
            this.Total_VAT.Name = "Total_VAT";
            this.Total_VAT.ReadOnly = true;
            this.Total_VAT.TextChanged += new System.EventHandler(this.Total_VAT_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // Requested
            // 
            resources.ApplyResources(this.Requested, "Requested");
            this.Requested.Name = "Requested";
            this.Requested.ReadOnly = true;
            this.Requested.TextChanged += new System.EventHandler(this.Requested_TextChanged);
            // 
            // points_discount
            // 
            resources.ApplyResources(this.points_discount, "points_discount");
            this.points_discount.Name = "points_discount";
            this.points_discount.ReadOnly = true;
            this.points_discount.TextChanged += new System.EventHandler(this.points_discount_TextChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // paying_panel
            // 
            resources.ApplyResources(this.paying_panel, "paying_panel");
            this.paying_panel.Controls.Add(this.Bank2Paid);
            this.paying_panel.Controls.Add(this.change_note);
            this.paying_panel.Controls.Add(this.bank2);
            this.paying_panel.Controls.Add(this.totalPaid);
            this.paying_panel.Controls.Add(this.label15);
            this.paying_panel.Controls.Add(this.bank2id);
            this.paying_panel.Controls.Add(this.bank2name);
            this.paying_panel.Controls.Add(this.label13);
            this.paying_panel.Controls.Add(this.bankid);
            this.paying_panel.Controls.Add(this.bankname);
            this.paying_panel.Controls.Add(this.ChangeTxt);
            this.paying_panel.Controls.Add(this.label7);
            this.paying_panel.Controls.Add(this.label8);
            this.paying_panel.Controls.Add(this.Bank1Paid);
            this.paying_panel.Controls.Add(this.label9);
            this.paying_panel.Name = "paying_panel";
            // 
            // change_note
            // 
            resources.ApplyResources(this.change_note, "change_note");
            this.change_note.ForeColor = System.Drawing.Color.Red;
            this.change_note.Name = "change_note";
            // 
            // CashierPaymentFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.accounts_panel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "CashierPaymentFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CashierPayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashierPaymentFrm_KeyDown);
            this.points_panel.ResumeLayout(false);
            this.points_panel.PerformLayout();
            this.card_panel.ResumeLayout(false);
            this.card_panel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.accounts_panel.ResumeLayout(false);
            this.accounts_panel.PerformLayout();
            this.paying_panel.ResumeLayout(false);
            this.paying_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox bankid;
        private System.Windows.Forms.ComboBox bankname;
        private System.Windows.Forms.TextBox subu;
        private System.Windows.Forms.CheckBox tosub;
        private System.Windows.Forms.TextBox ChangeTxt;
        private System.Windows.Forms.Label add_label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Bank1Paid;
        private System.Windows.Forms.TextBox finalcost;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox addep;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox subep;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox total;
        public static order PayingOrder;
        private System.Windows.Forms.ComboBox bank2id;
        private System.Windows.Forms.ComboBox bank2name;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Bank2Paid;
        private System.Windows.Forms.TextBox totalPaid;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox bank2;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.TextBox addu;
        private System.Windows.Forms.TextBox card_no_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Points_Label;
        private System.Windows.Forms.Button usePoints;
        private System.Windows.Forms.Label usedPoints_Label;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label discount_amount_label;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label cardid_Label;
        private System.Windows.Forms.Panel points_panel;
        private System.Windows.Forms.Panel card_panel;
        private System.Windows.Forms.Button passKart;
        private System.Windows.Forms.Button Cancel_Kart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox accounts_panel;
        private System.Windows.Forms.Panel paying_panel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox Requested;
        private System.Windows.Forms.TextBox points_discount;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label change_note;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Total_VAT;
        public static double paid_units = 0;
        private double required = 0;
        private double total_points = 0;
        private double maxDiscountPercent = 0;
    }
}
