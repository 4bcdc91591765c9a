/*
 * Provides a Windows Forms screen for picking a product and computing a line total from its
 * quantity and unit price. The constructor fills the store list and Load fills the groups.
 * Choosing a group loads its pages, and choosing a page loads products into the product combo box,
 * which a name search or a resolved barcode can also fill. Choosing a product loads its units, and
 * the chosen unit's price feeds Summing_up_Quantities. Each visible name combo is paired with a
 * hidden id combo filled at matching indexes, and handlers copy SelectedIndex across to keep each
 * pair in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class LookupForm : Form
{
    private System.Windows.Forms.Label lb_title;
    private System.Windows.Forms.Panel pnl_group;
    private System.Windows.Forms.Label lb_group;
    private System.Windows.Forms.ComboBox cb_group_id;
    private System.Windows.Forms.ComboBox cb_page_id;
    private System.Windows.Forms.ComboBox cb_group_code;
    private System.Windows.Forms.ComboBox cb_page_code;
    private System.Windows.Forms.Label lb_page;
    private System.Windows.Forms.Label lb_store;
    private System.Windows.Forms.ComboBox cb_store_id;
    private System.Windows.Forms.ComboBox cb_store_code;
    private System.Windows.Forms.Panel pnl_main_container;
    private System.Windows.Forms.Panel pnl_search;
    private System.Windows.Forms.Label lb_search_for_product;
    private System.Windows.Forms.TextBox search_item_textBox;
    private System.Windows.Forms.Label lb_product_list;
    private System.Windows.Forms.DataGridView dv_grid;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_key;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_number1;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_number2;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_text1;
    private System.Windows.Forms.DataGridViewTextBoxColumn col_text2;
    private System.Windows.Forms.Button btn_search;
    private System.Windows.Forms.TextBox tx_Total_Qty;
    private System.Windows.Forms.TextBox txt_price;
    private System.Windows.Forms.Panel pnl_item;
    private System.Windows.Forms.Label lb_product;
    private System.Windows.Forms.Label lb_quantity;
    private System.Windows.Forms.TextBox txt_quantity;
    /// <summary>
    /// This ComboBox is the product picker; each loader binds it to a DataTable, showing the
    /// Name_AR column and yielding Item_ID as SelectedValue.
    /// </summary>
    private System.Windows.Forms.ComboBox dgv_datagrid;
    private System.Windows.Forms.Label lb_total;
    private System.Windows.Forms.ComboBox cb_unit_id;
    private System.Windows.Forms.ComboBox cb_quantities;
    private System.Windows.Forms.Label lb_unit;
    private System.Windows.Forms.Label lb_price;
    private System.Windows.Forms.TextBox txt_barcodes;
    private System.Windows.Forms.Label lb_barcode;

    /// <summary>
    /// Holds the Item_ID of the chosen product, with 0 meaning none; search_barcode compares it
    /// with a resolved id to decide whether the product list must be rebound.
    /// </summary>
    private int selected_item_id = 0;

    /// <summary>
    /// Holds the current product's unit details at the same indexes as cb_unit_id and
    /// cb_quantities, so it must be replaced together with those items before an index is used to
    /// read Price.
    /// </summary>
    private EntryDetail[] entries = new EntryDetail[] { };

    private IContainer components = null;

    #region Owned Functions
    /// <summary>
    /// Adds stores pairwise, so index i in cb_store_code names the id at index i in cb_store_id.
    /// </summary>
    public LookupForm()
    {
        InitializeComponent();
        // Stores 
        ItemRepository2 stores = new ItemRepository2();
        foreach (ItemRecord2 xx in stores.GetAllItems())
        {
            cb_store_code.Items.Add(xx.Name);
            cb_store_id.Items.Add(xx.Id);
        }

        // Raises store_code_combox_SelectedIndexChanged, which selects the matching id; the guard
        // skips this for an empty list, where index 0 does not exist.
        if (cb_store_code.Items.Count > 0) cb_store_code.SelectedIndex = 0;

        // If the text matches a listed id, the ComboBox selects that item, and
        // store_id_combox_SelectedIndexChanged moves the name combo to the same store.
        cb_store_id.Text = EntryRepository.GetCurrentId().ToString();
    }

    /// <summary>
    /// Fills the client area with a vertical gradient through three runtime colors; any exception
    /// raised while painting is swallowed.
    /// </summary>
    private void MainForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float computedSpot = 0.0f;
            float Increment = 0.0f;
            // Runs from the bottom edge (blend position 0) to the top (position 1); the Red
            // endpoints are overridden by InterpolationColors.
            LinearGradientBrush Lgb = new LinearGradientBrush(new Point(0, ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);
            var Blend = new ColorBlend();
            Blend.Colors = new[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            Blend.Positions = new[] { 0.0f, computedSpot, 1.0f };
            Lgb.InterpolationColors = Blend;
            e.Graphics.FillRectangle(Lgb, ClientRectangle);
            Lgb.Dispose();
            computedSpot += Increment;
            if (computedSpot > 1.0f || computedSpot < 0.0f)
                Increment = -Increment;
        }
        catch
        {
        }
    }
    /// <summary>
    /// Centers the title and the main panel horizontally; for example, a width of 985 and a panel
    /// width of 866 give Left = 119 / 2 = 59. Invalidate repaints so the gradient fits the new
    /// size.
    /// </summary>
    private void MainForm_Resize(object sender, EventArgs e)
    {
        lb_title.Left = (this.Width - lb_title.Width) / 2;
        pnl_main_container.Left = (this.Width - pnl_main_container.Width) / 2;
        Invalidate();

    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        groups_fill();
        // Maximizing raises Resize, so the panels are re-centered for the full width.
        this.WindowState = FormWindowState.Maximized;
    }
    /// <summary>
    /// Fills the group name and id lists pairwise without clearing them and without selecting
    /// anything, so no pages load until the user picks a group.
    /// </summary>
    private void groups_fill()
    {
        GroupRepository obf = new GroupRepository();
        GroupInfo[] obfs = obf.GetGroups();
        foreach (GroupInfo xx in obfs)
        {
            cb_group_code.Items.Add(xx.Name);
            cb_group_id.Items.Add(xx.Id);
        }
    }
    /// <summary>
    /// KeyPreview is on, so the form sees keys before the focused control. Comparing KeyData
    /// strings means a key pressed with a modifier does not match. F8 closes the form, while F4 and
    /// F12 do nothing.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.Return.ToString())//Will Decrease value
        {
            // Sends a key sequence taken from the resource table.
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            return;
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
            this.Close();
        else if (e.KeyData.ToString() == Keys.F12.ToString())
            return;
    }

    private void cb_page_code_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_page_id.SelectedIndex = cb_page_code.SelectedIndex;
    }

    private void cb_group_code_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_group_id.SelectedIndex = cb_group_code.SelectedIndex;
    }

    /// <summary>
    /// The id list holds ints, so the selected item's string parses back to the group id.
    /// </summary>
    private void cb_group_id_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_group_id.SelectedIndex != -1)
        {
            pages_load(int.Parse(cb_group_id.SelectedItem.ToString()));
        }
    }

    /// <summary>
    /// Rebuilds both page lists for the group. With exactly one page it selects it, which loads
    /// products through the id handler, and locks the combo. Otherwise, including when there are
    /// zero pages, it opens the dropdown for the user.
    /// </summary>
    private void pages_load(int group_id)
    {
        cb_page_code.Items.Clear();
        cb_page_id.Items.Clear();
        CategoryRepository obls = new CategoryRepository();
        CategoryRow[] oblss = obls.GetActivePages(group_id);
        foreach (CategoryRow x in oblss)
        {
            cb_page_code.Items.Add(x.Name);
            cb_page_id.Items.Add(x.Id);
        }
        if (cb_page_code.Items.Count == 1)
        {
            cb_page_code.SelectedIndex = 0;
            cb_page_code.Enabled = false;
        }
        else
        {
            cb_page_code.DroppedDown = true;
            cb_page_code.Enabled = true;
            Cursor.Current = Cursors.Default;
        }
    }

    private void cb_page_id_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_page_id.SelectedIndex != -1)
        {
            int page_id = 0;
            // A failed parse leaves page_id at 0.
            int.TryParse(cb_page_id.Text.ToString(), out page_id);
            int group_id = 0;
            // group_id stays 0 unless ShowQrCode is on.
            if (ConfigLoader.Options.ShowQrCode) int.TryParse(cb_group_id.Text.ToString(), out group_id);
            products_load(page_id, group_id);
        }
    }

    /// <summary>
    /// Binds the first table of the page's product search; ResetText clears the displayed text so
    /// no product appears chosen yet.
    /// </summary>
    private void products_load(int page_id, int group_id)
    {
        PriceCalculator obfs = new PriceCalculator();
        System.Data.DataSet dsData = obfs.LoadProductSearchDataSet(page_id, group_id, new bool[0]);
        dgv_datagrid.DataSource = dsData.Tables[0];
        dgv_datagrid.DisplayMember = "Name_AR";
        dgv_datagrid.ValueMember = "Item_ID";
        dgv_datagrid.ResetText();
    }

    private void store_code_combox_SelectedIndexChanged(object sender, EventArgs e)
    {

        cb_store_id.SelectedIndex = cb_store_code.SelectedIndex;
    }

    /// <summary>
    /// The two store handlers call each other, but setting SelectedIndex to its current value
    /// raises no further event, so the loop stops after one round.
    /// </summary>
    private void store_id_combox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cb_store_id.SelectedIndex != -1)
        {
            cb_store_code.SelectedIndex = cb_store_id.SelectedIndex;
            
        }
    }
    #endregion

    #region Specific Function

    /// <summary>
    /// Searches only when the box has focus, so a programmatic ResetText (as in search_barcode)
    /// does not run a search. When the product list ends up empty, price and unit fields are
    /// cleared.
    /// </summary>
    private void search_itemId_textBox_TextChanged(object sender, EventArgs e)
    {
        dgv_datagrid.DroppedDown = true;

        if (search_item_textBox.Focused)
        {
            search_product(search_item_textBox.Text.ToString());
        }
        
        if (dgv_datagrid.Items.Count == 0)
        {
            dgv_datagrid.ResetText();
            txt_price.ResetText();

            cb_quantities.Items.Clear();
            cb_unit_id.Items.Clear();
            cb_quantities.Enabled = true;
        }
    }
    /// <summary>
    /// Closes the dropdown when the name search returns no rows and opens it otherwise, then
    /// rebinds the product combo.
    /// </summary>
    private void search_product(string xss)
    {
        PriceCalculator obfs = new PriceCalculator();
        System.Data.DataSet dsData = obfs.LoadProductDataSetByName(xss, new bool[0]);

        if(dsData.Tables[0].Rows.Count==0)
        {
            dgv_datagrid.DroppedDown = false;
        }
        else
        {
            dgv_datagrid.DroppedDown = true;
        }

        Cursor.Current = Cursors.Default;

        dgv_datagrid.DataSource = dsData.Tables[0];
        dgv_datagrid.DisplayMember = "Name_AR";
        dgv_datagrid.ValueMember = "Item_ID";
    }

    private void btn_search_Click(object sender, EventArgs e)
    {
    }

    private void dgv_datagrid_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // If SelectedValue is null, ToString throws and is swallowed, and selected_item_id
            // keeps its previous value; a non-numeric value parses to 0.
            int.TryParse(dgv_datagrid.SelectedValue.ToString(), out selected_item_id);
        }
        catch
        {
        }

        if ((selected_item_id != 0) && !(dgv_datagrid.SelectedIndex == -1))
        {
            //--------------------------------------------------------
            //Loading all units
            //--------------------------------------------------------
            PriceCalculator obfs = new PriceCalculator();
            int Item_ID = selected_item_id;
            ItemInfo item = obfs.LoadProduct(Item_ID);

            cb_quantities.Items.Clear();
            cb_unit_id.Items.Clear();
            txt_price.ResetText();
            // Replaced before the combos are refilled, so indexes in entries and cb_unit_id match.
            entries = item.Items;
            foreach (EntryDetail x in entries)
            {
                cb_quantities.Items.Add(x.Name);
                cb_unit_id.Items.Add(x.ItemId);
            }
            // With zero or one unit the chooser is locked and the first unit is picked. Otherwise,
            // setting Text to item.Sequence selects the matching unit id if one exists.
            if (item.Count == 0 || cb_quantities.Items.Count == 1)
            {
                cb_quantities.Enabled = false;
                if (cb_unit_id.Items.Count > 0)
                    cb_unit_id.SelectedIndex = 0;
            }
            else
            {
                cb_quantities.Enabled = true;
                cb_unit_id.Text = item.Sequence.ToString();
            }
            // When both flags hold, the quantity is fixed from a resource value and made
            // read-only. The total is recomputed here because txt_quantity_TextChanged ignores
            // changes made while the box is unfocused.
            if (item.IsPrinted && ConfigLoader.Options.FixedLotQuantity)
            {
                txt_quantity.Text = ResourceStrings.Lookup(507014028);
                txt_quantity.ReadOnly = true;
                Summing_up_Quantities();
            }
            else
                txt_quantity.ReadOnly = false;
        }
        if (dgv_datagrid.Items.Count == 0)
        {
            dgv_datagrid.ResetText();
            tx_Total_Qty.ResetText();
            txt_price.ResetText();
            cb_quantities.Items.Clear();
            cb_unit_id.Items.Clear();
            cb_quantities.Enabled = true;
        }
    }

    /// <summary>
    /// Unparsable text counts as 0. For example, quantity 3 and price 0.333 give 0.999, which
    /// rounds to 1 at two decimals.
    /// </summary>
    private void Summing_up_Quantities()
    {
        double qty = 0;
        double.TryParse(txt_quantity.Text.ToString(), out qty);
        double price = 0;
        double.TryParse(txt_price.Text.ToString(), out price);
        double sum = 0;
        sum = Math.Round(qty * price, 2);
        tx_Total_Qty.Text = sum.ToString();
    }

    private void txt_quantity_TextChanged(object sender, EventArgs e)
    {
        if (txt_quantity.Focused)
        {
            // The focus check skips programmatic changes; code that sets the quantity calls
            // Summing_up_Quantities itself.
            Summing_up_Quantities();
        }
    }

    /// <summary>
    /// Allows digits and backspace (char 8), accepts one resource-defined character only if the box
    /// does not already contain it, and blocks every other key.
    /// </summary>
    private void tx_only_decimal_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string xx = ((TextBox)sender).Text.ToString();

            foreach (char sx in xx)
                if (sx.ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
        }
        else if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void cb_quantities_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_unit_id.SelectedIndex = cb_quantities.SelectedIndex;
    }

    private void cb_unit_id_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_quantities.SelectedIndex = cb_unit_id.SelectedIndex;

        if (!(cb_unit_id.SelectedIndex == -1))
        {
            // Reads the price by the index shared between entries and cb_unit_id; the price
            // TextChanged handler recomputes the total as well.
            txt_price.Text = entries[cb_unit_id.SelectedIndex].Price.ToString();
            Summing_up_Quantities();
        }
    }

    /// <summary>
    /// Runs whether or not the box has focus, so price changes set by code also refresh the total.
    /// </summary>
    private void txt_price_TextChanged(object sender, EventArgs e)
    {
        Summing_up_Quantities();
    }

    /// <summary>
    /// On a resource-defined key, a nonzero code below 1000000 gets 1000000 added (42 becomes
    /// 1000042), and the key is consumed. Enter on an empty box sends a resource key sequence;
    /// otherwise it looks up the text as a barcode.
    /// </summary>
    private void txt_barcodes_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int code = 0;
            int.TryParse(txt_barcodes.Text.ToString(), out code);
            if (code != 0 && code < 1000000)
            {
                txt_barcodes.Text = (code + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            if (txt_barcodes.Text.ToString() == string.Empty)
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
            else
            {
                search_barcode(txt_barcodes.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Resolves the barcode to an item id; the call may rewrite code. On a positive id it shows the
    /// product, rebinding the list only when nothing is selected or the product differs, and
    /// focuses quantity. On failure it clears the box, refocuses it and shows a message.
    /// </summary>
    private void search_barcode(string barcode)
    {
        search_item_textBox.ResetText();
        // Closes the dropdown that the search box's TextChanged handler reopened on the ResetText
        // above.
        dgv_datagrid.DroppedDown = false;
        PriceCalculator obfs = new PriceCalculator();
        string code = barcode.ToString();
        int code_type = 0;
        string code_text = string.Empty;
        int item_id = 0;
        item_id = obfs.ResolveProductCode(ref code, out code_type, out code_text);
        if (item_id > 0)
        {
            string item_name = obfs.GetStringValueById(item_id);
            dgv_datagrid.Text = item_name;
            if (dgv_datagrid.SelectedIndex == -1 || !(selected_item_id == item_id))
            {
                search_item_textBox.ResetText();
                System.Data.DataSet dsData = obfs.LoadDataSetById(item_id);
                dgv_datagrid.DataSource = dsData.Tables[0];
                dgv_datagrid.DisplayMember = "Name_AR";
                dgv_datagrid.ValueMember = "Item_ID";
                dgv_datagrid.Text = item_name.ToString();
                // Set directly because binding a one-row table may not raise the product selection
                // handler.
                selected_item_id = item_id;
            }
            if (AppState.Settings.Option14)
            {
                txt_quantity.Text = ResourceStrings.Lookup(507014028);
                Summing_up_Quantities();
            }
            txt_quantity.Focus();
            // Unless code equals a resource value, setting Text selects the unit whose id matches
            // the resolved code.
            if (code != ResourceStrings.Lookup(507010920)) cb_unit_id.Text = code;
        }
        else
        {
            txt_barcodes.ResetText();
            txt_barcodes.Focus();
            MessageBox.Show(ResourceStrings.Lookup(506991812));
        }
    }
    #endregion

    /// <summary>
    /// Frees designer components before the base Form releases its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.lb_title = new System.Windows.Forms.Label();
        this.pnl_group = new System.Windows.Forms.Panel();
        this.lb_group = new System.Windows.Forms.Label();
        this.cb_group_id = new System.Windows.Forms.ComboBox();
        this.cb_page_id = new System.Windows.Forms.ComboBox();
        this.cb_group_code = new System.Windows.Forms.ComboBox();
        this.cb_page_code = new System.Windows.Forms.ComboBox();
        this.lb_page = new System.Windows.Forms.Label();
        this.lb_store = new System.Windows.Forms.Label();
        this.cb_store_id = new System.Windows.Forms.ComboBox();
        this.cb_store_code = new System.Windows.Forms.ComboBox();
        this.pnl_main_container = new System.Windows.Forms.Panel();
        this.btn_search = new System.Windows.Forms.Button();
        this.lb_product_list = new System.Windows.Forms.Label();
        this.pnl_search = new System.Windows.Forms.Panel();
        this.lb_search_for_product = new System.Windows.Forms.Label();
        this.search_item_textBox = new System.Windows.Forms.TextBox();
        this.dv_grid = new System.Windows.Forms.DataGridView();
        this.col_key = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_number1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_number2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_text1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_text2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.tx_Total_Qty = new System.Windows.Forms.TextBox();
        this.txt_price = new System.Windows.Forms.TextBox();
        this.pnl_item = new System.Windows.Forms.Panel();
        this.lb_product = new System.Windows.Forms.Label();
        this.lb_quantity = new System.Windows.Forms.Label();
        this.txt_quantity = new System.Windows.Forms.TextBox();
        this.dgv_datagrid = new System.Windows.Forms.ComboBox();
        this.lb_total = new System.Windows.Forms.Label();
        this.cb_unit_id = new System.Windows.Forms.ComboBox();
        this.cb_quantities = new System.Windows.Forms.ComboBox();
        this.lb_unit = new System.Windows.Forms.Label();
        this.lb_price = new System.Windows.Forms.Label();
        this.txt_barcodes = new System.Windows.Forms.TextBox();
        this.lb_barcode = new System.Windows.Forms.Label();
        this.pnl_group.SuspendLayout();
        this.pnl_main_container.SuspendLayout();
        this.pnl_search.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
        this.pnl_item.SuspendLayout();
        this.SuspendLayout();
        // 
        // lb_title
        // 
        this.lb_title.AutoSize = true;
        this.lb_title.BackColor = System.Drawing.Color.Transparent;
        this.lb_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold);
        this.lb_title.ForeColor = System.Drawing.Color.Black;
        this.lb_title.Location = new System.Drawing.Point(331, 9);
        this.lb_title.Name = "lb_title";
        this.lb_title.Size = new System.Drawing.Size(348, 43);
        this.lb_title.TabIndex = 20;
        this.lb_title.Text = "رتل المواد المُستقبلة";
        this.lb_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // pnl_group
        // 
        this.pnl_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pnl_group.BackColor = System.Drawing.Color.Transparent;
        this.pnl_group.Controls.Add(this.lb_group);
        this.pnl_group.Controls.Add(this.cb_group_id);
        this.pnl_group.Controls.Add(this.cb_page_id);
        this.pnl_group.Controls.Add(this.cb_group_code);
        this.pnl_group.Controls.Add(this.cb_page_code);
        this.pnl_group.Controls.Add(this.lb_page);
        this.pnl_group.Location = new System.Drawing.Point(537, 6);
        this.pnl_group.Name = ResourceStrings.Lookup(506990765);
        this.pnl_group.Size = new System.Drawing.Size(235, 52);
        this.pnl_group.TabIndex = 5;
        // 
        // lb_group
        // 
        this.lb_group.AutoSize = true;
        this.lb_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_group.Location = new System.Drawing.Point(183, 8);
        this.lb_group.Name = ResourceStrings.Lookup(507003889);
        this.lb_group.Size = new System.Drawing.Size(48, 13);
        this.lb_group.TabIndex = 101;
        this.lb_group.Text = ResourceStrings.Lookup(506990790);
        // 
        // cb_group_id
        // 
        this.cb_group_id.FormattingEnabled = true;
        this.cb_group_id.Location = new System.Drawing.Point(9, 3);
        this.cb_group_id.Name = ResourceStrings.Lookup(506990833);
        this.cb_group_id.Size = new System.Drawing.Size(10, 21);
        this.cb_group_id.TabIndex = 100;
        this.cb_group_id.Visible = false;
        this.cb_group_id.SelectedIndexChanged += new System.EventHandler(this.cb_group_id_SelectedIndexChanged);
        // 
        // cb_page_id
        // 
        this.cb_page_id.FormattingEnabled = true;
        this.cb_page_id.Location = new System.Drawing.Point(9, 28);
        this.cb_page_id.Name = ResourceStrings.Lookup(506990817);
        this.cb_page_id.Size = new System.Drawing.Size(10, 21);
        this.cb_page_id.TabIndex = 97;
        this.cb_page_id.Visible = false;
        this.cb_page_id.SelectedIndexChanged += new System.EventHandler(this.cb_page_id_SelectedIndexChanged);
        // 
        // cb_group_code
        // 
        this.cb_group_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_group_code.FormattingEnabled = true;
        this.cb_group_code.Location = new System.Drawing.Point(4, 3);
        this.cb_group_code.Name = ResourceStrings.Lookup(506994448);
        this.cb_group_code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_group_code.Size = new System.Drawing.Size(173, 21);
        this.cb_group_code.TabIndex = 1;
        this.cb_group_code.SelectedIndexChanged += new System.EventHandler(this.cb_group_code_SelectedIndexChanged);
        // 
        // cb_page_code
        // 
        this.cb_page_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_page_code.FormattingEnabled = true;
        this.cb_page_code.Location = new System.Drawing.Point(4, 30);
        this.cb_page_code.Name = ResourceStrings.Lookup(506994434);
        this.cb_page_code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_page_code.Size = new System.Drawing.Size(174, 21);
        this.cb_page_code.TabIndex = 96;
        this.cb_page_code.SelectedIndexChanged += new System.EventHandler(this.cb_page_code_SelectedIndexChanged);
        // 
        // lb_page
        // 
        this.lb_page.AutoSize = true;
        this.lb_page.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_page.Location = new System.Drawing.Point(180, 33);
        this.lb_page.Name = ResourceStrings.Lookup(507003468);
        this.lb_page.Size = new System.Drawing.Size(52, 13);
        this.lb_page.TabIndex = 98;
        this.lb_page.Text = ResourceStrings.Lookup(506994487);
        // 
        // lb_store
        // 
        this.lb_store.AutoSize = true;
        this.lb_store.BackColor = System.Drawing.Color.Transparent;
        this.lb_store.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_store.Location = new System.Drawing.Point(194, 17);
        this.lb_store.Name = ResourceStrings.Lookup(506994366);
        this.lb_store.Size = new System.Drawing.Size(24, 13);
        this.lb_store.TabIndex = 107;
        this.lb_store.Text = ResourceStrings.Lookup(506988299);
        // 
        // cb_store_id
        // 
        this.cb_store_id.FormattingEnabled = true;
        this.cb_store_id.Location = new System.Drawing.Point(15, 14);
        this.cb_store_id.Name = ResourceStrings.Lookup(507007774);
        this.cb_store_id.Size = new System.Drawing.Size(10, 21);
        this.cb_store_id.TabIndex = 106;
        this.cb_store_id.Visible = false;
        this.cb_store_id.SelectedIndexChanged += new System.EventHandler(this.store_id_combox_SelectedIndexChanged);
        // 
        // cb_store_code
        // 
        this.cb_store_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_store_code.FormattingEnabled = true;
        this.cb_store_code.Location = new System.Drawing.Point(15, 12);
        this.cb_store_code.Name = ResourceStrings.Lookup(507007814);
        this.cb_store_code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_store_code.Size = new System.Drawing.Size(173, 21);
        this.cb_store_code.TabIndex = 105;
        this.cb_store_code.SelectedIndexChanged += new System.EventHandler(this.store_code_combox_SelectedIndexChanged);
        // 
        // pnl_main_container
        // 
        this.pnl_main_container.BackColor = System.Drawing.Color.Transparent;
        this.pnl_main_container.Controls.Add(this.dv_grid);
        this.pnl_main_container.Controls.Add(this.pnl_item);
        this.pnl_main_container.Controls.Add(this.btn_search);
        this.pnl_main_container.Controls.Add(this.lb_product_list);
        this.pnl_main_container.Controls.Add(this.pnl_search);
        this.pnl_main_container.Controls.Add(this.lb_store);
        this.pnl_main_container.Controls.Add(this.cb_store_id);
        this.pnl_main_container.Controls.Add(this.cb_store_code);
        this.pnl_main_container.Controls.Add(this.pnl_group);
        this.pnl_main_container.Location = new System.Drawing.Point(59, 55);
        this.pnl_main_container.Name = "pnl_main_container";
        this.pnl_main_container.Size = new System.Drawing.Size(866, 549);
        this.pnl_main_container.TabIndex = 109;
        // 
        // btn_search
        // 
        this.btn_search.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.btn_search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btn_search.Location = new System.Drawing.Point(74, 38);
        this.btn_search.Name = ResourceStrings.Lookup(507007022);
        this.btn_search.Size = new System.Drawing.Size(53, 25);
        this.btn_search.TabIndex = 154;
        this.btn_search.Text = ResourceStrings.Lookup(507007057);
        this.btn_search.UseVisualStyleBackColor = true;
        this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
        // 
        // lb_product_list
        // 
        this.lb_product_list.AutoSize = true;
        this.lb_product_list.BackColor = System.Drawing.Color.Transparent;
        this.lb_product_list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.lb_product_list.Location = new System.Drawing.Point(783, 124);
        this.lb_product_list.Name = ResourceStrings.Lookup(507003645);
        this.lb_product_list.Size = new System.Drawing.Size(80, 13);
        this.lb_product_list.TabIndex = 153;
        this.lb_product_list.Text = ResourceStrings.Lookup(506988348);
        // 
        // pnl_search
        // 
        this.pnl_search.BackColor = System.Drawing.Color.Transparent;
        this.pnl_search.Controls.Add(this.lb_barcode);
        this.pnl_search.Controls.Add(this.txt_barcodes);
        this.pnl_search.Controls.Add(this.lb_search_for_product);
        this.pnl_search.Controls.Add(this.search_item_textBox);
        this.pnl_search.Location = new System.Drawing.Point(300, 6);
        this.pnl_search.Name = ResourceStrings.Lookup(506993973);
        this.pnl_search.Size = new System.Drawing.Size(235, 52);
        this.pnl_search.TabIndex = 109;
        // 
        // lb_search_for_product
        // 
        this.lb_search_for_product.AutoSize = true;
        this.lb_search_for_product.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_search_for_product.Location = new System.Drawing.Point(187, 33);
        this.lb_search_for_product.Name = ResourceStrings.Lookup(507018229);
        this.lb_search_for_product.Size = new System.Drawing.Size(27, 13);
        this.lb_search_for_product.TabIndex = 79;
        this.lb_search_for_product.Text = ResourceStrings.Lookup(507003772);
        // 
        // search_item_textBox
        // 
        this.search_item_textBox.ForeColor = System.Drawing.Color.Black;
        this.search_item_textBox.Location = new System.Drawing.Point(4, 29);
        this.search_item_textBox.Name = "search_item_textBox";
        this.search_item_textBox.Size = new System.Drawing.Size(174, 20);
        this.search_item_textBox.TabIndex = 0;
        this.search_item_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.search_item_textBox.TextChanged += new System.EventHandler(this.search_itemId_textBox_TextChanged);
        // 
        // dv_grid
        // 
        this.dv_grid.AllowUserToAddRows = false;
        this.dv_grid.AllowUserToDeleteRows = false;
        this.dv_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.col_key,
        this.col_number1,
        this.col_number2,
        this.col_text1,
        this.col_text2});
        this.dv_grid.Location = new System.Drawing.Point(31, 102);
        this.dv_grid.Name = "dv_grid";
        this.dv_grid.ReadOnly = true;
        this.dv_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dv_grid.RowHeadersWidth = 5;
        this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dv_grid.Size = new System.Drawing.Size(746, 378);
        this.dv_grid.TabIndex = 152;
        // 
        // col_key
        // 
        this.col_key.DataPropertyName = ResourceStrings.Lookup(507007886);
        this.col_key.HeaderText = string.Empty;
        this.col_key.Name = ResourceStrings.Lookup(506988365);
        this.col_key.ReadOnly = true;
        this.col_key.Width = 70;
        // 
        // col_number1
        // 
        this.col_number1.DataPropertyName = ResourceStrings.Lookup(506988400);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle1.NullValue = null;
        this.col_number1.DefaultCellStyle = dataGridViewCellStyle1;
        this.col_number1.HeaderText = ResourceStrings.Lookup(507007147);
        this.col_number1.Name = ResourceStrings.Lookup(506993278);
        this.col_number1.ReadOnly = true;
        this.col_number1.Width = 75;
        // 
        // col_number2
        // 
        this.col_number2.DataPropertyName = ResourceStrings.Lookup(506988384);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(506988432);
        dataGridViewCellStyle2.NullValue = null;
        this.col_number2.DefaultCellStyle = dataGridViewCellStyle2;
        this.col_number2.HeaderText = ResourceStrings.Lookup(506988440);
        this.col_number2.Name = ResourceStrings.Lookup(506988425);
        this.col_number2.ReadOnly = true;
        this.col_number2.Width = 70;
        // 
        // col_text1
        // 
        this.col_text1.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.col_text1.HeaderText = ResourceStrings.Lookup(506988502);
        this.col_text1.Name = ResourceStrings.Lookup(506988481);
        this.col_text1.ReadOnly = true;
        this.col_text1.Width = 70;
        // 
        // col_text2
        // 
        this.col_text2.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.col_text2.HeaderText = ResourceStrings.Lookup(506988060);
        this.col_text2.Name = ResourceStrings.Lookup(506988526);
        this.col_text2.ReadOnly = true;
        this.col_text2.Width = 70;
        // 
        // tx_Total_Qty
        // 
        this.tx_Total_Qty.BackColor = System.Drawing.Color.White;
        this.tx_Total_Qty.Location = new System.Drawing.Point(3, 5);
        this.tx_Total_Qty.Name = "tx_Total_Qty";
        this.tx_Total_Qty.ReadOnly = true;
        this.tx_Total_Qty.Size = new System.Drawing.Size(68, 20);
        this.tx_Total_Qty.TabIndex = 158;
        this.tx_Total_Qty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txt_price
        // 
        this.txt_price.Location = new System.Drawing.Point(122, 3);
        this.txt_price.Name = ResourceStrings.Lookup(507018656);
        this.txt_price.Size = new System.Drawing.Size(61, 20);
        this.txt_price.TabIndex = 157;
        this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_price.TextChanged += new System.EventHandler(this.txt_price_TextChanged);
        // 
        // pnl_item
        // 
        this.pnl_item.Controls.Add(this.tx_Total_Qty);
        this.pnl_item.Controls.Add(this.txt_price);
        this.pnl_item.Controls.Add(this.lb_product);
        this.pnl_item.Controls.Add(this.lb_quantity);
        this.pnl_item.Controls.Add(this.txt_quantity);
        this.pnl_item.Controls.Add(this.lb_total);
        this.pnl_item.Controls.Add(this.dgv_datagrid);
        this.pnl_item.Controls.Add(this.cb_unit_id);
        this.pnl_item.Controls.Add(this.lb_price);
        this.pnl_item.Controls.Add(this.cb_quantities);
        this.pnl_item.Controls.Add(this.lb_unit);
        this.pnl_item.Location = new System.Drawing.Point(121, 69);
        this.pnl_item.Name = ResourceStrings.Lookup(506994234);
        this.pnl_item.Size = new System.Drawing.Size(665, 27);
        this.pnl_item.TabIndex = 155;
        // 
        // lb_product
        // 
        this.lb_product.AutoSize = true;
        this.lb_product.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_product.Location = new System.Drawing.Point(630, 6);
        this.lb_product.Name = ResourceStrings.Lookup(507007871);
        this.lb_product.Size = new System.Drawing.Size(36, 13);
        this.lb_product.TabIndex = 78;
        this.lb_product.Text = ResourceStrings.Lookup(507018623);
        // 
        // lb_quantity
        // 
        this.lb_quantity.AutoSize = true;
        this.lb_quantity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_quantity.Location = new System.Drawing.Point(399, 6);
        this.lb_quantity.Name = ResourceStrings.Lookup(507003249);
        this.lb_quantity.Size = new System.Drawing.Size(36, 13);
        this.lb_quantity.TabIndex = 50;
        this.lb_quantity.Text = ResourceStrings.Lookup(507015015);
        // 
        // txt_quantity
        // 
        this.txt_quantity.Location = new System.Drawing.Point(337, 3);
        this.txt_quantity.Name = ResourceStrings.Lookup(506994255);
        this.txt_quantity.Size = new System.Drawing.Size(59, 20);
        this.txt_quantity.TabIndex = 1;
        this.txt_quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_quantity.TextChanged += new System.EventHandler(this.txt_quantity_TextChanged);
        this.txt_quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_only_decimal_KeyPress);
        // 
        // dgv_datagrid
        // 
        this.dgv_datagrid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.dgv_datagrid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.dgv_datagrid.FormattingEnabled = true;
        this.dgv_datagrid.Location = new System.Drawing.Point(435, 2);
        this.dgv_datagrid.Name = ResourceStrings.Lookup(506994301);
        this.dgv_datagrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgv_datagrid.Size = new System.Drawing.Size(194, 21);
        this.dgv_datagrid.TabIndex = 0;
        this.dgv_datagrid.SelectedIndexChanged += new System.EventHandler(this.dgv_datagrid_SelectedIndexChanged);
        // 
        // lb_total
        // 
        this.lb_total.AutoSize = true;
        this.lb_total.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_total.Location = new System.Drawing.Point(69, 9);
        this.lb_total.Name = ResourceStrings.Lookup(507010775);
        this.lb_total.Size = new System.Drawing.Size(48, 13);
        this.lb_total.TabIndex = 162;
        this.lb_total.Text = ResourceStrings.Lookup(507018202);
        // 
        // cb_unit_id
        // 
        this.cb_unit_id.FormattingEnabled = true;
        this.cb_unit_id.Location = new System.Drawing.Point(256, 5);
        this.cb_unit_id.Name = ResourceStrings.Lookup(507018587);
        this.cb_unit_id.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_unit_id.Size = new System.Drawing.Size(10, 21);
        this.cb_unit_id.TabIndex = 159;
        this.cb_unit_id.Visible = false;
        this.cb_unit_id.SelectedIndexChanged += new System.EventHandler(this.cb_unit_id_SelectedIndexChanged);
        // 
        // cb_quantities
        // 
        this.cb_quantities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_quantities.FormattingEnabled = true;
        this.cb_quantities.Location = new System.Drawing.Point(215, 3);
        this.cb_quantities.Name = ResourceStrings.Lookup(507018638);
        this.cb_quantities.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cb_quantities.Size = new System.Drawing.Size(90, 21);
        this.cb_quantities.TabIndex = 156;
        this.cb_quantities.SelectedIndexChanged += new System.EventHandler(this.cb_quantities_SelectedIndexChanged);
        // 
        // lb_unit
        // 
        this.lb_unit.AutoSize = true;
        this.lb_unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_unit.Location = new System.Drawing.Point(305, 7);
        this.lb_unit.Name = ResourceStrings.Lookup(506994335);
        this.lb_unit.Size = new System.Drawing.Size(36, 13);
        this.lb_unit.TabIndex = 160;
        this.lb_unit.Text = ResourceStrings.Lookup(507015058);
        // 
        // lb_price
        // 
        this.lb_price.AutoSize = true;
        this.lb_price.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_price.Location = new System.Drawing.Point(183, 7);
        this.lb_price.Name = ResourceStrings.Lookup(507007096);
        this.lb_price.Size = new System.Drawing.Size(29, 13);
        this.lb_price.TabIndex = 161;
        this.lb_price.Text = ResourceStrings.Lookup(507015041);
        // 
        // txt_barcodes
        // 
        this.txt_barcodes.Location = new System.Drawing.Point(4, 3);
        this.txt_barcodes.Name = ResourceStrings.Lookup(506991719);
        this.txt_barcodes.Size = new System.Drawing.Size(174, 20);
        this.txt_barcodes.TabIndex = 80;
        this.txt_barcodes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_barcodes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_barcodes_KeyPress);
        // 
        // lb_barcode
        // 
        this.lb_barcode.AutoSize = true;
        this.lb_barcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lb_barcode.Location = new System.Drawing.Point(184, 6);
        this.lb_barcode.Name = ResourceStrings.Lookup(506991691);
        this.lb_barcode.Size = new System.Drawing.Size(32, 13);
        this.lb_barcode.TabIndex = 96;
        this.lb_barcode.Text = ResourceStrings.Lookup(506993987);
        // 
        // LookupForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(985, 648);
        this.Controls.Add(this.pnl_main_container);
        this.Controls.Add(this.lb_title);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(506988083);
        this.Text = "رتل المواد المُستقبلة";
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        this.Resize += new System.EventHandler(this.MainForm_Resize);
        this.pnl_group.ResumeLayout(false);
        this.pnl_group.PerformLayout();
        this.pnl_main_container.ResumeLayout(false);
        this.pnl_main_container.PerformLayout();
        this.pnl_search.ResumeLayout(false);
        this.pnl_search.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
        this.pnl_item.ResumeLayout(false);
        this.pnl_item.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
