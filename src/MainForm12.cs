/*
 * Implements a Windows Forms lookup screen. The user picks a record in comboBox1 in one of four
 * ways: from the full list, by typing a name filter in textBox16, by entering a code in textBox15,
 * or by narrowing with the company and category lists in panel7. A search then fills two grids and
 * a balance box. Selecting in comboBox1 stores its id in m_clientId and fills comboBox2; button2
 * and button3 run search and record m_prodId or m_prodName, which button4 later passes to the
 * report. Each visible name list drives a hidden id list by index, so both lists of a pair must be
 * filled in the same order.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

/// <summary>
/// استعلام بالحساب
/// </summary>
public sealed class MainForm12 : Form
{
    private Label label4;
    private DataGridView dataGridView1;
    private Panel panel1;
    private Button button2;
    private Label label1;
    private Label label2;
    private Label label3;
    private ComboBox comboBox1;
    private Panel panel7;
    private Label label5;
    /// <summary>
    /// Hidden list of group ids, kept index-aligned with the names shown in comboBox6.
    /// </summary>
    private ComboBox comboBox3;
    /// <summary>
    /// Hidden list of category ids, kept index-aligned with the names shown in comboBox5.
    /// </summary>
    private ComboBox comboBox4;
    private ComboBox comboBox6;
    private ComboBox comboBox5;
    private Label label6;
    private Panel panel2;
    private Label label7;
    private TextBox textBox16;
    private ComboBox comboBox2;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private TextBox textBox15;
    private Label label13;
    private TextBox textBox7;
    private Button button3;
    private DataGridView dataGridView2;
    private DataGridViewTextBoxColumn column11;
    private DataGridViewTextBoxColumn column12;
    private DataGridViewTextBoxColumn column13;
    private DataGridViewTextBoxColumn column14;
    private DataGridViewTextBoxColumn column15;
    private DataGridViewTextBoxColumn column16;
    private DataGridViewTextBoxColumn column17;
    private DataGridViewTextBoxColumn column18;
    private DataGridViewTextBoxColumn column19;
    private DataGridViewTextBoxColumn column20;
    private DataGridViewTextBoxColumn column21;
    private DataGridViewTextBoxColumn column22;
    private DataGridViewTextBoxColumn column23;
    private DataGridViewTextBoxColumn column24;
    private Label label14;
    private DataGridViewTextBoxColumn column1;
    private DataGridViewTextBoxColumn column2;
    private DataGridViewTextBoxColumn column3;
    private DataGridViewTextBoxColumn column4;
    private DataGridViewTextBoxColumn column5;
    private DataGridViewTextBoxColumn column6;
    private DataGridViewTextBoxColumn column7;
    private DataGridViewTextBoxColumn column8;
    private DataGridViewTextBoxColumn column9;
    private DataGridViewTextBoxColumn column10;
    private Label label15;
    /// <summary>
    /// Shows the balance computed in search, or a fixed message when it is not positive.
    /// </summary>
    private TextBox textBox4;
    private Button button4;
    /// <summary>
    /// Id of the record selected in comboBox1, 0 when none; set in comboBox1_SelectedIndexChanged
    /// or TextBox15_KeyPress and read by search, the F12 key and button4.
    /// </summary>
    int m_clientId = 0;
    /// <summary>
    /// Id used by the last id-based search, 0 otherwise; button4 requires either this or m_prodName
    /// to be set.
    /// </summary>
    int m_prodId = 0;
    /// <summary>
    /// Name used by the last name-based search, empty after an id-based one.
    /// </summary>
    string m_prodName = string.Empty;
    private System.ComponentModel.IContainer components = null;
    //**********************************************
    public MainForm12()
    {   
        InitializeComponent();        
        // Runs after InitializeComponent because it finds grid columns by their designer Name; the
        // keys 507016737, 507017185 and 507016830 match the Name keys of column19, column15 and
        // column23.
        if (RuntimeFlags.IsBasicLevel())
         dataGridView2.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
        if (RuntimeFlags.IsNotLocked())
         dataGridView2.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        if (RuntimeFlags.IsOffline())
        {
            comboBox2.Visible = false;
            comboBox2.Enabled = false;
            // Offline mode hides comboBox2, so panel1 narrows from 538 to 353 pixels, and
            // Form16_Resize centres it using that reduced width.
            panel1.Width -= 185;
            dataGridView2.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else dataGridView2.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
    }
    //*******************************************
    void Form16_Load(object sender, EventArgs e)
    {
        // Company lists always load here; category lists load up front only when ShowQrCode is
        // set, otherwise comboBox3_SelectedIndexChanged fills them once a company is picked.
        tp_combos_loading();
        if (ConfigLoader.Options.ShowQrCode)
         tp_combos_loading(0);            
        PriceCalculator _clientBourse = new PriceCalculator();
        // An empty name returns the unfiltered list for comboBox1.
        DataSet ds = _clientBourse.LoadProductDataSetByName(string.Empty, new bool[0]);
        comboBox1.DataSource = ds.Tables[0];
        comboBox1.DisplayMember = ResourceStrings.Lookup(507018572);
        comboBox1.ValueMember = ResourceStrings.Lookup(507018536);
        comboBox1.ResetText();
        // Binding a non-empty table selects its first row; resetting to -1 opens the form with
        // nothing chosen.
        comboBox1.SelectedIndex = -1;
        WindowState = FormWindowState.Maximized;
    }

    //*****************************
    /// <summary>
    /// اختيار شريحة مرد النهاية
    /// </summary>
    void cmb_Slices_Sel_Changed(object sender, EventArgs e)
    {           
          // comboBox5 shows names and the hidden comboBox4 holds the matching ids at the same
          // index, so copying the index selects the id and raises comboBox4_SelectedIndexChanged.
          comboBox4.SelectedIndex = comboBox5.SelectedIndex;
    }
    
    //****************************
    /// <summary>
    /// تغيير اختيار الشركة المديرة
    /// </summary>
    void combo_lstCompanies_SelectedIndexChanged(object sender, EventArgs e)
    {            
        // Same pairing as for categories: copying the index into hidden comboBox3 selects the
        // group id and raises comboBox3_SelectedIndexChanged.
        comboBox3.SelectedIndex = comboBox6.SelectedIndex;
    }
    //***************************
    /// <summary>
    /// تغيير اختيار الشركة في البحث
    /// </summary>
    void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    { 
        // The -1 guard skips the no-selection state, which keeps int.Parse away from empty text.
        if (!(comboBox3.SelectedIndex == -1))
        {
            // Without ShowQrCode, picking a company reloads the category lists for that company
            // id. With it, the category lists were loaded in full at start, and the pick instead
            // filters comboBox1 by the current category and company ids, with unparsable text
            // giving 0.
            if (!ConfigLoader.Options.ShowQrCode)
                tp_combos_loading(int.Parse(comboBox3.Text.ToString()));
            else
            {
                int compId = 0;                    
                int.TryParse(comboBox4.Text.ToString(),out compId); 
                 int intMangCompanyId=0;int.TryParse (comboBox3.Text.ToString(),out intMangCompanyId );                                            
                cmb_bindLstCompany(compId ,intMangCompanyId);
            } 
        }
    }
    
    //********************
    /// <summary>
    /// تغيير اختيار الشركة المديرة في البحث
    /// </summary>        
    void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
    { 
        if (!(comboBox4.SelectedIndex == -1))
        {
            int compId = 0;                    
            int.TryParse(comboBox4.Text.ToString(),out compId);
            int intMangCompanyId=0;
            // The company id is applied only with ShowQrCode; otherwise the filter uses the
            // category id with company 0.
            if (ConfigLoader.Options.ShowQrCode)
                   int.TryParse (comboBox3.Text.ToString(),out intMangCompanyId );
            cmb_bindLstCompany(compId,intMangCompanyId);
        }            
    }
    /// <summary>
    /// Rebinds comboBox1 to the filtered search result; unlike Form16_Load it clears only the text,
    /// not the selection index.
    /// </summary>
    void cmb_bindLstCompany(int compId,int MangCompId)
    {
        PriceCalculator _clientBourse = new PriceCalculator();
        DataSet ds = _clientBourse.LoadProductSearchDataSet(compId, MangCompId, new bool[0]);
        comboBox1.DataSource = ds.Tables[0];
        comboBox1.DisplayMember = ResourceStrings.Lookup(507018572);
        comboBox1.ValueMember = ResourceStrings.Lookup(507018536);
        comboBox1.ResetText();
    }
    //*******************************************
    /*تعبئة القائمة القابلة للنزول*/
    /// <summary>
    /// تعبئ قوائم الشركات
    /// </summary>
    void tp_combos_loading()
    {
        // Names go to the visible comboBox6 and ids to the hidden comboBox3 in the same loop, so
        // index i of both lists refers to one group; the index-copy handlers depend on this.
        GroupRepository _market = new GroupRepository();
        GroupInfo[] companies = _market.GetGroups(new bool[0]);
        comboBox6.Items.Clear();
        comboBox3.Items.Clear();
        foreach (GroupInfo _company in companies)
        {
            comboBox6.Items.Add(_company.Name);
            comboBox3.Items.Add(_company.Id);
        }
    }
    //*******************************************************
    /// <summary>
    /// تعبئ قوائم الشرائح
    /// </summary>
    void tp_combos_loading(int companyId)
    {
        comboBox5.Items.Clear();
        comboBox4.Items.Clear();        
        CategoryRepository _section = new CategoryRepository();
        CategoryRow[] sections;
        // companyId 0 means no filter and lists every page, which is how Form16_Load calls it
        // under ShowQrCode.
        if (companyId != 0)            
            sections = _section.GetFilteredPages(companyId);
        else
            sections = _section.ListPages();
        foreach (CategoryRow _section2 in sections)
        {
            comboBox5.Items.Add(_section2.Name);                
            comboBox4.Items.Add(_section2.Id);                
        }    
    }
    //***********************************************
    /*عملية البحث*/
    void search(int prodId, string prodName)
    {
        // FetchLookupRecords fills the first grid and returns bourseId through its out parameter;
        // both the second grid and the balance depend on that value.
        int bourseId = 0;
        /*الجدول الاول  العملاء*/
        ReportQueries _clientsTurnOver = new ReportQueries();
        dataGridView1.DataSource = _clientsTurnOver.FetchLookupRecords(prodId, m_clientId, prodName, out bourseId).Tables[0];        
        /*الجدول الثاني */
        ReportDataService4 _clientProds = new ReportDataService4();
        // The detail grid is reloaded even when bourseId is 0.
        dataGridView2.DataSource = _clientProds.GetDetailDataSet(bourseId).Tables[0];
        // Cleared before the check so that a balance from an earlier search never remains when
        // this one returns no id.
        textBox4.ResetText();
        if (bourseId != 0)
        {
            HeaderRecord _client = _clientProds.GetLedgerEntry(bourseId);
            ReportDataService3 _market = new ReportDataService3();
            double bal = _market.CalculateBalance(_client.Status, _client.Channel, new int[0]);
            // Only a positive balance is shown as a number: 150.5 shows 150.5, while 0 or -20
            // shows a fixed message instead.
            if (bal > 0)
                textBox4.Text = bal.ToString();
            else
                textBox4.Text = ResourceStrings.Lookup(506988077);
        }
    }
    /*رسم الخلفية*/
    void Form16_Paint(object sender, PaintEventArgs e)
    {
        // Any exception while drawing is swallowed, so a failure leaves the background unpainted
        // rather than ending the form.
        try
        {
            float blndpst = 0;
            float incre = 0;
            // The brush runs from the bottom edge (position 0) to the top (1.0); the Red start and
            // end colours are replaced by the InterpolationColors blend.
            using (var brsh = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0),
                    Color.Red, Color.Red))
            {
                System.Drawing.Drawing2D.ColorBlend _color = new System.Drawing.Drawing2D.ColorBlend();
                _color.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
                // With blndpst at 0, the middle colour sits at the bottom edge together with the
                // first, and the blend fades from there to OkForeColor at the top.
                _color.Positions = new float[] { 0.0F, blndpst, 1.0F };
                brsh.InterpolationColors = _color;
                e.Graphics.FillRectangle(brsh, this.ClientRectangle);
                brsh.Dispose();
                blndpst += incre;
                if (blndpst > 1.0f || blndpst < 0.0f) incre = incre * -1;
            }
        }
        catch { }
}
    //*************************
