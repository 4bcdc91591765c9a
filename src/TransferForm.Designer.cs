using System.Windows.Forms;

public sealed partial class TransferForm : Form
{
    private Label label1;
    private TextBox textBoxareaid;
    private Label label2;
    private TextBox textBoxbranchname;
    private Label label7;
    private TextBox TBnotice;
    private TextBox textBoxareaname;
    private TextBox textBoxbid;
    private ComboBox comboBoxbranchid;
    private ComboBox comboBoxareaname;
    private Label label6;
    private Label label11;
    private ComboBox comboBoxbranchname;
    private ComboBox comboBoxareaid;
    private Panel pn2;
    private Button btnOk;
    private Button btnClose;
    private Label label3;
    private System.ComponentModel.IContainer components = null;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferForm));
        this.label1 = new System.Windows.Forms.Label();
        this.textBoxareaid = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.textBoxbranchname = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.TBnotice = new System.Windows.Forms.TextBox();
        this.textBoxareaname = new System.Windows.Forms.TextBox();
        this.textBoxbid = new System.Windows.Forms.TextBox();
        this.comboBoxbranchid = new System.Windows.Forms.ComboBox();
        this.comboBoxareaname = new System.Windows.Forms.ComboBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.comboBoxbranchname = new System.Windows.Forms.ComboBox();
        this.comboBoxareaid = new System.Windows.Forms.ComboBox();
        this.pn2 = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.btnClose = new System.Windows.Forms.Button();
        this.btnOk = new System.Windows.Forms.Button();
        this.pn2.SuspendLayout();
        this.SuspendLayout();

        resources.ApplyResources(this.label1, ResourceStrings.Decode(507003249));
        this.label1.Name = ResourceStrings.Decode(507003249);

        resources.ApplyResources(this.textBoxareaid, ResourceStrings.Decode(507438897));
        this.textBoxareaid.Name = ResourceStrings.Decode(507438897);
        this.textBoxareaid.ReadOnly = true;

        resources.ApplyResources(this.label2, ResourceStrings.Decode(507007871));
        this.label2.Name = ResourceStrings.Decode(507007871);

        resources.ApplyResources(this.textBoxbranchname, ResourceStrings.Decode(507438895));
        this.textBoxbranchname.Name = ResourceStrings.Decode(507438895);
        this.textBoxbranchname.ReadOnly = true;

        resources.ApplyResources(this.label7, ResourceStrings.Decode(507005370));
        this.label7.Name = ResourceStrings.Decode(507005370);

        resources.ApplyResources(this.TBnotice, ResourceStrings.Decode(507438929));
        this.TBnotice.Name = ResourceStrings.Decode(507438929);
        this.TBnotice.ReadOnly = true;

        resources.ApplyResources(this.textBoxareaname, ResourceStrings.Decode(507438917));
        this.textBoxareaname.Name = ResourceStrings.Decode(507438917);
        this.textBoxareaname.ReadOnly = true;

        resources.ApplyResources(this.textBoxbid, ResourceStrings.Decode(507360713));
        this.textBoxbid.Name = ResourceStrings.Decode(507360713);
        this.textBoxbid.ReadOnly = true;

        this.comboBoxbranchid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxbranchid.FormattingEnabled = true;
        resources.ApplyResources(this.comboBoxbranchid, ResourceStrings.Decode(507438967));
        this.comboBoxbranchid.Name = ResourceStrings.Decode(507438967);
        this.comboBoxbranchid.SelectedIndexChanged += new System.EventHandler(this.comboBoxbranchid_SelectedIndexChanged);

        this.comboBoxareaname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxareaname.FormattingEnabled = true;
        resources.ApplyResources(this.comboBoxareaname, ResourceStrings.Decode(507438948));
        this.comboBoxareaname.Name = ResourceStrings.Decode(507438948);

        resources.ApplyResources(this.label6, ResourceStrings.Decode(507016977));
        this.label6.Name = ResourceStrings.Decode(507016977);

        resources.ApplyResources(this.label11, ResourceStrings.Decode(507438998));
        this.label11.Name = ResourceStrings.Decode(507438998);

        this.comboBoxbranchname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.comboBoxbranchname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        resources.ApplyResources(this.comboBoxbranchname, ResourceStrings.Decode(507438978));
        this.comboBoxbranchname.FormattingEnabled = true;
        this.comboBoxbranchname.Name = ResourceStrings.Decode(507438978);
        this.comboBoxbranchname.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxbranchname_DrawItem);
        this.comboBoxbranchname.SelectedIndexChanged += new System.EventHandler(this.comboBoxbranchname_SelectedIndexChanged);

        this.comboBoxareaid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.comboBoxareaid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        resources.ApplyResources(this.comboBoxareaid, ResourceStrings.Decode(507439026));
        this.comboBoxareaid.FormattingEnabled = true;
        this.comboBoxareaid.Name = ResourceStrings.Decode(507439026);
        this.comboBoxareaid.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxbranchname_DrawItem);
        this.comboBoxareaid.SelectedIndexChanged += new System.EventHandler(this.comboBoxareaid_SelectedIndexChanged);

        this.pn2.Controls.Add(this.comboBoxareaid);
        this.pn2.Controls.Add(this.comboBoxbranchname);
        this.pn2.Controls.Add(this.label3);
        this.pn2.Controls.Add(this.btnClose);
        this.pn2.Controls.Add(this.textBoxbid);
        this.pn2.Controls.Add(this.btnOk);
        this.pn2.Controls.Add(this.comboBoxbranchid);
        this.pn2.Controls.Add(this.textBoxareaname);
        this.pn2.Controls.Add(this.comboBoxareaname);
        this.pn2.Controls.Add(this.label2);
        this.pn2.Controls.Add(this.label6);
        this.pn2.Controls.Add(this.TBnotice);
        this.pn2.Controls.Add(this.label11);
        this.pn2.Controls.Add(this.label7);
        this.pn2.Controls.Add(this.textBoxareaid);
        this.pn2.Controls.Add(this.label1);
        this.pn2.Controls.Add(this.textBoxbranchname);
        resources.ApplyResources(this.pn2, ResourceStrings.Decode(507439010));
        this.pn2.Name = ResourceStrings.Decode(507439010);

        resources.ApplyResources(this.label3, ResourceStrings.Decode(507007306));
        this.label3.Name = ResourceStrings.Decode(507007306);

        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(this.btnClose, ResourceStrings.Decode(507439060));
        this.btnClose.Name = ResourceStrings.Decode(507439060);
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

        resources.ApplyResources(this.btnOk, ResourceStrings.Decode(507439047));
        this.btnOk.Name = ResourceStrings.Decode(507439047);
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

        resources.ApplyResources(this, ResourceStrings.Decode(507006831));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.SteelBlue;
        this.CancelButton = this.btnClose;
        this.ControlBox = false;
        this.Controls.Add(this.pn2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = ResourceStrings.Decode(507439094);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.TopMost = true;
        this.Load += new System.EventHandler(this.Market_Load);
        this.pn2.ResumeLayout(false);
        this.pn2.PerformLayout();
        this.ResumeLayout(false);
    }
}
