/*
 * Shows one record's details in a fixed, read-only, always-on-top window that is filled once at
 * construction from one of two sources chosen by the caller. The constructor builds the controls,
 * stores the id, decides whether the customer row is shown, and then calls LoadTotalsRecord or
 * LoadBalance before setting the window and title text. After that the form only reacts to events:
 * it centers the title on load, paints a vertical gradient, and closes on Escape, on the close
 * button, or when focus leaves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed class DetailForm : System.Windows.Forms.Form {

    private System.Windows.Forms.Panel detailsPanel;
    private System.Windows.Forms.TextBox countryTextBox;
    private System.Windows.Forms.Label countryLabel;
    private System.Windows.Forms.TextBox cityTextBox;
    private System.Windows.Forms.Label cityLabel;
    private System.Windows.Forms.TextBox emailTextBox;
    private System.Windows.Forms.Label emailLabel;
    private System.Windows.Forms.TextBox phoneTextBox;
    private System.Windows.Forms.Label phoneLabel;
    private System.Windows.Forms.TextBox addressTextBox;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.Label secondGroupLabel;
    private System.Windows.Forms.TextBox depthTextBox;
    private System.Windows.Forms.Label secondGroupUnitLabel1;
    private System.Windows.Forms.TextBox weightTextBox;
    private System.Windows.Forms.Label secondGroupUnitLabel2;
    private System.Windows.Forms.Label firstGroupLabel;
    private System.Windows.Forms.TextBox widthTextBox;
    private System.Windows.Forms.Label firstGroupUnitLabel1;
    private System.Windows.Forms.TextBox heightTextBox;
    private System.Windows.Forms.Label firstGroupUnitLabel2;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label footerLabel2;
    private System.Windows.Forms.Label footerLabel1;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.Label customerLabel;
    private System.Windows.Forms.TextBox customerTextBox;

    /// <summary>
    /// Id of the record to show. Both load methods read it, so it must be set before either one
    /// runs.
    /// </summary>
    private int recordId = 0;

    private System.ComponentModel.IContainer components = null;

    public DetailForm(int id, bool useTotalsRecord) {
        InitializeComponent();
        recordId = id;

        // The single | evaluates both operands, so ConfigLoader.Options is read even in totals
        // mode. The customer row is hidden when customers are disabled or totals are shown,
        // because only LoadBalance fills it.
        if (!ConfigLoader.Options.UseCustomers | useTotalsRecord) {
            customerTextBox.Visible = false;
            customerLabel.Visible = false;
        }

        // The loaders write into the controls, so InitializeComponent must run first. The title
        // label copies the form text so both show the same string.
        if (useTotalsRecord) {
            LoadTotalsRecord();
            this.Text = ResourceStrings.Lookup(507095270);
            titleLabel.Text = this.Text;
        } else {
            LoadBalance();
            this.Text = ResourceStrings.Lookup(507139867);
            titleLabel.Text = this.Text;
        }
    }

    private void OnFormLoad(object sender, System.EventArgs e) {
        // Centers the title on the form's outer width. For example, a width of 380 and a label
        // width of 166 give Left = (380 - 166) / 2 = 107. The label is AutoSize, so its width
        // already reflects the text set in the constructor.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
    }

    private void LoadTotalsRecord() {

        ItemSearch search = new ItemSearch();
        AmountTotals totals = search.LoadRecordWithTotals(recordId);
        idTextBox.Text = totals.Id.ToString();
        nameTextBox.Text = totals.Name.ToString();
        codeTextBox.Text = totals.Code.ToString();
        addressTextBox.Text = totals.Address.ToString();
        phoneTextBox.Text = totals.Phone.ToString();
        emailTextBox.Text = totals.Email.ToString();
        cityTextBox.Text = totals.City.ToString();
        countryTextBox.Text = totals.Country;
        heightTextBox.Text = totals.Height.ToString();
        widthTextBox.Text = totals.Width.ToString();
        weightTextBox.Text = totals.Volume.ToString();
        depthTextBox.Text = totals.Weight.ToString();
    }

    private void LoadBalance() {

        TotalsCalculator calculator = new TotalsCalculator();
        BalanceResult balance = calculator.LoadWithTotals(recordId);
        idTextBox.Text = balance.Id.ToString();
        nameTextBox.Text = balance.Name.ToString();
        codeTextBox.Text = balance.Code.ToString();
        addressTextBox.Text = balance.Address.ToString();
        phoneTextBox.Text = balance.Phone.ToString();
        emailTextBox.Text = balance.Email.ToString();
        cityTextBox.Text = balance.City.ToString();
        countryTextBox.Text = balance.Country;
        heightTextBox.Text = balance.Height.ToString();
        widthTextBox.Text = balance.Width.ToString();
        weightTextBox.Text = balance.Weight.ToString();
        depthTextBox.Text = balance.Depth.ToString();


        CustomerRepository customers = new CustomerRepository();
        // The customer is looked up by the balance's Count value, and only its Name is shown.
        customerTextBox.Text = customers.LoadCustomer(balance.Count).Name;
    }

    private void OnFormPaint(object sender, System.Windows.Forms.PaintEventArgs e) {
        // Any exception while painting is swallowed, so a failed draw leaves the form without the
        // gradient instead of raising an error.
        try {
            float position = (float)0.0;
            float step = (float)0.0;
            // Both endpoint colors are replaced by InterpolationColors below. The start point is
            // the bottom of the client area and the end point is the top.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            // With positions 0, 0 and 1, the first two colors both sit at the bottom edge and the
            // third sits at the top.
            blend.Positions = new float[] { (float)0, position, (float)1 };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position = (float)(position + step);
            if ((double)position > 1 || (double)position < 0)
                step = -step;
        } catch {
        }
    }

    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        // KeyData includes modifier keys, so comparing its text with Escape matches only a bare
        // Escape press. KeyPreview lets the form see the key even while a text box has focus.
        if (e.KeyData.ToString() == System.Windows.Forms.Keys.Escape.ToString()) {
            this.Close();
        }
    }

    private void OnFormLeave(object sender, System.EventArgs e) {
        this.Close();
    }

    private void OnCloseClick(object sender, System.EventArgs e) {
        this.Close();
    }

    protected override void Dispose(bool disposing) {
        // Releases the designer container when one exists, then lets the base form dispose its
        // controls.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    ///<summary>
    ///Required method for Designer support - do not modify
    ///the contents of this method with the code editor.
    ///</summary>
    private void InitializeComponent() {

        detailsPanel = new System.Windows.Forms.Panel();
        customerLabel = new System.Windows.Forms.Label();
        secondGroupLabel = new System.Windows.Forms.Label();
        depthTextBox = new System.Windows.Forms.TextBox();
        secondGroupUnitLabel1 = new System.Windows.Forms.Label();
        weightTextBox = new System.Windows.Forms.TextBox();
        secondGroupUnitLabel2 = new System.Windows.Forms.Label();
        firstGroupLabel = new System.Windows.Forms.Label();
        widthTextBox = new System.Windows.Forms.TextBox();
        firstGroupUnitLabel1 = new System.Windows.Forms.Label();
        heightTextBox = new System.Windows.Forms.TextBox();
        firstGroupUnitLabel2 = new System.Windows.Forms.Label();
        countryTextBox = new System.Windows.Forms.TextBox();
        countryLabel = new System.Windows.Forms.Label();
        cityTextBox = new System.Windows.Forms.TextBox();
        cityLabel = new System.Windows.Forms.Label();
        emailTextBox = new System.Windows.Forms.TextBox();
        emailLabel = new System.Windows.Forms.Label();
        phoneTextBox = new System.Windows.Forms.TextBox();
        phoneLabel = new System.Windows.Forms.Label();
        addressTextBox = new System.Windows.Forms.TextBox();
        addressLabel = new System.Windows.Forms.Label();
        codeTextBox = new System.Windows.Forms.TextBox();
        codeLabel = new System.Windows.Forms.Label();
        nameTextBox = new System.Windows.Forms.TextBox();
        nameLabel = new System.Windows.Forms.Label();
        idTextBox = new System.Windows.Forms.TextBox();
        idLabel = new System.Windows.Forms.Label();
        titleLabel = new System.Windows.Forms.Label();
        footerLabel2 = new System.Windows.Forms.Label();
        footerLabel1 = new System.Windows.Forms.Label();
        closeButton = new System.Windows.Forms.Button();
        customerTextBox = new System.Windows.Forms.TextBox();
        detailsPanel.SuspendLayout();
        this.SuspendLayout();
        detailsPanel.BackColor = System.Drawing.Color.Transparent;
        detailsPanel.Controls.Add(this.customerLabel);
        detailsPanel.Controls.Add(this.customerTextBox);
        detailsPanel.Controls.Add(this.secondGroupLabel);
        detailsPanel.Controls.Add(this.depthTextBox);
        detailsPanel.Controls.Add(this.secondGroupUnitLabel1);
        detailsPanel.Controls.Add(this.weightTextBox);
        detailsPanel.Controls.Add(this.secondGroupUnitLabel2);
        detailsPanel.Controls.Add(this.firstGroupLabel);
        detailsPanel.Controls.Add(this.widthTextBox);
        detailsPanel.Controls.Add(this.firstGroupUnitLabel1);
        detailsPanel.Controls.Add(this.heightTextBox);
        detailsPanel.Controls.Add(this.firstGroupUnitLabel2);
        detailsPanel.Controls.Add(this.countryTextBox);
        detailsPanel.Controls.Add(this.countryLabel);
        detailsPanel.Controls.Add(this.cityTextBox);
        detailsPanel.Controls.Add(this.cityLabel);
        detailsPanel.Controls.Add(this.emailTextBox);
        detailsPanel.Controls.Add(this.emailLabel);
        detailsPanel.Controls.Add(this.phoneTextBox);
        detailsPanel.Controls.Add(this.phoneLabel);
        detailsPanel.Controls.Add(this.addressTextBox);
        detailsPanel.Controls.Add(this.addressLabel);
        detailsPanel.Controls.Add(this.codeTextBox);
        detailsPanel.Controls.Add(this.codeLabel);
        detailsPanel.Controls.Add(this.nameTextBox);
        detailsPanel.Controls.Add(this.nameLabel);
        detailsPanel.Controls.Add(this.idTextBox);
        detailsPanel.Controls.Add(this.idLabel);
        detailsPanel.Location = new System.Drawing.Point(23, 54);
        detailsPanel.Name = ResourceStrings.Lookup(507007047);
        detailsPanel.Size = new System.Drawing.Size(315, 397);
        detailsPanel.TabIndex = 2;
        customerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        customerLabel.AutoSize = true;
        customerLabel.BackColor = System.Drawing.Color.Transparent;
        customerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        customerLabel.Location = new System.Drawing.Point(264, 196);
        customerLabel.Name = ResourceStrings.Lookup(507049651);
        customerLabel.Size = new System.Drawing.Size(48, 13);
        customerLabel.TabIndex = 74;
        customerLabel.Text = ResourceStrings.Lookup(506994487);
        secondGroupLabel.AutoSize = true;
        secondGroupLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        secondGroupLabel.Location = new System.Drawing.Point(104, 284);
        secondGroupLabel.Name = ResourceStrings.Lookup(507007871);
        secondGroupLabel.Size = new System.Drawing.Size(80, 13);
        secondGroupLabel.TabIndex = 28;
        secondGroupLabel.Text = ResourceStrings.Lookup(507060319);
        depthTextBox.BackColor = System.Drawing.Color.White;
        depthTextBox.Location = new System.Drawing.Point(22, 305);
        depthTextBox.Name = ResourceStrings.Lookup(507049488);
        depthTextBox.ReadOnly = true;
        depthTextBox.Size = new System.Drawing.Size(92, 20);
        depthTextBox.TabIndex = 25;
        depthTextBox.TabStop = false;
        depthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        secondGroupUnitLabel1.AutoSize = true;
        secondGroupUnitLabel1.Location = new System.Drawing.Point(120, 308);
        secondGroupUnitLabel1.Name = ResourceStrings.Lookup(507005370);
        secondGroupUnitLabel1.Size = new System.Drawing.Size(28, 13);
        secondGroupUnitLabel1.TabIndex = 27;
        secondGroupUnitLabel1.Text = ResourceStrings.Lookup(506987939);
        weightTextBox.BackColor = System.Drawing.Color.White;
        weightTextBox.Location = new System.Drawing.Point(156, 305);
        weightTextBox.Name = ResourceStrings.Lookup(507049477);
        weightTextBox.ReadOnly = true;
        weightTextBox.Size = new System.Drawing.Size(92, 20);
        weightTextBox.TabIndex = 24;
        weightTextBox.TabStop = false;
        weightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        secondGroupUnitLabel2.AutoSize = true;
        secondGroupUnitLabel2.Location = new System.Drawing.Point(254, 308);
        secondGroupUnitLabel2.Name = ResourceStrings.Lookup(507005026);
        secondGroupUnitLabel2.Size = new System.Drawing.Size(26, 13);
        secondGroupUnitLabel2.TabIndex = 26;
        secondGroupUnitLabel2.Text = ResourceStrings.Lookup(506987915);
        firstGroupLabel.AutoSize = true;
        firstGroupLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        firstGroupLabel.Location = new System.Drawing.Point(108, 227);
        firstGroupLabel.Name = ResourceStrings.Lookup(507003240);
        firstGroupLabel.Size = new System.Drawing.Size(68, 13);
        firstGroupLabel.TabIndex = 23;
        firstGroupLabel.Text = ResourceStrings.Lookup(507246314);
        widthTextBox.BackColor = System.Drawing.Color.White;
        widthTextBox.Location = new System.Drawing.Point(22, 247);
        widthTextBox.Name = ResourceStrings.Lookup(507012012);
        widthTextBox.ReadOnly = true;
        widthTextBox.Size = new System.Drawing.Size(92, 20);
        widthTextBox.TabIndex = 20;
        widthTextBox.TabStop = false;
        widthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        firstGroupUnitLabel1.AutoSize = true;
        firstGroupUnitLabel1.Location = new System.Drawing.Point(120, 250);
        firstGroupUnitLabel1.Name = ResourceStrings.Lookup(507003249);
        firstGroupUnitLabel1.Size = new System.Drawing.Size(28, 13);
        firstGroupUnitLabel1.TabIndex = 22;
        firstGroupUnitLabel1.Text = ResourceStrings.Lookup(506987939);
        heightTextBox.BackColor = System.Drawing.Color.White;
        heightTextBox.Location = new System.Drawing.Point(156, 247);
        heightTextBox.Name = ResourceStrings.Lookup(506987910);
        heightTextBox.ReadOnly = true;
        heightTextBox.Size = new System.Drawing.Size(92, 20);
        heightTextBox.TabIndex = 19;
        heightTextBox.TabStop = false;
        heightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        firstGroupUnitLabel2.AutoSize = true;
        firstGroupUnitLabel2.Location = new System.Drawing.Point(254, 250);
        firstGroupUnitLabel2.Name = ResourceStrings.Lookup(507003195);
        firstGroupUnitLabel2.Size = new System.Drawing.Size(26, 13);
        firstGroupUnitLabel2.TabIndex = 21;
        firstGroupUnitLabel2.Text = ResourceStrings.Lookup(506987915);
        countryTextBox.BackColor = System.Drawing.Color.White;
        countryTextBox.Location = new System.Drawing.Point(4, 341);
        countryTextBox.Multiline = true;
        countryTextBox.Name = ResourceStrings.Lookup(507007886);
        countryTextBox.ReadOnly = true;
        countryTextBox.Size = new System.Drawing.Size(258, 53);
        countryTextBox.TabIndex = 17;
        countryTextBox.TabStop = false;
        countryTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        countryLabel.AutoSize = true;
        countryLabel.Location = new System.Drawing.Point(262, 341);
        countryLabel.Name = ResourceStrings.Lookup(507003645);
        countryLabel.Size = new System.Drawing.Size(45, 13);
        countryLabel.TabIndex = 18;
        countryLabel.Text = ResourceStrings.Lookup(507007908);
        cityTextBox.BackColor = System.Drawing.Color.White;
        cityTextBox.Location = new System.Drawing.Point(4, 163);
        cityTextBox.Name = ResourceStrings.Lookup(507139716);
        cityTextBox.ReadOnly = true;
        cityTextBox.Size = new System.Drawing.Size(257, 20);
        cityTextBox.TabIndex = 5;
        cityTextBox.TabStop = false;
        cityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        cityLabel.AutoSize = true;
        cityLabel.Location = new System.Drawing.Point(267, 170);
        cityLabel.Name = ResourceStrings.Lookup(507010528);
        cityLabel.Size = new System.Drawing.Size(36, 13);
        cityLabel.TabIndex = 16;
        cityLabel.Text = ResourceStrings.Lookup(507139720);
        emailTextBox.BackColor = System.Drawing.Color.White;
        emailTextBox.Location = new System.Drawing.Point(4, 136);
        emailTextBox.Name = ResourceStrings.Lookup(507003013);
        emailTextBox.ReadOnly = true;
        emailTextBox.Size = new System.Drawing.Size(257, 20);
        emailTextBox.TabIndex = 4;
        emailTextBox.TabStop = false;
        emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        emailLabel.AutoSize = true;
        emailLabel.Location = new System.Drawing.Point(267, 139);
        emailLabel.Name = ResourceStrings.Lookup(507005180);
        emailLabel.Size = new System.Drawing.Size(39, 13);
        emailLabel.TabIndex = 14;
        emailLabel.Text = ResourceStrings.Lookup(507018832);
        phoneTextBox.BackColor = System.Drawing.Color.White;
        phoneTextBox.Location = new System.Drawing.Point(4, 107);
        phoneTextBox.Name = ResourceStrings.Lookup(507139773);
        phoneTextBox.ReadOnly = true;
        phoneTextBox.Size = new System.Drawing.Size(257, 20);
        phoneTextBox.TabIndex = 3;
        phoneTextBox.TabStop = false;
        phoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        phoneLabel.AutoSize = true;
        phoneLabel.Location = new System.Drawing.Point(267, 114);
        phoneLabel.Name = ResourceStrings.Lookup(507005021);
        phoneLabel.Size = new System.Drawing.Size(33, 13);
        phoneLabel.TabIndex = 12;
        phoneLabel.Text = ResourceStrings.Lookup(507139747);
        addressTextBox.BackColor = System.Drawing.Color.White;
        addressTextBox.Location = new System.Drawing.Point(4, 81);
        addressTextBox.Name = ResourceStrings.Lookup(507139794);
        addressTextBox.ReadOnly = true;
        addressTextBox.Size = new System.Drawing.Size(257, 20);
        addressTextBox.TabIndex = 2;
        addressTextBox.TabStop = false;
        addressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        addressLabel.AutoSize = true;
        addressLabel.Location = new System.Drawing.Point(269, 84);
        addressLabel.Name = ResourceStrings.Lookup(507010761);
        addressLabel.Size = new System.Drawing.Size(37, 13);
        addressLabel.TabIndex = 10;
        addressLabel.Text = ResourceStrings.Lookup(507139783);
        codeTextBox.BackColor = System.Drawing.Color.White;
        codeTextBox.Location = new System.Drawing.Point(3, 54);
        codeTextBox.Name = ResourceStrings.Lookup(507080886);
        codeTextBox.ReadOnly = true;
        codeTextBox.Size = new System.Drawing.Size(258, 20);
        codeTextBox.TabIndex = 1;
        codeTextBox.TabStop = false;
        codeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        codeLabel.AutoSize = true;
        codeLabel.Location = new System.Drawing.Point(269, 57);
        codeLabel.Name = ResourceStrings.Lookup(507010775);
        codeLabel.Size = new System.Drawing.Size(36, 13);
        codeLabel.TabIndex = 8;
        codeLabel.Text = ResourceStrings.Lookup(507139826);
        nameTextBox.BackColor = System.Drawing.Color.White;
        nameTextBox.Location = new System.Drawing.Point(3, 29);
        nameTextBox.Name = ResourceStrings.Lookup(506992652);
        nameTextBox.ReadOnly = true;
        nameTextBox.Size = new System.Drawing.Size(258, 20);
        nameTextBox.TabIndex = 0;
        nameTextBox.TabStop = false;
        nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        nameLabel.AutoSize = true;
        nameLabel.Location = new System.Drawing.Point(267, 32);
        nameLabel.Name = ResourceStrings.Lookup(507007096);
        nameLabel.Size = new System.Drawing.Size(36, 13);
        nameLabel.TabIndex = 6;
        nameLabel.Text = ResourceStrings.Lookup(507139809);
        idTextBox.BackColor = System.Drawing.Color.White;
        idTextBox.Location = new System.Drawing.Point(3, 3);
        idTextBox.Name = ResourceStrings.Lookup(506992665);
        idTextBox.ReadOnly = true;
        idTextBox.Size = new System.Drawing.Size(258, 20);
        idTextBox.TabIndex = 6;
        idTextBox.TabStop = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        idLabel.AutoSize = true;
        idLabel.Location = new System.Drawing.Point(269, 6);
        idLabel.Name = ResourceStrings.Lookup(507007306);
        idLabel.Size = new System.Drawing.Size(25, 13);
        idLabel.TabIndex = 4;
        idLabel.Text = ResourceStrings.Lookup(506997904);
        titleLabel.AutoSize = true;
        titleLabel.BackColor = System.Drawing.Color.Transparent;
        titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 24f, System.Drawing.FontStyle.Bold);
        titleLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
        titleLabel.Location = new System.Drawing.Point(82, 9);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new System.Drawing.Size(166, 37);
        titleLabel.TabIndex = 4;
        titleLabel.Text = ResourceStrings.Lookup(507139354);
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        footerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        footerLabel2.AutoSize = true;
        footerLabel2.BackColor = System.Drawing.Color.Transparent;
        footerLabel2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        footerLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        footerLabel2.Location = new System.Drawing.Point(290, 467);
        footerLabel2.Name = ResourceStrings.Lookup(507003468);
        footerLabel2.Size = new System.Drawing.Size(35, 13);
        footerLabel2.TabIndex = 108;
        footerLabel2.Text = ResourceStrings.Lookup(507049339);
        footerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        footerLabel1.AutoSize = true;
        footerLabel1.BackColor = System.Drawing.Color.Transparent;
        footerLabel1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        footerLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        footerLabel1.Location = new System.Drawing.Point(238, 467);
        footerLabel1.Name = ResourceStrings.Lookup(507003889);
        footerLabel1.Size = new System.Drawing.Size(46, 13);
        footerLabel1.TabIndex = 107;
        footerLabel1.Text = ResourceStrings.Lookup(507274477);
        closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10f, System.Drawing.FontStyle.Bold);
        closeButton.Location = new System.Drawing.Point(23, 457);
        closeButton.Name = ResourceStrings.Lookup(507012255);
        closeButton.Size = new System.Drawing.Size(88, 32);
        closeButton.TabIndex = 0;
        closeButton.Text = ResourceStrings.Lookup(507139341);
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new System.EventHandler(this.OnCloseClick);
        customerTextBox.BackColor = System.Drawing.Color.White;
        customerTextBox.Location = new System.Drawing.Point(4, 193);
        customerTextBox.Name = ResourceStrings.Lookup(507049688);
        customerTextBox.ReadOnly = true;
        customerTextBox.Size = new System.Drawing.Size(257, 20);
        customerTextBox.TabIndex = 77;
        customerTextBox.TabStop = false;
        customerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(363, 498);
        this.ControlBox = false;
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.footerLabel2);
        this.Controls.Add(this.footerLabel1);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.detailsPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507139354);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507139354);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Leave += new System.EventHandler(this.OnFormLeave);
        detailsPanel.ResumeLayout(false);
        detailsPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
