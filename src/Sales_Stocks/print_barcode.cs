/*
 * Lets a user build a list of items to label and prints barcode stickers for them, either one
 * label per page on a chosen label printer or as A4 sheets through Print_Barcodes. Items are
 * picked by scanned barcode, free-text search or department and group filters into itemslist.
 * Choosing an item fills the unit, price, expiry and barcode combos, and AddToBill copies those
 * inputs into a row of Bill_Items_GV. Printing reads the grid back through ps(). For the
 * label-printer layouts, print_zebra sets the shared field zebra_bone before each
 * PrintDocument.Print so that the PrintPage handler for the chosen size can draw it. Hidden id
 * combos mirror each visible name combo by index, and the Price_Mode cycle decides which unit
 * price is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Sales_Stocks
{
    /// <summary>
    /// Form whose grid is the working list of labels. Each row holds the item code, unit id, name,
    /// unit, price, expiry date and code, label count and the barcode text that is encoded on the
    /// label.
    /// </summary>
    public class print_barcode : Form
    {
        /// <summary>
        /// Registers a font held in memory with GDI for this process. CargoPrivateFontCollection
        /// calls it together with a PrivateFontCollection copy of the same bytes.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);
        /// <summary>
        /// Barcode font family loaded from resources by CargoPrivateFontCollection; it is the first
        /// family of the private collection.
        /// </summary>
        FontFamily ff;
        /// <summary>
        /// Row being printed. print_zebra assigns it before each Print call and every PrintPage
        /// handler reads it, so after printing it is left holding the last row printed.
        /// </summary>
        SaleBill_Item zebra_bone;
        /// <summary>
        /// Code of the currently chosen item, 0 for none. It is set from itemslist.SelectedValue,
        /// from a scanned barcode or from an edited grid row, and read by the unit barcode lookup,
        /// F12, AddToBill and Addable.
        /// </summary>
        private int idlist = 0;
        /// <summary>
        /// Units of the chosen item, in the same order as the entries of unitname and unitid.
        /// unitid.SelectedIndex therefore indexes this array for prices and the default barcode.
        /// </summary>
        private itemunit[] units = new itemunit[0];
        /// <summary>
        /// Index into the prices enum and pricemodetxt. editions sets it to 7 so that the first
        /// Changeprice wraps it round to the first enabled mode.
        /// </summary>
        private int Price_Mode = 0;
        /// <summary>
        /// Stock expiry entries of the chosen item; selectExprs lists their codes and dates into
        /// expirecodeC and expiredate at matching indexes.
        /// </summary>
        SaleBill_Item[] xprs = new SaleBill_Item[0];
        /// <summary>
        /// True while itemslist holds only the single item found by barcode or by editing a row.
        /// AddToBill then reloads the search list and clears the flag.
        /// </summary>
        private bool refill = false;
        /// <summary>
        /// Price mode names indexed by Price_Mode, in the same order as the prices enum values 0 to
        /// 6.
        /// </summary>
        string[] pricemodetxt = new string[] { "تجزئة", "نصف جملة", "جملة", "جمهور", "تجزئة%جمهور", "نصف جملة%جمهور", "جملة%جمهور" };
        /// <summary>
        /// Company name read in print_zebra. When it is not empty, the label layouts draw it as
        /// their first line.
        /// </summary>
        private string k = "";
        /// <summary>
        /// Company telephone, read in print_zebra together with the company name.
        /// </summary>
        private string tel = "";
        /// <summary>
        /// Set per page by print_zebra for the two-up 3.5 x 1.1 layout. It is true when a second
        /// label is still owed for the current row, so barcode_bone5_1 draws a second copy below
        /// the first.
        /// </summary>
        private bool AmoreLabel = false;
        /// <summary>
        /// Currency suffix appended after printed prices; it is chosen on load from the report
        /// language setting.
        /// </summary>
        string price_cuurency = "";
        private System.ComponentModel.IContainer components = null;

        private ComboBox itemslist;
        private Panel classing_panel;
        private Label label18;
        private ComboBox sdepartid;
        private ComboBox sgroupid;
        private ComboBox sdepart;
        private ComboBox sgroup;
        private Label label19;
        private Panel search_panel;
        private Label label21;
        private Label barcode_label;
        private TextBox barcode;
        private TextBox searchitems;
        private Label label12;
        private DataGridView Bill_Items_GV;
        private Label label10;
        private Label unit_label;
        private ComboBox unitid;
        private TextBox quantitytxt;
        private ComboBox unitname;
        private Label label2;
        private TextBox price;
        private ComboBox expirecodeC;
        private ComboBox expiredate;
        private Label expire_label;
        private Button savecompontent;
        private Label items_count;
        private Label label15;
        private Label title;
        private Panel keyspanel;
        private Label label7;
        private Label label20;
        private Label barcode2;
        private Label barcode1;
        private Label label34;
        private Label label32;
        private Label label35;
        private Label label33;
        private Label label28;
        private Label label29;
        private Label label26;
        private Label label27;
        private Label label24;
        private Label label25;
        private Label label23;
        private Label label22;
        private Button print;
        private Label price_mode_label;
        private Label label1;
        private DataGridViewTextBoxColumn itemcode_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn expirecode_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;
        private Panel panel_items;
        private System.Drawing.Printing.PrintDocument print_bone5_25;
        private Label label3;
        private ComboBox printer_device;
        private Button button1;
        private CheckBox print_expire;
        private Label label4;
        private ComboBox printType;
        private ComboBox printTypeColumns;
        private Label label5;
        private CheckBox priceIsZero;
        private System.Drawing.Printing.PrintDocument barcode_bone4_2;
        private CheckBox unprintPrice;
        private CheckBox printItemName;
        private ComboBox barcode_txt;
        private System.Drawing.Printing.PrintDocument barcode_bone5_1;
        private System.Drawing.Printing.PrintDocument roof_bone5_25;
        private Label label6;
        private CheckBox weight_print;

        /// <summary>
        /// Price modes in Changeprice order. The three withcust modes read the same unit prices as
        /// partial, halftotal and total in unitid_SelectedIndexChanged. They differ only in their
        /// name and in the Sale_Stock flag that enables them.
        /// </summary>
        private enum prices
        {
            partial,
            halftotal,
            total,
            cust,
            partialwithcust,
            halfwithcust,
            totalwithcust
        }
        /// <summary>
        /// Builds the controls, then applies the edition flags, which also set the first price
        /// mode.
        /// </summary>
        public print_barcode()
        {
            InitializeComponent();
            editions();
        }

        /// <summary>
        /// Hides controls for features the current Sale_Stock settings turn off and relabels the
        /// expiry column and label with the configured control name.
        /// </summary>
        private void editions()
        {
            if (Sale_Stock.NoBillStocks)
            {
            }
            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible = false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;
            }
            if (Sale_Stock.NOBarcode)
            {
                barcode.Visible = false;
                barcode_label.Visible = false;
                barcode1.Visible = false;
                barcode2.Visible = false;
            }
            else
            {
            }
            
            // With item control off, the expiry inputs are hidden and print_expire is unchecked,
            // so A4 printing through Print_Barcodes is passed false for expiry.
            if (Sale_Stock.NO_Control_Items)
            {
                expiredate.Visible = false;
                expiredate.Enabled = false;
                expire_label.Visible = false;
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
                print_expire.Visible = false;
                print_expire.Checked = false;
            }
            else
            {
                Bill_Items_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
                expire_label.Text = Sale_Stock.Control_string;
               
            }
            if (!Sale_Stock.Multi_Price)
            {
                label7.Visible = false;
                label20.Visible = false;
                price_mode_label.Visible = false;
            }
            // Price_Mode 7 makes Changeprice increment to 8 and wrap to 0. Partial has no skip
            // condition, so it stays there. Without Multi_Price it goes straight to partial.
            Price_Mode = 7;
            Changeprice();
        }

        /// <summary>
        /// Shows matches while the user types. The search runs only while the box has focus, so
        /// text set by code does not query items; examples are the hint restored in
        /// searchitems_Leave and ResetText in bar.
        /// </summary>
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            itemslist.DroppedDown = true;
            Cursor.Current = Cursors.Default;
            if (searchitems.Focused)
            {
                fill(searchitems.Text.ToString());
            }
            // When nothing matches, the unit and price inputs are cleared so that no values from
            // the previous item remain.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }
        }

        /// <summary>
        /// Binds itemslist to the items matching the text, showing names and using item codes as
        /// values. An empty search text is used on load and to restore the list after a single-item
        /// list.
        /// </summary>
        private void fill(string bb)
        {
            items a = new items();
            System.Data.DataSet fill = a.GetSearchedItemsDS(bb);
            itemslist.DataSource = fill.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }
        /// <summary>
        /// Restores the grey hint text when the box is left empty. searchitems_Enter removes it
        /// again by matching the exact same string, so both literals must stay identical.
        /// </summary>
        private void searchitems_Leave(object sender, EventArgs e)
        {
            if (!searchitems.Focused && (searchitems.Text.ToString() == ""))
            {
                searchitems.Text = "ابحث فى الاصناف من هنا";
                searchitems.ForeColor = Color.Gray;
            }
        }

        private void searchitems_Enter(object sender, EventArgs e)
        {
            if (searchitems.Text.ToString() == "ابحث فى الاصناف من هنا")
            {
                searchitems.ForeColor = Color.Black;
                searchitems.ResetText();
            }
        }

        /// <summary>
        /// In the scan box, '+' turns a nonzero number below 1000000 into that number plus 1000000,
        /// and the key itself is swallowed. For example, 123 becomes 1000123. For other text, or
        /// larger numbers, the '+' is typed as usual.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                int parc = 0;
                int.TryParse(barcode.Text.ToString(), out parc);
                if (parc != 0 && parc < 1000000)
                {
                    barcode.Text = (parc + 1000000).ToString();
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == 13)
            {
                if (barcode.Text.ToString() == "")
                {
                    SendKeys.Send("{tab}");
                }
                else
                {
                    bar(barcode.Text.ToString());
                }
            }
        }
        /// <summary>
        /// The hidden id combo holds department ids at the same indexes as the visible names.
        /// Copying the index selects the matching id and raises sdepartid_SelectedIndexChanged.
        /// </summary>
        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }
        /// <summary>
        /// When groups belong to departments, choosing a department reloads the group list for it.
        /// When groups are separate, items are bound at once by group and department, with 0 for
        /// any id that does not parse.
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int g = 0;
                    int.TryParse(sgroupid.Text.ToString(), out g);
                    int d = 0;
                    int.TryParse(sdepartid.Text.ToString(), out d);
                    databind(g, d);
                }
            }
        }
        /// <summary>
        /// Rebuilds the visible group names and hidden group codes at matching indexes. A value of
        /// 0 loads every group instead of the groups of one department.
        /// </summary>
        private void getsgroups(int g)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups a = new groups();
            group[] b;
            if (g != 0)
                b = a.GetDepartGroups(g);
            else
                b = a.GetGroups();
            foreach (group w in b)
            {
                sgroup.Items.Add(w.groupname);
                sgroupid.Items.Add(w.groupcode);
            }
        }

        /// <summary>
        /// Looks up a scanned code and makes its item the current one, then moves focus to the
        /// label count.
        /// </summary>
        private void bar(string b)
        {
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            items gg = new items();
            string ss = b.ToString();
            int s;
            string st;
            int aas = 0;
            // A result of 0 or less means the code is unknown. Afterwards ss is used as the unit
            // id to select ("0" for none) and s as the expiry code (0 for none).
            aas = gg.GetBarcodeItemCode(ref ss, out s, out st);
            if (aas > 0)
            {
                string itemname = gg.GetItem(aas).itemname;
                itemslist.Text = itemname;
                // Setting the text leaves SelectedIndex at -1 when the item is not in the current
                // list. In that case, or when it differs from the current item, the list is
                // rebound to that single item. refill is set so that AddToBill restores the search
                // list later.
                if (itemslist.SelectedIndex == -1 || !(idlist == aas))
                {
                    Console.Beep();
                    searchitems.ResetText();
                    System.Data.DataSet da = gg.GetSearchedItemDS(aas);
                    itemslist.DataSource = da.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = itemname.ToString();
                    refill = true;
                    idlist = aas;
                }
                quantitytxt.Focus();
                // Selecting the unit by id raises unitid_SelectedIndexChanged, which fills the
                // price and barcodes. The expiry code is applied only when the item has expiry
                // enabled.
                if (ss != "0")
                    unitid.Text = ss;
                if (s != 0 && expiredate.Enabled)
                    expirecodeC.Text = s.ToString();
            }
            else
            {
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show("باركود غير مسجل");
            }
        }

        /// <summary>
        /// Copies the index to the hidden group-code combo, which raises
        /// sgroupid_SelectedIndexChanged.
        /// </summary>
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        /// <summary>
        /// Binds items for the chosen group. The department id is passed as well only when groups
        /// are separate from departments; otherwise it is 0.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                int g = 0;
                int.TryParse(sgroupid.Text.ToString(), out g);
                int d = 0;
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    int.TryParse(sdepartid.Text.ToString(), out d);
                databind(g, d);
            }
        }

        /// <summary>
        /// Binds itemslist to the items of a group and department and clears its text, so no item
        /// looks chosen until the user picks one.
        /// </summary>
        private void databind(int g, int d)
        {
            items az = new items();
            System.Data.DataSet fill = az.GetGroupItemsDS(g, d);
            itemslist.DataSource = fill.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.ResetText();
        }

        /// <summary>
        /// Loads everything that depends on the chosen item. If SelectedValue is null, the
        /// exception is swallowed and idlist keeps its earlier value. A value that does not parse
        /// sets idlist to 0, because TryParse writes 0 on failure.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch { }
            #region bonbn
            // Fills the parallel unit combos. Items with unitstype 0 or a single unit lock the
            // choice on the first unit; others preselect the default unit by its id. Either way,
            // setting the unit raises unitid_SelectedIndexChanged.
            if ((idlist != 0) && (itemslist.SelectedIndex != -1))
            {
                items pb = new items();
                int aaa = idlist;
                item it = pb.GetItem(aaa);
                unitname.Items.Clear();
                unitid.Items.Clear();
                price.ResetText();
                units = it.units;
                foreach (itemunit w in units)
                {
                    unitname.Items.Add(w.unitname);
                    unitid.Items.Add(w.unitid);
                }
                if (it.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = it.dunitid.ToString();
                }
                // The expiry combo is enabled only for expiring items. That enabled state is what
                // bar, AddToBill and Addable later test to decide whether expiry applies.
                expiredate.Enabled = it.expiring;
                expirecodeC.Items.Clear();
                expiredate.Items.Clear();
                if (expiredate.Enabled)
                {
                    xprs = pb.GetItem_Stock_ExpireDates(it.itemcode);
                    selectExprs();
                }
                else
                {
                    xprs = new SaleBill_Item[0];
                }
            }
           
            #endregion
            // An empty list clears the unit and price inputs, as searchitems_TextChanged does.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }
        }

        /// <summary>
        /// Refills the expiry code and date combos from xprs at matching indexes, but only when
        /// expiry is enabled for the current item.
        /// </summary>
        private void selectExprs()
        {
            if (expiredate.Enabled)
            {
                expirecodeC.Items.Clear();
                expiredate.Items.Clear();
                foreach (SaleBill_Item x in xprs)
                {
                    expirecodeC.Items.Add(x.expirecode.ToString());
                    expiredate.Items.Add(x.str_expiredate.ToString());
                }
            }
        }
        /// <summary>
        /// Copies the index to the hidden unit-id combo, which raises unitid_SelectedIndexChanged.
        /// </summary>
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        /// <summary>
        /// Keeps the name and id combos on the same index, then shows the unit price chosen by
        /// Price_Mode. Modes 4 to 6 read the same price, hprice and tprice fields as modes 0 to 2.
        /// </summary>
        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            if (unitid.SelectedIndex != -1)
            {
                if (Price_Mode == (int)prices.partial)
                {
                    price.Text = units[unitid.SelectedIndex].price.ToString();
                }
                else if (Price_Mode == (int)prices.halftotal)
                {
                    price.Text = units[unitid.SelectedIndex].hprice.ToString();
                }
                else if (Price_Mode == (int)prices.total)
                {
                    price.Text = units[unitid.SelectedIndex].tprice.ToString();
                }
                else if (Price_Mode == (int)prices.cust)
                {
                    price.Text = units[unitid.SelectedIndex].custprice.ToString();
                }
                else if (Price_Mode == (int)prices.partialwithcust)
                {
                    price.Text = units[unitid.SelectedIndex].price.ToString();
                }
                else if (Price_Mode == (int)prices.halfwithcust)
                {
                    price.Text = units[unitid.SelectedIndex].hprice.ToString();
                }
                else if (Price_Mode == (int)prices.totalwithcust)
                {
                    price.Text = units[unitid.SelectedIndex].tprice.ToString();
                }
                // Lists every barcode of this unit for the item, then shows the unit's own barcode
                // from units as the one to print.
                barcode_txt.Items.Clear();
                items a = new items();
                foreach (string b in a.GetUnitbarcodes(int.Parse(unitid.Text.ToString()), idlist))
                    barcode_txt.Items.Add(b);
                barcode_txt.Text = units[unitid.SelectedIndex].barcode.ToString();
            }
        }
        /// <summary>
        /// Allows digits, backspace and one decimal point, with at most two digits after the point.
        /// ix equals Length-3 when two digits follow the last point: for '12.50', ix is 2 and
        /// Length-3 is 2, so every key except backspace is blocked. The Length&gt;2 test keeps a
        /// two-character text with no point unblocked, since there ix -1 also equals Length-3.
        /// </summary>
        private void price_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = ((TextBox)sender).Text.ToString();
            int ix = s.LastIndexOf('.');
            if (ix == s.Length - 3 && s.Length > 2 && !(e.KeyChar == 8))
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar.ToString() == ".")
                {
                    foreach (char d in s)
                    {
                        if (d.ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                    }
                }
                else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Fills the visible department names and hidden department ids at matching indexes.
        /// </summary>
        private void filldeparts()
        {
            departs a = new departs();
            Department[] ss = a.GetDeparts();
            foreach (Department s in ss)
            {
                sdepart.Items.Add(s.departname);
                sdepartid.Items.Add(s.departid);
            }

        }

        /// <summary>
        /// Runs once when the form opens. It maximizes the window, prepares the barcode font, fills
        /// departments (and all groups when they are independent of departments), lists installed
        /// printers and binds itemslist to the empty-text search.
        /// </summary>
        private void print_barcode_Load(object sender, EventArgs e)
        {
            #region loadedtt
            WindowState = FormWindowState.Maximized;
            #region installfont
            installfont();
            #endregion
            filldeparts();
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(0);

            #region printers
            foreach (string fprintnameprintername in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                printer_device.Items.Add(fprintnameprintername.ToString());
            }
            #endregion
            items i = new items();
            System.Data.DataSet ds = i.GetSearchedItemsDS("");
            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            #endregion
            // Selects the 4 x 2 label layout. Through printType_SelectedIndexChanged this also
            // sets the matching column count and shows the printer choice.
            printType.SelectedIndex = 1;
            // A language setting of 0 gives the L.E suffix; any other value gives SAR.
            if (Versions.ProgramVersion.NoTextLanguageBillReports == 0)
                price_cuurency = "  L.E";
            else
                price_cuurency = "  SAR";
        }


        /// <summary>
        /// Loads the embedded barcode font. The bytes are copied to unmanaged memory, registered
        /// with GDI through AddFontMemResourceEx and added to a PrivateFontCollection, and then the
        /// unmanaged copy is freed. cFonts receives the number of fonts GDI added.
        /// </summary>
        private void CargoPrivateFontCollection()
        {
            byte[] barcode_fontdata = Sales_Stocks.Properties.Resources.FREE3OF9;
            int font_data_length = Sales_Stocks.Properties.Resources.FREE3OF9.Length;
            // allocate some unmanaged memory for the font and copy it there
            IntPtr p_unmanaged_data = Marshal.AllocCoTaskMem(font_data_length);
            Marshal.Copy(barcode_fontdata, 0, p_unmanaged_data, font_data_length);
            uint cFonts = 0;
            AddFontMemResourceEx(p_unmanaged_data, (uint)barcode_fontdata.Length, IntPtr.Zero, ref cFonts);
            // Create a new font family from the private font collection
            System.Drawing.Text.PrivateFontCollection cargoFont = new System.Drawing.Text.PrivateFontCollection();
            cargoFont.AddMemoryFont(p_unmanaged_data, font_data_length);
            Marshal.FreeCoTaskMem(p_unmanaged_data);
            ff = cargoFont.Families[0];
        }

        /// <summary>
        /// Checks whether the barcode font family is available to GDI+. When it is not, Font falls
        /// back to another family and Name differs, so the hint label stays visible for the user to
        /// open the font file. The embedded copy is loaded in either case.
        /// </summary>
        private void installfont()
        {
            string familyName = "Free 3 of 9";
            float emSize = 12;
            using (Font bb = new Font(familyName, emSize, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                if (bb.Name == familyName)
                {
                    label4.Hide();
                }
                CargoPrivateFontCollection();
            }
        }

        /// <summary>
        /// Writes the bytes to a file with the given name in the user temp folder, overwriting any
        /// earlier copy, and opens it with the shell handler for its extension.
        /// </summary>
        private static void OpenInAnotherApp(byte[] data, string filename)
        {
            string path = System.IO.Path.GetTempPath();
            filename = Path.Combine(path, filename);
            File.WriteAllBytes(filename, data);
            System.Diagnostics.Process.Start(filename);
        }
        /// <summary>
        /// Opens the embedded TTF so the user can install the barcode font; this is reached by
        /// clicking the hint label.
        /// </summary>
        private void ViewBarcodeFont()
        {
            byte[] barcode_fontdata =Sales_Stocks.Properties.Resources.FREE3OF9;
            OpenInAnotherApp(barcode_fontdata, "FREE3OF9.TTF");
        }
        /// <summary>
        /// Validates the inputs in order: item chosen, nonzero label count, unit chosen, and expiry
        /// chosen when it is enabled. It stops at the first failure with a message and puts focus
        /// on that field. A row matching an existing one by Addable's rule is refused.
        /// </summary>
        private void AddToBill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return;
            }
            // An empty or unparsable count gives 0 and is treated like a zero count.
            double quan = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quan);
            if (quan == 0)
            {
                MessageBox.Show("ادخل عدد الاستكيرات");
                quantitytxt.ResetText();
                quantitytxt.Focus();
                return;
            }
            if (unitname.SelectedIndex == -1)
            {
                MessageBox.Show("اختر وحدة أولاً");
                unitname.Focus();
                return;
            }
            double dd = 0;
            double.TryParse(price.Text.ToString(), out dd);
            if (expiredate.Enabled && expiredate.SelectedIndex == -1)
            {
                MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                expiredate.Focus();
                return;
            }
            double quanx = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quanx);
            double pricex = 0;
            double.TryParse(price.Text.ToString(), out pricex);
            if (Addable())
            {
                // n is the index of the row about to be added, because the grid allows no
                // user-added rows; each cell is then written by column name.
                int n = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[n].Cells["itemcode_col"].Value = idlist.ToString();
                Bill_Items_GV.Rows[n].Cells["unitid_col"].Value = unitid.Text.ToString();
                Bill_Items_GV.Rows[n].Cells["item_col"].Value = itemslist.Text.ToString();
                Bill_Items_GV.Rows[n].Cells["unit_col"].Value = unitname.Text.ToString();
                Bill_Items_GV.Rows[n].Cells["quantity_col"].Value = quanx.ToString();
                Bill_Items_GV.Rows[n].Cells["price_col"].Value = pricex.ToString();
                Bill_Items_GV.Rows[n].Cells["stock_col"].Value = barcode_txt.Text.ToString();
                // Expire code 0 marks a row without expiry; ps and the edit button both rely on
                // that value.
                if (expiredate.Enabled)
                {
                    Bill_Items_GV.Rows[n].Cells["expiredate_col"].Value = expiredate.Text.ToString();
                    Bill_Items_GV.Rows[n].Cells["expirecode_col"].Value = expirecodeC.Text.ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[n].Cells["expirecode_col"].Value = "0";
                }
                countItems();
                // Restores the search list after a single-item list from bar or an edit, then
                // resets the inputs for the next item.
                if (refill)
                {
                    fill("");
                    refill = false;
                }
                nomode();
            }
            else
            {
                MessageBox.Show("تم اضافةهذا الصنف من قبل");
                itemslist.Focus();
            }
        }

        /// <summary>
        /// Clears all per-item inputs so the next item starts empty. The unit and barcode combos
        /// are emptied rather than only deselected.
        /// </summary>
        private void nomode()
        {
            itemslist.SelectedIndex = -1;
            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            itemslist.Focus();
            price.ResetText();
            barcode.ResetText();
            barcode_txt.ResetText();
            expiredate.SelectedIndex = -1;
            barcode_txt.Items.Clear();
        }

        /// <summary>
        /// Shows the number of rows in the label list.
        /// </summary>
        private void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
        }

        /// <summary>
        /// Returns false when an existing row has the same item code and the same price text, and,
        /// for expiring items, the same expiry code. Rows that differ only in unit or barcode count
        /// as the same. All comparisons are made on cell text.
        /// </summary>
        private bool Addable()
        {
            int n = Bill_Items_GV.Rows.Count;
            for (int k = 0; k < n; k++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[k].Cells["itemcode_col"].Value.ToString())
                {
                    if (price.Text.ToString() == Bill_Items_GV.Rows[k].Cells["price_col"].Value.ToString())
                    {
                        if (expiredate.Enabled)
                        {
                            if (expirecodeC.Text.ToString() == Bill_Items_GV.Rows[k].Cells["expirecode_col"].Value.ToString())
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }

        /// <summary>
        /// Header clicks (row -1) are ignored. The edit button moves the row back into the input
        /// fields and removes it, so that AddToBill adds it again after changes. The delete button
        /// asks for confirmation first.
        /// </summary>
        private void Bill_Items_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {
                    string itemn = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string code = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                    // As in bar, if the item is not in the current list or is not the current
                    // item, the list is rebound to that single item and refill is set.
                    itemslist.Text = itemn;
                    int s = int.Parse(code.ToString());
                    if (itemslist.SelectedIndex == -1 || !(s == idlist))
                    {
                        Console.Beep();
                        searchitems.ResetText();
                        items itns = new items();
                        System.Data.DataSet da = itns.GetSearchedItemDS(s);
                        itemslist.DataSource = da.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = itemn.ToString();
                        refill = true;
                        idlist = s;
                    }
                    // The unit is selected by id first, and price and barcode are written after
                    // it. This order overrides the values that unitid_SelectedIndexChanged fills
                    // in.
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    barcode_txt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["stock_col"].Value.ToString();
                    expirecodeC.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expirecode_col"].Value.ToString();
                    // The saved expiry code decides whether the expiry combo is enabled: 0
                    // disables it, so the row is re-added without expiry.
                    int ss = 0;
                    int.TryParse(expirecodeC.Text, out ss);
                    if (ss == 0)
                    {
                        expiredate.Enabled = false;
                    }
                    else
                    {
                        expiredate.Enabled = true;
                    }
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                    itemslist.Focus();
                }
                else if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                {
                    DialogResult rslt = MessageBox.Show("هل تريد حذف هذاالصنف من الطباعة\n" + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(), "تاكيد حذف الصنف ", MessageBoxButtons.YesNo);
                    if (rslt == DialogResult.Yes)
                    {
                        Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                        countItems();
                    }
                }
            }
        }

        /// <summary>
        /// Form-level shortcuts, which the form receives because KeyPreview is set. KeyData is
        /// compared as text, so a key pressed with a modifier (text such as 'F1, Shift') matches
        /// none of the branches.
        /// </summary>
        private void print_barcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves between the search box and the item list. In the scan box it is left to
            // barcode_KeyPress; elsewhere it tabs forward.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                if (itemslist.Focused && itemslist.Text.Length == 0)
                {
                    searchitems.Focus();
                }
                else if (searchitems.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else if (!barcode.Focused)
                {
                    SendKeys.Send("{tab}");
                }
            }
            else if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                search_panel.Visible = true;
                classing_panel.Visible = false;
                searchitems.Focus();
            }
            else if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                search_panel.Visible = false;
                classing_panel.Visible = true;
                sdepart.Focus();
            }
            else if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                AddToBill();
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                print.Focus();
                saves();
            }
            else if (e.KeyData.ToString() == Keys.F5.ToString() && !Sale_Stock.NOBarcode)
            {
                search_panel.Visible = true;
                classing_panel.Visible = false;
                barcode.Focus();
            }
            else if (e.KeyData.ToString() == Keys.F6.ToString())
            {
                Changeprice();
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                Close();
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                if (idlist != 0)
                {
                    itemdata sys = new itemdata(idlist);
                    sys.Show();
                }
                else
                {
                    itemslist.Focus();
                }
            }
        }
        /// <summary>
        /// Prints the grid. printType indexes above 3 are A4 sheet layouts handled by
        /// Print_Barcodes, with the column count from printTypeColumns at the same index and a
        /// layout number of printType minus 3. For example, index 5 gives 5 columns and layout 2.
        /// Indexes 0 to 3 go to print_zebra as the label size.
        /// </summary>
        private void saves()
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى القايمة بعد");
                itemslist.Focus();
            }
            else
            {
                Print_Barcodes a = new Print_Barcodes();
                if (printType.SelectedIndex > 3)
                {
                    int columns = 0;
                    int.TryParse(printTypeColumns.Text, out columns);
                    a.PrintBarcode(columns, printType.SelectedIndex - 3, print_expire.Checked, ps());
                }
                else
                    print_zebra(printType.SelectedIndex);
                
            }
        }
        /// <summary>
        /// Converts each grid row into a SaleBill_Item by parsing the stored cell text back into
        /// numbers. priceIsZero replaces every price with 0 here, and the expiry date is copied
        /// only for rows with a positive expiry code.
        /// </summary>
        private SaleBill_Item[] ps()
        {
            int n = Bill_Items_GV.RowCount;
            SaleBill_Item[] data = new SaleBill_Item[n];
            for (int i = 0; i < n; i++)
            {
                data[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                data[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                data[i].unit = Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                data[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                data[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                if (priceIsZero.Checked)
                    data[i].price = 0;
                else
                    data[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                data[i].expirecode = int.Parse(Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value.ToString());
                if (data[i].expirecode > 0)
                    data[i].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                data[i].stock = Bill_Items_GV.Rows[i].Cells["stock_col"].Value.ToString();
            }
            return data;
        }
        /// <summary>
        /// Moves to the next price mode enabled in Sale_Stock, wrapping after 6 back to 0. A
        /// disabled mode calls Changeprice again to skip it. Partial has no such test, so the
        /// recursion stops at mode 0 at the latest. For example, from partial with only Total_Price
        /// enabled, 1 is skipped and 2 is kept.
        /// </summary>
        private void Changeprice()
        {
            if (Sale_Stock.Multi_Price)
            {
                Price_Mode++;
                if (!(Price_Mode < 7))
                    Price_Mode = 0;
                if (Price_Mode == (int)prices.halftotal && !Sale_Stock.Half_total_Price)
                {
                    Changeprice();
                }
                else if (Price_Mode == (int)prices.total && !Sale_Stock.Total_Price)
                {
                    Changeprice();
                }
                else if (Price_Mode == (int)prices.cust && !Sale_Stock.CustPrice)
                {
                    Changeprice();
                }
                else if (Price_Mode == (int)prices.partialwithcust && !Sale_Stock.CustPrice_Partial_price_Precentage)
                {
                    Changeprice();
                }
                else if (Price_Mode == (int)prices.halfwithcust && !Sale_Stock.CustPrice_Half_Total_price_Precentage)
                {
                    Changeprice();
                }
                else if (Price_Mode == (int)prices.totalwithcust && !Sale_Stock.CustPrice_Total_price_Precentage)
                {
                    Changeprice();
                }
            }
            else
                Price_Mode = (int)prices.partial;
            // The label shows the name of the resulting mode.
            price_mode_label.Text = pricemodetxt[Price_Mode];
        }
        private void print_Click(object sender, EventArgs e)
        {
            saves();
        }

        /// <summary>
        /// Centres the title, item panel and shortcut panel, aligns both filter panels to the right
        /// edge of the item panel, and places the shortcut panel 65 pixels above the bottom edge.
        /// Invalidate repaints the gradient for the new size.
        /// </summary>
        private void print_barcode_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            panel_items.Left = (this.Width - panel_items.Width) / 2;
            classing_panel.Left = ((this.Width - panel_items.Width) / 2 + panel_items.Width - classing_panel.Width);
            search_panel.Left = ((this.Width - panel_items.Width) / 2 + panel_items.Width - search_panel.Width);
            keyspanel.Left = (this.Width - keyspanel.Width) / 2;
            keyspanel.Top = this.Height - 65;
            Invalidate();
        }
        /// <summary>
        /// Accepts only digits and backspace, so label counts are typed as whole numbers.
        /// </summary>
        private void quantitytxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Fills the client area with a vertical gradient of the three configured colours, running
        /// from the bottom (position 0) to the top (position 1). yp and d are locals that start at
        /// 0, so the positions are 0, 0 and 1. Any drawing exception is swallowed.
        /// </summary>
        private void print_barcode_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float yp = 0f;
                float d = 0f;
                System.Drawing.Drawing2D.LinearGradientBrush linerBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend ColorBlending = new System.Drawing.Drawing2D.ColorBlend();
                ColorBlending.Colors = new System.Drawing.Color[] { Sale_Stock.color1_sets, Sale_Stock.color2_sets, Sale_Stock.color3_sets };
                ColorBlending.Positions = new float[] { 0, yp, 1 };
                linerBrush.InterpolationColors = ColorBlending;
                e.Graphics.FillRectangle(linerBrush, ClientRectangle);
                linerBrush.Dispose();
                yp += d;
                if (yp > 1 || yp < 0)
                    d = -d;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the index to the hidden expiry-code combo, which raises
        /// expirecodeC_SelectedIndexChanged.
        /// </summary>
        private void expiredate_SelectedIndexChanged(object sender, EventArgs e)
        {
            expirecodeC.SelectedIndex = expiredate.SelectedIndex;
        }

        /// <summary>
        /// Keeps the expiry code and date combos on the same index, then replaces the barcode list
        /// with the barcode of the chosen expiry code and selects it.
        /// </summary>
        private void expirecodeC_SelectedIndexChanged(object sender, EventArgs e)
        {
            expiredate.SelectedIndex = expirecodeC.SelectedIndex;
            if (expirecodeC.SelectedIndex != -1)
            {
                barcode_txt.Items.Clear();
                items a = new items();
                barcode_txt.Items.Add(a.GetExpirebarcode(int.Parse(expirecodeC.Text.ToString())));
                if (barcode_txt.Items.Count > 0)
                    barcode_txt.SelectedIndex = 0;
            }
            
            
        }
        /// <summary>
        /// Prints the label-printer layouts, one page per Print call. Size 0 is the 5 x 2.5 label,
        /// 1 the 4 x 2 label, 2 the two-up 3.5 x 1.1 label, and any other value the roof 5 x 2.5
        /// label. Nothing prints until a printer is chosen.
        /// </summary>
        private void print_zebra(int size)
        {
            if (printer_device.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار طابعة الباركود");
            }
            else
            {
                // The thread priority is raised for the whole print loop and restored to normal
                // after it. All four documents are pointed at the chosen printer, and the company
                // name is read for the label headers.
                System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
                print_bone5_25.PrinterSettings.PrinterName = printer_device.Text;
                barcode_bone4_2.PrinterSettings.PrinterName = printer_device.Text;
                barcode_bone5_1.PrinterSettings.PrinterName = printer_device.Text;
                roof_bone5_25.PrinterSettings.PrinterName = printer_device.Text;
                setsinfo at = new setsinfo();
                companyinfo st = at.getinfo();
                k = st.companyname;
                tel = st.tel1;
                SaleBill_Item[] xbins;
                xbins = ps();
                this.Cursor = Cursors.WaitCursor;
                // Each row prints once per label, counting i from 1 up to its quantity. zebra_bone
                // is set first because the PrintPage handlers draw from it.
                foreach (SaleBill_Item bin in xbins)
                {
                    for (int i = 1; i <= bin.quantity; i++)
                    {
                        zebra_bone = bin;
                        if (size == 0)
                            print_bone5_25.Print();
                        else if (size == 1)
                            barcode_bone4_2.Print();
                        else if (size == 2)
                        {
                            // The two-up layout uses two labels per Print: AmoreLabel asks for the
                            // second when one is still owed, and the extra i++ counts it. For
                            // quantity 3, i=1 prints two labels (i ends at 3) and i=3 prints one,
                            // giving two pages for three labels.
                            if (i < bin.quantity)
                                AmoreLabel = true;
                            else
                                AmoreLabel = false;
                            
                            barcode_bone5_1.Print();
                            i++;
                        }
                        else
                            roof_bone5_25.Print();
                    }
                }
                this.Cursor = Cursors.Default;
                System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
            }
        }
        /// <summary>
        /// Draws one 5 x 2.5 label in millimetres from top to bottom, with bb as the current y. The
        /// order is company name, item name with an optional caption, unit, barcode image, then
        /// price and code on one line. HasMorePages is false, so each Print produces exactly one
        /// page.
        /// </summary>
        private void print_bon_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int bb = 0;
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            StringFormat i = new StringFormat(StringFormatFlags.FitBlackBox, 1);
            i.Alignment = StringAlignment.Near;
            i.LineAlignment = StringAlignment.Near;
            i.SetDigitSubstitution(1, StringDigitSubstitute.National);
            i.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            StringFormat ltr = new StringFormat(0, 1);
            ltr.Alignment = StringAlignment.Near;
            ltr.LineAlignment = StringAlignment.Near;
            ltr.SetDigitSubstitution(1, StringDigitSubstitute.National);
            Font ha = new Font("Tahoma", 2, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font a = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font h = new Font("Tahoma", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font favp = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            // Each line advances bb: 5 mm after the company name, 4 after the item name, then 5
            // after a unit or 2 when the unit's class is 0, whose name is not printed.
            if (k != "")
            {
                e.Graphics.DrawString(k, a, Brushes.Black, 48, bb, i);
                bb += 5;
            }
            if (printItemName.Checked)
            {
                e.Graphics.DrawString("الصنف", h, Brushes.Black, 48, bb, i);
                e.Graphics.DrawString(":", h, Brushes.Black, 38, bb, i);
            }
            e.Graphics.DrawString(zebra_bone.item.ToString(), h, Brushes.Black, 36, bb, i);
            bb += 4;
            units u = new units();
            // With weight_print checked, units of class 2 get the class caption from
            // units.unitstypes, followed by a colon, before the unit name.
            if (weight_print.Checked)
                if (u.getunit(zebra_bone.unitid).classid == 2)
                {
                    e.Graphics.DrawString(Sales_Stocks.units.unitstypes[u.getunit(zebra_bone.unitid).classid], h, Brushes.Black, 48, bb, i);
                    e.Graphics.DrawString(":", h, Brushes.Black, 41, bb, i);
                }
            if (u.getunit(zebra_bone.unitid).classid != 0)
            {
                e.Graphics.DrawString(zebra_bone.unit.ToString(), h, Brushes.Black, 39, bb, i);
                bb += 5;
            }
            else
                bb += 2;
            // The 150 x 25 barcode image is scaled into a 45 x 6 mm box 3 mm from the left edge.
            RectangleF b = new RectangleF(3, bb, 45, 6);
            BarcodeLib.Barcode ooo;
            System.Drawing.Image img;
            ooo = new BarcodeLib.Barcode();
            ooo.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            long w = 0;
            // Codes that pass long.TryParse and have 8 or 13 characters take the EAN paths. Every
            // other code is encoded as CODE128.
            if (long.TryParse(zebra_bone.stock.ToString(), out w) && (zebra_bone.stock.ToString().Length == 8 || zebra_bone.stock.ToString().Length == 13))
            {
                if (zebra_bone.stock.ToString().Length == 8)
                    img = ooo.Encode(BarcodeLib.TYPE.EAN8, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
                else
                    img = ooo.Encode(BarcodeLib.TYPE.EAN13, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
            }
            else
                img = ooo.Encode(BarcodeLib.TYPE.CODE128, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
            e.Graphics.DrawImage(img, b);
            bb += 6;
            // unprintPrice hides the price. priceIsZero prints only the currency after blank
            // padding; otherwise the price is drawn left-to-right with the currency suffix.
            if (!unprintPrice.Checked)
            {
                if (priceIsZero.Checked)
                {
                    e.Graphics.DrawString("        "+price_cuurency, a, Brushes.Black, 48, bb, i);
                }
                else
                    e.Graphics.DrawString(zebra_bone.price.ToString() + price_cuurency, a, Brushes.Black, 33, bb, ltr);
            }
            e.Graphics.DrawString(zebra_bone.stock.ToString(), a, Brushes.Black, 25, bb, i);
            e.HasMorePages = false;
        }

        /// <summary>
        /// Empties the label list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Bill_Items_GV.Rows.Clear();
        }

        /// <summary>
        /// Opens the barcode font file for installation.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            ViewBarcodeFont();
        }

        /// <summary>
        /// Keeps the hidden column-count combo on the same index as the layout combo. Label layouts
        /// (indexes 0 to 3) show the printer choice; A4 layouts hide it and show the edge-to-edge
        /// printing notice instead.
        /// </summary>
        private void printType_SelectedIndexChanged(object sender, EventArgs e)
        {
            printTypeColumns.SelectedIndex = printType.SelectedIndex;
            if (printType.SelectedIndex < 4)
            {
                printer_device.Visible = true;
                label5.Visible = false;
            }
            else
            {
                printer_device.Visible = false;
                label5.Visible = true;
            }
        }
        /// <summary>
        /// Draws one 4 x 2 label: company name, item name with the optional caption prefixed, unit,
        /// barcode, then price on the left and code on the right. Unlike the 5 x 2.5 layout, the
        /// unit name is always printed and lines advance by 3 mm.
        /// </summary>
        private void barcode_bone4_2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font ha = new Font("Sakkal Majalla", 2, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font a = new Font("Sakkal Majalla", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font h = new Font("Sakkal Majalla", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f = new Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font favp = new Font("Sakkal Majalla", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font vfa = new Font("Sakkal Majalla", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fav = new Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font favd = new Font("Sakkal Majalla", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font favdn = new Font("Sakkal Majalla", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font favpd = new Font("Sakkal Majalla", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font favpdn = new Font("Sakkal Majalla", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font m = new Font("Free 3 of 9", 9, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font ma = new Font("Free 3 of 9", 8, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font af = new Font("Free 3 of 9", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font afd = new Font("Free 3 of 9", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            int bb = 1;
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            StringFormat i = new StringFormat(StringFormatFlags.FitBlackBox, 1);
            i.Alignment = StringAlignment.Near;
            i.LineAlignment = StringAlignment.Near;
            i.SetDigitSubstitution(1, StringDigitSubstitute.National);
            i.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            StringFormat ltr = new StringFormat(0, 1);
            ltr.Alignment = StringAlignment.Near;
            ltr.LineAlignment = StringAlignment.Near;
            ltr.SetDigitSubstitution(1, StringDigitSubstitute.National);
            if (k != "")
            {
                e.Graphics.DrawString(k, a, Brushes.Black, 38, bb, i);
                bb += 3;
            }
            string s="";
            if (printItemName.Checked)
            {
                s = "الصنف : ";
            }
            s += zebra_bone.item.ToString();
            e.Graphics.DrawString(s, h, Brushes.Black, 38, bb, i);
            bb += 3;
            #region sdfdss finr
            units u = new units();
            if (weight_print.Checked)
                if (u.getunit(zebra_bone.unitid).classid == 2)
                {
                    e.Graphics.DrawString(Sales_Stocks.units.unitstypes[u.getunit(zebra_bone.unitid).classid], a, Brushes.Black, 38, bb, i);
                    e.Graphics.DrawString(":", a, Brushes.Black, 31, bb, i);
                }
            e.Graphics.DrawString(zebra_bone.unit.ToString(), a, Brushes.Black, 29, bb, i);
            bb += 3;
            #endregion
            RectangleF b = new RectangleF(3, bb, 35, 6);
            BarcodeLib.Barcode ooo;
            System.Drawing.Image img;
            ooo = new BarcodeLib.Barcode();
            ooo.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            long w = 0;
            // EAN images are rendered 50 high, while codes that are not numeric with 8 or 13
            // characters are encoded as CODE39 at 25 high.
            if (long.TryParse(zebra_bone.stock.ToString(), out w) && (zebra_bone.stock.ToString().Length == 8 || zebra_bone.stock.ToString().Length == 13))
            {
                if (zebra_bone.stock.ToString().Length == 8)
                    img = ooo.Encode(BarcodeLib.TYPE.EAN8, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 50);
                else
                    img = ooo.Encode(BarcodeLib.TYPE.EAN13, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 50);
            }
            else
                img = ooo.Encode(BarcodeLib.TYPE.CODE39, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
            e.Graphics.DrawImage(img, b);
            bb += 6;
            if (!unprintPrice.Checked)
            {
                if (priceIsZero.Checked)
                {
                    e.Graphics.DrawString("   "+price_cuurency, a, Brushes.Black, 1, bb, ltr);
                }
                else
                    e.Graphics.DrawString(zebra_bone.price.ToString() + price_cuurency, a, Brushes.Black, 1, bb, ltr);
            }
            e.Graphics.DrawString(zebra_bone.stock.ToString(), a, Brushes.Black, 37, bb, i);
            e.HasMorePages = false;
        }

        private void printTypeColumns_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hiding the price also unchecks and disables the zero-price option, since there would be
        /// no price to zero.
        /// </summary>
        private void unprintPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (unprintPrice.Checked)
            {
                priceIsZero.Enabled = false;
                priceIsZero.Checked = false;
            }
            else
            {
                priceIsZero.Enabled = true;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Draws the two-up 3.5 x 1.1 layout: an 8 mm barcode at the top with its code centred in a
        /// white 3 mm strip below it, repeated 12 mm lower when AmoreLabel is set. No name, unit or
        /// price is printed. Inside this method, the local StringFormat k hides the company-name
        /// field k.
        /// </summary>
        private void barcode_bone5_1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int bb = 0;
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            StringFormat k = new StringFormat(StringFormatFlags.FitBlackBox, 1);
            k.Alignment = StringAlignment.Center;
            k.LineAlignment = StringAlignment.Center;
            k.SetDigitSubstitution(1, StringDigitSubstitute.National);
            k.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            Font m = new Font("Sakkal Majalla", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
            RectangleF b = new RectangleF(1f, 0, 34, 8);
            BarcodeLib.Barcode ooo;
            System.Drawing.Image img;
            ooo = new BarcodeLib.Barcode();
            ooo.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            // Numeric codes of 8 or 13 characters take the EAN paths.
            long w = 0;
            if (long.TryParse(zebra_bone.stock.ToString(), out w) && (zebra_bone.stock.ToString().Length == 8 || zebra_bone.stock.ToString().Length == 13))
            {
                if (zebra_bone.stock.ToString().Length == 8)
                    img = ooo.Encode(BarcodeLib.TYPE.EAN8, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
                else
                    img = ooo.Encode(BarcodeLib.TYPE.EAN13, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
            }
            else
                img = ooo.Encode(BarcodeLib.TYPE.CODE128, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
            e.Graphics.DrawImage(img, b);
            RectangleF r = new RectangleF(1, 8, 34, 3);
            SolidBrush brr = new SolidBrush(System.Drawing.Color.White);
            e.Graphics.FillRectangle(brr, r);
            e.Graphics.DrawString(zebra_bone.stock.ToString(), m, Brushes.Black, r, k);
            if (AmoreLabel)
            {
                RectangleF n = new RectangleF(1, 12, 34, 8);
                e.Graphics.DrawImage(img, n);
                r = new RectangleF(1, 20, 34, 3);
                e.Graphics.DrawString(zebra_bone.stock.ToString(), m, Brushes.Black, r, k);
            }
            e.HasMorePages = false;
        }

        /// <summary>
        /// Draws the roof 5 x 2.5 label: company name, centred item name, unit, barcode, then code
        /// and print date along the bottom, with a yellow price box on the right.
        /// </summary>
        private void roof_bone5_25_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int bb = 0;
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            StringFormat i = new StringFormat(StringFormatFlags.FitBlackBox, 1);
            i.Alignment = StringAlignment.Near;
            i.LineAlignment = StringAlignment.Near;
            i.SetDigitSubstitution(1, StringDigitSubstitute.National);
            i.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            StringFormat ltr = new StringFormat(0, 1);
            ltr.Alignment = StringAlignment.Near;
            ltr.LineAlignment = StringAlignment.Near;
            ltr.SetDigitSubstitution(1, StringDigitSubstitute.National);

            Font ha = new Font("Sakkal Majalla", 2, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font a = new Font("Sakkal Majalla", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font h = new Font("Sakkal Majalla", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font f = new Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font favp = new Font("Sakkal Majalla", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font vfa = new Font("Sakkal Majalla", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fav = new Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font favd = new Font("Sakkal Majalla", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font favdn = new Font("Sakkal Majalla", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font favpd = new Font("Sakkal Majalla", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font favpdn = new Font("Sakkal Majalla", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font m = new Font("Free 3 of 9", 9, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font ma = new Font("Free 3 of 9", 8, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font af = new Font("Free 3 of 9", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font afd = new Font("Free 3 of 9", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            if (k != "")
            {
                e.Graphics.DrawString(k, favp, Brushes.Black, 30, bb, i);
                bb += 5;
            }
            string s="";
            if (printItemName.Checked)
            {
                s = "الصنف : ";
            }
            s += zebra_bone.item.ToString();
            i.Alignment = StringAlignment.Center;
            // The name box height grows with text length: Length/15 is rounded, raised to at least
            // 1 and multiplied by 5, and any result above 8 becomes 9. Twenty characters give 5
            // mm; twenty-five give 2*5=10, which becomes 9. bb then advances by one less than that
            // height.
            double width=Math.Round(((double)s.Length)/15d);
            if (width < 1)
                width = 1;
            width *= 5;
            if (width > 8)
                width = 9;
            RectangleF y=new RectangleF(0,bb,30,(int)width);
            e.Graphics.DrawString(s, favp, Brushes.Black, y, i);
            bb +=(int)width-1;
            
            i.Alignment = StringAlignment.Near;
            #region sdfdss finr
            units u = new units();
            if (weight_print.Checked)
                if (u.getunit(zebra_bone.unitid).classid == 2)
                {
                    e.Graphics.DrawString(Sales_Stocks.units.unitstypes[u.getunit(zebra_bone.unitid).classid], favp, Brushes.Black, 35, bb, i);
                    e.Graphics.DrawString(":", favp, Brushes.Black, 28, bb, i);
                }
            // The unit name is printed only when the unit's class is not 0. It advances bb by 5
            // mm, otherwise by 2.
            if (u.getunit(zebra_bone.unitid).classid != 0)
            {
                e.Graphics.DrawString(zebra_bone.unit.ToString(), favp, Brushes.Black, 26, bb, i);
                bb += 5;
            }
            else
                bb += 2;
            #endregion
            ltr.Alignment = StringAlignment.Center;
            // The barcode sits at a fixed 13 mm from the top, independent of bb.
            RectangleF b = new RectangleF(3, 13, 27, 7);
            BarcodeLib.Barcode ooo;
            System.Drawing.Image img;
            ooo = new BarcodeLib.Barcode();
            ooo.Alignment = BarcodeLib.AlignmentPositions.LEFT;
            int w = 0;
            // Here int.TryParse is used instead of long, so a 13-character code takes the EAN-13
            // path only when its value fits in an int, for example with leading zeros. Other
            // 13-digit codes are encoded as CODE128.
            if (int.TryParse(zebra_bone.stock.ToString(), out w) && (zebra_bone.stock.ToString().Length == 8 || zebra_bone.stock.ToString().Length == 13))
            {
                if (zebra_bone.stock.ToString().Length == 8)
                    img = ooo.Encode(BarcodeLib.TYPE.EAN8, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
                else
                    img = ooo.Encode(BarcodeLib.TYPE.EAN13, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
            }
            else
                img = ooo.Encode(BarcodeLib.TYPE.CODE128, zebra_bone.stock.ToString().Trim(), Color.Black, Color.White, 150, 25);
            e.Graphics.DrawImage(img, b);
            
            ltr.Alignment = StringAlignment.Near;
            RectangleF x = new RectangleF(3, 20, 27, 3);
            SolidBrush brush = new SolidBrush(System.Drawing.Color.White);
            e.Graphics.FillRectangle(brush, x);
            e.Graphics.DrawString(zebra_bone.stock.ToString(), h, Brushes.Black, x, ltr);
            // The print date, in dd/MM/yy form, fills a white strip to the right of the code.
            ltr.Alignment = StringAlignment.Far;
            RectangleF xx = new RectangleF(30, 20, 19, 3);
            e.Graphics.FillRectangle(brush, xx);
            e.Graphics.DrawString((System.DateTime.Now.ToString("dd/MM/yy")), h, Brushes.Black, xx, ltr);
            
            ltr.Alignment = StringAlignment.Center;
            // A yellow 20 x 12 mm box at x 30 holds the price with two decimals (5 prints as
            // 5.00). The currency is drawn separately at (39, 13).
            RectangleF z = new RectangleF(30, 6, 20, 12);
            brush = new SolidBrush(System.Drawing.Color.Yellow);
            e.Graphics.FillRectangle(brush, z);
            if (!unprintPrice.Checked)
            {
                if (priceIsZero.Checked)
                {
                    e.Graphics.DrawString("        " + price_cuurency, favpdn, Brushes.Black, z, i);
                }
                else
                {
                    e.Graphics.DrawString(zebra_bone.price.ToString("0.00"), favpdn, Brushes.Black, z, ltr);
                    e.Graphics.DrawString(price_cuurency, fav, Brushes.Black, 39,13, ltr);
                }
            }
            brush.Dispose();
            e.HasMorePages = false;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the events. The four PrintDocuments call the
        /// PrintPage handlers used by print_zebra. printType and printTypeColumns hold parallel
        /// lists whose indexes must stay aligned, and KeyPreview routes keys to
        /// print_barcode_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.itemslist = new ComboBox();
            this.classing_panel = new Panel();
            this.label18 = new Label();
            this.sdepartid = new ComboBox();
            this.sgroupid = new ComboBox();
            this.sdepart = new ComboBox();
            this.sgroup = new ComboBox();
            this.label19 = new Label();
            this.search_panel = new Panel();
            this.label21 = new Label();
            this.barcode_label = new Label();
            this.barcode = new TextBox();
            this.searchitems = new TextBox();
            this.label12 = new Label();
            this.Bill_Items_GV = new DataGridView();
            this.itemcode_col = new DataGridViewTextBoxColumn();
            this.unitid_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.unit_col = new DataGridViewTextBoxColumn();
            this.price_col = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.expirecode_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.stock_col = new DataGridViewTextBoxColumn();
            this.edit_col = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.label10 = new Label();
            this.unit_label = new Label();
            this.unitid = new ComboBox();
            this.quantitytxt = new TextBox();
            this.unitname = new ComboBox();
            this.label2 = new Label();
            this.price = new TextBox();
            this.expirecodeC = new ComboBox();
            this.expiredate = new ComboBox();
            this.expire_label = new Label();
            this.savecompontent = new Button();
            this.items_count = new Label();
            this.label15 = new Label();
            this.title = new Label();
            this.keyspanel = new Panel();
            this.label7 = new Label();
            this.label20 = new Label();
            this.barcode2 = new Label();
            this.barcode1 = new Label();
            this.label34 = new Label();
            this.label32 = new Label();
            this.label35 = new Label();
            this.label33 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.print = new Button();
            this.price_mode_label = new Label();
            this.label1 = new Label();
            this.panel_items = new Panel();
            this.barcode_txt = new ComboBox();
            this.print_bone5_25 = new System.Drawing.Printing.PrintDocument();
            this.label3 = new Label();
            this.printer_device = new ComboBox();
            this.button1 = new Button();
            this.print_expire = new CheckBox();
            this.label4 = new Label();
            this.printType = new ComboBox();
            this.printTypeColumns = new ComboBox();
            this.label5 = new Label();
            this.priceIsZero = new CheckBox();
            this.barcode_bone4_2 = new System.Drawing.Printing.PrintDocument();
            this.unprintPrice = new CheckBox();
            this.printItemName = new CheckBox();
            this.barcode_bone5_1 = new System.Drawing.Printing.PrintDocument();
            this.roof_bone5_25 = new System.Drawing.Printing.PrintDocument();
            this.label6 = new Label();
            this.weight_print = new CheckBox();
            this.classing_panel.SuspendLayout();
            this.search_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.keyspanel.SuspendLayout();
            this.panel_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemslist
            // 
            this.itemslist.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new Point(768, 7);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = RightToLeft.Yes;
            this.itemslist.Size = new Size(194, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // classing_panel
            // 
            this.classing_panel.BackColor = Color.Transparent;
            this.classing_panel.Controls.Add(this.label18);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label19);
            this.classing_panel.Location = new Point(614, 96);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new Size(235, 52);
            this.classing_panel.TabIndex = 8;
            this.classing_panel.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = ImeMode.NoControl;
            this.label18.Location = new Point(183, 8);
            this.label18.Name = "label18";
            this.label18.Size = new Size(41, 13);
            this.label18.TabIndex = 101;
            this.label18.Text = "الـقـسـم";
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new Size(10, 21);
            this.sdepartid.TabIndex = 100;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new Size(10, 21);
            this.sgroupid.TabIndex = 97;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = RightToLeft.Yes;
            this.sdepart.Size = new Size(173, 21);
            this.sdepart.TabIndex = 1;
            this.sdepart.SelectedIndexChanged += new EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = RightToLeft.Yes;
            this.sgroup.Size = new Size(174, 21);
            this.sgroup.TabIndex = 0;
            this.sgroup.SelectedIndexChanged += new EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = ImeMode.NoControl;
            this.label19.Location = new Point(180, 33);
            this.label19.Name = "label19";
            this.label19.Size = new Size(48, 13);
            this.label19.TabIndex = 98;
            this.label19.Text = "المجموعة";
            // 
            // search_panel
            // 
            this.search_panel.BackColor = Color.Transparent;
            this.search_panel.Controls.Add(this.label21);
            this.search_panel.Controls.Add(this.barcode_label);
            this.search_panel.Controls.Add(this.barcode);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new Point(378, 96);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new Size(234, 53);
            this.search_panel.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = ImeMode.NoControl;
            this.label21.Location = new Point(194, 34);
            this.label21.Name = "label21";
            this.label21.Size = new Size(32, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "بـحـث";
            // 
            // barcode_label
            // 
            this.barcode_label.AutoSize = true;
            this.barcode_label.ImeMode = ImeMode.NoControl;
            this.barcode_label.Location = new Point(194, 9);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new Size(38, 13);
            this.barcode_label.TabIndex = 95;
            this.barcode_label.Text = "باركود";
            // 
            // barcode
            // 
            this.barcode.Location = new Point(10, 6);
            this.barcode.Name = "barcode";
            this.barcode.Size = new Size(174, 20);
            this.barcode.TabIndex = 1;
            this.barcode.TextAlign = HorizontalAlignment.Center;
            this.barcode.KeyPress += new KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // searchitems
            // 
            this.searchitems.ForeColor = Color.Gray;
            this.searchitems.Location = new Point(10, 31);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new Size(174, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.Text = "ابحث فى الاصناف من هنا";
            this.searchitems.TextAlign = HorizontalAlignment.Center;
            this.searchitems.TextChanged += new EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new EventHandler(this.searchitems_Enter);
            this.searchitems.Leave += new EventHandler(this.searchitems_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.ImeMode = ImeMode.NoControl;
            this.label12.Location = new Point(965, 10);
            this.label12.Name = "label12";
            this.label12.Size = new Size(35, 13);
            this.label12.TabIndex = 82;
            this.label12.Text = "الصنف";
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Bill_Items_GV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.unit_col,
            this.price_col,
            this.expiredate_col,
            this.expirecode_col,
            this.quantity_col,
            this.stock_col,
            this.edit_col,
            this.del});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.Bill_Items_GV.DefaultCellStyle = dataGridViewCellStyle2;
            this.Bill_Items_GV.Location = new Point(14, 192);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.Bill_Items_GV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new Size(1065, 266);
            this.Bill_Items_GV.TabIndex = 6;
            this.Bill_Items_GV.CellClick += new DataGridViewCellEventHandler(this.Bill_Items_GV_CellClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "itemcode";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // 
            // unitid_col
            // 
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 180;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "سعر ";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // 
            // expiredate_col
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // expirecode_col
            // 
            this.expirecode_col.HeaderText = "expirecode_col";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.HeaderText = "عدد الاستكيرات";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "الباركود";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.ImeMode = ImeMode.NoControl;
            this.label10.Location = new Point(123, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(76, 13);
            this.label10.TabIndex = 87;
            this.label10.Text = "عدد الاستكيرات";
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.BackColor = Color.Transparent;
            this.unit_label.ImeMode = ImeMode.NoControl;
            this.unit_label.Location = new Point(732, 9);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new Size(37, 13);
            this.unit_label.TabIndex = 88;
            this.unit_label.Text = "الوحدة";
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new Point(719, 7);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = RightToLeft.Yes;
            this.unitid.Size = new Size(10, 21);
            this.unitid.TabIndex = 1;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new Point(49, 5);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new Size(73, 20);
            this.quantitytxt.TabIndex = 5;
            this.quantitytxt.TextAlign = HorizontalAlignment.Center;
            this.quantitytxt.KeyPress += new KeyPressEventHandler(this.quantitytxt_KeyPress);
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new Point(636, 6);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = RightToLeft.Yes;
            this.unitname.Size = new Size(94, 21);
            this.unitname.TabIndex = 1;
            this.unitname.SelectedIndexChanged += new EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(606, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(27, 13);
            this.label2.TabIndex = 90;
            this.label2.Text = "سعر";
            // 
            // price
            // 
            this.price.Location = new Point(541, 6);
            this.price.Name = "price";
            this.price.Size = new Size(63, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = HorizontalAlignment.Center;
            this.price.KeyPress += new KeyPressEventHandler(this.price_KeyPress);
            // 
            // expirecodeC
            // 
            this.expirecodeC.FormattingEnabled = true;
            this.expirecodeC.Location = new Point(454, 5);
            this.expirecodeC.Name = "expirecodeC";
            this.expirecodeC.Size = new Size(10, 21);
            this.expirecodeC.TabIndex = 108;
            this.expirecodeC.Visible = false;
            this.expirecodeC.SelectedIndexChanged += new EventHandler(this.expirecodeC_SelectedIndexChanged);
            // 
            // expiredate
            // 
            this.expiredate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.expiredate.FormattingEnabled = true;
            this.expiredate.Location = new Point(378, 5);
            this.expiredate.Name = "expiredate";
            this.expiredate.RightToLeft = RightToLeft.Yes;
            this.expiredate.Size = new Size(100, 21);
            this.expiredate.TabIndex = 3;
            this.expiredate.SelectedIndexChanged += new EventHandler(this.expiredate_SelectedIndexChanged);
            // 
            // expire_label
            // 
            this.expire_label.AutoSize = true;
            this.expire_label.BackColor = Color.Transparent;
            this.expire_label.ImeMode = ImeMode.NoControl;
            this.expire_label.Location = new Point(480, 8);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new Size(68, 13);
            this.expire_label.TabIndex = 106;
            this.expire_label.Text = "تاريخ الانتهاء";
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.savecompontent.ImeMode = ImeMode.NoControl;
            this.savecompontent.Location = new Point(2, 3);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new Size(45, 25);
            this.savecompontent.TabIndex = 6;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new EventHandler(this.savecompontent_Click);
            // 
            // items_count
            // 
            this.items_count.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.items_count.AutoSize = true;
            this.items_count.BackColor = Color.Transparent;
            this.items_count.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.items_count.ImeMode = ImeMode.NoControl;
            this.items_count.Location = new Point(972, 465);
            this.items_count.Name = "items_count";
            this.items_count.Size = new Size(14, 13);
            this.items_count.TabIndex = 111;
            this.items_count.Text = "0";
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.ImeMode = ImeMode.NoControl;
            this.label15.Location = new Point(1011, 463);
            this.label15.Name = "label15";
            this.label15.Size = new Size(62, 13);
            this.label15.TabIndex = 110;
            this.label15.Text = "عدد الاصناف";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold);
            this.title.ForeColor = Color.FromArgb(0, 0, 192);
            this.title.Location = new Point(356, 20);
            this.title.Name = "title";
            this.title.Size = new Size(406, 55);
            this.title.TabIndex = 112;
            this.title.Text = "طباعة باركود للاصناف";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // keyspanel
            // 
            this.keyspanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.keyspanel.BackColor = Color.Transparent;
            this.keyspanel.Controls.Add(this.label7);
            this.keyspanel.Controls.Add(this.label20);
            this.keyspanel.Controls.Add(this.barcode2);
            this.keyspanel.Controls.Add(this.barcode1);
            this.keyspanel.Controls.Add(this.label34);
            this.keyspanel.Controls.Add(this.label32);
            this.keyspanel.Controls.Add(this.label35);
            this.keyspanel.Controls.Add(this.label33);
            this.keyspanel.Controls.Add(this.label28);
            this.keyspanel.Controls.Add(this.label29);
            this.keyspanel.Controls.Add(this.label26);
            this.keyspanel.Controls.Add(this.label27);
            this.keyspanel.Controls.Add(this.label24);
            this.keyspanel.Controls.Add(this.label25);
            this.keyspanel.Controls.Add(this.label23);
            this.keyspanel.Controls.Add(this.label22);
            this.keyspanel.Location = new Point(168, 533);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new Size(727, 22);
            this.keyspanel.TabIndex = 118;
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(433, 2);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 13);
            this.label7.TabIndex = 126;
            this.label7.Text = "تغير السعر";
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label20.ImeMode = ImeMode.NoControl;
            this.label20.Location = new Point(415, 2);
            this.label20.Name = "label20";
            this.label20.Size = new Size(20, 13);
            this.label20.TabIndex = 125;
            this.label20.Text = "F6";
            // 
            // barcode2
            // 
            this.barcode2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.barcode2.AutoSize = true;
            this.barcode2.BackColor = Color.Transparent;
            this.barcode2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.barcode2.ImeMode = ImeMode.NoControl;
            this.barcode2.Location = new Point(374, 2);
            this.barcode2.Name = "barcode2";
            this.barcode2.Size = new Size(38, 13);
            this.barcode2.TabIndex = 122;
            this.barcode2.Text = "باركود";
            // 
            // barcode1
            // 
            this.barcode1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.barcode1.AutoSize = true;
            this.barcode1.BackColor = Color.Transparent;
            this.barcode1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.barcode1.ImeMode = ImeMode.NoControl;
            this.barcode1.Location = new Point(351, 2);
            this.barcode1.Name = "barcode1";
            this.barcode1.Size = new Size(20, 13);
            this.barcode1.TabIndex = 121;
            this.barcode1.Text = "F5";
            // 
            // label34
            // 
            this.label34.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label34.ImeMode = ImeMode.NoControl;
            this.label34.Location = new Point(516, 2);
            this.label34.Name = "label34";
            this.label34.Size = new Size(70, 13);
            this.label34.TabIndex = 119;
            this.label34.Text = "إلغاء و خروج";
            // 
            // label32
            // 
            this.label32.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label32.ImeMode = ImeMode.NoControl;
            this.label32.Location = new Point(615, 2);
            this.label32.Name = "label32";
            this.label32.Size = new Size(107, 13);
            this.label32.TabIndex = 116;
            this.label32.Text = "عرض بيانات الصنف";
            // 
            // label35
            // 
            this.label35.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label35.ImeMode = ImeMode.NoControl;
            this.label35.Location = new Point(497, 2);
            this.label35.Name = "label35";
            this.label35.Size = new Size(20, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "F8";
            // 
            // label33
            // 
            this.label33.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label33.ImeMode = ImeMode.NoControl;
            this.label33.Location = new Point(590, 2);
            this.label33.Name = "label33";
            this.label33.Size = new Size(27, 13);
            this.label33.TabIndex = 115;
            this.label33.Text = "F12";
            // 
            // label28
            // 
            this.label28.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label28.ImeMode = ImeMode.NoControl;
            this.label28.Location = new Point(281, 2);
            this.label28.Name = "label28";
            this.label28.Size = new Size(73, 13);
            this.label28.TabIndex = 112;
            this.label28.Text = "طباعة وانهاء ";
            // 
            // label29
            // 
            this.label29.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label29.ImeMode = ImeMode.NoControl;
            this.label29.Location = new Point(266, 2);
            this.label29.Name = "label29";
            this.label29.Size = new Size(20, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "F4";
            // 
            // label26
            // 
            this.label26.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label26.ImeMode = ImeMode.NoControl;
            this.label26.Location = new Point(148, 2);
            this.label26.Name = "label26";
            this.label26.Size = new Size(115, 13);
            this.label26.TabIndex = 110;
            this.label26.Text = "اضافة الصنف للقائمة";
            // 
            // label27
            // 
            this.label27.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label27.ImeMode = ImeMode.NoControl;
            this.label27.Location = new Point(127, 2);
            this.label27.Name = "label27";
            this.label27.Size = new Size(20, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "F3";
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label24.ImeMode = ImeMode.NoControl;
            this.label24.Location = new Point(76, 2);
            this.label24.Name = "label24";
            this.label24.Size = new Size(42, 13);
            this.label24.TabIndex = 108;
            this.label24.Text = "تصنيف";
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label25.ImeMode = ImeMode.NoControl;
            this.label25.Location = new Point(55, 2);
            this.label25.Name = "label25";
            this.label25.Size = new Size(20, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "F2";
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label23.ImeMode = ImeMode.NoControl;
            this.label23.Location = new Point(19, 2);
            this.label23.Name = "label23";
            this.label23.Size = new Size(30, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "بحث";
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label22.ImeMode = ImeMode.NoControl;
            this.label22.Location = new Point(2, 2);
            this.label22.Name = "label22";
            this.label22.Size = new Size(20, 13);
            this.label22.TabIndex = 105;
            this.label22.Text = "F1";
            // 
            // print
            // 
            this.print.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.print.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.print.Location = new Point(150, 495);
            this.print.Name = "print";
            this.print.Size = new Size(117, 32);
            this.print.TabIndex = 9;
            this.print.Text = "طـبـاعــة";
            this.print.UseVisualStyleBackColor = true;
            this.print.Click += new EventHandler(this.print_Click);
            // 
            // price_mode_label
            // 
            this.price_mode_label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.price_mode_label.BackColor = Color.Transparent;
            this.price_mode_label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.price_mode_label.ImeMode = ImeMode.NoControl;
            this.price_mode_label.Location = new Point(940, 492);
            this.price_mode_label.Name = "price_mode_label";
            this.price_mode_label.Size = new Size(135, 20);
            this.price_mode_label.TabIndex = 128;
            this.price_mode_label.Text = "نمط السعر";
            this.price_mode_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(345, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 130;
            this.label1.Text = "باركود";
            // 
            // panel_items
            // 
            this.panel_items.BackColor = Color.Transparent;
            this.panel_items.Controls.Add(this.barcode_txt);
            this.panel_items.Controls.Add(this.label1);
            this.panel_items.Controls.Add(this.savecompontent);
            this.panel_items.Controls.Add(this.expirecodeC);
            this.panel_items.Controls.Add(this.expire_label);
            this.panel_items.Controls.Add(this.label2);
            this.panel_items.Controls.Add(this.price);
            this.panel_items.Controls.Add(this.label10);
            this.panel_items.Controls.Add(this.unit_label);
            this.panel_items.Controls.Add(this.unitid);
            this.panel_items.Controls.Add(this.quantitytxt);
            this.panel_items.Controls.Add(this.unitname);
            this.panel_items.Controls.Add(this.itemslist);
            this.panel_items.Controls.Add(this.label12);
            this.panel_items.Controls.Add(this.expiredate);
            this.panel_items.Location = new Point(12, 154);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new Size(1003, 34);
            this.panel_items.TabIndex = 131;
            // 
            // barcode_txt
            // 
            this.barcode_txt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.barcode_txt.FormattingEnabled = true;
            this.barcode_txt.Location = new Point(206, 6);
            this.barcode_txt.Name = "barcode_txt";
            this.barcode_txt.RightToLeft = RightToLeft.Yes;
            this.barcode_txt.Size = new Size(133, 21);
            this.barcode_txt.TabIndex = 4;
            this.barcode_txt.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // print_bone5_25
            // 
            this.print_bone5_25.DocumentName = "barcode_bone5_25";
            this.print_bone5_25.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print_bon_PrintPage);
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(654, 498);
            this.label3.Name = "label3";
            this.label3.Size = new Size(64, 13);
            this.label3.TabIndex = 135;
            this.label3.Text = "جهاز الطابعة";
            // 
            // printer_device
            // 
            this.printer_device.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.printer_device.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.printer_device.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.printer_device.FormattingEnabled = true;
            this.printer_device.Location = new Point(450, 495);
            this.printer_device.Name = "printer_device";
            this.printer_device.RightToLeft = RightToLeft.Yes;
            this.printer_device.Size = new Size(196, 21);
            this.printer_device.TabIndex = 134;
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.button1.Location = new Point(14, 494);
            this.button1.Name = "button1";
            this.button1.Size = new Size(131, 32);
            this.button1.TabIndex = 136;
            this.button1.Text = "افراغ الاستكيرات";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // print_expire
            // 
            this.print_expire.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.print_expire.AutoSize = true;
            this.print_expire.BackColor = Color.Transparent;
            this.print_expire.Checked = true;
            this.print_expire.CheckState = CheckState.Checked;
            this.print_expire.Location = new Point(743, 464);
            this.print_expire.Name = "print_expire";
            this.print_expire.RightToLeft = RightToLeft.Yes;
            this.print_expire.Size = new Size(147, 17);
            this.print_expire.TabIndex = 137;
            this.print_expire.Text = "طباعة تاريخ صلاحية الصنف";
            this.print_expire.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            this.label4.ForeColor = Color.Red;
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(56, 34);
            this.label4.Name = "label4";
            this.label4.Size = new Size(215, 24);
            this.label4.TabIndex = 127;
            this.label4.Text = "اضـغـط هـنـا لتـثـبـيـت خـط البـاركـود";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.Click += new EventHandler(this.label4_Click);
            // 
            // printType
            // 
            this.printType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.printType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.printType.FormattingEnabled = true;
            this.printType.Items.AddRange(new object[] {
            "طباعة باركود ستكير 5*2.5سم",
            "طباعة باركود ستكير 4*2سم",
            "طباعة باركود 2 ستكير 3.5 *1.1سم",
            "طباعة روف ستكير 5*2.5سم",
            "144 Label 6*24 A4 بدون هوامش",
            "120 Label 5*24 A4 بهوامش",
            "102 Label 6*17 A4 بهوامش",
            "65 Lablel 5*13 A4 بهوامش",
            "72 Label 6*12 A4 بدون هوامش"});
            this.printType.Location = new Point(730, 495);
            this.printType.Name = "printType";
            this.printType.RightToLeft = RightToLeft.Yes;
            this.printType.Size = new Size(211, 21);
            this.printType.TabIndex = 138;
            this.printType.SelectedIndexChanged += new EventHandler(this.printType_SelectedIndexChanged);
            // 
            // printTypeColumns
            // 
            this.printTypeColumns.FormattingEnabled = true;
            this.printTypeColumns.Items.AddRange(new object[] {
            "0",
            "0",
            "0",
            "0",
            "6",
            "5",
            "6",
            "5",
            "6"});
            this.printTypeColumns.Location = new Point(668, 495);
            this.printTypeColumns.Name = "printTypeColumns";
            this.printTypeColumns.Size = new Size(32, 21);
            this.printTypeColumns.TabIndex = 139;
            this.printTypeColumns.Visible = false;
            this.printTypeColumns.SelectedIndexChanged += new EventHandler(this.printTypeColumns_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(408, 492);
            this.label5.Name = "label5";
            this.label5.Size = new Size(308, 32);
            this.label5.TabIndex = 140;
            this.label5.Text = "يجب ضبط اعدادت الطابعة على ان تكون الحافة على الحافة\r\nEdge on Edge Print";
            this.label5.TextAlign = ContentAlignment.TopCenter;
            // 
            // priceIsZero
            // 
            this.priceIsZero.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.priceIsZero.AutoSize = true;
            this.priceIsZero.BackColor = Color.Transparent;
            this.priceIsZero.Location = new Point(521, 462);
            this.priceIsZero.Name = "priceIsZero";
            this.priceIsZero.RightToLeft = RightToLeft.Yes;
            this.priceIsZero.Size = new Size(108, 17);
            this.priceIsZero.TabIndex = 141;
            this.priceIsZero.Text = "طباعة السعر بصفر";
            this.priceIsZero.UseVisualStyleBackColor = false;
            // 
            // barcode_bone4_2
            // 
            this.barcode_bone4_2.DocumentName = "barcode_bone4_2";
            this.barcode_bone4_2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.barcode_bone4_2_PrintPage);
            // 
            // unprintPrice
            // 
            this.unprintPrice.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.unprintPrice.AutoSize = true;
            this.unprintPrice.BackColor = Color.Transparent;
            this.unprintPrice.Location = new Point(641, 462);
            this.unprintPrice.Name = "unprintPrice";
            this.unprintPrice.RightToLeft = RightToLeft.Yes;
            this.unprintPrice.Size = new Size(102, 17);
            this.unprintPrice.TabIndex = 142;
            this.unprintPrice.Text = "عدم طباعة السعر";
            this.unprintPrice.UseVisualStyleBackColor = false;
            this.unprintPrice.CheckedChanged += new EventHandler(this.unprintPrice_CheckedChanged);
            // 
            // printItemName
            // 
            this.printItemName.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.printItemName.AutoSize = true;
            this.printItemName.BackColor = Color.Transparent;
            this.printItemName.Location = new Point(409, 461);
            this.printItemName.Name = "printItemName";
            this.printItemName.RightToLeft = RightToLeft.Yes;
            this.printItemName.Size = new Size(107, 17);
            this.printItemName.TabIndex = 143;
            this.printItemName.Text = "طباعة كلمة الصنف";
            this.printItemName.UseVisualStyleBackColor = false;
            // 
            // barcode_bone5_1
            // 
            this.barcode_bone5_1.DocumentName = "barcode_bone5_1";
            this.barcode_bone5_1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.barcode_bone5_1_PrintPage);
            // 
            // roof_bone5_25
            // 
            this.roof_bone5_25.DocumentName = "roof_bone5_25";
            this.roof_bone5_25.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.roof_bone5_25_PrintPage);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(829, 466);
            this.label6.Name = "label6";
            this.label6.Size = new Size(64, 13);
            this.label6.TabIndex = 144;
            this.label6.Text = "فى الاستيكر";
            // 
            // weight_print
            // 
            this.weight_print.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.weight_print.AutoSize = true;
            this.weight_print.BackColor = Color.Transparent;
            this.weight_print.Location = new Point(164, 461);
            this.weight_print.Name = "weight_print";
            this.weight_print.RightToLeft = RightToLeft.Yes;
            this.weight_print.Size = new Size(236, 17);
            this.weight_print.TabIndex = 145;
            this.weight_print.Text = "طباعة كلمة \"وزن\" فى اصناف ذات وحدات الوزن";
            this.weight_print.UseVisualStyleBackColor = false;
            // 
            // print_barcode
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1110, 570);
            this.Controls.Add(this.weight_print);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.printItemName);
            this.Controls.Add(this.unprintPrice);
            this.Controls.Add(this.priceIsZero);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.printTypeColumns);
            this.Controls.Add(this.printType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.print_expire);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.printer_device);
            this.Controls.Add(this.panel_items);
            this.Controls.Add(this.price_mode_label);
            this.Controls.Add(this.print);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.items_count);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.classing_panel);
            this.Controls.Add(this.search_panel);
            this.KeyPreview = true;
            this.Name = "print_barcode";
            this.Text = "طباعة باركود";
            this.Load += new EventHandler(this.print_barcode_Load);
            this.Paint += new PaintEventHandler(this.print_barcode_Paint);
            this.KeyDown += new KeyEventHandler(this.print_barcode_KeyDown);
            this.Resize += new EventHandler(this.print_barcode_Resize);
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.panel_items.ResumeLayout(false);
            this.panel_items.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