/*تغيير حجم الشاشة*/
void Form16_Resize(object sender, EventArgs e)
    {
        // Centres label4 and panel1 and aligns the right edges of panel7 and panel2 with panel1's
        // right edge. For example, a width of 1020 with panel1 at 538 gives panel1.Left 241 and
        // panel7.Left 241 + 538 - 235 = 544.
        label4.Left = (this.Width - label4.Width) / 2;
        panel1.Left = (this.Width - panel1.Width) / 2;
        panel7.Left = (this.Width - panel1.Width) / 2 + panel1.Width - panel7.Width;
        panel2.Left = (this.Width - panel1.Width) / 2 + panel1.Width - panel2.Width;
        // Invalidate forces a repaint, so Form16_Paint redraws the gradient for the new client
        // area.
        this.Invalidate();
    }
    //**********************************
    void button1_Click(object sender, EventArgs e)
    {
        Close();
    }
    //*******************************
    /*زر عرض*/
    void button2_Click(object sender, EventArgs e)
    {
        // A selection is required only while comboBox2 is enabled, that is, when the chosen record
        // has names and the app is online; when it is disabled, the search runs with its current
        // text, which may be empty.
        if (comboBox2.Enabled && comboBox2.SelectedIndex ==-1)
        {            
            MessageBox.Show(ResourceStrings.Lookup(506988124));
        }
        else            
        search(0, comboBox2.Text);
        // Records a name-based query for button4; m_prodId 0 marks it as not id-based.
        m_prodId = 0;
        m_prodName = comboBox2.Text;
    }
    //*********************
    void Form16_KeyDown(object sender, KeyEventArgs e)
    {
       // Key names are compared as strings, so a key with a modifier, such as Shift+Return,
       // matches none of these branches; KeyPreview lets the form see keys before the focused
       // control.
       if (e.KeyData.ToString() == Keys.Return.ToString())
       {
           // Return moves focus between an empty comboBox1 and the name filter box, opening the
           // drop-down when moving to comboBox1.
           if (comboBox1.Focused && comboBox1.Text.Length == 0)
               textBox16.Focus();
           else if (textBox16.Focused)
           {
               comboBox1.Focus();
               comboBox1.DroppedDown = true;
           }
       }
       else if (e.KeyData.ToString() == Keys.F1.ToString())
       {
           // F1 shows the code and name entry panel and F2 shows the company and category panel,
           // so only one of them is visible at a time.
           panel2.Visible = true;
           panel7.Visible = false;                
           textBox16.Focus();
       }
       else if (e.KeyData.ToString() == Keys.F2.ToString())
       {
          panel2.Visible = false;
          panel7.Visible = true;                
          comboBox6.Focus();
       }
       else if (e.KeyData.ToString() == Keys.F12.ToString())
         {
             
                 int _id = m_clientId;
                
             // Opens a non-modal DetailsForm for the currently selected record; nothing happens
             // while m_clientId is 0.
             if (_id != 0)
             {
                 DetailsForm _keptMoney = new DetailsForm(_id);
                 _keptMoney.Show();
                 
             }
       }
    }
    //********************************************
    /*تغيير اختيار العملاء*/
    void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // With no selection SelectedValue is null, ToString throws, and the catch sets
            // m_clientId to 0. A non-numeric value sets it to 0.
            int.TryParse(comboBox1.SelectedValue.ToString(), out m_clientId);
        }
        catch
        { m_clientId = 0; }
        // comboBox2 is refilled only for a real selection; when m_clientId drops to 0 it keeps its
        // previous items.
        if (m_clientId !=0)
            if (!(comboBox1.SelectedIndex == -1))
        {            
            PriceCalculator _client = new PriceCalculator();
            comboBox2.Items.Clear();
            comboBox2.ResetText();
            foreach (string prodName in _client.GetNames(m_clientId))
            {
                comboBox2.Items.Add(prodName);
            }
            // An empty name list disables comboBox2, so button2 does not demand a selection; in
            // offline mode it stays disabled regardless.
            if (comboBox2.Items.Count < 1)
            {
                comboBox2.Enabled = false;                
            }
            else
            {
                comboBox2.Enabled = !RuntimeFlags.IsOffline();
            }
        }        
    }
    //****************************
    /*كتابة حرف في خانة اختيار العميل*/
    void comboBox1_TextChanged(object sender, EventArgs e)
    {
        // This handler is wired to textBox16.TextChanged, not to comboBox1.
        comboBox1.DroppedDown = true;
        // Only changes made while textBox16 has focus query the data, so writes such as the
        // ResetText in TextBox15_KeyPress do not trigger a lookup.
        if (textBox16.Focused)
        {
            PriceCalculator _client = new PriceCalculator();
            DataSet ds = _client.LoadProductDataSetByName(textBox16.Text.ToString(), new bool[0]);
            // The drop-down closes when the typed text matches no rows.
            if (ds.Tables[0].Rows.Count == 0)
                comboBox1.DroppedDown = false;
            else
                comboBox1.DroppedDown = true;
            Cursor.Current = Cursors.Default;
            comboBox1.DataSource = ds.Tables[0];
            comboBox1.DisplayMember = ResourceStrings.Lookup(507018572);
            comboBox1.ValueMember = ResourceStrings.Lookup(507018536);
        }
    }
    //********************************
    void textBox16_Leave(object sender, EventArgs e)
    {
        // Restores the grey placeholder when the box is left empty; textBox16_Enter removes it
        // again before the user types.
        if (!textBox16.Focused && textBox16.Text.ToString()==string.Empty)
        {   textBox16.Text = ResourceStrings.Lookup(506991841);
            textBox16.ForeColor = Color.Gray;
        }
    }
    void textBox16_Enter(object sender, EventArgs e)
    {
        if (textBox16.Text.ToString() == ResourceStrings.Lookup(506991841))
        {
            textBox16.ForeColor = Color.Black;
            textBox16.ResetText();
        }
    }
    void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    //*******************************
    void TextBox15_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only the Enter key ('\r') triggers the lookup; ResolveProductCode returns a positive id
        // on success and fills app and name.
        if (e.KeyChar == '\r')
        {
            PriceCalculator _clientBourse = new PriceCalculator();
            string mobile = textBox15.Text.ToString();
            int app = 0;
            string name = string.Empty;
            int clientId = _clientBourse.ResolveProductCode(ref mobile, out app, out name);
            if (clientId > 0)
            {
                string compName = _clientBourse.GetStringValueById(clientId);
                // Setting Text selects the matching item if the current, possibly filtered, list
                // contains it; -1 means it does not, so the full list is reloaded and the text is
                // set again.
                comboBox1.Text = compName;
                if (comboBox1.SelectedIndex == -1)
                {
                    textBox16.ResetText();
                    DataSet ds = _clientBourse.LoadProductDataSetByName(string.Empty, new bool[0]);
                    comboBox1.DataSource = ds.Tables[0];
                    comboBox1.DisplayMember = ResourceStrings.Lookup(507018572);
                    comboBox1.ValueMember = ResourceStrings.Lookup(507018536);
                    comboBox1.Text = compName;
                    comboBox1.DroppedDown = false;
                }
                // A nonzero app also puts the name into comboBox2 and searches by it at once; with
                // 0, only comboBox1 is updated.
                if (app != 0)
                {
                    comboBox2.Enabled = true;
                    comboBox2.Text = name.ToString();
                    m_clientId = clientId;
                    search(0, name.ToString());
                }
            }
            else
            {
                // On failure the code box is cleared and refocused before the message appears.
                textBox15.ResetText();
                textBox15.Focus();
                MessageBox.Show(ResourceStrings.Lookup(506988129));
            }
        }
    }
    //************************************
    void dataGridView1_CellContentClick(object sender,  DataGridViewCellEventArgs e)
    {

    }
    //************************
    void dataGridView2_CellContentClick( object sender, DataGridViewCellEventArgs e)
    {     

    }
    //********************************
    /// <summary>
    /// إظهار معطيات المنظومة في الشريط
    /// </summary>
    void textBox7_TextChanged(object sender, EventArgs e)
    {
        // Wired to button3.Click, not to TextChanged. Empty or non-numeric text parses to 0 and no
        // search runs, but m_prodId still becomes 0 and m_prodName empty, so button4 then shows
        // its message.
        int prodId = 0;
        int.TryParse(textBox7.Text, out prodId);
        if (prodId != 0)
            search(prodId, string.Empty);
        m_prodId = prodId;
        m_prodName = string.Empty;
    }
    //*********************************
    /// <summary>
    /// كتابة رقم للشريط
    /// </summary>
    void textbox7_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Allows only digits and backspace (8); pasted text does not pass through KeyPress, and
        // TryParse in textBox7_TextChanged turns such text into 0.
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    //*********************************
    void button4_Click(object sender, EventArgs e)
    {
        // Needs a prior search through button2 or button3; the report reuses the same id, client
        // and name that the search used.
        if (m_prodId == 0 && m_prodName==string.Empty)
            MessageBox.Show(ResourceStrings.Lookup(506988212));
        else
        {
            ReportQueries _clientsTurnOver = new ReportQueries();
            _clientsTurnOver.ShowLookupReport(m_prodId, m_clientId, m_prodName);
        }
    }
    //*********************************
    protected override void Dispose(bool disposing)
    {
        // components holds designer-created non-control components; base.Dispose disposes the
        // child controls.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //*********************************
    void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        this.label4 = new Label();
        this.dataGridView1 = new DataGridView();
        this.column1 = new DataGridViewTextBoxColumn();
        this.column2 = new DataGridViewTextBoxColumn();
        this.column3 = new DataGridViewTextBoxColumn();
        this.column4 = new DataGridViewTextBoxColumn();
        this.column5 = new DataGridViewTextBoxColumn();
        this.column6 = new DataGridViewTextBoxColumn();
        this.column7 = new DataGridViewTextBoxColumn();
        this.column8 = new DataGridViewTextBoxColumn();
        this.column9 = new DataGridViewTextBoxColumn();
        this.column10 = new DataGridViewTextBoxColumn();
        this.panel1 = new Panel();
        this.label14 = new Label();
        this.label3 = new Label();
        this.button2 = new Button();
        this.comboBox1 = new ComboBox();
        this.comboBox2 = new ComboBox();
        this.label1 = new Label();
        this.label2 = new Label();
        this.panel7 = new Panel();
        this.label5 = new Label();
        this.comboBox3 = new ComboBox();
        this.comboBox4 = new ComboBox();
        this.comboBox6 = new ComboBox();
        this.comboBox5 = new ComboBox();
        this.label6 = new Label();
        this.panel2 = new Panel();
        this.label12 = new Label();
        this.textBox15 = new TextBox();
        this.label7 = new Label();
        this.textBox16 = new TextBox();
        this.label8 = new Label();
        this.label9 = new Label();
        this.label10 = new Label();
        this.label11 = new Label();
        this.label13 = new Label();
        this.textBox7 = new TextBox();
        this.button3 = new Button();
        this.dataGridView2 = new DataGridView();
        this.column11 = new DataGridViewTextBoxColumn();
        this.column12 = new DataGridViewTextBoxColumn();
        this.column13 = new DataGridViewTextBoxColumn();
        this.column14 = new DataGridViewTextBoxColumn();
        this.column15 = new DataGridViewTextBoxColumn();
        this.column16 = new DataGridViewTextBoxColumn();
        this.column17 = new DataGridViewTextBoxColumn();
        this.column18 = new DataGridViewTextBoxColumn();
        this.column19 = new DataGridViewTextBoxColumn();
        this.column20 = new DataGridViewTextBoxColumn();
        this.column21 = new DataGridViewTextBoxColumn();
        this.column22 = new DataGridViewTextBoxColumn();
        this.column23 = new DataGridViewTextBoxColumn();
        this.column24 = new DataGridViewTextBoxColumn();
        this.label15 = new Label();
        this.textBox4 = new TextBox();
        this.button4 = new Button();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel1.SuspendLayout();
        this.panel7.SuspendLayout();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
        this.SuspendLayout();
        // label4
        this.label4.AutoSize = true;
        this.label4.BackColor = Color.Transparent;
        this.label4.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.label4.ForeColor = Color.Black;
        this.label4.Location = new Point(532, 11);
        this.label4.Name = ResourceStrings.Lookup(507008219);
        this.label4.Size = new Size(230, 43);
        this.label4.TabIndex = 20;
        this.label4.Text = ResourceStrings.Lookup(506988229);
        this.label4.TextAlign = ContentAlignment.MiddleCenter;
        // dataGridView1
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.column1, this.column2, this.column3, this.column4, this.column5,
            this.column6, this.column7, this.column8, this.column9, this.column10 });
        this.dataGridView1.Location = new Point(29, 145);
        this.dataGridView1.Name = ResourceStrings.Lookup(507012196);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RightToLeft = RightToLeft.Yes;
        this.dataGridView1.RowHeadersWidth = 5;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(962, 157);
        this.dataGridView1.TabIndex = 6;
        this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
        // column1
        this.column1.DataPropertyName = ResourceStrings.Lookup(506993195);
        this.column1.HeaderText = ResourceStrings.Lookup(506993245);
        this.column1.Name = ResourceStrings.Lookup(506988268);
        this.column1.ReadOnly = true;
        // column2
        this.column2.DataPropertyName = ResourceStrings.Lookup(507007819);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        this.column2.DefaultCellStyle = dataGridViewCellStyle1;
        this.column2.HeaderText = ResourceStrings.Lookup(507007147);
        this.column2.Name = ResourceStrings.Lookup(507011897);
        this.column2.ReadOnly = true;
        // column3
        this.column3.DataPropertyName = ResourceStrings.Lookup(507010121);
        this.column3.HeaderText = ResourceStrings.Lookup(507010168);
        this.column3.Name = ResourceStrings.Lookup(507011883);
        this.column3.ReadOnly = true;
        this.column3.Width = 170;
        // column4
        this.column4.DataPropertyName = ResourceStrings.Lookup(506987806);
        this.column4.HeaderText = ResourceStrings.Lookup(507011915);
        this.column4.Name = ResourceStrings.Lookup(506987790);
        this.column4.ReadOnly = true;
        // column5
        this.column5.DataPropertyName = ResourceStrings.Lookup(506987825);
        this.column5.HeaderText = ResourceStrings.Lookup(506987816);
        this.column5.Name = ResourceStrings.Lookup(506987841);
        this.column5.ReadOnly = true;
        // column6
        this.column6.DataPropertyName = ResourceStrings.Lookup(507011992);
        this.column6.HeaderText = ResourceStrings.Lookup(507011981);
        this.column6.Name = ResourceStrings.Lookup(507011823);
        this.column6.ReadOnly = true;
        this.column6.Width = 90;
        // column7
        this.column7.DataPropertyName = ResourceStrings.Lookup(506987903);
        this.column7.HeaderText = ResourceStrings.Lookup(506987873);
        this.column7.Name = ResourceStrings.Lookup(506987903);
        this.column7.ReadOnly = true;
        // column8
        this.column8.DataPropertyName = ResourceStrings.Lookup(506987910);
        this.column8.HeaderText = ResourceStrings.Lookup(506987915);
        this.column8.Name = ResourceStrings.Lookup(506987962);
        this.column8.ReadOnly = true;
        // column9
        this.column9.DataPropertyName = ResourceStrings.Lookup(507012012);
        this.column9.HeaderText = ResourceStrings.Lookup(506987939);
        this.column9.Name = ResourceStrings.Lookup(506987986);
        this.column9.ReadOnly = true;
        // column10
        this.column10.DataPropertyName = ResourceStrings.Lookup(507006812);
        this.column10.HeaderText = ResourceStrings.Lookup(506987995);
        this.column10.Name = ResourceStrings.Lookup(506988020);
        this.column10.ReadOnly = true;
        // panel1
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel1.BackColor = Color.Transparent;
        this.panel1.BorderStyle = BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.label14);
        this.panel1.Controls.Add(this.label3);
        this.panel1.Controls.Add(this.button2);
        this.panel1.Controls.Add(this.comboBox1);
        this.panel1.Controls.Add(this.comboBox2);
        this.panel1.Location = new Point(421, 113);
        this.panel1.Name = ResourceStrings.Lookup(507010587);
        this.panel1.Size = new Size(538, 31);
        this.panel1.TabIndex = 46;
        // label14
        this.label14.AutoSize = true;
        this.label14.ImeMode = ImeMode.NoControl;
        this.label14.Location = new Point(194, 7);
        this.label14.Name = ResourceStrings.Lookup(507007096);
        this.label14.Size = new Size(69, 13);
        this.label14.TabIndex = 122;
        this.label14.Text = ResourceStrings.Lookup(506988027);
        // label3
        this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label3.AutoSize = true;
        this.label3.ImeMode = ImeMode.NoControl;
        this.label3.Location = new Point(497, 6);
        this.label3.Name = ResourceStrings.Lookup(507007871);
        this.label3.Size = new Size(36, 13);
        this.label3.TabIndex = 78;
        this.label3.Text = ResourceStrings.Lookup(507018623);
        // button2
        this.button2.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.button2.ImeMode = ImeMode.NoControl;
        this.button2.Location = new Point(3, 1);
        this.button2.Name = ResourceStrings.Lookup(507007022);
        this.button2.Size = new Size(53, 25);
        this.button2.TabIndex = 121;
        this.button2.Text = ResourceStrings.Lookup(507007057);
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new EventHandler(this.button2_Click);
        // comboBox1
        this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.comboBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Location = new Point(269, 3);
        this.comboBox1.Name = ResourceStrings.Lookup(506994301);
        this.comboBox1.RightToLeft = RightToLeft.Yes;
        this.comboBox1.Size = new Size(227, 21);
        this.comboBox1.TabIndex = 0;
        this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
        // comboBox2
        this.comboBox2.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.comboBox2.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.comboBox2.FormattingEnabled = true;
        this.comboBox2.Location = new Point(60, 3);
        this.comboBox2.Name = ResourceStrings.Lookup(507015075);
        this.comboBox2.RightToLeft = RightToLeft.Yes;
        this.comboBox2.Size = new Size(132, 21);
        this.comboBox2.TabIndex = 1;
        this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
        // label1
        this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label1.ImeMode = ImeMode.NoControl;
        this.label1.Location = new Point(493, 575);
        this.label1.Name = ResourceStrings.Lookup(506994176);
        this.label1.Size = new Size(107, 13);
        this.label1.TabIndex = 120;
        this.label1.Text = ResourceStrings.Lookup(506993785);
        // label2
        this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.BackColor = Color.Transparent;
        this.label2.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label2.ImeMode = ImeMode.NoControl;
        this.label2.Location = new Point(462, 575);
        this.label2.Name = ResourceStrings.Lookup(506994219);
        this.label2.Size = new Size(27, 13);
        this.label2.TabIndex = 119;
        this.label2.Text = ResourceStrings.Lookup(506993842);
        // panel7
        this.panel7.BackColor = Color.Transparent;
        this.panel7.Controls.Add(this.label5);
        this.panel7.Controls.Add(this.comboBox3);
        this.panel7.Controls.Add(this.comboBox4);
        this.panel7.Controls.Add(this.comboBox6);
        this.panel7.Controls.Add(this.comboBox5);
        this.panel7.Controls.Add(this.label6);
        this.panel7.Location = new Point(355, 52);
        this.panel7.Name = ResourceStrings.Lookup(506990765);
        this.panel7.Size = new Size(235, 52);
        this.panel7.TabIndex = 123;
        this.panel7.Visible = false;
        // label5
        this.label5.AutoSize = true;
        this.label5.ImeMode = ImeMode.NoControl;
        this.label5.Location = new Point(183, 8);
        this.label5.Name = ResourceStrings.Lookup(507012871);
        this.label5.Size = new Size(48, 13);
        this.label5.TabIndex = 101;
        this.label5.Text = ResourceStrings.Lookup(506990790);
        // comboBox3
        this.comboBox3.FormattingEnabled = true;
        this.comboBox3.Location = new Point(9, 3);
        this.comboBox3.Name = ResourceStrings.Lookup(506990833);
        this.comboBox3.Size = new Size(10, 21);
        this.comboBox3.TabIndex = 100;
        this.comboBox3.Visible = false;
        this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
        // comboBox4
        this.comboBox4.FormattingEnabled = true;
        this.comboBox4.Location = new Point(9, 28);
        this.comboBox4.Name = ResourceStrings.Lookup(506990817);
        this.comboBox4.Size = new Size(10, 21);
        this.comboBox4.TabIndex = 97;
        this.comboBox4.Visible = false;
        this.comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
        // comboBox6
        this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox6.FormattingEnabled = true;
        this.comboBox6.Location = new Point(4, 3);
        this.comboBox6.Name = ResourceStrings.Lookup(506994448);
        this.comboBox6.RightToLeft = RightToLeft.Yes;
        this.comboBox6.Size = new Size(173, 21);
        this.comboBox6.TabIndex = 1;
        this.comboBox6.SelectedIndexChanged += new EventHandler(this.combo_lstCompanies_SelectedIndexChanged);
        // comboBox5
        this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox5.FormattingEnabled = true;
        this.comboBox5.Location = new Point(4, 30);
        this.comboBox5.Name = ResourceStrings.Lookup(506994434);
        this.comboBox5.RightToLeft = RightToLeft.Yes;
        this.comboBox5.Size = new Size(174, 21);
        this.comboBox5.TabIndex = 96;
        this.comboBox5.SelectedIndexChanged += new EventHandler(this.cmb_Slices_Sel_Changed);
        // label6
        this.label6.AutoSize = true;
        this.label6.ImeMode = ImeMode.NoControl;
        this.label6.Location = new Point(180, 33);
        this.label6.Name = ResourceStrings.Lookup(507016963);
        this.label6.Size = new Size(52, 13);
        this.label6.TabIndex = 98;
        this.label6.Text = ResourceStrings.Lookup(506994487);
        // panel2
        this.panel2.BackColor = Color.Transparent;
        this.panel2.Controls.Add(this.label12);
        this.panel2.Controls.Add(this.textBox15);
        this.panel2.Controls.Add(this.label7);
        this.panel2.Controls.Add(this.textBox16);
        this.panel2.Location = new Point(598, 56);
        this.panel2.Name = ResourceStrings.Lookup(506993973);
        this.panel2.Size = new Size(256, 54);
        this.panel2.TabIndex = 122;
        // label12
        this.label12.AutoSize = true;
        this.label12.ImeMode = ImeMode.NoControl;
        this.label12.Location = new Point(182, 10);
        this.label12.Name = ResourceStrings.Lookup(506991691);
        this.label12.Size = new Size(69, 13);
        this.label12.TabIndex = 104;
        this.label12.Text = ResourceStrings.Lookup(506988027);
        // textBox15
        this.textBox15.Location = new Point(2, 7);
        this.textBox15.Name = ResourceStrings.Lookup(506991719);
        this.textBox15.Size = new Size(174, 20);
        this.textBox15.TabIndex = 103;
        this.textBox15.TextAlign = HorizontalAlignment.Center;
        this.textBox15.KeyPress += new KeyPressEventHandler(this.TextBox15_KeyPress);
        // label7
        this.label7.AutoSize = true;
        this.label7.ImeMode = ImeMode.NoControl;
        this.label7.Location = new Point(186, 33);
        this.label7.Name = ResourceStrings.Lookup(507003296);
        this.label7.Size = new Size(33, 13);
        this.label7.TabIndex = 102;
        this.label7.Text = ResourceStrings.Lookup(506994002);
        // textBox16
        this.textBox16.ForeColor = Color.Gray;
        this.textBox16.Location = new Point(2, 30);
        this.textBox16.Name = ResourceStrings.Lookup(506994046);
        this.textBox16.Size = new Size(174, 20);
        this.textBox16.TabIndex = 0;
        this.textBox16.Text = ResourceStrings.Lookup(506991841);
        this.textBox16.TextAlign = HorizontalAlignment.Center;
        this.textBox16.TextChanged += new EventHandler(this.comboBox1_TextChanged);
        this.textBox16.Enter += new EventHandler(this.textBox16_Enter);
        this.textBox16.Leave += new EventHandler(this.textBox16_Leave);
        // label8
        this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.label8.AutoSize = true;
        this.label8.BackColor = Color.Transparent;
        this.label8.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label8.ImeMode = ImeMode.NoControl;
        this.label8.Location = new Point(418, 575);
        this.label8.Name = ResourceStrings.Lookup(507018229);
        this.label8.Size = new Size(42, 13);
        this.label8.TabIndex = 127;
        this.label8.Text = ResourceStrings.Lookup(506993834);
        // label9
        this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.label9.AutoSize = true;
        this.label9.BackColor = Color.Transparent;
        this.label9.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label9.ImeMode = ImeMode.NoControl;
        this.label9.Location = new Point(397, 575);
        this.label9.Name = ResourceStrings.Lookup(507012644);
        this.label9.Size = new Size(20, 13);
        this.label9.TabIndex = 126;
        this.label9.Text = ResourceStrings.Lookup(506993869);
        // label10
        this.label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.label10.AutoSize = true;
        this.label10.BackColor = Color.Transparent;
        this.label10.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label10.ImeMode = ImeMode.NoControl;
        this.label10.Location = new Point(348, 575);
        this.label10.Name = ResourceStrings.Lookup(507003468);
        this.label10.Size = new Size(30, 13);
        this.label10.TabIndex = 125;
        this.label10.Text = ResourceStrings.Lookup(507003772);
        // label11
        this.label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.label11.AutoSize = true;
        this.label11.BackColor = Color.Transparent;
        this.label11.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label11.ImeMode = ImeMode.NoControl;
        this.label11.Location = new Point(331, 575);
        this.label11.Name = ResourceStrings.Lookup(507003889);
        this.label11.Size = new Size(20, 13);
        this.label11.TabIndex = 124;
        this.label11.Text = ResourceStrings.Lookup(507003636);
        // label13
        this.label13.AutoSize = true;
        this.label13.BackColor = Color.Transparent;
        this.label13.ImeMode = ImeMode.NoControl;
        this.label13.Location = new Point(362, 121);
        this.label13.Name = ResourceStrings.Lookup(507007306);
        this.label13.Size = new Size(48, 13);
        this.label13.TabIndex = 179;
        this.label13.Text = ResourceStrings.Lookup(506987816);
        // textBox7
        this.textBox7.Location = new Point(182, 118);
        this.textBox7.Name = ResourceStrings.Lookup(506987548);
        this.textBox7.Size = new Size(174, 20);
        this.textBox7.TabIndex = 178;
        this.textBox7.TextAlign = HorizontalAlignment.Center;
        this.textBox7.KeyPress += new KeyPressEventHandler(this.textbox7_KeyPress);
        // button3
        this.button3.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.button3.ImeMode = ImeMode.NoControl;
        this.button3.Location = new Point(127, 115);
        this.button3.Name = ResourceStrings.Lookup(507007410);
        this.button3.Size = new Size(53, 25);
        this.button3.TabIndex = 123;
        this.button3.Text = ResourceStrings.Lookup(507007057);
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new EventHandler(this.textBox7_TextChanged);
        // dataGridView2
        this.dataGridView2.AllowUserToAddRows = false;
        this.dataGridView2.AllowUserToDeleteRows = false;
        this.dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.column11, this.column12, this.column13, this.column14, this.column15,
            this.column16, this.column17, this.column18, this.column19, this.column20,
            this.column21, this.column22, this.column23, this.column24 });
        this.dataGridView2.Location = new Point(29, 334);
        this.dataGridView2.Name = ResourceStrings.Lookup(507018556);
        this.dataGridView2.ReadOnly = true;
        this.dataGridView2.RightToLeft = RightToLeft.Yes;
        this.dataGridView2.RowHeadersWidth = 5;
        this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView2.Size = new Size(962, 238);
        this.dataGridView2.TabIndex = 180;
        this.dataGridView2.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
        // column11
        this.column11.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.column11.HeaderText = ResourceStrings.Lookup(506987535);
        this.column11.Name = ResourceStrings.Lookup(507017098);
        this.column11.ReadOnly = true;
        this.column11.Visible = false;
        // column12
        this.column12.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.column12.HeaderText = ResourceStrings.Lookup(507018587);
        this.column12.Name = ResourceStrings.Lookup(507017153);
        this.column12.ReadOnly = true;
        this.column12.Visible = false;
        // column13
        this.column13.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.column13.HeaderText = ResourceStrings.Lookup(506987580);
        this.column13.MinimumWidth = 80;
        this.column13.Name = ResourceStrings.Lookup(507017214);
        this.column13.ReadOnly = true;
        this.column13.Width = 180;
        // column14
        this.column14.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.column14.HeaderText = ResourceStrings.Lookup(507015015);
        this.column14.Name = ResourceStrings.Lookup(507017170);
        this.column14.ReadOnly = true;
        this.column14.Width = 70;
        // column15
        this.column15.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.column15.HeaderText = ResourceStrings.Lookup(507015058);
        this.column15.Name = ResourceStrings.Lookup(507017185);
        this.column15.ReadOnly = true;
        // column16
        this.column16.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.column16.HeaderText = ResourceStrings.Lookup(507018708);
        this.column16.Name = ResourceStrings.Lookup(507016720);
        this.column16.ReadOnly = true;
        // column17
        this.column17.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.column17.HeaderText = ResourceStrings.Lookup(507018746);
        this.column17.Name = ResourceStrings.Lookup(507016704);
        this.column17.ReadOnly = true;
        // column18
        this.column18.DataPropertyName = ResourceStrings.Lookup(506987605);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(506987608);
        dataGridViewCellStyle2.NullValue = null;
        this.column18.DefaultCellStyle = dataGridViewCellStyle2;
        this.column18.HeaderText = ResourceStrings.Lookup(507018202);
        this.column18.Name = ResourceStrings.Lookup(507016767);
        this.column18.ReadOnly = true;
        // column19
        this.column19.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.column19.HeaderText = ResourceStrings.Lookup(507018354);
        this.column19.Name = ResourceStrings.Lookup(507016737);
        this.column19.ReadOnly = true;
        // column20
        this.column20.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.column20.HeaderText = ResourceStrings.Lookup(507016785);
        this.column20.Name = ResourceStrings.Lookup(507016785);
        this.column20.ReadOnly = true;
        this.column20.Visible = false;
        // column21
        this.column21.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.column21.HeaderText = ResourceStrings.Lookup(507018337);
        this.column21.Name = ResourceStrings.Lookup(507016783);
        this.column21.ReadOnly = true;
        // column22
        this.column22.DataPropertyName = ResourceStrings.Lookup(507016838);
        this.column22.HeaderText = ResourceStrings.Lookup(507016838);
        this.column22.Name = ResourceStrings.Lookup(506987598);
        this.column22.ReadOnly = true;
        this.column22.Visible = false;
        // column23
        this.column23.DataPropertyName = ResourceStrings.Lookup(507015075);
        dataGridViewCellStyle3.NullValue = null;
        this.column23.DefaultCellStyle = dataGridViewCellStyle3;
        this.column23.HeaderText = ResourceStrings.Lookup(507015120);
        this.column23.Name = ResourceStrings.Lookup(507016830);
        this.column23.ReadOnly = true;
        // column24
        this.column24.DataPropertyName = ResourceStrings.Lookup(506987598);
        this.column24.HeaderText = ResourceStrings.Lookup(506987598);
        this.column24.Name = ResourceStrings.Lookup(507017145);
        this.column24.ReadOnly = true;
        this.column24.Visible = false;
        // label15
        this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label15.AutoSize = true;
        this.label15.BackColor = Color.Transparent;
        this.label15.ImeMode = ImeMode.NoControl;
        this.label15.Location = new Point(919, 311);
        this.label15.Name = ResourceStrings.Lookup(507010775);
        this.label15.Size = new Size(36, 13);
        this.label15.TabIndex = 182;
        this.label15.Text = ResourceStrings.Lookup(506987647);
        // textBox4
        this.textBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.textBox4.Location = new Point(739, 308);
        this.textBox4.Name = ResourceStrings.Lookup(506987626);
        this.textBox4.Size = new Size(174, 20);
        this.textBox4.TabIndex = 181;
        this.textBox4.TextAlign = HorizontalAlignment.Center;
        // button4
        this.button4.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.button4.ImeMode = ImeMode.NoControl;
        this.button4.Location = new Point(29, 112);
        this.button4.Name = ResourceStrings.Lookup(506987679);
        this.button4.Size = new Size(95, 27);
        this.button4.TabIndex = 183;
        this.button4.Text = ResourceStrings.Lookup(506987660);
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new EventHandler(this.button4_Click);
        // MainForm12
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1020, 597);
        this.Controls.Add(this.button4);
        this.Controls.Add(this.label15);
        this.Controls.Add(this.textBox4);
        this.Controls.Add(this.dataGridView2);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.textBox7);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.panel7);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.label4);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(506987685);
        this.Text = ResourceStrings.Lookup(506988229);
        this.Load += new EventHandler(this.Form16_Load);
        this.Paint += new PaintEventHandler(this.Form16_Paint);
        this.KeyDown += new KeyEventHandler(this.Form16_KeyDown);
        this.Resize += new EventHandler(this.Form16_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.panel7.ResumeLayout(false);
        this.panel7.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
