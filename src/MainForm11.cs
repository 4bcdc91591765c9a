/*
 * A Windows Forms screen that collects report filters and either shows the report in a grid with
 * two totals or sends it to print. Each visible name combo or list is paired with a hidden id
 * control, filled in the same order and kept in step by index, so entry i in one always matches
 * entry i in the other. Choosing a branch loads its accounts, and choosing a group on the category
 * panel loads that group's categories. The filter radios decide whether GetSelectedIds returns the
 * chosen group ids, the chosen category ids or nothing. Show and print both check the same
 * preconditions and pass the same filter values to ReportLauncher3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MdiTabStrip;
using System.Drawing.Drawing2D;

/// <summary>
/// Holds no report state of its own beyond its controls; every value sent to ReportLauncher3 is
/// read from a control at click time.
/// </summary>
public sealed class MainForm11 : Form
{
    /// <summary>
    /// Hidden id combo paired with groupNameCombo; groupNameCombo_SelectedIndexChanged copies its
    /// index here, and addGroupButton_Click reads this combo's Text as the group id.
    /// </summary>
    private ComboBox groupIdCombo;
    private ComboBox groupNameCombo;
    private Button addGroupButton;
    private Panel groupsPanel;
    private ListBox selectedGroupIdsList;
    private ListBox selectedGroupNamesList;
    private Button removeGroupButton;
    private Button closeButton;
    private Label titleLabel;
    private Panel categoriesPanel;
    private Button removeCategoryButton;
    private ListBox selectedCategoryIdsList;
    private ListBox selectedCategoryNamesList;
    private Button addCategoryButton;
    private ComboBox categoryGroupIdCombo;
    private ComboBox categoryGroupNameCombo;
    private RadioButton byGroupsRadio;
    private RadioButton byCategoriesRadio;
    private ComboBox categoryIdCombo;
    private ComboBox categoryNameCombo;
    private RadioButton allRadio;
    private Button addAllCategoriesButton;
    private CheckBox secondaryCheck;
    private Label accountLabel;
    private ComboBox accountNameCombo;
    private ComboBox accountIdCombo;
    private Button showButton;
    private Panel filterPanel;
    private CheckBox dateCheck;
    private DateTimePicker datePicker;
    private Panel datePanel;
    private CheckBox allAccountsCheck;
    private DataGridView resultsGrid;
    private Label summaryLabel;
    private Label totalValueLabel;
    private Label totalCaptionLabel;
    private Label balanceCaptionLabel;
    private Label balanceValueLabel;
    private Button printButton;
    private ComboBox printModeCombo;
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
    private DataGridViewTextBoxColumn column11;
    private DataGridViewTextBoxColumn column12;
    private ComboBox branchIdCombo;
    private ComboBox branchNameCombo;
    private Label branchLabel;
    private CheckBox printOptionCheck;
    private IContainer components = null;

    /// <summary>
    /// Controls are created first so the handlers wired in InitializeComponent already run when the
    /// settings below change Checked or Text.
    /// </summary>
    public MainForm11()
    {
        InitializeComponent();
        ItemRecord2[] banques;
        ItemRepository2 _banque = new ItemRepository2();
        banques = _banque.GetAllItems();
        // Names and ids are added in the same order, which keeps the two branch combos aligned by
        // index.
        foreach (ItemRecord2 r in banques)
        {
            branchNameCombo.Items.Add(r.Name);
            branchIdCombo.Items.Add(r.Id);
            
        }
   

        // Offline, secondaryCheck is forced on and hidden; setting Checked runs
        // secondaryCheck_CheckedChanged, which clears dateCheck and disables datePanel.
        if (RuntimeFlags.IsOffline())
        {
            secondaryCheck.Checked = true;
            secondaryCheck.Visible = false;
            // This looks up the grid column by the same resource key used for column12's Name, so
            // it is column12 that is hidden or shown here.
            resultsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            secondaryCheck.Text = ResourceStrings.Lookup(507202667);
            secondaryCheck.Text += RuntimeFlags.hit;
            resultsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = true;
            resultsGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
            if (RuntimeFlags.IsOnline())
                resultsGrid.Columns[ResourceStrings.Lookup(507016830)].DefaultCellStyle.Format = ResourceStrings.Lookup(507007162);

        }
        datePanel.Visible = RuntimeFlags.IsOnline();
        if(ConfigLoader.Options.Orientation == 0)
        {
            branchLabel.Visible = false;
            branchNameCombo.Visible = false;
        }
        // If this text matches a loaded branch id, the combo selects it, which runs
        // branchIdCombo_SelectedIndexChanged and loads that branch's accounts.
        branchIdCombo.Text = EntryRepository.GetCurrentLevel().ToString();
        if (RuntimeFlags.IsBasicLevel())
        {
            allAccountsCheck.Visible = false;
            allAccountsCheck.Checked = false;
        }
    }

    private void MainForm11_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float i_Position = 0.0f;
            float i_Add = 0.0f;

            // The vertical gradient starts at the bottom edge and ends at the top; the start and
            // end colors passed here are overridden by InterpolationColors below.
            LinearGradientBrush br = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend cb = new ColorBlend();

            cb.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            cb.Positions = new float[] { 0, i_Position, 1 };


            br.InterpolationColors = cb;


            // The brush is rebuilt for each paint so the gradient spans the current client height;
            // any exception is caught and ignored, which leaves the form unpainted instead of
            // failing.
            e.Graphics.FillRectangle(br, ClientRectangle);
            br.Dispose();

            i_Position += i_Add;

            if (i_Position > 1.0f || i_Position < 0.0f)
                i_Add = -i_Add;
        }
        catch
        {
        }
    }

    private void MainForm11_Resize(object sender, EventArgs e)
    {
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        // Invalidate forces a repaint so the gradient is redrawn over the new client size.
        this.Invalidate();
        column1.Visible = AppState.Settings.ShowFirstColumn;
    }

    private void MainForm11_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        // Index 0 is the mode that printButton_Click passes as true to ShowReport.
        printModeCombo.SelectedIndex = 0;
        GroupRepository bank = new GroupRepository();
        GroupInfo[] banks;
        banks = bank.GetGroups();
        groupNameCombo.Items.Clear();
        groupIdCombo.Items.Clear();
        categoryGroupNameCombo.Items.Clear();
        categoryGroupIdCombo.Items.Clear();
        // One GetGroups call fills both the groups panel combos and the category panel's group
        // combos, all four in the same order.
        foreach (GroupInfo db in banks)
        {
            groupNameCombo.Items.Add(db.Name);
            groupIdCombo.Items.Add(db.Id);
            categoryGroupNameCombo.Items.Add(db.Name);
            categoryGroupIdCombo.Items.Add(db.Id);
        }
        // All three radios share filterPanel, so each Checked = true unchecks the others and fires
        // their handlers. Because allRadio is set last, both panels end up hidden, groupNameCombo
        // is cleared, and allRadio stays selected.
        byGroupsRadio.Checked = true;
        // Checking fires allAccountsCheck_CheckedChanged, which disables the account combo and
        // clears its selection. On a basic level the box stays hidden and unchecked.
        allAccountsCheck.Checked = !RuntimeFlags.IsBasicLevel();

        byCategoriesRadio.Checked = true;
        allRadio.Checked = true;
    }

    private void byGroupsRadio_CheckedChanged(object sender, EventArgs e)
    {
        if (byGroupsRadio.Checked)
        {
            groupsPanel.Visible = true;
        }
        else
        {
            // Clearing the selection means addGroupButton_Click will refuse to add until a group
            // is chosen again.
            groupsPanel.Visible = false;

            groupNameCombo.SelectedIndex = -1;
        }
    }

    //------------------- علاقات الحسابات
    private void selectedGroupNamesList_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedGroupIdsList.SelectedIndex = selectedGroupNamesList.SelectedIndex;
    }

    private void removeGroupButton_Click(object sender, EventArgs e)
    {
        // Nothing is removed when no entry is selected.
        if (selectedGroupNamesList.SelectedIndex == -1)
            return;
        else
        {
            // The id is removed first because the name list's SelectedIndex is read again for the
            // second removal; removing the name first would move or clear that index.
            selectedGroupIdsList.Items.RemoveAt(selectedGroupNamesList.SelectedIndex);
            selectedGroupNamesList.Items.RemoveAt(selectedGroupNamesList.SelectedIndex);
        }
    }

    private void addGroupButton_Click(object sender, EventArgs e)
    {
        if (groupNameCombo.SelectedIndex != -1)
        {
            bool exists = false;
            // The duplicate check compares ids rather than names, so two groups with the same name
            // but different ids can both be added.
            for (int i = 0; i < selectedGroupIdsList.Items.Count; i++)
            {
                if (groupIdCombo.Text.ToString() == selectedGroupIdsList.Items[i].ToString())
                {
                    exists = true;
                    break;
                }
            }
            if (exists)
            {
                MessageBox.Show(ResourceStrings.Lookup(507202803));
            }
            else
            {
                selectedGroupNamesList.Items.Add(groupNameCombo.Text.ToString());
                selectedGroupIdsList.Items.Add(groupIdCombo.Text.ToString());
            }

        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507202312));
            return;
        }
    }

    private void groupNameCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        groupIdCombo.SelectedIndex = groupNameCombo.SelectedIndex;
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void accountNameCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        accountIdCombo.SelectedIndex = accountNameCombo.SelectedIndex;
    }

    private void accountIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        accountNameCombo.SelectedIndex = accountIdCombo.SelectedIndex;
    }

    /// <summary>
    /// Parsing uses TryParse, so an id that is not an integer becomes 0 in the result. The array is
    /// sized from the name list and filled from the id list, which relies on both lists having the
    /// same count.
    /// </summary>
    private int[] GetSelectedIds()
    {

        if (byGroupsRadio.Checked)
        {
            int[] ind = new int[selectedGroupNamesList.Items.Count];
            for (int i = 0; i < selectedGroupIdsList.Items.Count; i++)
            {
                int.TryParse(selectedGroupIdsList.Items[i].ToString(), out ind[i]);
            }
            return ind;
        }
        else
        {
            if (byCategoriesRadio.Checked)
            {

                int[] ind = new int[selectedCategoryNamesList.Items.Count];
                for (int i = 0; i < selectedCategoryIdsList.Items.Count; i++)
                {
                    int.TryParse(selectedCategoryIdsList.Items[i].ToString(), out ind[i]);
                }
                return ind;
            }
            else
            {
                // With allRadio selected, no ids are passed and the report gets an empty filter.
                int[] empty = new int[0];
                return empty;
            }

        }
    }
    private void selectedCategoryNamesList_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedCategoryIdsList.SelectedIndex = selectedCategoryNamesList.SelectedIndex;
    }

    private void selectedCategoryIdsList_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedCategoryNamesList.SelectedIndex = selectedCategoryIdsList.SelectedIndex;
    }

    private void removeCategoryButton_Click(object sender, EventArgs e)
    {
        if (selectedCategoryNamesList.SelectedIndex == -1)
            return;
        else
        {
            selectedCategoryIdsList.Items.RemoveAt(selectedCategoryNamesList.SelectedIndex);
            selectedCategoryNamesList.Items.RemoveAt(selectedCategoryNamesList.SelectedIndex);
        }
    }

    private void categoryGroupNameCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryGroupIdCombo.SelectedIndex = categoryGroupNameCombo.SelectedIndex;
    }

    /// <summary>
    /// Setting the other combo's index to the value it already has does not raise its event again,
    /// so the two handlers do not keep calling each other.
    /// </summary>
    private void categoryGroupIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryGroupNameCombo.SelectedIndex = categoryGroupIdCombo.SelectedIndex;
        if (categoryGroupIdCombo.SelectedIndex != -1) //الاب موجود في القائمة
        {
            // int.Parse throws if the selected id text is not an integer; the category combos are
            // cleared before reloading so they only ever hold the chosen group's categories.
            int SelectedIndex = int.Parse(categoryGroupIdCombo.Text.ToString());
            categoryNameCombo.Items.Clear();
            categoryIdCombo.Items.Clear();
            CategoryRepository customers = new CategoryRepository();
            CategoryRow[] cusn;

            cusn = customers.GetFilteredPages(SelectedIndex);
            foreach (CategoryRow cs in cusn)

            {
                categoryNameCombo.Items.Add(cs.Name);
                categoryIdCombo.Items.Add(cs.Id);
            }
        }
    }

    private void byCategoriesRadio_CheckedChanged(object sender, EventArgs e)
    {
        if (byCategoriesRadio.Checked)
        {
            categoriesPanel.Visible = true;
        }
        else
        {
            categoriesPanel.Visible = false;
        }
    }

    private void addCategoryButton_Click(object sender, EventArgs e)
    {
        // The selection is checked on the name combo; categoryNameCombo_SelectedIndexChanged keeps
        // categoryIdCombo on the same index, so its Text is the matching id.
        if (categoryNameCombo.SelectedIndex != -1) //الاب موجود في القائمة
        {
            bool exists = false;
            for (int i = 0; i < selectedCategoryIdsList.Items.Count; i++)
            {
                if (categoryIdCombo.Text.ToString() == selectedCategoryIdsList.Items[i].ToString())
                {
                    exists = true;
                    break;
                }
            }
            if (exists)
            {
                MessageBox.Show(ResourceStrings.Lookup(507202391));
            }
            else
            {
                selectedCategoryNamesList.Items.Add(categoryNameCombo.Text.ToString());
                selectedCategoryIdsList.Items.Add(categoryIdCombo.Text.ToString());
            }


        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507202454));
            return;
        }
    }

    private void categoryIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryNameCombo.SelectedIndex = categoryIdCombo.SelectedIndex;
    }

    private void categoryNameCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryIdCombo.SelectedIndex = categoryNameCombo.SelectedIndex;
    }

    /// <summary>
    /// Only requires a group to be chosen; it then walks every loaded category and skips any whose
    /// id is already selected, without a message. For example, with loaded ids 4, 7, 9 and 7
    /// already selected, only 4 and 9 are added.
    /// </summary>
    private void addAllCategoriesButton_Click(object sender, EventArgs e)
    {
        if (categoryGroupNameCombo.SelectedIndex != -1) //الاب موجود في القائمة
        {
            for (int i = 0; i < categoryIdCombo.Items.Count; i++)
            {

                bool exists = false;
                for (int j = 0; j < selectedCategoryIdsList.Items.Count; j++)
                {
                    // Items are compared by ToString because the loaded combo may hold ids of any
                    // type, while the selected list holds their text.
                    if (categoryIdCombo.Items[i].ToString() == selectedCategoryIdsList.Items[j].ToString())
                    {
                        exists = true;
                        break;
                    }

                }
                if (exists)
                {
                }
                else
                {
                    selectedCategoryNamesList.Items.Add(categoryNameCombo.Items[i].ToString());
                    selectedCategoryIdsList.Items.Add(categoryIdCombo.Items[i].ToString());

                }

            }

        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507202312));
            return;
        }
    }

    private void showButton_Click(object sender, EventArgs e) //عرض التقرير
    {
        // An account is required unless allAccountsCheck is ticked;
        // allAccountsCheck_CheckedChanged clears the account selection, so this case passes only
        // through the check box.
        if (accountIdCombo.SelectedIndex == -1 && !allAccountsCheck.Checked)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747)); accountNameCombo.Focus(); return;
        }
        ReportLauncher3 sql = new ReportLauncher3();
        int acounter;
        // With no account selected, Text is empty and TryParse leaves acounter at 0.
        int.TryParse(accountIdCombo.Text.ToString(), out acounter);

        int month;
        // The branch id falls back to 0 when the hidden combo's text is empty or not an integer.
        if (!int.TryParse(branchIdCombo.Text.ToString(), out month))
            month = 0;
        double mabl3=0;
        double mabl = 0;
        // The two out values come back with the data set; only its first table is bound to the
        // grid, whose columns map to result fields through DataPropertyName.
        resultsGrid.DataSource = sql.QueryReportData(out mabl3, out mabl, month, acounter, secondaryCheck.Checked, dateCheck.Checked, datePicker.Value, byGroupsRadio.Checked, byCategoriesRadio.Checked, GetSelectedIds()).Tables[0];
        // Totals are rounded to two decimals for display; for example 1234.567 is shown as
        // 1234.57.
        totalValueLabel.Text = Math.Round(mabl3, 2).ToString();
        balanceValueLabel.Text = Math.Round(mabl, 2).ToString();
    }

    private void filterPanel_Paint(object sender, PaintEventArgs e)
    {
    }

    private void allRadio_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void dateCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (dateCheck.Checked)
        {
            datePicker.Enabled = true;
        }
        else { datePicker.Enabled = false; }
    }

    /// <summary>
    /// Clearing dateCheck also runs dateCheck_CheckedChanged, which disables the picker, so a date
    /// filter is never sent while secondaryCheck is on.
    /// </summary>
    private void secondaryCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (secondaryCheck.Checked)
        {
            dateCheck.Checked = false;
            datePanel.Enabled = false;
        }
        else
            datePanel.Enabled = true;
    }

    /// <summary>
    /// Clearing accountNameCombo also clears accountIdCombo through
    /// accountNameCombo_SelectedIndexChanged.
    /// </summary>
    private void allAccountsCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (allAccountsCheck.Checked)
        {
            accountNameCombo.Enabled = false;
            accountNameCombo.SelectedIndex = -1;
        }
        else
            accountNameCombo.Enabled = true;
    }

    /// <summary>
    /// Builds the same filter as showButton_Click but sends it to ShowReport, adding
    /// printOptionCheck and whether print mode 0 is selected.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e)
    {
        if (accountIdCombo.SelectedIndex == -1 && !allAccountsCheck.Checked)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747)); accountNameCombo.Focus(); return;
        }
        ReportLauncher3 sql = new ReportLauncher3();
        int acounter;
        int.TryParse(accountIdCombo.Text.ToString(), out acounter);

        int month;
        if (!int.TryParse(branchIdCombo.Text.ToString(), out month))
            month = 0;
        sql.ShowReport(printOptionCheck.Checked, printModeCombo.SelectedIndex == 0, month, acounter, secondaryCheck.Checked, dateCheck.Checked, datePicker.Value, byGroupsRadio.Checked, byCategoriesRadio.Checked, GetSelectedIds());

    }

    private void branchNameCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        branchIdCombo.SelectedIndex = branchNameCombo.SelectedIndex;
    }

    /// <summary>
    /// Reloads the account combos from AccountLookup for the chosen branch id, clearing them first
    /// so accounts from an earlier branch do not stay.
    /// </summary>
    private void branchIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        branchNameCombo.SelectedIndex = branchIdCombo.SelectedIndex;
        if (branchIdCombo.SelectedIndex != -1) //الاب موجود في القائمة
        {
            int SelectedIndex = int.Parse(branchIdCombo.Text);
            accountNameCombo.Items.Clear();
            accountIdCombo.Items.Clear();
            AccountLookup customers = new AccountLookup();
            CatalogItem[] cusn;

            cusn = customers.GetByParent(SelectedIndex);
            foreach (CatalogItem cs in cusn)
            {
                accountNameCombo.Items.Add(cs.AccountName);
                accountIdCombo.Items.Add(cs.AccountId);
            }

            // For the current level, the account is preset to the current group id; if that id is
            // among the loaded accounts, accountIdCombo selects it and accountNameCombo follows.
            if (SelectedIndex == EntryRepository.GetCurrentLevel())
                accountIdCombo.Text = EntryRepository.GetCurrentGroupId().ToString();
        }
    }

    /// <summary>
    /// Disposes the designer container and then the form and its controls through the base class.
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
    /// Creates and lays out every control and wires its events. Control names, captions, fonts and
    /// the grid column bindings all come from ResourceStrings.Lookup. Id controls are 10 pixels
    /// wide and hidden, and the grid's columns are read-only.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle amountCellStyle = new DataGridViewCellStyle();
        this.groupIdCombo = new ComboBox();
        this.groupNameCombo = new ComboBox();
        this.addGroupButton = new Button();
        this.groupsPanel = new Panel();
        this.removeGroupButton = new Button();
        this.selectedGroupIdsList = new ListBox();
        this.selectedGroupNamesList = new ListBox();
        this.closeButton = new Button();
        this.titleLabel = new Label();
        this.categoriesPanel = new Panel();
        this.addAllCategoriesButton = new Button();
        this.categoryIdCombo = new ComboBox();
        this.categoryNameCombo = new ComboBox();
        this.removeCategoryButton = new Button();
        this.selectedCategoryIdsList = new ListBox();
        this.selectedCategoryNamesList = new ListBox();
        this.addCategoryButton = new Button();
        this.categoryGroupIdCombo = new ComboBox();
        this.categoryGroupNameCombo = new ComboBox();
        this.byGroupsRadio = new RadioButton();
        this.byCategoriesRadio = new RadioButton();
        this.allRadio = new RadioButton();
        this.secondaryCheck = new CheckBox();
        this.accountLabel = new Label();
        this.accountNameCombo = new ComboBox();
        this.accountIdCombo = new ComboBox();
        this.showButton = new Button();
        this.filterPanel = new Panel();
        this.allAccountsCheck = new CheckBox();
        this.datePanel = new Panel();
        this.datePicker = new DateTimePicker();
        this.dateCheck = new CheckBox();
        this.resultsGrid = new DataGridView();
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
        this.column11 = new DataGridViewTextBoxColumn();
        this.column12 = new DataGridViewTextBoxColumn();
        this.summaryLabel = new Label();
        this.totalValueLabel = new Label();
        this.totalCaptionLabel = new Label();
        this.balanceCaptionLabel = new Label();
        this.balanceValueLabel = new Label();
        this.printButton = new Button();
        this.printModeCombo = new ComboBox();
        this.branchIdCombo = new ComboBox();
        this.branchNameCombo = new ComboBox();
        this.branchLabel = new Label();
        this.printOptionCheck = new CheckBox();
        this.groupsPanel.SuspendLayout();
        this.categoriesPanel.SuspendLayout();
        this.filterPanel.SuspendLayout();
        this.datePanel.SuspendLayout();
        ((ISupportInitialize)(this.resultsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // groupIdCombo
        // 
        this.groupIdCombo.FormattingEnabled = true;
        this.groupIdCombo.Location = new Point(119, 3);
        this.groupIdCombo.Name = ResourceStrings.Lookup(506990833);
        this.groupIdCombo.Size = new Size(10, 21);
        this.groupIdCombo.TabIndex = 103;
        this.groupIdCombo.Visible = false;
        // 
        // groupNameCombo
        // 
        this.groupNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.groupNameCombo.FormattingEnabled = true;
        this.groupNameCombo.Location = new Point(75, 4);
        this.groupNameCombo.Name = ResourceStrings.Lookup(506994448);
        this.groupNameCombo.RightToLeft = RightToLeft.Yes;
        this.groupNameCombo.Size = new Size(161, 21);
        this.groupNameCombo.TabIndex = 0;
        this.groupNameCombo.SelectedIndexChanged += new EventHandler(this.groupNameCombo_SelectedIndexChanged);
        // 
        // addGroupButton
        // 
        this.addGroupButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.addGroupButton.ImeMode = ImeMode.NoControl;
        this.addGroupButton.Location = new Point(26, 2);
        this.addGroupButton.Name = ResourceStrings.Lookup(506994199);
        this.addGroupButton.Size = new Size(45, 25);
        this.addGroupButton.TabIndex = 104;
        this.addGroupButton.Text = ResourceStrings.Lookup(507007057);
        this.addGroupButton.UseVisualStyleBackColor = true;
        this.addGroupButton.Click += new EventHandler(this.addGroupButton_Click);
        // 
        // groupsPanel
        // 
        this.groupsPanel.BackColor = Color.Transparent;
        this.groupsPanel.Controls.Add(this.removeGroupButton);
        this.groupsPanel.Controls.Add(this.selectedGroupIdsList);
        this.groupsPanel.Controls.Add(this.selectedGroupNamesList);
        this.groupsPanel.Controls.Add(this.addGroupButton);
        this.groupsPanel.Controls.Add(this.groupIdCombo);
        this.groupsPanel.Controls.Add(this.groupNameCombo);
        this.groupsPanel.Location = new Point(17, 66);
        this.groupsPanel.Name = ResourceStrings.Lookup(507202495);
        this.groupsPanel.Size = new Size(241, 399);
        this.groupsPanel.TabIndex = 3;
        // 
        // removeGroupButton
        // 
        this.removeGroupButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.removeGroupButton.ImeMode = ImeMode.NoControl;
        this.removeGroupButton.Location = new Point(27, 365);
        this.removeGroupButton.Name = ResourceStrings.Lookup(507202475);
        this.removeGroupButton.Size = new Size(210, 25);
        this.removeGroupButton.TabIndex = 2;
        this.removeGroupButton.Text = ResourceStrings.Lookup(507202520);
        this.removeGroupButton.UseVisualStyleBackColor = true;
        this.removeGroupButton.Click += new EventHandler(this.removeGroupButton_Click);
        // 
        // selectedGroupIdsList
        // 
        this.selectedGroupIdsList.FormattingEnabled = true;
        this.selectedGroupIdsList.Location = new Point(11, 31);
        this.selectedGroupIdsList.Name = ResourceStrings.Lookup(507202555);
        this.selectedGroupIdsList.Size = new Size(10, 329);
        this.selectedGroupIdsList.TabIndex = 106;
        this.selectedGroupIdsList.Visible = false;
        // 
        // selectedGroupNamesList
        // 
        this.selectedGroupNamesList.FormattingEnabled = true;
        this.selectedGroupNamesList.Location = new Point(27, 30);
        this.selectedGroupNamesList.Name = ResourceStrings.Lookup(507202539);
        this.selectedGroupNamesList.RightToLeft = RightToLeft.Yes;
        this.selectedGroupNamesList.Size = new Size(210, 329);
        this.selectedGroupNamesList.TabIndex = 1;
        this.selectedGroupNamesList.SelectedIndexChanged += new EventHandler(this.selectedGroupNamesList_SelectedIndexChanged);
        // 
        // closeButton
        // 
        this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.closeButton.ImeMode = ImeMode.NoControl;
        this.closeButton.Location = new Point(12, 550);
        this.closeButton.Name = ResourceStrings.Lookup(507136757);
        this.closeButton.Size = new Size(141, 41);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = ResourceStrings.Lookup(507202073);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.Black;
        this.titleLabel.Location = new Point(307, 16);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(255, 43);
        this.titleLabel.TabIndex = 111;
        this.titleLabel.Text = ResourceStrings.Lookup(507202106);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // categoriesPanel
        // 
        this.categoriesPanel.BackColor = Color.Transparent;
        this.categoriesPanel.Controls.Add(this.addAllCategoriesButton);
        this.categoriesPanel.Controls.Add(this.categoryIdCombo);
        this.categoriesPanel.Controls.Add(this.categoryNameCombo);
        this.categoriesPanel.Controls.Add(this.removeCategoryButton);
        this.categoriesPanel.Controls.Add(this.selectedCategoryIdsList);
        this.categoriesPanel.Controls.Add(this.selectedCategoryNamesList);
        this.categoriesPanel.Controls.Add(this.addCategoryButton);
        this.categoriesPanel.Controls.Add(this.categoryGroupIdCombo);
        this.categoriesPanel.Controls.Add(this.categoryGroupNameCombo);
        this.categoriesPanel.Location = new Point(14, 69);
        this.categoriesPanel.Name = ResourceStrings.Lookup(507202113);
        this.categoriesPanel.Size = new Size(241, 399);
        this.categoriesPanel.TabIndex = 4;
        // 
        // addAllCategoriesButton
        // 
        this.addAllCategoriesButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.addAllCategoriesButton.ImeMode = ImeMode.NoControl;
        this.addAllCategoriesButton.Location = new Point(27, 3);
        this.addAllCategoriesButton.Name = ResourceStrings.Lookup(507202172);
        this.addAllCategoriesButton.Size = new Size(45, 25);
        this.addAllCategoriesButton.TabIndex = 110;
        this.addAllCategoriesButton.Text = ResourceStrings.Lookup(507007057);
        this.addAllCategoriesButton.UseVisualStyleBackColor = true;
        this.addAllCategoriesButton.Click += new EventHandler(this.addAllCategoriesButton_Click);
        // 
        // categoryIdCombo
        // 
        this.categoryIdCombo.FormattingEnabled = true;
        this.categoryIdCombo.Location = new Point(135, 30);
        this.categoryIdCombo.Name = ResourceStrings.Lookup(506986913);
        this.categoryIdCombo.Size = new Size(10, 21);
        this.categoryIdCombo.TabIndex = 109;
        this.categoryIdCombo.Visible = false;
        this.categoryIdCombo.SelectedIndexChanged += new EventHandler(this.categoryIdCombo_SelectedIndexChanged);
        // 
        // categoryNameCombo
        // 
        this.categoryNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.categoryNameCombo.FormattingEnabled = true;
        this.categoryNameCombo.Location = new Point(73, 31);
        this.categoryNameCombo.Name = ResourceStrings.Lookup(506986960);
        this.categoryNameCombo.RightToLeft = RightToLeft.Yes;
        this.categoryNameCombo.Size = new Size(161, 21);
        this.categoryNameCombo.TabIndex = 1;
        this.categoryNameCombo.SelectedIndexChanged += new EventHandler(this.categoryNameCombo_SelectedIndexChanged);
        // 
        // removeCategoryButton
        // 
        this.removeCategoryButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.removeCategoryButton.ImeMode = ImeMode.NoControl;
        this.removeCategoryButton.Location = new Point(27, 365);
        this.removeCategoryButton.Name = ResourceStrings.Lookup(507202199);
        this.removeCategoryButton.Size = new Size(210, 25);
        this.removeCategoryButton.TabIndex = 3;
        this.removeCategoryButton.Text = ResourceStrings.Lookup(507202183);
        this.removeCategoryButton.UseVisualStyleBackColor = true;
        this.removeCategoryButton.Click += new EventHandler(this.removeCategoryButton_Click);
        // 
        // selectedCategoryIdsList
        // 
        this.selectedCategoryIdsList.FormattingEnabled = true;
        this.selectedCategoryIdsList.Location = new Point(11, 56);
        this.selectedCategoryIdsList.Name = ResourceStrings.Lookup(507202212);
        this.selectedCategoryIdsList.Size = new Size(10, 303);
        this.selectedCategoryIdsList.TabIndex = 106;
        this.selectedCategoryIdsList.Visible = false;
        this.selectedCategoryIdsList.SelectedIndexChanged += new EventHandler(this.selectedCategoryIdsList_SelectedIndexChanged);
        // 
        // selectedCategoryNamesList
        // 
        this.selectedCategoryNamesList.FormattingEnabled = true;
        this.selectedCategoryNamesList.Location = new Point(27, 56);
        this.selectedCategoryNamesList.Name = ResourceStrings.Lookup(507202263);
        this.selectedCategoryNamesList.RightToLeft = RightToLeft.Yes;
        this.selectedCategoryNamesList.Size = new Size(210, 303);
        this.selectedCategoryNamesList.TabIndex = 2;
        this.selectedCategoryNamesList.SelectedIndexChanged += new EventHandler(this.selectedCategoryNamesList_SelectedIndexChanged);
        // 
        // addCategoryButton
        // 
        this.addCategoryButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.addCategoryButton.ImeMode = ImeMode.NoControl;
        this.addCategoryButton.Location = new Point(27, 30);
        this.addCategoryButton.Name = ResourceStrings.Lookup(507202244);
        this.addCategoryButton.Size = new Size(45, 25);
        this.addCategoryButton.TabIndex = 104;
        this.addCategoryButton.Text = ResourceStrings.Lookup(507007057);
        this.addCategoryButton.UseVisualStyleBackColor = true;
        this.addCategoryButton.Click += new EventHandler(this.addCategoryButton_Click);
        // 
        // categoryGroupIdCombo
        // 
        this.categoryGroupIdCombo.FormattingEnabled = true;
        this.categoryGroupIdCombo.Location = new Point(135, 3);
        this.categoryGroupIdCombo.Name = ResourceStrings.Lookup(506986949);
        this.categoryGroupIdCombo.Size = new Size(10, 21);
        this.categoryGroupIdCombo.TabIndex = 103;
        this.categoryGroupIdCombo.Visible = false;
        this.categoryGroupIdCombo.SelectedIndexChanged += new EventHandler(this.categoryGroupIdCombo_SelectedIndexChanged);
        // 
        // categoryGroupNameCombo
        // 
        this.categoryGroupNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.categoryGroupNameCombo.FormattingEnabled = true;
        this.categoryGroupNameCombo.Location = new Point(73, 4);
        this.categoryGroupNameCombo.Name = ResourceStrings.Lookup(506986997);
        this.categoryGroupNameCombo.RightToLeft = RightToLeft.Yes;
        this.categoryGroupNameCombo.Size = new Size(161, 21);
        this.categoryGroupNameCombo.TabIndex = 0;
        this.categoryGroupNameCombo.SelectedIndexChanged += new EventHandler(this.categoryGroupNameCombo_SelectedIndexChanged);
        // 
        // byGroupsRadio
        // 
        this.byGroupsRadio.AutoSize = true;
        this.byGroupsRadio.BackColor = Color.Transparent;
        this.byGroupsRadio.Location = new Point(130, 23);
        this.byGroupsRadio.Name = ResourceStrings.Lookup(506986607);
        this.byGroupsRadio.RightToLeft = RightToLeft.Yes;
        this.byGroupsRadio.Size = new Size(121, 17);
        this.byGroupsRadio.TabIndex = 2;
        this.byGroupsRadio.Text = ResourceStrings.Lookup(507202290);
        this.byGroupsRadio.UseVisualStyleBackColor = false;
        this.byGroupsRadio.CheckedChanged += new EventHandler(this.byGroupsRadio_CheckedChanged);
        // 
        // byCategoriesRadio
        // 
        this.byCategoriesRadio.AutoSize = true;
        this.byCategoriesRadio.BackColor = Color.Transparent;
        this.byCategoriesRadio.Location = new Point(116, 43);
        this.byCategoriesRadio.Name = ResourceStrings.Lookup(506986567);
        this.byCategoriesRadio.RightToLeft = RightToLeft.Yes;
        this.byCategoriesRadio.Size = new Size(135, 17);
        this.byCategoriesRadio.TabIndex = 1;
        this.byCategoriesRadio.Text = ResourceStrings.Lookup(507201799);
        this.byCategoriesRadio.UseVisualStyleBackColor = false;
        this.byCategoriesRadio.CheckedChanged += new EventHandler(this.byCategoriesRadio_CheckedChanged);
        // 
        // allRadio
        // 
        this.allRadio.AutoSize = true;
        this.allRadio.BackColor = Color.Transparent;
        this.allRadio.Checked = true;
        this.allRadio.Location = new Point(143, 3);
        this.allRadio.Name = ResourceStrings.Lookup(506986546);
        this.allRadio.RightToLeft = RightToLeft.Yes;
        this.allRadio.Size = new Size(107, 17);
        this.allRadio.TabIndex = 0;
        this.allRadio.TabStop = true;
        this.allRadio.Text = ResourceStrings.Lookup(507201876);
        this.allRadio.UseVisualStyleBackColor = false;
        this.allRadio.CheckedChanged += new EventHandler(this.allRadio_CheckedChanged);
        // 
        // secondaryCheck
        // 
        this.secondaryCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.secondaryCheck.AutoSize = true;
        this.secondaryCheck.BackColor = Color.Transparent;
        this.secondaryCheck.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.secondaryCheck.Location = new Point(610, 117);
        this.secondaryCheck.Name = ResourceStrings.Lookup(507201919);
        this.secondaryCheck.RightToLeft = RightToLeft.Yes;
        this.secondaryCheck.Size = new Size(65, 17);
        this.secondaryCheck.TabIndex = 121;
        this.secondaryCheck.Text = ResourceStrings.Lookup(507018243);
        this.secondaryCheck.UseVisualStyleBackColor = false;
        this.secondaryCheck.CheckedChanged += new EventHandler(this.secondaryCheck_CheckedChanged);
        // 
        // accountLabel
        // 
        this.accountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.accountLabel.AutoSize = true;
        this.accountLabel.BackColor = Color.Transparent;
        this.accountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 11F, FontStyle.Bold);
        this.accountLabel.ImeMode = ImeMode.NoControl;
        this.accountLabel.Location = new Point(319, 70);
        this.accountLabel.Name = ResourceStrings.Lookup(507007441);
        this.accountLabel.Size = new Size(58, 18);
        this.accountLabel.TabIndex = 72;
        this.accountLabel.Text = ResourceStrings.Lookup(507018354);
        // 
        // accountNameCombo
        // 
        this.accountNameCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.accountNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.accountNameCombo.Font = new Font(ResourceStrings.Lookup(507007745), 11F);
        this.accountNameCombo.FormattingEnabled = true;
        this.accountNameCombo.Location = new Point(140, 67);
        this.accountNameCombo.Name = ResourceStrings.Lookup(507018972);
        this.accountNameCombo.RightToLeft = RightToLeft.Yes;
        this.accountNameCombo.Size = new Size(178, 26);
        this.accountNameCombo.TabIndex = 5;
        this.accountNameCombo.SelectedIndexChanged += new EventHandler(this.accountNameCombo_SelectedIndexChanged);
        // 
        // accountIdCombo
        // 
        this.accountIdCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.accountIdCombo.FormattingEnabled = true;
        this.accountIdCombo.Location = new Point(165, 71);
        this.accountIdCombo.Name = ResourceStrings.Lookup(507018922);
        this.accountIdCombo.RightToLeft = RightToLeft.Yes;
        this.accountIdCombo.Size = new Size(10, 21);
        this.accountIdCombo.TabIndex = 69;
        this.accountIdCombo.Visible = false;
        this.accountIdCombo.SelectedIndexChanged += new EventHandler(this.accountIdCombo_SelectedIndexChanged);
        // 
        // showButton
        // 
        this.showButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.showButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.showButton.Location = new Point(25, 106);
        this.showButton.Name = ResourceStrings.Lookup(507201888);
        this.showButton.Size = new Size(95, 31);
        this.showButton.TabIndex = 6;
        this.showButton.Text = ResourceStrings.Lookup(507201937);
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new EventHandler(this.showButton_Click);
        // 
        // filterPanel
        // 
        this.filterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.filterPanel.BackColor = Color.Transparent;
        this.filterPanel.Controls.Add(this.allRadio);
        this.filterPanel.Controls.Add(this.byCategoriesRadio);
        this.filterPanel.Controls.Add(this.byGroupsRadio);
        this.filterPanel.Controls.Add(this.categoriesPanel);
        this.filterPanel.Controls.Add(this.groupsPanel);
        this.filterPanel.Location = new Point(711, 73);
        this.filterPanel.Name = ResourceStrings.Lookup(507007390);
        this.filterPanel.Size = new Size(264, 468);
        this.filterPanel.TabIndex = 0;
        this.filterPanel.Paint += new PaintEventHandler(this.filterPanel_Paint);
        // 
        // allAccountsCheck
        // 
        this.allAccountsCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.allAccountsCheck.AutoSize = true;
        this.allAccountsCheck.BackColor = Color.Transparent;
        this.allAccountsCheck.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.allAccountsCheck.Location = new Point(379, 73);
        this.allAccountsCheck.Name = ResourceStrings.Lookup(506986498);
        this.allAccountsCheck.RightToLeft = RightToLeft.Yes;
        this.allAccountsCheck.Size = new Size(85, 17);
        this.allAccountsCheck.TabIndex = 124;
        this.allAccountsCheck.Text = ResourceStrings.Lookup(506987326);
        this.allAccountsCheck.UseVisualStyleBackColor = false;
        this.allAccountsCheck.CheckedChanged += new EventHandler(this.allAccountsCheck_CheckedChanged);
        // 
        // datePanel
        // 
        this.datePanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.datePanel.BackColor = Color.Transparent;
        this.datePanel.Controls.Add(this.datePicker);
        this.datePanel.Controls.Add(this.dateCheck);
        this.datePanel.Location = new Point(146, 102);
        this.datePanel.Name = ResourceStrings.Lookup(507201932);
        this.datePanel.Size = new Size(360, 35);
        this.datePanel.TabIndex = 123;
        // 
        // datePicker
        // 
        this.datePicker.CustomFormat = ResourceStrings.Lookup(507201977);
        this.datePicker.Enabled = false;
        this.datePicker.Format = DateTimePickerFormat.Custom;
        this.datePicker.Location = new Point(11, 7);
        this.datePicker.Name = ResourceStrings.Lookup(507201961);
        this.datePicker.RightToLeft = RightToLeft.Yes;
        this.datePicker.RightToLeftLayout = true;
        this.datePicker.ShowUpDown = true;
        this.datePicker.Size = new Size(119, 20);
        this.datePicker.TabIndex = 112;
        // 
        // dateCheck
        // 
        this.dateCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.dateCheck.AutoSize = true;
        this.dateCheck.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.dateCheck.Location = new Point(130, 10);
        this.dateCheck.Name = ResourceStrings.Lookup(507202009);
        this.dateCheck.RightToLeft = RightToLeft.Yes;
        this.dateCheck.Size = new Size(225, 17);
        this.dateCheck.TabIndex = 122;
        this.dateCheck.Text = ResourceStrings.Lookup(507202036);
        this.dateCheck.UseVisualStyleBackColor = true;
        this.dateCheck.CheckedChanged += new EventHandler(this.dateCheck_CheckedChanged);
        // 
        // resultsGrid
        // 
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.column1,
            this.column2,
            this.column3,
            this.column4,
            this.column5,
            this.column6,
            this.column7,
            this.column8,
            this.column9,
            this.column10,
            this.column11,
            this.column12});
        this.resultsGrid.Location = new Point(14, 142);
        this.resultsGrid.Name = ResourceStrings.Lookup(507201593);
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RightToLeft = RightToLeft.Yes;
        this.resultsGrid.RowHeadersWidth = 5;
        this.resultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.resultsGrid.Size = new Size(691, 359);
        this.resultsGrid.TabIndex = 150;
        // 
        // column1
        // 
        this.column1.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.column1.HeaderText = ResourceStrings.Lookup(507048324);
        this.column1.Name = ResourceStrings.Lookup(507017098);
        this.column1.ReadOnly = true;
        this.column1.Visible = false;
        // 
        // column2
        // 
        this.column2.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.column2.HeaderText = ResourceStrings.Lookup(507018587);
        this.column2.Name = ResourceStrings.Lookup(507017153);
        this.column2.ReadOnly = true;
        this.column2.Visible = false;
        // 
        // column3
        // 
        this.column3.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.column3.HeaderText = ResourceStrings.Lookup(506987580);
        this.column3.MinimumWidth = 80;
        this.column3.Name = ResourceStrings.Lookup(507017214);
        this.column3.ReadOnly = true;
        this.column3.Width = 180;
        // 
        // column4
        // 
        this.column4.DataPropertyName = ResourceStrings.Lookup(507010856);
        this.column4.HeaderText = ResourceStrings.Lookup(507015015);
        this.column4.Name = ResourceStrings.Lookup(507017170);
        this.column4.ReadOnly = true;
        // 
        // column5
        // 
        this.column5.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.column5.HeaderText = ResourceStrings.Lookup(507015058);
        this.column5.Name = ResourceStrings.Lookup(507017185);
        this.column5.ReadOnly = true;
        // 
        // column6
        // 
        this.column6.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.column6.HeaderText = ResourceStrings.Lookup(507018708);
        this.column6.Name = ResourceStrings.Lookup(507016720);
        this.column6.ReadOnly = true;
        // 
        // column7
        // 
        this.column7.DataPropertyName = ResourceStrings.Lookup(507201576);
        this.column7.HeaderText = ResourceStrings.Lookup(507018202);
        this.column7.Name = ResourceStrings.Lookup(507016767);
        this.column7.ReadOnly = true;
        // 
        // column8
        // 
        this.column8.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.column8.HeaderText = ResourceStrings.Lookup(507016785);
        this.column8.Name = ResourceStrings.Lookup(507016785);
        this.column8.ReadOnly = true;
        this.column8.Visible = false;
        // 
        // column9
        // 
        this.column9.DataPropertyName = ResourceStrings.Lookup(506987598);
        this.column9.HeaderText = ResourceStrings.Lookup(507017145);
        this.column9.Name = ResourceStrings.Lookup(507017145);
        this.column9.ReadOnly = true;
        this.column9.Visible = false;
        // 
        // column10
        // 
        this.column10.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.column10.HeaderText = ResourceStrings.Lookup(507049030);
        this.column10.Name = ResourceStrings.Lookup(507016783);
        this.column10.ReadOnly = true;
        // 
        // column11
        // 
        this.column11.DataPropertyName = ResourceStrings.Lookup(507201625);
        this.column11.HeaderText = ResourceStrings.Lookup(507201653);
        this.column11.Name = ResourceStrings.Lookup(507201625);
        this.column11.ReadOnly = true;
        // 
        // column12
        // 
        this.column12.DataPropertyName = ResourceStrings.Lookup(507015075);
        amountCellStyle.Format = ResourceStrings.Lookup(507018368);
        amountCellStyle.NullValue = null;
        this.column12.DefaultCellStyle = amountCellStyle;
        this.column12.HeaderText = ResourceStrings.Lookup(507015120);
        this.column12.Name = ResourceStrings.Lookup(507016830);
        this.column12.ReadOnly = true;
        // 
        // summaryLabel
        // 
        this.summaryLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.summaryLabel.AutoSize = true;
        this.summaryLabel.BackColor = Color.Transparent;
        this.summaryLabel.Font = new Font(ResourceStrings.Lookup(507007745), 11F, FontStyle.Bold);
        this.summaryLabel.ImeMode = ImeMode.NoControl;
        this.summaryLabel.Location = new Point(588, 514);
        this.summaryLabel.Name = ResourceStrings.Lookup(507007306);
        this.summaryLabel.Size = new Size(107, 18);
        this.summaryLabel.TabIndex = 152;
        this.summaryLabel.Text = ResourceStrings.Lookup(507012302);
        // 
        // totalValueLabel
        // 
        this.totalValueLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.totalValueLabel.AutoSize = true;
        this.totalValueLabel.BackColor = Color.Transparent;
        this.totalValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 11F, FontStyle.Bold);
        this.totalValueLabel.ImeMode = ImeMode.NoControl;
        this.totalValueLabel.Location = new Point(394, 532);
        this.totalValueLabel.Name = ResourceStrings.Lookup(507201684);
        this.totalValueLabel.Size = new Size(28, 18);
        this.totalValueLabel.TabIndex = 153;
        this.totalValueLabel.Text = ResourceStrings.Lookup(506993926);
        // 
        // totalCaptionLabel
        // 
        this.totalCaptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.totalCaptionLabel.AutoSize = true;
        this.totalCaptionLabel.BackColor = Color.Transparent;
        this.totalCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 11F, FontStyle.Bold);
        this.totalCaptionLabel.ImeMode = ImeMode.NoControl;
        this.totalCaptionLabel.Location = new Point(517, 534);
        this.totalCaptionLabel.Name = ResourceStrings.Lookup(507007096);
        this.totalCaptionLabel.Size = new Size(158, 18);
        this.totalCaptionLabel.TabIndex = 154;
        this.totalCaptionLabel.Tag = string.Empty;
        this.totalCaptionLabel.Text = ResourceStrings.Lookup(507140474);
        // 
        // balanceCaptionLabel
        // 
        this.balanceCaptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.balanceCaptionLabel.AutoSize = true;
        this.balanceCaptionLabel.BackColor = Color.Transparent;
        this.balanceCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 11F, FontStyle.Bold);
        this.balanceCaptionLabel.ImeMode = ImeMode.NoControl;
        this.balanceCaptionLabel.Location = new Point(473, 558);
        this.balanceCaptionLabel.Name = ResourceStrings.Lookup(507010775);
        this.balanceCaptionLabel.Size = new Size(202, 18);
        this.balanceCaptionLabel.TabIndex = 156;
        this.balanceCaptionLabel.Tag = string.Empty;
        this.balanceCaptionLabel.Text = ResourceStrings.Lookup(507201671);
        // 
        // balanceValueLabel
        // 
        this.balanceValueLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.balanceValueLabel.AutoSize = true;
        this.balanceValueLabel.BackColor = Color.Transparent;
        this.balanceValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 11F, FontStyle.Bold);
        this.balanceValueLabel.ImeMode = ImeMode.NoControl;
        this.balanceValueLabel.Location = new Point(394, 558);
        this.balanceValueLabel.Name = ResourceStrings.Lookup(507010761);
        this.balanceValueLabel.Size = new Size(28, 18);
        this.balanceValueLabel.TabIndex = 155;
        this.balanceValueLabel.Text = ResourceStrings.Lookup(506993926);
        // 
        // printButton
        // 
        this.printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.printButton.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.printButton.ImeMode = ImeMode.NoControl;
        this.printButton.Location = new Point(14, 504);
        this.printButton.Name = ResourceStrings.Lookup(507201744);
        this.printButton.Size = new Size(141, 41);
        this.printButton.TabIndex = 157;
        this.printButton.Text = ResourceStrings.Lookup(507201732);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new EventHandler(this.printButton_Click);
        // 
        // printModeCombo
        // 
        this.printModeCombo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.printModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.printModeCombo.Font = new Font(ResourceStrings.Lookup(507007745), 10F);
        this.printModeCombo.FormattingEnabled = true;
        this.printModeCombo.Items.AddRange(new object[] {
            ResourceStrings.Lookup(507201787),
            ResourceStrings.Lookup(507202624)});
        this.printModeCombo.Location = new Point(161, 550);
        this.printModeCombo.Name = ResourceStrings.Lookup(507051640);
        this.printModeCombo.RightToLeft = RightToLeft.Yes;
        this.printModeCombo.Size = new Size(193, 24);
        this.printModeCombo.TabIndex = 158;
        // 
        // branchIdCombo
        // 
        this.branchIdCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.branchIdCombo.FormattingEnabled = true;
        this.branchIdCombo.Location = new Point(508, 71);
        this.branchIdCombo.Name = ResourceStrings.Lookup(507003503);
        this.branchIdCombo.RightToLeft = RightToLeft.Yes;
        this.branchIdCombo.Size = new Size(10, 21);
        this.branchIdCombo.TabIndex = 160;
        this.branchIdCombo.Visible = false;
        this.branchIdCombo.SelectedIndexChanged += new EventHandler(this.branchIdCombo_SelectedIndexChanged);
        // 
        // branchNameCombo
        // 
        this.branchNameCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.branchNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.branchNameCombo.Font = new Font(ResourceStrings.Lookup(507007745), 11F);
        this.branchNameCombo.FormattingEnabled = true;
        this.branchNameCombo.Location = new Point(466, 66);
        this.branchNameCombo.Name = ResourceStrings.Lookup(507014937);
        this.branchNameCombo.RightToLeft = RightToLeft.Yes;
        this.branchNameCombo.Size = new Size(178, 26);
        this.branchNameCombo.TabIndex = 159;
        this.branchNameCombo.SelectedIndexChanged += new EventHandler(this.branchNameCombo_SelectedIndexChanged);
        // 
        // branchLabel
        // 
        this.branchLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = Color.Transparent;
        this.branchLabel.Font = new Font(ResourceStrings.Lookup(507007745), 11F, FontStyle.Bold);
        this.branchLabel.ImeMode = ImeMode.NoControl;
        this.branchLabel.Location = new Point(650, 69);
        this.branchLabel.Name = ResourceStrings.Lookup(507213576);
        this.branchLabel.Size = new Size(44, 18);
        this.branchLabel.TabIndex = 161;
        this.branchLabel.Text = ResourceStrings.Lookup(507010091);
        // 
        // printOptionCheck
        // 
        this.printOptionCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.printOptionCheck.AutoSize = true;
        this.printOptionCheck.BackColor = Color.Transparent;
        this.printOptionCheck.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.printOptionCheck.Location = new Point(205, 521);
        this.printOptionCheck.Name = ResourceStrings.Lookup(507213625);
        this.printOptionCheck.RightToLeft = RightToLeft.Yes;
        this.printOptionCheck.Size = new Size(149, 17);
        this.printOptionCheck.TabIndex = 163;
        this.printOptionCheck.Text = ResourceStrings.Lookup(507213653);
        this.printOptionCheck.UseVisualStyleBackColor = false;
        // 
        // MainForm11
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(987, 603);
        this.Controls.Add(this.printOptionCheck);
        this.Controls.Add(this.branchIdCombo);
        this.Controls.Add(this.branchNameCombo);
        this.Controls.Add(this.branchLabel);
        this.Controls.Add(this.printModeCombo);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.balanceCaptionLabel);
        this.Controls.Add(this.balanceValueLabel);
        this.Controls.Add(this.totalCaptionLabel);
        this.Controls.Add(this.totalValueLabel);
        this.Controls.Add(this.summaryLabel);
        this.Controls.Add(this.resultsGrid);
        this.Controls.Add(this.allAccountsCheck);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.datePanel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.accountIdCombo);
        this.Controls.Add(this.showButton);
        this.Controls.Add(this.secondaryCheck);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.accountNameCombo);
        this.Controls.Add(this.accountLabel);
        this.Name = ResourceStrings.Lookup(507213670);
        this.Text = ResourceStrings.Lookup(507202106);
        this.Load += new EventHandler(this.MainForm11_Load);
        this.Paint += new PaintEventHandler(this.MainForm11_Paint);
        this.Resize += new EventHandler(this.MainForm11_Resize);
        this.groupsPanel.ResumeLayout(false);
        this.categoriesPanel.ResumeLayout(false);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.datePanel.ResumeLayout(false);
        this.datePanel.PerformLayout();
        ((ISupportInitialize)(this.resultsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
