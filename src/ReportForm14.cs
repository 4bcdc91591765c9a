/*
 * Runs a Windows Forms report screen that gathers filters and hands them to ReportQueryBuilder2,
 * which computes totals, fills the main grid or shows a report. Each visible name list is paired
 * with a hidden id list: both are filled in the same order, and mirrored SelectedIndexChanged
 * handlers keep their indices equal, so a filter's id is read from the hidden box's Text. Five
 * radio buttons pick the filter mode and set which pickers are visible. Picking a salesman or
 * contract cascades through the LoadConts overloads to refill the dependent lists. The constructor
 * adjusts columns and controls from RuntimeFlags and ConfigLoader.Options, and the Load handler
 * then fills every list and settles the initial control states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportForm14 : Form
{
    private Panel panel1;
    private CheckBox checkBox1;
    private Button button1;
    private Label label3;
    private Label label2;
    private DateTimePicker dateTimePicker2;
    private DateTimePicker dateTimePicker1;
    private DataGridView dataGridView1;
    private Label label1;
    private Label label4;
    private TextBox TB_result;
    private Panel panel4;
    private Button button3;
    private Label label5;
    private TextBox cred_txt;
    private Label label6;
    private TextBox debt_txt;
    private Label label16;
    private ComboBox CB_Branch2;
    private ComboBox CB_branch;
    private CheckBox checkBox2;
    private Button button4;
    private Label label7;
    private TextBox changebal;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private ComboBox CB_salesman;
    private ComboBox CB_salesMan2;
    private ComboBox CB_contract;
    private ComboBox CB_contract2;
    private CheckBox checkBox3;
    private DataGridView dataGridView2;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewButtonColumn deleteColumn;
    private Button button10;
    private ComboBox Cb_br2;
    private ComboBox CB_br;
    private RadioButton radioButton4;
    private DataGridViewTextBoxColumn column1;
    private DataGridViewTextBoxColumn column2;
    private DataGridViewTextBoxColumn column3;
    private DataGridViewTextBoxColumn column4;
    private DataGridViewTextBoxColumn contractnumbercolumn;
    private DataGridViewTextBoxColumn column6;
    private DataGridViewTextBoxColumn column7;
    private DataGridViewTextBoxColumn column8;
    private DataGridViewTextBoxColumn column9;
    private DataGridViewTextBoxColumn column10;
    private CheckBox ChB_Cashier;
    private ComboBox Cb_Cashier;
    private TextBox txtsearchmoon;
    private Label label8;
    private ComboBox Cb_PosSystem;
    private RadioButton radioButton5;

    /// <summary>
    /// Holds the same lookup key as txtsearchmoon's initial Text in InitializeComponent, so the
    /// Enter handlers can tell the placeholder apart from typed text.
    /// </summary>
    string defaultsearchtext = ResourceStrings.Lookup(506989654);

    private System.ComponentModel.IContainer components = null;

    public ReportForm14()
    {
        // Must run first, because the name lookups below index columns that InitializeComponent
        // creates. Indexing Columns by a name that isn't present throws.
        InitializeComponent();
        if (RuntimeFlags.IsOffline())
        {
            // Key 507016830 is the Name given to column2 in InitializeComponent, so this hides
            // column2 or, in the else branch, retitles it.
            dataGridView1.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            dataGridView1.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }

        if(ConfigLoader.Options.ShowWebsite) contractnumbercolumn.HeaderText = RuntimeFlags.ErrorText;

        if (RuntimeFlags.IsNotLocked())
        {
            // Key 507017185 is the Name of contractnumbercolumn, so this hides that column.
            dataGridView1.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }

        if (ConfigLoader.Options.ShowQrCode == false)
        {
            radioButton5.Visible = false;
        }

        // With Orientation below 2 the branch picker is hidden, and button4 then leaves the branch
        // name out of its search string.
        if (ConfigLoader.Options.Orientation < 2)
        {
            CB_branch.Visible = false;
            label16.Visible = false;
        }

        if (ConfigLoader.Options.ShowDetailsOption == false) checkBox3.Visible = false;
        
    }

    private void ReportForm14_Load(object sender, EventArgs e)
    {
        // Maximizing raises Resize, which re-centres the title and panels.
        WindowState = FormWindowState.Maximized;

        ItemRecord2[] branchs;
        ItemRepository2 tt = new ItemRepository2();
        // One extra entry goes into both branch boxes before the repository rows, so index 0 is
        // that entry in both and every later index i pairs a name with its id.
        CB_branch.Items.Add(ResourceStrings.Lookup(507010935));
        CB_Branch2.Items.Add(ResourceStrings.Lookup(507010920));
        branchs = tt.GetAllItems();
        foreach (ItemRecord2 l in branchs)
        {
            CB_branch.Items.Add(l.Name);
            CB_Branch2.Items.Add(l.Id);
        }
        // This raises CB_branch_SelectedIndexChanged, which sets CB_Branch2 to 0. That handler
        // sets CB_branch back to 0, an unchanged value, so the mirroring stops.
        CB_branch.SelectedIndex = 0;

        TotalsCalculator systems = new TotalsCalculator();
        GroupRepository salesmans = new GroupRepository();
        GroupInfo[] ss;
        ss = salesmans.GetGroups();
        // Both boxes are cleared and filled in one loop so that index i names and identifies the
        // same group.
        CB_salesman.Items.Clear();
        CB_salesMan2.Items.Clear();
        foreach (GroupInfo item in ss)
        {
            CB_salesman.Items.Add(item.Name);
            CB_salesMan2.Items.Add(item.Id);
        }

        // In ShowQrCode all contracts load up front with filter 0. Otherwise they load only
        // when a salesman is picked.
        if(ConfigLoader.Options.ShowQrCode) LoadConts(0);

        // Cb_PosSystem receives names and Cb_Cashier ids in the same order, and their handlers
        // mirror the index.
        ItemSearch users = new ItemSearch();
        foreach (AmountTotals record in users.GetActiveRecords())
        {
            Cb_PosSystem.Items.Add(record.Name);
            Cb_Cashier.Items.Add(record.Id);
        }

        // Checked starts false, so only a change raises CheckedChanged. Setting true then false
        // makes the handler's final run disable txtsearchmoon and Cb_PosSystem.
        ChB_Cashier.Checked = true;
        ChB_Cashier.Checked = false;


        // Same toggle for checkBox1, whose CheckedChanged handler ends up disabling both date
        // pickers.
        checkBox1.Checked = true;
        checkBox1.Checked = false;

        if(ConfigLoader.Options.ShowWebsite)
        {
            // ShowWebsite forces the details option on and hides it, overriding the choice made
            // in the constructor.
            checkBox3.Checked = true;
            checkBox3.Visible = false;
        }
    }

    private void Form1_Resize(object sender, EventArgs e)
    {
        // Centres horizontally. For a form 1235 wide, panel1 (1009 wide) gets Left = (1235 − 1009)
        // / 2 = 113.
        label1.Left = (this.Width - label1.Width) / 2;
        panel1.Left = (this.Width - panel1.Width) / 2;
        panel4.Left = (this.Width - panel4.Width) / 2;
        // Keeps panel4 80 pixels above the form's bottom edge whatever the height.
        panel4.Top = this.Height - 80;
        // Forces Form1_Paint to redraw the gradient at the new size.
        this.Invalidate();
    }

    private void Form1_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float part = 0.0f;
            float increment = 0.0f;
            // The brush runs from the bottom of the client area to the top, so the first blend
            // colour sits at the bottom edge and the last at the top.
            System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
            cb.Colors = new Color[] {
				RuntimeFlags.OkBackColor,
				RuntimeFlags.OkBorderColor,
				RuntimeFlags.OkForeColor
			};
            // A ColorBlend needs its first position at 0 and its last at 1. With part at 0, the
            // first two colours share position 0.
            cb.Positions = new float[] { 0.0f, part, 1.0f };

            br.InterpolationColors = cb;
            e.Graphics.FillRectangle(br, this.ClientRectangle);
            // The brush is released right after the single fill, so each paint builds a fresh one.
            br.Dispose();

            part += increment;

            if ((part > 1.0f || part < 0.0f))
                increment = -increment;
        }
        catch (Exception ex)
        {

        }
    }

    private void button2_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Wired to checkBox1 in InitializeComponent despite its name. The date pickers are enabled
    /// only while checkBox1 is checked.
    /// </summary>
    private void checkBox3_CheckedChanged_1(object sender, EventArgs e)
    {
        if (checkBox1.Checked == true)
        {
            dateTimePicker2.Enabled = true;
            dateTimePicker1.Enabled = true;
        }
        else
        {
            dateTimePicker2.Enabled = false;
            dateTimePicker1.Enabled = false;
        }
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // With the cashier filter on, a cashier must be chosen from Cb_PosSystem before anything
        // runs.
        if (ChB_Cashier.CheckState == CheckState.Checked && Cb_PosSystem.SelectedIndex == -1)
        {
            Cb_PosSystem.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507046214));
            return;
        }
        else
        {

            // Swaps reversed dates, then widens the range to whole days. A start at 14:00 on a
            // later day than an end at 09:00 becomes a start at 00:00:00 of the earlier day and an
            // end at 23:59:59 of the later day.
            if (dateTimePicker1.Value > dateTimePicker2.Value)
            {
                DateTime dt;
                dt = dateTimePicker2.Value;
                dateTimePicker2.Value = dateTimePicker1.Value;
                dateTimePicker1.Value = dt;
            }
            dateTimePicker1.Value = dateTimePicker1.Value.Date;
            dateTimePicker2.Value = dateTimePicker2.Value.Date.AddDays(1).AddSeconds(-1);

            int salesmanid = 0;
            int salesmanidt = 0;
            string branchnum = string.Empty;

            // radioButton5 needs both a salesman and a contract. The check reads the hidden id
            // box, whose index mirrors CB_salesman.
            if ((radioButton2.Checked || radioButton5.Checked) && CB_salesMan2.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989736));
                CB_salesman.Focus();
                return;
            }

            if ((radioButton3.Checked == true || radioButton5.Checked) && CB_contract2.SelectedIndex == -1)
            {

                MessageBox.Show(ResourceStrings.Lookup(506989817));
                CB_contract.Focus();
                return;
            }
            // With radioButton1 both ids stay 0 and branchnum stays empty.
            if (radioButton1.Checked)
            {
                salesmanid = 0;
                salesmanidt = 0;
            }
            else if (radioButton4.Checked)
            {
                // The list mode needs at least one row added through button10.
                if (dataGridView2.Rows.Count == 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(506989360));
                    return;
                }
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    // Joins the hidden id column. For rows 4 and 9 the loop builds 4, separator,
                    // 9, separator, and Remove then drops one character from the end.
                    branchnum = branchnum + dataGridView2.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
                }
                branchnum = branchnum.Remove(branchnum.Length - 1);
            }

            // salesmanid and salesmanidt stay 0 when the mode doesn't use them or when the hidden
            // box's text doesn't parse. salesmanidt carries the contract id.
            if (radioButton2.Checked || radioButton5.Checked)
                int.TryParse(CB_salesMan2.Text, out salesmanid);

            if (radioButton3.Checked || radioButton5.Checked)
                int.TryParse(CB_contract2.Text, out salesmanidt);

            int Cashierid = 0;

            // The cashier id is sent only while ChB_Cashier is checked. Otherwise it is 0, and the
            // checked flag is passed too.
            if (ChB_Cashier.CheckState == CheckState.Checked)
            {
                int.TryParse(Cb_Cashier.Text.ToString(), out Cashierid);
            }

            int branchid = 0;
            // If CB_Branch2's text doesn't parse as an integer, branchid stays 0.
            int.TryParse(CB_Branch2.Text.ToString(), out branchid);

            ReportQueryBuilder2 tranaction = new ReportQueryBuilder2();
            double cred;
            double debt;
            // ComputeTotals returns the total and outputs cred and debt. QueryDataSet then gets
            // the same filters plus that total and the two option boxes, and only its first table
            // is bound.
            double total = tranaction.ComputeTotals(branchid, salesmanid, salesmanidt, branchnum, dateTimePicker1.Value.Date, dateTimePicker2.Value, checkBox1.Checked, Cashierid, ChB_Cashier.Checked, out cred, out debt);
            TB_result.Text = total.ToString();
            
            dataGridView1.DataSource =tranaction.QueryDataSet(total, branchid, salesmanid, salesmanidt, branchnum, dateTimePicker1.Value.Date, dateTimePicker2.Value, checkBox1.Checked, Cashierid, ChB_Cashier.Checked, checkBox2.Checked,checkBox3.Checked).Tables[0];
            // The shown total is parsed back from TB_result, then cred is added and debt
            // subtracted, rounded to 2 places. Total 100, cred 25.5 and debt 10.25 give 115.25.
            changebal.Text = System.Math.Round( double.Parse(TB_result.Text.ToString()) + cred - debt,2).ToString();
            cred_txt.Text = System.Math.Round(cred,2).ToString();
            debt_txt.Text = System.Math.Round(debt,2).ToString();
            



        }

    }

    /// <summary>
    /// Clears the gray placeholder and switches to black text. It repeats txtsearchmoon_Enter,
    /// which is the handler InitializeComponent wires.
    /// </summary>
    private void defaultsearch_Enter(object sender, EventArgs e)
    {
        if (txtsearchmoon.Text.ToString() == defaultsearchtext)
        {
            txtsearchmoon.ForeColor = Color.Black;
            txtsearchmoon.ResetText();
        }
    }

    private void button3_Click(object sender, EventArgs e)
    {
        // Unchecking runs ChB_Cashier_CheckedChanged, which disables the cashier search.
        ChB_Cashier.CheckState = CheckState.Unchecked;
        TB_result.ResetText();
        cred_txt.ResetText();
        ReportQueryBuilder2 transaction;
        // Same whole-day normalisation as button1_Click.
        if (dateTimePicker1.Value > dateTimePicker2.Value)
        {
            DateTime dt;
            dt = dateTimePicker2.Value;
            dateTimePicker2.Value = dateTimePicker1.Value;
            dateTimePicker1.Value = dt;
        }
        dateTimePicker1.Value = dateTimePicker1.Value.Date;
        dateTimePicker2.Value = dateTimePicker2.Value.Date.AddDays(1).AddSeconds(-1);
        transaction = new ReportQueryBuilder2();
        // This query takes only the date range and checkBox1, ignoring the branch, mode and
        // cashier filters.
        dataGridView1.DataSource = transaction.QueryDateRange(dateTimePicker1.Value.Date, dateTimePicker2.Value, checkBox1.Checked).Tables[0];
        
    }

    private void groupBox7_Paint(object sender, PaintEventArgs e)
    {

    }

    private void CB_branch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two branch handlers set each other's index. Setting an index to its current value
        // raises no event, so one extra round ends the chain.
        CB_Branch2.SelectedIndex = CB_branch.SelectedIndex;
    }

    private void CB_Branch2_SelectedIndexChanged(object sender, EventArgs e)
    {
        CB_branch.SelectedIndex = CB_Branch2.SelectedIndex;
    }

    /// <summary>
    /// Validates and normalises exactly as button1_Click, but builds a readable search string
    /// alongside the ids and passes both to ShowReport.
    /// </summary>
    private void button4_Click(object sender, EventArgs e)
    {
        if (ChB_Cashier.CheckState == CheckState.Checked && Cb_PosSystem.SelectedIndex == -1)
        {
            Cb_PosSystem.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507046214));
            return;
        }
        else
        {

            if (dateTimePicker1.Value > dateTimePicker2.Value)
            {
                DateTime dt;
                dt = dateTimePicker2.Value;
                dateTimePicker2.Value = dateTimePicker1.Value;
                dateTimePicker1.Value = dt;
            }
            dateTimePicker1.Value = dateTimePicker1.Value.Date;
            dateTimePicker2.Value = dateTimePicker2.Value.Date.AddDays(1).AddSeconds(-1);

            string searchstring=string.Empty;
            // The branch name goes into the text only while CB_branch is visible, i.e. when
            // Orientation is 2 or more.
            if (CB_branch.Visible)
            {
                searchstring = searchstring + CB_branch.Text;
                searchstring = searchstring + ResourceStrings.Lookup(507008510);
            }

            int salesmanid = 0;
            int salesmanidt = 0;
            string branchnum = string.Empty;

            if ((radioButton2.Checked || radioButton5.Checked) &&CB_salesMan2.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989736));
                CB_salesman.Focus();
                return;
            }

            if ((radioButton3.Checked == true|| radioButton5.Checked) && CB_contract2.SelectedIndex == -1)
            {

                MessageBox.Show(ResourceStrings.Lookup(506989817));
                CB_contract.Focus();
                return;
            }
            if (radioButton1.Checked)
            {
                salesmanid = 0;
                salesmanidt = 0;
            }
            else if (radioButton4.Checked)
            {
                if (dataGridView2.Rows.Count == 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(506989360));
                    return;
                }
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    branchnum = branchnum + dataGridView2.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
                }
                branchnum = branchnum.Remove(branchnum.Length - 1);

                // Key 506989425 is radioButton4's own Text, so the label of the mode is appended
                // rather than the selected names.
                searchstring += ResourceStrings.Lookup(506989425);
                searchstring += ResourceStrings.Lookup(507008510);
            }

            // Each active filter adds its visible name followed by the same separator lookup used
            // for the branch.
            if (radioButton2.Checked || radioButton5.Checked)
            {
                int.TryParse(CB_salesMan2.Text, out salesmanid);
                searchstring += CB_salesman.Text;
                searchstring += ResourceStrings.Lookup(507008510);
            }

            if (radioButton3.Checked || radioButton5.Checked)
            {
                int.TryParse(CB_contract2.Text, out salesmanidt);
                searchstring += CB_contract.Text;
                searchstring += ResourceStrings.Lookup(507008510);
            }
            int Cashierid = 0;

            if (ChB_Cashier.CheckState == CheckState.Checked)
            {
                int.TryParse(Cb_Cashier.Text.ToString(), out Cashierid);
            }

            int branchid = 0;
            int.TryParse(CB_Branch2.Text.ToString(), out branchid);

            ReportQueryBuilder2 tranaction = new ReportQueryBuilder2();
            tranaction.ShowReport(searchstring,branchid, salesmanid, salesmanidt, branchnum, dateTimePicker1.Value.Date, dateTimePicker2.Value, checkBox1.Checked, Cashierid, ChB_Cashier.Checked, checkBox2.Checked, checkBox3.Checked);
        }
        
    }

    private void dataGridView1_CellContentClick(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Each radio handler acts only when its button becomes checked. The newly checked button's
    /// handler sets every picker's visibility, so nothing is needed on uncheck.
    /// </summary>
    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton1.Checked==true)
        {
            CB_salesman.Visible = false;
            CB_contract.Visible = false;
            CB_br.Visible = false;
            button10.Visible = false;
            dataGridView2.Visible = false;
        }
    }

    private void radioButton2_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton2.Checked==true)
        {
            CB_contract.Visible = false;
            CB_salesman.Visible = true;
            CB_br.Visible = false;
            button10.Visible = false;
            dataGridView2.Visible = false;
        }
    }


    private void radioButton3_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton3.Checked == true)
        {

            // In ShowQrCode the contracts are already loaded at startup, so the salesman picker is
            // hidden for the contract mode.
            if(!ConfigLoader.Options.ShowQrCode)CB_salesman.Visible = true; else   CB_salesman.Visible = false;
            
            CB_contract.Visible = true;
            CB_br.Visible = false;
            button10.Visible = false;
            dataGridView2.Visible = false;
        }

    }

    private void CB_salesman_SelectedIndexChanged(object sender, EventArgs e)
    {
        CB_salesMan2.SelectedIndex = CB_salesman.SelectedIndex;
    }

    /// <summary>
    /// Besides mirroring, a real selection reloads dependent lists. The id is read with int.Parse,
    /// unlike the TryParse calls elsewhere.
    /// </summary>
    private void CB_salesMan2_SelectedIndexChanged(object sender, EventArgs e)
    {
        CB_salesman.SelectedIndex = CB_salesMan2.SelectedIndex;
        if (CB_salesMan2.SelectedIndex != -1)
        {
            int id = int.Parse (CB_salesMan2.Text.ToString());
            // Outside ShowQrCode, the contracts follow the chosen salesman. In ShowQrCode,
            // choosing a salesman reloads the item list.
            if (!ConfigLoader.Options.ShowQrCode) LoadConts(id); else LoadConts();
        }
    }

    /// <summary>
    /// Refills the contract pair with the rows GetFilteredPages returns for id. Load passes 0 in
    /// ShowQrCode, and a salesman's id otherwise.
    /// </summary>
    private void LoadConts(int id)
    {
        // Both boxes are cleared before refilling so that their indices stay paired.
        CB_contract.Items.Clear();
        CB_contract2.Items.Clear();

        CategoryRepository contracts = new CategoryRepository();
        CategoryRow[] cc= contracts.GetFilteredPages(id);
        foreach (CategoryRow row in cc)
        {
            CB_contract.Items.Add(row.Name);
            CB_contract2.Items.Add(row.Id);
        }
    }

    private void CB_contract_SelectedIndexChanged(object sender, EventArgs e)
    {
        CB_contract2.SelectedIndex = CB_contract.SelectedIndex;
    }

    /// <summary>
    /// After mirroring, a chosen contract reloads CB_br and Cb_br2 through the parameterless
    /// LoadConts.
    /// </summary>
    private void CB_contract2_SelectedIndexChanged(object sender, EventArgs e)
    {
        CB_contract.SelectedIndex = CB_contract2.SelectedIndex;

        if (CB_contract2.SelectedIndex != -1)
        {
            LoadConts();
        }
    }

    /// <summary>
    /// The contract id is used unless the salesman option is selected. The salesman id is passed
    /// only in ShowQrCode. Either value stays 0 when not set or not parseable.
    /// </summary>
    private void LoadConts()
    {
        PriceCalculator tt = new PriceCalculator();
        int id =0;
        if (!radioButton2.Checked)
            int.TryParse(CB_contract2.Text.ToString(), out id);

        int contid =0;
        if (ConfigLoader.Options.ShowQrCode)
            int.TryParse(CB_salesMan2.Text.ToString(), out contid);

        // Ids go to Cb_br2 and names to CB_br in the same order, so index i pairs them.
        ItemInfo[] ps = tt.SearchProducts(id, contid);
        Cb_br2.Items.Clear();
        CB_br.Items.Clear();
        for (int i = 0; i < ps.Length; i++)
        {
            Cb_br2.Items.Add(ps[i].Id);
            CB_br.Items.Add(ps[i].Name);
        }
    }

    /// <summary>
    /// The list mode shows every picker plus button10 and dataGridView2 for building the list.
    /// </summary>
    private void radioButton4_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton4.Checked == true)
        {
            CB_contract.Visible = true;
            CB_salesman.Visible = true;
            CB_br.Visible = true;
            button10.Visible = true;
            dataGridView2.Visible = true;
        }
    }

    /// <summary>
    /// The mirroring is one-way: Cb_br2 has no handler wired, and button10 reads the id from its
    /// Text.
    /// </summary>
    private void CB_br_SelectedIndexChanged(object sender, EventArgs e)
    {
        Cb_br2.SelectedIndex = CB_br.SelectedIndex;
    }

    /// <summary>
    /// Adds the chosen item to dataGridView2 unless no item is picked or its id is already listed.
    /// </summary>
    private void button10_Click(object sender, EventArgs e)
    {
        if (Cb_br2.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989458));
            CB_br.Focus(); return;
        }
        else
        {
            if (checkinrows())
            {
                MessageBox.Show(ResourceStrings.Lookup(506989475)); return;
            }
            else
            {
            // Count taken before Add is the new row's index, so 2 rows mean the new row is index
            // 2. Cell 0 is the hidden idColumn and cell 1 the name.
            int rows;
            rows = dataGridView2.Rows.Count;
            dataGridView2.Rows.Add();
            dataGridView2.Rows[rows].Cells[0].Value = Cb_br2.Text;
            dataGridView2.Rows[rows].Cells[1].Value = CB_br.Text;
            }
        }
    }

    /// <summary>
    /// Returns true on the first row whose cell 0 text equals Cb_br2.Text, and false for an empty
    /// grid.
    /// </summary>
    bool checkinrows()
    {
        for (int i = 0; i < dataGridView2.Rows.Count; i++)
        {
            if (dataGridView2.Rows[i].Cells[0].Value.ToString() == Cb_br2.Text)
            {
                return true;
            }
            
        }
        return false; 
    }

    /// <summary>
    /// Wired to CellClick. Header clicks give RowIndex −1 and are ignored, and column 2 is
    /// deleteColumn, whose button removes the row after a Yes.
    /// </summary>
    private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            if (e.ColumnIndex == 2)
            {
                DialogResult res_;
                res_ = MessageBox.Show(ResourceStrings.Lookup(506989544), ResourceStrings.Lookup(506989143), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res_ == DialogResult.Yes)
                {
                    dataGridView2.Rows.RemoveAt(e.RowIndex);
                }
            }

        }
    }

    private void label1_Click(object sender, EventArgs e)
    {

    }

    private void ChB_Cashier_CheckedChanged(object sender, EventArgs e)
    {
        // Checked enables the search box and POS picker and clears the picker's text. Unchecked
        // disables both and sets the index to −1, which the mirror handler copies to Cb_Cashier.
        if (ChB_Cashier.CheckState == CheckState.Checked)
        {
            txtsearchmoon.Enabled = true;
            Cb_PosSystem.Enabled = true;
            Cb_PosSystem.ResetText();
        }
        else
        {
            txtsearchmoon.Enabled = false;
            Cb_PosSystem.Enabled = false;
            Cb_PosSystem.SelectedIndex = -1;
        }
    }

    private void txtsearchmoon_TextChanged(object sender, EventArgs e)
    {
        // Only typing counts: text set in code while the box lacks focus starts no search.
        if (txtsearchmoon.Focused)
        {
            // Both lists are cleared and refilled from SearchRecords in the same order, keeping
            // the name/id pairing. ResetText then clears the picker's shown text.
            Cb_PosSystem.Items.Clear();
            Cb_Cashier.Items.Clear();
            ItemSearch users = new ItemSearch();
            foreach (AmountTotals record in users.SearchRecords(txtsearchmoon.Text.ToString(), true))
            {
                Cb_PosSystem.Items.Add(record.Name);
                Cb_Cashier.Items.Add(record.Id);
            }
            Cb_PosSystem.ResetText();
        }
        
    }

    private void Cb_PosSystem_SelectedIndexChanged(object sender, EventArgs e)
    {
        Cb_Cashier.SelectedIndex = Cb_PosSystem.SelectedIndex;
    }

    private void Cb_Cashier_SelectedIndexChanged_1(object sender, EventArgs e)
    {
        Cb_PosSystem.SelectedIndex = Cb_Cashier.SelectedIndex;
    }

    private void txtsearchmoon_Enter(object sender, EventArgs e)
    {
        if (txtsearchmoon.Text.ToString() == defaultsearchtext)
        {
            txtsearchmoon.ForeColor = Color.Black;
            txtsearchmoon.ResetText();
        }
    }

    private void radioButton5_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton5.Checked == true)
        {

            // Mode 5 shows both the salesman and contract pickers, matching button1's need for
            // both ids.
            CB_salesman.Visible = true;

            CB_contract.Visible = true;
            CB_br.Visible = false;
            button10.Visible = false;
            dataGridView2.Visible = false;
        }

    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only when the form is being disposed explicitly and the container
        // exists.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls. Hidden id boxes are 10 wide and invisible, checkBox1 is wired to
    /// checkBox3_CheckedChanged_1, dataGridView2's CellClick goes to
    /// dataGridView2_CellContentClick, and the column Names set here are the keys the constructor
    /// looks up.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        this.panel1 = new Panel();
        this.ChB_Cashier = new CheckBox();
        this.Cb_Cashier = new ComboBox();
        this.txtsearchmoon = new TextBox();
        this.label8 = new Label();
        this.Cb_PosSystem = new ComboBox();
        this.checkBox1 = new CheckBox();
        this.button1 = new Button();
        this.label3 = new Label();
        this.label2 = new Label();
        this.dateTimePicker2 = new DateTimePicker();
        this.dateTimePicker1 = new DateTimePicker();
        this.dataGridView1 = new DataGridView();
        this.column1 = new DataGridViewTextBoxColumn();
        this.column2 = new DataGridViewTextBoxColumn();
        this.column3 = new DataGridViewTextBoxColumn();
        this.column4 = new DataGridViewTextBoxColumn();
        this.contractnumbercolumn = new DataGridViewTextBoxColumn();
        this.column6 = new DataGridViewTextBoxColumn();
        this.column7 = new DataGridViewTextBoxColumn();
        this.column8 = new DataGridViewTextBoxColumn();
        this.column9 = new DataGridViewTextBoxColumn();
        this.column10 = new DataGridViewTextBoxColumn();
        this.label1 = new Label();
        this.label4 = new Label();
        this.TB_result = new TextBox();
        this.panel4 = new Panel();
        this.label7 = new Label();
        this.changebal = new TextBox();
        this.label6 = new Label();
        this.debt_txt = new TextBox();
        this.label5 = new Label();
        this.cred_txt = new TextBox();
        this.button3 = new Button();
        this.label16 = new Label();
        this.CB_Branch2 = new ComboBox();
        this.CB_branch = new ComboBox();
        this.checkBox2 = new CheckBox();
        this.button4 = new Button();
        this.checkBox3 = new CheckBox();
        this.radioButton1 = new RadioButton();
        this.radioButton2 = new RadioButton();
        this.radioButton3 = new RadioButton();
        this.CB_salesMan2 = new ComboBox();
        this.CB_contract2 = new ComboBox();
        this.CB_salesman = new ComboBox();
        this.CB_contract = new ComboBox();
        this.dataGridView2 = new DataGridView();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.deleteColumn = new DataGridViewButtonColumn();
        this.button10 = new Button();
        this.Cb_br2 = new ComboBox();
        this.CB_br = new ComboBox();
        this.radioButton4 = new RadioButton();
        this.radioButton5 = new RadioButton();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel1.BackColor = Color.Transparent;
        this.panel1.BorderStyle = BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.ChB_Cashier);
        this.panel1.Controls.Add(this.Cb_Cashier);
        this.panel1.Controls.Add(this.txtsearchmoon);
        this.panel1.Controls.Add(this.label8);
        this.panel1.Controls.Add(this.Cb_PosSystem);
        this.panel1.Controls.Add(this.checkBox1);
        this.panel1.Controls.Add(this.button1);
        this.panel1.Controls.Add(this.label3);
        this.panel1.Controls.Add(this.label2);
        this.panel1.Controls.Add(this.dateTimePicker2);
        this.panel1.Controls.Add(this.dateTimePicker1);
        this.panel1.Location = new Point(115, 89);
        this.panel1.Name = ResourceStrings.Lookup(507010587);
        this.panel1.Size = new Size(1009, 31);
        this.panel1.TabIndex = 49;
        // 
        // ChB_Cashier
        // 
        this.ChB_Cashier.AutoSize = true;
        this.ChB_Cashier.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.ChB_Cashier.Location = new Point(941, 6);
        this.ChB_Cashier.Name = ResourceStrings.Lookup(507046295);
        this.ChB_Cashier.RightToLeft = RightToLeft.Yes;
        this.ChB_Cashier.Size = new Size(50, 17);
        this.ChB_Cashier.TabIndex = 127;
        this.ChB_Cashier.Text = ResourceStrings.Lookup(507046296);
        this.ChB_Cashier.UseVisualStyleBackColor = true;
        this.ChB_Cashier.CheckedChanged += new EventHandler(this.ChB_Cashier_CheckedChanged);
        // 
        // Cb_Cashier
        // 
        this.Cb_Cashier.FormattingEnabled = true;
        this.Cb_Cashier.Location = new Point(523, 3);
        this.Cb_Cashier.Name = ResourceStrings.Lookup(507046283);
        this.Cb_Cashier.Size = new Size(10, 21);
        this.Cb_Cashier.TabIndex = 125;
        this.Cb_Cashier.Visible = false;
        this.Cb_Cashier.SelectedIndexChanged += new EventHandler(this.Cb_Cashier_SelectedIndexChanged_1);
        // 
        // txtsearchmoon
        // 
        this.txtsearchmoon.ForeColor = Color.Gray;
        this.txtsearchmoon.Location = new Point(773, 5);
        this.txtsearchmoon.Name = ResourceStrings.Lookup(507012176);
        this.txtsearchmoon.Size = new Size(162, 20);
        this.txtsearchmoon.TabIndex = 124;
        this.txtsearchmoon.Text = ResourceStrings.Lookup(506989654);
        this.txtsearchmoon.TextAlign = HorizontalAlignment.Center;
        this.txtsearchmoon.TextChanged += new EventHandler(this.txtsearchmoon_TextChanged);
        this.txtsearchmoon.Enter += new EventHandler(this.txtsearchmoon_Enter);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.BackColor = Color.Transparent;
        this.label8.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label8.ImeMode = ImeMode.NoControl;
        this.label8.Location = new Point(722, 8);
        this.label8.Name = ResourceStrings.Lookup(507003240);
        this.label8.Size = new Size(45, 13);
        this.label8.TabIndex = 126;
        this.label8.Text = ResourceStrings.Lookup(507046333);
        // 
        // Cb_PosSystem
        // 
        this.Cb_PosSystem.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.Cb_PosSystem.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.Cb_PosSystem.FormattingEnabled = true;
        this.Cb_PosSystem.Location = new Point(523, 4);
        this.Cb_PosSystem.Name = ResourceStrings.Lookup(507046356);
        this.Cb_PosSystem.RightToLeft = RightToLeft.Yes;
        this.Cb_PosSystem.Size = new Size(196, 21);
        this.Cb_PosSystem.TabIndex = 123;
        this.Cb_PosSystem.SelectedIndexChanged += new EventHandler(this.Cb_PosSystem_SelectedIndexChanged);
        // 
        // checkBox1
        // 
        this.checkBox1.AutoSize = true;
        this.checkBox1.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.checkBox1.Location = new Point(431, 5);
        this.checkBox1.Name = ResourceStrings.Lookup(507010693);
        this.checkBox1.RightToLeft = RightToLeft.Yes;
        this.checkBox1.Size = new Size(86, 17);
        this.checkBox1.TabIndex = 120;
        this.checkBox1.Text = ResourceStrings.Lookup(507010740);
        this.checkBox1.UseVisualStyleBackColor = true;
        this.checkBox1.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged_1);
        // 
        // button1
        // 
        this.button1.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.button1.ImeMode = ImeMode.NoControl;
        this.button1.Location = new Point(3, 1);
        this.button1.Name = ResourceStrings.Lookup(507007022);
        this.button1.Size = new Size(53, 25);
        this.button1.TabIndex = 121;
        this.button1.Text = ResourceStrings.Lookup(507007057);
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = Color.Transparent;
        this.label3.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label3.ImeMode = ImeMode.NoControl;
        this.label3.Location = new Point(211, 6);
        this.label3.Name = ResourceStrings.Lookup(507010775);
        this.label3.Size = new Size(33, 13);
        this.label3.TabIndex = 108;
        this.label3.Text = ResourceStrings.Lookup(507010776);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = Color.Transparent;
        this.label2.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label2.ImeMode = ImeMode.NoControl;
        this.label2.Location = new Point(399, 6);
        this.label2.Name = ResourceStrings.Lookup(507010761);
        this.label2.Size = new Size(32, 13);
        this.label2.TabIndex = 107;
        this.label2.Text = ResourceStrings.Lookup(507010810);
        // 
        // dateTimePicker2
        // 
        this.dateTimePicker2.Location = new Point(59, 3);
        this.dateTimePicker2.Name = ResourceStrings.Lookup(507010795);
        this.dateTimePicker2.RightToLeft = RightToLeft.Yes;
        this.dateTimePicker2.RightToLeftLayout = true;
        this.dateTimePicker2.Size = new Size(150, 20);
        this.dateTimePicker2.TabIndex = 106;
        // 
        // dateTimePicker1
        // 
        this.dateTimePicker1.Location = new Point(247, 3);
        this.dateTimePicker1.Name = ResourceStrings.Lookup(507010330);
        this.dateTimePicker1.RightToLeft = RightToLeft.Yes;
        this.dateTimePicker1.RightToLeftLayout = true;
        this.dateTimePicker1.Size = new Size(150, 20);
        this.dateTimePicker1.TabIndex = 105;
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.column1,
            this.column2,
            this.column3,
            this.column4,
            this.contractnumbercolumn,
            this.column6,
            this.column7,
            this.column8,
            this.column9,
            this.column10});
        this.dataGridView1.Location = new Point(37, 126);
        this.dataGridView1.Name = ResourceStrings.Lookup(507012196);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RightToLeft = RightToLeft.Yes;
        this.dataGridView1.RowHeadersWidth = 5;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(879, 394);
        this.dataGridView1.TabIndex = 48;
        // 
        // column1
        // 
        this.column1.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.column1.HeaderText = ResourceStrings.Lookup(507018623);
        this.column1.Name = ResourceStrings.Lookup(507011883);
        this.column1.ReadOnly = true;
        this.column1.Width = 170;
        // 
        // column2
        // 
        this.column2.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.column2.HeaderText = ResourceStrings.Lookup(507015120);
        this.column2.Name = ResourceStrings.Lookup(507016830);
        this.column2.ReadOnly = true;
        // 
        // column3
        // 
        this.column3.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.column3.HeaderText = ResourceStrings.Lookup(507018354);
        this.column3.MinimumWidth = 80;
        this.column3.Name = ResourceStrings.Lookup(507016737);
        this.column3.ReadOnly = true;
        this.column3.Width = 130;
        // 
        // column4
        // 
        this.column4.DataPropertyName = ResourceStrings.Lookup(507010856);
        dataGridViewCellStyle1.NullValue = null;
        this.column4.DefaultCellStyle = dataGridViewCellStyle1;
        this.column4.HeaderText = ResourceStrings.Lookup(507015015);
        this.column4.Name = ResourceStrings.Lookup(507017170);
        this.column4.ReadOnly = true;
        this.column4.Width = 75;
        // 
        // contractnumbercolumn
        // 
        this.contractnumbercolumn.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.contractnumbercolumn.HeaderText = ResourceStrings.Lookup(507015058);
        this.contractnumbercolumn.Name = ResourceStrings.Lookup(507017185);
        this.contractnumbercolumn.ReadOnly = true;
        this.contractnumbercolumn.Width = 75;
        // 
        // column6
        // 
        this.column6.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.column6.HeaderText = ResourceStrings.Lookup(507011007);
        this.column6.Name = ResourceStrings.Lookup(507016767);
        this.column6.ReadOnly = true;
        this.column6.Width = 75;
        // 
        // column7
        // 
        this.column7.DataPropertyName = ResourceStrings.Lookup(507049547);
        this.column7.HeaderText = ResourceStrings.Lookup(507045975);
        this.column7.Name = ResourceStrings.Lookup(507046091);
        this.column7.ReadOnly = true;
        // 
        // column8
        // 
        this.column8.DataPropertyName = ResourceStrings.Lookup(507046138);
        this.column8.HeaderText = ResourceStrings.Lookup(507046000);
        this.column8.Name = ResourceStrings.Lookup(507046138);
        this.column8.ReadOnly = true;
        // 
        // column9
        // 
        this.column9.DataPropertyName = ResourceStrings.Lookup(506989199);
        this.column9.HeaderText = ResourceStrings.Lookup(507031591);
        this.column9.Name = ResourceStrings.Lookup(506989269);
        this.column9.ReadOnly = true;
        // 
        // column10
        // 
        this.column10.DataPropertyName = ResourceStrings.Lookup(506989251);
        this.column10.HeaderText = ResourceStrings.Lookup(507031616);
        this.column10.Name = ResourceStrings.Lookup(506989287);
        this.column10.ReadOnly = true;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.label1.ForeColor = Color.Black;
        this.label1.Location = new Point(424, 20);
        this.label1.Name = ResourceStrings.Lookup(507008219);
        this.label1.Size = new Size(340, 43);
        this.label1.TabIndex = 50;
        this.label1.Text = ResourceStrings.Lookup(507031663);
        this.label1.TextAlign = ContentAlignment.MiddleCenter;
        this.label1.Click += new EventHandler(this.label1_Click);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = Color.Transparent;
        this.label4.ImeMode = ImeMode.NoControl;
        this.label4.Location = new Point(680, 17);
        this.label4.Name = ResourceStrings.Lookup(507003645);
        this.label4.Size = new Size(73, 13);
        this.label4.TabIndex = 126;
        this.label4.Text = ResourceStrings.Lookup(507012302);
        // 
        // TB_result
        // 
        this.TB_result.BackColor = Color.White;
        this.TB_result.Location = new Point(564, 14);
        this.TB_result.Name = ResourceStrings.Lookup(507012335);
        this.TB_result.ReadOnly = true;
        this.TB_result.Size = new Size(110, 20);
        this.TB_result.TabIndex = 125;
        this.TB_result.TabStop = false;
        this.TB_result.TextAlign = HorizontalAlignment.Center;
        // 
        // panel4
        // 
        this.panel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.panel4.BackColor = Color.Transparent;
        this.panel4.Controls.Add(this.label7);
        this.panel4.Controls.Add(this.changebal);
        this.panel4.Controls.Add(this.label6);
        this.panel4.Controls.Add(this.debt_txt);
        this.panel4.Controls.Add(this.label5);
        this.panel4.Controls.Add(this.cred_txt);
        this.panel4.Controls.Add(this.label4);
        this.panel4.Controls.Add(this.TB_result);
        this.panel4.Location = new Point(236, 537);
        this.panel4.Name = ResourceStrings.Lookup(507011859);
        this.panel4.Size = new Size(759, 40);
        this.panel4.TabIndex = 129;
        this.panel4.Paint += new PaintEventHandler(this.groupBox7_Paint);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.BackColor = Color.Transparent;
        this.label7.ImeMode = ImeMode.NoControl;
        this.label7.Location = new Point(119, 17);
        this.label7.Name = ResourceStrings.Lookup(507003195);
        this.label7.Size = new Size(67, 13);
        this.label7.TabIndex = 138;
        this.label7.Text = ResourceStrings.Lookup(507045889);
        // 
        // changebal
        // 
        this.changebal.BackColor = Color.White;
        this.changebal.Location = new Point(3, 12);
        this.changebal.Name = ResourceStrings.Lookup(507045922);
        this.changebal.ReadOnly = true;
        this.changebal.Size = new Size(110, 20);
        this.changebal.TabIndex = 137;
        this.changebal.TabStop = false;
        this.changebal.TextAlign = HorizontalAlignment.Center;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.BackColor = Color.Transparent;
        this.label6.ImeMode = ImeMode.NoControl;
        this.label6.Location = new Point(510, 17);
        this.label6.Name = ResourceStrings.Lookup(507005180);
        this.label6.Size = new Size(46, 13);
        this.label6.TabIndex = 134;
        this.label6.Text = ResourceStrings.Lookup(507045975);
        // 
        // debt_txt
        // 
        this.debt_txt.BackColor = Color.White;
        this.debt_txt.Location = new Point(216, 12);
        this.debt_txt.Name = ResourceStrings.Lookup(507045966);
        this.debt_txt.ReadOnly = true;
        this.debt_txt.Size = new Size(110, 20);
        this.debt_txt.TabIndex = 133;
        this.debt_txt.TabStop = false;
        this.debt_txt.TextAlign = HorizontalAlignment.Center;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.BackColor = Color.Transparent;
        this.label5.ImeMode = ImeMode.NoControl;
        this.label5.Location = new Point(340, 16);
        this.label5.Name = ResourceStrings.Lookup(507005021);
        this.label5.Size = new Size(52, 13);
        this.label5.TabIndex = 132;
        this.label5.Text = ResourceStrings.Lookup(507046000);
        // 
        // cred_txt
        // 
        this.cred_txt.BackColor = Color.White;
        this.cred_txt.Location = new Point(396, 12);
        this.cred_txt.Name = ResourceStrings.Lookup(507045995);
        this.cred_txt.ReadOnly = true;
        this.cred_txt.Size = new Size(110, 20);
        this.cred_txt.TabIndex = 131;
        this.cred_txt.TabStop = false;
        this.cred_txt.TextAlign = HorizontalAlignment.Center;
        // 
        // button3
        // 
        this.button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.button3.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.button3.ImeMode = ImeMode.NoControl;
        this.button3.Location = new Point(1040, 528);
        this.button3.Name = ResourceStrings.Lookup(507007410);
        this.button3.Size = new Size(183, 49);
        this.button3.TabIndex = 123;
        this.button3.Text = ResourceStrings.Lookup(507046042);
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new EventHandler(this.button3_Click);
        // 
        // label16
        // 
        this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label16.AutoSize = true;
        this.label16.BackColor = Color.Transparent;
        this.label16.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label16.ImeMode = ImeMode.NoControl;
        this.label16.Location = new Point(1152, 23);
        this.label16.Name = ResourceStrings.Lookup(507010528);
        this.label16.Size = new Size(47, 13);
        this.label16.TabIndex = 172;
        this.label16.Text = ResourceStrings.Lookup(507010069);
        this.label16.Visible = true;
        // 
        // CB_Branch2
        // 
        this.CB_Branch2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.CB_Branch2.FormattingEnabled = true;
        this.CB_Branch2.Location = new Point(985, 20);
        this.CB_Branch2.Name = ResourceStrings.Lookup(507007774);
        this.CB_Branch2.Size = new Size(10, 21);
        this.CB_Branch2.TabIndex = 171;
        this.CB_Branch2.Visible = false;
        this.CB_Branch2.SelectedIndexChanged += new EventHandler(this.CB_Branch2_SelectedIndexChanged);
        // 
        // CB_branch
        // 
        this.CB_branch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.CB_branch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.CB_branch.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.CB_branch.DropDownStyle = ComboBoxStyle.DropDownList;
        this.CB_branch.FormattingEnabled = true;
        this.CB_branch.Location = new Point(975, 20);
        this.CB_branch.Name = ResourceStrings.Lookup(507007814);
        this.CB_branch.RightToLeft = RightToLeft.Yes;
        this.CB_branch.Size = new Size(171, 21);
        this.CB_branch.TabIndex = 170;
        this.CB_branch.Visible = true;
        this.CB_branch.SelectedIndexChanged += new EventHandler(this.CB_branch_SelectedIndexChanged);
        // 
        // checkBox2
        // 
        this.checkBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.checkBox2.AutoSize = true;
        this.checkBox2.BackColor = Color.Transparent;
        this.checkBox2.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.checkBox2.Location = new Point(1040, 47);
        this.checkBox2.Name = ResourceStrings.Lookup(506988837);
        this.checkBox2.RightToLeft = RightToLeft.Yes;
        this.checkBox2.Size = new Size(102, 17);
        this.checkBox2.TabIndex = 123;
        this.checkBox2.Text = ResourceStrings.Lookup(506988882);
        this.checkBox2.UseVisualStyleBackColor = false;
        // 
        // button4
        // 
        this.button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.button4.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.button4.Location = new Point(37, 526);
        this.button4.Name = ResourceStrings.Lookup(507009804);
        this.button4.Size = new Size(112, 45);
        this.button4.TabIndex = 173;
        this.button4.Text = ResourceStrings.Lookup(506988919);
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new EventHandler(this.button4_Click);
        // 
        // checkBox3
        // 
        this.checkBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.checkBox3.AutoSize = true;
        this.checkBox3.BackColor = Color.Transparent;
        this.checkBox3.Location = new Point(1007, 66);
        this.checkBox3.Name = ResourceStrings.Lookup(506988948);
        this.checkBox3.RightToLeft = RightToLeft.Yes;
        this.checkBox3.Size = new Size(170, 17);
        this.checkBox3.TabIndex = 173;
        this.checkBox3.Text = ResourceStrings.Lookup(506988931);
        this.checkBox3.UseVisualStyleBackColor = false;
        // 
        // radioButton1
        // 
        this.radioButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.radioButton1.AutoSize = true;
        this.radioButton1.BackColor = Color.Transparent;
        this.radioButton1.Checked = true;
        this.radioButton1.Location = new Point(1135, 133);
        this.radioButton1.Name = ResourceStrings.Lookup(506986546);
        this.radioButton1.RightToLeft = RightToLeft.Yes;
        this.radioButton1.Size = new Size(77, 17);
        this.radioButton1.TabIndex = 160;
        this.radioButton1.TabStop = true;
        this.radioButton1.Text = ResourceStrings.Lookup(506988996);
        this.radioButton1.UseVisualStyleBackColor = false;
        this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
        // 
        // radioButton2
        // 
        this.radioButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.radioButton2.AutoSize = true;
        this.radioButton2.BackColor = Color.Transparent;
        this.radioButton2.Location = new Point(1135, 162);
        this.radioButton2.Name = ResourceStrings.Lookup(506986607);
        this.radioButton2.RightToLeft = RightToLeft.Yes;
        this.radioButton2.Size = new Size(77, 17);
        this.radioButton2.TabIndex = 162;
        this.radioButton2.Text = ResourceStrings.Lookup(506989051);
        this.radioButton2.UseVisualStyleBackColor = false;
        this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
        // 
        // radioButton3
        // 
        this.radioButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.radioButton3.AutoSize = true;
        this.radioButton3.BackColor = Color.Transparent;
        this.radioButton3.Location = new Point(1117, 186);
        this.radioButton3.Name = ResourceStrings.Lookup(506986567);
        this.radioButton3.RightToLeft = RightToLeft.Yes;
        this.radioButton3.Size = new Size(95, 17);
        this.radioButton3.TabIndex = 161;
        this.radioButton3.Text = ResourceStrings.Lookup(506988562);
        this.radioButton3.UseVisualStyleBackColor = false;
        this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
        // 
        // CB_salesMan2
        // 
        this.CB_salesMan2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.CB_salesMan2.FormattingEnabled = true;
        this.CB_salesMan2.Location = new Point(952, 156);
        this.CB_salesMan2.Name = ResourceStrings.Lookup(506986949);
        this.CB_salesMan2.Size = new Size(10, 21);
        this.CB_salesMan2.TabIndex = 103;
        this.CB_salesMan2.Visible = false;
        this.CB_salesMan2.SelectedIndexChanged += new EventHandler(this.CB_salesMan2_SelectedIndexChanged);
        // 
        // CB_contract2
        // 
        this.CB_contract2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.CB_contract2.FormattingEnabled = true;
        this.CB_contract2.Location = new Point(952, 186);
        this.CB_contract2.Name = ResourceStrings.Lookup(506986913);
        this.CB_contract2.Size = new Size(10, 21);
        this.CB_contract2.TabIndex = 109;
        this.CB_contract2.Visible = false;
        this.CB_contract2.SelectedIndexChanged += new EventHandler(this.CB_contract2_SelectedIndexChanged);
        // 
        // CB_salesman
        // 
        this.CB_salesman.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.CB_salesman.DropDownStyle = ComboBoxStyle.DropDownList;
        this.CB_salesman.FormattingEnabled = true;
        this.CB_salesman.Location = new Point(934, 158);
        this.CB_salesman.Name = ResourceStrings.Lookup(506986997);
        this.CB_salesman.RightToLeft = RightToLeft.Yes;
        this.CB_salesman.Size = new Size(179, 21);
        this.CB_salesman.TabIndex = 0;
        this.CB_salesman.Visible = false;
        this.CB_salesman.SelectedIndexChanged += new EventHandler(this.CB_salesman_SelectedIndexChanged);
        // 
        // CB_contract
        // 
        this.CB_contract.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.CB_contract.DropDownStyle = ComboBoxStyle.DropDownList;
        this.CB_contract.FormattingEnabled = true;
        this.CB_contract.Location = new Point(935, 185);
        this.CB_contract.Name = ResourceStrings.Lookup(506986960);
        this.CB_contract.RightToLeft = RightToLeft.Yes;
        this.CB_contract.Size = new Size(178, 21);
        this.CB_contract.TabIndex = 1;
        this.CB_contract.Visible = false;
        this.CB_contract.SelectedIndexChanged += new EventHandler(this.CB_contract_SelectedIndexChanged);
        // 
        // dataGridView2
        // 
        this.dataGridView2.AllowUserToAddRows = false;
        this.dataGridView2.AllowUserToDeleteRows = false;
        this.dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.idColumn,
            this.nameColumn,
            this.deleteColumn});
        this.dataGridView2.Location = new Point(925, 267);
        this.dataGridView2.Name = ResourceStrings.Lookup(507003362);
        this.dataGridView2.ReadOnly = true;
        this.dataGridView2.RightToLeft = RightToLeft.Yes;
        this.dataGridView2.RowHeadersWidth = 5;
        this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView2.Size = new Size(287, 253);
        this.dataGridView2.TabIndex = 185;
        this.dataGridView2.CellClick += new DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(506988597);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = DataGridViewTriState.True;
        this.idColumn.Visible = false;
        this.idColumn.Width = 55;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = ResourceStrings.Lookup(507002917);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 200;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = string.Empty;
        this.deleteColumn.Name = ResourceStrings.Lookup(506988581);
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Resizable = DataGridViewTriState.True;
        this.deleteColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.deleteColumn.Text = ResourceStrings.Lookup(507018485);
        this.deleteColumn.UseColumnTextForButtonValue = true;
        this.deleteColumn.Width = 75;
        // 
        // button10
        // 
        this.button10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.button10.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.button10.ImeMode = ImeMode.NoControl;
        this.button10.Location = new Point(952, 236);
        this.button10.Name = ResourceStrings.Lookup(506988584);
        this.button10.Size = new Size(215, 25);
        this.button10.TabIndex = 184;
        this.button10.Text = ResourceStrings.Lookup(506988611);
        this.button10.UseVisualStyleBackColor = true;
        this.button10.Click += new EventHandler(this.button10_Click);
        // 
        // Cb_br2
        // 
        this.Cb_br2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.Cb_br2.FormattingEnabled = true;
        this.Cb_br2.Location = new Point(952, 212);
        this.Cb_br2.Name = ResourceStrings.Lookup(506988700);
        this.Cb_br2.Size = new Size(10, 21);
        this.Cb_br2.TabIndex = 182;
        this.Cb_br2.Visible = false;
        // 
        // CB_br
        // 
        this.CB_br.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.CB_br.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.CB_br.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.CB_br.FormattingEnabled = true;
        this.CB_br.Location = new Point(936, 212);
        this.CB_br.Name = ResourceStrings.Lookup(506994301);
        this.CB_br.RightToLeft = RightToLeft.Yes;
        this.CB_br.Size = new Size(177, 21);
        this.CB_br.TabIndex = 183;
        this.CB_br.Visible = false;
        this.CB_br.SelectedIndexChanged += new EventHandler(this.CB_br_SelectedIndexChanged);
        // 
        // radioButton4
        // 
        this.radioButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.radioButton4.AutoSize = true;
        this.radioButton4.BackColor = Color.Transparent;
        this.radioButton4.Location = new Point(1126, 213);
        this.radioButton4.Name = ResourceStrings.Lookup(506988673);
        this.radioButton4.RightToLeft = RightToLeft.Yes;
        this.radioButton4.Size = new Size(86, 17);
        this.radioButton4.TabIndex = 181;
        this.radioButton4.Text = ResourceStrings.Lookup(506989425);
        this.radioButton4.UseVisualStyleBackColor = false;
        this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
        // 
        // radioButton5
        // 
        this.radioButton5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.radioButton5.AutoSize = true;
        this.radioButton5.BackColor = Color.Transparent;
        this.radioButton5.Location = new Point(952, 133);
        this.radioButton5.Name = ResourceStrings.Lookup(506990404);
        this.radioButton5.RightToLeft = RightToLeft.Yes;
        this.radioButton5.Size = new Size(121, 17);
        this.radioButton5.TabIndex = 186;
        this.radioButton5.Text = ResourceStrings.Lookup(506990459);
        this.radioButton5.UseVisualStyleBackColor = false;
        this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
        // 
        // ReportForm14
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1235, 589);
        this.Controls.Add(this.radioButton5);
        this.Controls.Add(this.dataGridView2);
        this.Controls.Add(this.button10);
        this.Controls.Add(this.Cb_br2);
        this.Controls.Add(this.CB_br);
        this.Controls.Add(this.radioButton4);
        this.Controls.Add(this.radioButton2);
        this.Controls.Add(this.radioButton1);
        this.Controls.Add(this.radioButton3);
        this.Controls.Add(this.checkBox3);
        this.Controls.Add(this.CB_salesMan2);
        this.Controls.Add(this.CB_contract2);
        this.Controls.Add(this.button4);
        this.Controls.Add(this.CB_salesman);
        this.Controls.Add(this.CB_contract);
        this.Controls.Add(this.checkBox2);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.label16);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.CB_Branch2);
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.CB_branch);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507031736);
        this.Text = ResourceStrings.Lookup(507031663);
        this.Load += new EventHandler(this.ReportForm14_Load);
        this.Paint += new PaintEventHandler(this.Form1_Paint);
        this.Resize += new EventHandler(this.Form1_Resize);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel4.ResumeLayout(false);
        this.panel4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
