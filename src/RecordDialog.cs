/*
 * A Windows Forms dialog that shows one record by its id and lets the user pick a different target
 * customer for it. The constructor fills the id box, and the Load event then calls LoadData, which
 * reads the line items, the invoice totals and the list of candidate customers. When the user
 * confirms, SaveChange writes the new target through RecordRepository10 and changes the loaded
 * invoice in memory. It then prints a receipt for that invoice and its lines and closes. Direct
 * mode, chosen by the first constructor flag, changes the title, hides the cancel button and uses
 * a different save call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordDialog : System.Windows.Forms.Form
{
    /// <summary>
    /// Set by LoadData and used again by SaveChange for printing, so LoadData must run before a
    /// save.
    /// </summary>
    private Invoice invoice;

    private bool directMode = false;
    /// <summary>
    /// Only the first element of options is read; an empty array, or a false first element, leaves
    /// the dialog in normal mode.
    /// </summary>
    public RecordDialog(int id, params bool[] options)
    {
        InitializeComponent();

        idTextBox.Text = id.ToString();

        if (options.Length > 0 && options[0])
        {
            // The form has no control box, so once cancel is hidden the dialog closes only through
            // F8, a save, or a refused save.
            this.directMode = true;
            this.titleLabel.Text = ResourceStrings.Lookup(507461353);
            this.cancelButton.Visible = false;
        }
    }

    /// <summary>
    /// Invalidating makes the whole gradient repaint at the new size, and the title is centred
    /// horizontally again.
    /// </summary>
    private void RecordDialog_Resize(System.Object sender, System.EventArgs e)
    {
        this.Invalidate();
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
    }

    /// <summary>
    /// The gradient runs from the bottom of the client area to the top. The Red start and end
    /// colours are replaced by the three-colour blend. Any exception is caught and ignored, so the
    /// form's white BackColor stays visible instead.
    /// </summary>
    private void RecordDialog_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float position = 0;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new System.Drawing.Color[] {
				RuntimeFlags.AccentBackColor,
				RuntimeFlags.AccentBorderColor,
				RuntimeFlags.AccentForeColor
			};
            blend.Positions = new float[] {
				0,
				position,
				1
			};
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    private void RecordDialog_Load(System.Object sender, System.EventArgs e)
    {
        LoadData();
    }

    /// <summary>
    /// KeyPreview is on, so these keys reach the form before the focused control. F8 closes the
    /// dialog, and Enter sends a looked-up key sequence.
    /// </summary>
    private void RecordDialog_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.F8)
        {
            this.Close();
        }
        else if (e.KeyData.ToString() == System.Windows.Forms.Keys.Return.ToString())
        {
            System.Windows.Forms.SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    /// <summary>
    /// If the id text does not parse, TryParse leaves id at 0, and that 0 is what gets queried.
    /// </summary>
    private void LoadData()
    {
        int id = 0;

        int.TryParse(this.idTextBox.Text.ToString(), out id);

        ReportDataAccess4 reportData = new ReportDataAccess4();

        // The grid is bound to the first table returned for the id.
        this.linesGrid.DataSource = reportData.GetRecordsByKey(id).Tables[0];

        SaleRepository2 saleRepository = new SaleRepository2();

        this.invoice = saleRepository.LoadInvoiceFull(id);

        // The net value equals the amount box minus Opening. For example, with Balance 100, Debit
        // 30, Opening 20 and Credit 5, net = (100 − 50) + 5 = 55 and amount = 100 − 30 + 5 = 75.
        this.netTextBox.Text = System.Math.Round((this.invoice.Balance - (this.invoice.Debit + this.invoice.Opening)) + this.invoice.Credit, 2).ToString();
        this.openingTextBox.Text = this.invoice.Opening.ToString();
        this.amountTextBox.Text = System.Math.Round(this.invoice.Balance - this.invoice.Debit + this.invoice.Credit, 2).ToString();
        this.debitTextBox.Text = this.invoice.Debit.ToString();
        this.creditTextBox.Text = this.invoice.Credit.ToString();
        this.balanceTextBox.Text = this.invoice.Balance.ToString();
        this.branchTextBox.Text = this.invoice.BranchId.ToString();
        this.customerTextBox.Text = this.invoice.CustomerId.ToString();

        // Both combo boxes are cleared and filled together, so a customer's name and id share the
        // same index. The index-sync handlers depend on this.
        this.targetNameComboBox.Items.Clear();
        this.targetIdComboBox.Items.Clear();

        CredentialReader reader = new CredentialReader();

        Customer[] customers = reader.GetCustomers(EntryRepository.GetCurrentLevel(), 1);

        foreach (Customer customer in customers)
        {
            // The invoice's current SupplierId is left out of the list, so it cannot be chosen as
            // the new target.
            if (!(customer.Id == this.invoice.SupplierId))
            {
                this.targetNameComboBox.Items.Add(customer.Name);
                this.targetIdComboBox.Items.Add(customer.Id);
            }
        }
    }

    private void confirmButton_Click(System.Object sender, System.EventArgs e)
    {
        SaveChange();
    }

    /// <summary>
    /// Validation stops early, with a message, when the record id or the chosen target id is
    /// missing or 0.
    /// </summary>
    private void SaveChange()
    {
        int id = 0;

        int.TryParse(this.idTextBox.Text.ToString(), out id);

        if (id == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507460924));
            return;
        }

        int targetId = 0;

        // The target id is read from the hidden id combo, whose selection follows the visible name
        // combo through the index-sync handlers.
        int.TryParse(this.targetIdComboBox.Text.ToString(), out targetId);

        if (targetId == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507460939));
            return;
        }

        RecordRepository10 repository = new RecordRepository10();

        // Direct mode skips the HasActiveEntry check and saves with ReplaceRecord. Otherwise a
        // save needs an active entry and uses ReplaceRecordAndLog.
        if (this.directMode || repository.HasActiveEntry(id))
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (this.directMode)
                repository.ReplaceRecord(id, targetId, this.targetNameComboBox.Text);
            else
                repository.ReplaceRecordAndLog(id, targetId, this.targetNameComboBox.Text);

            this.Cursor = System.Windows.Forms.Cursors.Default;

            // The form is hidden before printing starts, and it is closed only after the print and
            // the message.
            this.Visible = false;

            this.invoice.Month = 4;
            // The in-memory invoice gets the new target before it is passed to the printer, so the
            // receipt shows the new target rather than the original.
            this.invoice.SupplierId = targetId;

            SaleRepository2 saleRepository = new SaleRepository2();

            LineItem[] lines = saleRepository.LoadLines(id);

            if (ConfigLoader.Options.UseReceiptPrinter)
            {
                ReceiptPrintForm printForm = new ReceiptPrintForm();
                printForm.ExecutePrint(7, false, this.invoice, lines);
            }
            else
            {
                ReceiptPrintForm printForm = new ReceiptPrintForm();
                printForm.ExecutePrint(7, false, this.invoice, lines);
            }

            // The confirmation message is shown only in normal mode.
            if (!this.directMode)
                MessageBox.Show(ResourceStrings.Lookup(507461002));

            this.Close();
        }
        else
        {
            // Without an active entry nothing is saved; the user sees a message and the dialog
            // closes.
            MessageBox.Show(ResourceStrings.Lookup(507461087));
            this.Close();
        }
    }

    /// <summary>
    /// The two handlers mirror each other. The echo stops because setting an index to its current
    /// value raises no further change.
    /// </summary>
    private void targetNameComboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        this.targetIdComboBox.SelectedIndex = this.targetNameComboBox.SelectedIndex;
    }

    private void targetIdComboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        this.targetNameComboBox.SelectedIndex = this.targetIdComboBox.SelectedIndex;
    }

    private void cancelButton_Click(System.Object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Releases the designer component container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.Windows.Forms.Button confirmButton;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Panel totalsPanel;
    private System.Windows.Forms.Label netLabel;
    private System.Windows.Forms.TextBox netTextBox;
    private System.Windows.Forms.Label openingLabel;
    private System.Windows.Forms.TextBox openingTextBox;
    private System.Windows.Forms.Label debitLabel;
    private System.Windows.Forms.TextBox debitTextBox;
    private System.Windows.Forms.Label creditLabel;
    private System.Windows.Forms.TextBox creditTextBox;
    private System.Windows.Forms.Label balanceLabel;
    private System.Windows.Forms.TextBox balanceTextBox;
    private System.Windows.Forms.Label amountLabel;
    private System.Windows.Forms.TextBox amountTextBox;
    private System.Windows.Forms.Label branchLabel;
    private System.Windows.Forms.TextBox branchTextBox;
    private System.Windows.Forms.Label customerLabel;
    private System.Windows.Forms.TextBox customerTextBox;
    private System.Windows.Forms.Label otherLabel;
    private System.Windows.Forms.TextBox otherTextBox;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.DataGridView linesGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn keyColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn costColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn amountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn taxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn discountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn serialColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn firstCheckColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn secondCheckColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn tagColumn;
    private System.Windows.Forms.DataGridViewButtonColumn editButtonColumn;
    private System.Windows.Forms.DataGridViewButtonColumn deleteButtonColumn;
    private System.Windows.Forms.Label targetLabel;
    private System.Windows.Forms.ComboBox targetIdComboBox;
    private System.Windows.Forms.ComboBox targetNameComboBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Button cancelButton;

    /// <summary>
    /// Builds every control and sets its looked-up name and text. It binds the grid columns to data
    /// properties and wires the Load, Paint, KeyDown, Resize, click and index-change handlers. It
    /// sets KeyPreview, which RecordDialog_KeyDown relies on.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle quantityStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle unitStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle priceStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle amountStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dateStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.confirmButton = new System.Windows.Forms.Button();
        this.idLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.netLabel = new System.Windows.Forms.Label();
        this.netTextBox = new System.Windows.Forms.TextBox();
        this.openingLabel = new System.Windows.Forms.Label();
        this.openingTextBox = new System.Windows.Forms.TextBox();
        this.debitLabel = new System.Windows.Forms.Label();
        this.debitTextBox = new System.Windows.Forms.TextBox();
        this.creditLabel = new System.Windows.Forms.Label();
        this.creditTextBox = new System.Windows.Forms.TextBox();
        this.balanceLabel = new System.Windows.Forms.Label();
        this.balanceTextBox = new System.Windows.Forms.TextBox();
        this.amountLabel = new System.Windows.Forms.Label();
        this.amountTextBox = new System.Windows.Forms.TextBox();
        this.branchLabel = new System.Windows.Forms.Label();
        this.branchTextBox = new System.Windows.Forms.TextBox();
        this.customerLabel = new System.Windows.Forms.Label();
        this.customerTextBox = new System.Windows.Forms.TextBox();
        this.otherLabel = new System.Windows.Forms.Label();
        this.otherTextBox = new System.Windows.Forms.TextBox();
        this.linesGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.keyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.costColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.taxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.discountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.serialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.firstCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.secondCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.tagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.targetLabel = new System.Windows.Forms.Label();
        this.targetIdComboBox = new System.Windows.Forms.ComboBox();
        this.targetNameComboBox = new System.Windows.Forms.ComboBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.cancelButton = new System.Windows.Forms.Button();
        this.totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).BeginInit();
        this.SuspendLayout();
        //
        //confirmButton
        //
        this.confirmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.confirmButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.confirmButton.Location = new System.Drawing.Point(16, 169);
        this.confirmButton.Name = ResourceStrings.Lookup(507460660);
        this.confirmButton.Size = new System.Drawing.Size(181, 57);
        this.confirmButton.TabIndex = 153;
        this.confirmButton.Text = ResourceStrings.Lookup(507460640);
        this.confirmButton.UseVisualStyleBackColor = true;
        this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
        //
        //idLabel
        //
        this.idLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.idLabel.AutoSize = true;
        this.idLabel.BackColor = System.Drawing.Color.Transparent;
        this.idLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.idLabel.Location = new System.Drawing.Point(791, 67);
        this.idLabel.Name = ResourceStrings.Lookup(507010761);
        this.idLabel.Size = new System.Drawing.Size(55, 13);
        this.idLabel.TabIndex = 90;
        this.idLabel.Text = ResourceStrings.Lookup(507010986);
        //
        //idTextBox
        //
        this.idTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.idTextBox.Location = new System.Drawing.Point(645, 64);
        this.idTextBox.Name = ResourceStrings.Lookup(507093235);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(140, 20);
        this.idTextBox.TabIndex = 89;
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //totalsPanel
        //
        this.totalsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.totalsPanel.BackColor = System.Drawing.Color.Transparent;
        this.totalsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.totalsPanel.Controls.Add(this.netLabel);
        this.totalsPanel.Controls.Add(this.netTextBox);
        this.totalsPanel.Controls.Add(this.openingLabel);
        this.totalsPanel.Controls.Add(this.openingTextBox);
        this.totalsPanel.Controls.Add(this.debitLabel);
        this.totalsPanel.Controls.Add(this.debitTextBox);
        this.totalsPanel.Controls.Add(this.creditLabel);
        this.totalsPanel.Controls.Add(this.creditTextBox);
        this.totalsPanel.Controls.Add(this.balanceLabel);
        this.totalsPanel.Controls.Add(this.balanceTextBox);
        this.totalsPanel.Controls.Add(this.amountLabel);
        this.totalsPanel.Controls.Add(this.amountTextBox);
        this.totalsPanel.Location = new System.Drawing.Point(661, 168);
        this.totalsPanel.Name = ResourceStrings.Lookup(506988732);
        this.totalsPanel.Size = new System.Drawing.Size(185, 163);
        this.totalsPanel.TabIndex = 154;
        //
        //netLabel
        //
        this.netLabel.AutoSize = true;
        this.netLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.netLabel.Location = new System.Drawing.Point(120, 7);
        this.netLabel.Name = ResourceStrings.Lookup(506994316);
        this.netLabel.Size = new System.Drawing.Size(36, 13);
        this.netLabel.TabIndex = 88;
        this.netLabel.Text = ResourceStrings.Lookup(507011007);
        //
        //netTextBox
        //
        this.netTextBox.Location = new System.Drawing.Point(4, 4);
        this.netTextBox.Name = ResourceStrings.Lookup(506991709);
        this.netTextBox.ReadOnly = true;
        this.netTextBox.Size = new System.Drawing.Size(94, 20);
        this.netTextBox.TabIndex = 87;
        this.netTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //openingLabel
        //
        this.openingLabel.AutoSize = true;
        this.openingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.openingLabel.Location = new System.Drawing.Point(104, 33);
        this.openingLabel.Name = ResourceStrings.Lookup(506994285);
        this.openingLabel.Size = new System.Drawing.Size(75, 13);
        this.openingLabel.TabIndex = 86;
        this.openingLabel.Text = ResourceStrings.Lookup(507093218);
        //
        //openingTextBox
        //
        this.openingTextBox.Location = new System.Drawing.Point(6, 30);
        this.openingTextBox.Name = ResourceStrings.Lookup(507018173);
        this.openingTextBox.ReadOnly = true;
        this.openingTextBox.Size = new System.Drawing.Size(94, 20);
        this.openingTextBox.TabIndex = 85;
        this.openingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //debitLabel
        //
        this.debitLabel.AutoSize = true;
        this.debitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.debitLabel.Location = new System.Drawing.Point(118, 105);
        this.debitLabel.Name = ResourceStrings.Lookup(506994219);
        this.debitLabel.Size = new System.Drawing.Size(33, 13);
        this.debitLabel.TabIndex = 84;
        this.debitLabel.Text = ResourceStrings.Lookup(506992768);
        //
        //debitTextBox
        //
        this.debitTextBox.Location = new System.Drawing.Point(6, 105);
        this.debitTextBox.Name = ResourceStrings.Lookup(507049547);
        this.debitTextBox.ReadOnly = true;
        this.debitTextBox.Size = new System.Drawing.Size(92, 20);
        this.debitTextBox.TabIndex = 80;
        this.debitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //creditLabel
        //
        this.creditLabel.AutoSize = true;
        this.creditLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.creditLabel.Location = new System.Drawing.Point(118, 81);
        this.creditLabel.Name = ResourceStrings.Lookup(507017782);
        this.creditLabel.Size = new System.Drawing.Size(31, 13);
        this.creditLabel.TabIndex = 72;
        this.creditLabel.Text = ResourceStrings.Lookup(507049598);
        //
        //creditTextBox
        //
        this.creditTextBox.Location = new System.Drawing.Point(6, 79);
        this.creditTextBox.Name = ResourceStrings.Lookup(507038243);
        this.creditTextBox.ReadOnly = true;
        this.creditTextBox.Size = new System.Drawing.Size(92, 20);
        this.creditTextBox.TabIndex = 1;
        this.creditTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //balanceLabel
        //
        this.balanceLabel.AutoSize = true;
        this.balanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.balanceLabel.Location = new System.Drawing.Point(101, 134);
        this.balanceLabel.Name = ResourceStrings.Lookup(507047999);
        this.balanceLabel.Size = new System.Drawing.Size(70, 13);
        this.balanceLabel.TabIndex = 70;
        this.balanceLabel.Text = ResourceStrings.Lookup(507047969);
        //
        //balanceTextBox
        //
        this.balanceTextBox.Location = new System.Drawing.Point(4, 131);
        this.balanceTextBox.Name = ResourceStrings.Lookup(507049571);
        this.balanceTextBox.ReadOnly = true;
        this.balanceTextBox.Size = new System.Drawing.Size(91, 20);
        this.balanceTextBox.TabIndex = 4;
        this.balanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //amountLabel
        //
        this.amountLabel.AutoSize = true;
        this.amountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.amountLabel.Location = new System.Drawing.Point(103, 59);
        this.amountLabel.Name = ResourceStrings.Lookup(506994381);
        this.amountLabel.Size = new System.Drawing.Size(48, 13);
        this.amountLabel.TabIndex = 65;
        this.amountLabel.Text = ResourceStrings.Lookup(507018202);
        //
        //amountTextBox
        //
        this.amountTextBox.Location = new System.Drawing.Point(6, 56);
        this.amountTextBox.Name = ResourceStrings.Lookup(507018155);
        this.amountTextBox.ReadOnly = true;
        this.amountTextBox.Size = new System.Drawing.Size(94, 20);
        this.amountTextBox.TabIndex = 0;
        this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //branchLabel
        //
        this.branchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = System.Drawing.Color.Transparent;
        this.branchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.branchLabel.Location = new System.Drawing.Point(791, 93);
        this.branchLabel.Name = ResourceStrings.Lookup(507007306);
        this.branchLabel.Size = new System.Drawing.Size(56, 13);
        this.branchLabel.TabIndex = 156;
        this.branchLabel.Text = ResourceStrings.Lookup(507041127);
        //
        //branchTextBox
        //
        this.branchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.branchTextBox.Location = new System.Drawing.Point(645, 90);
        this.branchTextBox.Name = ResourceStrings.Lookup(507002930);
        this.branchTextBox.ReadOnly = true;
        this.branchTextBox.Size = new System.Drawing.Size(140, 20);
        this.branchTextBox.TabIndex = 155;
        this.branchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //customerLabel
        //
        this.customerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.customerLabel.AutoSize = true;
        this.customerLabel.BackColor = System.Drawing.Color.Transparent;
        this.customerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.customerLabel.Location = new System.Drawing.Point(791, 119);
        this.customerLabel.Name = ResourceStrings.Lookup(507007096);
        this.customerLabel.Size = new System.Drawing.Size(56, 13);
        this.customerLabel.TabIndex = 158;
        this.customerLabel.Text = ResourceStrings.Lookup(507096835);
        //
        //customerTextBox
        //
        this.customerTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.customerTextBox.Location = new System.Drawing.Point(645, 116);
        this.customerTextBox.Name = ResourceStrings.Lookup(507096868);
        this.customerTextBox.ReadOnly = true;
        this.customerTextBox.Size = new System.Drawing.Size(140, 20);
        this.customerTextBox.TabIndex = 157;
        this.customerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //otherLabel
        //
        this.otherLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.otherLabel.AutoSize = true;
        this.otherLabel.BackColor = System.Drawing.Color.Transparent;
        this.otherLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.otherLabel.Location = new System.Drawing.Point(791, 145);
        this.otherLabel.Name = ResourceStrings.Lookup(507010775);
        this.otherLabel.Size = new System.Drawing.Size(63, 13);
        this.otherLabel.TabIndex = 160;
        this.otherLabel.Text = ResourceStrings.Lookup(507010561);
        //
        //otherTextBox
        //
        this.otherTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.otherTextBox.Location = new System.Drawing.Point(645, 142);
        this.otherTextBox.Name = ResourceStrings.Lookup(507096914);
        this.otherTextBox.ReadOnly = true;
        this.otherTextBox.Size = new System.Drawing.Size(140, 20);
        this.otherTextBox.TabIndex = 159;
        this.otherTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //linesGrid
        //
        this.linesGrid.AllowUserToAddRows = false;
        this.linesGrid.AllowUserToDeleteRows = false;
        this.linesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.linesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.linesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.idColumn,
			this.keyColumn,
			this.nameColumn,
			this.quantityColumn,
			this.unitColumn,
			this.priceColumn,
			this.costColumn,
			this.amountColumn,
			this.taxColumn,
			this.discountColumn,
			this.noteColumn,
			this.dateColumn,
			this.serialColumn,
			this.firstCheckColumn,
			this.secondCheckColumn,
			this.tagColumn,
			this.editButtonColumn,
			this.deleteButtonColumn
		});
        this.linesGrid.Location = new System.Drawing.Point(211, 66);
        this.linesGrid.Name = ResourceStrings.Lookup(507018556);
        this.linesGrid.ReadOnly = true;
        this.linesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.linesGrid.RowHeadersWidth = 5;
        this.linesGrid.RowTemplate.Height = 50;
        this.linesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.linesGrid.Size = new System.Drawing.Size(428, 266);
        this.linesGrid.TabIndex = 161;
        //
        //idColumn
        //
        this.idColumn.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.idColumn.HeaderText = ResourceStrings.Lookup(507018536);
        this.idColumn.Name = ResourceStrings.Lookup(507017098);
        this.idColumn.ReadOnly = true;
        this.idColumn.Visible = false;
        //
        //keyColumn
        //
        this.keyColumn.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.keyColumn.HeaderText = ResourceStrings.Lookup(507018587);
        this.keyColumn.Name = ResourceStrings.Lookup(507017153);
        this.keyColumn.ReadOnly = true;
        this.keyColumn.Visible = false;
        //
        //nameColumn
        //
        this.nameColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.nameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = ResourceStrings.Lookup(507017214);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 200;
        //
        //quantityColumn
        //
        this.quantityColumn.DataPropertyName = ResourceStrings.Lookup(507018604);
        quantityStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.quantityColumn.DefaultCellStyle = quantityStyle;
        this.quantityColumn.HeaderText = ResourceStrings.Lookup(507015015);
        this.quantityColumn.Name = ResourceStrings.Lookup(507017170);
        this.quantityColumn.ReadOnly = true;
        this.quantityColumn.Width = 45;
        //
        //unitColumn
        //
        this.unitColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
        unitStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.unitColumn.DefaultCellStyle = unitStyle;
        this.unitColumn.HeaderText = ResourceStrings.Lookup(507015058);
        this.unitColumn.Name = ResourceStrings.Lookup(507017185);
        this.unitColumn.ReadOnly = true;
        this.unitColumn.Width = 50;
        //
        //priceColumn
        //
        this.priceColumn.DataPropertyName = ResourceStrings.Lookup(507018656);
        priceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.priceColumn.DefaultCellStyle = priceStyle;
        this.priceColumn.HeaderText = ResourceStrings.Lookup(507018708);
        this.priceColumn.Name = ResourceStrings.Lookup(507016720);
        this.priceColumn.ReadOnly = true;
        this.priceColumn.Width = 45;
        //
        //costColumn
        //
        this.costColumn.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.costColumn.HeaderText = ResourceStrings.Lookup(507018746);
        this.costColumn.Name = ResourceStrings.Lookup(507016704);
        this.costColumn.ReadOnly = true;
        this.costColumn.Visible = false;
        //
        //amountColumn
        //
        this.amountColumn.DataPropertyName = ResourceStrings.Lookup(506987605);
        amountStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        amountStyle.Format = ResourceStrings.Lookup(507006910);
        this.amountColumn.DefaultCellStyle = amountStyle;
        this.amountColumn.HeaderText = ResourceStrings.Lookup(507018202);
        this.amountColumn.Name = ResourceStrings.Lookup(507016767);
        this.amountColumn.ReadOnly = true;
        this.amountColumn.Width = 52;
        //
        //taxColumn
        //
        this.taxColumn.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.taxColumn.HeaderText = ResourceStrings.Lookup(507018354);
        this.taxColumn.Name = ResourceStrings.Lookup(507016737);
        this.taxColumn.ReadOnly = true;
        this.taxColumn.Visible = false;
        //
        //discountColumn
        //
        this.discountColumn.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.discountColumn.HeaderText = ResourceStrings.Lookup(507016785);
        this.discountColumn.Name = ResourceStrings.Lookup(507016785);
        this.discountColumn.ReadOnly = true;
        this.discountColumn.Visible = false;
        //
        //noteColumn
        //
        this.noteColumn.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.noteColumn.HeaderText = ResourceStrings.Lookup(507018337);
        this.noteColumn.Name = ResourceStrings.Lookup(507016783);
        this.noteColumn.ReadOnly = true;
        this.noteColumn.Visible = false;
        //
        //dateColumn
        //
        this.dateColumn.DataPropertyName = ResourceStrings.Lookup(507015075);
        dateStyle.Format = ResourceStrings.Lookup(507018368);
        dateStyle.NullValue = null;
        this.dateColumn.DefaultCellStyle = dateStyle;
        this.dateColumn.HeaderText = ResourceStrings.Lookup(507015120);
        this.dateColumn.Name = ResourceStrings.Lookup(507016830);
        this.dateColumn.ReadOnly = true;
        this.dateColumn.Visible = false;
        //
        //serialColumn
        //
        this.serialColumn.DataPropertyName = ResourceStrings.Lookup(506987598);
        this.serialColumn.HeaderText = ResourceStrings.Lookup(507017145);
        this.serialColumn.Name = ResourceStrings.Lookup(507017145);
        this.serialColumn.ReadOnly = true;
        this.serialColumn.Visible = false;
        //
        //firstCheckColumn
        //
        this.firstCheckColumn.HeaderText = ResourceStrings.Lookup(507016811);
        this.firstCheckColumn.Name = ResourceStrings.Lookup(507016811);
        this.firstCheckColumn.ReadOnly = true;
        this.firstCheckColumn.Visible = false;
        //
        //secondCheckColumn
        //
        this.secondCheckColumn.HeaderText = ResourceStrings.Lookup(507016885);
        this.secondCheckColumn.Name = ResourceStrings.Lookup(507016885);
        this.secondCheckColumn.ReadOnly = true;
        this.secondCheckColumn.Visible = false;
        //
        //tagColumn
        //
        this.tagColumn.DataPropertyName = ResourceStrings.Lookup(507016838);
        this.tagColumn.HeaderText = ResourceStrings.Lookup(507016838);
        this.tagColumn.Name = ResourceStrings.Lookup(507016838);
        this.tagColumn.ReadOnly = true;
        this.tagColumn.Visible = false;
        //
        //editButtonColumn
        //
        this.editButtonColumn.HeaderText = string.Empty;
        this.editButtonColumn.Name = ResourceStrings.Lookup(507018415);
        this.editButtonColumn.ReadOnly = true;
        this.editButtonColumn.Text = ResourceStrings.Lookup(507018462);
        this.editButtonColumn.UseColumnTextForButtonValue = true;
        this.editButtonColumn.Visible = false;
        this.editButtonColumn.Width = 65;
        //
        //deleteButtonColumn
        //
        this.deleteButtonColumn.HeaderText = string.Empty;
        this.deleteButtonColumn.Name = ResourceStrings.Lookup(507018447);
        this.deleteButtonColumn.ReadOnly = true;
        this.deleteButtonColumn.Text = ResourceStrings.Lookup(507018485);
        this.deleteButtonColumn.UseColumnTextForButtonValue = true;
        this.deleteButtonColumn.Visible = false;
        this.deleteButtonColumn.Width = 40;
        //
        //targetLabel
        //
        this.targetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.targetLabel.AutoSize = true;
        this.targetLabel.BackColor = System.Drawing.Color.Transparent;
        this.targetLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.targetLabel.Location = new System.Drawing.Point(95, 90);
        this.targetLabel.Name = ResourceStrings.Lookup(506994366);
        this.targetLabel.Size = new System.Drawing.Size(61, 13);
        this.targetLabel.TabIndex = 164;
        this.targetLabel.Text = ResourceStrings.Lookup(507064073);
        //
        //targetIdComboBox
        //
        this.targetIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.targetIdComboBox.FormattingEnabled = true;
        this.targetIdComboBox.Location = new System.Drawing.Point(24, 118);
        this.targetIdComboBox.Name = ResourceStrings.Lookup(507095778);
        this.targetIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.targetIdComboBox.TabIndex = 163;
        this.targetIdComboBox.Visible = false;
        this.targetIdComboBox.SelectedIndexChanged += new System.EventHandler(this.targetIdComboBox_SelectedIndexChanged);
        //
        //targetNameComboBox
        //
        this.targetNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.targetNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.targetNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.targetNameComboBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F);
        this.targetNameComboBox.FormattingEnabled = true;
        this.targetNameComboBox.Location = new System.Drawing.Point(24, 116);
        this.targetNameComboBox.Name = ResourceStrings.Lookup(507095315);
        this.targetNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.targetNameComboBox.Size = new System.Drawing.Size(173, 24);
        this.targetNameComboBox.TabIndex = 162;
        this.targetNameComboBox.SelectedIndexChanged += new System.EventHandler(this.targetNameComboBox_SelectedIndexChanged);
        //
        //titleLabel
        //
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(318, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(235, 43);
        this.titleLabel.TabIndex = 44;
        this.titleLabel.Text = ResourceStrings.Lookup(507460673);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //cancelButton
        //
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(16, 256);
        this.cancelButton.Name = ResourceStrings.Lookup(507007410);
        this.cancelButton.Size = new System.Drawing.Size(181, 57);
        this.cancelButton.TabIndex = 165;
        this.cancelButton.Text = ResourceStrings.Lookup(507143450);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        //
        //RecordDialog
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(879, 344);
        this.ControlBox = false;
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.targetLabel);
        this.Controls.Add(this.targetIdComboBox);
        this.Controls.Add(this.targetNameComboBox);
        this.Controls.Add(this.linesGrid);
        this.Controls.Add(this.otherLabel);
        this.Controls.Add(this.otherTextBox);
        this.Controls.Add(this.customerLabel);
        this.Controls.Add(this.customerTextBox);
        this.Controls.Add(this.branchLabel);
        this.Controls.Add(this.branchTextBox);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.idLabel);
        this.Controls.Add(this.confirmButton);
        this.Controls.Add(this.idTextBox);
        this.Controls.Add(this.titleLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507460712);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507008502);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.RecordDialog_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecordDialog_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordDialog_KeyDown);
        this.Resize += new System.EventHandler(this.RecordDialog_Resize);
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
