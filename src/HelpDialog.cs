/*
 * Runs a sales screen. Products picked from runtime-built group, category, product and unit
 * buttons, from a typed barcode or from a serial scanner are added to or merged into dgvProducts,
 * and testTotal and testDiscoungAmount are adjusted in step. Account mode (btnMuhasabati) and
 * table mode (btnPakage with addingToTable) select other save paths, and the constructor taking an
 * id edits a stored invoice instead. Each save builds an Invoice, lets EntryDialog adjust it,
 * turns grid rows into LineItem values with bq, stores them with SaleRepository2 and prints with
 * ReceiptPrintForm. Order state lives in grid cells and text boxes, parsed back as numbers on
 * every change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

public sealed class HelpDialog : Form
{
    /// <summary>
    /// Every product with its units, loaded once by AddGroupButtons through
    /// LoadAllProductsWithLines. GetProductsByCategory filters this cache, so button browsing does
    /// not see catalogue changes made after the form opened.
    /// </summary>
    private ItemInfo[] allProducts;
    /// <summary>
    /// Products of the category on screen. Product buttons carry their index into this array in
    /// their Name, so it must stay unchanged between consimerButtonClick building the buttons and
    /// button_Click reading them.
    /// </summary>
    private ItemInfo[] groupProducts;
    /// <summary>
    /// Product whose units are being priced or added. productUnitPrice reads it, so each caller
    /// sets it before asking for a price; searchForClient replaces it with a freshly loaded
    /// product.
    /// </summary>
    private ItemInfo currentProduct;
    /// <summary>
    /// Category cache filled together with allProducts; GetCategoriesByGroup and GetCategoryById
    /// search it linearly.
    /// </summary>
    private CategoryRow[] allCategories;
    /// <summary>
    /// Invoice loaded by LoadEditedInvoice when the form is built with an invoice id;
    /// btnSaveEdit_Click and SaveEditedInvoice write back into it.
    /// </summary>
    private Invoice editedInvoice;
    /// <summary>
    /// Scanner port taken from RuntimeFlags.SerialPort, so other users of that port share it;
    /// OpenScanner attaches this form's handler and removes it on close.
    /// </summary>
    private SerialPort scannerPort;
    /// <summary>
    /// Tables of the current hall, filled by LoadTables. Items of listBoxTables and cmbTableId are
    /// added in the same order, so one index addresses the same table in all three.
    /// </summary>
    private ItemRecord3[] tables;
    /// <summary>
    /// Holds the decrease, increase and delete items built by contextMenu; each item runs the same
    /// method as one of the btnQty buttons.
    /// </summary>
    private ContextMenu rowMenu = new ContextMenu();
    /// <summary>
    /// Index of the grid row the quantity and delete actions work on, or -1 for none. A cell click
    /// sets it, and so does adding a product through a button. It returns to -1 whenever a row is
    /// removed, because removal shifts the later rows.
    /// </summary>
    private int selectedRow = -1;
    /// <summary>
    /// True while lines are being rung up for a table. In table mode with this false the grid shows
    /// a table's stored lines, and the row-editing handlers return without acting.
    /// </summary>
    private bool addingToTable = false;
    /// <summary>
    /// True when the number typed into textNumber is a quantity, false when it is an amount of
    /// money to be turned into a quantity at the unit price.
    /// </summary>
    private bool quantityMode = true;
    private int employeeId = 0;
    private string employeeName = string.Empty;
    /// <summary>
    /// Index into RuntimeFlags.ColumnNames choosing which unit field productUnitPrice reads;
    /// AdvancePriceLevel keeps it within 0 to 6.
    /// </summary>
    private int priceLevel = 0;
    private int invoiceId = 0;
    /// <summary>
    /// Collects scanner characters across DataReceived events until the terminator arrives, since
    /// one read can return part of a code.
    /// </summary>
    private string scannerBuffer = string.Empty;
    /// <summary>
    /// Invoice whose lines StopAddingToTable loaded into the grid, or 0 when the grid holds lines
    /// not yet stored. listBoxTables_SelectedIndexChanged uses it to tell viewed lines from new
    /// ones.
    /// </summary>
    private int loadedTableInvoice = 0;
    /// <summary>
    /// Open invoice of the selected table, or 0; the table buttons refuse to act while it is 0.
    /// </summary>
    private int tableInvoiceId = 0;
    private int tableId = 0;
    /// <summary>
    /// Idle marker for the card reader. receiveSerialData overwrites it with a card code, and
    /// timerCard_Tick handles any value that differs from the marker and then restores it.
    /// </summary>
    private string cardCode = ResourceStrings.Lookup(507014391);
    /// <summary>
    /// Accumulates card reader text between reads; receiveSerialData clears it once a code has been
    /// taken out of it.
    /// </summary>
    private TextBox cardBuffer = new TextBox();
    private IContainer components = null;

    /// <summary>
    /// Opens an empty order. The order of the calls matters: contextMenu uses the controls created
    /// by InitializeComponent.
    /// </summary>
    public HelpDialog()
    {
        InitializeComponent();
        contextMenu();
    }

    /// <summary>
    /// Opens the stored invoice with this id for editing. invoiceId is set before EnterEditMode
    /// because LoadEditedInvoice reads it, and contextMenu has already loaded the catalogue and
    /// combos the edited rows rely on.
    /// </summary>
    public HelpDialog(int id)
    {
        InitializeComponent();
        contextMenu();
        invoiceId = id;
        EnterEditMode();
    }

    #region contextMenu
    /// <summary>
    /// Guard shared by the three btnQty handlers. Rows are locked while table mode shows a table's
    /// stored lines, and selectedRow must point at an existing row.
    /// </summary>
    private void btnQty0_Click(object sender, EventArgs e)
    {
        if (btnPakage.Checked && !addingToTable) return;
        if (dgvProducts.Rows.Count > 0 && selectedRow >= 0 && selectedRow < dgvProducts.Rows.Count)
        {
            IncreaseQuantity();
        }
    }

    private void btnQty1_Click(object sender, EventArgs e)
    {
        if (btnPakage.Checked && !addingToTable) return;
        if (dgvProducts.Rows.Count > 0 && selectedRow >= 0 && selectedRow < dgvProducts.Rows.Count)
        {
            DecreaseQuantity();
        }
    }

    private void btnQty2_Click(object sender, EventArgs e)
    {
        if (btnPakage.Checked && !addingToTable) return;
        if (dgvProducts.Rows.Count > 0 && selectedRow >= 0 && selectedRow < dgvProducts.Rows.Count)
        {
            RemoveSelectedRow();
        }
    }

    /// <summary>
    /// Despite its name, this is the rest of start-up. It builds rowMenu, hides controls the
    /// RuntimeFlags and ConfigLoader settings rule out, and opens the scanner when the barcode box
    /// stays. It also sets the first price level, fills the employee, account, hall and staff data
    /// and loads the catalogue through LoadGroups. It must run after InitializeComponent.
    /// </summary>
    void contextMenu()
    {
        MenuItem item = new MenuItem(ResourceStrings.Lookup(507014396));
        item.Click += new EventHandler(menuItemDecrease_Click);
        rowMenu.MenuItems.Add(item);
        item = new MenuItem(ResourceStrings.Lookup(507013910));
        item.BarBreak = true;
        item.Click += new EventHandler(menuItemIncrease_Click);
        rowMenu.MenuItems.Add(item);
        item = new MenuItem(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013893)));
        item.BarBreak = true;
        item.Click += new EventHandler(menuItemDelete_Click);
        rowMenu.MenuItems.Add(item);

        // Culture names other than the looked-up one get a right-to-left menu; the same comparison
        // elsewhere picks between two mirrored layouts.
        if (Thread.CurrentThread.CurrentCulture.Name != ResourceStrings.Lookup(507013939))
        {
            rowMenu.RightToLeft = RightToLeft.Yes;
        }
        // Each check below hides a feature the running setup does not allow;
        // btnMuhasabati_CheckedChanged and btnPakage_CheckedChanged later restore visibility from
        // their own checks.
        if (!RuntimeFlags.IsLocked())
        {
            btnEtar.Visible = false;
        }
        if (!RuntimeFlags.HasItems())
        {
            btnPakage.Visible = false;
            btnPrintTables.Visible = false;
            btnQuickTable.Visible = false;
        }
        if (!RuntimeFlags.CanOverride())
        {
            btnMuhasabati.Visible = false;
            labelAddition.Visible = false;
            labelTotal.Visible = false;
            testTotal.Visible = false;
            txtAddition.Visible = false;
        }
        if (!ConfigLoader.Options.ShowCurrency)
        {
            btnFreeInvoice.Visible = false;
        }
        // The barcode box and the scanner go together: when the box is hidden no scanner port is
        // opened, and when it stays OpenScanner runs.
        if (RuntimeFlags.IsNotRestricted())
        {
            txtBarcode.Visible = false;
            labelBarcode.Visible = false;
            // The grid moves up under the btnQty buttons. Height grows by the distance moved
            // before Top changes, so the bottom edge stays put: Top 100 and button height 40 give
            // a new Top of 50 and 50 more pixels of height.
            dgvProducts.Height += dgvProducts.Top - (btnQty0.Height + 10);
            dgvProducts.Top = btnQty0.Height + 10;
            btnQty0.Top = 5;
            btnQty1.Top = 5;
            btnQty2.Top = 5;
        }
        else
        {
            OpenScanner();
        }
        if (!RuntimeFlags.CanShowMenu())
        {
            lbRecipiantNumber.Visible = false;
        }
        // Starting at 7 makes the first AdvancePriceLevel call wrap to level 0, because 7 + 1 = 8
        // is at least 7 and level 0 needs no permission. The call also writes the level's name
        // into lbRecipiantNumber.
        priceLevel = 7;
        NextPriceLevel();
        // employeeId and employeeName are stamped into the employee cells of every row added
        // later, so they reflect the group that was current when the form opened.
        employeeId = EntryRepository.GetCurrentGroupId();
        AccountLookup lookup = new AccountLookup();
        labelEmployeeName.Text = lookup.GetById(EntryRepository.GetCurrentGroupId()).AccountName;
        employeeName = labelEmployeeName.Text;
        RecordRepository4 records = new RecordRepository4();
        // Names and ids are added in the same order, so index i in cmbAccountName and cmbAccountId
        // is the same balance entry; the two SelectedIndexChanged handlers keep them matched by
        // index.
        BalanceInfo[] balances = records.GetFilteredRecords(new bool[0]);
        foreach (BalanceInfo balance in balances)
        {
            cmbAccountName.Items.Add(balance.Name);
            cmbAccountId.Items.Add(balance.Id);
        }
        // LoadGroups builds the group buttons and loads the category and product caches that every
        // later button browse reads.
        LoadGroups();
        if (RuntimeFlags.HasItems())
        {
            LoadHalls();
            LoadStaff();
        }
        // With the hall list hidden, its first entry is selected. Through
        // cmbHall_SelectedIndexChanged and cmbHallId_SelectedIndexChanged this loads that hall's
        // tables at once.
        if (RuntimeFlags.HasItems() && !RuntimeFlags.IsActive)
        {
            cmbHall.Visible = false;
            listBoxTables.Top = 26;
            listBoxTables.Height = labelTableName.Top - 10;
            cmbHall.SelectedIndex = 0;
        }
        // Spacing 1 swaps three button captions for entries of SaleRepository2.Labels.
        if (ConfigLoader.Options.Spacing == 1)
        {
            SaleRepository2 repository = new SaleRepository2();
            btnMuhasabati.Text = SaleRepository2.Labels[2];
            btnPakage.Text = SaleRepository2.Labels[3];
            btnEtar.Text = SaleRepository2.Labels[1];
        }
        // This runs after the Labels captions, so for the matching culture its btnEtar caption
        // wins.
        if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939)) btnEtar.Text = ResourceStrings.Lookup(507013927);
        btnQuickTable.Visible = ConfigLoader.Options.ShowExchangeRate;
        // btnPrintTables output goes to the receipt printer named in RuntimeFlags.
        printDocumentTables.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
    }

    void menuItemDecrease_Click(object sender, EventArgs e)
    {
        DecreaseQuantity();
    }

    /// <summary>
    /// Removes one unit from the selected row, or offers to delete the row when its quantity is 1
    /// or less. Grid cells hold text, so every step parses them again. Precondition: selectedRow
    /// indexes an existing row.
    /// </summary>
    void DecreaseQuantity()
    {
        if (Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()) > 1)
        {
            dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value = Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()) - 1;
            dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016767)].Value = (Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()) * Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())).ToString();
            // The order total drops by exactly one unit price, the same amount IncreaseQuantity
            // adds.
            testTotal.Text = (Double.Parse(testTotal.Text.ToString()) - Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())).ToString();
            double discountRate = double.Parse(dgvProducts.Rows[selectedRow].Cells[columnDiscountRate.Name].Value.ToString());
            // Only rows with a positive rate carry a per-unit discount. One unit's share, price /
            // 100 × rate, is taken off both the row's discount amount and the order discount.
            // Price 20 at rate 10 removes 2 from each, rounded to 2 places.
            if (discountRate > 0)
            {
                double deleteDis = (double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString()) / 100 * discountRate);

                dgvProducts.Rows[selectedRow].Cells[columnDiscountAmount.Name].Value = Math.Round(double.Parse(dgvProducts.Rows[selectedRow].Cells[columnDiscountAmount.Name].Value.ToString()) - deleteDis, 2).ToString();
                testDiscoungAmount.Text = Math.Round(double.Parse(testDiscoungAmount.Text) - deleteDis, 2).ToString();
            }
        }
        else
        {
            // At quantity 1 or less the whole row goes after confirmation. Its line total leaves
            // testTotal and its discount amount leaves testDiscoungAmount, then selectedRow
            // returns to -1 because the index no longer points at it.
            DialogResult result = MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013975)), string.Empty, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                testTotal.Text = (double.Parse(testTotal.Text.ToString()) - double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016767)].Value.ToString())).ToString();
                testDiscoungAmount.Text = (double.Parse(testDiscoungAmount.Text.ToString()) - double.Parse(dgvProducts.Rows[selectedRow].Cells[columnDiscountAmount.Name].Value.ToString())).ToString();
                dgvProducts.Rows.RemoveAt(selectedRow);
                selectedRow = -1;
            }
        }
    }

    void menuItemIncrease_Click(object sender, EventArgs e)
    {
        IncreaseQuantity();
    }

    /// <summary>
    /// Adds one unit to the selected row, the mirror of DecreaseQuantity. The quantity goes up by
    /// 1, the line total is recomputed as quantity × price, and one unit price is added to
    /// testTotal. Quantity 2 at price 4.5 becomes 3 with line total 13.5, and the order total rises
    /// by 4.5. It never asks for confirmation and has no upper limit.
    /// </summary>
    void IncreaseQuantity()
    {
        dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value = Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()) + 1;
        dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016767)].Value = (Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()) * Double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())).ToString();
        testTotal.Text = (double.Parse(testTotal.Text.ToString()) + double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())).ToString();
        double discountRate = double.Parse(dgvProducts.Rows[selectedRow].Cells[columnDiscountRate.Name].Value.ToString());
        // With a positive rate, one unit's discount, price / 100 × rate, is added to the order and
        // the row, each rounded to 2 places.
        if (discountRate > 0)
        {
            double addDis = (double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString()) / 100 * discountRate);

            testDiscoungAmount.Text = Math.Round(double.Parse(testDiscoungAmount.Text) + addDis, 2).ToString();
            dgvProducts.Rows[selectedRow].Cells[columnDiscountAmount.Name].Value = Math.Round((double.Parse(dgvProducts.Rows[selectedRow].Cells[columnDiscountAmount.Name].Value.ToString()) + addDis), 2).ToString();
        }
    }

    void menuItemDelete_Click(object sender, EventArgs e)
    {
        RemoveSelectedRow();
    }

    /// <summary>
    /// Deletes the selected row after a Yes answer. Its line total and discount amount are taken
    /// out of the order totals first, while the row can still be read. TestQty does the same for
    /// the Delete key.
    /// </summary>
    void RemoveSelectedRow()
    {
        DialogResult result = MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013975)), string.Empty, MessageBoxButtons.YesNo);
        if (result == DialogResult.Yes)
        {
            testTotal.Text = (double.Parse(testTotal.Text.ToString()) - double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016767)].Value.ToString())).ToString();
            testDiscoungAmount.Text = (double.Parse(testDiscoungAmount.Text.ToString()) - double.Parse(dgvProducts.Rows[selectedRow].Cells[columnDiscountAmount.Name].Value.ToString())).ToString();
            dgvProducts.Rows.RemoveAt(selectedRow);
            selectedRow = -1;
        }
    }
    #endregion contextMenu

    /// <summary>
    /// Shared by single and double clicks. Header clicks arrive with row index -1 and are ignored.
    /// So are clicks while table mode shows stored lines, so those rows never become selectedRow.
    /// </summary>
    private void dgvProductsCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (dgvProducts.Rows.Count == 0) return;
        if (e.RowIndex == -1) return;
        if (btnPakage.Checked && !addingToTable) return;
        selectedRow = e.RowIndex;
    }

    /// <summary>
    /// Owner-draw for cmbHall and cmbStaffName. Each item is inset 3 pixels, filled red on even
    /// indexes and burlywood on odd ones, and its text is centred in bold. Index -1 comes for the
    /// empty edit area and draws nothing.
    /// </summary>
    private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
    {
        if (e.Index == -1) return;

        Rectangle bounds = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
        StringFormat drawFormat = new StringFormat();
        drawFormat.Alignment = StringAlignment.Center;
        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), bounds);

        String text = "";

        text += ((ComboBox)sender).Items[e.Index].ToString();
        if (e.Index % 2 == 0)
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.Red), bounds);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.BurlyWood), bounds);
        }
        e.Graphics.DrawString(text, new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Bold), new SolidBrush(Color.Black), bounds, drawFormat);
    }

    /// <summary>
    /// Quantity mode; the lime colour marks which of btnPlus and btnMinus is active.
    /// </summary>
    private void buttonPlusClick(object sender, EventArgs e)
    {
        quantityMode = true;
        btnPlus.BackColor = Color.Lime;
        btnMinus.BackColor = Color.White;
    }

    /// <summary>
    /// Amount mode: the next typed number is a sum of money, divided by the unit price when a
    /// product is added.
    /// </summary>
    private void btnMinus_Click(object sender, EventArgs e)
    {
        btnPlus.BackColor = Color.White;
        btnMinus.BackColor = Color.Lime;
        quantityMode = false;
    }

    /// <summary>
    /// The card reader is opened only when ShowSeal is set; HelpDialog_FormClosed closes it again.
    /// </summary>
    private void HelpDialog_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        if (ConfigLoader.Options.ShowSeal) OpenCardReader();
    }

    /// <summary>
    /// Puts products and categories side by side inside groupBoxProducts. Products take five sixths
    /// of the width, with the integer division done first, and categories take the rest less 8:
    /// width 600 gives 500 and 92. For the culture compared here categories sit on the left,
    /// otherwise on the right.
    /// </summary>
    private void horizontal()
    {
        if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
        {
            panelProducts.Top = 7;
            panelProducts.Height = groupBoxProducts.Size.Height - 7;
            panelProducts.Width = groupBoxProducts.Size.Width / 6 * 5;
            panelCategories.Height = groupBoxProducts.Size.Height;
            panelCategories.Width = groupBoxProducts.Size.Width - (panelProducts.Width + 8);
            panelCategories.Left = 5;
            panelCategories.Top = 5;
            panelProducts.Left = panelCategories.Width + 5;
        }
        else
        {
            panelProducts.Left = 5;
            panelProducts.Top = 7;
            panelProducts.Height = groupBoxProducts.Size.Height - 7;
            panelProducts.Width = groupBoxProducts.Size.Width / 6 * 5;
            panelCategories.Height = groupBoxProducts.Size.Height;
            panelCategories.Width = groupBoxProducts.Size.Width - (panelProducts.Width + 8);
            panelCategories.Left = panelProducts.Width + 5;
            panelCategories.Top = 5;
        }
    }

    /// <summary>
    /// Runs on every form resize through the event overload. The side-by-side layout is redone,
    /// then the group buttons are resized.
    /// </summary>
    private void vertical()
    {
        horizontal();
        consimerGroupSize();
    }

    /// <summary>
    /// Stacks the category buttons one per row. Height is the panel height over count + 1, less 3,
    /// at least 50. If the panel fits count or more such rows, scrolling is off and buttons are 4
    /// pixels narrower than the panel; otherwise scrolling is on and they are 24 narrower, leaving
    /// room for the scroll bar. Height 400 with 3 buttons gives 97, and 400 / 97 = 4 rows, so there
    /// is no scrolling. With 10 buttons the height rises to 50 and only 8 fit.
    /// </summary>
    private void consimerButtonSize()
    {
        if (panelCategories.Controls.Count != 0)
        {
            panelCategories.Top = 6;
            panelCategories.Height = groupBoxProducts.Size.Height - 8;
            Font font;

            int ff = panelCategories.Controls.Count + 1;
            font = new Font(ResourceStrings.Lookup(507018133), 16, FontStyle.Regular);

            int height = panelCategories.Height / ff - 3;
            if (height < 50) height = 50;

            int width = 0;

            if (panelCategories.Height / height > ff - 1)
            {
                panelCategories.Width = groupBoxProducts.Size.Width - (panelProducts.Width + 8);
                if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
                    panelCategories.Left = 5;
                else
                    panelCategories.Left = panelProducts.Width + 5;

                panelCategories.AutoScroll = false;
                width = panelCategories.Width - 4;
            }
            else
            {
                panelCategories.Width = groupBoxProducts.Size.Width - (panelProducts.Width + 7);
                if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
                    panelCategories.Left = 5;
                else
                    panelCategories.Left = panelProducts.Width + 5;

                panelCategories.AutoScroll = true;
                width = panelCategories.Width - 24;
            }
            foreach (Control item in panelCategories.Controls)
            {
                item.Width = width;
                item.Left = 2;
                item.Height = height;
                item.Font = font;
            }
        }
    }

    private void vertical(object sender, EventArgs e)
    {
        vertical();
    }

    /// <summary>
    /// Returns the cached products of one category, in catalogue order, that pass the three flag
    /// tests. Requiring at least one unit keeps the later Items[0] reads in button_Click and
    /// consimerButtonClick in range. The array grows by one for each match; an unknown id gives an
    /// empty array.
    /// </summary>
    public ItemInfo[] GetProductsByCategory(int id)
    {
        ItemInfo[] result = new ItemInfo[0];
        foreach (ItemInfo item in allProducts)
        {
            if (item.Columns == id)
            {
                if (!item.IsVisible && item.IsLocked && item.Items.Length != 0)
                {
                    int count = result.Length;
                    Array.Resize<ItemInfo>(ref result, count + 1);
                    result[count] = item;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Rebuilds the product buttons for a category. The panel is hidden while buttons are added and
    /// shown at the end, so it is not redrawn for each button, and thread priority is raised for
    /// the same stretch. Button size comes from the row and column counts GetTextLayout returns for
    /// the product count.
    /// </summary>
    void consimerButtonClick(int categoryId)
    {
        panelProducts.Visible = false;
        panelProducts.Controls.Clear();

        groupProducts = GetProductsByCategory(categoryId);
        // The category's Type is used as a packed ARGB colour for all its product buttons.
        Color buttonBackColor = Color.FromArgb(GetCategoryById(categoryId).Type);
        Font buttonFont;

        int x = 0;
        int y = 0;

        DateFormatter layout = new DateFormatter();
        layout.GetTextLayout(groupProducts.Length, out x, out y, out buttonFont);

        // Width is split over y - 1 columns and height over x - 1 rows, each less a 6-pixel gap.
        // Width 600 with y = 4 gives 194.
        int buttonWidth = panelProducts.Width / (y - 1) - 6;
        int buttonHeight = (panelProducts.Height - 5) / (x - 1) - 6;
        Thread.CurrentThread.Priority = ThreadPriority.Highest;
        for (int i = 0; i < groupProducts.Length; i++)
        {
            // Option42 hides products that are not taxable. The skip keeps i as the index into
            // groupProducts, so names still point at the right product.
            if (AppState.Settings.Option42 && !groupProducts[i].IsTaxable)
            {
                continue;
            }

            Button button = new Button();
            button.Click += button_Click;
            button.Width = buttonWidth;
            button.Height = buttonHeight;
            button.Font = buttonFont;
            button.BackColor = buttonBackColor;
            button.FlatAppearance.MouseDownBackColor = Color.Lime;
            button.FlatAppearance.MouseOverBackColor = Color.Red;
            button.FlatAppearance.BorderColor = Color.White;
            button.FlatAppearance.BorderSize = 2;
            // The name is a prefix plus the index into groupProducts. button_Click cuts 7
            // characters before parsing, so the prefix must be 7 characters long.
            button.Name = ResourceStrings.Lookup(507017104) + i;

            // Option43 shows the first unit's price on products with a zero Count or a single
            // unit. currentProduct is set first because productUnitPrice prices units of
            // currentProduct.
            if (AppState.Settings.Option43 && (groupProducts[i].Count == 0 || groupProducts[i].Items.Length == 1))
            {
                currentProduct = groupProducts[i];
                button.Text = groupProducts[i].Name + ResourceStrings.Lookup(507017090) + productUnitPrice(groupProducts[i].Items[0].ItemId);
            }
            else
            {
                button.Text = groupProducts[i].Name;
            }
            panelProducts.Controls.Add(button);

            // When RuntimeFlags.CanSkip is false, Level is overwritten with Id after the button is
            // made. Level is what later goes into the product id cell and what the merge check
            // compares.
            if (!RuntimeFlags.CanSkip())
            {
                groupProducts[i].Level = groupProducts[i].Id;
            }
        }
        panelProducts.Visible = true;
        Thread.CurrentThread.Priority = ThreadPriority.Normal;
    }

    /// <summary>
    /// Handles a product button. In table mode a table must be selected and lines must be in adding
    /// state. A product with one unit is added or merged at once. One with several units gets a row
    /// of unit buttons in panelUnits instead, and productUnitButton_Click finishes the add.
    /// </summary>
    private void button_Click(object sender, EventArgs e)
    {
        if (btnPakage.Checked && listBoxTables.SelectedIndex == -1)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            return;
        }
        if (btnPakage.Checked && !addingToTable)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507014011)));
            return;
        }
        string text = ((Button)sender).Name;

        text = text.Remove(0, 7);
        int idType = int.Parse(text);
        currentProduct = groupProducts[idType];
        panelUnits.Controls.Clear();
        PageRepository pages = new PageRepository();
        // The add goes on only when IsRecordMissing returns true for this product at the current
        // level; false shows a message and stops.
        if (!pages.IsRecordMissing(currentProduct.Id, EntryRepository.GetCurrentLevel()))
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507014039)));
            return;
        }
        if (currentProduct.Items.Length == 1)
        {
            // An empty or unreadable textNumber parses to 0, which becomes a quantity of 1.
            double lableNumber = 0;
            double.TryParse(textNumber.Text.ToString(), out lableNumber);
            double price = productUnitPrice(currentProduct.Items[0].ItemId);
            // In amount mode the typed figure is money. It is divided by the unit's price at the
            // current level and rounded to 3 places; for example, 10 at 4 gives 2.5 units.
            if (!quantityMode && lableNumber != 0)
            {
                lableNumber = Math.Round(lableNumber / price, 3);
            }
            if (lableNumber == 0)
                lableNumber = 1;
            double test = 0;

            // The order total grows by price × only the newly entered quantity, before any merge
            // adds the row's old quantity, so units already counted are not counted twice. A row
            // with 2 units at 5 plus 3 more adds 15 to the total and leaves the row at 5 units
            // with line total 25.
            double.TryParse(testTotal.Text.ToString(), out test);
            testTotal.Text = Math.Round(test + price * lableNumber, 2).ToString();
            textNumber.ResetText();
            #region first
            bool firstFlag = true;

            double discount = 0;

            // forBreak starts as the index the next appended row will get; AllowUserToAddRows is
            // off, so Rows.Add appends exactly there. A merge moves it to the matching row
            // instead.
            int forBreak = dgvProducts.Rows.Count;
            // With Option45 set, a product already in the grid (same product-id value) is merged. Its
            // quantity is added, and its old discount amount is remembered so the order discount
            // changes only by the difference.
            if (AppState.Settings.Option45)
            {
                for (int hj = 0; hj < forBreak; hj++)
                {
                    if (dgvProducts.Rows[hj].Cells[ResourceStrings.Lookup(507017098)].Value.ToString() == currentProduct.Level.ToString())
                    {
                        lableNumber += double.Parse(dgvProducts.Rows[hj].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                        discount = double.Parse(dgvProducts.Rows[hj].Cells[columnDiscountAmount.Name].Value.ToString());
                        firstFlag = false;
                        forBreak = hj;
                        break;
                    }
                }
            }
            if (firstFlag)
            {
                dgvProducts.Rows.Add();
            }
            #endregion first
            // For rounded products the row discount is price × quantity / 100 × Total over the
            // merged quantity, rounded to 2 places. The order discount adds it and subtracts the
            // row's previous discount. Price 10, 5 units and Total 20 give 10, and an old row
            // discount of 4 raises the order discount by 6.
            if (currentProduct.IsRounded)
            {
                double discountAmount = Math.Round(price * lableNumber / 100 * currentProduct.Total, 2);
                dgvProducts.Rows[forBreak].Cells[columnDiscountRate.Name].Value = currentProduct.Total.ToString();
                dgvProducts.Rows[forBreak].Cells[columnDiscountAmount.Name].Value = discountAmount.ToString();
                double.TryParse(testReceiptAmount.Text.ToString(), out test);
                double testDiscount = 0;
                double.TryParse(testDiscoungAmount.Text.ToString(), out testDiscount);
                testDiscoungAmount.Text = Math.Round(discountAmount + testDiscount - discount, 2).ToString();
            }
            else
            {
                // Other products get, in both discount cells, the same looked-up value
                // AvalibleSFRTeplet writes into the totals. Any discount a merged row had before
                // is still taken off the order.
                dgvProducts.Rows[forBreak].Cells[columnDiscountRate.Name].Value = ResourceStrings.Lookup(507010920);
                dgvProducts.Rows[forBreak].Cells[columnDiscountAmount.Name].Value = ResourceStrings.Lookup(507010920);
                double.TryParse(testReceiptAmount.Text.ToString(), out test);
                double testDiscount = 0;
                double.TryParse(testDiscoungAmount.Text.ToString(), out testDiscount);
                testDiscoungAmount.Text = Math.Round(testDiscount - discount, 2).ToString();
            }

            // Every cell is written, also on merges, so a merged row takes the current level price
            // and employee. bq later parses these cells by column name, so each one must hold text
            // it can read.
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017098)].Value = currentProduct.Level.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017153)].Value = currentProduct.Items[0].ItemId.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017214)].Value = currentProduct.Name.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017185)].Value = currentProduct.Items[0].Name.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017170)].Value = lableNumber.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016720)].Value = price.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016704)].Value = ResourceStrings.Lookup(507010920);
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(price * lableNumber, 2).ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016737)].Value = employeeName.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016785)].Value = employeeId.ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(price, 2).ToString();
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017145)].Value = ResourceStrings.Lookup(507010920);
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016811)].Value = false;
            PriceCalculator calculator = new PriceCalculator();
            // The rate cell holds PriceCalculator.GetRoundedRate for the product's Level at the
            // current level.
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016838)].Value = calculator.GetRoundedRate(currentProduct.Level, EntryRepository.GetCurrentLevel());
            dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016885)].Value = true;
            // Selecting and scrolling to the row, and setting selectedRow, let the btnQty buttons
            // act on the row just added.
            dgvProducts.Rows[forBreak].Selected = true;
            dgvProducts.FirstDisplayedScrollingRowIndex = forBreak;

            selectedRow = forBreak;
        }
        else
        {
            panelUnits.BackColor = Color.LightYellow;
            for (int i = 0; i < currentProduct.Items.Length; i++)
            {
                Button button = new Button();
                button.Click += new EventHandler(productUnitButton_Click);
                // Name = 5-character prefix + unit id (ItemId). productUnitButton_Click cuts 5
                // characters to recover the id.
                button.Name = ResourceStrings.Lookup(507016867) + currentProduct.Items[i].ItemId;
                if (AppState.Settings.Option43) button.Text = currentProduct.Items[i].Name + ResourceStrings.Lookup(507017090) + productUnitPrice(currentProduct.Items[i].ItemId).ToString(); else button.Text = currentProduct.Items[i].Name;
                button.BackColor = Color.Khaki;

                panelUnits.Controls.Add(button);
            }
            consimerProductUnitButtonSize();
        }
    }

    /// <summary>
    /// Lays the unit buttons side by side. Each gets the panel width over the button count, less 8,
    /// and the full panel height less 7. Width 480 with 3 units gives 152.
    /// </summary>
    void consimerProductUnitButtonSize()
    {
        if (panelUnits.Controls.Count != 0)
        {
            Font fontt;

            int fa = panelUnits.Controls.Count;
            fontt = new Font(ResourceStrings.Lookup(507016919), 12, FontStyle.Regular);
            int widthh = panelUnits.Width / fa - 8;
            foreach (Control item in panelUnits.Controls)
            {
                item.Width = widthh;
                item.Left = 2;
                item.Height = panelUnits.Height - 7;
                item.Font = fontt;
            }
        }
    }

    /// <summary>
    /// Adds or merges the chosen unit of currentProduct, with the same steps as the single-unit
    /// path of button_Click. Unlike that path, the merge needs both the product id cell and the
    /// unit id cell to match, so different units of one product stay on separate rows.
    /// </summary>
    void productUnitButton_Click(object sender, EventArgs e)
    {
        if (btnPakage.Checked && listBoxTables.SelectedIndex == -1)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            return;
        }
        if (btnPakage.Checked && !addingToTable)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507014011)));
            return;
        }
        string text = ((Button)sender).Name;
        text = text.Remove(0, 5);
        int rownumber = int.Parse(text);

        // The unit is found by id. With no match, index stays 0 and the first unit is used; with
        // duplicates the last match wins.
        int index = 0;

        for (int i = 0; i < currentProduct.Items.Length; i++)
        {
            if (currentProduct.Items[i].ItemId == rownumber)
                index = i;
        }

        PageRepository pages = new PageRepository();
        if (!pages.IsRecordMissing(currentProduct.Id, EntryRepository.GetCurrentLevel()))
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507014039)));
            return;
        }
        double price = productUnitPrice(currentProduct.Items[index].ItemId);
        double lableNumber = 0;
        double.TryParse(textNumber.Text.ToString(), out lableNumber);

        if (!quantityMode && lableNumber != 0)
        {
            lableNumber = Math.Round(lableNumber / price, 3);
        }
        if (lableNumber == 0)
            lableNumber = 1;
        // As in button_Click, the total grows by the new quantity only, before the merge adds the
        // row's old quantity.
        double test = 0;

        double.TryParse(testTotal.Text.ToString(), out test);
        testTotal.Text = Math.Round(test + price * lableNumber, 2).ToString();
        textNumber.ResetText();

        #region first

        bool firstFlag = true;

        int forBreak = dgvProducts.Rows.Count;
        // discountSum keeps the merged row's old discount amount, so the order discount changes
        // only by the difference.
        double discountSum = 0;
        if (AppState.Settings.Option45)
        {
            for (int hj = 0; hj < forBreak; hj++)
            {
                if (dgvProducts.Rows[hj].Cells[ResourceStrings.Lookup(507017098)].Value.ToString() == currentProduct.Level.ToString())
                {
                    if (dgvProducts.Rows[hj].Cells[ResourceStrings.Lookup(507017153)].Value.ToString() == currentProduct.Items[index].ItemId.ToString())
                    {
                        lableNumber += double.Parse(dgvProducts.Rows[hj].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                        discountSum = double.Parse(dgvProducts.Rows[hj].Cells[columnDiscountAmount.Name].Value.ToString());
                        firstFlag = false;
                        forBreak = hj;
                        break;
                    }
                }
            }
        }
        if (firstFlag)
        {
            dgvProducts.Rows.Add();
        }
        #endregion first
        if (currentProduct.IsRounded)
        {
            double discountAmount = Math.Round(price * lableNumber / 100 * currentProduct.Total, 2);

            dgvProducts.Rows[forBreak].Cells[columnDiscountRate.Name].Value = currentProduct.Total.ToString();
            dgvProducts.Rows[forBreak].Cells[columnDiscountAmount.Name].Value = discountAmount.ToString();
            double.TryParse(testReceiptAmount.Text.ToString(), out test);
            double testDiscount = 0;
            double.TryParse(testDiscoungAmount.Text.ToString(), out testDiscount);
            testDiscoungAmount.Text = Math.Round(discountAmount + testDiscount - discountSum, 2).ToString();
        }
        else
        {
            dgvProducts.Rows[forBreak].Cells[columnDiscountRate.Name].Value = ResourceStrings.Lookup(507010920);
            dgvProducts.Rows[forBreak].Cells[columnDiscountAmount.Name].Value = ResourceStrings.Lookup(507010920);
            double.TryParse(testReceiptAmount.Text.ToString(), out test);
            double testDiscount = 0;
            double.TryParse(testDiscoungAmount.Text.ToString(), out testDiscount);
            testDiscoungAmount.Text = Math.Round(testDiscount - discountSum, 2).ToString();
        }

        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017098)].Value = currentProduct.Level.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017153)].Value = currentProduct.Items[index].ItemId.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017214)].Value = currentProduct.Name.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017185)].Value = currentProduct.Items[index].Name.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017170)].Value = lableNumber.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016720)].Value = price.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016704)].Value = ResourceStrings.Lookup(507010920);
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(price * lableNumber, 2).ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016737)].Value = employeeName.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016785)].Value = employeeId.ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(price, 2).ToString();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507017145)].Value = ResourceStrings.Lookup(507010920);

        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016811)].Value = false;
        PriceCalculator calculator = new PriceCalculator();
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016838)].Value = calculator.GetRoundedRate(currentProduct.Level, EntryRepository.GetCurrentLevel());
        dgvProducts.Rows[forBreak].Cells[ResourceStrings.Lookup(507016885)].Value = true;
        dgvProducts.Rows[forBreak].Selected = true;
        dgvProducts.FirstDisplayedScrollingRowIndex = forBreak;

        selectedRow = forBreak;
    }

    /// <summary>
    /// Moves to the next permitted price level and shows its name. Levels 1 to 3 are kept only when
    /// CanEdit, CanSave or CanDelete allow them. Levels 4 to 6 are always passed over by a further
    /// call, and 7 wraps to 0, which needs no permission, so the recursion ends within one turn.
    /// From 0 with only CanSave true, the level goes to 1, is skipped, and stops at 2. When the
    /// menu flag is off the level stays at 0. Rows already in the grid keep the price they were
    /// added at.
    /// </summary>
    private void AdvancePriceLevel()
    {
        if (RuntimeFlags.CanShowMenu())
        {
            priceLevel++;

            if (priceLevel >= 7) priceLevel = 0;
            if (priceLevel == 1)
            {
                if (!RuntimeFlags.CanEdit()) AdvancePriceLevel();
            }
            else if (priceLevel == 2)
            {
                if (!RuntimeFlags.CanSave()) AdvancePriceLevel();
            }
            else if (priceLevel == 3)
            {
                if (!RuntimeFlags.CanDelete()) AdvancePriceLevel();
            }
            else if (priceLevel == 4)
            {
                AdvancePriceLevel();
            }
            else if (priceLevel == 5)
            {
                AdvancePriceLevel();
            }
            else if (priceLevel == 6)
            {
                AdvancePriceLevel();
            }
        }
        else priceLevel = 0;

        lbRecipiantNumber.Text = RuntimeFlags.ColumnNames[priceLevel];
    }

    private void NextPriceLevel()
    {
        AdvancePriceLevel();
    }

    /// <summary>
    /// Returns the current-level price of a unit of currentProduct, looked up by unit id; an
    /// unknown id falls back to the first unit.
    /// </summary>
    private double productUnitPrice(int unit)
    {
        double result = 0;
        int index = 0;
        for (int i = 0; i < currentProduct.Items.Length; i++)
        {
            if (currentProduct.Items[i].ItemId == unit) index = i;
        }
        // Level 0 reads Price, 1 reads Cost, 2 reads Discount and 3 reads Quantity. Any other level leaves the
        // price at 0.
        if (priceLevel == 0)
        {
            result = currentProduct.Items[index].Price;
        }
        else if (priceLevel == 1)
        {
            result = currentProduct.Items[index].Cost;
        }
        else if (priceLevel == 2)
        {
            result = currentProduct.Items[index].Discount;
        }
        else if (priceLevel == 3)
        {
            result = currentProduct.Items[index].Quantity;
        }

        // With Option66 set and a rounded product, the stored price is taken to include Total percent
        // and is reduced to the net amount. For example, 115 with Total 15 gives 115 / 115 * 100 =
        // 100.00.
        if (AppState.Settings.Option66 && currentProduct.IsRounded)
        {
            result /= (100 + currentProduct.Total);
            result = Math.Round(result * 100, 2);
        }

        return result;
    }

    /// <summary>
    /// Builds one yellow button per group, named a prefix plus the group id, then loads the
    /// category and product caches and sizes the group buttons. Everything the group, category and
    /// product buttons show comes from these caches.
    /// </summary>
    private void AddGroupButtons()
    {
        GroupRepository groups = new GroupRepository();
        GroupInfo[] groupSet = groups.GetGroups();
        foreach (GroupInfo item in groupSet)
        {
            Button button = new Button();
            button.Click += new EventHandler(consimerButton_Click);
            button.Name = ResourceStrings.Lookup(507016510) + item.Id;
            button.Text = item.Name;
            button.BackColor = Color.Yellow;
            panelGroups.Controls.Add(button);
        }

        CategoryRepository categories = new CategoryRepository();
        allCategories = categories.GetAllPages();

        PriceCalculator calculator = new PriceCalculator();
        allProducts = calculator.LoadAllProductsWithLines();

        consimerGroupSize();
    }

    private void LoadGroups()
    {
        AddGroupButtons();
    }

    /// <summary>
    /// Sizes the group buttons in one row. Width is the panel width over count + 1, less 1, at
    /// least 53, and height is the panel height less 2. Scrolling is turned on once count such
    /// buttons no longer fit. Width 700 with 6 groups gives 99, and 700 / 99 = 7, so there is no
    /// scrolling.
    /// </summary>
    void consimerGroupSize()
    {
        if (panelGroups.Controls.Count != 0)
        {
            Font font;

            int fa = panelGroups.Controls.Count + 1;
            font = new Font(ResourceStrings.Lookup(507018133), 10, FontStyle.Regular);

            int width = panelGroups.Width / fa - 1;
            if (width < 53) width = 53;
            if (panelGroups.Width / width > fa - 1)
                panelGroups.AutoScroll = false;
            else panelGroups.AutoScroll = true;
            foreach (Control item in panelGroups.Controls)
            {
                item.Width = width;
                item.Height = panelGroups.Height - 2;
                item.Font = font;
            }
        }
    }

    /// <summary>
    /// Categories whose Count equals the given group id, in cache order.
    /// </summary>
    public CategoryRow[] GetCategoriesByGroup(int no)
    {
        CategoryRow[] result = new CategoryRow[0];
        foreach (CategoryRow item in allCategories)
        {
            if (item.Count == no)
            {
                int count = result.Length;
                Array.Resize<CategoryRow>(ref result, count + 1);
                result[count] = item;
            }
        }
        return result;
    }

    /// <summary>
    /// The last matching category wins. With no match a new CategoryRow is returned, so callers
    /// always get a value to read colours from.
    /// </summary>
    public CategoryRow GetCategoryById(int groupID)
    {
        CategoryRow result = new CategoryRow();
        foreach (CategoryRow item in allCategories)
        {
            if (item.Id == groupID)
            {
                result = item;
            }
        }
        return result;
    }

    /// <summary>
    /// Shows the categories of a group. With exactly one, the category panel is hidden, products
    /// take nearly the full width and that category's products appear at once. Otherwise one button
    /// per category is built, coloured from its Level as ARGB, and the first one is selected
    /// automatically.
    /// </summary>
    private void consimerGroupButtonClick(int groupId)
    {
        panelCategories.Controls.Clear();

        CategoryRow[] list = GetCategoriesByGroup(groupId);

        if (list.Length == 1)
        {
            panelCategories.Visible = false;
            panelProducts.Width = groupBoxProducts.Size.Width - 5;
            if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
            {
                panelProducts.Left = 2;
            }
            consimerButtonClick(list[0].Id);
            panelUnits.Controls.Clear();
        }
        else
        {
            for (int i = 0; i < list.Length; i++)
            {
                Button button = new Button();
                button.Click += new EventHandler(consimerProductGroupButtonClick);
                button.Name = ResourceStrings.Lookup(507016480) + list[i].Id;
                button.Text = list[i].Name;
                button.BackColor = Color.FromArgb(list[i].Level);

                panelCategories.Controls.Add(button);
            }
            panelCategories.Visible = true;
            if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
            {
                panelProducts.Left = panelCategories.Width + 5;
            }
            panelProducts.Width = groupBoxProducts.Size.Width - (panelCategories.Width + 5);
            consimerButtonSize();

            panelUnits.Controls.Clear();
            if (panelCategories.Controls.Count > 0)
            {
                // Selecting by the first button's name reuses the click path, which disables that
                // button and shows its products.
                consimerProductGroupButtonClick(panelCategories.Controls[0].Name);
            }
        }
    }

    private void consimerProductGroupButtonClick(object sender, EventArgs e)
    {
        string text = ((Button)sender).Name;
        consimerProductGroupButtonClick(text);
    }

    /// <summary>
    /// Marks the clicked category button, restores the others to their colours and shows the chosen
    /// category's products. Category button names are cut by 6 characters before parsing, so their
    /// prefix must be 6 characters long.
    /// </summary>
    void consimerProductGroupButtonClick(string xt)
    {
        foreach (Control item in panelCategories.Controls)
        {
            if (item.Name == xt)
            {
                item.Enabled = false;
                item.BackColor = Color.SteelBlue;
            }
            else
            {
                string text = item.Name;
                text = text.Remove(0, 6);
                int id = int.Parse(text);
                item.Enabled = true;
                item.BackColor = Color.FromArgb(GetCategoryById(id).Level);
            }
        }

        xt = xt.Remove(0, 6);
        int id1 = int.Parse(xt);
        consimerButtonClick(id1);
    }

    /// <summary>
    /// Marks the chosen group and shows its categories; the name loses 7 characters before parsing.
    /// horizontal() runs first because the one-category path of consimerGroupButtonClick changes
    /// panel widths that a new group must start from.
    /// </summary>
    private void consimerButton_Click(object sender, EventArgs e)
    {
        string text = ((Button)sender).Name;
        int id;
        foreach (Control item in panelGroups.Controls)
        {
            if (item.Name == text)
            {
                item.Enabled = false;
                item.BackColor = Color.SteelBlue;
            }
            else
            {
                item.Enabled = true;
                item.BackColor = Color.Yellow;
            }
        }
        text = text.Remove(0, 7);
        id = int.Parse(text);

        panelProducts.Controls.Clear();
        horizontal();
        consimerGroupButtonClick(id);
    }

    private void panelGroups_Resize(object sender, EventArgs e)
    {
        consimerGroupSize();
    }

    /// <summary>
    /// Each digit key appends its looked-up text while textNumber is below MaxLength.
    /// </summary>
    private void plus1_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014028);
    }

    private void plus2_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014068);
    }

    private void plus3_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014076);
    }

    private void plus4_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014052);
    }

    private void plus5_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014060);
    }

    private void plus6_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014100);
    }

    private void plus7_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014108);
    }

    private void plus8_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014084);
    }

    private void plus9_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507014092);
    }

    private void plus0_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
            textNumber.Text += ResourceStrings.Lookup(507010920);
    }

    /// <summary>
    /// The decimal separator is appended only once; a second press does nothing.
    /// </summary>
    private void plusdot_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
        {
            bool ff = false;
            foreach (Char item in textNumber.Text.ToCharArray())
            {
                if (item.ToString() == ResourceStrings.Lookup(507006891))
                {
                    ff = true;
                    break;
                }
            }
            if (!ff)
                textNumber.Text += ResourceStrings.Lookup(507006891);
        }
    }

    /// <summary>
    /// plus11, plus13 and plus10 append their own looked-up strings, but only while textNumber
    /// still has no decimal separator.
    /// </summary>
    private void plus11_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
        {
            bool ff = false;
            foreach (Char item in textNumber.Text.ToCharArray())
            {
                if (item.ToString() == ResourceStrings.Lookup(507006891))
                {
                    ff = true;
                    break;
                }
            }
            if (!ff)
                textNumber.Text += ResourceStrings.Lookup(507014132);
        }
    }

    private void plus13_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
        {
            bool ff = false;
            foreach (Char item in textNumber.Text.ToCharArray())
            {
                if (item.ToString() == ResourceStrings.Lookup(507006891))
                {
                    ff = true;
                    break;
                }
            }
            if (!ff)
                textNumber.Text += ResourceStrings.Lookup(507014139);
        }
    }

    private void plus10_Click(object sender, EventArgs e)
    {
        if (textNumber.Text.Length < textNumber.MaxLength)
        {
            bool ff = false;
            foreach (Char item in textNumber.Text.ToCharArray())
            {
                if (item.ToString() == ResourceStrings.Lookup(507006891))
                {
                    ff = true;
                    break;
                }
            }
            if (!ff)
                textNumber.Text += ResourceStrings.Lookup(507013653);
        }
    }

    /// <summary>
    /// Typing filter for textNumber. Digits and backspace (character 8) pass, the separator passes
    /// only if none is present yet, and every other character is swallowed. Typing 1, separator, 5,
    /// separator leaves the text as 1, separator, 5.
    /// </summary>
    private void KeyPressNumber(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            foreach (Char item in textNumber.Text.ToCharArray())
            {
                if (item.ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
            }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void clear1Button_Click(object sender, EventArgs e)
    {
        textNumber.ResetText();
    }

    /// <summary>
    /// Wired to testReceiptAmount.TextChanged despite its button-style name; it copies the receipt
    /// amount into labelReceiptDisplay.
    /// </summary>
    private void btnReview_Click(object sender, EventArgs e)
    {
        labelReceiptDisplay.Text = testReceiptAmount.Text;
    }

    /// <summary>
    /// The same filter as KeyPressNumber, applied to whichever text box raised it; the form wires
    /// it to txtAddition.
    /// </summary>
    private void KeyPressNumberCheckOut(object sender, KeyPressEventArgs e)
    {
        TextBox textBox = (TextBox)sender;
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            foreach (Char item in textBox.Text.ToCharArray())
            {
                if (item.ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
            }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Shared precondition for the sale paths. It returns true only when the stored-number limit is
    /// not hit, SessionLog has pending entries, its latest value equals the current session id, and
    /// the grid has at least one row. Each failure shows its own message and returns false.
    /// </summary>
    private bool testElexces()
    {
        SaleRepository3 sales = new SaleRepository3();
        // With ShowLogo set, saving stops once the stored number reaches 50.
        if (ConfigLoader.Options.ShowLogo && sales.ReadStoredNumber() >= 50)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013656)));
            return false;
        }

        bool result = false;
        SessionLog session = new SessionLog();
        if (session.HasPendingEntries())
        {
            if (session.ReadLatestValue() != SessionLog.GetCurrentId())
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013682)));
                return result;
            }
            else
            {
                if (dgvProducts.Rows.Count > 0)
                {
                    result = true;
                }
                else
                {
                    MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013718)));
                    return result;
                }
            }
        }
        else
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013696)));
            return result;
        }
        return result;
    }

    /// <summary>
    /// Precondition for btnSaveEdit_Click: a non-empty grid passes, and an empty one passes only
    /// when the user answers Yes.
    /// </summary>
    private bool Kassa()
    {
        bool result = false;
        if (dgvProducts.Rows.Count > 0)
        {
            result = true;
        }
        else
        {
            DialogResult chs = MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013752)), MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013782)), MessageBoxButtons.YesNo);
            if (chs == DialogResult.Yes)
            {
                result = true;
            }
            else
            {
                result = false;
                return result;
            }
        }
        return result;
    }

    /// <summary>
    /// Clears the totals while keeping the rung-up total and the comment text. Restoring testTotal
    /// fires testTotal_TextChanged, which refills testReceiptAmount from the total plus the
    /// addition just reset.
    /// </summary>
    private void clear12()
    {
        string test1 = testTotal.Text;
        string comment = txtPatientsComment.Text;
        AvalibleSFRTeplet();
        testTotal.Text = test1.ToString();
        txtPatientsComment.Text = comment;
    }

    /// <summary>
    /// Saves the grid as a kind 1 invoice. Both mode boxes are unchecked first; CheckedChanged
    /// fires only when a box actually changes, so this resets table or account mode only when one
    /// of them was on.
    /// </summary>
    private void btnSendToEtar_Click(object sender, EventArgs e)
    {
        btnMuhasabati.Checked = false;
        btnPakage.Checked = false;
        if (testElexces())
        {
            Invoice invoice = new Invoice();
            invoice.Year = 1;
            int customerId = 0;
            int.TryParse(txtClient0.Text.ToString(), out customerId);
            if (customerId != 0)
            {
                invoice.BranchId = customerId;
            }
            // Balance starts as the receipt amount (total plus addition) and Closing as the order
            // discount; the invoice that is finally saved is the one EntryDialog hands back.
            double amount = double.Parse(testReceiptAmount.Text.ToString());
            invoice.Balance = amount;
            invoice.Closing = double.Parse(testDiscoungAmount.Text.ToString());

            EntryDialog entry = new EntryDialog(invoice);
            entry.ShowDialog();
            // EntryDialog reports cancellation through PaidAmount -1 and hands the final invoice
            // back in the static ResultInvoice.
            if (EntryDialog.PaidAmount == -1d)
            {
                return;
            }

            invoice = EntryDialog.ResultInvoice;
            invoice.IsClosed = true;
            invoice.Day = EntryRepository.GetCurrentLevel();
            invoice.TaxId = SessionLog.GetCurrentId();
            invoice.Code = txtPatientsComment.Text.ToString();

            SaleRepository2 sales = new SaleRepository2();
            // bq spreads the dialog's Credit and Debit over the net prices before converting rows.
            LineItem[] lines = bq(invoice.Credit, invoice.Debit);

            Cursor = Cursors.WaitCursor;
            // The invoice is stored before printing. The grid is cleared only when ExecutePrint
            // returns true, so after a failed print the saved lines stay on screen.
            int recNo = sales.SaveInvoice(out invoice.Id, invoice, lines);
            Cursor = Cursors.Default;
            invoice.Number = recNo;

            ReceiptPrintForm printer = new ReceiptPrintForm();

            if (printer.ExecutePrint(1, true, invoice, lines))
            {
                labelNumber.Text = recNo.ToString();

                if (AppState.Settings.Option80) MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013775)) + invoice.Note);

                dgvProducts.Rows.Clear();
                AvalibleSFRTeplet();
                ResetCustomer();
            }
        }
    }

    /// <summary>
    /// Table mode on: panelKind opens under the box, the other sale buttons hide, and the form
    /// starts in adding state with the rung-up total kept by clear12. Off: visibility returns from
    /// ConfigLoader options and the table selection and ids are cleared. The grid is emptied only
    /// when not in adding state, so lines being added stay.
    /// </summary>
    private void btnPakage_CheckedChanged(object sender, EventArgs e)
    {
        if (btnPakage.Checked)
        {
            btnMuhasabati.Checked = false;
            btnMuhasabati.Visible = false;

            panelKind.Top = btnPakage.Top + btnPakage.Height + 10;
            panelKind.Left = btnPakage.Left;
            panelKind.Height = Height - (btnPakage.Top + 50);
            panelKind.Visible = true;
            panelKind.BringToFront();

            btnMuhasabati.Visible = false;
            btnEtar.Visible = false;
            btnFreeInvoice.Visible = false;
            loadedTableInvoice = 0;
            btnAddItems.Visible = false;
            btnPrintTableBill.Visible = false;
            btnCheckOutTable.Visible = false;
            btnTransferTable.Visible = false;
            btnEditTable.Visible = false;

            btnSaveToTable.Visible = true;
            btnCancelAdd.Visible = true;
            addingToTable = true;

            clear12();
        }
        else
        {
            panelKind.Visible = false;
            btnMuhasabati.Visible = ConfigLoader.Options.ShowLineNumbers;
            btnEtar.Visible = ConfigLoader.Options.ShowPrintTime;
            btnFreeInvoice.Visible = ConfigLoader.Options.ShowCurrency;
            listBoxTables.SelectedIndex = -1;
            labelTableName.ResetText();
            tableInvoiceId = 0;
            tableId = 0;
            loadedTableInvoice = 0;

            if (!addingToTable)
            {
                dgvProducts.Rows.Clear();
                AvalibleSFRTeplet();
            }
        }
    }

    /// <summary>
    /// Hall names and ids go into two combos in the same order, so one index addresses one hall in
    /// both.
    /// </summary>
    private void LoadHalls()
    {
        ProductRepository products = new ProductRepository();
        Category[] halls = products.GetInactiveByCategory(EntryRepository.GetCurrentLevel());
        cmbHallId.Items.Clear();
        cmbHall.Items.Clear();
        foreach (Category hall in halls)
        {
            cmbHall.Items.Add(hall.Name);
            cmbHallId.Items.Add(hall.Id);
        }
    }

    /// <summary>
    /// An empty array selects the normal table path of oms.
    /// </summary>
    private void btnSaveToTable_Click(object sender, EventArgs e)
    {
        oms(new int[0]);
    }

    /// <summary>
    /// Saves the grid to a table as a kind 3 invoice through SaveOrUpdate. An empty quickTable
    /// needs a selected table that is not active and takes the table id from cmbTableId. Otherwise
    /// the first element is the table id and the order is settled at once. Balance here is
    /// testTotal, without the addition.
    /// </summary>
    void oms(int[] quickTable)
    {
        if (testElexces())
        {
            if (quickTable.Length == 0 && cmbTableId.SelectedIndex == -1)
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            }
            else
            {
                // listBoxTables and cmbTableId share indexes with tables, so the selected index
                // reads the selected table's state.
                if (quickTable.Length == 0 && tables[listBoxTables.SelectedIndex].IsActive)
                {
                    MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013820)));
                }
                else
                {
                    Invoice invoice = new Invoice();
                    if (quickTable.Length == 0)
                        invoice.Hour = int.Parse(cmbTableId.Text.ToString());
                    else
                        invoice.Hour = quickTable[0];

                    invoice.Balance = double.Parse(testTotal.Text.ToString());
                    invoice.Closing = double.Parse(testDiscoungAmount.Text.ToString());
                    invoice.Year = 3;
                    invoice.Level = 0;
                    invoice.TaxId = 0;
                    int.TryParse(cmbStaffId.Text.ToString(), out invoice.UnitId);
                    invoice.Day = EntryRepository.GetCurrentLevel();
                    invoice.Code = txtPatientsComment.Text.ToString();
                    int customerId = 0;
                    int.TryParse(txtClient0.Text.ToString(), out customerId);
                    if (customerId != 0)
                    {
                        invoice.BranchId = customerId;
                    }
                    SaleRepository2 sales = new SaleRepository2();
                    LineItem[] lines = bq(invoice.Credit, invoice.Debit);

                    Cursor = Cursors.WaitCursor;
                    int recNo = sales.SaveOrUpdate(out invoice.Id, invoice, lines);
                    Cursor = Cursors.Default;
                    invoice.Number = recNo;
                    // Quick path: the new invoice becomes the open table invoice, and
                    // updateForms(true, true) settles it straight away with forced printing.
                    if (quickTable.Length != 0)
                    {
                        tableId = invoice.Hour;
                        tableInvoiceId = recNo;
                        updateForms(true, true);
                    }
                    else
                    {
                        ReceiptPrintForm printer = new ReceiptPrintForm();

                        // Normal path: after a successful kind 4 print the grid and customer are
                        // reset, the tables are reloaded and the buttons switch back to viewing.
                        // The saved table id is then written into cmbTableId.Text.
                        if (printer.ExecutePrint(4, true, invoice, lines))
                        {
                            labelNumber.Text = recNo.ToString();
                            dgvProducts.Rows.Clear();
                            AvalibleSFRTeplet();
                            ResetCustomer();

                            listBoxTables.SelectedIndex = -1;
                            labelTableName.ResetText();
                            cmbStaffId.SelectedIndex = -1;
                            int hallId = int.Parse(cmbHallId.Text.ToString());
                            LoadTables(hallId);
                            btnAddItems.Visible = true;
                            btnPrintTableBill.Visible = true;
                            btnCheckOutTable.Visible = true;
                            btnTransferTable.Visible = true;
                            btnEditTable.Visible = true;
                            btnSaveToTable.Visible = false;
                            btnCancelAdd.Visible = false;
                            addingToTable = false;
                            cmbTableId.Text = invoice.Hour.ToString();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Account mode on: table mode is switched off, the addition box becomes editable and is filled
    /// from the selected account's balance, and panelCustomer opens under the box. Off: the
    /// addition is reset and locked, and the other buttons return according to their RuntimeFlags
    /// and ConfigLoader checks.
    /// </summary>
    private void btnMuhasabati_CheckedChanged(object sender, EventArgs e)
    {
        if (btnMuhasabati.Checked)
        {
            btnPakage.Checked = false;
            btnPakage.Visible = false;
            btnMuhasabati.Top = btnPakage.Top;
            clear12();
            txtAddition.Enabled = true;
            LoadAccountBalance();
            panelCustomer.Top = btnMuhasabati.Top + btnMuhasabati.Height + 10;
            panelCustomer.Left = btnMuhasabati.Left;
            panelCustomer.Height = Height - (btnMuhasabati.Top + btnMuhasabati.Height + 40);
            panelCustomer.Visible = true;
            panelCustomer.BringToFront();
            btnEtar.Visible = false;
            btnFreeInvoice.Visible = false;
        }
        else
        {
            btnMuhasabati.Top = btnPakage.Top + 45;
            panelCustomer.Visible = false;
            btnPakage.Visible = RuntimeFlags.HasItems();
            btnEtar.Visible = RuntimeFlags.IsLocked();
            btnFreeInvoice.Visible = ConfigLoader.Options.ShowCurrency;
            txtAddition.Text = ResourceStrings.Lookup(507010920);
            txtAddition.Enabled = false;
        }
    }

    private void btnSearchCustomer_Click(object sender, EventArgs e)
    {
        SearchCustomer();
    }

    /// <summary>
    /// Unticks chkClosed and empties the customer and account fields.
    /// </summary>
    private void ResetCustomer()
    {
        chkClosed.Checked = false;
        ClearCustomer();
        ClearAccount();
    }

    /// <summary>
    /// Saves the grid as a kind 2 invoice against a customer and account. It needs a customer id,
    /// an account id and a balance entry of the current level. The addition must be non-zero
    /// whenever that balance's Amount is non-zero: an Amount of 15 with an empty addition box is
    /// refused, an Amount of 0 is not.
    /// </summary>
    private void btnSaveCredit_Click(object sender, EventArgs e)
    {
        if (!testElexces()) return;

        int customerId = 0;
        int.TryParse(txtClient0.Text.ToString(), out customerId);
        if (customerId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013855)));
            return;
        }
        int accountId = 0;
        int.TryParse(txtAccountId.Text.ToString(), out accountId);
        if (accountId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013833)));
            return;
        }
        int balanceId = 0;
        // The balance entry comes from cmbAccountId's text, which ShowAccount sets to the
        // account's Level.
        int.TryParse(cmbAccountId.Text.ToString(), out balanceId);
        RecordRepository4 records = new RecordRepository4();
        BalanceInfo balance = records.GetRecord(balanceId);
        if (balance.BranchId != EntryRepository.GetCurrentLevel())
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013870)));
            return;
        }
        double addition = 0;
        double.TryParse(txtAddition.Text.ToString(), out addition);
        if (addition == 0d && balance.Amount != addition)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013379)));
            txtAddition.Focus();
            return;
        }

        Invoice invoice = new Invoice();
        invoice.Year = 2;
        invoice.Month = 2;
        invoice.Day = EntryRepository.GetCurrentLevel();
        invoice.BranchId = customerId;
        invoice.CustomerId = accountId;
        invoice.Opening = addition;
        invoice.Minute = ItemGateway.GetMode();
        invoice.IsClosed = chkClosed.Checked;
        double amount = double.Parse(testReceiptAmount.Text.ToString());
        invoice.Balance = amount;
        invoice.Closing = double.Parse(testDiscoungAmount.Text);

        EntryDialog entry = new EntryDialog(invoice);
        entry.ShowDialog();
        if (EntryDialog.PaidAmount == -1d)
        {
            return;
        }
        invoice = EntryDialog.ResultInvoice;
        // Only a closed invoice gets the current session id as TaxId.
        if (invoice.IsClosed) invoice.TaxId = SessionLog.GetCurrentId();
        invoice.Code = txtPatientsComment.Text.ToString();
        SaleRepository2 sales = new SaleRepository2();
        LineItem[] lines = bq(invoice.Credit, invoice.Debit);
        Cursor = Cursors.WaitCursor;
        int recNo = sales.SaveInvoice(out invoice.Id, invoice, lines);
        invoice.Number = recNo;
        Cursor = Cursors.Default;
        // With Option78, a record dialog follows a print in mode -1. Otherwise the invoice prints in
        // mode 2. The drawer opens only for closed invoices.
        if (AppState.Settings.Option78)
        {
            ReceiptPrintForm printer = new ReceiptPrintForm();
            if (printer.ExecutePrint(-1, true, invoice, lines))
            {
                RecordDialog record = new RecordDialog(recNo, new bool[] { true });
                record.ShowDialog();
                if (invoice.IsClosed)
                {
                    if (AppState.Settings.Option80) MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013775)) + invoice.Note);
                    ReceiptPrintForm.OpenCashDrawer();
                }
                dgvProducts.Rows.Clear();
                AvalibleSFRTeplet();
                ResetCustomer();
            }
        }
        else
        {
            ReceiptPrintForm printer = new ReceiptPrintForm();
            if (printer.ExecutePrint(2, true, invoice, lines))
            {
                labelNumber.Text = recNo.ToString();
                if (invoice.IsClosed)
                {
                    ReceiptPrintForm.OpenCashDrawer();
                    if (AppState.Settings.Option80) MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013775)) + invoice.Note);
                }
                dgvProducts.Rows.Clear();
                AvalibleSFRTeplet();
                ResetCustomer();
            }
        }
    }

    /// <summary>
    /// Writes each row's net price: the price reduced by its discount percent, times one factor
    /// that spreads Credit, Debit and the addition over the order total. With the addition joined
    /// to debit, factor = round(1 - (credit - debit) / total, 3). Total 200 with credit 20 gives
    /// 0.9, so price 10 at 0 percent becomes 9; an addition of 10 and no credit gives 1.05. Results
    /// at or below 0 are written as the looked-up reset value.
    /// </summary>
    private void DistributeAdjustment(double credit, double debit)
    {
        double addition = 0;
        double.TryParse(txtAddition.Text.ToString(), out addition);
        debit += addition;
        double total = 0;
        double.TryParse(testTotal.Text.ToString(), out total);
        double factor = Math.Round(1d - (credit - debit) / total, 3);
        int rowCount = dgvProducts.RowCount;
        for (int i = 0; i < rowCount; i++)
        {
            double quantity = double.Parse(dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            double price = double.Parse(dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            double discount = double.Parse(dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
            double lineTotal = double.Parse(dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507016767)].Value.ToString());
            double netPrice = price / 100d * (100d - discount) * factor;
            if (netPrice > 0d)
                dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(netPrice, 3).ToString();
            else
                dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value = ResourceStrings.Lookup(507010920);
        }
    }

    /// <summary>
    /// Turns every grid row, in grid order, into a LineItem after DistributeAdjustment refreshes
    /// the net prices. Product and unit ids go to their fields, name to Barcode and unit name to
    /// Sku. Quantity goes to Cost, price to Price and discount percent to WholesalePrice. Employee
    /// id goes to SupplierId, net price to RetailPrice, discount rate to Length, discount amount to
    /// Width and rate to Weight. LoadEditedInvoice and PKPAvailable write stored lines back into
    /// these columns. Every cell must parse, or the conversion throws.
    /// </summary>
    private LineItem[] bq(double credit, double debit)
    {
        DistributeAdjustment(credit, debit);
        int rowCount = dgvProducts.RowCount;
        LineItem[] lines = new LineItem[rowCount];
        for (int i = 0; i < rowCount; i++)
        {
            DataGridViewCellCollection cells = dgvProducts.Rows[i].Cells;
            lines[i].ProductId = int.Parse(cells[ResourceStrings.Lookup(507017098)].Value.ToString());
            lines[i].Barcode = cells[ResourceStrings.Lookup(507017214)].Value.ToString();
            lines[i].Sku = cells[ResourceStrings.Lookup(507017185)].Value.ToString();
            lines[i].UnitId = int.Parse(cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            lines[i].Cost = double.Parse(cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            lines[i].Price = double.Parse(cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            lines[i].WholesalePrice = double.Parse(cells[ResourceStrings.Lookup(507016704)].Value.ToString());
            lines[i].SupplierId = int.Parse(cells[ResourceStrings.Lookup(507016785)].Value.ToString());
            lines[i].RetailPrice = double.Parse(cells[ResourceStrings.Lookup(507016783)].Value.ToString());
            lines[i].Length = double.Parse(cells[columnDiscountRate.Name].Value.ToString());
            lines[i].Width = double.Parse(cells[columnDiscountAmount.Name].Value.ToString());
            // Every line gets IsActive false and IsService true, whatever the grid's flag and
            // active cells hold.
            lines[i].IsActive = false;
            lines[i].Weight = double.Parse(cells[ResourceStrings.Lookup(507016838)].Value.ToString());
            lines[i].IsService = true;
        }
        return lines;
    }

    /// <summary>
    /// When checker.IsUnlocked() is true, saving also needs checker.CheckPrimaryPassphrase(). An empty GetPassphrase() ends silently;
    /// otherwise a message is shown.
    /// </summary>
    private void btnFreeInvoice_Click(object sender, EventArgs e)
    {
        if (testElexces())
        {
            ActivationChecker checker = new ActivationChecker();
            if (checker.IsUnlocked())
            {
                if (checker.CheckPrimaryPassphrase())
                {
                    SaveFreeInvoice();
                }
                else
                {
                    if (checker.GetPassphrase() == string.Empty) return;

                    MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013435)));
                }
            }
            else
            {
                SaveFreeInvoice();
            }
        }
    }

    /// <summary>
    /// Saves the grid as a kind 4 invoice with all money fields 0. Each line is then forced to
    /// discount percent 100 and net price 0 with no discount rate or amount, so the factor bq
    /// applied has no effect. Unlike the other save paths it leaves the customer fields as they
    /// are.
    /// </summary>
    private void SaveFreeInvoice()
    {
        Invoice invoice = new Invoice();
        invoice.Year = 4;
        invoice.Minute = ItemGateway.GetMode();
        invoice.IsClosed = false;
        invoice.Closing = 0d;
        invoice.Debit = 0d;
        invoice.Credit = 0d;
        invoice.Balance = 0d;
        invoice.Level = 0;
        invoice.TaxId = SessionLog.GetCurrentId();
        invoice.Day = EntryRepository.GetCurrentLevel();
        invoice.Code = txtPatientsComment.Text.ToString();
        LineItem[] lines = bq(invoice.Credit, invoice.Debit);
        for (int i = 0; i < lines.Length; i++)
        {
            lines[i].WholesalePrice = 100d;
            lines[i].RetailPrice = 0d;
            lines[i].Length = 0d;
            lines[i].Width = 0d;
        }
        SaleRepository2 sales = new SaleRepository2();
        Cursor = Cursors.WaitCursor;
        int recNo = sales.SaveInvoice(out invoice.Id, invoice, lines);
        Cursor = Cursors.Default;
        invoice.Number = recNo;
        ReceiptPrintForm printer = new ReceiptPrintForm();
        if (printer.ExecutePrint(5, true, invoice, lines))
        {
            labelNumber.Text = recNo.ToString();
            dgvProducts.Rows.Clear();
            AvalibleSFRTeplet();
        }
    }

    /// <summary>
    /// Saves an edited invoice. IsDifferentVersion compares the stored invoice with the WarehouseId
    /// read at load, and a changed record needs a Yes to overwrite. Kind 2 invoices re-run the
    /// account checks of btnSaveCredit_Click, but take the balance entry from the account's Level
    /// instead of the combo.
    /// </summary>
    private void btnSaveEdit_Click(object sender, EventArgs e)
    {
        if (!Kassa()) return;

        SaleRepository2 sales = new SaleRepository2();
        if (sales.IsDifferentVersion(editedInvoice.Number, editedInvoice.WarehouseId))
        {
            DialogResult result = MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013463)), string.Empty, MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;
        }
        if (editedInvoice.Year == 2)
        {
            int customerId = 0;
            int.TryParse(txtClient0.Text.ToString(), out customerId);
            if (customerId == 0)
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013855)));
                return;
            }
            editedInvoice.BranchId = customerId;
            int accountId = 0;
            int.TryParse(txtAccountId.Text.ToString(), out accountId);
            if (accountId == 0)
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013833)));
                return;
            }
            editedInvoice.CustomerId = accountId;
            double addition = 0;
            double.TryParse(txtAddition.Text.ToString(), out addition);
            AccountService accounts = new AccountService();
            RecordRepository4 records = new RecordRepository4();
            BalanceInfo balance = records.GetRecord(accounts.GetItem(editedInvoice.CustomerId).Level);
            if (balance.BranchId != EntryRepository.GetCurrentLevel())
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013870)));
                return;
            }
            if (addition == 0d && balance.Amount != addition)
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013379)));
                txtAddition.Focus();
            }
            else
            {
                // TopMost is dropped before SaveEditedInvoice opens its dialogs.
                TopMost = false;
                editedInvoice.Opening = addition;
                SaveEditedInvoice();
            }
        }
        else
        {
            SaveEditedInvoice();
        }
    }

    /// <summary>
    /// Switches the form to editing. Sale and mode buttons hide, the keypad is forced open and its
    /// checkbox hidden, the title shows the invoice id, and the invoice is loaded. btnPakage is
    /// unchecked before it hides, so table mode cannot stay on.
    /// </summary>
    private void EnterEditMode()
    {
        btnSaveEdit.Visible = true;
        btnPakage.Checked = false;
        btnEtar.Visible = false;
        btnPakage.Visible = false;
        btnQuickTable.Visible = false;
        btnMuhasabati.Visible = false;
        btnFreeInvoice.Visible = false;
        txtAddition.Enabled = false;
        panelKind.Visible = false;
        chkKeypad.Checked = true;
        chkKeypad.Visible = false;
        this.Text = MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013451)) + invoiceId.ToString();
        LoadEditedInvoice();
        btnSaveEdit.BringToFront();
    }

    /// <summary>
    /// Loads the edited invoice and its lines. The total is rebuilt as Balance + Credit - Debit -
    /// Opening: Balance 110 with Opening 10 and no credit or debit gives 100, while the addition
    /// box shows 10.
    /// </summary>
    private void LoadEditedInvoice()
    {
        SaleRepository2 sales = new SaleRepository2();
        editedInvoice = sales.LoadInvoice(invoiceId);
        testTotal.Text = (editedInvoice.Balance + editedInvoice.Credit - editedInvoice.Debit - editedInvoice.Opening).ToString();
        txtAddition.Text = editedInvoice.Opening.ToString();
        testDiscoungAmount.Text = editedInvoice.Closing.ToString();
        txtPatientsComment.Text = editedInvoice.Code;
        if (editedInvoice.Year == 2)
        {
            // Checking btnMuhasabati runs its handler, which rewrites the addition box; that is
            // why Opening is written again below.
            btnMuhasabati.Checked = true;
            AccountService accounts = new AccountService();
            ProductInfo customer = accounts.GetVisit(editedInvoice.BranchId);
            customer.Parent = accounts.GetItem(editedInvoice.CustomerId);
            ShowCustomer(customer);
            txtAddition.Enabled = true;
            txtAddition.Text = editedInvoice.Opening.ToString();
            btnSaveCredit.Visible = false;
            chkKeypad.Checked = false;
            chkKeypad.Visible = true;
            chkClosed.Checked = editedInvoice.IsClosed;
        }
        else if (editedInvoice.Year == 3)
        {
            txtPatientsComment.Visible = false;
            labelComment.Visible = false;
            // Table invoices take ItemId from the Type of their table record.
            ItemRepository3 items = new ItemRepository3();
            editedInvoice.ItemId = items.GetById(editedInvoice.Hour).Type;
        }
        else if (editedInvoice.Year == 4)
        {
            panelTotals.Visible = false;
        }
        // Each line is written back into the cells bq reads. Line total = price × (1 - discount /
        // 100) × quantity, rounded to 2 places, so 10 at 25 percent for 2 units gives 15. Kind 4
        // lines show a 0 percent discount instead of their stored 100.
        dgvProducts.Rows.Clear();
        LineItem[] lines = sales.LoadLines(invoiceId);
        foreach (LineItem line in lines)
        {
            int row = dgvProducts.Rows.Count;
            dgvProducts.Rows.Add();
            DataGridViewCellCollection cells = dgvProducts.Rows[row].Cells;
            cells[ResourceStrings.Lookup(507017098)].Value = line.ProductId.ToString();
            cells[ResourceStrings.Lookup(507017153)].Value = line.UnitId.ToString();
            cells[ResourceStrings.Lookup(507017214)].Value = line.Barcode.ToString();
            cells[ResourceStrings.Lookup(507017185)].Value = line.Sku.ToString();
            cells[ResourceStrings.Lookup(507017170)].Value = line.Cost.ToString();
            cells[ResourceStrings.Lookup(507016720)].Value = line.Price.ToString();
            double discount = line.WholesalePrice;
            if (editedInvoice.Year == 4) discount = 0d;
            cells[ResourceStrings.Lookup(507016704)].Value = discount.ToString();
            cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(line.Price * (1d - discount / 100d) * line.Cost, 2).ToString();
            cells[ResourceStrings.Lookup(507016737)].Value = line.Brand.ToString();
            cells[ResourceStrings.Lookup(507016785)].Value = line.SupplierId.ToString();
            cells[ResourceStrings.Lookup(507016783)].Value = line.RetailPrice.ToString();
            cells[ResourceStrings.Lookup(507016838)].Value = line.Weight.ToString();
            cells[ResourceStrings.Lookup(507016811)].Value = line.IsActive;
            cells[columnDiscountRate.Name].Value = line.Length;
            cells[columnDiscountAmount.Name].Value = line.Width;
            if (line.IsActive) cells[ResourceStrings.Lookup(507016830)].Value = line.Name.ToString();
            cells[ResourceStrings.Lookup(507017145)].Value = line.TaxId.ToString();
            cells[ResourceStrings.Lookup(507016885)].Value = line.IsService;
        }
    }

    /// <summary>
    /// Writes the edited invoice. Balance becomes the receipt amount, EntryDialog may adjust the
    /// invoice, then bq rebuilds the lines. The kind picks the print mode: 2 gives 2, 3 gives 6, 1
    /// gives 1, and 4 gives 5 with money and line discounts forced as in SaveFreeInvoice. Any other
    /// kind prints with mode 0.
    /// </summary>
    private void SaveEditedInvoice()
    {
        editedInvoice.Opening = double.Parse(txtAddition.Text.ToString());
        double amount = double.Parse(testReceiptAmount.Text.ToString());
        editedInvoice.Closing = double.Parse(testDiscoungAmount.Text.ToString());
        editedInvoice.Balance = amount;
        if (editedInvoice.Year == 2) editedInvoice.IsClosed = chkClosed.Checked;
        EntryDialog entry = new EntryDialog(editedInvoice);
        entry.ShowDialog();
        // When the dialog leaves adf at -1 the save stops, and the edited invoice comes back in
        // EntryDialog.ResultInvoice.
        if (EntryDialog.PaidAmount == -1d)
        {
            return;
        }
        editedInvoice = EntryDialog.ResultInvoice;
        editedInvoice.Code = txtPatientsComment.Text.ToString();
        SaleRepository2 sales = new SaleRepository2();
        int printMode = 0;
        LineItem[] lines = bq(editedInvoice.Credit, editedInvoice.Debit);
        if (editedInvoice.Year == 2)
        {
            printMode = 2;
        }
        else if (editedInvoice.Year == 3)
        {
            printMode = 6;
        }
        else if (editedInvoice.Year == 1)
        {
            printMode = 1;
        }
        else if (editedInvoice.Year == 4)
        {
            printMode = 5;
            editedInvoice.Debit = 0d;
            editedInvoice.Credit = 0d;
            editedInvoice.Balance = 0d;
            editedInvoice.Closing = 0d;
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i].WholesalePrice = 100d;
                lines[i].RetailPrice = 0d;
                lines[i].Length = 0d;
                lines[i].Width = 0d;
            }
        }
        // The update is stored before printing. Every kind except 3 asks the confirmation
        // question, and the form closes after a successful print.
        sales.UpdateInvoice(editedInvoice, lines);
        bool confirm = false;
        if (editedInvoice.Year != 3)
        {
            DialogResult result = MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013497)), string.Empty, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) confirm = true;
        }
        // Kind 3 clears the comment only for the printed copy, after the invoice has been stored.
        if (editedInvoice.Year == 3) editedInvoice.Code = string.Empty;
        ReceiptPrintForm printer = new ReceiptPrintForm();
        if (printer.ExecutePrint(printMode, confirm, editedInvoice, lines))
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013535)));
            Close();
        }
    }

    /// <summary>
    /// Barcode box keys. The looked-up key turns a non-zero number below 1000000 into the same
    /// number plus 1000000, for example 42 into 1000042, and swallows the key. Enter with any text
    /// searches for it.
    /// </summary>
    private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int n = 0;
            int.TryParse(txtBarcode.Text.ToString(), out n);
            if (n != 0 && n < 1000000)
            {
                txtBarcode.Text = (n + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            if (txtBarcode.Text.ToString() != string.Empty)
            {
                searchForClient(txtBarcode.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Adds or merges a product found by barcode text, from the barcode box or the serial scanner.
    /// Unlike the button paths, merging here does not depend on Option45.
    /// </summary>
    void searchForClient(string barkod)
    {
        PriceCalculator calculator = new PriceCalculator();

        string num = barkod.ToString();
        int index = 0;
        string string1 = string.Empty;
        int id_prod = 0;
        // ResolveProductCode may rewrite num. Afterwards num is compared with unit ids and parsed
        // as one, so a found code leaves a numeric unit id in it.
        id_prod = calculator.ResolveProductCode(ref num, out index, out string1);

        if (id_prod > 0)
        {
            ItemInfo prod_pt = calculator.LoadProduct(id_prod);
            int Number_index = 0;
            double mit_num = 0;
            double.TryParse(textNumber.Text.ToString(), out mit_num);

            // The unit whose id text equals num is used; with none, the first unit is.
            for (int fr = 0; fr < prod_pt.Items.Length; fr++)
            {
                if (prod_pt.Items[fr].ItemId.ToString() == num) Number_index = fr;
            }
            currentProduct = prod_pt;
            // The level price overwrites Price on this loaded copy, so every later Price read in this
            // method is the level price.
            prod_pt.Items[Number_index].Price = productUnitPrice(prod_pt.Items[Number_index].ItemId);
            if (!quantityMode && mit_num != 0)
            {
                mit_num = Math.Round(mit_num / prod_pt.Items[Number_index].Price, 3);
            }

            if (mit_num == 0)
                mit_num = 1;

            double ta = 0;

            double.TryParse(testTotal.Text.ToString(), out ta);
            // The order total grows by the new quantity only, before the merge below adds the
            // row's old quantity.
            testTotal.Text = Math.Round(ta + prod_pt.Items[Number_index].Price * mit_num, 2).ToString();
            textNumber.ResetText();

            #region first
            bool af = true;

            int row = dgvProducts.Rows.Count;
            // Any row with the same product id and unit id text is merged, whatever Option45 says.
            for (int i = 0; i < row; i++)
            {
                if (dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString() == prod_pt.Level.ToString() && dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString() == num)
                {
                    mit_num += double.Parse(dgvProducts.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                    af = false;
                    row = i;
                    break;
                }
            }
            if (af)
            {
                dgvProducts.Rows.Add();
                // bq and the quantity handlers parse the discount cells, so a new row starts without
                // a discount, as the button paths give a product without one.
                dgvProducts.Rows[row].Cells[columnDiscountRate.Name].Value = ResourceStrings.Lookup(507010920);
                dgvProducts.Rows[row].Cells[columnDiscountAmount.Name].Value = ResourceStrings.Lookup(507010920);
            }
            #endregion first

            // When CanSkip is false, the product id written to the grid is Id instead of Level, as
            // in consimerButtonClick.
            if (!RuntimeFlags.CanSkip())
            {
                prod_pt.Level = prod_pt.Id;
            }

            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value = prod_pt.Level.ToString();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507017214)].Value = prod_pt.Name.ToString();
            RecordRepository units = new RecordRepository();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value = num;
            // The unit name comes from a RecordRepository lookup by unit id, not from the loaded
            // product.
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507017185)].Value = units.GetRecord(int.Parse(num)).Name;

            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value = mit_num.ToString();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value = prod_pt.Items[Number_index].Price.ToString();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016704)].Value = ResourceStrings.Lookup(507010920);
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(prod_pt.Items[Number_index].Price * mit_num, 2).ToString();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016737)].Value = employeeName.ToString();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016785)].Value = employeeId.ToString();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(prod_pt.Items[Number_index].Price, 2).ToString();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507017145)].Value = ResourceStrings.Lookup(507010920);

            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016811)].Value = false;
            PriceCalculator rates = new PriceCalculator();
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016838)].Value = rates.GetRoundedRate(prod_pt.Level, EntryRepository.GetCurrentLevel());
            dgvProducts.Rows[row].Cells[ResourceStrings.Lookup(507016885)].Value = true;

            // A beep confirms a successful scan. Unlike the button paths, the row is not selected
            // and selectedRow keeps its value.
            Console.Beep();

            txtBarcode.ResetText();
        }
        else
        {
            txtBarcode.ResetText();
            txtBarcode.Focus();
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013518)));
        }
    }

    /// <summary>
    /// The handler is attached for this form and removed when it closes, and the port opens only
    /// after initialisation.
    /// </summary>
    private void OpenScanner()
    {
        scannerPort = RuntimeFlags.SerialPort;
        if (!scannerPort.IsOpen)
        {
            if (RuntimeFlags.Initialized)
                scannerPort.Open();
        }
        scannerPort.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived_1);
        FormClosed += (s, a) => scannerPort.DataReceived -= serialPort1_DataReceived_1;
    }

    /// <summary>
    /// Runs on the port's own thread. Characters gather in scannerBuffer until it ends with the
    /// looked-up terminator; the last two characters are then dropped and the code is copied. The
    /// search is posted to the UI thread with BeginInvoke, since the grid may be touched only
    /// there. The copy lets the buffer be cleared at once without changing the posted code.
    /// </summary>
    void serialPort1_DataReceived_1(object sender, SerialDataReceivedEventArgs e)
    {
        scannerBuffer += scannerPort.ReadExisting();
        if (scannerBuffer.EndsWith(ResourceStrings.Lookup(507013562)))
        {
            scannerBuffer = scannerBuffer.Substring(0, scannerBuffer.Length - 2);
            string code = scannerBuffer;
            BeginInvoke(new MethodInvoker(delegate { searchForClient(code); }));
            scannerBuffer = string.Empty;
        }
    }

    /// <summary>
    /// Staff come from CredentialReader for the current level and kind 2; names and ids are added
    /// in the same order.
    /// </summary>
    private void FillStaffCombos()
    {
        cmbStaffName.Items.Clear();
        cmbStaffId.Items.Clear();

        CredentialReader reader = new CredentialReader();
        Customer[] staff = reader.GetCustomers(EntryRepository.GetCurrentLevel(), 2);
        foreach (Customer member in staff)
        {
            cmbStaffName.Items.Add(member.Name);
            cmbStaffId.Items.Add(member.Id);
        }
    }

    private void LoadStaff()
    {
        FillStaffCombos();
    }

    /// <summary>
    /// The hall combos mirror each other's index. The mutual assignments stop because
    /// SelectedIndexChanged fires only when the index actually changes.
    /// </summary>
    private void cmbHall_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbHallId.SelectedIndex = cmbHall.SelectedIndex;
    }

    /// <summary>
    /// A chosen hall loads its tables; no hall empties both table lists.
    /// </summary>
    private void cmbHallId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbHall.SelectedIndex = cmbHallId.SelectedIndex;
        if (cmbHallId.SelectedIndex != -1)
        {
            LoadTables(int.Parse(cmbHallId.Text.ToString()));
        }
        else
        {
            cmbTableId.Items.Clear();
            listBoxTables.Items.Clear();
        }
    }

    /// <summary>
    /// Reloads the tables of a hall. An open table invoice first switches the form to adding state,
    /// which clears stored lines from the grid. The selection ids end at 0, matching the empty
    /// selection of the refilled lists.
    /// </summary>
    private void LoadTables(int hallId)
    {
        if (tableInvoiceId > 0)
        {
            StartAddingToTable();
        }
        SaleRepository2 sales = new SaleRepository2();
        tables = sales.GetRecordList(hallId);
        cmbTableId.Items.Clear();
        listBoxTables.Items.Clear();
        labelTableName.ResetText();
        foreach (ItemRecord3 table in tables)
        {
            cmbTableId.Items.Add(table.Id);
            listBoxTables.Items.Add(table.Name);
        }
        tableInvoiceId = 0;
        tableId = 0;
    }

    private void cmbTableId_SelectedIndexChanged(object sender, EventArgs e)
    {
        listBoxTables.SelectedIndex = cmbTableId.SelectedIndex;
    }

    /// <summary>
    /// Selecting a table reads its fresh record. Type is its open invoice, Count its staff id, and
    /// Level its version, kept in labelTableVersion for later version checks. A free table starts
    /// adding at once; an active table hides the save buttons and shows btnReopenTable.
    /// </summary>
    private void listBoxTables_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbTableId.SelectedIndex = listBoxTables.SelectedIndex;
        if (listBoxTables.SelectedIndex == -1)
        {
            labelTableName.ResetText();
            tableInvoiceId = 0;
            tableId = 0;
        }
        else
        {
            labelTableName.Text = listBoxTables.Text;
            tableId = tables[listBoxTables.SelectedIndex].Id;
            SaleRepository2 sales = new SaleRepository2();
            ItemRecord3 table = sales.GetRecord(tableId);
            tableInvoiceId = table.Type;
            btnReopenTable.Visible = table.IsActive;
            labelTableVersion.Text = table.Level.ToString();
            if (tableInvoiceId == 0)
            {
                StartAddingToTable();
                if (table.Count != 0) cmbStaffId.Text = table.Count.ToString(); else cmbStaffId.SelectedIndex = -1;
            }
            else
            {
                // Unless Option60 is set, an occupied table shows its lines when the grid is empty or
                // is only showing another loaded table. Otherwise the lines already rung up stay,
                // so they can be added to it.
                if (!AppState.Settings.Option60 && (dgvProducts.Rows.Count == 0 || dgvProducts.Rows.Count > 0 && loadedTableInvoice > 0))
                {
                    StopAddingToTable();
                }
                else StartAddingToTable();
            }
            if (table.IsActive)
            {
                btnSaveToTable.Visible = false;
                btnCancelAdd.Visible = false;
            }
        }
    }

    /// <summary>
    /// Replaces the grid with the stored lines of the selected table's invoice, whose id is re-read
    /// with GetFlag. The totals, staff and hall come from the stored invoice and table. Setting
    /// cmbHallId.Text selects the table's hall; if that changes the selection, the hall handler
    /// reloads the table list.
    /// </summary>
    private void PKPAvailable()
    {
        SaleRepository2 sales = new SaleRepository2();
        tableInvoiceId = sales.GetFlag(tableId);
        dgvProducts.Rows.Clear();
        AvalibleSFRTeplet();
        LineItem[] lines = sales.LoadLines(tableInvoiceId);
        foreach (LineItem d in lines)
        {
            int c = dgvProducts.Rows.Count;
            dgvProducts.Rows.Add();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507017098)].Value = d.ProductId.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507017153)].Value = d.UnitId.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507017214)].Value = d.Barcode.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507017185)].Value = d.Sku.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507017170)].Value = d.Cost.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016720)].Value = d.Price.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016704)].Value = d.WholesalePrice.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(d.Price * (1 - d.WholesalePrice / 100) * d.Cost, 2).ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016737)].Value = d.Brand.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016785)].Value = d.SupplierId.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016783)].Value = d.RetailPrice.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016838)].Value = d.Weight.ToString();
            dgvProducts.Rows[c].Cells[columnDiscountRate.Name].Value = d.Length.ToString();
            dgvProducts.Rows[c].Cells[columnDiscountAmount.Name].Value = d.Width.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016811)].Value = d.IsActive;
            if (d.IsActive)
                dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016830)].Value = d.Name.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507017145)].Value = d.TaxId.ToString();
            dgvProducts.Rows[c].Cells[ResourceStrings.Lookup(507016885)].Value = d.IsService;
        }
        Invoice invoice = sales.LoadInvoice(tableInvoiceId);
        // testTotal receives the stored Balance, which oms saved from testTotal.
        testTotal.Text = invoice.Balance.ToString();
        testDiscoungAmount.Text = invoice.Closing.ToString();
        if (invoice.UnitId != 0)
            cmbStaffId.Text = invoice.UnitId.ToString();
        ProductRepository products = new ProductRepository();
        ItemRepository3 items = new ItemRepository3();
        Item item = items.GetById(tableId);
        cmbHallId.Text = item.Type.ToString();
        listBoxTables.Focus();
    }

    /// <summary>
    /// Colours each table by its record: red when it has an open invoice and is not active, yellow
    /// when it has one and is active, green otherwise. The record is found by comparing ids with
    /// cmbTableId's item at the same index.
    /// </summary>
    private void nameListCmb_DrawItem(object sender, DrawItemEventArgs e)
    {
        if (e.Index == -1) return;

        Rectangle bounds = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
        StringFormat drawFormat = new StringFormat();
        drawFormat.Alignment = StringAlignment.Center;
        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), bounds);

        String text = "";

        text += ((ListBox)sender).Items[e.Index].ToString();

        bool discountFlag = false;
        bool disNoCredit = false;
        foreach (ItemRecord3 item in tables)
        {
            int idD = item.Id;
            if (idD.ToString() == cmbTableId.Items[e.Index].ToString() && item.Type > 0)
            {
                discountFlag = true;

                if (item.IsActive)
                {
                    disNoCredit = true;
                    discountFlag = false;
                }
            }
        }

        if (discountFlag)
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.Red), bounds);
            e.Graphics.DrawString(text, new Font(ResourceStrings.Lookup(507018133), 11, FontStyle.Bold), new SolidBrush(Color.Black), bounds, drawFormat);
        }
        else
        {
            if (disNoCredit)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), bounds);
                e.Graphics.DrawString(text, new Font(ResourceStrings.Lookup(507018133), 11, FontStyle.Bold), new SolidBrush(Color.Black), bounds, drawFormat);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.Green), bounds);
                e.Graphics.DrawString(text, new Font(ResourceStrings.Lookup(507018133), 11, FontStyle.Bold), new SolidBrush(Color.Black), bounds, drawFormat);
            }
        }
    }

    /// <summary>
    /// Edits the open invoice of the selected table in CartForm after a version check and the
    /// fourth passphrase. Afterwards GetFlag tells whether the table still has an invoice: if so
    /// its lines are reloaded, if not the grid is cleared and the tables reloaded.
    /// </summary>
    private void btnSaveUpdate_Click(object sender, EventArgs e)
    {
        if (tableInvoiceId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            return;
        }
        else
        {
            SaleRepository2 sales = new SaleRepository2();
            int no = int.Parse(labelTableVersion.Text.ToString());
            if (sales.IsDifferentVersion(tableInvoiceId, no))
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013539)));
                StopAddingToTable();
                return;
            }

            ActivationChecker checker = new ActivationChecker();

            if (checker.CheckFourthPassphrase())
            {
                CartForm cart = new CartForm(tableInvoiceId);
                cart.ShowDialog();
                int flag = sales.GetFlag(tableId);
                if (flag != 0) PKPAvailable();
                else
                {
                    dgvProducts.Rows.Clear();
                    AvalibleSFRTeplet();
                    LoadTables(int.Parse(cmbHallId.Text.ToString()));
                }
            }
            else
            {
                // An empty passphrase ends silently; any other wrong one shows a message.
                if (checker.GetPassphrase() == string.Empty) return;

                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013435)));
            }
        }
    }

    /// <summary>
    /// Checks out the selected table. After the session checks testElexces also makes and a version
    /// check, updateForms settles the invoice without forced printing, then the table list is
    /// reloaded.
    /// </summary>
    private void btnDeleteVisit_Click(object sender, EventArgs e)
    {
        if (tableInvoiceId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            return;
        }
        else
        {
            SessionLog session = new SessionLog();
            if (session.HasPendingEntries())
            {
                if (session.ReadLatestValue() != SessionLog.GetCurrentId())
                {
                    MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013682)));
                    return;
                }
                else
                {
                    SaleRepository2 sales = new SaleRepository2();
                    int no = int.Parse(labelTableVersion.Text.ToString());
                    if (sales.IsDifferentVersion(tableInvoiceId, no))
                    {
                        MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013539)));
                        StopAddingToTable();
                        return;
                    }
                    editedInvoice.Hour = tableId;

                    if (RuntimeFlags.IsActive)
                    {
                        ItemRepository3 items = new ItemRepository3();
                        editedInvoice.ItemId = items.GetById(tableId).Type;
                    }
                    updateForms(false, false);

                    listBoxTables.SelectedIndex = -1;
                    LoadTables(int.Parse(cmbHallId.Text.ToString()));
                }
            }
            else
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013593)));
                return;
            }
        }
    }

    /// <summary>
    /// Settles the open table invoice as kind 3. EntryDialog adjusts the amounts and bq builds the
    /// lines, then TryGetStatus reports whether the invoice is already settled; if so everything is
    /// reset and the table list reloaded. Otherwise the invoice is inserted, its Id read back and
    /// the cash drawer opened. The grid and ids are reset at the end, and only the already-settled
    /// branch reloads the tables itself.
    /// </summary>
    void updateForms(bool confirm, bool forcePrint)
    {
        SaleRepository2 sales = new SaleRepository2();
        Invoice searchVisit = new Invoice();
        searchVisit.Number = tableInvoiceId;
        searchVisit.Day = EntryRepository.GetCurrentLevel();
        searchVisit.Hour = tableId;
        searchVisit.Year = 3;
        searchVisit.Closing = double.Parse(testDiscoungAmount.Text.ToString());
        double amount = double.Parse(testReceiptAmount.Text.ToString());
        searchVisit.Balance = amount;
        EntryDialog entry = new EntryDialog(searchVisit);
        entry.ShowDialog();
        if (EntryDialog.PaidAmount == -1d)
        {
            return;
        }

        searchVisit = EntryDialog.ResultInvoice;

        int pl = 0;
        int.TryParse(txtClient0.Text.ToString(), out pl);
        if (pl != 0)
        {
            searchVisit.BranchId = pl;
        }
        LineItem[] lines = bq(searchVisit.Credit, searchVisit.Debit);

        int recNo = 0;

        if (sales.TryGetStatus(tableInvoiceId, out recNo))
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013621)));
            tableInvoiceId = 0;
            tableId = 0;
            dgvProducts.Rows.Clear();
            AvalibleSFRTeplet();
            ResetCustomer();
            listBoxTables.SelectedIndex = -1;
            LoadTables(int.Parse(cmbHallId.Text.ToString()));
            return;
        }

        Cursor = Cursors.WaitCursor;

        sales.InsertInvoice(searchVisit, lines);
        searchVisit.Id = sales.GetValueById(tableInvoiceId);

        Cursor = Cursors.Default;

        ReceiptPrintForm.OpenCashDrawer();
        ReceiptPrintForm printer = new ReceiptPrintForm();

        // Prints when the setting Option50 asks for it or the caller forces it. The cash drawer opens
        // either way.
        if (AppState.Settings.Option50 | forcePrint) printer.ExecutePrint(6, confirm, searchVisit, lines);

        labelNumber.Text = tableInvoiceId.ToString();
        if (AppState.Settings.Option80) MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013775)) + searchVisit.Note);

        tableInvoiceId = 0;
        tableId = 0;
        dgvProducts.Rows.Clear();
        AvalibleSFRTeplet();
    }

    /// <summary>
    /// Resets the four amount boxes to the same looked-up value and clears the comment. Each
    /// assignment to testTotal or txtAddition recomputes testReceiptAmount, which is then
    /// overwritten directly.
    /// </summary>
    void AvalibleSFRTeplet()
    {
        testTotal.Text = ResourceStrings.Lookup(507010920);
        txtAddition.Text = ResourceStrings.Lookup(507010920);
        testReceiptAmount.Text = ResourceStrings.Lookup(507010920);
        testDiscoungAmount.Text = ResourceStrings.Lookup(507010920);
        txtPatientsComment.ResetText();
    }

    /// <summary>
    /// Wired to btnTransferTable: after a version check, TransferForm works on the open invoice and
    /// table, then the grid is cleared and the tables reloaded.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        if (tableInvoiceId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            return;
        }
        else
        {
            SaleRepository2 sales = new SaleRepository2();
            int no = int.Parse(labelTableVersion.Text.ToString());
            if (sales.IsDifferentVersion(tableInvoiceId, no))
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013539)));
                StopAddingToTable();
                return;
            }
            TransferForm transfer = new TransferForm(tableInvoiceId, tableId);
            transfer.ShowDialog();
            dgvProducts.Rows.Clear();
            AvalibleSFRTeplet();
            LoadTables(int.Parse(cmbHallId.Text.ToString()));
        }
    }

    /// <summary>
    /// Wired to btnPrintTableBill: prints the bill of the open table without saving an invoice,
    /// then marks it with UpdateRemark. The version check compares the stored WarehouseId with
    /// labelTableVersion.
    /// </summary>
    private void btnColseTablet_Click(object sender, EventArgs e)
    {
        if (tableInvoiceId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
        }
        else
        {
            SaleRepository2 sales = new SaleRepository2();
            Invoice invoice = sales.LoadInvoiceFull(tableInvoiceId);
            int no = int.Parse(labelTableVersion.Text.ToString());
            if (invoice.WarehouseId != no)
            {
                MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013539)));
                StopAddingToTable();
                return;
            }
            ProductRepository products = new ProductRepository();
            ItemRepository3 items = new ItemRepository3();
            // The hall's Balance is used as a percentage added to the receipt amount. A receipt of
            // 200 at 10 gives 20, and with a discount of 5 the Balance is 20 + 200 + 5 = 225. bq
            // then gets Debit 20, so with a total of 200 and no addition each net price grows by
            // the factor 1.1.
            double dis = products.FindById(items.GetById(invoice.Hour).Type).Balance;
            double test = double.Parse(testReceiptAmount.Text.ToString());
            double roundenddis = Math.Round(test / 100 * dis, 2);
            invoice.Closing = double.Parse(testDiscoungAmount.Text.ToString());
            invoice.Debit = roundenddis;
            invoice.Credit = 0;
            invoice.Balance = roundenddis + test + invoice.Closing;

            ReceiptPrintForm printer = new ReceiptPrintForm();
            printer.ExecutePrint(3, false, invoice, bq(invoice.Credit, invoice.Debit));
            labelNumber.Text = tableInvoiceId.ToString();
            sales.UpdateRemark(tableInvoiceId, ResourceStrings.Lookup(507013609));
        }
    }

    /// <summary>
    /// Prints one page listing every record from GetAllRecords, with name, start date, start time
    /// and amount in fixed columns. The sum of the amounts and the print time follow. Fonts are
    /// sized in millimetres, while positions are in the page's own units.
    /// </summary>
    private void printDocumentTables_PrintPage(object sender, PrintPageEventArgs e)
    {
        StringFormat format = new StringFormat(0, 1);
        format.Alignment = StringAlignment.Near;
        format.LineAlignment = StringAlignment.Near;
        format.SetDigitSubstitution(1, StringDigitSubstitute.National);
        Font totalFont = new Font(ResourceStrings.Lookup(507007745), 3f, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font textFont = new Font(ResourceStrings.Lookup(507007745), 3f, FontStyle.Italic, GraphicsUnit.Millimeter);
        Font smallFont = new Font(ResourceStrings.Lookup(507007745), 3f, FontStyle.Italic, GraphicsUnit.Millimeter);
        Font titleFont = new Font(ResourceStrings.Lookup(507007745), 4f, FontStyle.Italic, GraphicsUnit.Millimeter);
        int y = 5;
        FormDataStore store = new FormDataStore();
        e.Graphics.DrawString(store.LoadRecord().Name, titleFont, Brushes.Black, 15f, y, format);
        y += 24;
        e.Graphics.DrawString(ResourceStrings.Lookup(507013180), titleFont, Brushes.Black, 50f, y, format);
        SaleRepository2 sales = new SaleRepository2();
        ItemRecord3[] records = sales.GetAllRecords();
        y += 22;
        e.Graphics.DrawString(ResourceStrings.Lookup(507013207), textFont, Brushes.Black, 5f, y, format);
        e.Graphics.DrawString(ResourceStrings.Lookup(507013211), textFont, Brushes.Black, 50f, y, format);
        e.Graphics.DrawString(ResourceStrings.Lookup(507013198), smallFont, Brushes.Black, 130f, y, format);
        e.Graphics.DrawString(ResourceStrings.Lookup(507013237), textFont, Brushes.Black, 200f, y, format);
        y += 14;
        e.Graphics.DrawString(ResourceStrings.Lookup(507013240), textFont, Brushes.Black, 1f, y, format);
        for (int i = 0; i < records.Length; i++)
        {
            y += 16;
            e.Graphics.DrawString(records[i].Name, textFont, Brushes.Black, 5f, y, format);
            e.Graphics.DrawString(records[i].StartDate.ToShortDateString(), textFont, Brushes.Black, 50f, y, format);
            e.Graphics.DrawString(records[i].StartDate.ToShortTimeString(), textFont, Brushes.Black, 130f, y, format);
            e.Graphics.DrawString(records[i].Amount.ToString(), textFont, Brushes.Black, 200f, y, format);
        }
        y += 16;
        e.Graphics.DrawString(ResourceStrings.Lookup(507013283), textFont, Brushes.Black, 1f, y, format);
        y += 24;
        double total = 0d;
        for (int i = 0; i < records.Length; i++)
        {
            total += records[i].Amount;
        }
        e.Graphics.DrawString(ResourceStrings.Lookup(507013357), totalFont, Brushes.Black, 140f, y, format);
        e.Graphics.DrawString(total.ToString(), totalFont, Brushes.Black, 180f, y, format);
        y += 24;
        e.Graphics.DrawString(ResourceStrings.Lookup(506992415), textFont, Brushes.Black, 5f, y, format);
        e.Graphics.DrawString(DateTime.Now.ToString(), textFont, Brushes.Black, 70f, y, format);
    }

    /// <summary>
    /// Printing the table list needs the fourth passphrase; an empty one ends silently and any
    /// other wrong one shows a message.
    /// </summary>
    private void btnPrintTicket_Click(object sender, EventArgs e)
    {
        SessionLog session = new SessionLog();
        ActivationChecker checker = new ActivationChecker();
        if (checker.CheckFourthPassphrase())
        {
            printDocumentTables.Print();
        }
        else
        {
            if (checker.GetPassphrase() == string.Empty) return;

            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013435)));
        }
    }

    /// <summary>
    /// Wired to btnAddItems: switches a selected table to adding state.
    /// </summary>
    private void btnLoadTablet_Click(object sender, EventArgs e)
    {
        if (tableId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            return;
        }
        else
        {
            StartAddingToTable();
        }
    }

    /// <summary>
    /// Switches to adding state. The grid is cleared only when coming from viewing stored lines, so
    /// lines already being added stay.
    /// </summary>
    private void StartAddingToTable()
    {
        if (!addingToTable)
        {
            dgvProducts.Rows.Clear();
            AvalibleSFRTeplet();
            loadedTableInvoice = 0;
        }
        btnAddItems.Visible = false;
        btnPrintTableBill.Visible = false;
        btnCheckOutTable.Visible = false;
        btnTransferTable.Visible = false;
        btnEditTable.Visible = false;
        btnSaveToTable.Visible = true;
        btnCancelAdd.Visible = true;
        addingToTable = true;
    }

    private void btnCancelAdd_Click(object sender, EventArgs e)
    {
        StopAddingToTable();
    }

    /// <summary>
    /// Switches to viewing state. With an open table invoice its lines are loaded and remembered in
    /// loadedTableInvoice; otherwise the grid is cleared.
    /// </summary>
    private void StopAddingToTable()
    {
        btnAddItems.Visible = true;
        btnPrintTableBill.Visible = true;
        btnCheckOutTable.Visible = true;
        btnTransferTable.Visible = true;
        btnEditTable.Visible = true;
        btnSaveToTable.Visible = false;
        btnCancelAdd.Visible = false;
        addingToTable = false;
        if (tableInvoiceId != 0)
        {
            PKPAvailable();
            loadedTableInvoice = tableInvoiceId;
        }
        else
        {
            loadedTableInvoice = 0;
            dgvProducts.Rows.Clear();
            AvalibleSFRTeplet();
        }
    }

    /// <summary>
    /// Opens the keypad under its checkbox, aligned with textNumber for the compared culture and
    /// with the checkbox otherwise.
    /// </summary>
    private void chkKeypad_CheckedChanged(object sender, EventArgs e)
    {
        if (chkKeypad.Checked)
        {
            panelKeypad.Top = chkKeypad.Top + chkKeypad.Height + 8;
            if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
            {
                panelKeypad.Left = textNumber.Left;
            }
            else
            {
                panelKeypad.Left = chkKeypad.Left;
            }
            panelKeypad.Height = Height - (chkKeypad.Top + 50);
            panelKeypad.Visible = true;
            panelKeypad.BringToFront();
        }
        else
        {
            panelKeypad.Visible = false;
        }
    }

    /// <summary>
    /// The account combos mirror each other's index; the id side also loads the balance.
    /// </summary>
    private void cmbAccountName_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAccountId.SelectedIndex = cmbAccountName.SelectedIndex;
    }

    private void cmbAccountId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAccountName.SelectedIndex = cmbAccountId.SelectedIndex;
        LoadAccountBalance();
    }

    /// <summary>
    /// Fills the addition box with the selected balance entry's Amount, or with the reset value
    /// when none is selected. btnSaveCredit_Click then insists on a non-zero addition when that
    /// Amount is non-zero.
    /// </summary>
    private void LoadAccountBalance()
    {
        if (cmbAccountId.SelectedIndex != -1)
        {
            RecordRepository4 records = new RecordRepository4();
            BalanceInfo balance = records.GetRecord(int.Parse(cmbAccountId.Text.ToString()));
            txtAddition.Text = balance.Amount.ToString();
        }
        else txtAddition.Text = ResourceStrings.Lookup(507010920);
    }

    /// <summary>
    /// KeyPreview is on, so these keys reach the form whichever control has focus. F1 searches
    /// customers, F2 picks one, and F3 picks an account for the current customer. F4 reopens the
    /// picker for the current customer and reselects it, and F5 clears customer and account.
    /// </summary>
    private void HelpDialog_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
            SearchCustomer();
        }
        else if (e.KeyCode == Keys.F2)
        {
            ItemPickerDialog picker = new ItemPickerDialog(new int[0]);
            picker.ShowDialog();
            int id = ItemPickerDialog.Result;
            if (id > 0)
            {
                SelectCustomer(id);
            }
        }
        else if (e.KeyCode == Keys.F3)
        {
            PickAccount();
        }
        else if (e.KeyCode == Keys.F4)
        {
            int customerId = 0;
            int.TryParse(txtClient0.Text.ToString(), out customerId);
            if (customerId != 0)
            {
                ItemPickerDialog picker = new ItemPickerDialog(new int[] { customerId });
                picker.ShowDialog();
                SelectCustomer(customerId);
            }
        }
        else if (e.KeyCode == Keys.F5)
        {
            ClearCustomer();
            ClearAccount();
        }
    }

    /// <summary>
    /// Only a non-zero SelectedId selects a customer.
    /// </summary>
    private void SearchCustomer()
    {
        ItemSearchDialog search = new ItemSearchDialog(new bool[0]);
        search.ShowDialog();
        int id = ItemSearchDialog.SelectedId;
        if (id != 0)
        {
            SelectCustomer(id);
        }
    }

    /// <summary>
    /// Selects a customer and its account. With no accounts the id is shown and the account picker
    /// opens. With several, a SelectionDialog chooses, and an id that matches none leaves Parent
    /// unchanged; with one, it is used directly. Checking btnMuhasabati at the end switches to
    /// account mode when it was off.
    /// </summary>
    private void SelectCustomer(int id)
    {
        AccountService accounts = new AccountService();
        ProductInfo customer = accounts.GetVisit(id);
        if (customer.Children.Length == 0)
        {
            txtClient0.Text = id.ToString();
            PickAccount();
        }
        else if (customer.Children.Length > 1)
        {
            SelectionDialog selection = new SelectionDialog(id);
            selection.ShowDialog();
            int selected = SelectionDialog.SelectedPageId;
            foreach (AccountInfo account in customer.Children)
            {
                if (account.Id == selected)
                {
                    customer.Parent = account;
                }
            }
        }
        else
        {
            customer.Parent = customer.Children[0];
        }
        ShowCustomer(customer);
        btnMuhasabati.Checked = true;
    }

    private void ShowCustomer(ProductInfo customer)
    {
        txtClient0.Text = customer.Id.ToString();
        txtCustomerName.Text = customer.Name.ToString();
        txtCustomerAddress.Text = customer.Address.ToString();
        txtCustomerPhone.Text = customer.Phone.ToString();
        txtCustomerEmail.Text = customer.Email.ToString();
        txtCustomerNote.Text = customer.Note.ToString();
        ShowAccount(customer.Parent);
    }

    /// <summary>
    /// An account with Id 0 leaves the account fields as they were, so an account chosen by
    /// PickAccount in SelectCustomer is not overwritten. cmbAccountId gets Level as its text, which
    /// btnSaveCredit_Click parses as the balance entry id.
    /// </summary>
    private void ShowAccount(AccountInfo account)
    {
        if (account.Id != 0)
        {
            txtAccountId.Text = account.Id.ToString();
            cmbAccountId.Text = account.Level.ToString();
            txtAccountName.Text = account.Name.ToString();
            txtAccountCode.Text = account.Code.ToString();
            txtAccountDescription.Text = account.Description.ToString();
            txtAccountUnit.Text = account.Unit.ToString();
            txtAccountExtra.Text = account.Description.ToString();
        }
    }

    /// <summary>
    /// Only a customer id that parses to non-zero opens the account picker.
    /// </summary>
    private void PickAccount()
    {
        int customerId = 0;
        int.TryParse(txtClient0.Text.ToString(), out customerId);
        if (customerId != 0)
        {
            PickAccountForCustomer(customerId);
        }
    }

    private void PickAccountForCustomer(int customerId)
    {
        ItemPickerDialog picker = new ItemPickerDialog(customerId, true, new int[0]);
        picker.ShowDialog();
        int accountId = ItemPickerDialog.Result;
        if (accountId > 0)
        {
            AccountService accounts = new AccountService();
            AccountInfo account = accounts.GetItem(accountId);
            ShowAccount(account);
        }
    }

    private void ClearCustomer()
    {
        txtClient0.ResetText();
        txtCustomerName.ResetText();
        txtCustomerAddress.ResetText();
        txtCustomerPhone.ResetText();
        txtCustomerEmail.ResetText();
        txtCustomerNote.ResetText();
    }

    /// <summary>
    /// Clearing cmbAccountName's index also clears cmbAccountId through the mirror handlers, which
    /// resets the addition box.
    /// </summary>
    private void ClearAccount()
    {
        txtAccountId.ResetText();
        cmbAccountName.SelectedIndex = -1;
        txtAccountName.ResetText();
        txtAccountCode.ResetText();
        txtAccountDescription.ResetText();
        txtAccountUnit.ResetText();
        txtAccountExtra.ResetText();
    }

    /// <summary>
    /// Receipt amount = total + addition, rounded to 2 places, recomputed whenever either box
    /// changes; unreadable text counts as 0. 10.5 and 2.25 give 12.75.
    /// </summary>
    private void testTotal_TextChanged(object sender, EventArgs e)
    {
        double total = 0;
        double.TryParse(testTotal.Text.ToString(), out total);
        double addition = 0;
        double.TryParse(txtAddition.Text.ToString(), out addition);
        testReceiptAmount.Text = Math.Round(total + addition, 2).ToString();
    }

    private void txtAddition_TextChanged(object sender, EventArgs e)
    {
        double total = 0;
        double.TryParse(testTotal.Text.ToString(), out total);
        double addition = 0;
        double.TryParse(txtAddition.Text.ToString(), out addition);
        testReceiptAmount.Text = Math.Round(total + addition, 2).ToString();
    }

    private void btnRefreshTables_Click(object sender, EventArgs e)
    {
        if (cmbHallId.SelectedIndex != -1) LoadTables(int.Parse(cmbHallId.Text.ToString()));
    }

    /// <summary>
    /// Wired to btnReopenTable. If the table invoice has a closed entry, a Yes after seeing the
    /// customer name deletes the record and returns the table to the adding buttons. Otherwise a
    /// message is shown and the stored lines are viewed.
    /// </summary>
    private void btnNameListEdite_Click(object sender, EventArgs e)
    {
        if (tableId == 0)
        {
            MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013952)));
            return;
        }

        SaleRepository2 sales = new SaleRepository2();
        Invoice invoice = sales.LoadInvoiceFull(tableInvoiceId);
        RecordRepository10 closedEntries = new RecordRepository10();

        if (closedEntries.HasClosedEntry(tableInvoiceId))
        {
            AccountService accounts = new AccountService();

            DialogResult result = MessageBox.Show(ResourceStrings.Lookup(506992394) + accounts.GetVisit(invoice.BranchId).Name, ResourceStrings.Lookup(506992461), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                sales.DeleteRecord(tableInvoiceId);
                LoadTables(int.Parse(cmbHallId.Text.ToString()));
                btnSaveToTable.Visible = true;
                btnCancelAdd.Visible = true;
                btnReopenTable.Visible = false;
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(506992494));
            StopAddingToTable();
        }
    }

    /// <summary>
    /// Clicking the level label moves to the next permitted price level.
    /// </summary>
    private void lbRecipiantNumber_Click(object sender, EventArgs e)
    {
        AdvancePriceLevel();
    }

    private void cmbStaffId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbStaffName.SelectedIndex = cmbStaffId.SelectedIndex;
    }

    private void cmbStaffName_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbStaffId.SelectedIndex = cmbStaffName.SelectedIndex;
    }

    /// <summary>
    /// Closing before opening restarts the port from a known state. Any failure stops the polling
    /// timer and shows the exception text.
    /// </summary>
    private void OpenCardReader()
    {
        try
        {
            cardReaderPort.Close();
            cardReaderPort.Open();
            timerCard.Enabled = true;
        }
        catch (Exception ex)
        {
            timerCard.Enabled = false;
            MessageBox.Show(ex.ToString());
        }
    }

    /// <summary>
    /// Errors while closing are ignored, so closing the form is not interrupted.
    /// </summary>
    private void CloseCardReader()
    {
        try
        {
            timerCard.Enabled = false;
            cardReaderPort.Close();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Polls for a card code. The code is copied and the marker restored before HandleCardCode
    /// runs, because its modal dialogs keep pumping messages. A further tick during them would
    /// otherwise handle the same code again.
    /// </summary>
    private void timerCard_Tick(object sender, EventArgs e)
    {
        if (cardCode != ResourceStrings.Lookup(507014391))
        {
            string code = cardCode;
            cardCode = ResourceStrings.Lookup(507014391);
            HandleCardCode(code);
        }
        cardCode = ResourceStrings.Lookup(507014391);
    }

    /// <summary>
    /// A null or empty code, or one equal to the special looked-up value, shows a notice and opens
    /// the customer search; any other code is looked up.
    /// </summary>
    private void HandleCardCode(string code)
    {
        if (code != null && code != string.Empty && code != ResourceStrings.Lookup(506992565))
        {
            FindCustomerByCode(code);
        }
        else
        {
            NoticeForm notice = new NoticeForm(MainForm6.GetLocalizedText(ResourceStrings.Lookup(506992550)));
            notice.ShowDialog();
            SearchCustomer();
        }
    }

    /// <summary>
    /// A known code shows the customer name in a notice and selects that customer; an unknown code
    /// offers to pick one for it.
    /// </summary>
    private void FindCustomerByCode(string code)
    {
        AccountService accounts = new AccountService();
        string name = string.Empty;
        int id = accounts.GetIdByCode(code, out name);
        if (id != 0)
        {
            NoticeForm notice = new NoticeForm(name + ResourceStrings.Lookup(507008510) + MainForm6.GetLocalizedText(ResourceStrings.Lookup(506992597)));
            notice.ShowDialog();
            ShowCustomerById(id);
        }
        else
        {
            AskNewCustomer(code);
        }
    }

    /// <summary>
    /// OK opens the picker with the code so a customer can be chosen for it; any other answer falls
    /// back to the customer search.
    /// </summary>
    private void AskNewCustomer(string code)
    {
        MessageDialog dialog = new MessageDialog(MainForm6.GetLocalizedText(ResourceStrings.Lookup(506992583)) + code + ResourceStrings.Lookup(507008510) + MainForm6.GetLocalizedText(ResourceStrings.Lookup(506992597)));
        DialogResult result = dialog.ShowDialog();
        if (result == DialogResult.OK)
        {
            ItemPickerDialog picker = new ItemPickerDialog(code, true);
            picker.ShowDialog();
            int id = ItemPickerDialog.Result;
            if (id > 0)
            {
                ShowCustomerById(id);
            }
        }
        else
        {
            SearchCustomer();
        }
    }

    /// <summary>
    /// Customer fields are cleared first, so none of the previous customer's values survive a
    /// partial selection.
    /// </summary>
    private void ShowCustomerById(int id)
    {
        ClearCustomer();
        SelectCustomer(id);
    }

    /// <summary>
    /// Runs on the port's own thread; displayData moves the text to the UI thread.
    /// </summary>
    private void cardReaderPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        displayData(cardReaderPort.ReadExisting());
    }

    /// <summary>
    /// Takes the code between the last '&gt;' and the first space after it. For 'ab&gt;5678 x' the
    /// cut leaves '&gt;5678 x', the space sits at 5, and the code is '5678'. Text without '&gt;' is
    /// kept for later reads. When the space has not arrived yet, Substring throws, the exception is
    /// swallowed and the buffer keeps growing.
    /// </summary>
    void receiveSerialData(string data)
    {
        int i = data.LastIndexOf('>');
        if (i == -1) return;

        try
        {
            data = data.Remove(0, i);
            i = data.IndexOf(' ');
            cardCode = data.Substring(1, i - 1);
            cardBuffer.ResetText();
        }
        catch { }
    }

    /// <summary>
    /// Invoke is synchronous, so the reader thread waits until the text has been appended and
    /// parsed on the UI thread.
    /// </summary>
    private void displayData(string data)
    {
        if (cardBuffer.InvokeRequired)
        {
            TextAppendHandler d = new TextAppendHandler(displayData);
            this.Invoke(d, new object[] { data });
        }
        else
        {
            cardBuffer.Text += data;
            receiveSerialData(cardBuffer.Text);
        }
    }

    private void HelpDialog_FormClosed(object sender, FormClosedEventArgs e)
    {
        CloseCardReader();
    }

    /// <summary>
    /// The Delete key on the grid removes the selected row after confirmation. It uses the same
    /// guards as the btnQty buttons and the same total updates as RemoveSelectedRow.
    /// </summary>
    private void TestQty(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            if (btnPakage.Checked && !addingToTable) return;
            if (dgvProducts.Rows.Count == 0 || selectedRow < 0 || selectedRow >= dgvProducts.Rows.Count) return;
            DialogResult result = MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507013975)), string.Empty, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                testTotal.Text = (double.Parse(testTotal.Text.ToString()) - double.Parse(dgvProducts.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016767)].Value.ToString())).ToString();
                testDiscoungAmount.Text = (double.Parse(testDiscoungAmount.Text.ToString()) - double.Parse(dgvProducts.Rows[selectedRow].Cells[columnDiscountAmount.Name].Value.ToString())).ToString();
                dgvProducts.Rows.RemoveAt(selectedRow);
                selectedRow = -1;
            }
        }
    }

    /// <summary>
    /// Passes table id 1 to oms, which saves and settles the order at once without a table being
    /// chosen.
    /// </summary>
    private void btnQuickTable_Click(object sender, EventArgs e)
    {
        oms(new int[] { 1 });
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and wires the controls. Several handlers are named unlike their buttons: btnEtar
    /// runs btnSendToEtar_Click, btnAddItems btnLoadTablet_Click, btnPrintTableBill
    /// btnColseTablet_Click, and btnTransferTable btnDelete_Click. Likewise btnCheckOutTable runs
    /// btnDeleteVisit_Click, btnEditTable btnSaveUpdate_Click, btnReopenTable
    /// btnNameListEdite_Click and btnPrintTables btnPrintTicket_Click. The grid is read-only with
    /// one selected row, and its column names are the keys every cell access uses.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpDialog));
        DataGridViewCellStyle quantityStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle unitStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle priceStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle totalStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle expiryStyle = new DataGridViewCellStyle();
        btnSearchCustomer = new Button();
        btnSaveCredit = new Button();
        labelCustomerTitle = new Label();
        labelAccountTitle = new Label();
        txtCustomerName = new TextBox();
        labelCustomerName = new Label();
        txtCustomerAddress = new TextBox();
        labelCustomerAddress = new Label();
        btnEtar = new Button();
        groupBoxProducts = new GroupBox();
        panelCategories = new FlowLayoutPanel();
        panelProducts = new FlowLayoutPanel();
        panelCustomer = new Panel();
        txtCustomerNote = new TextBox();
        labelCustomerNote = new Label();
        chkClosed = new CheckBox();
        labelAccount8 = new Label();
        labelAccount9 = new Label();
        labelAccount6 = new Label();
        labelAccount7 = new Label();
        txtAccountExtra = new TextBox();
        txtAccountUnit = new TextBox();
        labelAccountUnit = new Label();
        txtAccountDescription = new TextBox();
        txtAccountName = new TextBox();
        labelAccountCode = new Label();
        txtAccountCode = new TextBox();
        txtAccountId = new TextBox();
        txtCustomerEmail = new TextBox();
        labelCustomerEmail = new Label();
        cmbAccountId = new ComboBox();
        cmbAccountName = new ComboBox();
        labelAccountName = new Label();
        labelAccount1 = new Label();
        labelAccount2 = new Label();
        labelAccount3 = new Label();
        labelAccount4 = new Label();
        labelAccount5 = new Label();
        txtCustomerPhone = new TextBox();
        labelCustomerPhone = new Label();
        labelCustomerId = new Label();
        txtClient0 = new TextBox();
        labelCustomerDetails = new Label();
        panelKind = new Panel();
        labelTableVersion = new Label();
        cmbStaffId = new ComboBox();
        cmbStaffName = new ComboBox();
        btnReopenTable = new Button();
        btnRefreshTables = new Button();
        btnAddItems = new Button();
        btnPrintTableBill = new Button();
        btnTransferTable = new Button();
        btnCheckOutTable = new Button();
        labelTableName = new Label();
        btnEditTable = new Button();
        cmbHallId = new ComboBox();
        cmbTableId = new ComboBox();
        cmbHall = new ComboBox();
        listBoxTables = new ListBox();
        labelTables = new Label();
        btnSaveToTable = new Button();
        btnCancelAdd = new Button();
        btnPrintTables = new Button();
        btnSaveEdit = new Button();
        panelKeypad = new FlowLayoutPanel();
        btnPlus9 = new Button();
        btnPlus8 = new Button();
        btnPlus7 = new Button();
        btnPlus6 = new Button();
        btnPlus5 = new Button();
        btnPlus4 = new Button();
        btnPlus3 = new Button();
        btnPlus2 = new Button();
        btnPlus1 = new Button();
        btnClear = new Button();
        btnPlus0 = new Button();
        btnPlusDot = new Button();
        btnPlus11 = new Button();
        btnPlus13 = new Button();
        btnPlus10 = new Button();
        btnPlus = new Button();
        btnMinus = new Button();
        textNumber = new TextBox();
        testReceiptAmount = new TextBox();
        labelReceiptAmount = new Label();
        btnMuhasabati = new CheckBox();
        btnPakage = new CheckBox();
        btnFreeInvoice = new Button();
        panelTotals = new Panel();
        labelDiscount = new Label();
        testDiscoungAmount = new TextBox();
        labelReceiptDisplay = new Label();
        txtAddition = new TextBox();
        labelAddition = new Label();
        testTotal = new TextBox();
        labelTotal = new Label();
        panelGroups = new FlowLayoutPanel();
        dgvProducts = new DataGridView();
        labelBarcode = new Label();
        txtBarcode = new TextBox();
        labelEmployeeTitle = new Label();
        printDocumentTables = new PrintDocument();
        chkKeypad = new CheckBox();
        labelComment = new Label();
        txtPatientsComment = new TextBox();
        panelUnits = new FlowLayoutPanel();
        lbRecipiantNumber = new Label();
        labelNumber = new Label();
        labelNumberTitle = new Label();
        timerCard = new System.Windows.Forms.Timer(components);
        cardReaderPort = new SerialPort(components);
        labelEmployeeName = new Label();
        btnQty0 = new Button();
        btnQty1 = new Button();
        btnQty2 = new Button();
        btnQuickTable = new Button();
        columnProductId = new DataGridViewTextBoxColumn();
        columnUnitId = new DataGridViewTextBoxColumn();
        columnName = new DataGridViewTextBoxColumn();
        columnQuantity = new DataGridViewTextBoxColumn();
        columnUnitName = new DataGridViewTextBoxColumn();
        columnPrice = new DataGridViewTextBoxColumn();
        columnDiscountPercent = new DataGridViewTextBoxColumn();
        columnTotal = new DataGridViewTextBoxColumn();
        columnDiscountRate = new DataGridViewTextBoxColumn();
        columnDiscountAmount = new DataGridViewTextBoxColumn();
        columnEmployee = new DataGridViewTextBoxColumn();
        columnEmployeeId = new DataGridViewTextBoxColumn();
        columnNetPrice = new DataGridViewTextBoxColumn();
        columnExpiry = new DataGridViewTextBoxColumn();
        columnTax = new DataGridViewTextBoxColumn();
        columnFlag = new DataGridViewCheckBoxColumn();
        columnActive = new DataGridViewCheckBoxColumn();
        columnRate = new DataGridViewTextBoxColumn();
        columnButton1 = new DataGridViewButtonColumn();
        columnButton2 = new DataGridViewButtonColumn();
        groupBoxProducts.SuspendLayout();
        panelCustomer.SuspendLayout();
        panelKind.SuspendLayout();
        panelKeypad.SuspendLayout();
        panelTotals.SuspendLayout();
        ((ISupportInitialize)(dgvProducts)).BeginInit();
        SuspendLayout();
        // btnSearchCustomer
        resources.ApplyResources(btnSearchCustomer, ResourceStrings.Lookup(507019218));
        btnSearchCustomer.Name = ResourceStrings.Lookup(507019218);
        btnSearchCustomer.UseVisualStyleBackColor = true;
        btnSearchCustomer.Click += new EventHandler(btnSearchCustomer_Click);
        // btnSaveCredit
        resources.ApplyResources(btnSaveCredit, ResourceStrings.Lookup(507019250));
        btnSaveCredit.Name = ResourceStrings.Lookup(507019250);
        btnSaveCredit.UseVisualStyleBackColor = true;
        btnSaveCredit.Click += new EventHandler(btnSaveCredit_Click);
        // labelCustomerTitle
        resources.ApplyResources(labelCustomerTitle, ResourceStrings.Lookup(507005370));
        labelCustomerTitle.Name = ResourceStrings.Lookup(507005370);
        // labelAccountTitle
        resources.ApplyResources(labelAccountTitle, ResourceStrings.Lookup(507007871));
        labelAccountTitle.Name = ResourceStrings.Lookup(507007871);
        // txtCustomerName
        resources.ApplyResources(txtCustomerName, ResourceStrings.Lookup(507010121));
        txtCustomerName.Name = ResourceStrings.Lookup(507010121);
        txtCustomerName.ReadOnly = true;
        // labelCustomerName
        resources.ApplyResources(labelCustomerName, ResourceStrings.Lookup(507003249));
        labelCustomerName.Name = ResourceStrings.Lookup(507003249);
        // txtCustomerAddress
        resources.ApplyResources(txtCustomerAddress, ResourceStrings.Lookup(507010199));
        txtCustomerAddress.Name = ResourceStrings.Lookup(507010199);
        txtCustomerAddress.ReadOnly = true;
        // labelCustomerAddress
        resources.ApplyResources(labelCustomerAddress, ResourceStrings.Lookup(507003195));
        labelCustomerAddress.Name = ResourceStrings.Lookup(507003195);
        // btnEtar
        resources.ApplyResources(btnEtar, ResourceStrings.Lookup(507018829));
        btnEtar.BackColor = Color.Transparent;
        btnEtar.Name = ResourceStrings.Lookup(507018829);
        btnEtar.UseVisualStyleBackColor = false;
        btnEtar.Click += new EventHandler(btnSendToEtar_Click);
        // groupBoxProducts
        resources.ApplyResources(groupBoxProducts, ResourceStrings.Lookup(507018911));
        groupBoxProducts.BackColor = Color.Transparent;
        groupBoxProducts.Controls.Add(panelCategories);
        groupBoxProducts.Controls.Add(panelProducts);
        groupBoxProducts.Name = ResourceStrings.Lookup(507018911);
        groupBoxProducts.TabStop = false;
        // panelCategories
        resources.ApplyResources(panelCategories, ResourceStrings.Lookup(507018046));
        panelCategories.Name = ResourceStrings.Lookup(507018046);
        // panelProducts
        resources.ApplyResources(panelProducts, ResourceStrings.Lookup(507018019));
        panelProducts.Name = ResourceStrings.Lookup(507018019);
        // panelCustomer
        resources.ApplyResources(panelCustomer, ResourceStrings.Lookup(507017563));
        panelCustomer.BackColor = Color.Transparent;
        panelCustomer.Controls.Add(txtCustomerNote);
        panelCustomer.Controls.Add(labelCustomerNote);
        panelCustomer.Controls.Add(chkClosed);
        panelCustomer.Controls.Add(labelAccount8);
        panelCustomer.Controls.Add(labelAccount9);
        panelCustomer.Controls.Add(labelAccount6);
        panelCustomer.Controls.Add(labelAccount7);
        panelCustomer.Controls.Add(txtAccountExtra);
        panelCustomer.Controls.Add(txtAccountUnit);
        panelCustomer.Controls.Add(labelAccountUnit);
        panelCustomer.Controls.Add(txtAccountDescription);
        panelCustomer.Controls.Add(txtAccountName);
        panelCustomer.Controls.Add(labelAccountCode);
        panelCustomer.Controls.Add(txtAccountCode);
        panelCustomer.Controls.Add(txtAccountId);
        panelCustomer.Controls.Add(txtCustomerEmail);
        panelCustomer.Controls.Add(labelCustomerEmail);
        panelCustomer.Controls.Add(cmbAccountId);
        panelCustomer.Controls.Add(cmbAccountName);
        panelCustomer.Controls.Add(labelAccountName);
        panelCustomer.Controls.Add(labelAccount1);
        panelCustomer.Controls.Add(labelAccount2);
        panelCustomer.Controls.Add(labelAccount3);
        panelCustomer.Controls.Add(labelAccount4);
        panelCustomer.Controls.Add(labelAccount5);
        panelCustomer.Controls.Add(txtCustomerPhone);
        panelCustomer.Controls.Add(labelCustomerPhone);
        panelCustomer.Controls.Add(labelCustomerId);
        panelCustomer.Controls.Add(txtClient0);
        panelCustomer.Controls.Add(btnSearchCustomer);
        panelCustomer.Controls.Add(labelCustomerAddress);
        panelCustomer.Controls.Add(txtCustomerAddress);
        panelCustomer.Controls.Add(btnSaveCredit);
        panelCustomer.Controls.Add(labelCustomerName);
        panelCustomer.Controls.Add(txtCustomerName);
        panelCustomer.Controls.Add(labelCustomerTitle);
        panelCustomer.Controls.Add(labelAccountTitle);
        panelCustomer.Controls.Add(labelCustomerDetails);
        panelCustomer.Name = ResourceStrings.Lookup(507017563);
        // txtCustomerNote
        resources.ApplyResources(txtCustomerNote, ResourceStrings.Lookup(507017577));
        txtCustomerNote.Name = ResourceStrings.Lookup(507017577);
        txtCustomerNote.ReadOnly = true;
        // labelCustomerNote
        resources.ApplyResources(labelCustomerNote, ResourceStrings.Lookup(507005026));
        labelCustomerNote.Name = ResourceStrings.Lookup(507005026);
        // chkClosed
        resources.ApplyResources(chkClosed, ResourceStrings.Lookup(507017606));
        chkClosed.Name = ResourceStrings.Lookup(507017606);
        chkClosed.UseVisualStyleBackColor = true;
        // labelAccount8
        resources.ApplyResources(labelAccount8, ResourceStrings.Lookup(507017683));
        labelAccount8.BackColor = Color.Transparent;
        labelAccount8.Name = ResourceStrings.Lookup(507017683);
        // labelAccount9
        resources.ApplyResources(labelAccount9, ResourceStrings.Lookup(507017696));
        labelAccount9.BackColor = Color.Transparent;
        labelAccount9.Name = ResourceStrings.Lookup(507017696);
        // labelAccount6
        resources.ApplyResources(labelAccount6, ResourceStrings.Lookup(507017240));
        labelAccount6.BackColor = Color.Transparent;
        labelAccount6.Name = ResourceStrings.Lookup(507017240);
        // labelAccount7
        resources.ApplyResources(labelAccount7, ResourceStrings.Lookup(506992638));
        labelAccount7.BackColor = Color.Transparent;
        labelAccount7.Name = ResourceStrings.Lookup(506992638);
        // txtAccountExtra
        resources.ApplyResources(txtAccountExtra, ResourceStrings.Lookup(507017303));
        txtAccountExtra.Name = ResourceStrings.Lookup(507017303);
        txtAccountExtra.ReadOnly = true;
        // txtAccountUnit
        resources.ApplyResources(txtAccountUnit, ResourceStrings.Lookup(507017306));
        txtAccountUnit.Name = ResourceStrings.Lookup(507017306);
        txtAccountUnit.ReadOnly = true;
        // labelAccountUnit
        resources.ApplyResources(labelAccountUnit, ResourceStrings.Lookup(507017292));
        labelAccountUnit.Name = ResourceStrings.Lookup(507017292);
        // txtAccountDescription
        resources.ApplyResources(txtAccountDescription, ResourceStrings.Lookup(507017315));
        txtAccountDescription.Name = ResourceStrings.Lookup(507017315);
        txtAccountDescription.ReadOnly = true;
        // txtAccountName
        resources.ApplyResources(txtAccountName, ResourceStrings.Lookup(507017574));
        txtAccountName.Name = ResourceStrings.Lookup(507017574);
        txtAccountName.ReadOnly = true;
        // labelAccountCode
        resources.ApplyResources(labelAccountCode, ResourceStrings.Lookup(507003889));
        labelAccountCode.Name = ResourceStrings.Lookup(507003889);
        // txtAccountCode
        resources.ApplyResources(txtAccountCode, ResourceStrings.Lookup(507017353));
        txtAccountCode.Name = ResourceStrings.Lookup(507017353);
        txtAccountCode.ReadOnly = true;
        // txtAccountId
        resources.ApplyResources(txtAccountId, ResourceStrings.Lookup(507017400));
        txtAccountId.Name = ResourceStrings.Lookup(507017400);
        txtAccountId.ReadOnly = true;
        txtAccountId.TabStop = false;
        // txtCustomerEmail
        resources.ApplyResources(txtCustomerEmail, ResourceStrings.Lookup(507010259));
        txtCustomerEmail.Name = ResourceStrings.Lookup(507010259);
        txtCustomerEmail.ReadOnly = true;
        // labelCustomerEmail
        resources.ApplyResources(labelCustomerEmail, ResourceStrings.Lookup(507003296));
        labelCustomerEmail.Name = ResourceStrings.Lookup(507003296);
        // cmbAccountId
        resources.ApplyResources(cmbAccountId, ResourceStrings.Lookup(507017434));
        cmbAccountId.FormattingEnabled = true;
        cmbAccountId.Name = ResourceStrings.Lookup(507017434);
        cmbAccountId.SelectedIndexChanged += new EventHandler(cmbAccountId_SelectedIndexChanged);
        // cmbAccountName
        resources.ApplyResources(cmbAccountName, ResourceStrings.Lookup(507002990));
        cmbAccountName.FormattingEnabled = true;
        cmbAccountName.Name = ResourceStrings.Lookup(507002990);
        cmbAccountName.SelectedIndexChanged += new EventHandler(cmbAccountName_SelectedIndexChanged);
        // labelAccountName
        resources.ApplyResources(labelAccountName, ResourceStrings.Lookup(507003240));
        labelAccountName.Name = ResourceStrings.Lookup(507003240);
        // labelAccount1
        resources.ApplyResources(labelAccount1, ResourceStrings.Lookup(507003598));
        labelAccount1.BackColor = Color.Transparent;
        labelAccount1.Name = ResourceStrings.Lookup(507003598);
        // labelAccount2
        resources.ApplyResources(labelAccount2, ResourceStrings.Lookup(507016977));
        labelAccount2.BackColor = Color.Transparent;
        labelAccount2.Name = ResourceStrings.Lookup(507016977);
        // labelAccount3
        resources.ApplyResources(labelAccount3, ResourceStrings.Lookup(507007922));
        labelAccount3.BackColor = Color.Transparent;
        labelAccount3.Name = ResourceStrings.Lookup(507007922);
        // labelAccount4
        resources.ApplyResources(labelAccount4, ResourceStrings.Lookup(507010775));
        labelAccount4.BackColor = Color.Transparent;
        labelAccount4.Name = ResourceStrings.Lookup(507010775);
        // labelAccount5
        resources.ApplyResources(labelAccount5, ResourceStrings.Lookup(507017458));
        labelAccount5.BackColor = Color.Transparent;
        labelAccount5.Name = ResourceStrings.Lookup(507017458);
        // txtCustomerPhone
        resources.ApplyResources(txtCustomerPhone, ResourceStrings.Lookup(507010229));
        txtCustomerPhone.Name = ResourceStrings.Lookup(507010229);
        txtCustomerPhone.ReadOnly = true;
        // labelCustomerPhone
        resources.ApplyResources(labelCustomerPhone, ResourceStrings.Lookup(507012871));
        labelCustomerPhone.BackColor = Color.Transparent;
        labelCustomerPhone.Name = ResourceStrings.Lookup(507012871);
        // labelCustomerId
        resources.ApplyResources(labelCustomerId, ResourceStrings.Lookup(507005388));
        labelCustomerId.Name = ResourceStrings.Lookup(507005388);
        // txtClient0
        resources.ApplyResources(txtClient0, ResourceStrings.Lookup(507002930));
        txtClient0.Name = ResourceStrings.Lookup(507002930);
        txtClient0.ReadOnly = true;
        // labelCustomerDetails
        resources.ApplyResources(labelCustomerDetails, ResourceStrings.Lookup(507012910));
        labelCustomerDetails.Name = ResourceStrings.Lookup(507012910);
        // panelKind
        resources.ApplyResources(panelKind, ResourceStrings.Lookup(506992608));
        panelKind.BackColor = Color.Transparent;
        panelKind.Controls.Add(labelTableVersion);
        panelKind.Controls.Add(cmbStaffId);
        panelKind.Controls.Add(cmbStaffName);
        panelKind.Controls.Add(btnReopenTable);
        panelKind.Controls.Add(btnRefreshTables);
        panelKind.Controls.Add(btnAddItems);
        panelKind.Controls.Add(btnPrintTableBill);
        panelKind.Controls.Add(btnTransferTable);
        panelKind.Controls.Add(btnCheckOutTable);
        panelKind.Controls.Add(labelTableName);
        panelKind.Controls.Add(btnEditTable);
        panelKind.Controls.Add(cmbHallId);
        panelKind.Controls.Add(cmbTableId);
        panelKind.Controls.Add(cmbHall);
        panelKind.Controls.Add(listBoxTables);
        panelKind.Controls.Add(labelTables);
        panelKind.Controls.Add(btnSaveToTable);
        panelKind.Controls.Add(btnCancelAdd);
        panelKind.Name = ResourceStrings.Lookup(506992608);
        // labelTableVersion
        resources.ApplyResources(labelTableVersion, ResourceStrings.Lookup(506992154));
        labelTableVersion.Name = ResourceStrings.Lookup(506992154);
        // cmbStaffId
        resources.ApplyResources(cmbStaffId, ResourceStrings.Lookup(506992139));
        cmbStaffId.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbStaffId.FormattingEnabled = true;
        cmbStaffId.Name = ResourceStrings.Lookup(506992139);
        cmbStaffId.SelectedIndexChanged += new EventHandler(cmbStaffId_SelectedIndexChanged);
        // cmbStaffName
        resources.ApplyResources(cmbStaffName, ResourceStrings.Lookup(506992186));
        cmbStaffName.DrawMode = DrawMode.OwnerDrawFixed;
        cmbStaffName.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbStaffName.DropDownWidth = 145;
        cmbStaffName.Name = ResourceStrings.Lookup(506992186);
        cmbStaffName.DrawItem += new DrawItemEventHandler(comboBox_DrawItem);
        cmbStaffName.SelectedIndexChanged += new EventHandler(cmbStaffName_SelectedIndexChanged);
        // btnReopenTable
        resources.ApplyResources(btnReopenTable, ResourceStrings.Lookup(506992174));
        btnReopenTable.Name = ResourceStrings.Lookup(506992174);
        btnReopenTable.UseVisualStyleBackColor = true;
        btnReopenTable.Click += new EventHandler(btnNameListEdite_Click);
        // btnRefreshTables
        resources.ApplyResources(btnRefreshTables, ResourceStrings.Lookup(506992194));
        btnRefreshTables.Name = ResourceStrings.Lookup(506992194);
        btnRefreshTables.UseVisualStyleBackColor = true;
        btnRefreshTables.Click += new EventHandler(btnRefreshTables_Click);
        // btnAddItems
        resources.ApplyResources(btnAddItems, ResourceStrings.Lookup(506992252));
        btnAddItems.Name = ResourceStrings.Lookup(506992252);
        btnAddItems.UseVisualStyleBackColor = true;
        btnAddItems.Click += new EventHandler(btnLoadTablet_Click);
        // btnPrintTableBill
        resources.ApplyResources(btnPrintTableBill, ResourceStrings.Lookup(506992236));
        btnPrintTableBill.Name = ResourceStrings.Lookup(506992236);
        btnPrintTableBill.UseVisualStyleBackColor = true;
        btnPrintTableBill.Click += new EventHandler(btnColseTablet_Click);
        // btnTransferTable
        resources.ApplyResources(btnTransferTable, ResourceStrings.Lookup(506992280));
        btnTransferTable.Name = ResourceStrings.Lookup(506992280);
        btnTransferTable.UseVisualStyleBackColor = true;
        btnTransferTable.Click += new EventHandler(btnDelete_Click);
        // btnCheckOutTable
        resources.ApplyResources(btnCheckOutTable, ResourceStrings.Lookup(506992306));
        btnCheckOutTable.Name = ResourceStrings.Lookup(506992306);
        btnCheckOutTable.UseVisualStyleBackColor = true;
        btnCheckOutTable.Click += new EventHandler(btnDeleteVisit_Click);
        // labelTableName
        resources.ApplyResources(labelTableName, ResourceStrings.Lookup(506992300));
        labelTableName.Name = ResourceStrings.Lookup(506992300);
        // btnEditTable
        resources.ApplyResources(btnEditTable, ResourceStrings.Lookup(506992346));
        btnEditTable.Name = ResourceStrings.Lookup(506992346);
        btnEditTable.UseVisualStyleBackColor = true;
        btnEditTable.Click += new EventHandler(btnSaveUpdate_Click);
        // cmbHallId
        resources.ApplyResources(cmbHallId, ResourceStrings.Lookup(506992331));
        cmbHallId.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbHallId.FormattingEnabled = true;
        cmbHallId.Name = ResourceStrings.Lookup(506992331);
        cmbHallId.SelectedIndexChanged += new EventHandler(cmbHallId_SelectedIndexChanged);
        // cmbTableId
        resources.ApplyResources(cmbTableId, ResourceStrings.Lookup(506992377));
        cmbTableId.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbTableId.FormattingEnabled = true;
        cmbTableId.Name = ResourceStrings.Lookup(506992377);
        cmbTableId.SelectedIndexChanged += new EventHandler(cmbTableId_SelectedIndexChanged);
        // cmbHall
        resources.ApplyResources(cmbHall, ResourceStrings.Lookup(506992360));
        cmbHall.DrawMode = DrawMode.OwnerDrawFixed;
        cmbHall.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbHall.DropDownWidth = 145;
        cmbHall.Name = ResourceStrings.Lookup(506992360);
        cmbHall.DrawItem += new DrawItemEventHandler(comboBox_DrawItem);
        cmbHall.SelectedIndexChanged += new EventHandler(cmbHall_SelectedIndexChanged);
        // listBoxTables
        resources.ApplyResources(listBoxTables, ResourceStrings.Lookup(506991899));
        listBoxTables.DrawMode = DrawMode.OwnerDrawFixed;
        listBoxTables.FormattingEnabled = true;
        listBoxTables.Name = ResourceStrings.Lookup(506991899);
        listBoxTables.DrawItem += new DrawItemEventHandler(nameListCmb_DrawItem);
        listBoxTables.SelectedIndexChanged += new EventHandler(listBoxTables_SelectedIndexChanged);
        // labelTables
        resources.ApplyResources(labelTables, ResourceStrings.Lookup(507016963));
        labelTables.Name = ResourceStrings.Lookup(507016963);
        // btnSaveToTable
        resources.ApplyResources(btnSaveToTable, ResourceStrings.Lookup(506991880));
        btnSaveToTable.BackColor = Color.Silver;
        btnSaveToTable.Name = ResourceStrings.Lookup(506991880);
        btnSaveToTable.UseVisualStyleBackColor = false;
        btnSaveToTable.Click += new EventHandler(btnSaveToTable_Click);
        // btnCancelAdd
        resources.ApplyResources(btnCancelAdd, ResourceStrings.Lookup(506991908));
        btnCancelAdd.BackColor = Color.Silver;
        btnCancelAdd.Name = ResourceStrings.Lookup(506991908);
        btnCancelAdd.UseVisualStyleBackColor = false;
        btnCancelAdd.Click += new EventHandler(btnCancelAdd_Click);
        // btnPrintTables
        resources.ApplyResources(btnPrintTables, ResourceStrings.Lookup(506991956));
        btnPrintTables.Name = ResourceStrings.Lookup(506991956);
        btnPrintTables.UseVisualStyleBackColor = true;
        btnPrintTables.Click += new EventHandler(btnPrintTicket_Click);
        // btnSaveEdit
        resources.ApplyResources(btnSaveEdit, ResourceStrings.Lookup(507013072));
        btnSaveEdit.Name = ResourceStrings.Lookup(507013072);
        btnSaveEdit.UseVisualStyleBackColor = true;
        btnSaveEdit.Click += new EventHandler(btnSaveEdit_Click);
        // panelKeypad
        resources.ApplyResources(panelKeypad, ResourceStrings.Lookup(506991950));
        panelKeypad.AllowDrop = true;
        panelKeypad.BackColor = Color.Transparent;
        panelKeypad.Controls.Add(btnPlus9);
        panelKeypad.Controls.Add(btnPlus8);
        panelKeypad.Controls.Add(btnPlus7);
        panelKeypad.Controls.Add(btnPlus6);
        panelKeypad.Controls.Add(btnPlus5);
        panelKeypad.Controls.Add(btnPlus4);
        panelKeypad.Controls.Add(btnPlus3);
        panelKeypad.Controls.Add(btnPlus2);
        panelKeypad.Controls.Add(btnPlus1);
        panelKeypad.Controls.Add(btnClear);
        panelKeypad.Controls.Add(btnPlus0);
        panelKeypad.Controls.Add(btnPlusDot);
        panelKeypad.Controls.Add(btnPlus11);
        panelKeypad.Controls.Add(btnPlus13);
        panelKeypad.Controls.Add(btnPlus10);
        panelKeypad.Controls.Add(btnPlus);
        panelKeypad.Controls.Add(btnMinus);
        panelKeypad.Name = ResourceStrings.Lookup(506991950);
        // btnPlus9
        resources.ApplyResources(btnPlus9, ResourceStrings.Lookup(506991997));
        btnPlus9.BackColor = Color.Snow;
        btnPlus9.FlatAppearance.BorderColor = Color.Red;
        btnPlus9.FlatAppearance.BorderSize = 2;
        btnPlus9.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus9.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus9.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus9.Name = ResourceStrings.Lookup(506991997);
        btnPlus9.UseVisualStyleBackColor = false;
        btnPlus9.Click += new EventHandler(plus9_Click);
        // btnPlus8
        resources.ApplyResources(btnPlus8, ResourceStrings.Lookup(506991968));
        btnPlus8.BackColor = Color.Snow;
        btnPlus8.FlatAppearance.BorderColor = Color.Red;
        btnPlus8.FlatAppearance.BorderSize = 2;
        btnPlus8.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus8.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus8.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus8.Name = ResourceStrings.Lookup(506991968);
        btnPlus8.UseVisualStyleBackColor = false;
        btnPlus8.Click += new EventHandler(plus8_Click);
        // btnPlus7
        resources.ApplyResources(btnPlus7, ResourceStrings.Lookup(506992020));
        btnPlus7.BackColor = Color.Snow;
        btnPlus7.FlatAppearance.BorderColor = Color.Red;
        btnPlus7.FlatAppearance.BorderSize = 2;
        btnPlus7.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus7.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus7.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus7.Name = ResourceStrings.Lookup(506992020);
        btnPlus7.UseVisualStyleBackColor = false;
        btnPlus7.Click += new EventHandler(plus7_Click);
        // btnPlus6
        resources.ApplyResources(btnPlus6, ResourceStrings.Lookup(506992024));
        btnPlus6.BackColor = Color.Snow;
        btnPlus6.FlatAppearance.BorderColor = Color.Red;
        btnPlus6.FlatAppearance.BorderSize = 2;
        btnPlus6.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus6.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus6.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus6.Name = ResourceStrings.Lookup(506992024);
        btnPlus6.UseVisualStyleBackColor = false;
        btnPlus6.Click += new EventHandler(plus6_Click);
        // btnPlus5
        resources.ApplyResources(btnPlus5, ResourceStrings.Lookup(506992014));
        btnPlus5.BackColor = Color.Snow;
        btnPlus5.FlatAppearance.BorderColor = Color.Red;
        btnPlus5.FlatAppearance.BorderSize = 2;
        btnPlus5.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus5.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus5.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus5.Name = ResourceStrings.Lookup(506992014);
        btnPlus5.UseVisualStyleBackColor = false;
        btnPlus5.Click += new EventHandler(plus5_Click);
        // btnPlus4
        resources.ApplyResources(btnPlus4, ResourceStrings.Lookup(506992053));
        btnPlus4.BackColor = Color.Snow;
        btnPlus4.FlatAppearance.BorderColor = Color.Red;
        btnPlus4.FlatAppearance.BorderSize = 2;
        btnPlus4.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus4.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus4.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus4.Name = ResourceStrings.Lookup(506992053);
        btnPlus4.UseVisualStyleBackColor = false;
        btnPlus4.Click += new EventHandler(plus4_Click);
        // btnPlus3
        resources.ApplyResources(btnPlus3, ResourceStrings.Lookup(506992056));
        btnPlus3.BackColor = Color.Snow;
        btnPlus3.FlatAppearance.BorderColor = Color.Red;
        btnPlus3.FlatAppearance.BorderSize = 2;
        btnPlus3.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus3.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus3.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus3.Name = ResourceStrings.Lookup(506992056);
        btnPlus3.UseVisualStyleBackColor = false;
        btnPlus3.Click += new EventHandler(plus3_Click);
        // btnPlus2
        resources.ApplyResources(btnPlus2, ResourceStrings.Lookup(506992044));
        btnPlus2.BackColor = Color.Snow;
        btnPlus2.FlatAppearance.BorderColor = Color.Red;
        btnPlus2.FlatAppearance.BorderSize = 2;
        btnPlus2.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus2.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus2.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus2.Name = ResourceStrings.Lookup(506992044);
        btnPlus2.UseVisualStyleBackColor = false;
        btnPlus2.Click += new EventHandler(plus2_Click);
        // btnPlus1
        resources.ApplyResources(btnPlus1, ResourceStrings.Lookup(506992082));
        btnPlus1.BackColor = Color.Snow;
        btnPlus1.FlatAppearance.BorderColor = Color.Red;
        btnPlus1.FlatAppearance.BorderSize = 2;
        btnPlus1.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus1.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus1.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus1.Name = ResourceStrings.Lookup(506992082);
        btnPlus1.UseVisualStyleBackColor = false;
        btnPlus1.Click += new EventHandler(plus1_Click);
        // btnClear
        resources.ApplyResources(btnClear, ResourceStrings.Lookup(506992088));
        btnClear.BackColor = SystemColors.Control;
        btnClear.FlatAppearance.BorderColor = Color.Red;
        btnClear.FlatAppearance.CheckedBackColor = Color.Red;
        btnClear.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 0, 192);
        btnClear.FlatAppearance.MouseOverBackColor = Color.Blue;
        btnClear.Name = ResourceStrings.Lookup(506992088);
        btnClear.UseVisualStyleBackColor = false;
        btnClear.Click += new EventHandler(clear1Button_Click);
        // btnPlus0
        resources.ApplyResources(btnPlus0, ResourceStrings.Lookup(506992078));
        btnPlus0.BackColor = Color.Snow;
        btnPlus0.FlatAppearance.BorderColor = Color.Red;
        btnPlus0.FlatAppearance.BorderSize = 2;
        btnPlus0.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus0.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus0.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus0.Name = ResourceStrings.Lookup(506992078);
        btnPlus0.UseVisualStyleBackColor = false;
        btnPlus0.Click += new EventHandler(plus0_Click);
        // btnPlusDot
        resources.ApplyResources(btnPlusDot, ResourceStrings.Lookup(506992117));
        btnPlusDot.BackColor = Color.Snow;
        btnPlusDot.FlatAppearance.BorderColor = Color.Red;
        btnPlusDot.FlatAppearance.BorderSize = 2;
        btnPlusDot.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlusDot.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlusDot.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlusDot.Name = ResourceStrings.Lookup(506992117);
        btnPlusDot.UseVisualStyleBackColor = false;
        btnPlusDot.Click += new EventHandler(plusdot_Click);
        // btnPlus11
        resources.ApplyResources(btnPlus11, ResourceStrings.Lookup(506992121));
        btnPlus11.BackColor = Color.Snow;
        btnPlus11.FlatAppearance.BorderColor = Color.Red;
        btnPlus11.FlatAppearance.BorderSize = 2;
        btnPlus11.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus11.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus11.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus11.Name = ResourceStrings.Lookup(506992121);
        btnPlus11.UseVisualStyleBackColor = false;
        btnPlus11.Click += new EventHandler(plus11_Click);
        // btnPlus13
        resources.ApplyResources(btnPlus13, ResourceStrings.Lookup(506992104));
        btnPlus13.BackColor = Color.Snow;
        btnPlus13.FlatAppearance.BorderColor = Color.Red;
        btnPlus13.FlatAppearance.BorderSize = 2;
        btnPlus13.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus13.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus13.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus13.Name = ResourceStrings.Lookup(506992104);
        btnPlus13.UseVisualStyleBackColor = false;
        btnPlus13.Click += new EventHandler(plus13_Click);
        // btnPlus10
        resources.ApplyResources(btnPlus10, ResourceStrings.Lookup(506991643));
        btnPlus10.BackColor = Color.Snow;
        btnPlus10.FlatAppearance.BorderColor = Color.Red;
        btnPlus10.FlatAppearance.BorderSize = 2;
        btnPlus10.FlatAppearance.CheckedBackColor = Color.Yellow;
        btnPlus10.FlatAppearance.MouseDownBackColor = Color.Lime;
        btnPlus10.FlatAppearance.MouseOverBackColor = Color.Red;
        btnPlus10.Name = ResourceStrings.Lookup(506991643);
        btnPlus10.UseVisualStyleBackColor = false;
        btnPlus10.Click += new EventHandler(plus10_Click);
        // btnPlus
        resources.ApplyResources(btnPlus, ResourceStrings.Lookup(507007128));
        btnPlus.BackColor = Color.Lime;
        btnPlus.Name = ResourceStrings.Lookup(507007128);
        btnPlus.UseVisualStyleBackColor = false;
        btnPlus.Click += new EventHandler(buttonPlusClick);
        // btnMinus
        resources.ApplyResources(btnMinus, ResourceStrings.Lookup(506991626));
        btnMinus.BackColor = Color.White;
        btnMinus.Name = ResourceStrings.Lookup(506991626);
        btnMinus.UseVisualStyleBackColor = false;
        btnMinus.Click += new EventHandler(btnMinus_Click);
        // textNumber
        resources.ApplyResources(textNumber, ResourceStrings.Lookup(506991678));
        textNumber.Name = ResourceStrings.Lookup(506991678);
        textNumber.KeyPress += new KeyPressEventHandler(KeyPressNumber);
        // testReceiptAmount
        resources.ApplyResources(testReceiptAmount, ResourceStrings.Lookup(507005332));
        testReceiptAmount.Name = ResourceStrings.Lookup(507005332);
        testReceiptAmount.ReadOnly = true;
        testReceiptAmount.TextChanged += new EventHandler(btnReview_Click);
        // labelReceiptAmount
        resources.ApplyResources(labelReceiptAmount, ResourceStrings.Lookup(507007306));
        labelReceiptAmount.Name = ResourceStrings.Lookup(507007306);
        // btnMuhasabati
        resources.ApplyResources(btnMuhasabati, ResourceStrings.Lookup(507013118));
        btnMuhasabati.BackColor = Color.Transparent;
        btnMuhasabati.Name = ResourceStrings.Lookup(507013118);
        btnMuhasabati.UseVisualStyleBackColor = false;
        btnMuhasabati.CheckedChanged += new EventHandler(btnMuhasabati_CheckedChanged);
        // btnPakage
        resources.ApplyResources(btnPakage, ResourceStrings.Lookup(506991663));
        btnPakage.BackColor = Color.Transparent;
        btnPakage.Name = ResourceStrings.Lookup(506991663);
        btnPakage.UseVisualStyleBackColor = false;
        btnPakage.CheckedChanged += new EventHandler(btnPakage_CheckedChanged);
        // btnFreeInvoice
        resources.ApplyResources(btnFreeInvoice, ResourceStrings.Lookup(507018071));
        btnFreeInvoice.BackColor = Color.Transparent;
        btnFreeInvoice.Name = ResourceStrings.Lookup(507018071);
        btnFreeInvoice.UseVisualStyleBackColor = false;
        btnFreeInvoice.Click += new EventHandler(btnFreeInvoice_Click);
        // panelTotals
        resources.ApplyResources(panelTotals, ResourceStrings.Lookup(507018082));
        panelTotals.BackColor = Color.Transparent;
        panelTotals.Controls.Add(labelDiscount);
        panelTotals.Controls.Add(testDiscoungAmount);
        panelTotals.Controls.Add(labelReceiptDisplay);
        panelTotals.Controls.Add(txtAddition);
        panelTotals.Controls.Add(labelAddition);
        panelTotals.Controls.Add(testTotal);
        panelTotals.Controls.Add(labelReceiptAmount);
        panelTotals.Controls.Add(testReceiptAmount);
        panelTotals.Controls.Add(labelTotal);
        panelTotals.Name = ResourceStrings.Lookup(507018082);
        // labelDiscount
        resources.ApplyResources(labelDiscount, ResourceStrings.Lookup(507010761));
        labelDiscount.Name = ResourceStrings.Lookup(507010761);
        // testDiscoungAmount
        resources.ApplyResources(testDiscoungAmount, ResourceStrings.Lookup(507005153));
        testDiscoungAmount.Name = ResourceStrings.Lookup(507005153);
        testDiscoungAmount.ReadOnly = true;
        // labelReceiptDisplay
        resources.ApplyResources(labelReceiptDisplay, ResourceStrings.Lookup(507018127));
        labelReceiptDisplay.ForeColor = Color.White;
        labelReceiptDisplay.Name = ResourceStrings.Lookup(507018127);
        // txtAddition
        resources.ApplyResources(txtAddition, ResourceStrings.Lookup(507018173));
        txtAddition.Name = ResourceStrings.Lookup(507018173);
        txtAddition.TextChanged += new EventHandler(txtAddition_TextChanged);
        txtAddition.KeyPress += new KeyPressEventHandler(KeyPressNumberCheckOut);
        // labelAddition
        resources.ApplyResources(labelAddition, ResourceStrings.Lookup(507003468));
        labelAddition.Name = ResourceStrings.Lookup(507003468);
        // testTotal
        resources.ApplyResources(testTotal, ResourceStrings.Lookup(506991709));
        testTotal.Name = ResourceStrings.Lookup(506991709);
        testTotal.ReadOnly = true;
        testTotal.TextChanged += new EventHandler(testTotal_TextChanged);
        // labelTotal
        resources.ApplyResources(labelTotal, ResourceStrings.Lookup(507018229));
        labelTotal.Name = ResourceStrings.Lookup(507018229);
        // panelGroups
        resources.ApplyResources(panelGroups, ResourceStrings.Lookup(507018005));
        panelGroups.BackColor = Color.Transparent;
        panelGroups.Name = ResourceStrings.Lookup(507018005);
        panelGroups.Resize += new EventHandler(panelGroups_Resize);
        // dgvProducts
        resources.ApplyResources(dgvProducts, ResourceStrings.Lookup(507018556));
        dgvProducts.AllowUserToAddRows = false;
        dgvProducts.AllowUserToDeleteRows = false;
        dgvProducts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvProducts.Columns.AddRange(new DataGridViewColumn[] {
            columnProductId,
            columnUnitId,
            columnName,
            columnQuantity,
            columnUnitName,
            columnPrice,
            columnDiscountPercent,
            columnTotal,
            columnDiscountRate,
            columnDiscountAmount,
            columnEmployee,
            columnEmployeeId,
            columnNetPrice,
            columnExpiry,
            columnTax,
            columnFlag,
            columnActive,
            columnRate,
            columnButton1,
            columnButton2});
        dgvProducts.MultiSelect = false;
        dgvProducts.Name = ResourceStrings.Lookup(507018556);
        dgvProducts.ReadOnly = true;
        dgvProducts.RowTemplate.Height = 50;
        dgvProducts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvProducts.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvProductsCellMouseClick);
        dgvProducts.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvProductsCellMouseClick);
        dgvProducts.KeyDown += new KeyEventHandler(TestQty);
        // labelBarcode
        resources.ApplyResources(labelBarcode, ResourceStrings.Lookup(506991691));
        labelBarcode.BackColor = Color.Transparent;
        labelBarcode.Name = ResourceStrings.Lookup(506991691);
        // txtBarcode
        resources.ApplyResources(txtBarcode, ResourceStrings.Lookup(506991719));
        txtBarcode.Name = ResourceStrings.Lookup(506991719);
        txtBarcode.KeyPress += new KeyPressEventHandler(txtBarcode_KeyPress);
        // labelEmployeeTitle
        resources.ApplyResources(labelEmployeeTitle, ResourceStrings.Lookup(507017821));
        labelEmployeeTitle.BackColor = Color.Transparent;
        labelEmployeeTitle.Name = ResourceStrings.Lookup(507017821);
        // printDocumentTables
        printDocumentTables.PrintPage += new PrintPageEventHandler(printDocumentTables_PrintPage);
        // chkKeypad
        resources.ApplyResources(chkKeypad, ResourceStrings.Lookup(506991721));
        chkKeypad.BackColor = Color.Transparent;
        chkKeypad.Name = ResourceStrings.Lookup(506991721);
        chkKeypad.UseVisualStyleBackColor = false;
        chkKeypad.CheckedChanged += new EventHandler(chkKeypad_CheckedChanged);
        // labelComment
        resources.ApplyResources(labelComment, ResourceStrings.Lookup(507017854));
        labelComment.BackColor = Color.Transparent;
        labelComment.Name = ResourceStrings.Lookup(507017854);
        // txtPatientsComment
        resources.ApplyResources(txtPatientsComment, ResourceStrings.Lookup(507017894));
        txtPatientsComment.Name = ResourceStrings.Lookup(507017894);
        // panelUnits
        resources.ApplyResources(panelUnits, ResourceStrings.Lookup(507018468));
        panelUnits.BackColor = Color.SteelBlue;
        panelUnits.BorderStyle = BorderStyle.Fixed3D;
        panelUnits.Name = ResourceStrings.Lookup(507018468);
        // lbRecipiantNumber
        resources.ApplyResources(lbRecipiantNumber, ResourceStrings.Lookup(507017878));
        lbRecipiantNumber.BackColor = Color.Transparent;
        lbRecipiantNumber.BorderStyle = BorderStyle.Fixed3D;
        lbRecipiantNumber.FlatStyle = FlatStyle.Popup;
        lbRecipiantNumber.Name = ResourceStrings.Lookup(507017878);
        lbRecipiantNumber.Click += new EventHandler(lbRecipiantNumber_Click);
        // labelNumber
        resources.ApplyResources(labelNumber, ResourceStrings.Lookup(507012613));
        labelNumber.BackColor = Color.Transparent;
        labelNumber.Name = ResourceStrings.Lookup(507012613);
        // labelNumberTitle
        resources.ApplyResources(labelNumberTitle, ResourceStrings.Lookup(507012644));
        labelNumberTitle.BackColor = Color.Transparent;
        labelNumberTitle.Name = ResourceStrings.Lookup(507012644);
        // timerCard
        timerCard.Tick += new EventHandler(timerCard_Tick);
        // cardReaderPort
        cardReaderPort.DtrEnable = true;
        cardReaderPort.WriteBufferSize = 1024;
        cardReaderPort.WriteTimeout = 10000;
        cardReaderPort.DataReceived += new SerialDataReceivedEventHandler(cardReaderPort_DataReceived);
        // labelEmployeeName
        resources.ApplyResources(labelEmployeeName, ResourceStrings.Lookup(507007441));
        labelEmployeeName.BackColor = Color.Transparent;
        labelEmployeeName.Name = ResourceStrings.Lookup(507007441);
        // btnQty0
        resources.ApplyResources(btnQty0, ResourceStrings.Lookup(507018498));
        btnQty0.Name = ResourceStrings.Lookup(507018498);
        btnQty0.UseVisualStyleBackColor = true;
        btnQty0.Click += new EventHandler(btnQty0_Click);
        // btnQty1
        resources.ApplyResources(btnQty1, ResourceStrings.Lookup(507018514));
        btnQty1.Name = ResourceStrings.Lookup(507018514);
        btnQty1.UseVisualStyleBackColor = true;
        btnQty1.Click += new EventHandler(btnQty1_Click);
        // btnQty2
        resources.ApplyResources(btnQty2, ResourceStrings.Lookup(507018995));
        btnQty2.Name = ResourceStrings.Lookup(507018995);
        btnQty2.UseVisualStyleBackColor = true;
        btnQty2.Click += new EventHandler(btnQty2_Click);
        // btnQuickTable
        resources.ApplyResources(btnQuickTable, ResourceStrings.Lookup(506991750));
        btnQuickTable.BackColor = Color.Transparent;
        btnQuickTable.Name = ResourceStrings.Lookup(506991750);
        btnQuickTable.UseVisualStyleBackColor = false;
        btnQuickTable.Click += new EventHandler(btnQuickTable_Click);
        // columnProductId
        columnProductId.DataPropertyName = ResourceStrings.Lookup(507018536);
        resources.ApplyResources(columnProductId, ResourceStrings.Lookup(507017098));
        columnProductId.Name = ResourceStrings.Lookup(507017098);
        columnProductId.ReadOnly = true;
        // columnUnitId
        columnUnitId.DataPropertyName = ResourceStrings.Lookup(507018587);
        resources.ApplyResources(columnUnitId, ResourceStrings.Lookup(507017153));
        columnUnitId.Name = ResourceStrings.Lookup(507017153);
        columnUnitId.ReadOnly = true;
        // columnName
        columnName.DataPropertyName = ResourceStrings.Lookup(507018572);
        resources.ApplyResources(columnName, ResourceStrings.Lookup(507017214));
        columnName.Name = ResourceStrings.Lookup(507017214);
        columnName.ReadOnly = true;
        // columnQuantity
        columnQuantity.DataPropertyName = ResourceStrings.Lookup(507018604);
        quantityStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        columnQuantity.DefaultCellStyle = quantityStyle;
        resources.ApplyResources(columnQuantity, ResourceStrings.Lookup(507017170));
        columnQuantity.Name = ResourceStrings.Lookup(507017170);
        columnQuantity.ReadOnly = true;
        // columnUnitName
        columnUnitName.DataPropertyName = ResourceStrings.Lookup(507018638);
        unitStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        columnUnitName.DefaultCellStyle = unitStyle;
        resources.ApplyResources(columnUnitName, ResourceStrings.Lookup(507017185));
        columnUnitName.Name = ResourceStrings.Lookup(507017185);
        columnUnitName.ReadOnly = true;
        // columnPrice
        columnPrice.DataPropertyName = ResourceStrings.Lookup(507018656);
        priceStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        columnPrice.DefaultCellStyle = priceStyle;
        resources.ApplyResources(columnPrice, ResourceStrings.Lookup(507016720));
        columnPrice.Name = ResourceStrings.Lookup(507016720);
        columnPrice.ReadOnly = true;
        // columnDiscountPercent
        columnDiscountPercent.DataPropertyName = ResourceStrings.Lookup(507018699);
        resources.ApplyResources(columnDiscountPercent, ResourceStrings.Lookup(507016704));
        columnDiscountPercent.Name = ResourceStrings.Lookup(507016704);
        columnDiscountPercent.ReadOnly = true;
        // columnTotal
        columnTotal.DataPropertyName = ResourceStrings.Lookup(507018257);
        totalStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        columnTotal.DefaultCellStyle = totalStyle;
        resources.ApplyResources(columnTotal, ResourceStrings.Lookup(507016767));
        columnTotal.Name = ResourceStrings.Lookup(507016767);
        columnTotal.ReadOnly = true;
        // columnDiscountRate
        columnDiscountRate.DataPropertyName = ResourceStrings.Lookup(506991755);
        resources.ApplyResources(columnDiscountRate, ResourceStrings.Lookup(507018276));
        columnDiscountRate.Name = ResourceStrings.Lookup(507018276);
        columnDiscountRate.ReadOnly = true;
        // columnDiscountAmount
        columnDiscountAmount.DataPropertyName = ResourceStrings.Lookup(506991793);
        resources.ApplyResources(columnDiscountAmount, ResourceStrings.Lookup(507018326));
        columnDiscountAmount.Name = ResourceStrings.Lookup(507018326);
        columnDiscountAmount.ReadOnly = true;
        // columnEmployee
        columnEmployee.DataPropertyName = ResourceStrings.Lookup(507018306);
        resources.ApplyResources(columnEmployee, ResourceStrings.Lookup(507016737));
        columnEmployee.Name = ResourceStrings.Lookup(507016737);
        columnEmployee.ReadOnly = true;
        // columnEmployeeId
        columnEmployeeId.DataPropertyName = ResourceStrings.Lookup(507018922);
        resources.ApplyResources(columnEmployeeId, ResourceStrings.Lookup(507016785));
        columnEmployeeId.Name = ResourceStrings.Lookup(507016785);
        columnEmployeeId.ReadOnly = true;
        // columnNetPrice
        columnNetPrice.DataPropertyName = ResourceStrings.Lookup(507016783);
        resources.ApplyResources(columnNetPrice, ResourceStrings.Lookup(507016783));
        columnNetPrice.Name = ResourceStrings.Lookup(507016783);
        columnNetPrice.ReadOnly = true;
        // columnExpiry
        expiryStyle.Format = ResourceStrings.Lookup(507018368);
        expiryStyle.NullValue = null;
        columnExpiry.DefaultCellStyle = expiryStyle;
        resources.ApplyResources(columnExpiry, ResourceStrings.Lookup(507016830));
        columnExpiry.Name = ResourceStrings.Lookup(507016830);
        columnExpiry.ReadOnly = true;
        // columnTax
        resources.ApplyResources(columnTax, ResourceStrings.Lookup(507017145));
        columnTax.Name = ResourceStrings.Lookup(507017145);
        columnTax.ReadOnly = true;
        // columnFlag
        resources.ApplyResources(columnFlag, ResourceStrings.Lookup(507016811));
        columnFlag.Name = ResourceStrings.Lookup(507016811);
        columnFlag.ReadOnly = true;
        // columnActive
        resources.ApplyResources(columnActive, ResourceStrings.Lookup(507016885));
        columnActive.Name = ResourceStrings.Lookup(507016885);
        columnActive.ReadOnly = true;
        // columnRate
        resources.ApplyResources(columnRate, ResourceStrings.Lookup(507016838));
        columnRate.Name = ResourceStrings.Lookup(507016838);
        columnRate.ReadOnly = true;
        // columnButton1
        resources.ApplyResources(columnButton1, ResourceStrings.Lookup(507018415));
        columnButton1.Name = ResourceStrings.Lookup(507018415);
        columnButton1.ReadOnly = true;
        columnButton1.Text = ResourceStrings.Lookup(507018462);
        columnButton1.UseColumnTextForButtonValue = true;
        // columnButton2
        resources.ApplyResources(columnButton2, ResourceStrings.Lookup(507018447));
        columnButton2.Name = ResourceStrings.Lookup(507018447);
        columnButton2.ReadOnly = true;
        columnButton2.Text = ResourceStrings.Lookup(507018485);
        columnButton2.UseColumnTextForButtonValue = true;
        // HelpDialog
        resources.ApplyResources(this, ResourceStrings.Lookup(507006831));
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.SteelBlue;
        Controls.Add(panelKind);
        Controls.Add(btnQuickTable);
        Controls.Add(btnQty2);
        Controls.Add(btnQty1);
        Controls.Add(btnQty0);
        Controls.Add(txtPatientsComment);
        Controls.Add(panelTotals);
        Controls.Add(panelCustomer);
        Controls.Add(chkKeypad);
        Controls.Add(labelNumber);
        Controls.Add(labelNumberTitle);
        Controls.Add(btnSaveEdit);
        Controls.Add(btnPrintTables);
        Controls.Add(lbRecipiantNumber);
        Controls.Add(panelUnits);
        Controls.Add(labelComment);
        Controls.Add(panelKeypad);
        Controls.Add(labelEmployeeTitle);
        Controls.Add(labelEmployeeName);
        Controls.Add(labelBarcode);
        Controls.Add(txtBarcode);
        Controls.Add(panelGroups);
        Controls.Add(btnEtar);
        Controls.Add(btnFreeInvoice);
        Controls.Add(btnPakage);
        Controls.Add(btnMuhasabati);
        Controls.Add(dgvProducts);
        Controls.Add(groupBoxProducts);
        Controls.Add(textNumber);
        KeyPreview = true;
        Name = ResourceStrings.Lookup(506991777);
        FormClosed += new FormClosedEventHandler(HelpDialog_FormClosed);
        Load += new EventHandler(HelpDialog_Load);
        KeyDown += new KeyEventHandler(HelpDialog_KeyDown);
        Resize += new EventHandler(vertical);
        groupBoxProducts.ResumeLayout(false);
        panelCustomer.ResumeLayout(false);
        panelCustomer.PerformLayout();
        panelKind.ResumeLayout(false);
        panelKind.PerformLayout();
        panelKeypad.ResumeLayout(false);
        panelTotals.ResumeLayout(false);
        panelTotals.PerformLayout();
        ((ISupportInitialize)(dgvProducts)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private GroupBox groupBoxProducts;
    private Button btnSaveEdit;
    private FlowLayoutPanel panelCategories;
    private FlowLayoutPanel panelProducts;
    private FlowLayoutPanel panelKeypad;
    private TextBox textNumber;
    private Button btnPlus1;
    private Button btnPlus2;
    private Button btnPlus3;
    private Button btnPlus4;
    private Button btnPlus5;
    private Button btnPlus6;
    private Button btnPlus7;
    private Button btnPlus8;
    private Button btnPlus9;
    private Button btnPlus0;
    private Button btnPlusDot;
    private Button btnPlus11;
    private Button btnPlus13;
    private Button btnPlus10;
    private Button btnClear;
    private TextBox testReceiptAmount;
    private Label labelReceiptAmount;
    private Button btnEtar;
    private TextBox txtCustomerName;
    private Label labelCustomerName;
    private TextBox txtCustomerAddress;
    private Label labelCustomerAddress;
    private Label labelCustomerTitle;
    private Label labelAccountTitle;
    private Button btnSaveCredit;
    private Button btnSearchCustomer;
    private Panel panelCustomer;
    /// <summary>
    /// A CheckBox used as the account-mode toggle; its CheckedChanged handler does the switching.
    /// </summary>
    private CheckBox btnMuhasabati;
    private Label labelCustomerId;
    private TextBox txtClient0;
    /// <summary>
    /// A CheckBox used as the table-mode toggle.
    /// </summary>
    private CheckBox btnPakage;
    private Button btnSaveToTable;
    private Button btnFreeInvoice;
    private TextBox txtCustomerPhone;
    private Panel panelTotals;
    private FlowLayoutPanel panelGroups;
    private Button btnPlus;
    private Button btnMinus;
    /// <summary>
    /// Read-only grid; code writes all its cells as text and parses them back whenever amounts are
    /// needed.
    /// </summary>
    private DataGridView dgvProducts;
    private Label labelBarcode;
    private TextBox txtBarcode;
    private Label labelEmployeeTitle;
    private Panel panelKind;
    private Label labelTableName;
    private ListBox listBoxTables;
    private Button btnEditTable;
    private ComboBox cmbHallId;
    private ComboBox cmbTableId;
    private Label labelTables;
    private ComboBox cmbHall;
    private Button btnCheckOutTable;
    private Button btnTransferTable;
    private Button btnPrintTableBill;
    private PrintDocument printDocumentTables;
    private Button btnPrintTables;
    private Button btnAddItems;
    private Button btnCancelAdd;
    private CheckBox chkKeypad;
    private Label labelAccount1;
    private Label labelAccount2;
    private Label labelAccount3;
    private Label labelAccount4;
    private Label labelAccount5;
    private Label labelCustomerPhone;
    private ComboBox cmbAccountId;
    private ComboBox cmbAccountName;
    private Label labelAccountName;
    private TextBox txtCustomerEmail;
    private Label labelCustomerEmail;
    private TextBox txtAccountId;
    private Label labelAccountCode;
    private TextBox txtAccountCode;
    private TextBox txtAccountName;
    private Label labelAccountUnit;
    private TextBox txtAccountDescription;
    private TextBox txtAccountUnit;
    private Label labelCustomerDetails;
    private TextBox txtAccountExtra;
    private Label labelTotal;
    private TextBox txtAddition;
    private Label labelAddition;
    /// <summary>
    /// Read-only order total, adjusted by code as rows change; its TextChanged recomputes the
    /// receipt amount.
    /// </summary>
    private TextBox testTotal;
    private Button btnRefreshTables;
    private Label labelAccount6;
    private Label labelAccount7;
    private Label labelAccount8;
    private Label labelAccount9;
    private Label labelComment;
    private TextBox txtPatientsComment;
    private Button btnReopenTable;
    private FlowLayoutPanel panelUnits;
    private Label lbRecipiantNumber;
    private Label labelNumber;
    private Label labelNumberTitle;
    private CheckBox chkClosed;
    private ComboBox cmbStaffId;
    private ComboBox cmbStaffName;
    /// <summary>
    /// Version text of the selected table, parsed by the version checks before table actions.
    /// </summary>
    private Label labelTableVersion;
    private System.Windows.Forms.Timer timerCard;
    private SerialPort cardReaderPort;
    private Label labelEmployeeName;
    private TextBox txtCustomerNote;
    private Label labelCustomerNote;
    private Label labelReceiptDisplay;
    private Button btnQty0;
    private Button btnQty1;
    private Button btnQty2;
    private Button btnQuickTable;
    /// <summary>
    /// Read-only order discount, adjusted only by code as rows change.
    /// </summary>
    private TextBox testDiscoungAmount;
    private Label labelDiscount;
    private DataGridViewTextBoxColumn columnProductId;
    private DataGridViewTextBoxColumn columnUnitId;
    private DataGridViewTextBoxColumn columnName;
    private DataGridViewTextBoxColumn columnQuantity;
    private DataGridViewTextBoxColumn columnUnitName;
    private DataGridViewTextBoxColumn columnPrice;
    private DataGridViewTextBoxColumn columnDiscountPercent;
    private DataGridViewTextBoxColumn columnTotal;
    /// <summary>
    /// The discount rate and amount columns are addressed through these fields' Name, while the
    /// other columns use looked-up names.
    /// </summary>
    private DataGridViewTextBoxColumn columnDiscountRate;
    private DataGridViewTextBoxColumn columnDiscountAmount;
    private DataGridViewTextBoxColumn columnEmployee;
    private DataGridViewTextBoxColumn columnEmployeeId;
    private DataGridViewTextBoxColumn columnNetPrice;
    private DataGridViewTextBoxColumn columnExpiry;
    private DataGridViewTextBoxColumn columnTax;
    private DataGridViewCheckBoxColumn columnFlag;
    private DataGridViewCheckBoxColumn columnActive;
    private DataGridViewTextBoxColumn columnRate;
    private DataGridViewButtonColumn columnButton1;
    private DataGridViewButtonColumn columnButton2;

    /// <summary>
    /// Signature displayData uses to re-invoke itself on the UI thread.
    /// </summary>
    private delegate void TextAppendHandler(string text);
}
