/*
 * A Windows Forms screen that edits the list of detail rows attached to one chosen item, together
 * with a rate and a unit for that item. grid1 lists items filtered by the Rd1/Rd2 choice; clicking
 * a row stores CatId, looks up ProdId and loads that record's rate and rows into grid3 through
 * GridProd1. button1 opens editing, button8 opens the product picker, a grid2 click fills the
 * entry fields, and button3 appends them to grid3 after validation. button10 saves grid3 through
 * SaveOrderWithDetails, then returns to the locked state and reloads. Each visible name combo is
 * paired with a hidden id combo, and the two are kept on the same index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

public sealed class MainForm16 : Form
{
    private DataGridView grid1;
    /// <summary>
    /// Column indices are hard-coded throughout: 0 id, 1 unit id, 2 name, 3 quantity, 4 unit text,
    /// 5 edit button, 6 delete button, 7 product number.
    /// </summary>
    private DataGridView grid3;
    private DataGridViewTextBoxColumn colCatId;
    private DataGridViewTextBoxColumn colCatName;
    private DataGridViewTextBoxColumn colCatLevel;
    private DataGridView grid2;
    private ComboBox comboBox8;
    private ComboBox cmb_ProdUnit;
    private Label lbl_prodname;
    private TextBox txt_Qty;
    private Label lblQty;
    private Button button3;
    private Button back1;
    private Button button8;
    private Panel panel5;
    private TextBox txt_Prod;
    private Button button10;
    private Button button7;
    private Button button1;
    private Panel panel7;
    private Label lblUnit;
    private Label lblTitle;
    private Label lbl_Cat;
    private Label lblItem;
    private Label lblRateUnit;
    /// <summary>
    /// comboBox14 holds the unit ids and comboBox13 the unit names at matching indices; save reads
    /// comboBox14.Text.
    /// </summary>
    private ComboBox comboBox14;
    private ComboBox comboBox13;
    private TextBox txtRate;
    private Label lblRate;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colUnitId;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colQty;
    private DataGridViewTextBoxColumn colUnit;
    private DataGridViewButtonColumn colEdit;
    private DataGridViewButtonColumn colDelete;
    private DataGridViewTextBoxColumn colProdNo;
    private TextBox txt_ProdNo;
    private Panel panel3;
    private Label lblRateNote;
    private Label lblRateSign;
    private TextBox textBox3;
    private TextBox textBox10;
    private Panel panel1;
    private Label lblGroup;
    private ComboBox cmbSubGroupId;
    private ComboBox cmbSubGroup;
    private ComboBox cmbGroupId;
    private Label lblSubGroup;
    private ComboBox cmbGroup;
    private ComboBox cmbSearchSubGroupId;
    private Label lblSearchGroup;
    private ComboBox cmbSearchSubGroup;
    private Label lblSearchSubGroup;
    private ComboBox cmbSearchGroupId;
    private ComboBox cmbSearchGroup;
    private Panel panel2;
    private Button btnPrint;
    private CheckBox chkCurrentItem;
    private RadioButton Rd1;
    private RadioButton Rd2;
    private DataGridViewTextBoxColumn colProdId;
    private DataGridViewTextBoxColumn colProdName;
    private DataGridViewTextBoxColumn colProdCode;
    private DataGridViewTextBoxColumn colProdExtra;
    /// <summary>
    /// Zero means no item has been picked in grid1; button1 refuses to enter editing while it is
    /// zero.
    /// </summary>
    private int CatId = 0;
    /// <summary>
    /// Id of the stored record for the current item, refreshed on each grid1 selection and after a
    /// save; btnPrint treats zero as none.
    /// </summary>
    private int ProdId = 0;
    private IContainer components = null;

    public MainForm16()
    {
        InitializeComponent();
        // Trace: both flags true gives Rd1 checked, because the second branch overrides the first.
        // Both false hides both buttons and leaves Rd2 checked. Only CanSkip false hides Rd1 and
        // checks Rd2. The buttons share the form as parent, so checking one unchecks the other.
        if (!RuntimeFlags.CanRetry())
        {
            Rd2.Visible = false;
            Rd1.Checked = true;
        }
        else
            Rd2.Checked = true;
        if (!RuntimeFlags.CanSkip())
        {
            Rd1.Visible = false;
            Rd2.Checked = true;
        }
        else
            Rd1.Checked = true;
    }

    private void MainForm16_Load(object sender, EventArgs e)
    {
        // Locking first hides the edit controls and clears the unit combos before any data loads;
        // the radio state set in the constructor then drives Cat_Category.
        @lock();
        Cat_Category();
        GridProd();
        LoadGroups();
        WindowState = FormWindowState.Maximized;
    }

    private void LoadGroups()
    {
        // Each group goes into both name combos and both id combos at the same index; the
        // SelectedIndexChanged pairing depends on this.
        GroupRepository ory = new GroupRepository();
        GroupInfo[] cls = ory.GetGroups(new bool[0]);
        cmbGroup.Items.Clear();
        cmbGroupId.Items.Clear();
        cmbSearchGroup.Items.Clear();
        cmbSearchGroupId.Items.Clear();
        foreach (GroupInfo No in cls)
        {
            cmbGroup.Items.Add(No.Name);
            cmbGroupId.Items.Add(No.Id);
            cmbSearchGroup.Items.Add(No.Name);
            cmbSearchGroupId.Items.Add(No.Id);
        }
    }

    private void Cat_Category()
    {
        #region الجدول الرئيسي
        grid1.Rows.Clear();
        ItemInfo[] cls;
        PriceCalculator ory = new PriceCalculator();
        // The two radio states are passed straight through as filters, so the list follows
        // whichever button the constructor left checked.
        cls = ory.LoadFlaggedProducts(Rd1.Checked, Rd2.Checked);
        for (int i = 0; i < cls.Length; i++)
        {
            grid1.Rows.Add();
            grid1.Rows[i].Cells[0].Value = cls[i].Id;
            grid1.Rows[i].Cells[1].Value = cls[i].Name;
            grid1.Rows[i].Cells[2].Value = cls[i].Level;
        }
        #endregion
    }

    private void GridProd()
    {
        grid2.Rows.Clear();
        ItemInfo[] cls;
        PriceCalculator ory = new PriceCalculator();
        cls = ory.LoadInactiveProducts();
        for (int i = 0; i < cls.Length; i++)
        {
            grid2.Rows.Add();
            grid2.Rows[i].Cells[0].Value = cls[i].Id;
            grid2.Rows[i].Cells[1].Value = cls[i].Name;
            grid2.Rows[i].Cells[2].Value = cls[i].Level;
        }
    }

    private void GridProd1()
    {
        PriceCalculator ory = new PriceCalculator();
        comboBox13.Items.Clear();
        comboBox14.Items.Clear();
        RecordRepository dri = new RecordRepository();
        ConvertedItem[] cls;
        ConversionRate rate;
        // The unit list is fetched by the Count of the product loaded for CatId, not for ProdId.
        foreach (CurrencyRate No in dri.GetRecords(ory.LoadProduct(CatId).Count))
        {
            comboBox14.Items.Add(No.RentId);
            comboBox13.Items.Add(No.Name);
        }
        grid3.Rows.Clear();
        // rate comes back as an out value alongside the detail rows; its Rate fills the rate box
        // and its Count is written into the hidden id combo.
        cls = ory.LoadOrderDetails(ProdId, out rate);
        txtRate.Text = rate.Rate.ToString();
        // Setting Text to a value that matches an item selects it, and the comboBox14 handler then
        // moves comboBox13 to the same unit name.
        comboBox14.Text = rate.Count.ToString();
        for (int i = 0; i < cls.Length; i++)
        {
            grid3.Rows.Add();
            grid3.Rows[i].Cells[0].Value = cls[i].Id;
            grid3.Rows[i].Cells[1].Value = cls[i].Status;
            grid3.Rows[i].Cells[2].Value = cls[i].Reference;
            grid3.Rows[i].Cells[3].Value = cls[i].Amount;
            grid3.Rows[i].Cells[4].Value = cls[i].Note;
            // Cells 5 and 6 are the edit/delete button columns; they show their column text, so
            // they are skipped here.
            grid3.Rows[i].Cells[7].Value = cls[i].Number;
        }
    }

    private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // The handler is wired to CellClick, CellContentClick and CellEnter, so it can run several
        // times for one click; a header row (-1) is ignored.
        if (e.RowIndex != -1)
        {
            int x = 0;
            try
            {
                // A null id cell throws on ToString and is swallowed, and unparsable text leaves x
                // at 0; either way the row is ignored.
                int.TryParse(grid1.Rows[e.RowIndex].Cells[0].Value.ToString(), out x);
            }
            catch (Exception ex)
            {
            }
            if (x != 0)
            {
                CatId = x;
                lbl_Cat.Text = grid1.Rows[e.RowIndex].Cells[1].Value.ToString();
                PriceCalculator ori = new PriceCalculator();
                // ProdId is always re-derived from the item, so the loaded detail rows belong to
                // the clicked item.
                ProdId = ori.GetGroupId(x);
                GridProd1();
            }
        }
    }

    private void grid2_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            int x = 0;
            try
            {
                // Cells are read by column Name rather than by index so this keeps working when
                // grid2 is rebound to a DataTable through the columns' DataPropertyName.
                x = int.Parse(grid2.Rows[e.RowIndex].Cells[colProdId.Name].Value.ToString());
            }
            catch (Exception ex)
            {
            }
            if (x != 0)
            {
                lbl_prodname.Text = grid2.Rows[e.RowIndex].Cells[colProdName.Name].Value.ToString();
                txt_Prod.Text = grid2.Rows[e.RowIndex].Cells[colProdCode.Name].Value.ToString();
                txt_ProdNo.Text = x.ToString();
                PriceCalculator ori = new PriceCalculator();
                ItemInfo cls = ori.LoadProduct(x);
                cmb_ProdUnit.Items.Clear();
                comboBox8.Items.Clear();
                RecordRepository dri = new RecordRepository();
                foreach (CurrencyRate No in dri.GetRecords(cls.Count))
                {
                    cmb_ProdUnit.Items.Add(No.Name);
                    comboBox8.Items.Add(No.RentId);
                }
                // With no unit count or a single unit, the unit combo is locked. Selecting index 0
                // on the hidden id combo propagates through comboBox8_SelectedIndexChanged so both
                // show that unit.
                if (cls.Count == 0 || cmb_ProdUnit.Items.Count == 1)
                {
                    cmb_ProdUnit.Enabled = false;
                    if (comboBox8.Items.Count > 0)
                        comboBox8.SelectedIndex = 0;
                }
                else
                {
                    cmb_ProdUnit.Enabled = true;
                }
            }
        }
    }

    private void cmb_ProdUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two handlers set each other; the SelectedIndex setter raises the event only when the
        // value changes, so the pair settles after one round.
        comboBox8.SelectedIndex = cmb_ProdUnit.SelectedIndex;
    }

    private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmb_ProdUnit.SelectedIndex = comboBox8.SelectedIndex;
    }

    private void Number_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Allows digits, backspace and at most one dot. With "12." in the box, a second "." is
        // rejected, while "3" is accepted.
        if (e.KeyChar.ToString() == ".")
        {
            string str = ((TextBox)sender).Text.ToString();
            char[] CHtxt = str.ToArray();
            foreach (char ch in CHtxt)
                if (ch.ToString() == ".")
                {
                    e.Handled = true;
                    break;
                }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void prodback()
    {
        // Closes product entry: shows only button8, disables the picker and clears the entry
        // fields and unit lists.
        back1.Visible = false;
        button3.Visible = false;
        button8.Visible = true;
        panel5.Enabled = false;
        grid2.Enabled = false;
        textBox10.Enabled = false;
        cmbSearchGroup.Enabled = false;
        cmbSearchSubGroup.Enabled = false;
        lbl_prodname.ResetText();
        txt_Qty.ResetText();
        comboBox8.Items.Clear();
        cmb_ProdUnit.Items.Clear();
    }

    private void prodcontrol()
    {
        panel5.Enabled = true;
        grid2.Enabled = true;
        textBox10.Enabled = true;
        cmbSearchGroup.Enabled = true;
        cmbSearchSubGroup.Enabled = true;
        back1.Visible = true;
        button3.Visible = true;
        button8.Visible = false;
    }

    private void @lock()
    {
        button1.Visible = true;
        button7.Visible = false;
        button10.Visible = false;
        panel7.Visible = false;
        grid1.Enabled = true;
        textBox3.Enabled = true;
        cmbGroup.Enabled = true;
        cmbSubGroup.Enabled = true;
        // Hides the edit/delete button columns so grid3 rows cannot be changed while locked.
        grid3.Columns[5].Visible = false;
        grid3.Columns[6].Visible = false;
        panel3.Enabled = false;
        prodback();
    }//مغلقة

    private void moving()
    {
        // Editing state: grid1 and its filters are disabled so CatId cannot change while grid3
        // holds unsaved rows.
        button7.Visible = true;
        button10.Visible = true;
        button1.Visible = false;
        grid3.Columns[5].Visible = true;
        grid3.Columns[6].Visible = true;
        panel7.Visible = true;
        grid1.Enabled = false;
        textBox3.Enabled = false;
        cmbGroup.Enabled = false;
        cmbSubGroup.Enabled = false;
        panel3.Enabled = true;
    }//مفتوحة

    private void button8_Click(object sender, EventArgs e)
    {
        prodcontrol();
    }

    private void button3_Click(object sender, EventArgs e)
    {
        // The empty and "." checks come first because double.Parse throws on both; the ||
        // short-circuits before parsing.
        if (txt_Qty.Text == string.Empty || txt_Qty.Text == (".") || double.Parse(txt_Qty.Text.ToString()) == 0)
        {
            MessageBox.Show("عفوا" + '\n' + "تأكد من كتابة عدد المواد");

            txt_Qty.ResetText();
            txt_Qty.Focus();
        }
        else
        {
            if (cmb_ProdUnit.SelectedIndex == -1)
            {
                MessageBox.Show("لم يتم تحديد وحدة الصنف");
            }
            else
            {
                // The count is taken before adding; AllowUserToAddRows is false, so the new row
                // lands exactly at index n.
                int n = grid3.Rows.Count;
                // txt_Prod holds the product code from grid2 or from an edited row; CanUseCode
                // decides whether that code may be attached to the current item.
                int code = int.Parse(txt_Prod.Text.ToString());
                PriceCalculator ori = new PriceCalculator();
                if (ori.CanUseCode(CatId, code))
                {
                    // Param blocks a second row for the same product number (column 7).
                    if (Param())
                    {
                        grid3.Rows.Add();
                        grid3.Rows[n].Cells[0].Value = txt_Prod.Text.ToString();
                        grid3.Rows[n].Cells[1].Value = comboBox8.Text.ToString();
                        grid3.Rows[n].Cells[2].Value = lbl_prodname.Text.ToString();
                        grid3.Rows[n].Cells[3].Value = txt_Qty.Text.ToString();
                        grid3.Rows[n].Cells[4].Value = cmb_ProdUnit.Text.ToString();
                        grid3.Rows[n].Cells[7].Value = txt_ProdNo.Text.ToString();
                        prodback();
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507359861));
                    }
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507359884));
                }
            }
        }
    }

    private bool Param()
    {
        for (int i = 0; i < grid3.Rows.Count; i++)
        {
            // Comparison is by string, so "5" and "05" count as different products.
            if (txt_ProdNo.Text.ToString() == grid3.Rows[i].Cells[7].Value.ToString())
                return false;
        }
        return true;
    }

    private void back1_Click(object sender, EventArgs e)
    {
        prodback();
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // Editing needs an item chosen in grid1 first.
        if (CatId != 0)
            moving();
    }

    private void button7_Click(object sender, EventArgs e)
    {
        // Cancel: relocks and reloads from storage, which discards unsaved grid3 changes.
        @lock();
        GridProd1();
    }

    private void button10_Click(object sender, EventArgs e)
    {
        if (grid3.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507359593));
        }
        else
        {
            // Save checks run in order: at least one row, then a non-zero rate, then a chosen unit
            // name, then every row's code through Check.
            if (txtRate.Text == string.Empty || txtRate.Text == (".") || double.Parse(txtRate.Text.ToString()) == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507359700));
                txtRate.ResetText();
                txtRate.Focus();
            }
            else
            {
                if (comboBox13.SelectedIndex == -1)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507359249));
                }
                else
                {
                    PriceCalculator ori = new PriceCalculator();
                    ConversionRate cls;
                    // default(ConversionRate) zeroes every field before the three that are set;
                    // Level carries the item id.
                    cls = default(ConversionRate);
                    cls.Count = int.Parse(comboBox14.Text.ToString());
                    cls.Rate = double.Parse(txtRate.Text.ToString());
                    cls.Level = CatId;
                    if (Check())
                    {
                        // The returned id replaces ProdId so the reload after locking shows the
                        // saved record.
                        ProdId = ori.SaveOrderWithDetails(cls, ReadDetails());
                        @lock();
                        GridProd1();
                    }
                }
            }
        }
    }

    private ConvertedItem[] ReadDetails()
    {
        // RowCount matches the real rows because the new-row placeholder is disabled.
        int count = grid3.RowCount;
        ConvertedItem[] cls = new ConvertedItem[count];
        for (int i = 0; i < count; i++)
        {
            // Only columns 0, 7, 1 and 3 are sent; the name and unit text in 2 and 4 are display
            // only.
            cls[i].Id = int.Parse(grid3.Rows[i].Cells[0].Value.ToString());
            cls[i].Number = int.Parse(grid3.Rows[i].Cells[7].Value.ToString());
            cls[i].Status = int.Parse(grid3.Rows[i].Cells[1].Value.ToString());
            cls[i].Amount = double.Parse(grid3.Rows[i].Cells[3].Value.ToString());
        }
        return cls;
    }

    private bool Check()
    {
        int count = grid3.RowCount;
        for (int i = 0; i < count; i++)
        {
            // Checks every row again at save time and stops at the first code that fails, naming
            // that row in the message.
            int x = int.Parse(grid3.Rows[i].Cells[0].Value.ToString());
            PriceCalculator ori = new PriceCalculator();
            if (!ori.CanUseCode(CatId, x))
            {
                MessageBox.Show(ResourceStrings.Lookup(507359324) + grid3.Rows[i].Cells[2].Value.ToString() + ResourceStrings.Lookup(507359357));
                return false;
            }
        }
        return true;
    }

    private void MainForm16_Resize(object sender, EventArgs e)
    {
        // Keeps the title centred; e.g. width 995 and label 270 give Left 362. Invalidate repaints
        // the gradient at the new size.
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        this.Invalidate();
    }

    private void grid3_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            // Edit (column 5) moves the row back into the entry fields and removes it from grid3,
            // so the re-add through button3 passes the duplicate check.
            if (e.ColumnIndex == 5)
            {
                prodcontrol();
                int x = int.Parse(grid3.Rows[e.RowIndex].Cells[7].Value.ToString());
                PriceCalculator ori = new PriceCalculator();
                ItemInfo cls = ori.LoadProduct(x);
                cmb_ProdUnit.Items.Clear();
                comboBox8.Items.Clear();
                RecordRepository dri = new RecordRepository();
                foreach (CurrencyRate No in dri.GetRecords(cls.Count))
                {
                    cmb_ProdUnit.Items.Add(No.Name);
                    comboBox8.Items.Add(No.RentId);
                }
                // Same unit locking rule as grid2_CellClick.
                if (cls.Count == 0 || cmb_ProdUnit.Items.Count == 1)
                {
                    cmb_ProdUnit.Enabled = false;
                    if (comboBox8.Items.Count > 0)
                        comboBox8.SelectedIndex = 0;
                }
                else
                {
                    cmb_ProdUnit.Enabled = true;
                }
                txt_Prod.Text = grid3.Rows[e.RowIndex].Cells[0].Value.ToString();
                // The unit lists are filled first so these Text assignments can select the
                // matching items.
                comboBox8.Text = grid3.Rows[e.RowIndex].Cells[1].Value.ToString();
                lbl_prodname.Text = grid3.Rows[e.RowIndex].Cells[2].Value.ToString();
                txt_Qty.Text = grid3.Rows[e.RowIndex].Cells[3].Value.ToString();
                cmb_ProdUnit.Text = grid3.Rows[e.RowIndex].Cells[4].Value.ToString();
                txt_ProdNo.Text = grid3.Rows[e.RowIndex].Cells[7].Value.ToString();
                grid3.Rows.RemoveAt(e.RowIndex);
            }
            else if (e.ColumnIndex == 6)
            {
                // Delete (column 6) asks for confirmation and removes only the grid row; storage
                // changes only when the save button is used.
                DialogResult dr = MessageBox.Show("هل متأكد من حذف الصنف" + grid3.Rows[e.RowIndex].Cells[2].Value.ToString()
                    , "تـأكيـد الحذف....", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    grid3.Rows.RemoveAt(e.RowIndex);
                }
            }
        }
    }

    private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same mutual index pairing as the product unit combos.
        comboBox13.SelectedIndex = comboBox14.SelectedIndex;
    }

    private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBox14.SelectedIndex = comboBox13.SelectedIndex;
    }

    private void MainForm16_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float n = 0;
            float d = 0;
            // The gradient line runs from the bottom edge up to the top; InterpolationColors
            // replaces the red start/end colors.
            LinearGradientBrush L = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend T = new ColorBlend();
            T.Colors = new Color[3] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            T.Positions = new float[3] { 0, n, 1f };
            L.InterpolationColors = T;
            e.Graphics.FillRectangle(L, this.ClientRectangle);
            L.Dispose();

            n += d;
            // When ClientSize height is 0, the start and end points coincide and GDI+ refuses the
            // brush; the empty catch keeps painting from failing in that case.
            if (n > 1 || n < 0)
                d = -d;
        }
        catch
        {
        }
    }

    private void textBox3_TextChanged(object sender, EventArgs e)
    {
        // Only text typed while the box has focus triggers the name search; other changes are
        // ignored.
        if (!textBox3.Focused)
            return;
        grid1.Rows.Clear();
        ItemInfo[] cls;
        PriceCalculator ori = new PriceCalculator();
        cls = ori.LoadFlaggedProductsByName(Rd1.Checked, Rd2.Checked, textBox3.Text.ToString());
        for (int i = 0; i < cls.Length; i++)
        {
            grid1.Rows.Add();
            grid1.Rows[i].Cells[0].Value = cls[i].Id;
            grid1.Rows[i].Cells[1].Value = cls[i].Name;
            grid1.Rows[i].Cells[2].Value = cls[i].Level;
        }
    }

    private void textBox10_TextChanged(object sender, EventArgs e)
    {
        PriceCalculator ory = new PriceCalculator();
        // Rebinds grid2 to the first table of a name search. cmbSubGroupId's ResetText also lands
        // here, with empty text.
        grid2.DataSource = ory.LoadProductDataSetByName(textBox10.Text.ToString(), new bool[0]).Tables[0];
    }

    private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbGroupId.SelectedIndex = cmbGroup.SelectedIndex;
    }

    private void cmbGroupId_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Ignores the -1 index produced when the lists are cleared.
        if (cmbGroupId.SelectedIndex != -1)
        {
            LoadSubGroups(int.Parse(cmbGroupId.SelectedItem.ToString()));
        }
    }

    private void LoadSubGroups(int groupId)
    {
        cmbSubGroup.Items.Clear();
        cmbSubGroupId.Items.Clear();
        CategoryRepository ori = new CategoryRepository();
        CategoryRow[] cls = ori.GetFilteredPages(groupId);
        foreach (CategoryRow No in cls)
        {
            cmbSubGroup.Items.Add(No.Name);
            cmbSubGroupId.Items.Add(No.Id);
        }
        // A single subgroup is selected automatically, which cascades through the id combo into
        // the grid1 reload; otherwise the list drops open for the user.
        if (cmbSubGroup.Items.Count == 1)
        {
            cmbSubGroup.SelectedIndex = 0;
        }
        else
        {
            cmbSubGroup.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
    }

    private void cmbSubGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSubGroupId.SelectedIndex = cmbSubGroup.SelectedIndex;
    }

    private void cmbSubGroupId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbSubGroupId.SelectedIndex != -1)
        {
            // Clears the product-name filter, then reloads grid1 for the chosen subgroup id under
            // the current radio filter.
            textBox10.ResetText();
            grid1.Rows.Clear();
            ItemInfo[] cls;
            PriceCalculator ori = new PriceCalculator();
            cls = ori.LoadFlaggedProductsByKey(Rd1.Checked, Rd2.Checked, int.Parse(cmbSubGroupId.Text.ToString()));
            for (int i = 0; i < cls.Length; i++)
            {
                grid1.Rows.Add();
                grid1.Rows[i].Cells[0].Value = cls[i].Id;
                grid1.Rows[i].Cells[1].Value = cls[i].Name;
                grid1.Rows[i].Cells[2].Value = cls[i].Level;
            }
        }
    }

    private void lbl_Cat_Click(object sender, EventArgs e)
    {
    }

    private void cmbSearchGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSearchGroupId.SelectedIndex = cmbSearchGroup.SelectedIndex;
    }

    private void cmbSearchGroupId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbSearchGroupId.SelectedIndex != -1)
        {
            LoadSearchSubGroups(int.Parse(cmbSearchGroupId.Text.ToString()));
            // Pushes the index back to the name combo; it is already equal, so no further event
            // follows.
            cmbSearchGroup.SelectedIndex = cmbSearchGroupId.SelectedIndex;
        }
    }

    private void LoadSearchSubGroups(int groupId)
    {
        cmbSearchSubGroup.Items.Clear();
        cmbSearchSubGroupId.Items.Clear();
        CategoryRepository ori = new CategoryRepository();
        CategoryRow[] cls = ori.GetFilteredPages(groupId);
        foreach (CategoryRow No in cls)
        {
            cmbSearchSubGroup.Items.Add(No.Name);
            cmbSearchSubGroupId.Items.Add(No.Id);
        }
        if (cmbSearchSubGroup.Items.Count == 1)
        {
            cmbSearchSubGroup.SelectedIndex = 0;
        }
        else
        {
            // The list drops open only when enabled, since the search combos are disabled outside
            // product entry.
            if (cmbSearchSubGroup.Enabled)
                cmbSearchSubGroup.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
    }

    private void cmbSearchSubGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSearchSubGroupId.SelectedIndex = cmbSearchSubGroup.SelectedIndex;
    }

    private void cmbSearchSubGroupId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSearchSubGroup.SelectedIndex = cmbSearchSubGroupId.SelectedIndex;
        PriceCalculator ory = new PriceCalculator();
        // grid2 is rebound to the subgroup search result, which replaces any name search.
        grid2.DataSource = ory.LoadProductSearchDataSet(int.Parse(cmbSearchSubGroupId.Text), 0, new bool[] { true }).Tables[0];
    }

    private void panel7_Paint(object sender, PaintEventArgs e)
    {
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        // Printing the current item requires a loaded record. Otherwise the report gets the form
        // title and id 0.
        if (ProdId == 0 && chkCurrentItem.Checked)
        {
            MessageBox.Show(ResourceStrings.Lookup(507148869));
        }
        else
        {
            string title = string.Empty;
            int id = 0;
            if (chkCurrentItem.Checked)
            {
                title = ResourceStrings.Lookup(507363260);
                title += ResourceStrings.Lookup(507008510);
                title += lbl_Cat.Text;
                id = ProdId;
            }
            else
            {
                title = lblTitle.Text;
            }
            PriceCalculator ori = new PriceCalculator();
            // The radio states are passed along with the title and id.
            ori.ShowReport(Rd1.Checked, Rd2.Checked, title, id);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Releases designer components before the base form's own disposal.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds all controls. The column order added to each grid fixes the indices the handlers
    /// read, and grid1's three events all go to one handler.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
        this.grid1 = new DataGridView();
        this.colCatId = new DataGridViewTextBoxColumn();
        this.colCatName = new DataGridViewTextBoxColumn();
        this.colCatLevel = new DataGridViewTextBoxColumn();
        this.grid3 = new DataGridView();
        this.colId = new DataGridViewTextBoxColumn();
        this.colUnitId = new DataGridViewTextBoxColumn();
        this.colName = new DataGridViewTextBoxColumn();
        this.colQty = new DataGridViewTextBoxColumn();
        this.colUnit = new DataGridViewTextBoxColumn();
        this.colEdit = new DataGridViewButtonColumn();
        this.colDelete = new DataGridViewButtonColumn();
        this.colProdNo = new DataGridViewTextBoxColumn();
        this.grid2 = new DataGridView();
        this.colProdId = new DataGridViewTextBoxColumn();
        this.colProdName = new DataGridViewTextBoxColumn();
        this.colProdCode = new DataGridViewTextBoxColumn();
        this.colProdExtra = new DataGridViewTextBoxColumn();
        this.comboBox8 = new ComboBox();
        this.cmb_ProdUnit = new ComboBox();
        this.lbl_prodname = new Label();
        this.txt_Qty = new TextBox();
        this.lblQty = new Label();
        this.button3 = new Button();
        this.back1 = new Button();
        this.button8 = new Button();
        this.panel5 = new Panel();
        this.txt_ProdNo = new TextBox();
        this.lblUnit = new Label();
        this.txt_Prod = new TextBox();
        this.button10 = new Button();
        this.button7 = new Button();
        this.button1 = new Button();
        this.panel7 = new Panel();
        this.panel2 = new Panel();
        this.cmbSearchSubGroupId = new ComboBox();
        this.lblSearchGroup = new Label();
        this.cmbSearchSubGroup = new ComboBox();
        this.lblSearchSubGroup = new Label();
        this.cmbSearchGroupId = new ComboBox();
        this.cmbSearchGroup = new ComboBox();
        this.textBox10 = new TextBox();
        this.lblRateUnit = new Label();
        this.comboBox14 = new ComboBox();
        this.comboBox13 = new ComboBox();
        this.txtRate = new TextBox();
        this.lblRate = new Label();
        this.lblTitle = new Label();
        this.lbl_Cat = new Label();
        this.lblItem = new Label();
        this.panel3 = new Panel();
        this.lblRateNote = new Label();
        this.lblRateSign = new Label();
        this.textBox3 = new TextBox();
        this.panel1 = new Panel();
        this.lblGroup = new Label();
        this.cmbSubGroupId = new ComboBox();
        this.cmbSubGroup = new ComboBox();
        this.cmbGroupId = new ComboBox();
        this.lblSubGroup = new Label();
        this.cmbGroup = new ComboBox();
        this.btnPrint = new Button();
        this.chkCurrentItem = new CheckBox();
        this.Rd1 = new RadioButton();
        this.Rd2 = new RadioButton();
        ((ISupportInitialize)this.grid1).BeginInit();
        ((ISupportInitialize)this.grid3).BeginInit();
        ((ISupportInitialize)this.grid2).BeginInit();
        this.panel5.SuspendLayout();
        this.panel7.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel3.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid1
        // 
        this.grid1.AllowUserToAddRows = false;
        this.grid1.AllowUserToDeleteRows = false;
        this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Control;
        dataGridViewCellStyle1.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.colCatId, this.colCatName, this.colCatLevel });
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.Window;
        dataGridViewCellStyle2.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
        this.grid1.Location = new Point(703, 78);
        this.grid1.Name = ResourceStrings.Lookup(507148442);
        this.grid1.ReadOnly = true;
        this.grid1.RightToLeft = RightToLeft.Yes;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Control;
        dataGridViewCellStyle3.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.grid1.RowHeadersWidth = 5;
        this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.grid1.Size = new Size(269, 453);
        this.grid1.TabIndex = 50;
        this.grid1.CellClick += new DataGridViewCellEventHandler(this.grid1_CellClick);
        this.grid1.CellContentClick += new DataGridViewCellEventHandler(this.grid1_CellClick);
        this.grid1.CellEnter += new DataGridViewCellEventHandler(this.grid1_CellClick);
        // 
        // colCatId
        // 
        this.colCatId.HeaderText = ResourceStrings.Lookup(507002883);
        this.colCatId.MinimumWidth = 20;
        this.colCatId.Name = ResourceStrings.Lookup(506988597);
        this.colCatId.ReadOnly = true;
        this.colCatId.Resizable = DataGridViewTriState.True;
        this.colCatId.Visible = false;
        this.colCatId.Width = 55;
        // 
        // colCatName
        // 
        this.colCatName.HeaderText = ResourceStrings.Lookup(507148424);
        this.colCatName.MinimumWidth = 80;
        this.colCatName.Name = ResourceStrings.Lookup(507002917);
        this.colCatName.ReadOnly = true;
        this.colCatName.Width = 200;
        // 
        // colCatLevel
        // 
        this.colCatLevel.HeaderText = ResourceStrings.Lookup(506987535);
        this.colCatLevel.Name = ResourceStrings.Lookup(506987535);
        this.colCatLevel.ReadOnly = true;
        this.colCatLevel.Visible = false;
        // 
        // grid3
        // 
        this.grid3.AllowUserToAddRows = false;
        this.grid3.AllowUserToDeleteRows = false;
        this.grid3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = SystemColors.Control;
        dataGridViewCellStyle4.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
        this.grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
        this.grid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid3.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colUnitId, this.colName, this.colQty, this.colUnit, this.colEdit, this.colDelete, this.colProdNo });
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.BackColor = SystemColors.Window;
        dataGridViewCellStyle5.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
        this.grid3.DefaultCellStyle = dataGridViewCellStyle5;
        this.grid3.Location = new Point(12, 156);
        this.grid3.Name = ResourceStrings.Lookup(507148497);
        this.grid3.ReadOnly = true;
        this.grid3.RightToLeft = RightToLeft.Yes;
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle6.BackColor = SystemColors.Control;
        dataGridViewCellStyle6.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
        this.grid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
        this.grid3.RowHeadersWidth = 5;
        this.grid3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.grid3.Size = new Size(357, 343);
        this.grid3.TabIndex = 6;
        this.grid3.CellClick += new DataGridViewCellEventHandler(this.grid3_CellClick);
        // 
        // colId
        // 
        this.colId.HeaderText = ResourceStrings.Lookup(507044861);
        this.colId.MinimumWidth = 20;
        this.colId.Name = ResourceStrings.Lookup(507044861);
        this.colId.ReadOnly = true;
        this.colId.Resizable = DataGridViewTriState.True;
        this.colId.Visible = false;
        this.colId.Width = 55;
        // 
        // colUnitId
        // 
        this.colUnitId.HeaderText = ResourceStrings.Lookup(507148493);
        this.colUnitId.Name = ResourceStrings.Lookup(507148493);
        this.colUnitId.ReadOnly = true;
        this.colUnitId.Visible = false;
        // 
        // colName
        // 
        this.colName.HeaderText = ResourceStrings.Lookup(506987580);
        this.colName.MinimumWidth = 80;
        this.colName.Name = ResourceStrings.Lookup(506993278);
        this.colName.ReadOnly = true;
        this.colName.Width = 180;
        // 
        // colQty
        // 
        this.colQty.HeaderText = ResourceStrings.Lookup(507015015);
        this.colQty.Name = ResourceStrings.Lookup(507018604);
        this.colQty.ReadOnly = true;
        this.colQty.Width = 60;
        // 
        // colUnit
        // 
        this.colUnit.HeaderText = ResourceStrings.Lookup(507015058);
        this.colUnit.Name = ResourceStrings.Lookup(506987731);
        this.colUnit.ReadOnly = true;
        this.colUnit.Width = 60;
        // 
        // colEdit
        // 
        this.colEdit.HeaderText = string.Empty;
        this.colEdit.Name = ResourceStrings.Lookup(507363267);
        this.colEdit.ReadOnly = true;
        this.colEdit.Text = ResourceStrings.Lookup(506998220);
        this.colEdit.UseColumnTextForButtonValue = true;
        this.colEdit.Width = 65;
        // 
        // colDelete
        // 
        this.colDelete.HeaderText = string.Empty;
        this.colDelete.Name = ResourceStrings.Lookup(507363299);
        this.colDelete.ReadOnly = true;
        this.colDelete.Text = ResourceStrings.Lookup(507018981);
        this.colDelete.UseColumnTextForButtonValue = true;
        this.colDelete.Width = 65;
        // 
        // colProdNo
        // 
        this.colProdNo.HeaderText = ResourceStrings.Lookup(506992665);
        this.colProdNo.Name = ResourceStrings.Lookup(506992665);
        this.colProdNo.ReadOnly = true;
        this.colProdNo.Visible = false;
        // 
        // grid2
        // 
        this.grid2.AllowUserToAddRows = false;
        this.grid2.AllowUserToDeleteRows = false;
        this.grid2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle7.BackColor = SystemColors.Control;
        dataGridViewCellStyle7.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
        this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
        this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid2.Columns.AddRange(new DataGridViewColumn[] { this.colProdId, this.colProdName, this.colProdCode, this.colProdExtra });
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle8.BackColor = SystemColors.Window;
        dataGridViewCellStyle8.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
        this.grid2.DefaultCellStyle = dataGridViewCellStyle8;
        this.grid2.Location = new Point(11, 55);
        this.grid2.Name = ResourceStrings.Lookup(507362819);
        this.grid2.ReadOnly = true;
        this.grid2.RightToLeft = RightToLeft.Yes;
        dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle9.BackColor = SystemColors.Control;
        dataGridViewCellStyle9.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
        this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
        this.grid2.RowHeadersWidth = 5;
        this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.grid2.Size = new Size(296, 179);
        this.grid2.TabIndex = 7;
        this.grid2.CellClick += new DataGridViewCellEventHandler(this.grid2_CellClick);
        this.grid2.CellEnter += new DataGridViewCellEventHandler(this.grid2_CellClick);
        // 
        // colProdId
        // 
        this.colProdId.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.colProdId.HeaderText = ResourceStrings.Lookup(507002883);
        this.colProdId.MinimumWidth = 20;
        this.colProdId.Name = ResourceStrings.Lookup(507017098);
        this.colProdId.ReadOnly = true;
        this.colProdId.Resizable = DataGridViewTriState.True;
        this.colProdId.Visible = false;
        this.colProdId.Width = 55;
        // 
        // colProdName
        // 
        this.colProdName.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.colProdName.HeaderText = ResourceStrings.Lookup(506987500);
        this.colProdName.MinimumWidth = 80;
        this.colProdName.Name = ResourceStrings.Lookup(507359814);
        this.colProdName.ReadOnly = true;
        this.colProdName.Width = 220;
        // 
        // colProdCode
        // 
        this.colProdCode.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.colProdCode.HeaderText = ResourceStrings.Lookup(506987535);
        this.colProdCode.Name = ResourceStrings.Lookup(507048968);
        this.colProdCode.ReadOnly = true;
        this.colProdCode.Visible = false;
        // 
        // colProdExtra
        // 
        this.colProdExtra.DataPropertyName = ResourceStrings.Lookup(507002982);
        this.colProdExtra.HeaderText = ResourceStrings.Lookup(507002982);
        this.colProdExtra.Name = ResourceStrings.Lookup(507362869);
        this.colProdExtra.ReadOnly = true;
        this.colProdExtra.Visible = false;
        // 
        // comboBox8
        // 
        this.comboBox8.FormattingEnabled = true;
        this.comboBox8.Location = new Point(5, 31);
        this.comboBox8.Name = ResourceStrings.Lookup(507018587);
        this.comboBox8.RightToLeft = RightToLeft.Yes;
        this.comboBox8.Size = new Size(20, 21);
        this.comboBox8.TabIndex = 41;
        this.comboBox8.Visible = false;
        this.comboBox8.SelectedIndexChanged += new EventHandler(this.comboBox8_SelectedIndexChanged);
        // 
        // cmb_ProdUnit
        // 
        this.cmb_ProdUnit.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_ProdUnit.FormattingEnabled = true;
        this.cmb_ProdUnit.Location = new Point(16, 31);
        this.cmb_ProdUnit.Name = ResourceStrings.Lookup(507018638);
        this.cmb_ProdUnit.RightToLeft = RightToLeft.Yes;
        this.cmb_ProdUnit.Size = new Size(120, 21);
        this.cmb_ProdUnit.TabIndex = 40;
        this.cmb_ProdUnit.SelectedIndexChanged += new EventHandler(this.cmb_ProdUnit_SelectedIndexChanged);
        // 
        // lbl_prodname
        // 
        this.lbl_prodname.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lbl_prodname.Location = new Point(5, 4);
        this.lbl_prodname.Name = ResourceStrings.Lookup(507362874);
        this.lbl_prodname.Size = new Size(290, 20);
        this.lbl_prodname.TabIndex = 42;
        this.lbl_prodname.TextAlign = ContentAlignment.TopCenter;
        // 
        // txt_Qty
        // 
        this.txt_Qty.Location = new Point(184, 31);
        this.txt_Qty.Name = ResourceStrings.Lookup(506994255);
        this.txt_Qty.Size = new Size(71, 20);
        this.txt_Qty.TabIndex = 43;
        this.txt_Qty.TextAlign = HorizontalAlignment.Center;
        this.txt_Qty.KeyPress += new KeyPressEventHandler(this.Number_KeyPress);
        // 
        // lblQty
        // 
        this.lblQty.AutoSize = true;
        this.lblQty.ImeMode = ImeMode.NoControl;
        this.lblQty.Location = new Point(261, 34);
        this.lblQty.Name = ResourceStrings.Lookup(507003249);
        this.lblQty.Size = new Size(36, 13);
        this.lblQty.TabIndex = 44;
        this.lblQty.Text = ResourceStrings.Lookup(507015015);
        // 
        // button3
        // 
        this.button3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.button3.ImeMode = ImeMode.NoControl;
        this.button3.Location = new Point(166, 61);
        this.button3.Name = ResourceStrings.Lookup(506994199);
        this.button3.Size = new Size(75, 28);
        this.button3.TabIndex = 45;
        this.button3.Text = ResourceStrings.Lookup(507362849);
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Visible = false;
        this.button3.Click += new EventHandler(this.button3_Click);
        // 
        // back1
        // 
        this.back1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.back1.ImeMode = ImeMode.NoControl;
        this.back1.Location = new Point(83, 60);
        this.back1.Name = ResourceStrings.Lookup(506993448);
        this.back1.Size = new Size(75, 28);
        this.back1.TabIndex = 47;
        this.back1.Text = ResourceStrings.Lookup(506997776);
        this.back1.UseVisualStyleBackColor = true;
        this.back1.Visible = false;
        this.back1.Click += new EventHandler(this.back1_Click);
        // 
        // button8
        // 
        this.button8.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.button8.ImeMode = ImeMode.NoControl;
        this.button8.Location = new Point(2, 60);
        this.button8.Name = ResourceStrings.Lookup(507362910);
        this.button8.Size = new Size(75, 28);
        this.button8.TabIndex = 46;
        this.button8.Text = ResourceStrings.Lookup(507362890);
        this.button8.UseVisualStyleBackColor = true;
        this.button8.Click += new EventHandler(this.button8_Click);
        // 
        // panel5
        // 
        this.panel5.Controls.Add(this.txt_ProdNo);
        this.panel5.Controls.Add(this.lblUnit);
        this.panel5.Controls.Add(this.txt_Prod);
        this.panel5.Controls.Add(this.txt_Qty);
        this.panel5.Controls.Add(this.lblQty);
        this.panel5.Controls.Add(this.lbl_prodname);
        this.panel5.Controls.Add(this.cmb_ProdUnit);
        this.panel5.Controls.Add(this.comboBox8);
        this.panel5.Location = new Point(-1, 1);
        this.panel5.Name = ResourceStrings.Lookup(507362919);
        this.panel5.Size = new Size(299, 55);
        this.panel5.TabIndex = 48;
        // 
        // txt_ProdNo
        // 
        this.txt_ProdNo.Location = new Point(69, 33);
        this.txt_ProdNo.Name = ResourceStrings.Lookup(507362964);
        this.txt_ProdNo.Size = new Size(45, 20);
        this.txt_ProdNo.TabIndex = 47;
        this.txt_ProdNo.TextAlign = HorizontalAlignment.Center;
        this.txt_ProdNo.Visible = false;
        // 
        // lblUnit
        // 
        this.lblUnit.AutoSize = true;
        this.lblUnit.ImeMode = ImeMode.NoControl;
        this.lblUnit.Location = new Point(142, 34);
        this.lblUnit.Name = ResourceStrings.Lookup(507007306);
        this.lblUnit.Size = new Size(36, 13);
        this.lblUnit.TabIndex = 46;
        this.lblUnit.Text = ResourceStrings.Lookup(507015058);
        // 
        // txt_Prod
        // 
        this.txt_Prod.Location = new Point(169, 33);
        this.txt_Prod.Name = ResourceStrings.Lookup(507362947);
        this.txt_Prod.Size = new Size(21, 20);
        this.txt_Prod.TabIndex = 45;
        this.txt_Prod.TextAlign = HorizontalAlignment.Center;
        this.txt_Prod.Visible = false;
        // 
        // button10
        // 
        this.button10.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.button10.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.button10.ImeMode = ImeMode.NoControl;
        this.button10.Location = new Point(559, 536);
        this.button10.Name = ResourceStrings.Lookup(506993583);
        this.button10.Size = new Size(75, 26);
        this.button10.TabIndex = 50;
        this.button10.Text = ResourceStrings.Lookup(506998247);
        this.button10.UseVisualStyleBackColor = true;
        this.button10.Visible = false;
        this.button10.Click += new EventHandler(this.button10_Click);
        // 
        // button7
        // 
        this.button7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.button7.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.button7.ImeMode = ImeMode.NoControl;
        this.button7.Location = new Point(478, 536);
        this.button7.Name = ResourceStrings.Lookup(507363000);
        this.button7.Size = new Size(75, 26);
        this.button7.TabIndex = 51;
        this.button7.Text = ResourceStrings.Lookup(506997776);
        this.button7.UseVisualStyleBackColor = true;
        this.button7.Visible = false;
        this.button7.Click += new EventHandler(this.button7_Click);
        // 
        // button1
        // 
        this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.button1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.button1.ImeMode = ImeMode.NoControl;
        this.button1.Location = new Point(397, 536);
        this.button1.Name = ResourceStrings.Lookup(506988581);
        this.button1.Size = new Size(75, 26);
        this.button1.TabIndex = 49;
        this.button1.Text = ResourceStrings.Lookup(506998220);
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // panel7
        // 
        this.panel7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.panel7.BackColor = Color.Transparent;
        this.panel7.BorderStyle = BorderStyle.Fixed3D;
        this.panel7.Controls.Add(this.panel2);
        this.panel7.Controls.Add(this.cmbSearchSubGroupId);
        this.panel7.Controls.Add(this.lblSearchGroup);
        this.panel7.Controls.Add(this.cmbSearchSubGroup);
        this.panel7.Controls.Add(this.lblSearchSubGroup);
        this.panel7.Controls.Add(this.cmbSearchGroupId);
        this.panel7.Controls.Add(this.cmbSearchGroup);
        this.panel7.Controls.Add(this.textBox10);
        this.panel7.Controls.Add(this.grid2);
        this.panel7.Location = new Point(373, 156);
        this.panel7.Name = ResourceStrings.Lookup(507362985);
        this.panel7.Size = new Size(324, 370);
        this.panel7.TabIndex = 52;
        this.panel7.Paint += new PaintEventHandler(this.panel7_Paint);
        // 
        // panel2
        // 
        this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.panel2.BorderStyle = BorderStyle.FixedSingle;
        this.panel2.Controls.Add(this.back1);
        this.panel2.Controls.Add(this.panel5);
        this.panel2.Controls.Add(this.button8);
        this.panel2.Controls.Add(this.button3);
        this.panel2.Location = new Point(11, 266);
        this.panel2.Name = ResourceStrings.Lookup(507007390);
        this.panel2.Size = new Size(299, 93);
        this.panel2.TabIndex = 64;
        // 
        // cmbSearchSubGroupId
        // 
        this.cmbSearchSubGroupId.FormattingEnabled = true;
        this.cmbSearchSubGroupId.Location = new Point(70, 28);
        this.cmbSearchSubGroupId.Name = ResourceStrings.Lookup(507141574);
        this.cmbSearchSubGroupId.Size = new Size(10, 21);
        this.cmbSearchSubGroupId.TabIndex = 60;
        this.cmbSearchSubGroupId.Visible = false;
        this.cmbSearchSubGroupId.SelectedIndexChanged += new EventHandler(this.cmbSearchSubGroupId_SelectedIndexChanged);
        // 
        // lblSearchGroup
        // 
        this.lblSearchGroup.AutoSize = true;
        this.lblSearchGroup.ImeMode = ImeMode.NoControl;
        this.lblSearchGroup.Location = new Point(245, 5);
        this.lblSearchGroup.Name = ResourceStrings.Lookup(507003645);
        this.lblSearchGroup.Size = new Size(39, 13);
        this.lblSearchGroup.TabIndex = 63;
        this.lblSearchGroup.Text = ResourceStrings.Lookup(507144142);
        // 
        // cmbSearchSubGroup
        // 
        this.cmbSearchSubGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbSearchSubGroup.FormattingEnabled = true;
        this.cmbSearchSubGroup.Location = new Point(29, 28);
        this.cmbSearchSubGroup.Name = ResourceStrings.Lookup(507141623);
        this.cmbSearchSubGroup.RightToLeft = RightToLeft.Yes;
        this.cmbSearchSubGroup.Size = new Size(209, 21);
        this.cmbSearchSubGroup.TabIndex = 59;
        this.cmbSearchSubGroup.SelectedIndexChanged += new EventHandler(this.cmbSearchSubGroup_SelectedIndexChanged);
        // 
        // lblSearchSubGroup
        // 
        this.lblSearchSubGroup.AutoSize = true;
        this.lblSearchSubGroup.ImeMode = ImeMode.NoControl;
        this.lblSearchSubGroup.Location = new Point(238, 31);
        this.lblSearchSubGroup.Name = ResourceStrings.Lookup(507003195);
        this.lblSearchSubGroup.Size = new Size(52, 13);
        this.lblSearchSubGroup.TabIndex = 61;
        this.lblSearchSubGroup.Text = ResourceStrings.Lookup(506994487);
        // 
        // cmbSearchGroupId
        // 
        this.cmbSearchGroupId.FormattingEnabled = true;
        this.cmbSearchGroupId.Location = new Point(70, 2);
        this.cmbSearchGroupId.Name = ResourceStrings.Lookup(507073736);
        this.cmbSearchGroupId.Size = new Size(10, 21);
        this.cmbSearchGroupId.TabIndex = 62;
        this.cmbSearchGroupId.Visible = false;
        this.cmbSearchGroupId.SelectedIndexChanged += new EventHandler(this.cmbSearchGroupId_SelectedIndexChanged);
        // 
        // cmbSearchGroup
        // 
        this.cmbSearchGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbSearchGroup.FormattingEnabled = true;
        this.cmbSearchGroup.Location = new Point(31, 2);
        this.cmbSearchGroup.Name = ResourceStrings.Lookup(507073787);
        this.cmbSearchGroup.RightToLeft = RightToLeft.Yes;
        this.cmbSearchGroup.Size = new Size(207, 21);
        this.cmbSearchGroup.TabIndex = 58;
        this.cmbSearchGroup.SelectedIndexChanged += new EventHandler(this.cmbSearchGroup_SelectedIndexChanged);
        // 
        // textBox10
        // 
        this.textBox10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.textBox10.Location = new Point(14, 239);
        this.textBox10.Name = ResourceStrings.Lookup(507158531);
        this.textBox10.Size = new Size(293, 20);
        this.textBox10.TabIndex = 57;
        this.textBox10.TextAlign = HorizontalAlignment.Center;
        this.textBox10.TextChanged += new EventHandler(this.textBox10_TextChanged);
        // 
        // lblRateUnit
        // 
        this.lblRateUnit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblRateUnit.AutoSize = true;
        this.lblRateUnit.ImeMode = ImeMode.NoControl;
        this.lblRateUnit.Location = new Point(181, 28);
        this.lblRateUnit.Name = ResourceStrings.Lookup(507010761);
        this.lblRateUnit.Size = new Size(36, 13);
        this.lblRateUnit.TabIndex = 53;
        this.lblRateUnit.Text = ResourceStrings.Lookup(507015058);
        // 
        // comboBox14
        // 
        this.comboBox14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.comboBox14.FormattingEnabled = true;
        this.comboBox14.Location = new Point(84, 8);
        this.comboBox14.Name = ResourceStrings.Lookup(507148111);
        this.comboBox14.RightToLeft = RightToLeft.Yes;
        this.comboBox14.Size = new Size(20, 21);
        this.comboBox14.TabIndex = 52;
        this.comboBox14.Visible = false;
        this.comboBox14.SelectedIndexChanged += new EventHandler(this.comboBox14_SelectedIndexChanged);
        // 
        // comboBox13
        // 
        this.comboBox13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.comboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox13.FormattingEnabled = true;
        this.comboBox13.Location = new Point(55, 22);
        this.comboBox13.Name = ResourceStrings.Lookup(507143963);
        this.comboBox13.RightToLeft = RightToLeft.Yes;
        this.comboBox13.Size = new Size(123, 21);
        this.comboBox13.TabIndex = 51;
        this.comboBox13.SelectedIndexChanged += new EventHandler(this.comboBox13_SelectedIndexChanged);
        // 
        // txtRate
        // 
        this.txtRate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.txtRate.Location = new Point(223, 24);
        this.txtRate.Name = ResourceStrings.Lookup(507148102);
        this.txtRate.Size = new Size(79, 20);
        this.txtRate.TabIndex = 49;
        this.txtRate.TextAlign = HorizontalAlignment.Center;
        this.txtRate.KeyPress += new KeyPressEventHandler(this.Number_KeyPress);
        // 
        // lblRate
        // 
        this.lblRate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblRate.AutoSize = true;
        this.lblRate.ImeMode = ImeMode.NoControl;
        this.lblRate.Location = new Point(182, 4);
        this.lblRate.Name = ResourceStrings.Lookup(507010775);
        this.lblRate.Size = new Size(123, 13);
        this.lblRate.TabIndex = 50;
        this.lblRate.Text = ResourceStrings.Lookup(507363012);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = Color.Transparent;
        this.lblTitle.Font = new Font(ResourceStrings.Lookup(507008215), 24f, FontStyle.Bold);
        this.lblTitle.ForeColor = Color.Black;
        this.lblTitle.Location = new Point(321, 12);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new Size(270, 37);
        this.lblTitle.TabIndex = 53;
        this.lblTitle.Text = ResourceStrings.Lookup(507362587);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lbl_Cat
        // 
        this.lbl_Cat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lbl_Cat.BackColor = Color.Transparent;
        this.lbl_Cat.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.lbl_Cat.ImeMode = ImeMode.NoControl;
        this.lbl_Cat.Location = new Point(303, 50);
        this.lbl_Cat.Name = ResourceStrings.Lookup(507144085);
        this.lbl_Cat.Size = new Size(299, 28);
        this.lbl_Cat.TabIndex = 47;
        this.lbl_Cat.TextAlign = ContentAlignment.MiddleRight;
        this.lbl_Cat.Click += new EventHandler(this.lbl_Cat_Click);
        // 
        // lblItem
        // 
        this.lblItem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblItem.AutoSize = true;
        this.lblItem.BackColor = Color.Transparent;
        this.lblItem.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.lblItem.ImeMode = ImeMode.NoControl;
        this.lblItem.Location = new Point(605, 57);
        this.lblItem.Name = ResourceStrings.Lookup(507007096);
        this.lblItem.Size = new Size(88, 17);
        this.lblItem.TabIndex = 54;
        this.lblItem.Text = ResourceStrings.Lookup(507362646);
        this.lblItem.TextAlign = ContentAlignment.MiddleRight;
        // 
        // panel3
        // 
        this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel3.BackColor = Color.Transparent;
        this.panel3.BorderStyle = BorderStyle.FixedSingle;
        this.panel3.Controls.Add(this.lblRateNote);
        this.panel3.Controls.Add(this.lblRateSign);
        this.panel3.Controls.Add(this.lblRateUnit);
        this.panel3.Controls.Add(this.comboBox14);
        this.panel3.Controls.Add(this.comboBox13);
        this.panel3.Controls.Add(this.txtRate);
        this.panel3.Controls.Add(this.lblRate);
        this.panel3.Location = new Point(373, 81);
        this.panel3.Name = ResourceStrings.Lookup(507362637);
        this.panel3.Size = new Size(324, 69);
        this.panel3.TabIndex = 55;
        // 
        // lblRateNote
        // 
        this.lblRateNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblRateNote.AutoSize = true;
        this.lblRateNote.ImeMode = ImeMode.NoControl;
        this.lblRateNote.Location = new Point(227, 51);
        this.lblRateNote.Name = ResourceStrings.Lookup(507005180);
        this.lblRateNote.Size = new Size(69, 13);
        this.lblRateNote.TabIndex = 55;
        this.lblRateNote.Text = ResourceStrings.Lookup(507144068);
        this.lblRateNote.Visible = false;
        // 
        // lblRateSign
        // 
        this.lblRateSign.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblRateSign.AutoSize = true;
        this.lblRateSign.ImeMode = ImeMode.NoControl;
        this.lblRateSign.Location = new Point(185, 52);
        this.lblRateSign.Name = ResourceStrings.Lookup(507144099);
        this.lblRateSign.Size = new Size(13, 13);
        this.lblRateSign.TabIndex = 54;
        this.lblRateSign.Text = ResourceStrings.Lookup(507010920);
        this.lblRateSign.Visible = false;
        // 
        // textBox3
        // 
        this.textBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.textBox3.Location = new Point(706, 544);
        this.textBox3.Name = ResourceStrings.Lookup(507144151);
        this.textBox3.Size = new Size(268, 20);
        this.textBox3.TabIndex = 56;
        this.textBox3.TextAlign = HorizontalAlignment.Center;
        this.textBox3.TextChanged += new EventHandler(this.textBox3_TextChanged);
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel1.BackColor = Color.Transparent;
        this.panel1.Controls.Add(this.lblGroup);
        this.panel1.Controls.Add(this.cmbSubGroupId);
        this.panel1.Controls.Add(this.cmbSubGroup);
        this.panel1.Controls.Add(this.cmbGroupId);
        this.panel1.Controls.Add(this.lblSubGroup);
        this.panel1.Controls.Add(this.cmbGroup);
        this.panel1.Location = new Point(703, 12);
        this.panel1.Name = ResourceStrings.Lookup(507073326);
        this.panel1.Size = new Size(260, 60);
        this.panel1.TabIndex = 57;
        // 
        // lblGroup
        // 
        this.lblGroup.AutoSize = true;
        this.lblGroup.ImeMode = ImeMode.NoControl;
        this.lblGroup.Location = new Point(205, 5);
        this.lblGroup.Name = ResourceStrings.Lookup(507005021);
        this.lblGroup.Size = new Size(39, 13);
        this.lblGroup.TabIndex = 24;
        this.lblGroup.Text = ResourceStrings.Lookup(507144142);
        // 
        // cmbSubGroupId
        // 
        this.cmbSubGroupId.FormattingEnabled = true;
        this.cmbSubGroupId.Location = new Point(233, 36);
        this.cmbSubGroupId.Name = ResourceStrings.Lookup(506990817);
        this.cmbSubGroupId.Size = new Size(10, 21);
        this.cmbSubGroupId.TabIndex = 20;
        this.cmbSubGroupId.Visible = false;
        this.cmbSubGroupId.SelectedIndexChanged += new EventHandler(this.cmbSubGroupId_SelectedIndexChanged);
        // 
        // cmbSubGroup
        // 
        this.cmbSubGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbSubGroup.FormattingEnabled = true;
        this.cmbSubGroup.Location = new Point(3, 29);
        this.cmbSubGroup.Name = ResourceStrings.Lookup(506994434);
        this.cmbSubGroup.RightToLeft = RightToLeft.Yes;
        this.cmbSubGroup.Size = new Size(195, 21);
        this.cmbSubGroup.TabIndex = 1;
        this.cmbSubGroup.SelectedIndexChanged += new EventHandler(this.cmbSubGroup_SelectedIndexChanged);
        // 
        // cmbGroupId
        // 
        this.cmbGroupId.FormattingEnabled = true;
        this.cmbGroupId.Location = new Point(238, 9);
        this.cmbGroupId.Name = ResourceStrings.Lookup(506990833);
        this.cmbGroupId.Size = new Size(10, 21);
        this.cmbGroupId.TabIndex = 23;
        this.cmbGroupId.Visible = false;
        this.cmbGroupId.SelectedIndexChanged += new EventHandler(this.cmbGroupId_SelectedIndexChanged);
        // 
        // lblSubGroup
        // 
        this.lblSubGroup.AutoSize = true;
        this.lblSubGroup.ImeMode = ImeMode.NoControl;
        this.lblSubGroup.Location = new Point(204, 33);
        this.lblSubGroup.Name = ResourceStrings.Lookup(507010528);
        this.lblSubGroup.Size = new Size(52, 13);
        this.lblSubGroup.TabIndex = 21;
        this.lblSubGroup.Text = ResourceStrings.Lookup(506994487);
        // 
        // cmbGroup
        // 
        this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbGroup.FormattingEnabled = true;
        this.cmbGroup.Location = new Point(3, 2);
        this.cmbGroup.Name = ResourceStrings.Lookup(506994448);
        this.cmbGroup.RightToLeft = RightToLeft.Yes;
        this.cmbGroup.Size = new Size(196, 21);
        this.cmbGroup.TabIndex = 0;
        this.cmbGroup.SelectedIndexChanged += new EventHandler(this.cmbGroup_SelectedIndexChanged);
        // 
        // btnPrint
        // 
        this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnPrint.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.btnPrint.ImeMode = ImeMode.NoControl;
        this.btnPrint.Location = new Point(94, 536);
        this.btnPrint.Name = ResourceStrings.Lookup(507201744);
        this.btnPrint.Size = new Size(144, 26);
        this.btnPrint.TabIndex = 58;
        this.btnPrint.Text = ResourceStrings.Lookup(507362683);
        this.btnPrint.UseVisualStyleBackColor = true;
        this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
        // 
        // chkCurrentItem
        // 
        this.chkCurrentItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.chkCurrentItem.AutoSize = true;
        this.chkCurrentItem.BackColor = Color.Transparent;
        this.chkCurrentItem.Location = new Point(94, 509);
        this.chkCurrentItem.Name = ResourceStrings.Lookup(507362742);
        this.chkCurrentItem.RightToLeft = RightToLeft.Yes;
        this.chkCurrentItem.Size = new Size(144, 17);
        this.chkCurrentItem.TabIndex = 59;
        this.chkCurrentItem.Text = ResourceStrings.Lookup(507362721);
        this.chkCurrentItem.UseVisualStyleBackColor = false;
        // 
        // Rd1
        // 
        this.Rd1.AutoSize = true;
        this.Rd1.BackColor = Color.Transparent;
        this.Rd1.Checked = true;
        this.Rd1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.Rd1.Location = new Point(33, 22);
        this.Rd1.Name = ResourceStrings.Lookup(507362788);
        this.Rd1.RightToLeft = RightToLeft.Yes;
        this.Rd1.Size = new Size(107, 17);
        this.Rd1.TabIndex = 62;
        this.Rd1.TabStop = true;
        this.Rd1.Text = ResourceStrings.Lookup(507362321);
        this.Rd1.UseVisualStyleBackColor = false;
        // 
        // Rd2
        // 
        this.Rd2.AutoSize = true;
        this.Rd2.BackColor = Color.Transparent;
        this.Rd2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.Rd2.Location = new Point(33, 50);
        this.Rd2.Name = ResourceStrings.Lookup(507362362);
        this.Rd2.RightToLeft = RightToLeft.Yes;
        this.Rd2.Size = new Size(108, 17);
        this.Rd2.TabIndex = 63;
        this.Rd2.Text = ResourceStrings.Lookup(507362391);
        this.Rd2.UseVisualStyleBackColor = false;
        // 
        // MainForm16
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.CausesValidation = false;
        this.ClientSize = new Size(995, 576);
        this.Controls.Add(this.Rd2);
        this.Controls.Add(this.Rd1);
        this.Controls.Add(this.chkCurrentItem);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.textBox3);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.lblItem);
        this.Controls.Add(this.lbl_Cat);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.button10);
        this.Controls.Add(this.panel7);
        this.Controls.Add(this.button7);
        this.Controls.Add(this.grid3);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.grid1);
        this.Name = ResourceStrings.Lookup(507362430);
        this.Text = ResourceStrings.Lookup(507362411);
        this.Load += new EventHandler(this.MainForm16_Load);
        this.Paint += new PaintEventHandler(this.MainForm16_Paint);
        this.Resize += new EventHandler(this.MainForm16_Resize);
        ((ISupportInitialize)this.grid1).EndInit();
        ((ISupportInitialize)this.grid3).EndInit();
        ((ISupportInitialize)this.grid2).EndInit();
        this.panel5.ResumeLayout(false);
        this.panel5.PerformLayout();
        this.panel7.ResumeLayout(false);
        this.panel7.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
