/*
 * Shows a grid of invoices awaiting approval for the current level, lets the user pick one, and
 * then approves it, saves its line items and prints a receipt. RefreshInvoices fills the upper
 * grid at load, on the refresh button, on a timer tick and after each approval. A click on the
 * select column copies that row's ids into read-only text boxes, and LoadSelectedInvoice reads
 * them back to fill the totals and the lines grid. ApproveInvoice reads those same boxes and the
 * hidden warehouse label, turns the lines grid into LineItem values through BuildLineItems, and
 * ends by refreshing and clearing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


/// <summary>
/// All state that ApproveInvoice uses lives in the controls, so the text boxes must hold a
/// consistent invoice before approval.
/// </summary>
public sealed class ItemEditorForm3 : Form
{
    private Label titleLabel;

    private DataGridView invoicesGrid;

    private Label recordsCountCaptionLabel;

    private Label recordsCountLabel;

    private Timer refreshTimer;

    private Label levelNameLabel;

    private Button approveButton;

    private Label invoiceIdLabel;

    private TextBox invoiceIdTextBox;

    private Panel totalsPanel;

    private Label remainingLabel;

    private TextBox remainingTextBox;

    private Label openingLabel;

    private TextBox openingTextBox;

    private Label debitLabel;

    private TextBox debitTextBox;

    private Label creditLabel;

    private TextBox creditTextBox;

    private Label balanceLabel;

    private TextBox balanceTextBox;

    private Label netLabel;

    private TextBox netTextBox;

    private Label branchLabel;

    private TextBox branchTextBox;

    private Label customerLabel;

    private TextBox customerTextBox;

    private Label itemNameLabel;

    private TextBox itemNameTextBox;

    private DataGridView linesGrid;

    private DataGridViewTextBoxColumn productIdColumn;

    private DataGridViewTextBoxColumn unitIdColumn;

    private DataGridViewTextBoxColumn barcodeColumn;

    private DataGridViewTextBoxColumn costColumn;

    private DataGridViewTextBoxColumn skuColumn;

    private DataGridViewTextBoxColumn priceColumn;

    private DataGridViewTextBoxColumn taxColumn;

    private DataGridViewTextBoxColumn discountColumn;

    private DataGridViewTextBoxColumn extraColumn1;

    private DataGridViewTextBoxColumn extraColumn2;

    private DataGridViewTextBoxColumn retailPriceColumn;

    private DataGridViewTextBoxColumn serialColumn;

    private DataGridViewTextBoxColumn descriptionColumn;

    private DataGridViewCheckBoxColumn isSerialColumn;

    private DataGridViewCheckBoxColumn isFreeColumn;

    private DataGridViewTextBoxColumn conversionFactorColumn;

    private DataGridViewTextBoxColumn isQuickColumn;

    private DataGridViewButtonColumn editButtonColumn;

    private DataGridViewButtonColumn deleteButtonColumn;

    private Panel personPanel;

    private Label personLabel;

    /// <summary>
    /// This hidden list holds person ids at the same indexes as the names in personComboBox; the
    /// two are kept in step through SelectedIndex.
    /// </summary>
    private ComboBox personIdComboBox;

    private ComboBox personComboBox;

    private Label personGroupLabel;

    /// <summary>
    /// This hidden list holds group ids at the same indexes as the names in personGroupComboBox.
    /// </summary>
    private ComboBox personGroupIdComboBox;

    private ComboBox personGroupComboBox;

    private Label codeLabel;

    private TextBox codeTextBox;

    private Button refreshButton;

    private Label recordIdLabel;

    private TextBox recordIdTextBox;

    /// <summary>
    /// This hidden label holds the selected invoice's warehouse id as text; ApproveInvoice parses
    /// it with int.Parse.
    /// </summary>
    private Label warehouseLabel;

    private DataGridViewTextBoxColumn invoiceIdColumn;

    private DataGridViewTextBoxColumn recordIdColumn;

    private DataGridViewTextBoxColumn typeColumn;

    private DataGridViewTextBoxColumn dateColumn;

    private DataGridViewTextBoxColumn timeColumn;

    private DataGridViewTextBoxColumn itemNameColumn;

    private DataGridViewTextBoxColumn secondNameColumn;

    private DataGridViewTextBoxColumn remainingColumn;

    private DataGridViewTextBoxColumn openingColumn;

    private DataGridViewTextBoxColumn debitColumn;

    private DataGridViewTextBoxColumn creditColumn;

    private DataGridViewTextBoxColumn netColumn;

    private DataGridViewTextBoxColumn noteColumn;

    private DataGridViewButtonColumn selectColumn;

    /// <summary>
    /// Counts the 45-second timer ticks since the last refresh; RefreshInvoices resets it to 0.
    /// </summary>
    private int refreshTicks = 0;

    /// <summary>
    /// Set by Activated and cleared by Leave; it chooses between the two refresh rates in
    /// OnRefreshTimerTick.
    /// </summary>
    private bool isActive = false;

    private System.ComponentModel.IContainer components = null;

    public ItemEditorForm3()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Centers the title by width. For example, a form 1020 wide and a title 339 wide give Left =
    /// 340. The count label is then placed 50 pixels left of its caption.
    /// </summary>
    private void OnFormResize(object sender, System.EventArgs e)
    {
        this.Invalidate();
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        recordsCountLabel.Left = recordsCountCaptionLabel.Left - 50;
        recordsCountLabel.Top = recordsCountCaptionLabel.Top;
    }

    /// <summary>
    /// Paints the client area with a vertical gradient whose start point is the bottom edge.
    /// Because the middle stop is also at 0, the first color is squeezed onto the bottom line, and
    /// the visible blend runs from the second color to the third. Any exception is swallowed, so
    /// the background is simply left unpainted.
    /// </summary>
    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] {
                RuntimeFlags.AccentBackColor,
                RuntimeFlags.AccentBorderColor,
                RuntimeFlags.AccentForeColor
            };
            blend.Positions = new float[] {
                0f,
                position,
                1f
            };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    /// <summary>
    /// The group name and group id lists are filled in the same loop, so index i in one list
    /// matches index i in the other. The selection handlers depend on this.
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        RefreshInvoices();
        ItemRepository2 itemRepository = new ItemRepository2();
        levelNameLabel.Text = itemRepository.GetById(EntryRepository.GetCurrentLevel()).Name;
        recordsCountLabel.Left = recordsCountCaptionLabel.Left - 50;
        recordsCountLabel.Top = recordsCountCaptionLabel.Top;
        ProductRepository productRepository = new ProductRepository();
        Category[] categories = productRepository.GetInactiveByCategory(EntryRepository.GetCurrentLevel());
        personGroupIdComboBox.Items.Clear();
        personGroupComboBox.Items.Clear();
        foreach (Category category in categories)
        {
            personGroupComboBox.Items.Add(category.Name);
            personGroupIdComboBox.Items.Add(category.Id);
        }
    }

    /// <summary>
    /// KeyPreview is on, so these keys reach the form before the focused control. The Enter test
    /// compares KeyData strings, so Enter held with a modifier such as Shift does not match.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F8)
        {
            this.Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    /// <summary>
    /// The row count shown in the count label and the window title is taken after binding, from the
    /// grid rather than the table.
    /// </summary>
    private void RefreshInvoices()
    {
        ApprovalService service = new ApprovalService();
        invoicesGrid.DataSource = service.LoadRecordSet(EntryRepository.GetCurrentLevel()).Tables[0];
        recordsCountLabel.Text = invoicesGrid.Rows.Count.ToString();
        recordsCountLabel.Left = recordsCountCaptionLabel.Left - 50;
        recordsCountLabel.Top = recordsCountCaptionLabel.Top;
        this.Text = ResourceStrings.Lookup(507455052) + invoicesGrid.Rows.Count.ToString();
        refreshTicks = 0;
    }

    /// <summary>
    /// At 45 s per tick, while the form is inactive the counter climbs from 0 to 4 and the fifth
    /// tick refreshes, about every 225 s. While it is active with the grid unfocused, every tick
    /// refreshes. While the grid has focus, the counter also climbs until it passes 3, so a refresh
    /// comes on the fifth tick.
    /// </summary>
    private void OnRefreshTimerTick(object sender, System.EventArgs e)
    {
        if (!isActive && refreshTicks < 4)
        {
            refreshTicks++;
        }
        else if (!invoicesGrid.Focused || refreshTicks > 3)
        {
            RefreshInvoices();
        }
        else
        {
            refreshTicks++;
        }
    }

    /// <summary>
    /// An invoice id that fails to parse stays 0 and is still sent to the service. Remaining is
    /// Balance − (Debit + Opening) + Credit and Net is Balance − Debit + Credit, both rounded to 2
    /// places. For example, 100, 30, 20 and 5 give 55 and 75.
    /// </summary>
    private void LoadSelectedInvoice()
    {
        int invoiceId = 0;
        int.TryParse(invoiceIdTextBox.Text.ToString(), out invoiceId);
        ApprovalService service = new ApprovalService();
        linesGrid.DataSource = service.LoadRecordSummary(invoiceId).Tables[0];
        Invoice invoice = service.LoadInvoiceFull(invoiceId);
        remainingTextBox.Text = System.Math.Round(invoice.Balance - (invoice.Debit + invoice.Opening) + invoice.Credit, 2).ToString();
        openingTextBox.Text = invoice.Opening.ToString();
        netTextBox.Text = System.Math.Round(invoice.Balance - invoice.Debit + invoice.Credit, 2).ToString();
        debitTextBox.Text = invoice.Debit.ToString();
        creditTextBox.Text = invoice.Credit.ToString();
        balanceTextBox.Text = invoice.Balance.ToString();
        codeTextBox.Text = invoice.Code;
        branchTextBox.Text = invoice.BranchId.ToString();
        customerTextBox.Text = invoice.CustomerId.ToString();
        warehouseLabel.Text = invoice.WarehouseId.ToString();
        // When Year equals 2 the person choice is hidden, and ApproveInvoice then saves with
        // record type 2 and no person.
        if (invoice.Year == 2)
        {
            personPanel.Visible = false;
        }
        else
        {
            personPanel.Visible = true;
            // A nonzero Hour is used as an item id. Its Type goes into the group id list text, and
            // Hour itself goes into the person id list text.
            if (invoice.Hour != 0)
            {
                ItemRepository3 itemRepository = new ItemRepository3();
                ComboBox groupIdComboBox = personGroupIdComboBox;
                Item item = itemRepository.GetById(invoice.Hour);
                groupIdComboBox.Text = item.Type.ToString();
                personIdComboBox.Text = invoice.Hour.ToString();
            }
        }
    }

    /// <summary>
    /// Header clicks carry index −1 and are ignored, and only the select button column acts. The
    /// invoice id box must be set before LoadSelectedInvoice runs, because that method reads it
    /// back.
    /// </summary>
    private void OnInvoicesGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1 || e.ColumnIndex == -1))
        {
            if (invoicesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507093739))
            {
                string invoiceId = invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993409)].Value.ToString();
                itemNameTextBox.Text = invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507080859)].Value.ToString();
                recordIdTextBox.Text = invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507011992)].Value.ToString();
                invoiceIdTextBox.Text = invoiceId;
                LoadSelectedInvoice();
            }
        }
    }

    private void OnApproveButtonClick(object sender, System.EventArgs e)
    {
        ApproveInvoice();
    }

    /// <summary>
    /// Checks run in order and each failure stops the approval with a message: no invoice selected,
    /// the log check, a missing person when the panel is shown, the person already having records,
    /// and a version mismatch. A version mismatch also reloads the invoice.
    /// </summary>
    private void ApproveInvoice()
    {
        int invoiceId = 0;
        int.TryParse(invoiceIdTextBox.Text.ToString(), out invoiceId);
        if (invoiceId == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507448724));
        }
        else
        {
            // With AppState.Settings.Option97 set and pending log entries, approval goes on only when
            // the latest logged value equals the current id.
            if (AppState.Settings.Option97)
            {
                SessionLog sessionLog = new SessionLog();
                if (sessionLog.HasPendingEntries())
                {
                    if (!(sessionLog.ReadLatestValue() == SessionLog.GetCurrentId()))
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507448743));
                        return;
                    }
                }
            }

            ApprovalService service = new ApprovalService();
            if (personPanel.Visible && personComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507448326));
                personComboBox.Focus();
            }
            else
            {
                SaleRepository2 saleRepository = new SaleRepository2();
                int personId = 0;
                int.TryParse(personIdComboBox.Text.ToString(), out personId);
                if (personPanel.Visible && saleRepository.HasRecords(personId))
                {
                    MessageBox.Show(ResourceStrings.Lookup(507448405));
                }
                else
                {
                    LineItem[] lines = BuildLineItems();
                    int recordType = 0;
                    // Record type 3 goes with a chosen person. Type 2 forces personId to 0 even if
                    // the list holds a value.
                    if (personPanel.Visible)
                    {
                        recordType = 3;
                    }
                    else
                    {
                        recordType = 2;
                        personId = 0;
                    }
                    int recordId = 0;
                    int.TryParse(recordIdTextBox.Text.ToString(), out recordId);
                    // int.Parse throws if the hidden label does not hold a number, for example
                    // when no invoice has been loaded since the form was cleared.
                    int warehouseId = int.Parse(warehouseLabel.Text.ToString());
                    if (service.IsDifferentVersion(invoiceId, warehouseId))
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507448460));
                        invoiceIdTextBox.Text = invoiceId.ToString();
                        LoadSelectedInvoice();
                        return;
                    }

                    // The save and the receipt happen only when the service reports final rows;
                    // otherwise the form is refreshed and cleared without saving. Print mode 4
                    // goes with a person and mode 2 without.
                    if (service.HasFinalRows(invoiceId))
                    {
                        this.Cursor = Cursors.WaitCursor;
                        service.SaveRecordItems(invoiceId, recordId, personId, recordType, lines);
                        this.Cursor = Cursors.Default;
                        int printMode = 2;
                        if (personPanel.Visible)
                            printMode = 4;
                        ReceiptPrintForm printForm = new ReceiptPrintForm();
                        printForm.ExecutePrint(printMode, true, saleRepository.LoadInvoiceFull(invoiceId), lines);
                        RefreshInvoices();
                        ClearForm();
                        MessageBox.Show(ResourceStrings.Lookup(507448547));
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507455085));
                        RefreshInvoices();
                        ClearForm();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds one entry per lines-grid row, in row order, reading cells by column Name, so those
    /// names must match the ones set in InitializeComponent. A null cell makes ToString throw, and
    /// a non-numeric one makes Parse throw. An empty grid gives an empty array. WholesalePrice,
    /// IsActive and IsService are fixed, SupplierId comes from the current group, and Weight is the
    /// calculator's rounded rate for the product at the current level.
    /// </summary>
    private LineItem[] BuildLineItems()
    {
        int count = linesGrid.RowCount;
        LineItem[] lines = new LineItem[count];
        PriceCalculator calculator = new PriceCalculator();
        for (int i = 0; i < count; i++)
        {
            lines[i].ProductId = int.Parse(linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507048968)].Value.ToString());
            lines[i].Barcode = linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
            lines[i].UnitId = int.Parse(linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            lines[i].Sku = linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507017185)].Value.ToString();
            lines[i].Cost = double.Parse(linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            lines[i].Price = double.Parse(linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            lines[i].WholesalePrice = 0;
            lines[i].SupplierId = EntryRepository.GetCurrentGroupId();
            lines[i].RetailPrice = double.Parse(linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value.ToString());
            lines[i].IsActive = false;
            lines[i].Weight = calculator.GetRoundedRate(lines[i].ProductId, EntryRepository.GetCurrentLevel());
            lines[i].IsService = true;
        }

        return lines;
    }

    /// <summary>
    /// Setting the person id index to −1 also clears the name list through OnPersonIdSelected. The
    /// lines grid is rebound to the summary for id −1 rather than having its DataSource set to
    /// null.
    /// </summary>
    private void ClearForm()
    {
        invoiceIdTextBox.ResetText();
        recordIdTextBox.ResetText();
        branchTextBox.ResetText();
        customerTextBox.ResetText();
        itemNameTextBox.ResetText();
        remainingTextBox.ResetText();
        openingTextBox.ResetText();
        netTextBox.ResetText();
        debitTextBox.ResetText();
        creditTextBox.ResetText();
        balanceTextBox.ResetText();
        codeTextBox.ResetText();
        personIdComboBox.SelectedIndex = - 1;
        personPanel.Visible = false;
        ApprovalService service = new ApprovalService();
        linesGrid.DataSource = service.LoadRecordSummary(-1).Tables[0];
    }

    /// <summary>
    /// Each pair of lists mirrors SelectedIndex. A ComboBox raises SelectedIndexChanged only when
    /// the index really changes, so the two handlers stop after one round trip.
    /// </summary>
    private void OnPersonGroupSelected(object sender, System.EventArgs e)
    {
        personGroupIdComboBox.SelectedIndex = personGroupComboBox.SelectedIndex;
    }

    /// <summary>
    /// Only the id-side handler loads persons, whether the user changed the name list or the id
    /// list, since the name-side handler forwards its index here. An index of −1 empties both
    /// person lists.
    /// </summary>
    private void OnPersonGroupIdSelected(object sender, System.EventArgs e)
    {
        personGroupComboBox.SelectedIndex = personGroupIdComboBox.SelectedIndex;
        if (!(personGroupIdComboBox.SelectedIndex == -1))
        {
            LoadPersons(int.Parse(personGroupIdComboBox.Text.ToString()));
        }
        else
        {
            personIdComboBox.Items.Clear();
            personComboBox.Items.Clear();
        }
    }

    /// <summary>
    /// Id2 and Name are added in the same loop, keeping index i aligned across the two person
    /// lists.
    /// </summary>
    private void LoadPersons(int groupId)
    {
        ItemRepository3 itemRepository = new ItemRepository3();
        Item[] items = itemRepository.GetUnpublishedByCategory(groupId);
        personIdComboBox.Items.Clear();
        personComboBox.Items.Clear();
        foreach (Item item in items)
        {
            personIdComboBox.Items.Add(item.Id2);
            personComboBox.Items.Add(item.Name);
        }
    }

    private void OnPersonSelected(object sender, System.EventArgs e)
    {
        personIdComboBox.SelectedIndex = personComboBox.SelectedIndex;
    }

    private void OnPersonIdSelected(object sender, System.EventArgs e)
    {
        personComboBox.SelectedIndex = personIdComboBox.SelectedIndex;
    }

    private void OnLinesGridCellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void OnRefreshButtonClick(object sender, System.EventArgs e)
    {
        RefreshInvoices();
    }

    /// <summary>
    /// Activated and Leave switch the timer between its two refresh rates.
    /// </summary>
    private void OnFormActivated(object sender, System.EventArgs e)
    {
        isActive = true;
    }

    private void OnFormLeave(object sender, System.EventArgs e)
    {
        isActive = false;
    }

    /// <summary>
    /// components owns the refresh timer, so disposing it stops the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control. Grid column Name values are the keys used for cell lookups elsewhere,
    /// and the timer starts enabled at 45000 ms. KeyPreview is turned on, and the person panel
    /// starts hidden until LoadSelectedInvoice shows it.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
        titleLabel = new Label();
        invoicesGrid = new DataGridView();
        invoiceIdColumn = new DataGridViewTextBoxColumn();
        recordIdColumn = new DataGridViewTextBoxColumn();
        typeColumn = new DataGridViewTextBoxColumn();
        dateColumn = new DataGridViewTextBoxColumn();
        timeColumn = new DataGridViewTextBoxColumn();
        itemNameColumn = new DataGridViewTextBoxColumn();
        secondNameColumn = new DataGridViewTextBoxColumn();
        remainingColumn = new DataGridViewTextBoxColumn();
        openingColumn = new DataGridViewTextBoxColumn();
        debitColumn = new DataGridViewTextBoxColumn();
        creditColumn = new DataGridViewTextBoxColumn();
        netColumn = new DataGridViewTextBoxColumn();
        noteColumn = new DataGridViewTextBoxColumn();
        selectColumn = new DataGridViewButtonColumn();
        recordsCountCaptionLabel = new Label();
        recordsCountLabel = new Label();
        refreshTimer = new Timer(components);
        levelNameLabel = new Label();
        approveButton = new Button();
        invoiceIdLabel = new Label();
        invoiceIdTextBox = new TextBox();
        totalsPanel = new Panel();
        remainingLabel = new Label();
        remainingTextBox = new TextBox();
        openingLabel = new Label();
        openingTextBox = new TextBox();
        debitLabel = new Label();
        debitTextBox = new TextBox();
        creditLabel = new Label();
        creditTextBox = new TextBox();
        balanceLabel = new Label();
        balanceTextBox = new TextBox();
        netLabel = new Label();
        netTextBox = new TextBox();
        branchLabel = new Label();
        branchTextBox = new TextBox();
        customerLabel = new Label();
        customerTextBox = new TextBox();
        itemNameLabel = new Label();
        itemNameTextBox = new TextBox();
        linesGrid = new DataGridView();
        productIdColumn = new DataGridViewTextBoxColumn();
        unitIdColumn = new DataGridViewTextBoxColumn();
        barcodeColumn = new DataGridViewTextBoxColumn();
        costColumn = new DataGridViewTextBoxColumn();
        skuColumn = new DataGridViewTextBoxColumn();
        priceColumn = new DataGridViewTextBoxColumn();
        taxColumn = new DataGridViewTextBoxColumn();
        discountColumn = new DataGridViewTextBoxColumn();
        extraColumn1 = new DataGridViewTextBoxColumn();
        extraColumn2 = new DataGridViewTextBoxColumn();
        retailPriceColumn = new DataGridViewTextBoxColumn();
        serialColumn = new DataGridViewTextBoxColumn();
        descriptionColumn = new DataGridViewTextBoxColumn();
        isSerialColumn = new DataGridViewCheckBoxColumn();
        isFreeColumn = new DataGridViewCheckBoxColumn();
        conversionFactorColumn = new DataGridViewTextBoxColumn();
        isQuickColumn = new DataGridViewTextBoxColumn();
        editButtonColumn = new DataGridViewButtonColumn();
        deleteButtonColumn = new DataGridViewButtonColumn();
        personPanel = new Panel();
        personLabel = new Label();
        personIdComboBox = new ComboBox();
        personComboBox = new ComboBox();
        personGroupLabel = new Label();
        personGroupIdComboBox = new ComboBox();
        personGroupComboBox = new ComboBox();
        codeLabel = new Label();
        codeTextBox = new TextBox();
        refreshButton = new Button();
        recordIdLabel = new Label();
        recordIdTextBox = new TextBox();
        warehouseLabel = new Label();
        ((System.ComponentModel.ISupportInitialize)invoicesGrid).BeginInit();
        totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)linesGrid).BeginInit();
        personPanel.SuspendLayout();
        this.SuspendLayout();
        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(464, 8);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new Size(339, 43);
        titleLabel.TabIndex = 44;
        titleLabel.Text = ResourceStrings.Lookup(507455198);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        invoicesGrid.AllowUserToAddRows = false;
        invoicesGrid.AllowUserToDeleteRows = false;
        invoicesGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        invoicesGrid.ColumnHeadersHeight = 30;
        invoicesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        invoicesGrid.Columns.AddRange(new DataGridViewColumn[] {
            invoiceIdColumn,
            recordIdColumn,
            typeColumn,
            dateColumn,
            timeColumn,
            itemNameColumn,
            secondNameColumn,
            remainingColumn,
            openingColumn,
            debitColumn,
            creditColumn,
            netColumn,
            noteColumn,
            selectColumn});
        invoicesGrid.Location = new Point(29, 51);
        invoicesGrid.Name = ResourceStrings.Lookup(507473619);
        invoicesGrid.ReadOnly = true;
        invoicesGrid.RightToLeft = RightToLeft.Yes;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
        dataGridViewCellStyle1.BackColor = SystemColors.Control;
        dataGridViewCellStyle1.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        invoicesGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
        invoicesGrid.RowHeadersWidth = 5;
        invoicesGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        invoicesGrid.RowTemplate.DefaultCellStyle.Font = new Font(ResourceStrings.Lookup(507007745), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        invoicesGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
        invoicesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
        invoicesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
        invoicesGrid.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        invoicesGrid.RowTemplate.Height = 60;
        invoicesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        invoicesGrid.Size = new Size(964, 276);
        invoicesGrid.TabIndex = 46;
        invoicesGrid.CellClick += new DataGridViewCellEventHandler(OnInvoicesGridCellClick);
        invoiceIdColumn.DataPropertyName = ResourceStrings.Lookup(506993176);
        invoiceIdColumn.HeaderText = ResourceStrings.Lookup(506987873);
        invoiceIdColumn.Name = ResourceStrings.Lookup(506993409);
        invoiceIdColumn.ReadOnly = true;
        invoiceIdColumn.Width = 90;
        recordIdColumn.DataPropertyName = ResourceStrings.Lookup(507011992);
        recordIdColumn.HeaderText = ResourceStrings.Lookup(507011992);
        recordIdColumn.Name = ResourceStrings.Lookup(507011992);
        recordIdColumn.ReadOnly = true;
        recordIdColumn.Visible = false;
        recordIdColumn.Width = 80;
        typeColumn.DataPropertyName = ResourceStrings.Lookup(507464940);
        typeColumn.HeaderText = ResourceStrings.Lookup(507096237);
        typeColumn.Name = ResourceStrings.Lookup(507093451);
        typeColumn.ReadOnly = true;
        typeColumn.Width = 90;
        dateColumn.DataPropertyName = ResourceStrings.Lookup(507114565);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle2.NullValue = null;
        dateColumn.DefaultCellStyle = dataGridViewCellStyle2;
        dateColumn.HeaderText = ResourceStrings.Lookup(507454743);
        dateColumn.Name = ResourceStrings.Lookup(507454728);
        dateColumn.ReadOnly = true;
        timeColumn.DataPropertyName = ResourceStrings.Lookup(507454759);
        dataGridViewCellStyle3.Format = ResourceStrings.Lookup(507093355);
        dataGridViewCellStyle3.NullValue = null;
        timeColumn.DefaultCellStyle = dataGridViewCellStyle3;
        timeColumn.HeaderText = ResourceStrings.Lookup(507060881);
        timeColumn.Name = ResourceStrings.Lookup(507093384);
        timeColumn.ReadOnly = true;
        itemNameColumn.DataPropertyName = ResourceStrings.Lookup(507010121);
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
        itemNameColumn.DefaultCellStyle = dataGridViewCellStyle4;
        itemNameColumn.HeaderText = ResourceStrings.Lookup(507010561);
        itemNameColumn.Name = ResourceStrings.Lookup(507080859);
        itemNameColumn.ReadOnly = true;
        itemNameColumn.Width = 180;
        secondNameColumn.DataPropertyName = ResourceStrings.Lookup(507002990);
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
        secondNameColumn.DefaultCellStyle = dataGridViewCellStyle5;
        secondNameColumn.HeaderText = ResourceStrings.Lookup(507454807);
        secondNameColumn.Name = ResourceStrings.Lookup(507093019);
        secondNameColumn.ReadOnly = true;
        secondNameColumn.Width = 180;
        remainingColumn.DataPropertyName = ResourceStrings.Lookup(506986765);
        dataGridViewCellStyle6.Format = ResourceStrings.Lookup(506987608);
        remainingColumn.DefaultCellStyle = dataGridViewCellStyle6;
        remainingColumn.HeaderText = ResourceStrings.Lookup(507011007);
        remainingColumn.Name = ResourceStrings.Lookup(507093002);
        remainingColumn.ReadOnly = true;
        remainingColumn.Width = 70;
        openingColumn.DataPropertyName = ResourceStrings.Lookup(507018173);
        dataGridViewCellStyle7.Format = ResourceStrings.Lookup(506987608);
        openingColumn.DefaultCellStyle = dataGridViewCellStyle7;
        openingColumn.HeaderText = ResourceStrings.Lookup(507060513);
        openingColumn.Name = ResourceStrings.Lookup(507093053);
        openingColumn.ReadOnly = true;
        openingColumn.Width = 70;
        debitColumn.DataPropertyName = ResourceStrings.Lookup(507038289);
        dataGridViewCellStyle8.Format = ResourceStrings.Lookup(506987608);
        debitColumn.DefaultCellStyle = dataGridViewCellStyle8;
        debitColumn.HeaderText = ResourceStrings.Lookup(506992768);
        debitColumn.Name = ResourceStrings.Lookup(507093079);
        debitColumn.ReadOnly = true;
        debitColumn.Width = 70;
        creditColumn.DataPropertyName = ResourceStrings.Lookup(507038243);
        dataGridViewCellStyle9.Format = ResourceStrings.Lookup(506987608);
        creditColumn.DefaultCellStyle = dataGridViewCellStyle9;
        creditColumn.HeaderText = ResourceStrings.Lookup(507049598);
        creditColumn.Name = ResourceStrings.Lookup(507093062);
        creditColumn.ReadOnly = true;
        creditColumn.Width = 70;
        netColumn.DataPropertyName = ResourceStrings.Lookup(507012012);
        dataGridViewCellStyle10.Format = ResourceStrings.Lookup(506987608);
        netColumn.DefaultCellStyle = dataGridViewCellStyle10;
        netColumn.HeaderText = ResourceStrings.Lookup(507018202);
        netColumn.Name = ResourceStrings.Lookup(507093065);
        netColumn.ReadOnly = true;
        netColumn.Width = 70;
        noteColumn.DataPropertyName = ResourceStrings.Lookup(507009814);
        noteColumn.HeaderText = ResourceStrings.Lookup(507093112);
        noteColumn.Name = ResourceStrings.Lookup(507093147);
        noteColumn.ReadOnly = true;
        noteColumn.Width = 90;
        selectColumn.HeaderText = string.Empty;
        selectColumn.Name = ResourceStrings.Lookup(507093739);
        selectColumn.ReadOnly = true;
        selectColumn.Text = ResourceStrings.Lookup(507093130);
        selectColumn.UseColumnTextForButtonValue = true;
        recordsCountCaptionLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        recordsCountCaptionLabel.AutoSize = true;
        recordsCountCaptionLabel.BackColor = Color.Transparent;
        recordsCountCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        recordsCountCaptionLabel.Location = new Point(844, 337);
        recordsCountCaptionLabel.Name = ResourceStrings.Lookup(507093167);
        recordsCountCaptionLabel.Size = new Size(128, 13);
        recordsCountCaptionLabel.TabIndex = 150;
        recordsCountCaptionLabel.Text = ResourceStrings.Lookup(507454796);
        recordsCountLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        recordsCountLabel.AutoSize = true;
        recordsCountLabel.BackColor = Color.Transparent;
        recordsCountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        recordsCountLabel.Location = new Point(794, 337);
        recordsCountLabel.Name = ResourceStrings.Lookup(507093188);
        recordsCountLabel.Size = new Size(21, 13);
        recordsCountLabel.TabIndex = 151;
        recordsCountLabel.Text = ResourceStrings.Lookup(506993926);
        refreshTimer.Enabled = true;
        refreshTimer.Interval = 45000;
        refreshTimer.Tick += new System.EventHandler(OnRefreshTimerTick);
        levelNameLabel.AutoSize = true;
        levelNameLabel.BackColor = Color.Transparent;
        levelNameLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        levelNameLabel.Location = new Point(97, 16);
        levelNameLabel.Name = ResourceStrings.Lookup(507447800);
        levelNameLabel.Size = new Size(62, 13);
        levelNameLabel.TabIndex = 152;
        levelNameLabel.Text = ResourceStrings.Lookup(507156970);
        approveButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        approveButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        approveButton.Location = new Point(12, 521);
        approveButton.Name = ResourceStrings.Lookup(507019250);
        approveButton.Size = new Size(126, 69);
        approveButton.TabIndex = 153;
        approveButton.Text = ResourceStrings.Lookup(507447318);
        approveButton.UseVisualStyleBackColor = true;
        approveButton.Click += new System.EventHandler(OnApproveButtonClick);
        invoiceIdLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        invoiceIdLabel.AutoSize = true;
        invoiceIdLabel.BackColor = Color.Transparent;
        invoiceIdLabel.ImeMode = ImeMode.NoControl;
        invoiceIdLabel.Location = new Point(934, 372);
        invoiceIdLabel.Name = ResourceStrings.Lookup(507010761);
        invoiceIdLabel.Size = new Size(80, 13);
        invoiceIdLabel.TabIndex = 90;
        invoiceIdLabel.Text = ResourceStrings.Lookup(507011237);
        invoiceIdTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        invoiceIdTextBox.Location = new Point(789, 369);
        invoiceIdTextBox.Name = ResourceStrings.Lookup(507093235);
        invoiceIdTextBox.ReadOnly = true;
        invoiceIdTextBox.Size = new Size(140, 20);
        invoiceIdTextBox.TabIndex = 89;
        invoiceIdTextBox.TextAlign = HorizontalAlignment.Center;
        totalsPanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        totalsPanel.BackColor = Color.Transparent;
        totalsPanel.BorderStyle = BorderStyle.Fixed3D;
        totalsPanel.Controls.Add(remainingLabel);
        totalsPanel.Controls.Add(remainingTextBox);
        totalsPanel.Controls.Add(openingLabel);
        totalsPanel.Controls.Add(openingTextBox);
        totalsPanel.Controls.Add(debitLabel);
        totalsPanel.Controls.Add(debitTextBox);
        totalsPanel.Controls.Add(creditLabel);
        totalsPanel.Controls.Add(creditTextBox);
        totalsPanel.Controls.Add(balanceLabel);
        totalsPanel.Controls.Add(balanceTextBox);
        totalsPanel.Controls.Add(netLabel);
        totalsPanel.Controls.Add(netTextBox);
        totalsPanel.Location = new Point(167, 337);
        totalsPanel.Name = ResourceStrings.Lookup(506988732);
        totalsPanel.Size = new Size(185, 163);
        totalsPanel.TabIndex = 154;
        remainingLabel.AutoSize = true;
        remainingLabel.ImeMode = ImeMode.NoControl;
        remainingLabel.Location = new Point(106, 8);
        remainingLabel.Name = ResourceStrings.Lookup(506994316);
        remainingLabel.Size = new Size(36, 13);
        remainingLabel.TabIndex = 88;
        remainingLabel.Text = ResourceStrings.Lookup(507011007);
        remainingTextBox.Location = new Point(4, 4);
        remainingTextBox.Name = ResourceStrings.Lookup(506991709);
        remainingTextBox.ReadOnly = true;
        remainingTextBox.Size = new Size(94, 20);
        remainingTextBox.TabIndex = 87;
        remainingTextBox.TextAlign = HorizontalAlignment.Center;
        openingLabel.AutoSize = true;
        openingLabel.ImeMode = ImeMode.NoControl;
        openingLabel.Location = new Point(104, 33);
        openingLabel.Name = ResourceStrings.Lookup(506994285);
        openingLabel.Size = new Size(75, 13);
        openingLabel.TabIndex = 86;
        openingLabel.Text = ResourceStrings.Lookup(507093218);
        openingTextBox.Location = new Point(4, 30);
        openingTextBox.Name = ResourceStrings.Lookup(507018173);
        openingTextBox.ReadOnly = true;
        openingTextBox.Size = new Size(94, 20);
        openingTextBox.TabIndex = 85;
        openingTextBox.TextAlign = HorizontalAlignment.Center;
        debitLabel.AutoSize = true;
        debitLabel.ImeMode = ImeMode.NoControl;
        debitLabel.Location = new Point(118, 105);
        debitLabel.Name = ResourceStrings.Lookup(506994219);
        debitLabel.Size = new Size(33, 13);
        debitLabel.TabIndex = 84;
        debitLabel.Text = ResourceStrings.Lookup(506992768);
        debitTextBox.Location = new Point(4, 105);
        debitTextBox.Name = ResourceStrings.Lookup(507049547);
        debitTextBox.ReadOnly = true;
        debitTextBox.Size = new Size(94, 20);
        debitTextBox.TabIndex = 80;
        debitTextBox.TextAlign = HorizontalAlignment.Center;
        creditLabel.AutoSize = true;
        creditLabel.ImeMode = ImeMode.NoControl;
        creditLabel.Location = new Point(118, 81);
        creditLabel.Name = ResourceStrings.Lookup(507017782);
        creditLabel.Size = new Size(31, 13);
        creditLabel.TabIndex = 72;
        creditLabel.Text = ResourceStrings.Lookup(507049598);
        creditTextBox.Location = new Point(4, 79);
        creditTextBox.Name = ResourceStrings.Lookup(507038243);
        creditTextBox.ReadOnly = true;
        creditTextBox.Size = new Size(94, 20);
        creditTextBox.TabIndex = 1;
        creditTextBox.TextAlign = HorizontalAlignment.Center;
        balanceLabel.AutoSize = true;
        balanceLabel.ImeMode = ImeMode.NoControl;
        balanceLabel.Location = new Point(101, 134);
        balanceLabel.Name = ResourceStrings.Lookup(507047999);
        balanceLabel.Size = new Size(70, 13);
        balanceLabel.TabIndex = 70;
        balanceLabel.Text = ResourceStrings.Lookup(507047969);
        balanceTextBox.Location = new Point(4, 131);
        balanceTextBox.Name = ResourceStrings.Lookup(507049571);
        balanceTextBox.ReadOnly = true;
        balanceTextBox.Size = new Size(94, 20);
        balanceTextBox.TabIndex = 4;
        balanceTextBox.TextAlign = HorizontalAlignment.Center;
        netLabel.AutoSize = true;
        netLabel.ImeMode = ImeMode.NoControl;
        netLabel.Location = new Point(103, 59);
        netLabel.Name = ResourceStrings.Lookup(506994381);
        netLabel.Size = new Size(48, 13);
        netLabel.TabIndex = 65;
        netLabel.Text = ResourceStrings.Lookup(507018202);
        netTextBox.Location = new Point(4, 56);
        netTextBox.Name = ResourceStrings.Lookup(507018155);
        netTextBox.ReadOnly = true;
        netTextBox.Size = new Size(94, 20);
        netTextBox.TabIndex = 0;
        netTextBox.TextAlign = HorizontalAlignment.Center;
        branchLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        branchLabel.AutoSize = true;
        branchLabel.BackColor = Color.Transparent;
        branchLabel.ImeMode = ImeMode.NoControl;
        branchLabel.Location = new Point(934, 436);
        branchLabel.Name = ResourceStrings.Lookup(507007306);
        branchLabel.Size = new Size(56, 13);
        branchLabel.TabIndex = 156;
        branchLabel.Text = ResourceStrings.Lookup(507041127);
        branchTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        branchTextBox.Location = new Point(789, 433);
        branchTextBox.Name = ResourceStrings.Lookup(507002930);
        branchTextBox.ReadOnly = true;
        branchTextBox.Size = new Size(140, 20);
        branchTextBox.TabIndex = 155;
        branchTextBox.TextAlign = HorizontalAlignment.Center;
        customerLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        customerLabel.AutoSize = true;
        customerLabel.BackColor = Color.Transparent;
        customerLabel.ImeMode = ImeMode.NoControl;
        customerLabel.Location = new Point(934, 478);
        customerLabel.Name = ResourceStrings.Lookup(507007096);
        customerLabel.Size = new Size(56, 13);
        customerLabel.TabIndex = 158;
        customerLabel.Text = ResourceStrings.Lookup(507096835);
        customerTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        customerTextBox.Location = new Point(789, 475);
        customerTextBox.Name = ResourceStrings.Lookup(507096868);
        customerTextBox.ReadOnly = true;
        customerTextBox.Size = new Size(140, 20);
        customerTextBox.TabIndex = 157;
        customerTextBox.TextAlign = HorizontalAlignment.Center;
        itemNameLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        itemNameLabel.AutoSize = true;
        itemNameLabel.BackColor = Color.Transparent;
        itemNameLabel.ImeMode = ImeMode.NoControl;
        itemNameLabel.Location = new Point(934, 521);
        itemNameLabel.Name = ResourceStrings.Lookup(507010775);
        itemNameLabel.Size = new Size(63, 13);
        itemNameLabel.TabIndex = 160;
        itemNameLabel.Text = ResourceStrings.Lookup(507010561);
        itemNameTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        itemNameTextBox.Location = new Point(789, 518);
        itemNameTextBox.Name = ResourceStrings.Lookup(507096914);
        itemNameTextBox.ReadOnly = true;
        itemNameTextBox.Size = new Size(140, 20);
        itemNameTextBox.TabIndex = 159;
        itemNameTextBox.TextAlign = HorizontalAlignment.Center;
        linesGrid.AllowUserToAddRows = false;
        linesGrid.AllowUserToDeleteRows = false;
        linesGrid.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        linesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        linesGrid.Columns.AddRange(new DataGridViewColumn[] {
            productIdColumn,
            unitIdColumn,
            barcodeColumn,
            costColumn,
            skuColumn,
            priceColumn,
            taxColumn,
            discountColumn,
            extraColumn1,
            extraColumn2,
            retailPriceColumn,
            serialColumn,
            descriptionColumn,
            isSerialColumn,
            isFreeColumn,
            conversionFactorColumn,
            isQuickColumn,
            editButtonColumn,
            deleteButtonColumn});
        linesGrid.Location = new Point(355, 337);
        linesGrid.Name = ResourceStrings.Lookup(507018556);
        linesGrid.ReadOnly = true;
        linesGrid.RightToLeft = RightToLeft.Yes;
        linesGrid.RowHeadersWidth = 5;
        linesGrid.RowTemplate.Height = 50;
        linesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        linesGrid.Size = new Size(429, 250);
        linesGrid.TabIndex = 161;
        linesGrid.CellContentClick += new DataGridViewCellEventHandler(OnLinesGridCellContentClick);
        productIdColumn.DataPropertyName = ResourceStrings.Lookup(506987535);
        productIdColumn.HeaderText = ResourceStrings.Lookup(506987535);
        productIdColumn.Name = ResourceStrings.Lookup(507048968);
        productIdColumn.ReadOnly = true;
        productIdColumn.Visible = false;
        unitIdColumn.DataPropertyName = ResourceStrings.Lookup(507018587);
        unitIdColumn.HeaderText = ResourceStrings.Lookup(507018587);
        unitIdColumn.Name = ResourceStrings.Lookup(507017153);
        unitIdColumn.ReadOnly = true;
        unitIdColumn.Visible = false;
        barcodeColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        barcodeColumn.HeaderText = ResourceStrings.Lookup(506987580);
        barcodeColumn.MinimumWidth = 80;
        barcodeColumn.Name = ResourceStrings.Lookup(507017214);
        barcodeColumn.ReadOnly = true;
        barcodeColumn.Width = 200;
        costColumn.DataPropertyName = ResourceStrings.Lookup(507018604);
        dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
        costColumn.DefaultCellStyle = dataGridViewCellStyle11;
        costColumn.HeaderText = ResourceStrings.Lookup(507015015);
        costColumn.Name = ResourceStrings.Lookup(507017170);
        costColumn.ReadOnly = true;
        costColumn.Width = 45;
        skuColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
        dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
        skuColumn.DefaultCellStyle = dataGridViewCellStyle12;
        skuColumn.HeaderText = ResourceStrings.Lookup(507015058);
        skuColumn.Name = ResourceStrings.Lookup(507017185);
        skuColumn.ReadOnly = true;
        skuColumn.Width = 50;
        priceColumn.DataPropertyName = ResourceStrings.Lookup(507018656);
        dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
        priceColumn.DefaultCellStyle = dataGridViewCellStyle13;
        priceColumn.HeaderText = ResourceStrings.Lookup(507018708);
        priceColumn.Name = ResourceStrings.Lookup(507016720);
        priceColumn.ReadOnly = true;
        priceColumn.Width = 45;
        taxColumn.DataPropertyName = ResourceStrings.Lookup(507018699);
        taxColumn.HeaderText = ResourceStrings.Lookup(507018746);
        taxColumn.Name = ResourceStrings.Lookup(507016704);
        taxColumn.ReadOnly = true;
        taxColumn.Visible = false;
        discountColumn.DataPropertyName = ResourceStrings.Lookup(506987605);
        dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle14.Format = ResourceStrings.Lookup(507006910);
        discountColumn.DefaultCellStyle = dataGridViewCellStyle14;
        discountColumn.HeaderText = ResourceStrings.Lookup(507018202);
        discountColumn.Name = ResourceStrings.Lookup(507016767);
        discountColumn.ReadOnly = true;
        discountColumn.Width = 52;
        extraColumn1.DataPropertyName = ResourceStrings.Lookup(507018306);
        extraColumn1.HeaderText = ResourceStrings.Lookup(507018354);
        extraColumn1.Name = ResourceStrings.Lookup(507016737);
        extraColumn1.ReadOnly = true;
        extraColumn1.Visible = false;
        extraColumn2.DataPropertyName = ResourceStrings.Lookup(507018922);
        extraColumn2.HeaderText = ResourceStrings.Lookup(507016785);
        extraColumn2.Name = ResourceStrings.Lookup(507016785);
        extraColumn2.ReadOnly = true;
        extraColumn2.Visible = false;
        retailPriceColumn.DataPropertyName = ResourceStrings.Lookup(507016783);
        retailPriceColumn.HeaderText = ResourceStrings.Lookup(507018337);
        retailPriceColumn.Name = ResourceStrings.Lookup(507016783);
        retailPriceColumn.ReadOnly = true;
        retailPriceColumn.Visible = false;
        serialColumn.DataPropertyName = ResourceStrings.Lookup(507015075);
        dataGridViewCellStyle15.Format = ResourceStrings.Lookup(507018368);
        dataGridViewCellStyle15.NullValue = null;
        serialColumn.DefaultCellStyle = dataGridViewCellStyle15;
        serialColumn.HeaderText = ResourceStrings.Lookup(507015120);
        serialColumn.Name = ResourceStrings.Lookup(507016830);
        serialColumn.ReadOnly = true;
        serialColumn.Visible = false;
        descriptionColumn.DataPropertyName = ResourceStrings.Lookup(506987598);
        descriptionColumn.HeaderText = ResourceStrings.Lookup(507017145);
        descriptionColumn.Name = ResourceStrings.Lookup(507017145);
        descriptionColumn.ReadOnly = true;
        descriptionColumn.Visible = false;
        isSerialColumn.HeaderText = ResourceStrings.Lookup(507016811);
        isSerialColumn.Name = ResourceStrings.Lookup(507016811);
        isSerialColumn.ReadOnly = true;
        isSerialColumn.Visible = false;
        isFreeColumn.HeaderText = ResourceStrings.Lookup(507016885);
        isFreeColumn.Name = ResourceStrings.Lookup(507016885);
        isFreeColumn.ReadOnly = true;
        isFreeColumn.Visible = false;
        conversionFactorColumn.DataPropertyName = ResourceStrings.Lookup(507016838);
        conversionFactorColumn.HeaderText = ResourceStrings.Lookup(507016838);
        conversionFactorColumn.Name = ResourceStrings.Lookup(507016838);
        conversionFactorColumn.ReadOnly = true;
        conversionFactorColumn.Visible = false;
        isQuickColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
        isQuickColumn.HeaderText = ResourceStrings.Lookup(507018536);
        isQuickColumn.Name = ResourceStrings.Lookup(507018536);
        isQuickColumn.ReadOnly = true;
        isQuickColumn.Visible = false;
        editButtonColumn.HeaderText = string.Empty;
        editButtonColumn.Name = ResourceStrings.Lookup(507018415);
        editButtonColumn.ReadOnly = true;
        editButtonColumn.Text = ResourceStrings.Lookup(507018462);
        editButtonColumn.UseColumnTextForButtonValue = true;
        editButtonColumn.Visible = false;
        editButtonColumn.Width = 65;
        deleteButtonColumn.HeaderText = string.Empty;
        deleteButtonColumn.Name = ResourceStrings.Lookup(507018447);
        deleteButtonColumn.ReadOnly = true;
        deleteButtonColumn.Text = ResourceStrings.Lookup(507018485);
        deleteButtonColumn.UseColumnTextForButtonValue = true;
        deleteButtonColumn.Visible = false;
        deleteButtonColumn.Width = 40;
        personPanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        personPanel.BackColor = Color.Transparent;
        personPanel.Controls.Add(personLabel);
        personPanel.Controls.Add(personIdComboBox);
        personPanel.Controls.Add(personComboBox);
        personPanel.Controls.Add(personGroupLabel);
        personPanel.Controls.Add(personGroupIdComboBox);
        personPanel.Controls.Add(personGroupComboBox);
        personPanel.Location = new Point(6, 340);
        personPanel.Name = ResourceStrings.Lookup(507445483);
        personPanel.Size = new Size(156, 84);
        personPanel.TabIndex = 162;
        personPanel.Visible = false;
        personLabel.AutoSize = true;
        personLabel.Location = new Point(115, 41);
        personLabel.Name = ResourceStrings.Lookup(506994170);
        personLabel.Size = new Size(38, 13);
        personLabel.TabIndex = 111;
        personLabel.Text = ResourceStrings.Lookup(507061227);
        personIdComboBox.FormattingEnabled = true;
        personIdComboBox.Location = new Point(6, 57);
        personIdComboBox.Name = ResourceStrings.Lookup(507465422);
        personIdComboBox.Size = new Size(10, 21);
        personIdComboBox.TabIndex = 110;
        personIdComboBox.Visible = false;
        personIdComboBox.SelectedIndexChanged += new System.EventHandler(OnPersonIdSelected);
        personComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        personComboBox.FormattingEnabled = true;
        personComboBox.Location = new Point(6, 57);
        personComboBox.Name = ResourceStrings.Lookup(507465470);
        personComboBox.RightToLeft = RightToLeft.Yes;
        personComboBox.Size = new Size(145, 21);
        personComboBox.TabIndex = 109;
        personComboBox.SelectedIndexChanged += new System.EventHandler(OnPersonSelected);
        personGroupLabel.AutoSize = true;
        personGroupLabel.Location = new Point(115, 1);
        personGroupLabel.Name = ResourceStrings.Lookup(507438998);
        personGroupLabel.Size = new Size(39, 13);
        personGroupLabel.TabIndex = 108;
        personGroupLabel.Text = ResourceStrings.Lookup(507144142);
        personGroupIdComboBox.FormattingEnabled = true;
        personGroupIdComboBox.Location = new Point(6, 17);
        personGroupIdComboBox.Name = ResourceStrings.Lookup(507360713);
        personGroupIdComboBox.Size = new Size(10, 21);
        personGroupIdComboBox.TabIndex = 107;
        personGroupIdComboBox.Visible = false;
        personGroupIdComboBox.SelectedIndexChanged += new System.EventHandler(OnPersonGroupIdSelected);
        personGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        personGroupComboBox.FormattingEnabled = true;
        personGroupComboBox.Location = new Point(6, 17);
        personGroupComboBox.Name = ResourceStrings.Lookup(507360761);
        personGroupComboBox.RightToLeft = RightToLeft.Yes;
        personGroupComboBox.Size = new Size(145, 21);
        personGroupComboBox.TabIndex = 106;
        personGroupComboBox.SelectedIndexChanged += new System.EventHandler(OnPersonGroupSelected);
        codeLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        codeLabel.AutoSize = true;
        codeLabel.BackColor = Color.Transparent;
        codeLabel.ImeMode = ImeMode.NoControl;
        codeLabel.Location = new Point(300, 503);
        codeLabel.Name = ResourceStrings.Lookup(507316573);
        codeLabel.Size = new Size(48, 13);
        codeLabel.TabIndex = 166;
        codeLabel.Text = ResourceStrings.Lookup(507007908);
        codeTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        codeTextBox.Location = new Point(144, 521);
        codeTextBox.MaxLength = 255;
        codeTextBox.Multiline = true;
        codeTextBox.Name = ResourceStrings.Lookup(507017894);
        codeTextBox.RightToLeft = RightToLeft.Yes;
        codeTextBox.ScrollBars = ScrollBars.Vertical;
        codeTextBox.Size = new Size(208, 69);
        codeTextBox.TabIndex = 165;
        codeTextBox.TextAlign = HorizontalAlignment.Center;
        refreshButton.FlatStyle = FlatStyle.Flat;
        refreshButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        refreshButton.Location = new Point(12, 8);
        refreshButton.Name = ResourceStrings.Lookup(507012530);
        refreshButton.Size = new Size(67, 28);
        refreshButton.TabIndex = 169;
        refreshButton.Text = ResourceStrings.Lookup(507447351);
        refreshButton.UseVisualStyleBackColor = true;
        refreshButton.Click += new System.EventHandler(OnRefreshButtonClick);
        recordIdLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        recordIdLabel.AutoSize = true;
        recordIdLabel.BackColor = Color.Transparent;
        recordIdLabel.ImeMode = ImeMode.NoControl;
        recordIdLabel.Location = new Point(934, 406);
        recordIdLabel.Name = ResourceStrings.Lookup(507005021);
        recordIdLabel.Size = new Size(58, 13);
        recordIdLabel.TabIndex = 170;
        recordIdLabel.Text = ResourceStrings.Lookup(506987873);
        recordIdTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        recordIdTextBox.Location = new Point(789, 403);
        recordIdTextBox.Name = ResourceStrings.Lookup(507048408);
        recordIdTextBox.ReadOnly = true;
        recordIdTextBox.Size = new Size(140, 20);
        recordIdTextBox.TabIndex = 171;
        recordIdTextBox.TextAlign = HorizontalAlignment.Center;
        warehouseLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        warehouseLabel.AutoSize = true;
        warehouseLabel.BackColor = Color.Transparent;
        warehouseLabel.ImeMode = ImeMode.NoControl;
        warehouseLabel.Location = new Point(862, 374);
        warehouseLabel.Name = ResourceStrings.Lookup(506992154);
        warehouseLabel.Size = new Size(19, 13);
        warehouseLabel.TabIndex = 176;
        warehouseLabel.Text = ResourceStrings.Lookup(506993926);
        warehouseLabel.Visible = false;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1020, 615);
        this.Controls.Add(warehouseLabel);
        this.Controls.Add(recordIdTextBox);
        this.Controls.Add(recordIdLabel);
        this.Controls.Add(refreshButton);
        this.Controls.Add(codeLabel);
        this.Controls.Add(codeTextBox);
        this.Controls.Add(personPanel);
        this.Controls.Add(linesGrid);
        this.Controls.Add(itemNameLabel);
        this.Controls.Add(itemNameTextBox);
        this.Controls.Add(customerLabel);
        this.Controls.Add(customerTextBox);
        this.Controls.Add(branchLabel);
        this.Controls.Add(branchTextBox);
        this.Controls.Add(totalsPanel);
        this.Controls.Add(invoiceIdLabel);
        this.Controls.Add(approveButton);
        this.Controls.Add(invoiceIdTextBox);
        this.Controls.Add(levelNameLabel);
        this.Controls.Add(recordsCountLabel);
        this.Controls.Add(recordsCountCaptionLabel);
        this.Controls.Add(invoicesGrid);
        this.Controls.Add(titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507454875);
        this.Text = ResourceStrings.Lookup(507454883);
        this.Activated += new System.EventHandler(OnFormActivated);
        this.Load += new System.EventHandler(OnFormLoad);
        this.Paint += new PaintEventHandler(OnFormPaint);
        this.KeyDown += new KeyEventHandler(OnFormKeyDown);
        this.Leave += new System.EventHandler(OnFormLeave);
        this.Resize += new System.EventHandler(OnFormResize);
        ((System.ComponentModel.ISupportInitialize)invoicesGrid).EndInit();
        totalsPanel.ResumeLayout(false);
        totalsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)linesGrid).EndInit();
        personPanel.ResumeLayout(false);
        personPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
