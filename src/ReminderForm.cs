/*
 * Runs a report through ReportBuilder3, shows the returned table in a grid, and shows the row
 * count and a rounded quantity total in two labels. Each visible list of names is paired with a
 * hidden list of ids at the same index, and SelectedIndexChanged handlers keep every pair aligned.
 * On load, ItemSearch fills one pair and GroupRepository fills two more. Radio buttons choose
 * among no id filter, a hand-built list of groups, and a list of categories drawn from a chosen
 * group; GetIDs turns the active list into the int array passed to BuildReport. The form also
 * paints its own gradient background and recentres its title and filter panel on resize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

public sealed class ReminderForm : Form
{
    /// <summary>
    /// Set when the constructor receives any argument; Form1_Load then runs the report straight
    /// away instead of waiting for a button.
    /// </summary>
    bool m=false ;
    private IContainer components = null;

    /// <summary>
    /// Only the length of p matters, not its values, so new ReminderForm(false) still sets m to
    /// true.
    /// </summary>
    public ReminderForm(params bool[] p)
    {
        InitializeComponent();
        // Runs after InitializeComponent because the WH_Name column (Column7) only exists once the
        // designer code has built the grid.
        if (RuntimeFlags.IsNotLocked())
        {
            dataGridView1.Columns["WH_Name"].Visible = false;
        }
        if (p.Length > 0) m = true ;
    }
    private void Form1_Load(object sender, EventArgs e)
    {

        // Names go to comboBox9 and ids to comboBox2 in the same loop, so one index addresses the
        // same record in both.
        ItemSearch Categoryr = new ItemSearch();
        #region Load CATS

        foreach (AmountTotals MyCatr in Categoryr.GetActiveRecords())
        {

            this.comboBox9.Items.Add(MyCatr.Name);
            this.comboBox2.Items.Add(MyCatr.Id);

        }

        #endregion

        GroupRepository Groupr = new GroupRepository();
        // The same groups fill two name/id pairs: comboBox6/comboBox13 feed the direct group list,
        // and comboBox8/comboBox7 pick the group whose categories are loaded.
        GroupInfo[] MyGroups = Groupr.GetGroups(new bool[0]);
        comboBox6.Items.Clear();
        comboBox13.Items.Clear();
        comboBox8.Items.Clear();
        comboBox7.Items.Clear();
        foreach (GroupInfo MyGroup in MyGroups)
        {
            this.comboBox6.Items.Add(MyGroup.Name);
            this.comboBox13.Items.Add(MyGroup.Id);
            this.comboBox8.Items.Add(MyGroup.Name);
            this.comboBox7.Items.Add(MyGroup.Id);
        }

        // All three buttons share panel2, so checking one unchecks the others and fires their
        // CheckedChanged handlers. This sequence shows and then hides each filter panel and clears
        // comboBox6, ending with radioButton3 checked and both panels hidden.
        radioButton4.Checked = true;
        radioButton5.Checked = true;
        radioButton3.Checked = true;

        // Index 1 is the second of comboBox5's three items; the index itself is what BuildReport
        // receives.
        comboBox5.SelectedIndex = 1;
        // Both buttons sit in panel1. Checking radioButton9 and then radioButton2 runs the enable
        // and disable branches of radioButton9_CheckedChanged, leaving the search controls
        // disabled and comboBox2 cleared.
        radioButton9.Checked = true;
        radioButton2.Checked = true;

        // Builds the report before the window is maximized, using the defaults just set.
        if (m) Form1_Paint();

        this.WindowState = FormWindowState.Maximized;

    }

    private void textBox6_TextChanged(object sender, EventArgs e)
    {
        // Rebuilds the lists only while the box has focus, so text assigned while it is unfocused
        // does not start a search.
        if (textBox6.Focused == true) { 
        comboBox9.Items.Clear();
        comboBox2.Items.Clear();
       
        ItemSearch sup = new ItemSearch();
        // Replaces both lists with the matches so their indexes stay parallel. ResetText then
        // clears the name still shown from the old list.
        foreach (AmountTotals MyCat in sup.SearchRecords(textBox6.Text.ToString(), true))
        {

            this.comboBox9.Items.Add(MyCat.Name);
            this.comboBox2.Items.Add(MyCat.Id);

        }
        comboBox9.ResetText();
        }
                  
        }

    private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Copies the index to the hidden id list so that comboBox2.Text is the id for the chosen
        // name.
        comboBox2.SelectedIndex = comboBox9.SelectedIndex;
    }

    private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
       
        // The report refreshes only in group-search mode. When the selection becomes -1 in that
        // mode, the parameterless textBox6_TextChanged overload rebinds the grid to an unfiltered
        // query.
        comboBox9.SelectedIndex = comboBox2.SelectedIndex;
        
        if  (comboBox2.SelectedIndex != -1 && radioButton9 .Checked)
        { Form1_Paint();}
        else if (radioButton9.Checked) {

            textBox6_TextChanged();
            
          }
       
        }

    private void button1_Click(object sender, EventArgs e)
        
    { 
        // In group-search mode a selected group is required; otherwise brandID would parse as 0.
        if (radioButton9.Checked && comboBox2.SelectedIndex == -1)
        {
            MessageBox.Show("من فضلك قم بإختيار مجموعة أولاً");
            return;
        }
        Form1_Paint();  }

    private void textBox6_Enter(object sender, EventArgs e)
    {
        // This literal must match the initial text set in InitializeComponent, or the placeholder
        // is never cleared.
        if (textBox6.Text.ToString() == "بحث حسب اسم الشركة")
        {
            textBox6.ForeColor = Color.Black; 
            textBox6.Text = ""; }
    }

    private void Form1_Paint()
    {
       
        ReportBuilder3 ObjQuery = new ReportBuilder3();
        #region Get Quantity
        Double TotalQuantity = 0;
        int CatID = 0;
        // textBox2 accepts only digits and backspace, but an empty box still fails TryParse, which
        // leaves CatID at 0.
        int.TryParse(textBox2.Text.ToString(), out CatID);
        int brandID = 0;
        // comboBox2 holds ids, so its Text is the id paired with the name chosen in comboBox9;
        // with nothing selected this yields 0.
        int.TryParse(comboBox2.Text.ToString(), out brandID);

        // BuildReport returns a DataSet whose first table is bound, and it reports the quantity
        // total through the out parameter.
        dataGridView1.DataSource = ObjQuery.BuildReport(out TotalQuantity, comboBox5.SelectedIndex, CatID, brandID, checkBox3.Checked, radioButton4.Checked, radioButton5.Checked, GetIDs()).Tables[0];
       
        #endregion
        label12.Text = dataGridView1.RowCount.ToString();
        // Rounds to two decimals for display, e.g. 7.456 shows as 7.46.
        label14.Text = Math.Round(TotalQuantity, 2).ToString();
    }
    

   
    /// <summary>
    /// A parameterless overload, distinct from the event handler: it queries with zero ids, false
    /// flags and an empty id array, then clears both totals labels.
    /// </summary>
    private void textBox6_TextChanged()
    {
       
        ReportBuilder3 ObjQuery = new ReportBuilder3();
        #region Get Quantity
        Double TotalQuantity = 0;
        int CatID = 0;
        int brandID = 0;
        dataGridView1.DataSource = ObjQuery.BuildReport(out TotalQuantity, 0, CatID, brandID, false, false, false, new int [0]).Tables[0];
        label12.ResetText();
        label14.ResetText();
        #endregion
    }

    private void Form1_Resize(object sender, EventArgs e)
    {
        // Centres horizontally: with Width 983 and label9 Width 239, Left = (983 - 239) / 2 = 372.
        // Invalidate repaints the gradient, which depends on ClientSize.
        label9.Left = (this.Width - label9.Width) / 2;
        panel1.Left = (this.Width - panel1.Width) / 2;
        this.Invalidate();
    }

    private void radioButton9_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton9.Checked)
        {
            
            textBox6.Enabled = true;
            comboBox9.Enabled = true;
            label13.Text = " م. / بحث حسب المجموعة ";
               }
        else {
            textBox6.Enabled = false;
            comboBox9.Enabled = false;
            label13.Text = " م. / بدون بحث ";
           }

    }

    /// <summary>
    /// The brush runs from the bottom edge (0, Height) to the top (0, 0). InterpolationColors
    /// replaces its two Red colors with three RuntimeFlags colors at positions 0, linear1Perc and
    /// 1. Any exception while building or drawing is swallowed, so painting just skips the
    /// background.
    /// </summary>
    private void Form1_Paint(object sender, PaintEventArgs e)
    {
       
        try
        {
            float linear1Perc = 0;
            float incrementer = 0;
            LinearGradientBrush blueBrush = new LinearGradientBrush(new Point(0, ClientSize.Height),
                                                    new Point(0, 0), Color.Red, Color.Red);
            ColorBlend cblend = new ColorBlend();
            cblend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            cblend.Positions = new float[] { 0.0F, linear1Perc, 1.0F };
            blueBrush.InterpolationColors = cblend;
            e.Graphics.FillRectangle(blueBrush, this.ClientRectangle);
            blueBrush.Dispose();
            linear1Perc += incrementer;
            if (linear1Perc > 1.0f || linear1Perc < 0.0f)
                incrementer = -incrementer;
        }
        catch { }
    
    }


   
    private void button2_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Applies the same group check as button1. Where begins with the chosen name in search mode,
    /// and unless radioButton3 is checked gains the fld_isService condition. For example, a name
    /// "X" with radioButton4 checked gives "X AND  barcode.fld_isService=0 AND ".
    /// </summary>
    private void button4_Click(object sender, EventArgs e)
    {
        string Where = string.Empty;
        if (radioButton9.Checked && comboBox2.SelectedIndex == -1)
        {
            MessageBox.Show("من فضلك قم بإختيار مجموعة أولاً");
            return;
        }
        if (radioButton9.Checked )
                Where += comboBox9.Text.ToString();
        
        if (!radioButton3.Checked)
        {
            if (radioButton9.Checked)
                Where += " AND  ";
            Where += " barcode.fld_isService=0 AND ";

        }
        ReportBuilder3 ObjQuery = new ReportBuilder3();
        int CatID = 0;
        int.TryParse(textBox2.Text.ToString(), out CatID);
        int brandID = 0;
        int.TryParse(comboBox2.Text.ToString(), out brandID);
        ObjQuery.BuildReport(Where, comboBox5.SelectedIndex, CatID, brandID, checkBox3.Checked, radioButton4.Checked, radioButton5.Checked, GetIDs());

       
    }

   
    #region WareHouse List
    /// <summary>
    /// Unchecking hides the panel and clears the combo selection but keeps the listBox1/listBox2
    /// entries.
    /// </summary>
    private void radioButton4_CheckedChanged(object sender, EventArgs e)
    {
       
        if (radioButton4.Checked)
        {
            
            panel_warehouses.Visible = true;

        }

        else
        {
            panel_warehouses.Visible = false;
            comboBox6.SelectedIndex = -1;

        }
    }

    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // listBox1 shows the names and the hidden listBox2 holds the ids at the same index.
        listBox2.SelectedIndex = listBox1.SelectedIndex;
    }

    private void button9_Click(object sender, EventArgs e)
    {
        if (listBox1.SelectedIndex != -1)
        {
            // listBox2 is removed first because removing from listBox1 would change
            // listBox1.SelectedIndex.
            listBox2.Items.RemoveAt(listBox1.SelectedIndex);
            listBox1.Items.RemoveAt(listBox1.SelectedIndex);
        }
    }

    private void button10_Click(object sender, EventArgs e)
    {
        if (comboBox6.SelectedIndex != -1)
        {
            bool found = false;
            // Duplicates are detected by id text (comboBox13) rather than by name.
            for (int i = 0; i < listBox2.Items.Count; i++)
            {
                //اذا كان المخرج الذي نحاول اضافته موجود
                if (comboBox13.Text.ToString() == listBox2.Items[i].ToString()) { found = true; break ;}
                                 }
            if (found) { MessageBox.Show("من فضلك تأكد من عدم تكرار المخزن" ); return ; }
            // Both lists are appended together so their indexes stay paired.
            listBox1.Items.Add(comboBox6.Text.ToString());
            listBox2.Items.Add(comboBox13.Text.ToString());

        }
        else
        {
            MessageBox.Show("من فضلك قم بإختيار مخزن من قائمة المخازن أولاً");
        }
    }

    private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBox13.SelectedIndex = comboBox6.SelectedIndex;
    }
    #endregion

    private void radioButton5_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton5.Checked)
        {
            panel_inbound.Visible = true;
        }
        else
        {
            panel_inbound.Visible = false;

        }
    }



    #region WareHouse Groups
    private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
    {
        // listBox3 holds the ids and listBox4 the names; each handler mirrors the other's index.
        listBox3.SelectedIndex = listBox4.SelectedIndex;
    }

    private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
        listBox4.SelectedIndex = listBox3.SelectedIndex;
    }

    private void button11_Click(object sender, EventArgs e)
    {
        if (listBox4.SelectedIndex != -1)
        {
            // Uses the same removal order as button9, for the same reason.
            listBox3.Items.RemoveAt(listBox4.SelectedIndex);
            listBox4.Items.RemoveAt(listBox4.SelectedIndex);
        }
    }

    private void button12_Click(object sender, EventArgs e)
    {
        if (comboBox4.SelectedIndex != -1)
        {
            bool found = false;
            // Compares category ids in listBox3, not names.
            for (int i = 0; i < listBox3.Items.Count; i++)
            {
                //اذا كان المخرج الذي نحاول اضافته موجود
                if (comboBox3.Text.ToString() == listBox3.Items[i].ToString()) { found = true; break; }

            }
            if (found)
            {
                MessageBox.Show("من فضلك تأكد من عدم تكرار المخزن");
                return;
            }
            listBox4.Items.Add(comboBox4.Text.ToString());
            listBox3.Items.Add(comboBox3.Text.ToString());

        }
        else
        {
            MessageBox.Show("من فضلك قم بإختيار مخزن من قائمة المخازن أولاً");
        }
    }

    private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBox7.SelectedIndex = comboBox8.SelectedIndex;
    }

    private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBox8.SelectedIndex = comboBox7.SelectedIndex;

        if (comboBox7.SelectedIndex != -1)
        {
            // comboBox7 holds GroupInfo ids, and int.Parse throws if the text is not an integer.
            int WareHouseID = int .Parse( comboBox7.Text.ToString());
            // Clears the previous group's categories so comboBox4 and comboBox3 stay
            // index-aligned.
            comboBox4.Items.Clear();
            comboBox3.Items.Clear();
            CategoryRepository ObjCategories = new CategoryRepository();
            CategoryRow[] MyCategories = ObjCategories.GetFilteredPages(WareHouseID);



            foreach (CategoryRow MyCategory in MyCategories)
            {

                this.comboBox4.Items.Add(MyCategory.Name);
                this.comboBox3.Items.Add(MyCategory.Id);

            }
        }
    }

    private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBox4.SelectedIndex = comboBox3.SelectedIndex;
    }

    private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBox3.SelectedIndex = comboBox4.SelectedIndex;
    }

    private void button13_Click(object sender, EventArgs e)
    {
        // Adds every category of the chosen group, skipping ids already in listBox3. For example,
        // ids 1, 2, 3 with 2 already listed adds 1 and 3.
        if (comboBox8.SelectedIndex == -1)
        { MessageBox.Show("من فضلك قم بإختيار مخزن من قائمة المخازن أولاً"); return; }
       
        for (int i = 0; i < comboBox3.Items.Count; i++)
        {

            bool found = false;
            for (int j = 0; j < listBox3.Items.Count; j++)
            {
                //اذا كان المخرج الذي نحاول اضافته موجود
                if (comboBox3.Items[i].ToString() == listBox3.Items[j].ToString())
                { found = true; break; }
            }
            if (found) { continue; }
            //اذا انتهت الحلقة ولم يتكرر الخرج، يضاف المخرج

            listBox4.Items.Add(comboBox4.Items[i].ToString());

            listBox3.Items.Add(comboBox3.Items[i].ToString());




        }
    } 
    #endregion

   
    /// <summary>
    /// radioButton4 takes priority over radioButton5; with neither checked the array is empty. Any
    /// entry that is not a number becomes 0 through TryParse.
    /// </summary>
    private int[] GetIDs( )
    {
        if (radioButton4.Checked == true)
        {
            // Sized from listBox1, whose count button9 and button10 keep equal to listBox2's.
            int[] check = new int[listBox1.Items.Count];

            for (int i = 0; i < listBox2.Items.Count; i++)
            {
                int.TryParse(listBox2.Items[i].ToString(), out check[i]);
            }
            return check;
        }
        else if (radioButton5.Checked == true)
        {
            int[] check = new int[listBox4.Items.Count];

            for (int i = 0; i < listBox3.Items.Count; i++)
            {
                int.TryParse(listBox3.Items[i].ToString(), out check[i]);
            }
            return check;
        }
        
        return new int[0];

    }

    private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Key char 8 is backspace; every other non-digit key is marked handled and discarded.
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void panel1_Paint(object sender, PaintEventArgs e)
    {
    }

    private void radioButton2_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton2.Checked)
        {
            // Clearing comboBox2 drops the chosen id, so brandID parses as 0 on the next report.
            comboBox2.SelectedIndex = -1;
        }
    }

    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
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
    /// Creates every control and wires all handlers, so the constructor must call it before
    /// touching any control.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        this.label9 = new Label();
        this.panel1 = new Panel();
        this.checkBox3 = new CheckBox();
        this.label13 = new Label();
        this.label17 = new Label();
        this.label16 = new Label();
        this.textBox2 = new TextBox();
        this.comboBox5 = new ComboBox();
        this.radioButton1 = new RadioButton();
        this.button1 = new Button();
        this.radioButton2 = new RadioButton();
        this.radioButton9 = new RadioButton();
        this.label10 = new Label();
        this.textBox6 = new TextBox();
        this.comboBox2 = new ComboBox();
        this.comboBox9 = new ComboBox();
        this.dataGridView1 = new DataGridView();
        this.Column1 = new DataGridViewTextBoxColumn();
        this.Column2 = new DataGridViewTextBoxColumn();
        this.Column3 = new DataGridViewTextBoxColumn();
        this.Column4 = new DataGridViewTextBoxColumn();
        this.Column5 = new DataGridViewTextBoxColumn();
        this.Column6 = new DataGridViewTextBoxColumn();
        this.Column7 = new DataGridViewTextBoxColumn();
        this.Column8 = new DataGridViewTextBoxColumn();
        this.Column9 = new DataGridViewTextBoxColumn();
        this.Column10 = new DataGridViewTextBoxColumn();
        this.Column11 = new DataGridViewTextBoxColumn();
        this.Column12 = new DataGridViewTextBoxColumn();
        this.label11 = new Label();
        this.label12 = new Label();
        this.button2 = new Button();
        this.button4 = new Button();
        this.panel2 = new Panel();
        this.panel_warehouses = new Panel();
        this.button9 = new Button();
        this.listBox2 = new ListBox();
        this.listBox1 = new ListBox();
        this.button10 = new Button();
        this.comboBox13 = new ComboBox();
        this.comboBox6 = new ComboBox();
        this.radioButton3 = new RadioButton();
        this.radioButton5 = new RadioButton();
        this.radioButton4 = new RadioButton();
        this.panel_inbound = new Panel();
        this.button13 = new Button();
        this.comboBox3 = new ComboBox();
        this.comboBox4 = new ComboBox();
        this.button11 = new Button();
        this.listBox3 = new ListBox();
        this.listBox4 = new ListBox();
        this.button12 = new Button();
        this.comboBox7 = new ComboBox();
        this.comboBox8 = new ComboBox();
        this.label14 = new Label();
        this.label15 = new Label();
        this.panel1.SuspendLayout();
        ((ISupportInitialize)this.dataGridView1).BeginInit();
        this.panel2.SuspendLayout();
        this.panel_warehouses.SuspendLayout();
        this.panel_inbound.SuspendLayout();
        this.SuspendLayout();
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.BackColor = Color.Transparent;
        this.label9.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.label9.ForeColor = Color.Black;
        this.label9.Location = new Point(352, 18);
        this.label9.Name = ResourceStrings.Lookup(507008219);
        this.label9.Size = new Size(239, 43);
        this.label9.TabIndex = 112;
        this.label9.Text = ResourceStrings.Lookup(507208217);
        this.label9.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // panel1
        // 
        this.panel1.BackColor = Color.Transparent;
        this.panel1.Controls.Add(this.checkBox3);
        this.panel1.Controls.Add(this.label13);
        this.panel1.Controls.Add(this.label17);
        this.panel1.Controls.Add(this.label16);
        this.panel1.Controls.Add(this.textBox2);
        this.panel1.Controls.Add(this.comboBox5);
        this.panel1.Controls.Add(this.radioButton1);
        this.panel1.Controls.Add(this.button1);
        this.panel1.Controls.Add(this.radioButton2);
        this.panel1.Controls.Add(this.radioButton9);
        this.panel1.Controls.Add(this.label10);
        this.panel1.Controls.Add(this.textBox6);
        this.panel1.Controls.Add(this.comboBox2);
        this.panel1.Controls.Add(this.comboBox9);
        this.panel1.Location = new Point(91, 73);
        this.panel1.Name = ResourceStrings.Lookup(507007390);
        this.panel1.Size = new Size(569, 131);
        this.panel1.TabIndex = 146;
        this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
        // 
        // checkBox3
        // 
        this.checkBox3.AutoSize = true;
        this.checkBox3.Location = new Point(413, 51);
        this.checkBox3.Name = ResourceStrings.Lookup(507208232);
        this.checkBox3.RightToLeft = RightToLeft.Yes;
        this.checkBox3.Size = new Size(106, 17);
        this.checkBox3.TabIndex = 156;
        this.checkBox3.Text = ResourceStrings.Lookup(507208260);
        this.checkBox3.UseVisualStyleBackColor = true;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.BackColor = Color.Transparent;
        this.label13.ImeMode = ImeMode.NoControl;
        this.label13.Location = new Point(324, 28);
        this.label13.Name = ResourceStrings.Lookup(507208291);
        this.label13.Size = new Size(133, 13);
        this.label13.TabIndex = 148;
        this.label13.Text = ResourceStrings.Lookup(507208336);
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.BackColor = Color.Transparent;
        this.label17.ImeMode = ImeMode.NoControl;
        this.label17.Location = new Point(40, 69);
        this.label17.Name = ResourceStrings.Lookup(507010761);
        this.label17.Size = new Size(155, 13);
        this.label17.TabIndex = 147;
        this.label17.Text = ResourceStrings.Lookup(507208353);
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.BackColor = Color.Transparent;
        this.label16.ImeMode = ImeMode.NoControl;
        this.label16.Location = new Point(81, 19);
        this.label16.Name = ResourceStrings.Lookup(507007096);
        this.label16.Size = new Size(127, 13);
        this.label16.TabIndex = 146;
        this.label16.Text = ResourceStrings.Lookup(507208428);
        // 
        // textBox2
        // 
        this.textBox2.ForeColor = Color.Black;
        this.textBox2.Location = new Point(97, 43);
        this.textBox2.Name = ResourceStrings.Lookup(507207997);
        this.textBox2.Size = new Size(111, 20);
        this.textBox2.TabIndex = 145;
        this.textBox2.TextAlign = HorizontalAlignment.Center;
        this.textBox2.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
        // 
        // comboBox5
        // 
        this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox5.FormattingEnabled = true;
        this.comboBox5.Items.AddRange(new object[] { ResourceStrings.Lookup(507207976), ResourceStrings.Lookup(507090838), ResourceStrings.Lookup(507208005) });
        this.comboBox5.Location = new Point(21, 45);
        this.comboBox5.Name = ResourceStrings.Lookup(507208050);
        this.comboBox5.RightToLeft = RightToLeft.Yes;
        this.comboBox5.Size = new Size(70, 21);
        this.comboBox5.TabIndex = 144;
        // 
        // radioButton1
        // 
        this.radioButton1.AutoSize = true;
        this.radioButton1.BackColor = Color.Transparent;
        this.radioButton1.Location = new Point(211, 3);
        this.radioButton1.Name = ResourceStrings.Lookup(507208032);
        this.radioButton1.RightToLeft = RightToLeft.Yes;
        this.radioButton1.Size = new Size(69, 17);
        this.radioButton1.TabIndex = 143;
        this.radioButton1.Text = ResourceStrings.Lookup(507208095);
        this.radioButton1.UseVisualStyleBackColor = false;
        this.radioButton1.Visible = false;
        this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
        // 
        // button1
        // 
        this.button1.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.button1.ImeMode = ImeMode.NoControl;
        this.button1.Location = new Point(235, 95);
        this.button1.Name = ResourceStrings.Lookup(507208116);
        this.button1.Size = new Size(45, 25);
        this.button1.TabIndex = 142;
        this.button1.Text = ResourceStrings.Lookup(507007057);
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // radioButton2
        // 
        this.radioButton2.AutoSize = true;
        this.radioButton2.BackColor = Color.Transparent;
        this.radioButton2.Checked = true;
        this.radioButton2.Location = new Point(286, 8);
        this.radioButton2.Name = ResourceStrings.Lookup(507208100);
        this.radioButton2.RightToLeft = RightToLeft.Yes;
        this.radioButton2.Size = new Size(79, 17);
        this.radioButton2.TabIndex = 140;
        this.radioButton2.TabStop = true;
        this.radioButton2.Text = ResourceStrings.Lookup(507208144);
        this.radioButton2.UseVisualStyleBackColor = false;
        this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
        // 
        // radioButton9
        // 
        this.radioButton9.AutoSize = true;
        this.radioButton9.BackColor = Color.Transparent;
        this.radioButton9.Location = new Point(446, 8);
        this.radioButton9.Name = ResourceStrings.Lookup(507208181);
        this.radioButton9.RightToLeft = RightToLeft.Yes;
        this.radioButton9.Size = new Size(72, 17);
        this.radioButton9.TabIndex = 139;
        this.radioButton9.Text = ResourceStrings.Lookup(507208173);
        this.radioButton9.UseVisualStyleBackColor = false;
        this.radioButton9.CheckedChanged += new EventHandler(this.radioButton9_CheckedChanged);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.BackColor = Color.Transparent;
        this.label10.ImeMode = ImeMode.NoControl;
        this.label10.Location = new Point(525, 103);
        this.label10.Name = ResourceStrings.Lookup(507003240);
        this.label10.Size = new Size(40, 13);
        this.label10.TabIndex = 131;
        this.label10.Text = ResourceStrings.Lookup(507046333);
        // 
        // textBox6
        // 
        this.textBox6.ForeColor = Color.Gray;
        this.textBox6.Location = new Point(286, 74);
        this.textBox6.Name = ResourceStrings.Lookup(507207682);
        this.textBox6.Size = new Size(232, 20);
        this.textBox6.TabIndex = 128;
        this.textBox6.Text = "بحث حسب اسم الشركة";
        this.textBox6.TextAlign = HorizontalAlignment.Center;
        this.textBox6.TextChanged += new EventHandler(this.textBox6_TextChanged);
        this.textBox6.Enter += new EventHandler(this.textBox6_Enter);
        // 
        // comboBox2
        // 
        this.comboBox2.FormattingEnabled = true;
        this.comboBox2.Location = new Point(309, 85);
        this.comboBox2.Name = ResourceStrings.Lookup(507207729);
        this.comboBox2.Size = new Size(10, 21);
        this.comboBox2.TabIndex = 129;
        this.comboBox2.Visible = false;
        this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
        // 
        // comboBox9
        // 
        this.comboBox9.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.comboBox9.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.comboBox9.FormattingEnabled = true;
        this.comboBox9.Location = new Point(286, 98);
        this.comboBox9.Name = ResourceStrings.Lookup(507011883);
        this.comboBox9.RightToLeft = RightToLeft.Yes;
        this.comboBox9.Size = new Size(233, 21);
        this.comboBox9.TabIndex = 130;
        this.comboBox9.SelectedIndexChanged += new EventHandler(this.comboBox9_SelectedIndexChanged);
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column10, this.Column11, this.Column12 });
        this.dataGridView1.Location = new Point(50, 210);
        this.dataGridView1.Name = ResourceStrings.Lookup(506987466);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RightToLeft = RightToLeft.Yes;
        this.dataGridView1.RowHeadersWidth = 5;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(660, 320);
        this.dataGridView1.TabIndex = 147;
        // 
        // Column1
        // 
        this.Column1.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.Column1.HeaderText = ResourceStrings.Lookup(507002883);
        this.Column1.MinimumWidth = 20;
        this.Column1.Name = ResourceStrings.Lookup(506987512);
        this.Column1.ReadOnly = true;
        this.Column1.Resizable = DataGridViewTriState.True;
        this.Column1.Visible = false;
        this.Column1.Width = 55;
        // 
        // Column2
        // 
        this.Column2.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.Column2.HeaderText = ResourceStrings.Lookup(506987500);
        this.Column2.MinimumWidth = 80;
        this.Column2.Name = ResourceStrings.Lookup(506987011);
        this.Column2.ReadOnly = true;
        this.Column2.Width = 240;
        // 
        // Column3
        // 
        this.Column3.DataPropertyName = ResourceStrings.Lookup(506987063);
        this.Column3.HeaderText = ResourceStrings.Lookup(507049292);
        this.Column3.Name = ResourceStrings.Lookup(507207714);
        this.Column3.ReadOnly = true;
        // 
        // Column4
        // 
        this.Column4.DataPropertyName = ResourceStrings.Lookup(507141689);
        this.Column4.HeaderText = ResourceStrings.Lookup(507207765);
        this.Column4.Name = ResourceStrings.Lookup(507207756);
        this.Column4.ReadOnly = true;
        this.Column4.Width = 70;
        // 
        // Column5
        // 
        this.Column5.DataPropertyName = ResourceStrings.Lookup(506987082);
        this.Column5.HeaderText = ResourceStrings.Lookup(507207794);
        this.Column5.Name = ResourceStrings.Lookup(506987118);
        this.Column5.ReadOnly = true;
        this.Column5.Width = 60;
        // 
        // Column6
        // 
        this.Column6.DataPropertyName = ResourceStrings.Lookup(507213544);
        this.Column6.HeaderText = ResourceStrings.Lookup(507207779);
        this.Column6.Name = ResourceStrings.Lookup(507213544);
        this.Column6.ReadOnly = true;
        this.Column6.Width = 64;
        // 
        // Column7
        // 
        this.Column7.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.Column7.HeaderText = ResourceStrings.Lookup(507015058);
        this.Column7.Name = "WH_Name";
        this.Column7.ReadOnly = true;
        this.Column7.Width = 61;
        // 
        // Column8
        // 
        this.Column8.DataPropertyName = ResourceStrings.Lookup(507140403);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(506987152);
        dataGridViewCellStyle1.NullValue = null;
        this.Column8.DefaultCellStyle = dataGridViewCellStyle1;
        this.Column8.HeaderText = ResourceStrings.Lookup(507207824);
        this.Column8.Name = ResourceStrings.Lookup(507016783);
        this.Column8.ReadOnly = true;
        this.Column8.Width = 93;
        // 
        // Column9
        // 
        this.Column9.DataPropertyName = ResourceStrings.Lookup(506986765);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(506987152);
        dataGridViewCellStyle2.NullValue = null;
        this.Column9.DefaultCellStyle = dataGridViewCellStyle2;
        this.Column9.HeaderText = ResourceStrings.Lookup(507148536);
        this.Column9.Name = ResourceStrings.Lookup(506986765);
        this.Column9.ReadOnly = true;
        this.Column9.Width = 57;
        // 
        // Column10
        // 
        this.Column10.DataPropertyName = ResourceStrings.Lookup(507141165);
        dataGridViewCellStyle3.Format = ResourceStrings.Lookup(506987152);
        dataGridViewCellStyle3.NullValue = null;
        this.Column10.DefaultCellStyle = dataGridViewCellStyle3;
        this.Column10.HeaderText = ResourceStrings.Lookup(507207845);
        this.Column10.Name = ResourceStrings.Lookup(507141165);
        this.Column10.ReadOnly = true;
        // 
        // Column11
        // 
        this.Column11.DataPropertyName = ResourceStrings.Lookup(507207882);
        dataGridViewCellStyle4.Format = ResourceStrings.Lookup(507007162);
        this.Column11.DefaultCellStyle = dataGridViewCellStyle4;
        this.Column11.HeaderText = ResourceStrings.Lookup(506987177);
        this.Column11.Name = ResourceStrings.Lookup(507007819);
        this.Column11.ReadOnly = true;
        // 
        // Column12
        // 
        this.Column12.DataPropertyName = ResourceStrings.Lookup(507011883);
        this.Column12.HeaderText = ResourceStrings.Lookup(506987239);
        this.Column12.Name = ResourceStrings.Lookup(507207932);
        this.Column12.ReadOnly = true;
        this.Column12.Width = 78;
        // 
        // label11
        // 
        this.label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label11.AutoSize = true;
        this.label11.BackColor = Color.Transparent;
        this.label11.ImeMode = ImeMode.NoControl;
        this.label11.Location = new Point(374, 557);
        this.label11.Name = ResourceStrings.Lookup(507007306);
        this.label11.Size = new Size(64, 13);
        this.label11.TabIndex = 148;
        this.label11.Text = ResourceStrings.Lookup(507017784);
        // 
        // label12
        // 
        this.label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label12.AutoSize = true;
        this.label12.BackColor = Color.Transparent;
        this.label12.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.label12.ImeMode = ImeMode.NoControl;
        this.label12.Location = new Point(318, 557);
        this.label12.Name = ResourceStrings.Lookup(507207919);
        this.label12.Size = new Size(21, 13);
        this.label12.TabIndex = 149;
        this.label12.Text = ResourceStrings.Lookup(506993926);
        // 
        // button2
        // 
        this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.button2.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.button2.ImeMode = ImeMode.NoControl;
        this.button2.Location = new Point(12, 543);
        this.button2.Name = ResourceStrings.Lookup(507136757);
        this.button2.Size = new Size(97, 41);
        this.button2.TabIndex = 151;
        this.button2.Text = ResourceStrings.Lookup(507136761);
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new EventHandler(this.button2_Click);
        // 
        // button4
        // 
        this.button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.button4.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.button4.ImeMode = ImeMode.NoControl;
        this.button4.Location = new Point(115, 543);
        this.button4.Name = ResourceStrings.Lookup(506987679);
        this.button4.Size = new Size(97, 41);
        this.button4.TabIndex = 150;
        this.button4.Text = ResourceStrings.Lookup(507011754);
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new EventHandler(this.button4_Click);
        // 
        // panel2
        // 
        this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel2.BackColor = Color.Transparent;
        this.panel2.Controls.Add(this.panel_warehouses);
        this.panel2.Controls.Add(this.radioButton3);
        this.panel2.Controls.Add(this.radioButton5);
        this.panel2.Controls.Add(this.radioButton4);
        this.panel2.Controls.Add(this.panel_inbound);
        this.panel2.Location = new Point(710, 60);
        this.panel2.Name = ResourceStrings.Lookup(507211550);
        this.panel2.Size = new Size(253, 482);
        this.panel2.TabIndex = 0;
        // 
        // panel_warehouses
        // 
        this.panel_warehouses.BackColor = Color.Transparent;
        this.panel_warehouses.Controls.Add(this.button9);
        this.panel_warehouses.Controls.Add(this.listBox2);
        this.panel_warehouses.Controls.Add(this.listBox1);
        this.panel_warehouses.Controls.Add(this.button10);
        this.panel_warehouses.Controls.Add(this.comboBox13);
        this.panel_warehouses.Controls.Add(this.comboBox6);
        this.panel_warehouses.Location = new Point(6, 67);
        this.panel_warehouses.Name = ResourceStrings.Lookup(507202495);
        this.panel_warehouses.Size = new Size(241, 399);
        this.panel_warehouses.TabIndex = 3;
        // 
        // button9
        // 
        this.button9.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.button9.ImeMode = ImeMode.NoControl;
        this.button9.Location = new Point(27, 365);
        this.button9.Name = ResourceStrings.Lookup(507202475);
        this.button9.Size = new Size(210, 25);
        this.button9.TabIndex = 2;
        this.button9.Text = ResourceStrings.Lookup(507202520);
        this.button9.UseVisualStyleBackColor = true;
        this.button9.Click += new EventHandler(this.button9_Click);
        // 
        // listBox2
        // 
        this.listBox2.FormattingEnabled = true;
        this.listBox2.Location = new Point(11, 31);
        this.listBox2.Name = ResourceStrings.Lookup(507202555);
        this.listBox2.Size = new Size(10, 329);
        this.listBox2.TabIndex = 106;
        this.listBox2.Visible = false;
        // 
        // listBox1
        // 
        this.listBox1.FormattingEnabled = true;
        this.listBox1.Location = new Point(27, 30);
        this.listBox1.Name = ResourceStrings.Lookup(507202539);
        this.listBox1.RightToLeft = RightToLeft.Yes;
        this.listBox1.Size = new Size(210, 329);
        this.listBox1.TabIndex = 1;
        this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
        // 
        // button10
        // 
        this.button10.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.button10.ImeMode = ImeMode.NoControl;
        this.button10.Location = new Point(26, 2);
        this.button10.Name = ResourceStrings.Lookup(506994199);
        this.button10.Size = new Size(45, 25);
        this.button10.TabIndex = 104;
        this.button10.Text = ResourceStrings.Lookup(507007057);
        this.button10.UseVisualStyleBackColor = true;
        this.button10.Click += new EventHandler(this.button10_Click);
        // 
        // comboBox13
        // 
        this.comboBox13.FormattingEnabled = true;
        this.comboBox13.Location = new Point(119, 3);
        this.comboBox13.Name = ResourceStrings.Lookup(506990833);
        this.comboBox13.Size = new Size(10, 21);
        this.comboBox13.TabIndex = 103;
        this.comboBox13.Visible = false;
        // 
        // comboBox6
        // 
        this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox6.FormattingEnabled = true;
        this.comboBox6.Location = new Point(75, 4);
        this.comboBox6.Name = ResourceStrings.Lookup(506994448);
        this.comboBox6.RightToLeft = RightToLeft.Yes;
        this.comboBox6.Size = new Size(161, 21);
        this.comboBox6.TabIndex = 0;
        this.comboBox6.SelectedIndexChanged += new EventHandler(this.comboBox6_SelectedIndexChanged);
        // 
        // radioButton3
        // 
        this.radioButton3.AutoSize = true;
        this.radioButton3.BackColor = Color.Transparent;
        this.radioButton3.Checked = true;
        this.radioButton3.Location = new Point(165, 11);
        this.radioButton3.Name = ResourceStrings.Lookup(506986546);
        this.radioButton3.RightToLeft = RightToLeft.Yes;
        this.radioButton3.Size = new Size(77, 17);
        this.radioButton3.TabIndex = 0;
        this.radioButton3.TabStop = true;
        this.radioButton3.Text = ResourceStrings.Lookup(506988996);
        this.radioButton3.UseVisualStyleBackColor = false;
        // 
        // radioButton5
        // 
        this.radioButton5.AutoSize = true;
        this.radioButton5.BackColor = Color.Transparent;
        this.radioButton5.Location = new Point(110, 48);
        this.radioButton5.Name = ResourceStrings.Lookup(506986567);
        this.radioButton5.RightToLeft = RightToLeft.Yes;
        this.radioButton5.Size = new Size(133, 17);
        this.radioButton5.TabIndex = 1;
        this.radioButton5.Text = ResourceStrings.Lookup(507211570);
        this.radioButton5.UseVisualStyleBackColor = false;
        this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
        // 
        // radioButton4
        // 
        this.radioButton4.AutoSize = true;
        this.radioButton4.BackColor = Color.Transparent;
        this.radioButton4.Location = new Point(124, 30);
        this.radioButton4.Name = ResourceStrings.Lookup(506986607);
        this.radioButton4.RightToLeft = RightToLeft.Yes;
        this.radioButton4.Size = new Size(119, 17);
        this.radioButton4.TabIndex = 2;
        this.radioButton4.Text = ResourceStrings.Lookup(507211591);
        this.radioButton4.UseVisualStyleBackColor = false;
        this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
        // 
        // panel_inbound
        // 
        this.panel_inbound.BackColor = Color.Transparent;
        this.panel_inbound.Controls.Add(this.button13);
        this.panel_inbound.Controls.Add(this.comboBox3);
        this.panel_inbound.Controls.Add(this.comboBox4);
        this.panel_inbound.Controls.Add(this.button11);
        this.panel_inbound.Controls.Add(this.listBox3);
        this.panel_inbound.Controls.Add(this.listBox4);
        this.panel_inbound.Controls.Add(this.button12);
        this.panel_inbound.Controls.Add(this.comboBox7);
        this.panel_inbound.Controls.Add(this.comboBox8);
        this.panel_inbound.Location = new Point(2, 76);
        this.panel_inbound.Name = ResourceStrings.Lookup(507202113);
        this.panel_inbound.Size = new Size(241, 399);
        this.panel_inbound.TabIndex = 4;
        // 
        // button13
        // 
        this.button13.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.button13.ImeMode = ImeMode.NoControl;
        this.button13.Location = new Point(27, 3);
        this.button13.Name = ResourceStrings.Lookup(507202172);
        this.button13.Size = new Size(45, 25);
        this.button13.TabIndex = 110;
        this.button13.Text = ResourceStrings.Lookup(507007057);
        this.button13.UseVisualStyleBackColor = true;
        this.button13.Click += new EventHandler(this.button13_Click);
        // 
        // comboBox3
        // 
        this.comboBox3.FormattingEnabled = true;
        this.comboBox3.Location = new Point(135, 30);
        this.comboBox3.Name = ResourceStrings.Lookup(506986913);
        this.comboBox3.Size = new Size(10, 21);
        this.comboBox3.TabIndex = 109;
        this.comboBox3.Visible = false;
        this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
        // 
        // comboBox4
        // 
        this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox4.FormattingEnabled = true;
        this.comboBox4.Location = new Point(73, 31);
        this.comboBox4.Name = ResourceStrings.Lookup(506986960);
        this.comboBox4.RightToLeft = RightToLeft.Yes;
        this.comboBox4.Size = new Size(161, 21);
        this.comboBox4.TabIndex = 1;
        this.comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
        // 
        // button11
        // 
        this.button11.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.button11.ImeMode = ImeMode.NoControl;
        this.button11.Location = new Point(27, 365);
        this.button11.Name = ResourceStrings.Lookup(507202199);
        this.button11.Size = new Size(210, 25);
        this.button11.TabIndex = 3;
        this.button11.Text = ResourceStrings.Lookup(507202183);
        this.button11.UseVisualStyleBackColor = true;
        this.button11.Click += new EventHandler(this.button11_Click);
        // 
        // listBox3
        // 
        this.listBox3.FormattingEnabled = true;
        this.listBox3.Location = new Point(11, 56);
        this.listBox3.Name = ResourceStrings.Lookup(507202212);
        this.listBox3.Size = new Size(10, 303);
        this.listBox3.TabIndex = 106;
        this.listBox3.Visible = false;
        this.listBox3.SelectedIndexChanged += new EventHandler(this.listBox3_SelectedIndexChanged);
        // 
        // listBox4
        // 
        this.listBox4.FormattingEnabled = true;
        this.listBox4.Location = new Point(27, 56);
        this.listBox4.Name = ResourceStrings.Lookup(507202263);
        this.listBox4.RightToLeft = RightToLeft.Yes;
        this.listBox4.Size = new Size(210, 303);
        this.listBox4.TabIndex = 2;
        this.listBox4.SelectedIndexChanged += new EventHandler(this.listBox4_SelectedIndexChanged);
        // 
        // button12
        // 
        this.button12.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.button12.ImeMode = ImeMode.NoControl;
        this.button12.Location = new Point(27, 30);
        this.button12.Name = ResourceStrings.Lookup(507202244);
        this.button12.Size = new Size(45, 25);
        this.button12.TabIndex = 104;
        this.button12.Text = ResourceStrings.Lookup(507007057);
        this.button12.UseVisualStyleBackColor = true;
        this.button12.Click += new EventHandler(this.button12_Click);
        // 
        // comboBox7
        // 
        this.comboBox7.FormattingEnabled = true;
        this.comboBox7.Location = new Point(135, 3);
        this.comboBox7.Name = ResourceStrings.Lookup(506986949);
        this.comboBox7.Size = new Size(10, 21);
        this.comboBox7.TabIndex = 103;
        this.comboBox7.Visible = false;
        this.comboBox7.SelectedIndexChanged += new EventHandler(this.comboBox7_SelectedIndexChanged);
        // 
        // comboBox8
        // 
        this.comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox8.FormattingEnabled = true;
        this.comboBox8.Location = new Point(73, 4);
        this.comboBox8.Name = ResourceStrings.Lookup(506986997);
        this.comboBox8.RightToLeft = RightToLeft.Yes;
        this.comboBox8.Size = new Size(161, 21);
        this.comboBox8.TabIndex = 0;
        this.comboBox8.SelectedIndexChanged += new EventHandler(this.comboBox8_SelectedIndexChanged);
        // 
        // label14
        // 
        this.label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label14.AutoSize = true;
        this.label14.BackColor = Color.Transparent;
        this.label14.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.label14.ImeMode = ImeMode.NoControl;
        this.label14.Location = new Point(501, 559);
        this.label14.Name = ResourceStrings.Lookup(507211628);
        this.label14.Size = new Size(21, 13);
        this.label14.TabIndex = 153;
        this.label14.Text = ResourceStrings.Lookup(506993926);
        // 
        // label15
        // 
        this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label15.BackColor = Color.Transparent;
        this.label15.ImeMode = ImeMode.NoControl;
        this.label15.Location = new Point(592, 546);
        this.label15.Name = ResourceStrings.Lookup(507010775);
        this.label15.Size = new Size(102, 38);
        this.label15.TabIndex = 152;
        this.label15.Text = ResourceStrings.Lookup(507211677);
        this.label15.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // ReminderForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(983, 604);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.label15);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.button4);
        this.Controls.Add(this.label12);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.panel2);
        this.Name = ResourceStrings.Lookup(507211712);
        this.Text = ResourceStrings.Lookup(507211774);
        this.Load += new EventHandler(this.Form1_Load);
        this.Paint += new PaintEventHandler(this.Form1_Paint);
        this.Resize += new EventHandler(this.Form1_Resize);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((ISupportInitialize)this.dataGridView1).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel_warehouses.ResumeLayout(false);
        this.panel_inbound.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private Label label9;
    private Panel panel1;
    private Button button1;
    private RadioButton radioButton2;
    private RadioButton radioButton9;
    private Label label10;
    private TextBox textBox6;
    /// <summary>
    /// Hidden id list paired by index with comboBox9.
    /// </summary>
    private ComboBox comboBox2;
    private ComboBox comboBox9;
    private DataGridView dataGridView1;
    private RadioButton radioButton1;
    private Label label11;
    private Label label12;
    private Button button2;
    private Button button4;
    private Panel panel2;
    private RadioButton radioButton3;
    private RadioButton radioButton5;
    private RadioButton radioButton4;
    private Panel panel_inbound;
    private Button button13;
    private ComboBox comboBox3;
    private ComboBox comboBox4;
    private Button button11;
    /// <summary>
    /// Hidden category-id list paired with listBox4; GetIDs reads it when radioButton5 is checked.
    /// </summary>
    private ListBox listBox3;
    private ListBox listBox4;
    private Button button12;
    private ComboBox comboBox7;
    private ComboBox comboBox8;
    private Panel panel_warehouses;
    private Button button9;
    /// <summary>
    /// Hidden id list paired with listBox1; GetIDs reads it when radioButton4 is checked.
    /// </summary>
    private ListBox listBox2;
    private ListBox listBox1;
    private Button button10;
    private ComboBox comboBox13;
    private ComboBox comboBox6;
    private Label label14;
    private Label label15;
    private ComboBox comboBox5;
    private Label label16;
    private TextBox textBox2;
    private Label label17;
    private Label label13;
    private CheckBox checkBox3;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private DataGridViewTextBoxColumn Column4;
    private DataGridViewTextBoxColumn Column5;
    private DataGridViewTextBoxColumn Column6;
    /// <summary>
    /// Named WH_Name; the constructor looks it up by that name to hide it.
    /// </summary>
    private DataGridViewTextBoxColumn Column7;
    private DataGridViewTextBoxColumn Column8;
    private DataGridViewTextBoxColumn Column9;
    private DataGridViewTextBoxColumn Column10;
    private DataGridViewTextBoxColumn Column11;
    private DataGridViewTextBoxColumn Column12;
}
