using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class RecordEditorForm : System.Windows.Forms.Form
{
    private IContainer _container = null;
    protected override void Dispose(bool disposing)
    {
        if (disposing && (_container != null))
        {
            _container.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.panel_main = new System.Windows.Forms.Panel();
        this.panel_payment_method = new System.Windows.Forms.Panel();
        this.tar_no = new System.Windows.Forms.RadioButton();
        this.label_tax = new System.Windows.Forms.Label();
        this.tar_yes = new System.Windows.Forms.RadioButton();
        this.panel_no_type = new System.Windows.Forms.Panel();
        this.label_relationship = new System.Windows.Forms.Label();
        this.combo_to_rel = new System.Windows.Forms.ComboBox();
        this.combo_to_cust_type = new System.Windows.Forms.ComboBox();
        this.text_email = new System.Windows.Forms.TextBox();
        this.label_email = new System.Windows.Forms.Label();
        this.text_address1 = new System.Windows.Forms.TextBox();
        this.label_adress1 = new System.Windows.Forms.Label();
        this.text_address2 = new System.Windows.Forms.TextBox();
        this.label_adress2 = new System.Windows.Forms.Label();
        this.text_fax = new System.Windows.Forms.TextBox();
        this.label_fax = new System.Windows.Forms.Label();
        this.text_office = new System.Windows.Forms.TextBox();
        this.label_office = new System.Windows.Forms.Label();
        this.text_hp = new System.Windows.Forms.TextBox();
        this.label_hp = new System.Windows.Forms.Label();
        this.text_name = new System.Windows.Forms.TextBox();
        this.label_name = new System.Windows.Forms.Label();
        this.text_no = new System.Windows.Forms.TextBox();
        this.label_no = new System.Windows.Forms.Label();
        this.label_usermanage = new System.Windows.Forms.Label();
        this.button_cancel = new System.Windows.Forms.Button();
        this.button_ok = new System.Windows.Forms.Button();
        this.panel_main.SuspendLayout();
        this.panel_payment_method.SuspendLayout();
        this.panel_no_type.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel_main
        // 
        this.panel_main.BackColor = System.Drawing.Color.Transparent;
        this.panel_main.Controls.Add(this.panel_payment_method);
        this.panel_main.Controls.Add(this.panel_no_type);
        this.panel_main.Controls.Add(this.text_email);
        this.panel_main.Controls.Add(this.label_email);
        this.panel_main.Controls.Add(this.text_address1);
        this.panel_main.Controls.Add(this.label_adress1);
        this.panel_main.Controls.Add(this.text_address2);
        this.panel_main.Controls.Add(this.label_adress2);
        this.panel_main.Controls.Add(this.text_fax);
        this.panel_main.Controls.Add(this.label_fax);
        this.panel_main.Controls.Add(this.text_office);
        this.panel_main.Controls.Add(this.label_office);
        this.panel_main.Controls.Add(this.text_hp);
        this.panel_main.Controls.Add(this.label_hp);
        this.panel_main.Controls.Add(this.text_name);
        this.panel_main.Controls.Add(this.label_name);
        this.panel_main.Controls.Add(this.text_no);
        this.panel_main.Controls.Add(this.label_no);
        this.panel_main.Location = new System.Drawing.Point(23, 56);
        this.panel_main.Name = "panel_main";
        this.panel_main.Size = new System.Drawing.Size(315, 345);
        this.panel_main.TabIndex = 0;
        // 
        // panel_payment_method
        // 
        this.panel_payment_method.Controls.Add(this.tar_no);
        this.panel_payment_method.Controls.Add(this.label_tax);
        this.panel_payment_method.Controls.Add(this.tar_yes);
        this.panel_payment_method.Location = new System.Drawing.Point(19, 306);
        this.panel_payment_method.Name = "panel_payment_method";
        this.panel_payment_method.Size = new System.Drawing.Size(286, 29);
        this.panel_payment_method.TabIndex = 77;
        // 
        // tar_no
        // 
        this.tar_no.AutoSize = true;
        this.tar_no.Location = new System.Drawing.Point(120, 5);
        this.tar_no.Name = "tar_no";
        this.tar_no.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tar_no.Size = new System.Drawing.Size(60, 17);
        this.tar_no.TabIndex = 20;
        this.tar_no.Text = "zj³ý";
        this.tar_no.UseVisualStyleBackColor = true;
        // 
        // label_tax
        // 
        this.label_tax.AutoSize = true;
        this.label_tax.Location = new System.Drawing.Point(208, 9);
        this.label_tax.Name = "label_tax";
        this.label_tax.Size = new System.Drawing.Size(74, 13);
        this.label_tax.TabIndex = 76;
        this.label_tax.Text = "óèÉÚ ÈíúßÏ:";
        // 
        // tar_yes
        // 
        this.tar_yes.AutoSize = true;
        this.tar_yes.Checked = true;
        this.tar_yes.Location = new System.Drawing.Point(1, 5);
        this.tar_yes.Name = "tar_yes";
        this.tar_yes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tar_yes.Size = new System.Drawing.Size(102, 17);
        this.tar_yes.TabIndex = 21;
        this.tar_yes.TabStop = true;
        this.tar_yes.Text = "ÎÆÉÏÉ ÎÆÑÏÍ";
        this.tar_yes.UseVisualStyleBackColor = true;
        // 
        // panel_no_type
        // 
        this.panel_no_type.Controls.Add(this.label_relationship);
        this.panel_no_type.Controls.Add(this.combo_to_rel);
        this.panel_no_type.Controls.Add(this.combo_to_cust_type);
        this.panel_no_type.Location = new System.Drawing.Point(3, 263);
        this.panel_no_type.Name = "panel_no_type";
        this.panel_no_type.Size = new System.Drawing.Size(310, 32);
        this.panel_no_type.TabIndex = 75;
        // 
        // label_relationship
        // 
        this.label_relationship.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label_relationship.AutoSize = true;
        this.label_relationship.BackColor = System.Drawing.Color.Transparent;
        this.label_relationship.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label_relationship.Location = new System.Drawing.Point(257, 5);
        this.label_relationship.Name = "label_relationship";
        this.label_relationship.Size = new System.Drawing.Size(52, 13);
        this.label_relationship.TabIndex = 74;
        this.label_relationship.Text = "äæúáíÉ:";
        // 
        // combo_to_rel
        // 
        this.combo_to_rel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.combo_to_rel.FormattingEnabled = true;
        this.combo_to_rel.Location = new System.Drawing.Point(0, 2);
        this.combo_to_rel.Name = "combo_to_rel";
        this.combo_to_rel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.combo_to_rel.Size = new System.Drawing.Size(10, 21);
        this.combo_to_rel.TabIndex = 72;
        this.combo_to_rel.Visible = false;
        this.combo_to_rel.SelectedIndexChanged += new System.EventHandler(this.combo_to_rel_SelectedIndexChanged);
        // 
        // combo_to_cust_type
        // 
        this.combo_to_cust_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.combo_to_cust_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.combo_to_cust_type.FormattingEnabled = true;
        this.combo_to_cust_type.Location = new System.Drawing.Point(0, 3);
        this.combo_to_cust_type.Name = "combo_to_cust_type";
        this.combo_to_cust_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.combo_to_cust_type.Size = new System.Drawing.Size(257, 21);
        this.combo_to_cust_type.TabIndex = 73;
        this.combo_to_cust_type.SelectedIndexChanged += new System.EventHandler(this.combo_to_cust_type_SelectedIndexChanged);
        // 
        // text_email
        // 
        this.text_email.BackColor = System.Drawing.Color.White;
        this.text_email.Location = new System.Drawing.Point(4, 195);
        this.text_email.Multiline = true;
        this.text_email.Name = "text_email";
        this.text_email.Size = new System.Drawing.Size(258, 53);
        this.text_email.TabIndex = 6;
        this.text_email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_email
        // 
        this.label_email.AutoSize = true;
        this.label_email.Location = new System.Drawing.Point(262, 195);
        this.label_email.Name = "label_email";
        this.label_email.Size = new System.Drawing.Size(48, 13);
        this.label_email.TabIndex = 18;
        this.label_email.Text = "ãÄÇÄÊá:";
        // 
        // text_address1
        // 
        this.text_address1.BackColor = System.Drawing.Color.White;
        this.text_address1.Location = new System.Drawing.Point(4, 163);
        this.text_address1.Name = "text_address1";
        this.text_address1.Size = new System.Drawing.Size(257, 20);
        this.text_address1.TabIndex = 5;
        this.text_address1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_adress1
        // 
        this.label_adress1.AutoSize = true;
        this.label_adress1.Location = new System.Drawing.Point(267, 170);
        this.label_adress1.Name = "label_adress1";
        this.label_adress1.Size = new System.Drawing.Size(35, 13);
        this.label_adress1.TabIndex = 16;
        this.label_adress1.Text = "ÚäæÇä3";
        // 
        // text_address2
        // 
        this.text_address2.BackColor = System.Drawing.Color.White;
        this.text_address2.Location = new System.Drawing.Point(4, 136);
        this.text_address2.Name = "text_address2";
        this.text_address2.Size = new System.Drawing.Size(257, 20);
        this.text_address2.TabIndex = 4;
        this.text_address2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_adress2
        // 
        this.label_adress2.AutoSize = true;
        this.label_adress2.Location = new System.Drawing.Point(267, 139);
        this.label_adress2.Name = "label_adress2";
        this.label_adress2.Size = new System.Drawing.Size(38, 13);
        this.label_adress2.TabIndex = 14;
        this.label_adress2.Text = "ÚäæÇä2:";
        // 
        // text_fax
        // 
        this.text_fax.BackColor = System.Drawing.Color.White;
        this.text_fax.Location = new System.Drawing.Point(4, 107);
        this.text_fax.Name = "text_fax";
        this.text_fax.Size = new System.Drawing.Size(257, 20);
        this.text_fax.TabIndex = 3;
        this.text_fax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_fax
        // 
        this.label_fax.AutoSize = true;
        this.label_fax.Location = new System.Drawing.Point(267, 114);
        this.label_fax.Name = "label_fax";
        this.label_fax.Size = new System.Drawing.Size(34, 13);
        this.label_fax.TabIndex = 12;
        this.label_fax.Text = "ÝÇßÓ:";
        // 
        // text_office
        // 
        this.text_office.BackColor = System.Drawing.Color.White;
        this.text_office.Location = new System.Drawing.Point(4, 81);
        this.text_office.Name = "text_office";
        this.text_office.Size = new System.Drawing.Size(257, 20);
        this.text_office.TabIndex = 2;
        this.text_office.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_office
        // 
        this.label_office.AutoSize = true;
        this.label_office.Location = new System.Drawing.Point(269, 84);
        this.label_office.Name = "label_office";
        this.label_office.Size = new System.Drawing.Size(35, 13);
        this.label_office.TabIndex = 10;
        this.label_office.Text = "ãßÊÈ:";
        // 
        // text_hp
        // 
        this.text_hp.BackColor = System.Drawing.Color.White;
        this.text_hp.Location = new System.Drawing.Point(3, 54);
        this.text_hp.Name = "text_hp";
        this.text_hp.Size = new System.Drawing.Size(258, 20);
        this.text_hp.TabIndex = 1;
        this.text_hp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_hp
        // 
        this.label_hp.AutoSize = true;
        this.label_hp.Location = new System.Drawing.Point(269, 57);
        this.label_hp.Name = "label_hp";
        this.label_hp.Size = new System.Drawing.Size(36, 13);
        this.label_hp.TabIndex = 8;
        this.label_hp.Text = "ÌæÇá:";
        // 
        // text_name
        // 
        this.text_name.BackColor = System.Drawing.Color.White;
        this.text_name.Location = new System.Drawing.Point(3, 29);
        this.text_name.Name = "text_name";
        this.text_name.Size = new System.Drawing.Size(258, 20);
        this.text_name.TabIndex = 0;
        this.text_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_name
        // 
        this.label_name.AutoSize = true;
        this.label_name.Location = new System.Drawing.Point(267, 32);
        this.label_name.Name = "label_name";
        this.label_name.Size = new System.Drawing.Size(42, 13);
        this.label_name.TabIndex = 6;
        this.label_name.Text = "ãÞíÇÓ:";
        // 
        // text_no
        // 
        this.text_no.BackColor = System.Drawing.Color.White;
        this.text_no.Location = new System.Drawing.Point(3, 3);
        this.text_no.Name = "text_no";
        this.text_no.ReadOnly = true;
        this.text_no.Size = new System.Drawing.Size(258, 20);
        this.text_no.TabIndex = 6;
        this.text_no.TabStop = false;
        this.text_no.Text = "*";
        this.text_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label_no
        // 
        this.label_no.AutoSize = true;
        this.label_no.Location = new System.Drawing.Point(269, 6);
        this.label_no.Name = "label_no";
        this.label_no.Size = new System.Drawing.Size(22, 13);
        this.label_no.TabIndex = 4;
        this.label_no.Text = "ÑÞã:";
        // 
        // label_usermanage
        // 
        this.label_usermanage.AutoSize = true;
        this.label_usermanage.BackColor = System.Drawing.Color.Transparent;
        this.label_usermanage.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Bold);
        this.label_usermanage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.label_usermanage.Location = new System.Drawing.Point(82, 9);
        this.label_usermanage.Name = "label_usermanage";
        this.label_usermanage.Size = new System.Drawing.Size(166, 37);
        this.label_usermanage.TabIndex = 3;
        this.label_usermanage.Text = "ÊÚÏíá ÈíÇäÇÊ";
        this.label_usermanage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // button_cancel
        // 
        this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.button_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.button_cancel.Location = new System.Drawing.Point(27, 404);
        this.button_cancel.Name = "button_cancel";
        this.button_cancel.Size = new System.Drawing.Size(113, 40);
        this.button_cancel.TabIndex = 2;
        this.button_cancel.Text = "ÇáÛÇÁ ÇáÃãÑ";
        this.button_cancel.UseVisualStyleBackColor = true;
        this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
        // 
        // button_ok
        // 
        this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.button_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.button_ok.Location = new System.Drawing.Point(167, 404);
        this.button_ok.Name = "button_ok";
        this.button_ok.Size = new System.Drawing.Size(113, 40);
        this.button_ok.TabIndex = 1;
        this.button_ok.Text = "ÊÃßíÏ";
        this.button_ok.UseVisualStyleBackColor = true;
        this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
        // 
        // RecordEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(363, 466);
        this.ControlBox = false;
        this.Controls.Add(this.button_ok);
        this.Controls.Add(this.button_cancel);
        this.Controls.Add(this.label_usermanage);
        this.Controls.Add(this.panel_main);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.KeyPreview = true;
        this.Name = "modify_cust";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "ÊÚÏíá ÈíÇäÇÊ";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.modify_cust_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Modify_Cust_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Modify_Cust_KeyDown);
        this.Leave += new System.EventHandler(this.Modify_Cust_Leave);
        this.panel_main.ResumeLayout(false);
        this.panel_main.PerformLayout();
        this.panel_payment_method.ResumeLayout(false);
        this.panel_payment_method.PerformLayout();
        this.panel_no_type.ResumeLayout(false);
        this.panel_no_type.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Panel panel_main;
    private System.Windows.Forms.TextBox text_email;
    private System.Windows.Forms.Label label_email;
    private System.Windows.Forms.TextBox text_address1;
    private System.Windows.Forms.Label label_adress1;
    private System.Windows.Forms.TextBox text_address2;
    private System.Windows.Forms.Label label_adress2;
    private System.Windows.Forms.TextBox text_fax;
    private System.Windows.Forms.Label label_fax;
    private System.Windows.Forms.TextBox text_office;
    private System.Windows.Forms.Label label_office;
    private System.Windows.Forms.TextBox text_hp;
    private System.Windows.Forms.Label label_hp;
    private System.Windows.Forms.TextBox text_name;
    private System.Windows.Forms.Label label_name;
    private System.Windows.Forms.TextBox text_no;
    private System.Windows.Forms.Label label_no;
    private System.Windows.Forms.Label label_usermanage;
    private System.Windows.Forms.Button button_cancel;
    private System.Windows.Forms.Button button_ok;
    private System.Windows.Forms.Label label_relationship;
    private System.Windows.Forms.ComboBox combo_to_rel;
    private System.Windows.Forms.ComboBox combo_to_cust_type;
    private System.Windows.Forms.Panel panel_no_type;
    private System.Windows.Forms.Panel panel_payment_method;
    private System.Windows.Forms.RadioButton tar_no;
    private System.Windows.Forms.Label label_tax;
    private System.Windows.Forms.RadioButton tar_yes;
}
