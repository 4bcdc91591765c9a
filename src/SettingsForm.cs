/*
 * Edits one branch's settings in a tabbed Windows Forms dialog. The constructor builds the
 * controls, fills the user and column lists, and disposes the tab pages and hides the fields that
 * ConfigLoader.Options and RuntimeFlags switch off. OnFormLoad then reads the current branch id,
 * and LoadSettings copies a ReportSettings object into the controls. OnSaveClick checks the
 * required fields, writes each control's value as a string at a fixed array index, stores the
 * printer label and logo through separate calls, and saves the array for the same branch. The
 * removals, the loading and the saving test the same conditions per section, so all three must
 * change together.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Each option section appears in three places that must agree: the constructor's removals,
/// LoadSettings and OnSaveClick. A setting's array index in OnSaveClick does not follow its
/// ReportSettings property number; for example Option06 is written at index 5 and Option32 at index
/// 31.
/// </summary>
public sealed class SettingsForm : Form
{
    #region Winform
    private Button closeButton;
    private Button saveButton;
    private Label titleLabel;
    private Panel mainPanel;
    private TabControl settingsTabs;
    private TabPage printTab;
    /// <summary>
    /// Holds the logo on the print page. OnSaveClick encodes whatever Image holds, so clearing it
    /// to null is how a removal reaches the save.
    /// </summary>
    internal PictureBox PhotoBox;
    private Button browsePhotoButton;
    private Button clearPhotoButton;
    private Label text17Label;
    private TextBox text17Text;
    private Label photoLabel;
    private TabPage contactTab;
    private Label text22Label;
    private TextBox text22Text;
    private Label text20Label;
    private Label text21Label;
    private TextBox text20Text;
    private TextBox text23Text;
    private TextBox text21Text;
    private Label text23Label;
    private Label contactNoteLabel;
    private TextBox text24Text;
    private Label text24Label;
    private TabPage labelTab;
    private NumericUpDown count6Numeric;
    private Label count6Label;
    private NumericUpDown count5Numeric;
    private Label count5Label;
    private Label text18Label;
    private TextBox text18Text;
    private NumericUpDown count11Numeric;
    private Label count11Label;
    private NumericUpDown count9Numeric;
    private Label count9Label;
    private Label text25Label;
    private TextBox text25Text;
    private NumericUpDown count10Numeric;
    private Label count10Label;
    private NumericUpDown count12Numeric;
    private Label count12Label;
    private Label labelNoteLabel3;
    private Label labelNoteLabel2;
    private Label labelNoteLabel1;
    private TabPage invoiceTab;
    private Label printerLabelCaption;
    private CheckBox option32Check;
    private Label level2Label;
    private ComboBox level2Combo;
    /// <summary>
    /// Hidden code list kept index for index with count2NameCombo; its Text, not the visible name,
    /// is the value saved at index 29.
    /// </summary>
    private ComboBox count2Combo;
    /// <summary>
    /// Hidden code list kept index for index with count1NameCombo; its Text is the value saved at
    /// index 28.
    /// </summary>
    private ComboBox count1Combo;
    private CheckBox option24Check;
    private CheckBox option19Check;
    private CheckBox option15Check;
    private Label count2Label;
    private CheckBox option25Check;
    private ComboBox count2NameCombo;
    private NumericUpDown rate2Numeric;
    private Label count1Label;
    private NumericUpDown rate1Numeric;
    private ComboBox count1NameCombo;
    private CheckBox option16Check;
    private CheckBox option22Check;
    private Label rate2UnitLabel;
    private Label rate2Label;
    private Label rate1UnitLabel;
    private Label rate1Label;
    private CheckBox option36Check;
    private TabPage generalTab;
    private CheckBox option01Check;
    private Label levelLabel;
    private ComboBox levelCombo;
    private Label labelNoteLabel5;
    private TabPage salesTab;
    private RadioButton option45Radio;
    private RadioButton option44Radio;
    private Label text2Label;
    private TextBox text2Text;
    private NumericUpDown amount1Numeric;
    private Label amount1UnitLabel;
    private Label amount1Label;
    private Label option44Label;
    private CheckBox option43Check;
    private NumericUpDown amount2Numeric;
    private Label amount2UnitLabel;
    private CheckBox option42Check;
    private Label amount2Label;
    private Panel count3Panel;
    private Label count3UnitLabel;
    private NumericUpDown count3Numeric;
    private Label count3Label;
    private CheckBox option52Check;
    private Label option95NoteLabel;
    private Label option97NoteLabel;
    private Label text19Label;
    private TextBox text19Text;
    private RadioButton option98Radio;
    private RadioButton option97OffRadio;
    private RadioButton option97Radio;
    private CheckBox option96Check;
    private Label option95OffNoteLabel;
    private RadioButton option95OffRadio;
    private RadioButton option95Radio;
    private Label text6Label;
    private TextBox text6Text;
    private CheckBox option50Check;
    private CheckBox option71Check;
    /// <summary>
    /// Hidden partner of userNameCombo, filled in the same order in the constructor; its Text is
    /// what gets saved as the user.
    /// </summary>
    private ComboBox userIdCombo;
    private ComboBox userNameCombo;
    private CheckBox option73Check;
    private TextBox text15Text;
    private Panel option54Panel;
    private CheckBox option54Check;
    private TextBox text4Text;
    private Label text1Label;
    private Label text3Label;
    private TextBox text1Text;
    private TextBox text14Text;
    private TextBox text3Text;
    private Label text14Label;
    private Label text15Label;
    private CheckBox option14Check;
    private RadioButton option28Radio;
    private RadioButton option27Radio;
    private GroupBox accountsGroup;
    private Label text13Label;
    private TextBox text13Text;
    private Label text12Label;
    private TextBox text12Text;
    private Label text11Label;
    private TextBox text11Text;
    private Label text10Label;
    private TextBox text10Text;
    private Label text9Label;
    private TextBox text9Text;
    private Label text8Label;
    private TextBox text8Text;
    private Label text7Label;
    private TextBox text7Text;
    private GroupBox option95Group;
    private GroupBox option97Group;
    private Label accountsNoteLabel;
    private CheckBox option26Check;
    private CheckBox option57Check;
    private CheckBox option31Check;
    private Label text5Label;
    private TextBox text5Text;
    private GroupBox option36Group;
    private RadioButton option37OffRadio;
    private RadioButton option37Radio;
    private CheckBox option33Check;
    private GroupBox option06Group;
    private RadioButton option07OffRadio;
    private RadioButton option07Radio;
    private CheckBox option06Check;
    private CheckBox option09Check;
    private CheckBox option08Check;
    private CheckBox option35Check;
    private CheckBox option34Check;
    private CheckBox option04Check;
    private CheckBox option05Check;
    private CheckBox option39Check;
    private CheckBox option10Check;
    private CheckBox option60Check;
    private CheckBox option58Check;
    private CheckBox option72Check;
    private CheckBox option53Check;
    private CheckBox option79Check;
    private Label restrictionNoteLabel;
    private Label userLabel;
    private Panel option75Panel;
    private RadioButton option75Radio;
    private RadioButton option75OffRadio;
    private Label option75Label;
    private Panel option42Panel;
    private RichTextBox printerLabelRichText;
    private CheckBox option02Check;
    private CheckBox option23Check;
    private CheckBox option17Check;
    private CheckBox option18Check;
    private TabControl salesSubTabs;
    private TabPage salesOptionsTab;
    private TabPage paymentTab;
    private CheckBox option85Check;
    private CheckBox option84Check;
    private TabPage accountsTab;
    private Label labelNoteLabel4;
    private CheckBox option78Check;
    private CheckBox option40Check;
    private GroupBox categoryGroup;
    private DataGridView categoryGrid;
    private DataGridViewTextBoxColumn categoryIdColumn;
    private DataGridViewTextBoxColumn categoryNameColumn;
    private DataGridViewButtonColumn categoryDeleteColumn;
    /// <summary>
    /// Hidden partner of categoryNameCombo, holding the id at the same index as each visible name.
    /// </summary>
    private ComboBox categoryIdCombo;
    private ComboBox categoryNameCombo;
    private Label categoryLabel;
    private Button addCategoryButton;
    private CheckBox option11Check;
    private CheckBox option41Check;
    private Label count7Label;
    private ComboBox receiptLayoutCombo;
    private CheckBox option80Check;
    private CheckBox option12Check;
    private CheckBox option92Check;
    private CheckBox option47Check;
    private TabPage extraTab;
    private TextBox amount5Text;
    private Label amount5Label;
    private CheckBox option61Check;
    private Label amount3UnitLabel;
    private NumericUpDown amount3Numeric;
    private CheckBox option13Check;
    private CheckBox option64Check;
    private CheckBox amount4Check;
    private NumericUpDown amount4Numeric;
    private NumericUpDown count8Numeric;
    private Label count8Label;
    private CheckBox option65Check;
    private CheckBox option66Check;
    private CheckBox option83Check;
    private CheckBox option81Check;
    private CheckBox option82Check;
    #endregion
    /// <summary>
    /// Right-click menu for PhotoBox, built in the constructor with a browse item and a clear item.
    /// </summary>
    ContextMenu photoMenu = new ContextMenu();
    /// <summary>
    /// Stays 0 until OnFormLoad reads the current branch; LoadSettings, SaveSetting, SaveLogo and
    /// SaveSettings all key on it.
    /// </summary>
    int branchId = 0;
    /// <summary>
    /// Set true by either clear handler and reset by BrowsePhoto; OnSaveClick passes it to SaveLogo
    /// as IsCompressed.
    /// </summary>
    bool photoRemoved = false;
    /// <summary>
    /// InitializeComponent never assigns it, so it stays null and Dispose skips the components
    /// branch.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Runs before the Load event, so branchId is still 0 here. Everything decided here depends
    /// only on option flags and the user list, not on the branch.
    /// </summary>
    public SettingsForm()
    {
        InitializeComponent();
        CategoryRow2[] users;
        UserRepository2 userRepository = new UserRepository2();
        users = userRepository.GetAll();
        // Both user combos are filled in the same order, so an index in one names the same user in
        // the other; OnUserNameChanged and OnUserIdChanged depend on that to move them together.
        for (int i = 0; i < users.Length; i++)
        {
            userIdCombo.Items.Add(users[i].Id2);
            userNameCombo.Items.Add(users[i].Name);
        }
        // LoadSettings later selects one of these entries by the plain index settings.Level2.
        foreach (string label in RuntimeFlags.Labels)
        {
            level2Combo.Items.Add(label);
        }
        MenuItem menuItem;
        // The first item uses the same lookup as browsePhotoButton's caption, and both items call
        // the same code as the browse and clear buttons.
        menuItem = new MenuItem(ResourceStrings.Lookup(507313982));
        menuItem.Click += new EventHandler(OnBrowsePhotoMenuClick);
        photoMenu.MenuItems.Add(menuItem);
        menuItem = new MenuItem(ResourceStrings.Lookup(507314005));
        menuItem.Click += new EventHandler(OnClearPhotoMenuClick);
        photoMenu.MenuItems.Add(menuItem);
        photoMenu.RightToLeft = RightToLeft.Yes;
        PhotoBox.ContextMenu = photoMenu;
        // Must come after InitializeComponent, which creates the four combos this fills.
        FillColumnCombos();
        option54Panel.Visible = ConfigLoader.Options.ShowCardPanel;
        count3Panel.Visible = ConfigLoader.Options.ShowCommissionPanel;
        // Removes the last of the four items InitializeComponent gives levelCombo, leaving indices
        // 0 to 2; LoadSettings applies the stored Level as a plain index into what is left.
        if (!ConfigLoader.Options.AllowExtraPrintMode)
        {
            levelCombo.Items.RemoveAt(3);
        }
        // Pages are disposed from index 5 down to 1. Disposing a control removes it from its
        // parent's collection, so going from the highest index down keeps each lower index on the
        // page InitializeComponent put there: 0 general, 1 invoice, 2 sales, 3 print, 4 contact, 5
        // label.
        if (!ConfigLoader.Options.DeviceIntegrationEnabled)
        {
            settingsTabs.TabPages[5].Dispose();
        }
        if (!ConfigLoader.Options.TelephonyEnabled)
        {
            settingsTabs.TabPages[4].Dispose();
        }
        // ModuleLevel 0 drops the print page and option05Check on the general page; LoadSettings
        // and OnSaveClick only touch print fields when ModuleLevel is above 0.
        if (ConfigLoader.Options.ModuleLevel == 0)
        {
            settingsTabs.TabPages[3].Dispose();
            option05Check.Visible = false;
        }
        if (!ConfigLoader.Options.AdvancedSettingsEnabled)
        {
            settingsTabs.TabPages[1].Dispose();
        }
        // The sales page stays only when CanCancel holds; otherwise it is disposed through its
        // field reference, and the individual hides below are skipped.
        if (RuntimeFlags.CanCancel())
        {
            // Inside the kept sales page, single fields are hidden by the same option flags that
            // drop whole pages or panels elsewhere.
            if (!ConfigLoader.Options.TelephonyEnabled) option79Check.Visible = false;
            if (!ConfigLoader.Options.ShowCheckOption) option42Check.Visible = false;
            // Orientation 0 hides option71Check, option72Check and option57Check.
            if (ConfigLoader.Options.Orientation == 0)
            {
                option71Check.Visible = false;
                option72Check.Visible = false;
                option57Check.Visible = false;
            }
            // Hiding the card panel also hides two account fields; OnSaveClick tests ShowCardPanel
            // before requiring text4Text.
            if (!ConfigLoader.Options.ShowCardPanel)
            {
                option54Panel.Visible = false;
                text9Text.Visible = false;
                text13Text.Visible = false;
                text9Label.Visible = false;
                text13Label.Visible = false;
            }
            // Without the commission panel, the commission check boxes, text5 and two account
            // fields are hidden together.
            if (!ConfigLoader.Options.ShowCommissionPanel)
            {
                option52Check.Visible = false;
                text5Label.Visible = false;
                text5Text.Visible = false;
                option53Check.Visible = false;
                text7Text.Visible = false;
                text11Text.Visible = false;
                text7Label.Visible = false;
                text11Label.Visible = false;
                option78Check.Visible = false;
            }
            // With no accounts OnSaveClick also accepts an empty text3Text.
            if (ConfigLoader.Options.AccountCount == 0)
            {
                option50Check.Visible = false;
                text3Label.Visible = false;
                text3Text.Visible = false;
                option60Check.Visible = false;
                text6Text.Visible = false;
                text10Text.Visible = false;
                text6Label.Visible = false;
                text10Label.Visible = false;
            }
            // Hides the discount check boxes and the amount2 input with its labels.
            if (!ConfigLoader.Options.ShowDiscountOptions)
            {
                option58Check.Visible = false;
                option57Check.Visible = false;
                amount2Numeric.Visible = false;
                amount2Label.Visible = false;
                amount2UnitLabel.Visible = false;
                text8Text.Visible = false;
                option58Check.Visible = false;
                text8Label.Visible = false;
                text12Label.Visible = false;
            }
        }
        else salesTab.Dispose();
        // Sits outside the CanCancel branch, so these three controls are hidden whenever
        // HideLimitOptions is set.
        if (ConfigLoader.Options.HideLimitOptions)
        {
            option58Check.Visible = false;
            option42Panel.Visible = false;
            restrictionNoteLabel.Visible = false;
        }
    }

    /// <summary>
    /// Builds two pairs of parallel lists. Each name combo shows RuntimeFlags.ColumnNames entries,
    /// and its hidden partner holds the matching position as a digit string. Position 0 is always
    /// added; positions 1 to 6 each depend on one RuntimeFlags check. With CanEdit false and
    /// CanSave true, the names are entries 0 and 2 and the codes are "0" and "2", so choosing the
    /// second name stores "2".
    /// </summary>
    void FillColumnCombos()
    {
        if (RuntimeFlags.CanShowMenu())
        {
            count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[0]);
            count1Combo.Items.Add(0.ToString());
            if (RuntimeFlags.CanEdit())
            {
                count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[1]);
                count1Combo.Items.Add(1.ToString());
            }
            if (RuntimeFlags.CanSave())
            {
                count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[2]);
                count1Combo.Items.Add(2.ToString());
            }
            if (RuntimeFlags.CanDelete())
            {
                count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[3]);
                count1Combo.Items.Add(3.ToString());
            }
            if (RuntimeFlags.CanExport())
            {
                count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[4]);
                count1Combo.Items.Add(4.ToString());
            }
            if (RuntimeFlags.CanImport())
            {
                count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[5]);
                count1Combo.Items.Add(5.ToString());
            }
            if (RuntimeFlags.CanRefresh())
            {
                count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[6]);
                count1Combo.Items.Add(6.ToString());
            }
            // The second pair is built by the same checks, so both selectors offer the same
            // positions.
            count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[0]);
            count2Combo.Items.Add(0.ToString());
            if (RuntimeFlags.CanEdit())
            {
                count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[1]);
                count2Combo.Items.Add(1.ToString());
            }
            if (RuntimeFlags.CanSave())
            {
                count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[2]);
                count2Combo.Items.Add(2.ToString());
            }
            if (RuntimeFlags.CanDelete())
            {
                count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[3]);
                count2Combo.Items.Add(3.ToString());
            }
            if (RuntimeFlags.CanExport())
            {
                count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[4]);
                count2Combo.Items.Add(4.ToString());
            }
            if (RuntimeFlags.CanImport())
            {
                count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[5]);
                count2Combo.Items.Add(5.ToString());
            }
            if (RuntimeFlags.CanRefresh())
            {
                count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[6]);
                count2Combo.Items.Add(6.ToString());
            }
        }
        else
        {
            // When the menu check fails, only position 0 is offered, and the labels and name
            // combos are hidden.
            count1NameCombo.Items.Add(RuntimeFlags.ColumnNames[0]);
            count1Combo.Items.Add(0.ToString());
            count2NameCombo.Items.Add(RuntimeFlags.ColumnNames[0]);
            count2Combo.Items.Add(0.ToString());
            count1NameCombo.SelectedIndex = 0;
            count2NameCombo.SelectedIndex = 0;
            count1Label.Visible = false;
            count2Label.Visible = false;
            count1NameCombo.Visible = false;
            count2NameCombo.Visible = false;
        }
        // Selecting index 0 fires OnCount1NameChanged and OnCount2NameChanged, which move the
        // hidden code combos to "0" as well.
        count1NameCombo.SelectedIndex = 0;
        count2NameCombo.SelectedIndex = 0;
    }

    /// <summary>
    /// Context-menu path into the same dialog the browse button and a double-click open.
    /// </summary>
    void OnBrowsePhotoMenuClick(object sender, EventArgs e)
    {
        BrowsePhoto();
    }

    /// <summary>
    /// Same effect as OnClearPhotoClick: the picture is emptied and the removal is flagged for the
    /// next save.
    /// </summary>
    void OnClearPhotoMenuClick(object sender, EventArgs e)
    {
        PhotoBox.Image = null;
        photoRemoved = true;
    }

    /// <summary>
    /// Maximizes the form and reads the branch from EntryRepository. LoadSettings must come after
    /// branchId is set, because every read it makes is by branch.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        branchId = EntryRepository.GetCurrentLevel();
        ItemRepository2 branchRepository = new ItemRepository2();
        titleLabel.Text = ResourceStrings.Lookup(507314036) + branchRepository.GetById(branchId).Name;
        // Centers the title: with the form 1010 wide and the label 345 wide, Left = (1010 - 345) /
        // 2 = 332.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        LoadSettings();
    }

    /// <summary>
    /// Loads ReportSettings for branchId and copies it into the controls. Each block after the
    /// general options is guarded by the same condition under which the constructor kept the
    /// matching page, and OnSaveClick writes back under the same conditions. Setting Checked or
    /// SelectedIndex here fires the handlers wired in InitializeComponent, so dependent controls
    /// are enabled or cleared as the values arrive.
    /// </summary>
    private void LoadSettings()
    {
        AppState settingsStore = new AppState();
        ReportSettings settings = settingsStore.LoadSettings(branchId);
        option01Check.Checked = settings.Option01;
        option02Check.Checked = settings.Option02;
        // option06Check is set before the option07 radios, so OnOption06Changed has already
        // enabled or locked option07Radio when they are assigned.
        option06Check.Checked = settings.Option06;
        levelCombo.SelectedIndex = settings.Level;
        option04Check.Checked = settings.Option04;
        option05Check.Checked = settings.Option05;
        // Both radios of the pair are set, so the group shows the stored choice whichever radio
        // InitializeComponent checked by default.
        option07Radio.Checked = settings.Option07;
        option07OffRadio.Checked = !settings.Option07;
        option08Check.Checked = settings.Option08;
        option09Check.Checked = settings.Option09;
        option32Check.Checked = settings.Option32;
        option10Check.Checked = settings.Option10;
        option11Check.Checked = settings.Option11;
        option12Check.Checked = settings.Option12;
        option13Check.Checked = settings.Option13;
        if (ConfigLoader.Options.AdvancedSettingsEnabled)
        {
            option14Check.Checked = settings.Option14;
            option15Check.Checked = settings.Option15;
            option16Check.Checked = settings.Option16;
            option17Check.Checked = settings.Option17;
            option18Check.Checked = settings.Option18;
            option19Check.Checked = settings.Option19;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum to Maximum.
            // InitializeComponent gives rate1 and rate2 no range of their own, so stored rates
            // must fit the control's default range.
            rate1Numeric.Value = (Decimal)settings.Rate1;
            rate2Numeric.Value = (Decimal)settings.Rate2;
            option22Check.Checked = settings.Option22;
            option23Check.Checked = settings.Option23;
            option24Check.Checked = settings.Option24;
            option25Check.Checked = settings.Option25;
            option26Check.Checked = settings.Option26;
            option27Radio.Checked = settings.Option27;
            option28Radio.Checked = settings.Option28;
            // Count1 becomes the text of the hidden code combo, which is the text OnSaveClick
            // reads back at index 28.
            count1Combo.Text = settings.Count1.ToString();
            count2Combo.Text = settings.Count2.ToString();
            option31Check.Checked = settings.Option31;
            option33Check.Checked = settings.Option33;
            option36Check.Checked = settings.Option36;
            option37Radio.Checked = settings.Option37;
            option37OffRadio.Checked = !settings.Option37;
            level2Combo.SelectedIndex = settings.Level2;
            option39Check.Checked = settings.Option39;
            option40Check.Checked = settings.Option40;
            // The printer label is stored apart from ReportSettings as RTF, matching the separate
            // SaveSetting call in OnSaveClick.
            printerLabelRichText.Rtf = AppState.LoadPrinterLabel(branchId);
            option34Check.Checked = settings.Option34;
            option35Check.Checked = settings.Option35;
            option41Check.Checked = settings.Option41;
        }
        if (RuntimeFlags.CanCancel())
        {
            option42Check.Checked = settings.Option42;
            option43Check.Checked = settings.Option43;
            option44Radio.Checked = settings.Option44;
            option45Radio.Checked = settings.Option45;
            amount1Numeric.Value = (Decimal)settings.Amount1;
            option47Check.Checked = settings.Option47;
            text1Text.Text = settings.Text1;
            text2Text.Text = settings.Text2;
            option50Check.Checked = settings.Option50;
            text3Text.Text = settings.Text3;
            option52Check.Checked = settings.Option52;
            option53Check.Checked = settings.Option53;
            option54Check.Checked = settings.Option54;
            text4Text.Text = settings.Text4;
            amount2Numeric.Value = (Decimal)settings.Amount2;
            option57Check.Checked = settings.Option57;
            option58Check.Checked = settings.Option58;
            text5Text.Text = settings.Text5;
            option60Check.Checked = settings.Option60;
            option61Check.Checked = settings.Option61;
            amount3Numeric.Value = (Decimal)settings.Amount3;
            // The check box is derived from the amount: 0 leaves it unchecked and 2.5 checks it.
            // It is set before the numeric, so OnAmount4Changed runs first and cannot zero the
            // value loaded on the next line.
            amount4Check.Checked = settings.Amount4 > 0d;
            amount4Numeric.Value = (Decimal)settings.Amount4;
            option64Check.Checked = settings.Option64;
            option65Check.Checked = settings.Option65;
            option66Check.Checked = settings.Option66;
            text6Text.Text = settings.Text6;
            text7Text.Text = settings.Text7;
            text8Text.Text = settings.Text8;
            text9Text.Text = settings.Text9;
            text10Text.Text = settings.Text10;
            text11Text.Text = settings.Text11;
            text12Text.Text = settings.Text12;
            text13Text.Text = settings.Text13;
            count3Numeric.Value = (Decimal)settings.Count3;
            option71Check.Checked = settings.Option71;
            option72Check.Checked = settings.Option72;
            option73Check.Checked = settings.Option73;
            // Puts the stored user id into the hidden id combo; the visible name combo is only
            // moved when the id combo's selection changes.
            userIdCombo.Text = settings.Count4.ToString();
            option75Radio.Checked = settings.Option75;
            option75OffRadio.Checked = !settings.Option75;
            text14Text.Text = settings.Text14;
            text15Text.Text = settings.Text15;
            option95Radio.Checked = settings.Option95;
            option95OffRadio.Checked = !settings.Option95;
            option96Check.Checked = settings.Option96;
            option97Radio.Checked = settings.Option97;
            option97OffRadio.Checked = !settings.Option97;
            option98Radio.Checked = settings.Option98;
            text19Text.Text = settings.Text19;
            // Loaded as text and saved as text at index 97; OnAmountKeyPress only limits what can
            // be typed.
            amount5Text.Text = settings.Amount5.ToString();
            count8Numeric.Value = (Decimal)settings.Count8;
            option79Check.Checked = settings.Option79;
            option80Check.Checked = settings.Option80;
            option81Check.Checked = settings.Option81;
            option82Check.Checked = settings.Option82;
            option83Check.Checked = settings.Option83;
            option78Check.Checked = settings.Option78;
            option84Check.Checked = settings.Option84;
            option85Check.Checked = settings.Option85;
            // Both category combos are filled in the same order from the branch's records, so
            // OnCategoryNameChanged can copy the index across.
            RecordRepository5 categoryRepository = new RecordRepository5();
            foreach (CategoryInfo category in categoryRepository.GetRecordsByParent(branchId))
            {
                categoryNameCombo.Items.Add(category.Name);
                categoryIdCombo.Items.Add(category.Id);
            }
            // The grid starts with the categories found from settings.Text16. OnSaveClick rebuilds
            // its id list from the grid's first column, so these rows are written back on save.
            foreach (CategoryInfo category in categoryRepository.FindRecordsByName(settings.Text16))
            {
                // Rows.Count before Add is the new row's index; AllowUserToAddRows is false, so no
                // blank new-row at the end shifts it.
                int newRow = categoryGrid.Rows.Count;
                categoryGrid.Rows.Add();
                categoryGrid.Rows[newRow].Cells[0].Value = category.Id;
                categoryGrid.Rows[newRow].Cells[1].Value = category.Name;
            }
        }
        if (ConfigLoader.Options.ModuleLevel > 0)
        {
            receiptLayoutCombo.SelectedIndex = settings.ReceiptLayout;
            text17Text.Text = settings.Text17;
            text18Text.Text = settings.Text18;
            // count5 and count6 have Minimum 2, and assigning a Value below it throws, so a stored
            // 0 is skipped and the designer default of 2 stays.
            if (settings.Count6 != 0) count6Numeric.Value = (Decimal)settings.Count6;
            if (settings.Count5 != 0) count5Numeric.Value = (Decimal)settings.Count5;
            option92Check.Checked = settings.Option92;
            byte[] logoBytes = AppState.LoadLogo(branchId);
            // A null or empty logo leaves PhotoBox as it is.
            if (logoBytes != null && logoBytes.Length != 0)
            {
                // The stream wraps the array itself, and Write copies the same bytes over it,
                // leaving Position at the end. Resetting to 0 lets Image.FromStream read from the
                // start.
                System.IO.MemoryStream logoStream = new System.IO.MemoryStream(logoBytes, true);
                logoStream.Write(logoBytes, 0, logoBytes.Length);
                logoStream.Position = 0;
                Image logo = System.Drawing.Image.FromStream(logoStream, true);
                PhotoBox.Image = logo;
                PhotoBox.Refresh();
            }
        }
        if (ConfigLoader.Options.TelephonyEnabled)
        {
            text20Text.Text = settings.Text20;
            text21Text.Text = settings.Text21;
            text22Text.Text = settings.Text22;
            text23Text.Text = settings.Text23;
            text24Text.Text = settings.Text24;
        }
        if (ConfigLoader.Options.DeviceIntegrationEnabled)
        {
            // A stored Count9 of 0 skips all five fields, so they keep their designer defaults:
            // 12, 3, 4 and 5 for the numerics. 0 could not be assigned here anyway, because
            // count9Numeric's Minimum is 2.
            if (settings.Count9 != 0)
            {
                count9Numeric.Value = (Decimal)settings.Count9;
                text25Text.Text = settings.Text25;
                count10Numeric.Value = (Decimal)settings.Count10;
                count11Numeric.Value = (Decimal)settings.Count11;
                count12Numeric.Value = (Decimal)settings.Count12;
            }
        }
    }

    /// <summary>
    /// Fills the client area with a vertical gradient. The brush runs from the bottom edge,
    /// position 0, to the top, position 1, and InterpolationColors replaces the Red pair given to
    /// the constructor. With blendMiddle at 0 the first two positions coincide, so FooterBackColor
    /// takes no height and the visible blend goes from FooterBorderColor at the bottom to
    /// FooterForeColor at the top.
    /// </summary>
    void OnFormPaint(object sender, PaintEventArgs e)
    {
        // Any exception while the brush is built or the fill runs is swallowed, so a failed paint
        // shows only the background drawn before Paint.
        try
        {
            float blendMiddle = 0;
            System.Drawing.Drawing2D.LinearGradientBrush brush =
                new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend =
                new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            blend.Positions = new float[] { 0f, blendMiddle, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            // The brush is disposed only on the success path; an exception skips this line.
            brush.Dispose();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Invalidate forces a full repaint, which the gradient needs because its end points come from
    /// ClientSize. Without it, only newly exposed areas would be painted, and they would use the
    /// new height.
    /// </summary>
    void OnFormResize(object sender, EventArgs e)
    {
        this.Invalidate();
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        // Centers the panel: at width 1010 with the panel 967 wide, Left = (1010 - 967) / 2 = 21.
        mainPanel.Left = (this.Width - mainPanel.Width) / 2;
    }

    /// <summary>
    /// Checks the required fields, then builds the string array and saves it. The checks run only
    /// while the sales page exists; the first empty required field shows a message, takes the focus
    /// and returns before anything is written. Values go in as strings: booleans through
    /// bool.ToString, numerics through decimal.ToString, and combo choices as index numbers.
    /// </summary>
    void OnSaveClick(object sender, System.EventArgs e)
    {
        if (RuntimeFlags.CanCancel())
        {
            // Each check tests the option that hides its field in the constructor, not Visible, which
            // also reads false while the field's tab page is not the selected one. text4Text is
            // required only while option54Check is ticked.
            if (ConfigLoader.Options.ShowCardPanel && option54Check.Checked && text4Text.Text.ToString() == string.Empty)
            {
                MessageBox.Show(ResourceStrings.Lookup(507314063));
                text4Text.Focus();
                return;
            }
            // text1Text, text14Text and text15Text are required whenever the sales page exists; no
            // option can hide them.
            if (text1Text.Text.ToString() == string.Empty)
            {
                MessageBox.Show(ResourceStrings.Lookup(507314116));
                text1Text.Focus();
                return;
            }
            if (ConfigLoader.Options.AccountCount != 0 && text3Text.Text.ToString() == string.Empty)
            {
                MessageBox.Show(ResourceStrings.Lookup(507314157));
                text3Text.Focus();
                return;
            }
            if (text14Text.Text.ToString() == string.Empty)
            {
                MessageBox.Show(ResourceStrings.Lookup(507313698));
                text14Text.Focus();
                return;
            }
            if (text15Text.Text.ToString() == string.Empty)
            {
                MessageBox.Show(ResourceStrings.Lookup(507313761));
                text15Text.Focus();
                return;
            }
            // text19Text is required only while option98Radio is chosen, which is also the only
            // state in which OnOption98Changed shows it.
            if (option98Radio.Checked && text19Text.Text == string.Empty)
            {
                MessageBox.Show(ResourceStrings.Lookup(507313856));
                text19Text.Focus();
                return;
            }
            // Compares against AppState.Settings.Option98 and warns when option98 is now chosen
            // but that value is false. The warning does not return, so the save goes on.
            if (option98Radio.Checked && !AppState.Settings.Option98)
            {
                MessageBox.Show(ResourceStrings.Lookup(507313467),
                    ResourceStrings.Lookup(507313540), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        AppState settingsStore = new AppState();
        // The array is sized by AppState.SettingKeys.Length, so every index below must fall inside
        // it. Entries for sections whose condition is false, and any index never assigned here,
        // stay null.
        string[] values = new string[AppState.SettingKeys.Length];
        values[0] = option01Check.Checked.ToString();
        values[1] = option02Check.Checked.ToString();
        values[5] = option06Check.Checked.ToString();
        values[2] = levelCombo.SelectedIndex.ToString();
        values[3] = option04Check.Checked.ToString();
        values[4] = option05Check.Checked.ToString();
        values[6] = option07Radio.Checked.ToString();
        values[7] = option08Check.Checked.ToString();
        values[8] = option09Check.Checked.ToString();
        values[31] = option32Check.Checked.ToString();
        values[9] = option10Check.Checked.ToString();
        values[10] = option11Check.Checked.ToString();
        values[11] = option12Check.Checked.ToString();
        values[12] = option13Check.Checked.ToString();
        if (ConfigLoader.Options.AdvancedSettingsEnabled)
        {
            values[13] = option14Check.Checked.ToString();
            values[14] = option15Check.Checked.ToString();
            values[15] = option16Check.Checked.ToString();
            values[16] = option17Check.Checked.ToString();
            values[17] = option18Check.Checked.ToString();
            values[18] = option19Check.Checked.ToString();
            values[19] = rate1Numeric.Value.ToString();
            values[20] = rate2Numeric.Value.ToString();
            values[21] = option22Check.Checked.ToString();
            values[22] = option23Check.Checked.ToString();
            values[23] = option24Check.Checked.ToString();
            values[24] = option25Check.Checked.ToString();
            values[25] = option26Check.Checked.ToString();
            values[26] = option27Radio.Checked.ToString();
            values[27] = option28Radio.Checked.ToString();
            values[28] = count1Combo.Text.ToString();
            values[29] = count2Combo.Text.ToString();
            values[30] = option31Check.Checked.ToString();
            values[32] = option33Check.Checked.ToString();
            values[35] = option36Check.Checked.ToString();
            values[36] = option37Radio.Checked.ToString();
            values[37] = level2Combo.SelectedIndex.ToString();
            // The printer label is saved by branch before the array, so it is already written if
            // the category check below returns early.
            settingsStore.SaveSetting(branchId, printerLabelRichText.Rtf.ToString());
            values[38] = option39Check.Checked.ToString();
            values[39] = option40Check.Checked.ToString();
            values[33] = option34Check.Checked.ToString();
            values[34] = option35Check.Checked.ToString();
            values[40] = option41Check.Checked.ToString();
        }
        if (RuntimeFlags.CanCancel())
        {
            values[41] = option42Check.Checked.ToString();
            values[42] = option43Check.Checked.ToString();
            values[43] = option44Radio.Checked.ToString();
            values[44] = option45Radio.Checked.ToString();
            values[45] = amount1Numeric.Value.ToString();
            values[46] = option47Check.Checked.ToString();
            values[47] = text1Text.Text.ToString();
            values[48] = text2Text.Text.ToString();
            values[49] = option50Check.Checked.ToString();
            values[50] = text3Text.Text;
            values[51] = option52Check.Checked.ToString();
            values[52] = option53Check.Checked.ToString();
            values[53] = option54Check.Checked.ToString();
            values[54] = text4Text.Text;
            values[55] = amount2Numeric.Value.ToString();
            values[56] = option57Check.Checked.ToString();
            values[57] = option58Check.Checked.ToString();
            values[58] = text5Text.Text.ToString();
            values[59] = option60Check.Checked.ToString();
            values[60] = option61Check.Checked.ToString();
            values[61] = amount3Numeric.Value.ToString();
            values[62] = amount4Numeric.Value.ToString();
            values[63] = option64Check.Checked.ToString();
            values[64] = option65Check.Checked.ToString();
            values[65] = option66Check.Checked.ToString();
            values[66] = text6Text.Text.ToString();
            values[67] = text7Text.Text.ToString();
            values[68] = text8Text.Text.ToString();
            values[69] = text9Text.Text.ToString();
            values[70] = text10Text.Text.ToString();
            values[71] = text11Text.Text.ToString();
            values[72] = text12Text.Text.ToString();
            values[73] = text13Text.Text.ToString();
            values[74] = count3Numeric.Value.ToString();
            values[75] = option71Check.Checked.ToString();
            values[76] = option72Check.Checked.ToString();
            values[77] = option73Check.Checked.ToString();
            values[78] = userIdCombo.Text;
            values[79] = option75Radio.Checked.ToString();
            values[80] = text14Text.Text;
            values[81] = text15Text.Text;
            values[100] = option96Check.Checked.ToString();
            values[99] = option95Radio.Checked.ToString();
            values[101] = option97Radio.Checked.ToString();
            values[102] = option98Radio.Checked.ToString();
            values[103] = text19Text.Text.ToString();
            values[82] = option78Check.Checked.ToString();
            values[84] = option80Check.Checked.ToString();
            values[85] = option81Check.Checked.ToString();
            values[86] = option82Check.Checked.ToString();
            values[87] = option83Check.Checked.ToString();
            values[83] = option79Check.Checked.ToString();
            values[97] = amount5Text.Text.ToString();
            values[98] = count8Numeric.Text.ToString();
            values[88] = option84Check.Checked.ToString();
            values[89] = option85Check.Checked.ToString();
            // At least one category row is needed; with an empty grid the method returns here,
            // after the printer label but before the logo and SaveSettings.
            if (categoryGrid.Rows.Count == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507313599));
                return;
            }
            // Appends the looked-up separator after each id, then drops one trailing character:
            // ids 4 and 9 give 4, sep, 9, sep, and Remove(Length - 1) cuts the final sep. This
            // relies on the separator being one character long.
            string categoryIds = string.Empty;
            for (int row = 0; row < categoryGrid.Rows.Count; row++)
            {
                categoryIds += categoryGrid.Rows[row].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
            }
            categoryIds = categoryIds.Remove(categoryIds.Length - 1);
            values[90] = categoryIds;
        }
        if (ConfigLoader.Options.ModuleLevel > 0)
        {
            values[91] = text17Text.Text.ToString();
            values[92] = text18Text.Text.ToString();
            values[93] = count5Numeric.Value.ToString();
            values[94] = count6Numeric.Value.ToString();
            values[95] = receiptLayoutCombo.SelectedIndex.ToString();
            values[96] = option92Check.Checked.ToString();
            // A cleared picture leaves Image null. ImageToBytes then returns an empty array,
            // because Save throws on null and the catch swallows it; photoRemoved is passed along
            // as IsCompressed.
            Image photo = PhotoBox.Image;
            LogoHolder logo;
            logo = default(LogoHolder);
            logo.Data = ImageToBytes(photo);
            logo.IsCompressed = photoRemoved;
            settingsStore.SaveLogo(branchId, logo);
        }
        if (ConfigLoader.Options.TelephonyEnabled)
        {
            values[104] = text20Text.Text.ToString();
            values[105] = text21Text.Text.ToString();
            values[106] = text22Text.Text.ToString();
            values[107] = text23Text.Text.ToString();
            values[108] = text24Text.Text.ToString();
        }
        if (ConfigLoader.Options.DeviceIntegrationEnabled)
        {
            values[109] = count9Numeric.Value.ToString();
            values[110] = text25Text.Text.ToString();
            values[111] = count10Numeric.Value.ToString();
            values[112] = count11Numeric.Value.ToString();
            values[113] = count12Numeric.Value.ToString();
        }
        // All sections go out for branchId in one call, followed by the confirmation message.
        settingsStore.SaveSettings(branchId, values);
        MessageBox.Show(ResourceStrings.Lookup(507015399));
    }

    void OnCloseClick(object sender, EventArgs e)
    {
        this.Close();
    }

    void OnBrowsePhotoClick(object sender, EventArgs e)
    {
        BrowsePhoto();
    }

    /// <summary>
    /// Opens a file dialog with the looked-up filter. On OK the file is scaled to PhotoBox's
    /// current size, and photoRemoved is cleared, undoing any earlier clear.
    /// </summary>
    private void BrowsePhoto()
    {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Filter = ResourceStrings.Lookup(507313652);
        dialog.FileName = string.Empty;
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            PhotoBox.Image = LoadScaledImage(dialog.FileName, PhotoBox.Width, PhotoBox.Height);

            photoRemoved = false;
        }
    }

    /// <summary>
    /// Draws the source into a new bitmap of exactly width by height and stretches it without
    /// keeping the aspect ratio, so a 1000 by 500 file becomes 253 by 131 for the current box. The
    /// high-quality modes only change how the resampling looks.
    /// </summary>
    private Image LoadScaledImage(string fileName, int width, int height)
    {
        Image source = System.Drawing.Image.FromFile(fileName);
        Image scaled = new Bitmap(width, height);
        Graphics graphics = Graphics.FromImage(scaled);
        graphics.InterpolationMode = System.Drawing.Drawing2D.
            InterpolationMode.HighQualityBicubic;
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        graphics.DrawImage(source, 0, 0, width, height);
        return scaled;
    }

    void OnPhotoDoubleClick(object sender, EventArgs e)
    {
        BrowsePhoto();
    }

    void OnClearPhotoClick(object sender, EventArgs e)
    {
        PhotoBox.Image = null;
        photoRemoved = true;
    }

    /// <summary>
    /// Encodes the image as JPEG into memory and returns the bytes. On any failure, a null image
    /// included, it returns the empty array it started with.
    /// </summary>
    private byte[] ImageToBytes(Image image)
    {
        byte[] bytes = new byte[0];
        try
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                bytes = stream.ToArray();
            }
        }
        catch
        {
        }
        return bytes;
    }

    /// <summary>
    /// Copies the index into the hidden id combo. Assigning an index the partner already has raises
    /// no further change event, so this handler and OnUserIdChanged stop after one round.
    /// </summary>
    void OnUserNameChanged(object sender, System.EventArgs e)
    {
        userIdCombo.SelectedIndex = userNameCombo.SelectedIndex;
    }

    /// <summary>
    /// Reverse direction of OnUserNameChanged, used when the hidden id combo's selection changes,
    /// for example after LoadSettings sets its text.
    /// </summary>
    void OnUserIdChanged(object sender, System.EventArgs e)
    {
        userNameCombo.SelectedIndex = userIdCombo.SelectedIndex;
    }

    /// <summary>
    /// option92Check is usable only while both option73Check and option75Radio are checked;
    /// otherwise it is unchecked as well as disabled. OnOption75Changed applies the same test, so a
    /// change to either input re-evaluates it.
    /// </summary>
    void OnOption73Changed(object sender, EventArgs e)
    {
        if (option73Check.Checked && option75Radio.Checked)
        {
            option92Check.Enabled = true;
        }
        else
        {
            option92Check.Enabled = false;
            option92Check.Checked = false;
        }
    }

    /// <summary>
    /// The note under the off radio is shown only while that radio is chosen.
    /// </summary>
    void OnOption95OffChanged(object sender, EventArgs e)
    {
        option95OffNoteLabel.Visible = option95OffRadio.Checked;
    }

    /// <summary>
    /// Choosing option95 rules out option97: a checked option97Radio is first moved to
    /// option97OffRadio, then disabled. Choosing the off radio re-enables it, and the note label
    /// follows option95Radio.
    /// </summary>
    void OnOption95Changed(object sender, EventArgs e)
    {
        option95NoteLabel.Visible = option95Radio.Checked;
        if (option95Radio.Checked && option97Radio.Checked)
        {
            option97OffRadio.Checked = true;
        }
        option97Radio.Enabled = !option95Radio.Checked;
    }

    /// <summary>
    /// Shows text19 and its label only while option98Radio is chosen, in step with the check in
    /// OnSaveClick.
    /// </summary>
    void OnOption98Changed(object sender, EventArgs e)
    {
        if (option98Radio.Checked)
        {
            text19Label.Visible = true;
            text19Text.Visible = true;
        }
        else
        {
            text19Label.Visible = false;
            text19Text.Visible = false;
        }
    }

    /// <summary>
    /// The option97 note is shown only while option97Radio is chosen.
    /// </summary>
    void OnOption97Changed(object sender, EventArgs e)
    {
        option97NoteLabel.Visible = option97Radio.Checked;
    }

    /// <summary>
    /// Moves the hidden code combo to the chosen name's index; the lists match because
    /// FillColumnCombos adds to both in the same order.
    /// </summary>
    void OnCount2NameChanged(object sender, EventArgs e)
    {
        count2Combo.SelectedIndex = count2NameCombo.SelectedIndex;
    }

    /// <summary>
    /// Reverse direction, so a code set as text by LoadSettings also moves the visible name.
    /// </summary>
    void OnCount2Changed(object sender, EventArgs e)
    {
        count2NameCombo.SelectedIndex = count2Combo.SelectedIndex;
    }

    /// <summary>
    /// Same pairing as OnCount2NameChanged, for the first selector.
    /// </summary>
    void OnCount1NameChanged(object sender, EventArgs e)
    {
        count1Combo.SelectedIndex = count1NameCombo.SelectedIndex;
    }

    /// <summary>
    /// Reverse direction for the first selector.
    /// </summary>
    void OnCount1Changed(object sender, EventArgs e)
    {
        count1NameCombo.SelectedIndex = count1Combo.SelectedIndex;
    }

    /// <summary>
    /// Wired to invoiceTab.Click in InitializeComponent; it has no body.
    /// </summary>
    void OnInvoiceTabClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Unticking option36Check moves the pair to option37OffRadio and locks option37Radio. Ticking
    /// it only re-enables the radio and leaves the choice as it is.
    /// </summary>
    void OnOption36Changed(object sender, EventArgs e)
    {
        if (option36Check.Checked)
        {
            option37Radio.Enabled = true;
        }
        else
        {
            option37Radio.Checked = false;
            option37Radio.Enabled = false;
            option37OffRadio.Checked = true;
        }
    }

    /// <summary>
    /// Same rule for option06Check and the option07 radios: off forces the off radio and locks the
    /// other, on only unlocks it.
    /// </summary>
    void OnOption06Changed(object sender, EventArgs e)
    {
        if (option06Check.Checked)
        {
            option07Radio.Enabled = true;
        }
        else
        {
            option07Radio.Checked = false;
            option07Radio.Enabled = false;
            option07OffRadio.Checked = true;
        }
    }

    /// <summary>
    /// option23Check depends on option22Check; unticking option22 clears and locks it, ticking only
    /// unlocks it.
    /// </summary>
    void OnOption22Changed(object sender, EventArgs e)
    {
        if (!option22Check.Checked)
        {
            option23Check.Checked = false;
            option23Check.Enabled = false;
        }
        else option23Check.Enabled = true;
    }

    /// <summary>
    /// Ticking option78Check clears and locks option73Check. That clear fires OnOption73Changed,
    /// which in turn clears and disables option92Check.
    /// </summary>
    void OnOption78Changed(object sender, EventArgs e)
    {
        if (option78Check.Checked)
        {
            option73Check.Enabled = false;
            option73Check.Checked = false;
        }
        else
        {
            option73Check.Enabled = true;
        }
    }

    /// <summary>
    /// Keeps the hidden id combo on the same index as the chosen category name.
    /// </summary>
    void OnCategoryNameChanged(object sender, System.EventArgs e)
    {
        categoryIdCombo.SelectedIndex = categoryNameCombo.SelectedIndex;
    }

    /// <summary>
    /// Reverse direction of OnCategoryNameChanged.
    /// </summary>
    void OnCategoryIdChanged(object sender, System.EventArgs e)
    {
        categoryNameCombo.SelectedIndex = categoryIdCombo.SelectedIndex;
    }

    /// <summary>
    /// Adds the chosen category to the grid as id and name. SelectedIndex -1 means nothing is
    /// chosen, and a repeated id shows a message and adds nothing. The id comes from the hidden
    /// combo's text, the same text CategoryAlreadyAdded compares against.
    /// </summary>
    void OnAddCategoryClick(object sender, System.EventArgs e)
    {
        if (categoryIdCombo.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507313207));
            categoryNameCombo.Focus();
            return;
        }

        if (CategoryAlreadyAdded() == true)
        {
            MessageBox.Show(ResourceStrings.Lookup(507313216));
        }
        else
        {
            int new_row = categoryGrid.Rows.Count;
            categoryGrid.Rows.Add();
            categoryGrid.Rows[new_row].Cells[0].Value = categoryIdCombo.Text;
            categoryGrid.Rows[new_row].Cells[1].Value = categoryNameCombo.Text;
        }

    }

    /// <summary>
    /// Scans column 0 of every row and compares its text with the chosen id, so duplicates are
    /// found by id, not by name. An empty grid returns false.
    /// </summary>
    private bool CategoryAlreadyAdded()
    {
        for (int cont = 0; cont < categoryGrid.Rows.Count; cont++)
        {
            if (categoryGrid.Rows[cont].Cells[0].Value.ToString() == categoryIdCombo.Text)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Wired to printTab.Click in InitializeComponent; it has no body.
    /// </summary>
    void OnPrintTabClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Applies the same two-input rule as OnOption73Changed when option75Radio changes.
    /// </summary>
    void OnOption75Changed(object sender, EventArgs e)
    {
        if (option73Check.Checked && option75Radio.Checked)
        {
            option92Check.Enabled = true;
        }
        else
        {
            option92Check.Enabled = false;
            option92Check.Checked = false;
        }
    }

    /// <summary>
    /// Wired to salesOptionsTab.Click in InitializeComponent; it has no body.
    /// </summary>
    void OnSalesOptionsTabClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Filters keys typed into amount5Text. Once the text has a dot followed by two characters at
    /// its end, every key except backspace (char 8) is refused: in 12.50 the last dot is at index
    /// 2, which equals 5 - 3. With 5.2 the dot is at 1 and 3 - 3 is 0, so typing continues.
    /// </summary>
    void OnAmountKeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int dotIndex = text.LastIndexOf('.');
        if (dotIndex == text.Length - 3 && text.Length > 2 && !(e.KeyChar == 8))
        {
            e.Handled = true;
            return;
        }
        // The looked-up character is allowed only once: if the text already contains it, a second
        // one is refused. Digits and backspace pass, and every other key is refused.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string current = text;
            for (int i = 0; i < current.Length; i++)
                if (current[i].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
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
    /// Ticking option47Check clears and locks option61Check. That clear fires OnOption61Changed,
    /// which zeroes amount3 and clears amount4Check in turn.
    /// </summary>
    void OnOption47Changed(object sender, EventArgs e)
    {
        if (option47Check.Checked)
        {
            option61Check.Checked = false;
            option61Check.Enabled = false;
        }
        else option61Check.Enabled = true;
    }

    /// <summary>
    /// Unticking zeroes and locks amount3Numeric and clears amount4Check, whose own handler then
    /// zeroes amount4Numeric. Ticking only re-enables both and leaves amount4Check unchecked.
    /// </summary>
    void OnOption61Changed(object sender, EventArgs e)
    {
        if (!option61Check.Checked)
        {
            amount3Numeric.Value = 0;
            amount3Numeric.Enabled = false;
            amount4Check.Checked = false;
            amount4Check.Enabled = false;
        }
        else
        {
            amount3Numeric.Enabled = true;
            amount4Check.Enabled = true;
        }
    }

    /// <summary>
    /// amount4Numeric is editable only while amount4Check is ticked; unticking resets it to 0,
    /// which is the value OnSaveClick then writes at index 62.
    /// </summary>
    void OnAmount4Changed(object sender, EventArgs e)
    {
        if (!amount4Check.Checked)
        {
            amount4Numeric.Value = 0;
            amount4Numeric.Enabled = false;
        }
        else
        {
            amount4Numeric.Enabled = true;
        }
    }

    /// <summary>
    /// Disposes the container only when it exists, then lets Form dispose the child controls.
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
    /// Creates every control, suspends layout, sets sizes, positions and looked-up captions, nests
    /// the controls into panels, groups and tab pages, wires the event handlers, and resumes
    /// layout. It adds the six pages in the order the constructor's TabPages indices assume. Its
    /// defaults are what stay when LoadSettings skips a value: option07Radio, option37Radio,
    /// option95Radio and option97OffRadio checked, count5 and count6 at 2, count9 at 12, count10 at
    /// 3, count11 at 4 and count12 at 5. The hidden partner combos are 10 pixels wide with Visible
    /// false.
    /// </summary>
    private void InitializeComponent()
    {
        closeButton = new Button();
        saveButton = new Button();
        titleLabel = new Label();
        mainPanel = new Panel();
        settingsTabs = new TabControl();
        generalTab = new TabPage();
        option65Check = new CheckBox();
        option13Check = new CheckBox();
        option12Check = new CheckBox();
        option11Check = new CheckBox();
        option02Check = new CheckBox();
        option10Check = new CheckBox();
        option32Check = new CheckBox();
        option04Check = new CheckBox();
        option05Check = new CheckBox();
        option09Check = new CheckBox();
        option08Check = new CheckBox();
        option06Group = new GroupBox();
        option07OffRadio = new RadioButton();
        option07Radio = new RadioButton();
        option06Check = new CheckBox();
        levelLabel = new Label();
        levelCombo = new ComboBox();
        option01Check = new CheckBox();
        invoiceTab = new TabPage();
        option41Check = new CheckBox();
        option40Check = new CheckBox();
        option18Check = new CheckBox();
        option17Check = new CheckBox();
        option23Check = new CheckBox();
        printerLabelRichText = new RichTextBox();
        option39Check = new CheckBox();
        option35Check = new CheckBox();
        option34Check = new CheckBox();
        option36Group = new GroupBox();
        option37OffRadio = new RadioButton();
        option37Radio = new RadioButton();
        option36Check = new CheckBox();
        option33Check = new CheckBox();
        option31Check = new CheckBox();
        option26Check = new CheckBox();
        option28Radio = new RadioButton();
        option27Radio = new RadioButton();
        option14Check = new CheckBox();
        count2Combo = new ComboBox();
        count1Combo = new ComboBox();
        printerLabelCaption = new Label();
        option24Check = new CheckBox();
        option19Check = new CheckBox();
        level2Label = new Label();
        option15Check = new CheckBox();
        level2Combo = new ComboBox();
        count2Label = new Label();
        option25Check = new CheckBox();
        count2NameCombo = new ComboBox();
        option22Check = new CheckBox();
        rate2Numeric = new NumericUpDown();
        rate1Label = new Label();
        count1Label = new Label();
        rate1UnitLabel = new Label();
        rate1Numeric = new NumericUpDown();
        rate2Label = new Label();
        count1NameCombo = new ComboBox();
        rate2UnitLabel = new Label();
        option16Check = new CheckBox();
        salesTab = new TabPage();
        salesSubTabs = new TabControl();
        salesOptionsTab = new TabPage();
        option66Check = new CheckBox();
        amount4Check = new CheckBox();
        amount4Numeric = new NumericUpDown();
        option64Check = new CheckBox();
        option61Check = new CheckBox();
        amount3UnitLabel = new Label();
        amount3Numeric = new NumericUpDown();
        option47Check = new CheckBox();
        option92Check = new CheckBox();
        option80Check = new CheckBox();
        option78Check = new CheckBox();
        option79Check = new CheckBox();
        option75Panel = new Panel();
        option75Radio = new RadioButton();
        option75OffRadio = new RadioButton();
        option75Label = new Label();
        text3Text = new TextBox();
        restrictionNoteLabel = new Label();
        option42Panel = new Panel();
        option42Check = new CheckBox();
        option45Radio = new RadioButton();
        option44Radio = new RadioButton();
        option44Label = new Label();
        option43Check = new CheckBox();
        userLabel = new Label();
        text1Text = new TextBox();
        text3Label = new Label();
        option72Check = new CheckBox();
        text1Label = new Label();
        count3Panel = new Panel();
        count3UnitLabel = new Label();
        count3Numeric = new NumericUpDown();
        count3Label = new Label();
        option71Check = new CheckBox();
        amount1UnitLabel = new Label();
        userIdCombo = new ComboBox();
        option50Check = new CheckBox();
        userNameCombo = new ComboBox();
        option53Check = new CheckBox();
        option73Check = new CheckBox();
        option52Check = new CheckBox();
        amount2Label = new Label();
        option58Check = new CheckBox();
        amount2UnitLabel = new Label();
        option60Check = new CheckBox();
        amount2Numeric = new NumericUpDown();
        option54Panel = new Panel();
        option54Check = new CheckBox();
        text4Text = new TextBox();
        text5Label = new Label();
        amount1Label = new Label();
        text5Text = new TextBox();
        amount1Numeric = new NumericUpDown();
        option57Check = new CheckBox();
        text2Text = new TextBox();
        text2Label = new Label();
        paymentTab = new TabPage();
        categoryGroup = new GroupBox();
        addCategoryButton = new Button();
        categoryIdCombo = new ComboBox();
        categoryNameCombo = new ComboBox();
        categoryLabel = new Label();
        categoryGrid = new DataGridView();
        categoryIdColumn = new DataGridViewTextBoxColumn();
        categoryNameColumn = new DataGridViewTextBoxColumn();
        categoryDeleteColumn = new DataGridViewButtonColumn();
        option85Check = new CheckBox();
        option84Check = new CheckBox();
        option95Group = new GroupBox();
        text15Text = new TextBox();
        text15Label = new Label();
        text14Label = new Label();
        text14Text = new TextBox();
        option95Radio = new RadioButton();
        option95OffRadio = new RadioButton();
        option95OffNoteLabel = new Label();
        option95NoteLabel = new Label();
        option97Group = new GroupBox();
        option97NoteLabel = new Label();
        option96Check = new CheckBox();
        text19Label = new Label();
        option97Radio = new RadioButton();
        text19Text = new TextBox();
        option97OffRadio = new RadioButton();
        option98Radio = new RadioButton();
        accountsTab = new TabPage();
        accountsGroup = new GroupBox();
        accountsNoteLabel = new Label();
        text13Label = new Label();
        text13Text = new TextBox();
        text12Label = new Label();
        text12Text = new TextBox();
        text11Label = new Label();
        text11Text = new TextBox();
        text10Label = new Label();
        text10Text = new TextBox();
        text9Label = new Label();
        text9Text = new TextBox();
        text8Label = new Label();
        text8Text = new TextBox();
        text7Label = new Label();
        text7Text = new TextBox();
        text6Label = new Label();
        text6Text = new TextBox();
        extraTab = new TabPage();
        option83Check = new CheckBox();
        count8Numeric = new NumericUpDown();
        count8Label = new Label();
        amount5Text = new TextBox();
        amount5Label = new Label();
        printTab = new TabPage();
        option82Check = new CheckBox();
        option81Check = new CheckBox();
        count7Label = new Label();
        receiptLayoutCombo = new ComboBox();
        count5Numeric = new NumericUpDown();
        count5Label = new Label();
        text18Label = new Label();
        text18Text = new TextBox();
        count6Numeric = new NumericUpDown();
        count6Label = new Label();
        text17Label = new Label();
        text17Text = new TextBox();
        photoLabel = new Label();
        PhotoBox = new PictureBox();
        browsePhotoButton = new Button();
        clearPhotoButton = new Button();
        contactTab = new TabPage();
        text24Text = new TextBox();
        text24Label = new Label();
        contactNoteLabel = new Label();
        text22Label = new Label();
        text22Text = new TextBox();
        text20Label = new Label();
        text21Label = new Label();
        text20Text = new TextBox();
        text23Text = new TextBox();
        text21Text = new TextBox();
        text23Label = new Label();
        labelTab = new TabPage();
        labelNoteLabel4 = new Label();
        labelNoteLabel5 = new Label();
        labelNoteLabel1 = new Label();
        labelNoteLabel2 = new Label();
        labelNoteLabel3 = new Label();
        count12Numeric = new NumericUpDown();
        count12Label = new Label();
        count10Numeric = new NumericUpDown();
        count10Label = new Label();
        text25Label = new Label();
        text25Text = new TextBox();
        count11Numeric = new NumericUpDown();
        count11Label = new Label();
        count9Numeric = new NumericUpDown();
        count9Label = new Label();
        mainPanel.SuspendLayout();
        settingsTabs.SuspendLayout();
        generalTab.SuspendLayout();
        option06Group.SuspendLayout();
        invoiceTab.SuspendLayout();
        option36Group.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)rate2Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rate1Numeric).BeginInit();
        salesTab.SuspendLayout();
        salesSubTabs.SuspendLayout();
        salesOptionsTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)amount4Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)amount3Numeric).BeginInit();
        option75Panel.SuspendLayout();
        option42Panel.SuspendLayout();
        count3Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)count3Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)amount2Numeric).BeginInit();
        option54Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)amount1Numeric).BeginInit();
        paymentTab.SuspendLayout();
        categoryGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)categoryGrid).BeginInit();
        option95Group.SuspendLayout();
        option97Group.SuspendLayout();
        accountsTab.SuspendLayout();
        accountsGroup.SuspendLayout();
        extraTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)count8Numeric).BeginInit();
        printTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)count5Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)count6Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PhotoBox).BeginInit();
        contactTab.SuspendLayout();
        labelTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)count12Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)count10Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)count11Numeric).BeginInit();
        ((System.ComponentModel.ISupportInitialize)count9Numeric).BeginInit();
        this.SuspendLayout();
        // closeButton
        closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        closeButton.Location = new Point(239, 464);
        closeButton.Name = ResourceStrings.Lookup(507012255);
        closeButton.Size = new Size(180, 40);
        closeButton.TabIndex = 134;
        closeButton.Text = ResourceStrings.Lookup(507012226);
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new EventHandler(OnCloseClick);
        // saveButton
        saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        saveButton.Location = new Point(434, 464);
        saveButton.Name = ResourceStrings.Lookup(506993583);
        saveButton.Size = new Size(180, 40);
        saveButton.TabIndex = 133;
        saveButton.Text = ResourceStrings.Lookup(506998247);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Click += new EventHandler(OnSaveClick);
        // titleLabel
        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font(ResourceStrings.Lookup(507080770), 36f, FontStyle.Bold);
        titleLabel.ForeColor = Color.FromArgb(0, 0, 192);
        titleLabel.Location = new Point(387, 9);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new Size(345, 55);
        titleLabel.TabIndex = 135;
        titleLabel.Text = ResourceStrings.Lookup(507313307);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // mainPanel
        mainPanel.BackColor = Color.Transparent;
        mainPanel.Controls.Add(settingsTabs);
        mainPanel.Controls.Add(saveButton);
        mainPanel.Controls.Add(closeButton);
        mainPanel.Location = new Point(22, 73);
        mainPanel.Name = ResourceStrings.Lookup(507007390);
        mainPanel.Size = new Size(967, 507);
        mainPanel.TabIndex = 136;
        // settingsTabs
        settingsTabs.Controls.Add(generalTab);
        settingsTabs.Controls.Add(invoiceTab);
        settingsTabs.Controls.Add(salesTab);
        settingsTabs.Controls.Add(printTab);
        settingsTabs.Controls.Add(contactTab);
        settingsTabs.Controls.Add(labelTab);
        settingsTabs.Location = new Point(3, 3);
        settingsTabs.Name = ResourceStrings.Lookup(507095626);
        settingsTabs.RightToLeft = RightToLeft.Yes;
        settingsTabs.RightToLeftLayout = true;
        settingsTabs.SelectedIndex = 0;
        settingsTabs.Size = new Size(961, 455);
        settingsTabs.TabIndex = 152;
        // generalTab
        generalTab.Controls.Add(option65Check);
        generalTab.Controls.Add(option13Check);
        generalTab.Controls.Add(option12Check);
        generalTab.Controls.Add(option11Check);
        generalTab.Controls.Add(option02Check);
        generalTab.Controls.Add(option10Check);
        generalTab.Controls.Add(option32Check);
        generalTab.Controls.Add(option04Check);
        generalTab.Controls.Add(option05Check);
        generalTab.Controls.Add(option09Check);
        generalTab.Controls.Add(option08Check);
        generalTab.Controls.Add(option06Group);
        generalTab.Controls.Add(levelLabel);
        generalTab.Controls.Add(levelCombo);
        generalTab.Controls.Add(option01Check);
        generalTab.Location = new Point(4, 22);
        generalTab.Name = ResourceStrings.Lookup(507313320);
        generalTab.Padding = new Padding(3);
        generalTab.Size = new Size(953, 429);
        generalTab.TabIndex = 5;
        generalTab.Text = ResourceStrings.Lookup(507313371);
        generalTab.UseVisualStyleBackColor = true;
        // option65Check
        option65Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option65Check.AutoSize = true;
        option65Check.BackColor = Color.Transparent;
        option65Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option65Check.Location = new Point(488, 325);
        option65Check.Name = ResourceStrings.Lookup(507311590);
        option65Check.RightToLeft = RightToLeft.Yes;
        option65Check.Size = new Size(271, 17);
        option65Check.TabIndex = 202;
        option65Check.Text = ResourceStrings.Lookup(507312900);
        option65Check.UseVisualStyleBackColor = false;
        // option13Check
        option13Check.AutoSize = true;
        option13Check.BackColor = Color.Transparent;
        option13Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option13Check.Location = new Point(499, 350);
        option13Check.Name = ResourceStrings.Lookup(507300733);
        option13Check.RightToLeft = RightToLeft.Yes;
        option13Check.Size = new Size(263, 17);
        option13Check.TabIndex = 201;
        option13Check.Text = ResourceStrings.Lookup(507313019);
        option13Check.UseVisualStyleBackColor = false;
        // option12Check
        option12Check.AutoSize = true;
        option12Check.BackColor = Color.Transparent;
        option12Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option12Check.Location = new Point(463, 195);
        option12Check.Name = ResourceStrings.Lookup(507300698);
        option12Check.RightToLeft = RightToLeft.Yes;
        option12Check.Size = new Size(296, 17);
        option12Check.TabIndex = 200;
        option12Check.Text = ResourceStrings.Lookup(507313106);
        option12Check.UseVisualStyleBackColor = false;
        // option11Check
        option11Check.AutoSize = true;
        option11Check.BackColor = Color.Transparent;
        option11Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option11Check.Location = new Point(493, 130);
        option11Check.Name = ResourceStrings.Lookup(507300670);
        option11Check.RightToLeft = RightToLeft.Yes;
        option11Check.Size = new Size(266, 17);
        option11Check.TabIndex = 199;
        option11Check.Text = ResourceStrings.Lookup(507312691);
        option11Check.UseVisualStyleBackColor = false;
        // option02Check
        option02Check.AutoSize = true;
        option02Check.BackColor = Color.Transparent;
        option02Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option02Check.Location = new Point(481, 57);
        option02Check.Name = ResourceStrings.Lookup(507300915);
        option02Check.RightToLeft = RightToLeft.Yes;
        option02Check.Size = new Size(280, 17);
        option02Check.TabIndex = 198;
        option02Check.Text = ResourceStrings.Lookup(507312790);
        option02Check.UseVisualStyleBackColor = false;
        // option10Check
        option10Check.AutoSize = true;
        option10Check.BackColor = Color.Transparent;
        option10Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option10Check.Location = new Point(446, 393);
        option10Check.Name = ResourceStrings.Lookup(507300612);
        option10Check.RightToLeft = RightToLeft.Yes;
        option10Check.Size = new Size(315, 17);
        option10Check.TabIndex = 197;
        option10Check.Text = ResourceStrings.Lookup(507312833);
        option10Check.UseVisualStyleBackColor = false;
        // option32Check
        option32Check.AutoSize = true;
        option32Check.BackColor = Color.Transparent;
        option32Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option32Check.Location = new Point(504, 370);
        option32Check.Name = ResourceStrings.Lookup(507300315);
        option32Check.RightToLeft = RightToLeft.Yes;
        option32Check.Size = new Size(257, 17);
        option32Check.TabIndex = 165;
        option32Check.Text = ResourceStrings.Lookup(507312470);
        option32Check.UseVisualStyleBackColor = false;
        // option04Check
        option04Check.AutoSize = true;
        option04Check.BackColor = Color.Transparent;
        option04Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option04Check.Location = new Point(483, 112);
        option04Check.Name = ResourceStrings.Lookup(507300982);
        option04Check.RightToLeft = RightToLeft.Yes;
        option04Check.Size = new Size(276, 17);
        option04Check.TabIndex = 196;
        option04Check.Text = ResourceStrings.Lookup(507312519);
        option04Check.UseVisualStyleBackColor = false;
        // option05Check
        option05Check.AutoSize = true;
        option05Check.BackColor = Color.Transparent;
        option05Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option05Check.Location = new Point(514, 217);
        option05Check.Name = ResourceStrings.Lookup(507301014);
        option05Check.RightToLeft = RightToLeft.Yes;
        option05Check.Size = new Size(247, 17);
        option05Check.TabIndex = 195;
        option05Check.Text = ResourceStrings.Lookup(507312622);
        option05Check.UseVisualStyleBackColor = false;
        // option09Check
        option09Check.AutoSize = true;
        option09Check.BackColor = Color.Transparent;
        option09Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option09Check.Location = new Point(475, 172);
        option09Check.Name = ResourceStrings.Lookup(507301090);
        option09Check.RightToLeft = RightToLeft.Yes;
        option09Check.Size = new Size(284, 17);
        option09Check.TabIndex = 194;
        option09Check.Text = ResourceStrings.Lookup(507312221);
        option09Check.UseVisualStyleBackColor = false;
        // option08Check
        option08Check.AutoSize = true;
        option08Check.BackColor = Color.Transparent;
        option08Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option08Check.Location = new Point(473, 153);
        option08Check.Name = ResourceStrings.Lookup(507301057);
        option08Check.RightToLeft = RightToLeft.Yes;
        option08Check.Size = new Size(286, 17);
        option08Check.TabIndex = 193;
        option08Check.Text = ResourceStrings.Lookup(507312314);
        option08Check.UseVisualStyleBackColor = false;
        // option06Group
        option06Group.Controls.Add(option07OffRadio);
        option06Group.Controls.Add(option07Radio);
        option06Group.Controls.Add(option06Check);
        option06Group.Location = new Point(402, 234);
        option06Group.Name = ResourceStrings.Lookup(507307795);
        option06Group.Size = new Size(359, 85);
        option06Group.TabIndex = 191;
        option06Group.TabStop = false;
        option06Group.Text = ResourceStrings.Lookup(507307779);
        // option07OffRadio
        option07OffRadio.AutoSize = true;
        option07OffRadio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option07OffRadio.Location = new Point(102, 62);
        option07OffRadio.Name = ResourceStrings.Lookup(507307858);
        option07OffRadio.Size = new Size(251, 17);
        option07OffRadio.TabIndex = 187;
        option07OffRadio.Text = ResourceStrings.Lookup(507307841);
        option07OffRadio.UseVisualStyleBackColor = true;
        // option07Radio
        option07Radio.AutoSize = true;
        option07Radio.Checked = true;
        option07Radio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option07Radio.Location = new Point(59, 39);
        option07Radio.Name = ResourceStrings.Lookup(507301026);
        option07Radio.Size = new Size(294, 17);
        option07Radio.TabIndex = 186;
        option07Radio.TabStop = true;
        option07Radio.Text = ResourceStrings.Lookup(507307940);
        option07Radio.UseVisualStyleBackColor = true;
        // option06Check
        option06Check.AutoSize = true;
        option06Check.BackColor = Color.Transparent;
        option06Check.Checked = true;
        option06Check.CheckState = CheckState.Checked;
        option06Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option06Check.Location = new Point(161, 16);
        option06Check.Name = ResourceStrings.Lookup(507307535);
        option06Check.RightToLeft = RightToLeft.Yes;
        option06Check.Size = new Size(192, 17);
        option06Check.TabIndex = 121;
        option06Check.Text = ResourceStrings.Lookup(507307558);
        option06Check.UseVisualStyleBackColor = false;
        option06Check.CheckedChanged += new EventHandler(OnOption06Changed);
        // levelLabel
        levelLabel.AutoSize = true;
        levelLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        levelLabel.Location = new Point(520, 85);
        levelLabel.Name = ResourceStrings.Lookup(507012644);
        levelLabel.Size = new Size(240, 13);
        levelLabel.TabIndex = 160;
        levelLabel.Text = ResourceStrings.Lookup(507307621);
        // levelCombo
        levelCombo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        levelCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        levelCombo.FormattingEnabled = true;
        levelCombo.Items.AddRange(new object[] { ResourceStrings.Lookup(507307738), ResourceStrings.Lookup(507307753), ResourceStrings.Lookup(507307298), ResourceStrings.Lookup(507307415) });
        levelCombo.Location = new Point(276, 82);
        levelCombo.Name = ResourceStrings.Lookup(507300945);
        levelCombo.RightToLeft = RightToLeft.Yes;
        levelCombo.Size = new Size(206, 21);
        levelCombo.TabIndex = 159;
        // option01Check
        option01Check.AutoSize = true;
        option01Check.BackColor = Color.Transparent;
        option01Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option01Check.Location = new Point(494, 25);
        option01Check.Name = ResourceStrings.Lookup(507307428);
        option01Check.RightToLeft = RightToLeft.Yes;
        option01Check.Size = new Size(267, 17);
        option01Check.TabIndex = 126;
        option01Check.Text = ResourceStrings.Lookup(507307486);
        option01Check.UseVisualStyleBackColor = false;
        // invoiceTab
        invoiceTab.Controls.Add(option41Check);
        invoiceTab.Controls.Add(option40Check);
        invoiceTab.Controls.Add(option18Check);
        invoiceTab.Controls.Add(option17Check);
        invoiceTab.Controls.Add(option23Check);
        invoiceTab.Controls.Add(printerLabelRichText);
        invoiceTab.Controls.Add(option39Check);
        invoiceTab.Controls.Add(option35Check);
        invoiceTab.Controls.Add(option34Check);
        invoiceTab.Controls.Add(option36Group);
        invoiceTab.Controls.Add(option33Check);
        invoiceTab.Controls.Add(option31Check);
        invoiceTab.Controls.Add(option26Check);
        invoiceTab.Controls.Add(option28Radio);
        invoiceTab.Controls.Add(option27Radio);
        invoiceTab.Controls.Add(option14Check);
        invoiceTab.Controls.Add(count2Combo);
        invoiceTab.Controls.Add(count1Combo);
        invoiceTab.Controls.Add(printerLabelCaption);
        invoiceTab.Controls.Add(option24Check);
        invoiceTab.Controls.Add(option19Check);
        invoiceTab.Controls.Add(level2Label);
        invoiceTab.Controls.Add(option15Check);
        invoiceTab.Controls.Add(level2Combo);
        invoiceTab.Controls.Add(count2Label);
        invoiceTab.Controls.Add(option25Check);
        invoiceTab.Controls.Add(count2NameCombo);
        invoiceTab.Controls.Add(option22Check);
        invoiceTab.Controls.Add(rate2Numeric);
        invoiceTab.Controls.Add(rate1Label);
        invoiceTab.Controls.Add(count1Label);
        invoiceTab.Controls.Add(rate1UnitLabel);
        invoiceTab.Controls.Add(rate1Numeric);
        invoiceTab.Controls.Add(rate2Label);
        invoiceTab.Controls.Add(count1NameCombo);
        invoiceTab.Controls.Add(rate2UnitLabel);
        invoiceTab.Controls.Add(option16Check);
        invoiceTab.Location = new Point(4, 22);
        invoiceTab.Name = ResourceStrings.Lookup(507095672);
        invoiceTab.Padding = new Padding(3);
        invoiceTab.Size = new Size(953, 429);
        invoiceTab.TabIndex = 0;
        invoiceTab.Text = ResourceStrings.Lookup(507307017);
        invoiceTab.UseVisualStyleBackColor = true;
        invoiceTab.Click += new EventHandler(OnInvoiceTabClick);
        // option41Check
        option41Check.AutoSize = true;
        option41Check.BackColor = Color.Transparent;
        option41Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option41Check.Location = new Point(235, 363);
        option41Check.Name = ResourceStrings.Lookup(507300041);
        option41Check.RightToLeft = RightToLeft.Yes;
        option41Check.Size = new Size(248, 17);
        option41Check.TabIndex = 199;
        option41Check.Text = ResourceStrings.Lookup(507307128);
        option41Check.UseVisualStyleBackColor = false;
        // option40Check
        option40Check.AutoSize = true;
        option40Check.BackColor = Color.Transparent;
        option40Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option40Check.Location = new Point(55, 386);
        option40Check.Name = ResourceStrings.Lookup(507300013);
        option40Check.RightToLeft = RightToLeft.Yes;
        option40Check.Size = new Size(428, 17);
        option40Check.TabIndex = 198;
        option40Check.Text = ResourceStrings.Lookup(507307223);
        option40Check.UseVisualStyleBackColor = false;
        // option18Check
        option18Check.AutoSize = true;
        option18Check.BackColor = Color.Transparent;
        option18Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option18Check.Location = new Point(677, 95);
        option18Check.Name = ResourceStrings.Lookup(507300381);
        option18Check.RightToLeft = RightToLeft.Yes;
        option18Check.Size = new Size(230, 17);
        option18Check.TabIndex = 197;
        option18Check.Text = ResourceStrings.Lookup(507306818);
        option18Check.UseVisualStyleBackColor = false;
        // option17Check
        option17Check.AutoSize = true;
        option17Check.BackColor = Color.Transparent;
        option17Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option17Check.Location = new Point(629, 76);
        option17Check.Name = ResourceStrings.Lookup(507300850);
        option17Check.RightToLeft = RightToLeft.Yes;
        option17Check.Size = new Size(278, 17);
        option17Check.TabIndex = 196;
        option17Check.Text = ResourceStrings.Lookup(507306935);
        option17Check.UseVisualStyleBackColor = false;
        // option23Check
        option23Check.AutoSize = true;
        option23Check.BackColor = Color.Transparent;
        option23Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option23Check.Location = new Point(561, 213);
        option23Check.Name = ResourceStrings.Lookup(507300519);
        option23Check.RightToLeft = RightToLeft.Yes;
        option23Check.Size = new Size(380, 17);
        option23Check.TabIndex = 195;
        option23Check.Text = ResourceStrings.Lookup(507306984);
        option23Check.UseVisualStyleBackColor = false;
        // printerLabelRichText
        printerLabelRichText.Location = new Point(6, 194);
        printerLabelRichText.Name = ResourceStrings.Lookup(507306645);
        printerLabelRichText.Size = new Size(473, 86);
        printerLabelRichText.TabIndex = 194;
        printerLabelRichText.Text = string.Empty;
        // option39Check
        option39Check.AutoSize = true;
        option39Check.BackColor = Color.Transparent;
        option39Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option39Check.Location = new Point(577, 396);
        option39Check.Name = ResourceStrings.Lookup(507299969);
        option39Check.RightToLeft = RightToLeft.Yes;
        option39Check.Size = new Size(361, 17);
        option39Check.TabIndex = 193;
        option39Check.Text = ResourceStrings.Lookup(507306638);
        option39Check.UseVisualStyleBackColor = false;
        // option35Check
        option35Check.AutoSize = true;
        option35Check.BackColor = Color.Transparent;
        option35Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option35Check.Location = new Point(212, 340);
        option35Check.Name = ResourceStrings.Lookup(507299903);
        option35Check.RightToLeft = RightToLeft.Yes;
        option35Check.Size = new Size(271, 17);
        option35Check.TabIndex = 192;
        option35Check.Text = ResourceStrings.Lookup(507306241);
        option35Check.UseVisualStyleBackColor = false;
        // option34Check
        option34Check.AutoSize = true;
        option34Check.BackColor = Color.Transparent;
        option34Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option34Check.Location = new Point(210, 317);
        option34Check.Name = ResourceStrings.Lookup(507299846);
        option34Check.RightToLeft = RightToLeft.Yes;
        option34Check.Size = new Size(273, 17);
        option34Check.TabIndex = 191;
        option34Check.Text = ResourceStrings.Lookup(507306336);
        option34Check.UseVisualStyleBackColor = false;
        // option36Group
        option36Group.Controls.Add(option37OffRadio);
        option36Group.Controls.Add(option37Radio);
        option36Group.Controls.Add(option36Check);
        option36Group.Location = new Point(117, 11);
        option36Group.Name = ResourceStrings.Lookup(507140300);
        option36Group.Size = new Size(359, 101);
        option36Group.TabIndex = 190;
        option36Group.TabStop = false;
        option36Group.Text = ResourceStrings.Lookup(507306459);
        // option37OffRadio
        option37OffRadio.AutoSize = true;
        option37OffRadio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option37OffRadio.Location = new Point(83, 62);
        option37OffRadio.Name = ResourceStrings.Lookup(507081150);
        option37OffRadio.Size = new Size(270, 17);
        option37OffRadio.TabIndex = 187;
        option37OffRadio.Text = ResourceStrings.Lookup(507306476);
        option37OffRadio.UseVisualStyleBackColor = true;
        // option37Radio
        option37Radio.AutoSize = true;
        option37Radio.Checked = true;
        option37Radio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option37Radio.Location = new Point(72, 39);
        option37Radio.Name = ResourceStrings.Lookup(507299916);
        option37Radio.Size = new Size(281, 17);
        option37Radio.TabIndex = 186;
        option37Radio.TabStop = true;
        option37Radio.Text = ResourceStrings.Lookup(507306059);
        option37Radio.UseVisualStyleBackColor = true;
        // option36Check
        option36Check.AutoSize = true;
        option36Check.BackColor = Color.Transparent;
        option36Check.Checked = true;
        option36Check.CheckState = CheckState.Checked;
        option36Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option36Check.Location = new Point(174, 16);
        option36Check.Name = ResourceStrings.Lookup(507306196);
        option36Check.RightToLeft = RightToLeft.Yes;
        option36Check.Size = new Size(179, 17);
        option36Check.TabIndex = 121;
        option36Check.Text = ResourceStrings.Lookup(507306231);
        option36Check.UseVisualStyleBackColor = false;
        option36Check.CheckedChanged += new EventHandler(OnOption36Changed);
        // option33Check
        option33Check.AutoSize = true;
        option33Check.BackColor = Color.Transparent;
        option33Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option33Check.Location = new Point(546, 292);
        option33Check.Name = ResourceStrings.Lookup(507300346);
        option33Check.RightToLeft = RightToLeft.Yes;
        option33Check.Size = new Size(395, 17);
        option33Check.TabIndex = 189;
        option33Check.Text = ResourceStrings.Lookup(507309876);
        option33Check.UseVisualStyleBackColor = false;
        // option31Check
        option31Check.AutoSize = true;
        option31Check.BackColor = Color.Transparent;
        option31Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option31Check.Location = new Point(225, 294);
        option31Check.Name = ResourceStrings.Lookup(507300283);
        option31Check.RightToLeft = RightToLeft.Yes;
        option31Check.Size = new Size(258, 17);
        option31Check.TabIndex = 187;
        option31Check.Text = ResourceStrings.Lookup(507309963);
        option31Check.UseVisualStyleBackColor = false;
        // option26Check
        option26Check.AutoSize = true;
        option26Check.BackColor = Color.Transparent;
        option26Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option26Check.Location = new Point(724, 318);
        option26Check.Name = ResourceStrings.Lookup(507300109);
        option26Check.RightToLeft = RightToLeft.Yes;
        option26Check.Size = new Size(217, 17);
        option26Check.TabIndex = 186;
        option26Check.Text = ResourceStrings.Lookup(507310058);
        option26Check.UseVisualStyleBackColor = false;
        // option28Radio
        option28Radio.AutoSize = true;
        option28Radio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option28Radio.Location = new Point(598, 318);
        option28Radio.Name = ResourceStrings.Lookup(507300172);
        option28Radio.Size = new Size(54, 17);
        option28Radio.TabIndex = 185;
        option28Radio.Text = ResourceStrings.Lookup(507309661);
        option28Radio.UseVisualStyleBackColor = true;
        // option27Radio
        option27Radio.AutoSize = true;
        option27Radio.Checked = true;
        option27Radio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option27Radio.Location = new Point(665, 317);
        option27Radio.Name = ResourceStrings.Lookup(507300140);
        option27Radio.Size = new Size(48, 17);
        option27Radio.TabIndex = 184;
        option27Radio.TabStop = true;
        option27Radio.Text = ResourceStrings.Lookup(507309642);
        option27Radio.UseVisualStyleBackColor = true;
        // option14Check
        option14Check.AutoSize = true;
        option14Check.BackColor = Color.Transparent;
        option14Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option14Check.Location = new Point(636, 8);
        option14Check.Name = ResourceStrings.Lookup(507300764);
        option14Check.RightToLeft = RightToLeft.Yes;
        option14Check.Size = new Size(305, 17);
        option14Check.TabIndex = 181;
        option14Check.Text = ResourceStrings.Lookup(507309691);
        option14Check.UseVisualStyleBackColor = false;
        // count2Combo
        count2Combo.FormattingEnabled = true;
        count2Combo.Location = new Point(550, 369);
        count2Combo.Name = ResourceStrings.Lookup(507300231);
        count2Combo.Size = new Size(10, 21);
        count2Combo.TabIndex = 180;
        count2Combo.Visible = false;
        count2Combo.SelectedIndexChanged += new EventHandler(OnCount2Changed);
        // count1Combo
        count1Combo.FormattingEnabled = true;
        count1Combo.Location = new Point(550, 344);
        count1Combo.Name = ResourceStrings.Lookup(507300195);
        count1Combo.Size = new Size(10, 21);
        count1Combo.TabIndex = 179;
        count1Combo.Visible = false;
        count1Combo.SelectedIndexChanged += new EventHandler(OnCount1Changed);
        // printerLabelCaption
        printerLabelCaption.AutoSize = true;
        printerLabelCaption.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        printerLabelCaption.Location = new Point(349, 176);
        printerLabelCaption.Name = ResourceStrings.Lookup(506994269);
        printerLabelCaption.Size = new Size(133, 13);
        printerLabelCaption.TabIndex = 166;
        printerLabelCaption.Text = ResourceStrings.Lookup(507309760);
        printerLabelCaption.TextAlign = ContentAlignment.MiddleCenter;
        // option24Check
        option24Check.AutoSize = true;
        option24Check.BackColor = Color.Transparent;
        option24Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option24Check.Location = new Point(569, 240);
        option24Check.Name = ResourceStrings.Lookup(507300594);
        option24Check.RightToLeft = RightToLeft.Yes;
        option24Check.Size = new Size(372, 17);
        option24Check.TabIndex = 178;
        option24Check.Text = ResourceStrings.Lookup(507309341);
        option24Check.UseVisualStyleBackColor = false;
        // option19Check
        option19Check.AutoSize = true;
        option19Check.BackColor = Color.Transparent;
        option19Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option19Check.Location = new Point(623, 114);
        option19Check.Name = ResourceStrings.Lookup(507300400);
        option19Check.RightToLeft = RightToLeft.Yes;
        option19Check.Size = new Size(318, 17);
        option19Check.TabIndex = 177;
        option19Check.Text = ResourceStrings.Lookup(507309444);
        option19Check.UseVisualStyleBackColor = false;
        // level2Label
        level2Label.AutoSize = true;
        level2Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        level2Label.Location = new Point(353, 141);
        level2Label.Name = ResourceStrings.Lookup(507007871);
        level2Label.Size = new Size(129, 13);
        level2Label.TabIndex = 134;
        level2Label.Text = ResourceStrings.Lookup(507309073);
        // option15Check
        option15Check.AutoSize = true;
        option15Check.BackColor = Color.Transparent;
        option15Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option15Check.Location = new Point(692, 31);
        option15Check.Name = ResourceStrings.Lookup(507300784);
        option15Check.RightToLeft = RightToLeft.Yes;
        option15Check.Size = new Size(249, 17);
        option15Check.TabIndex = 176;
        option15Check.Text = ResourceStrings.Lookup(507309098);
        option15Check.UseVisualStyleBackColor = false;
        // level2Combo
        level2Combo.DropDownStyle = ComboBoxStyle.DropDownList;
        level2Combo.FormattingEnabled = true;
        level2Combo.Location = new Point(141, 133);
        level2Combo.Name = ResourceStrings.Lookup(507048130);
        level2Combo.RightToLeft = RightToLeft.Yes;
        level2Combo.Size = new Size(206, 21);
        level2Combo.TabIndex = 133;
        // count2Label
        count2Label.AutoSize = true;
        count2Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count2Label.Location = new Point(735, 370);
        count2Label.Name = ResourceStrings.Lookup(507309185);
        count2Label.Size = new Size(206, 13);
        count2Label.TabIndex = 163;
        count2Label.Text = ResourceStrings.Lookup(507309216);
        // option25Check
        option25Check.AutoSize = true;
        option25Check.BackColor = Color.Transparent;
        option25Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option25Check.Location = new Point(715, 269);
        option25Check.Name = ResourceStrings.Lookup(507300587);
        option25Check.RightToLeft = RightToLeft.Yes;
        option25Check.Size = new Size(226, 17);
        option25Check.TabIndex = 164;
        option25Check.Text = ResourceStrings.Lookup(507308817);
        option25Check.UseVisualStyleBackColor = false;
        // count2NameCombo
        count2NameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        count2NameCombo.FormattingEnabled = true;
        count2NameCombo.Location = new Point(569, 366);
        count2NameCombo.Name = ResourceStrings.Lookup(507308890);
        count2NameCombo.RightToLeft = RightToLeft.Yes;
        count2NameCombo.Size = new Size(153, 21);
        count2NameCombo.TabIndex = 162;
        count2NameCombo.SelectedIndexChanged += new EventHandler(OnCount2NameChanged);
        // option22Check
        option22Check.AutoSize = true;
        option22Check.BackColor = Color.Transparent;
        option22Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option22Check.Location = new Point(696, 191);
        option22Check.Name = ResourceStrings.Lookup(507300504);
        option22Check.RightToLeft = RightToLeft.Yes;
        option22Check.Size = new Size(245, 17);
        option22Check.TabIndex = 160;
        option22Check.Text = ResourceStrings.Lookup(507308915);
        option22Check.UseVisualStyleBackColor = false;
        option22Check.CheckedChanged += new EventHandler(OnOption22Changed);
        // rate2Numeric
        rate2Numeric.Location = new Point(576, 166);
        rate2Numeric.Name = ResourceStrings.Lookup(507308974);
        rate2Numeric.Size = new Size(70, 20);
        rate2Numeric.TabIndex = 175;
        rate2Numeric.TextAlign = HorizontalAlignment.Center;
        // rate1Label
        rate1Label.AutoSize = true;
        rate1Label.BackColor = Color.Transparent;
        rate1Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        rate1Label.ImeMode = ImeMode.NoControl;
        rate1Label.Location = new Point(653, 141);
        rate1Label.Name = ResourceStrings.Lookup(507309016);
        rate1Label.Size = new Size(288, 13);
        rate1Label.TabIndex = 127;
        rate1Label.Text = ResourceStrings.Lookup(507309045);
        // count1Label
        count1Label.AutoSize = true;
        count1Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count1Label.Location = new Point(744, 344);
        count1Label.Name = ResourceStrings.Lookup(507308614);
        count1Label.Size = new Size(197, 13);
        count1Label.TabIndex = 161;
        count1Label.Text = ResourceStrings.Lookup(507308665);
        // rate1UnitLabel
        rate1UnitLabel.AutoSize = true;
        rate1UnitLabel.BackColor = Color.Transparent;
        rate1UnitLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        rate1UnitLabel.ImeMode = ImeMode.NoControl;
        rate1UnitLabel.Location = new Point(550, 137);
        rate1UnitLabel.Name = ResourceStrings.Lookup(507007306);
        rate1UnitLabel.Size = new Size(20, 13);
        rate1UnitLabel.TabIndex = 128;
        rate1UnitLabel.Text = ResourceStrings.Lookup(506994226);
        // rate1Numeric
        rate1Numeric.Location = new Point(576, 135);
        rate1Numeric.Name = ResourceStrings.Lookup(507308714);
        rate1Numeric.Size = new Size(70, 20);
        rate1Numeric.TabIndex = 174;
        rate1Numeric.TextAlign = HorizontalAlignment.Center;
        // rate2Label
        rate2Label.AutoSize = true;
        rate2Label.BackColor = Color.Transparent;
        rate2Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        rate2Label.ImeMode = ImeMode.NoControl;
        rate2Label.Location = new Point(652, 166);
        rate2Label.Name = ResourceStrings.Lookup(507010775);
        rate2Label.Size = new Size(289, 13);
        rate2Label.TabIndex = 130;
        rate2Label.Text = ResourceStrings.Lookup(507308740);
        // count1NameCombo
        count1NameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        count1NameCombo.FormattingEnabled = true;
        count1NameCombo.Location = new Point(569, 341);
        count1NameCombo.Name = ResourceStrings.Lookup(507308329);
        count1NameCombo.RightToLeft = RightToLeft.Yes;
        count1NameCombo.Size = new Size(153, 21);
        count1NameCombo.TabIndex = 160;
        count1NameCombo.SelectedIndexChanged += new EventHandler(OnCount1NameChanged);
        // rate2UnitLabel
        rate2UnitLabel.AutoSize = true;
        rate2UnitLabel.BackColor = Color.Transparent;
        rate2UnitLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        rate2UnitLabel.ImeMode = ImeMode.NoControl;
        rate2UnitLabel.Location = new Point(550, 166);
        rate2UnitLabel.Name = ResourceStrings.Lookup(507007096);
        rate2UnitLabel.Size = new Size(20, 13);
        rate2UnitLabel.TabIndex = 131;
        rate2UnitLabel.Text = ResourceStrings.Lookup(506994226);
        // option16Check
        option16Check.AutoSize = true;
        option16Check.BackColor = Color.Transparent;
        option16Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option16Check.Location = new Point(649, 55);
        option16Check.Name = ResourceStrings.Lookup(507308366);
        option16Check.RightToLeft = RightToLeft.Yes;
        option16Check.Size = new Size(292, 17);
        option16Check.TabIndex = 132;
        option16Check.Text = ResourceStrings.Lookup(507308396);
        option16Check.UseVisualStyleBackColor = false;
        // salesTab
        salesTab.Controls.Add(salesSubTabs);
        salesTab.Location = new Point(4, 22);
        salesTab.Name = ResourceStrings.Lookup(507308493);
        salesTab.Padding = new Padding(3);
        salesTab.Size = new Size(953, 429);
        salesTab.TabIndex = 1;
        salesTab.Text = ResourceStrings.Lookup(507308514);
        salesTab.UseVisualStyleBackColor = true;
        // salesSubTabs
        salesSubTabs.Controls.Add(salesOptionsTab);
        salesSubTabs.Controls.Add(paymentTab);
        salesSubTabs.Controls.Add(accountsTab);
        salesSubTabs.Controls.Add(extraTab);
        salesSubTabs.Location = new Point(59, 6);
        salesSubTabs.Name = ResourceStrings.Lookup(507308071);
        salesSubTabs.RightToLeft = RightToLeft.Yes;
        salesSubTabs.RightToLeftLayout = true;
        salesSubTabs.SelectedIndex = 0;
        salesSubTabs.Size = new Size(847, 417);
        salesSubTabs.TabIndex = 200;
        // salesOptionsTab
        salesOptionsTab.Controls.Add(option66Check);
        salesOptionsTab.Controls.Add(amount4Check);
        salesOptionsTab.Controls.Add(amount4Numeric);
        salesOptionsTab.Controls.Add(option64Check);
        salesOptionsTab.Controls.Add(option61Check);
        salesOptionsTab.Controls.Add(amount3UnitLabel);
        salesOptionsTab.Controls.Add(amount3Numeric);
        salesOptionsTab.Controls.Add(option47Check);
        salesOptionsTab.Controls.Add(option92Check);
        salesOptionsTab.Controls.Add(option80Check);
        salesOptionsTab.Controls.Add(option78Check);
        salesOptionsTab.Controls.Add(option79Check);
        salesOptionsTab.Controls.Add(option75Panel);
        salesOptionsTab.Controls.Add(text3Text);
        salesOptionsTab.Controls.Add(restrictionNoteLabel);
        salesOptionsTab.Controls.Add(option42Panel);
        salesOptionsTab.Controls.Add(userLabel);
        salesOptionsTab.Controls.Add(text1Text);
        salesOptionsTab.Controls.Add(text3Label);
        salesOptionsTab.Controls.Add(option72Check);
        salesOptionsTab.Controls.Add(text1Label);
        salesOptionsTab.Controls.Add(count3Panel);
        salesOptionsTab.Controls.Add(option71Check);
        salesOptionsTab.Controls.Add(amount1UnitLabel);
        salesOptionsTab.Controls.Add(userIdCombo);
        salesOptionsTab.Controls.Add(option50Check);
        salesOptionsTab.Controls.Add(userNameCombo);
        salesOptionsTab.Controls.Add(option53Check);
        salesOptionsTab.Controls.Add(option73Check);
        salesOptionsTab.Controls.Add(option52Check);
        salesOptionsTab.Controls.Add(amount2Label);
        salesOptionsTab.Controls.Add(option58Check);
        salesOptionsTab.Controls.Add(amount2UnitLabel);
        salesOptionsTab.Controls.Add(option60Check);
        salesOptionsTab.Controls.Add(amount2Numeric);
        salesOptionsTab.Controls.Add(option54Panel);
        salesOptionsTab.Controls.Add(text5Label);
        salesOptionsTab.Controls.Add(amount1Label);
        salesOptionsTab.Controls.Add(text5Text);
        salesOptionsTab.Controls.Add(amount1Numeric);
        salesOptionsTab.Controls.Add(option57Check);
        salesOptionsTab.Controls.Add(text2Text);
        salesOptionsTab.Controls.Add(text2Label);
        salesOptionsTab.Location = new Point(4, 22);
        salesOptionsTab.Name = ResourceStrings.Lookup(507308117);
        salesOptionsTab.Padding = new Padding(3);
        salesOptionsTab.Size = new Size(839, 391);
        salesOptionsTab.TabIndex = 2;
        salesOptionsTab.Text = ResourceStrings.Lookup(507308100);
        salesOptionsTab.UseVisualStyleBackColor = true;
        salesOptionsTab.Click += new EventHandler(OnSalesOptionsTabClick);
        // option66Check
        option66Check.AutoSize = true;
        option66Check.BackColor = Color.Transparent;
        option66Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option66Check.Location = new Point(139, 365);
        option66Check.Name = ResourceStrings.Lookup(507311128);
        option66Check.RightToLeft = RightToLeft.Yes;
        option66Check.Size = new Size(210, 17);
        option66Check.TabIndex = 211;
        option66Check.Text = ResourceStrings.Lookup(507308131);
        option66Check.UseVisualStyleBackColor = false;
        // amount4Check
        amount4Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount4Check.AutoSize = true;
        amount4Check.BackColor = Color.Transparent;
        amount4Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount4Check.Location = new Point(545, 227);
        amount4Check.Name = ResourceStrings.Lookup(507308204);
        amount4Check.RightToLeft = RightToLeft.Yes;
        amount4Check.Size = new Size(274, 17);
        amount4Check.TabIndex = 210;
        amount4Check.Text = ResourceStrings.Lookup(507308232);
        amount4Check.UseVisualStyleBackColor = false;
        amount4Check.CheckedChanged += new EventHandler(OnAmount4Changed);
        // amount4Numeric
        amount4Numeric.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount4Numeric.Enabled = false;
        amount4Numeric.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount4Numeric.Location = new Point(487, 225);
        amount4Numeric.Name = ResourceStrings.Lookup(507311520);
        amount4Numeric.Size = new Size(70, 20);
        amount4Numeric.TabIndex = 209;
        amount4Numeric.TextAlign = HorizontalAlignment.Center;
        // option64Check
        option64Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option64Check.AutoSize = true;
        option64Check.BackColor = Color.Transparent;
        option64Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option64Check.Location = new Point(110, 277);
        option64Check.Name = ResourceStrings.Lookup(507311554);
        option64Check.RightToLeft = RightToLeft.Yes;
        option64Check.Size = new Size(239, 17);
        option64Check.TabIndex = 208;
        option64Check.Text = ResourceStrings.Lookup(507287381);
        option64Check.UseVisualStyleBackColor = false;
        // option61Check
        option61Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option61Check.AutoSize = true;
        option61Check.BackColor = Color.Transparent;
        option61Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option61Check.Location = new Point(583, 204);
        option61Check.Name = ResourceStrings.Lookup(507311461);
        option61Check.RightToLeft = RightToLeft.Yes;
        option61Check.Size = new Size(236, 17);
        option61Check.TabIndex = 207;
        option61Check.Text = ResourceStrings.Lookup(507287424);
        option61Check.UseVisualStyleBackColor = false;
        option61Check.CheckedChanged += new EventHandler(OnOption61Changed);
        // amount3UnitLabel
        amount3UnitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount3UnitLabel.AutoSize = true;
        amount3UnitLabel.BackColor = Color.Transparent;
        amount3UnitLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount3UnitLabel.ImeMode = ImeMode.NoControl;
        amount3UnitLabel.Location = new Point(458, 206);
        amount3UnitLabel.Name = ResourceStrings.Lookup(507017696);
        amount3UnitLabel.Size = new Size(20, 13);
        amount3UnitLabel.TabIndex = 205;
        amount3UnitLabel.Text = ResourceStrings.Lookup(506994226);
        // amount3Numeric
        amount3Numeric.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount3Numeric.Enabled = false;
        amount3Numeric.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount3Numeric.Location = new Point(487, 202);
        amount3Numeric.Name = ResourceStrings.Lookup(507311493);
        amount3Numeric.Size = new Size(70, 20);
        amount3Numeric.TabIndex = 206;
        amount3Numeric.TextAlign = HorizontalAlignment.Center;
        // option47Check
        option47Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option47Check.AutoSize = true;
        option47Check.BackColor = Color.Transparent;
        option47Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option47Check.Location = new Point(579, 183);
        option47Check.Name = ResourceStrings.Lookup(507312040);
        option47Check.RightToLeft = RightToLeft.Yes;
        option47Check.Size = new Size(240, 17);
        option47Check.TabIndex = 203;
        option47Check.Text = ResourceStrings.Lookup(507287539);
        option47Check.UseVisualStyleBackColor = false;
        option47Check.CheckedChanged += new EventHandler(OnOption47Changed);
        // option92Check
        option92Check.AutoSize = true;
        option92Check.BackColor = Color.Transparent;
        option92Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option92Check.Location = new Point(56, 232);
        option92Check.Name = ResourceStrings.Lookup(507310379);
        option92Check.RightToLeft = RightToLeft.Yes;
        option92Check.Size = new Size(289, 17);
        option92Check.TabIndex = 202;
        option92Check.Text = ResourceStrings.Lookup(507287074);
        option92Check.UseVisualStyleBackColor = false;
        // option80Check
        option80Check.AutoSize = true;
        option80Check.BackColor = Color.Transparent;
        option80Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option80Check.Location = new Point(52, 343);
        option80Check.Name = ResourceStrings.Lookup(507310597);
        option80Check.RightToLeft = RightToLeft.Yes;
        option80Check.Size = new Size(297, 17);
        option80Check.TabIndex = 201;
        option80Check.Text = ResourceStrings.Lookup(507287175);
        option80Check.UseVisualStyleBackColor = false;
        // option78Check
        option78Check.AutoSize = true;
        option78Check.BackColor = Color.Transparent;
        option78Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option78Check.ForeColor = Color.Red;
        option78Check.Location = new Point(121, 300);
        option78Check.Name = ResourceStrings.Lookup(507311042);
        option78Check.RightToLeft = RightToLeft.Yes;
        option78Check.Size = new Size(228, 17);
        option78Check.TabIndex = 200;
        option78Check.Text = ResourceStrings.Lookup(507287272);
        option78Check.UseVisualStyleBackColor = false;
        option78Check.CheckedChanged += new EventHandler(OnOption78Changed);
        // option79Check
        option79Check.AutoSize = true;
        option79Check.BackColor = Color.Transparent;
        option79Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option79Check.ForeColor = Color.Red;
        option79Check.Location = new Point(136, 323);
        option79Check.Name = ResourceStrings.Lookup(507311076);
        option79Check.RightToLeft = RightToLeft.Yes;
        option79Check.Size = new Size(213, 17);
        option79Check.TabIndex = 195;
        option79Check.Text = ResourceStrings.Lookup(507286875);
        option79Check.UseVisualStyleBackColor = false;
        // option75Panel
        option75Panel.Controls.Add(option75Radio);
        option75Panel.Controls.Add(option75OffRadio);
        option75Panel.Controls.Add(option75Label);
        option75Panel.Location = new Point(41, 202);
        option75Panel.Name = ResourceStrings.Lookup(507051624);
        option75Panel.Size = new Size(308, 24);
        option75Panel.TabIndex = 199;
        // option75Radio
        option75Radio.AutoSize = true;
        option75Radio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option75Radio.Location = new Point(3, 4);
        option75Radio.Name = ResourceStrings.Lookup(507311002);
        option75Radio.Size = new Size(80, 17);
        option75Radio.TabIndex = 184;
        option75Radio.TabStop = true;
        option75Radio.Text = ResourceStrings.Lookup(507286926);
        option75Radio.UseVisualStyleBackColor = true;
        option75Radio.CheckedChanged += new EventHandler(OnOption75Changed);
        // option75OffRadio
        option75OffRadio.AutoSize = true;
        option75OffRadio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option75OffRadio.Location = new Point(89, 4);
        option75OffRadio.Name = ResourceStrings.Lookup(507286969);
        option75OffRadio.Size = new Size(82, 17);
        option75OffRadio.TabIndex = 183;
        option75OffRadio.TabStop = true;
        option75OffRadio.Text = ResourceStrings.Lookup(507286983);
        option75OffRadio.UseVisualStyleBackColor = true;
        // option75Label
        option75Label.AutoSize = true;
        option75Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option75Label.Location = new Point(176, 6);
        option75Label.Name = ResourceStrings.Lookup(506993685);
        option75Label.Size = new Size(132, 13);
        option75Label.TabIndex = 171;
        option75Label.Text = ResourceStrings.Lookup(507287036);
        // text3Text
        text3Text.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text3Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text3Text.Location = new Point(483, 271);
        text3Text.Name = ResourceStrings.Lookup(507311710);
        text3Text.Size = new Size(158, 20);
        text3Text.TabIndex = 139;
        text3Text.TextAlign = HorizontalAlignment.Center;
        // restrictionNoteLabel
        restrictionNoteLabel.AutoSize = true;
        restrictionNoteLabel.BackColor = Color.Transparent;
        restrictionNoteLabel.ForeColor = Color.Red;
        restrictionNoteLabel.Location = new Point(25, 183);
        restrictionNoteLabel.Name = ResourceStrings.Lookup(506993892);
        restrictionNoteLabel.Size = new Size(122, 13);
        restrictionNoteLabel.TabIndex = 197;
        restrictionNoteLabel.Text = ResourceStrings.Lookup(507286539);
        // option42Panel
        option42Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option42Panel.Controls.Add(option42Check);
        option42Panel.Controls.Add(option45Radio);
        option42Panel.Controls.Add(option44Radio);
        option42Panel.Controls.Add(option44Label);
        option42Panel.Controls.Add(option43Check);
        option42Panel.Location = new Point(423, 2);
        option42Panel.Name = ResourceStrings.Lookup(507007047);
        option42Panel.Size = new Size(399, 79);
        option42Panel.TabIndex = 198;
        // option42Check
        option42Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option42Check.AutoSize = true;
        option42Check.BackColor = Color.Transparent;
        option42Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option42Check.Location = new Point(124, 3);
        option42Check.Name = ResourceStrings.Lookup(507300076);
        option42Check.RightToLeft = RightToLeft.Yes;
        option42Check.Size = new Size(269, 17);
        option42Check.TabIndex = 172;
        option42Check.Text = ResourceStrings.Lookup(507286606);
        option42Check.UseVisualStyleBackColor = false;
        // option45Radio
        option45Radio.AutoSize = true;
        option45Radio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option45Radio.Location = new Point(25, 58);
        option45Radio.Name = ResourceStrings.Lookup(507311985);
        option45Radio.Size = new Size(179, 17);
        option45Radio.TabIndex = 183;
        option45Radio.TabStop = true;
        option45Radio.Text = ResourceStrings.Lookup(507286693);
        option45Radio.UseVisualStyleBackColor = true;
        // option44Radio
        option44Radio.AutoSize = true;
        option44Radio.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option44Radio.Location = new Point(88, 39);
        option44Radio.Name = ResourceStrings.Lookup(507311912);
        option44Radio.Size = new Size(115, 17);
        option44Radio.TabIndex = 182;
        option44Radio.TabStop = true;
        option44Radio.Text = ResourceStrings.Lookup(507286780);
        option44Radio.UseVisualStyleBackColor = true;
        // option44Label
        option44Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option44Label.ForeColor = Color.FromArgb(0, 0, 192);
        option44Label.Location = new Point(207, 43);
        option44Label.Name = ResourceStrings.Lookup(507286299);
        option44Label.Size = new Size(189, 27);
        option44Label.TabIndex = 176;
        option44Label.Text = ResourceStrings.Lookup(507286304);
        // option43Check
        option43Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option43Check.AutoSize = true;
        option43Check.BackColor = Color.Transparent;
        option43Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option43Check.Location = new Point(66, 23);
        option43Check.Name = ResourceStrings.Lookup(507311927);
        option43Check.RightToLeft = RightToLeft.Yes;
        option43Check.Size = new Size(327, 17);
        option43Check.TabIndex = 174;
        option43Check.Text = ResourceStrings.Lookup(507286461);
        option43Check.UseVisualStyleBackColor = false;
        // userLabel
        userLabel.AutoSize = true;
        userLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        userLabel.Location = new Point(229, 254);
        userLabel.Name = ResourceStrings.Lookup(507017491);
        userLabel.Size = new Size(110, 13);
        userLabel.TabIndex = 196;
        userLabel.Text = ResourceStrings.Lookup(507286016);
        // text1Text
        text1Text.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text1Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text1Text.Location = new Point(478, 117);
        text1Text.Name = ResourceStrings.Lookup(507312072);
        text1Text.Size = new Size(156, 20);
        text1Text.TabIndex = 138;
        text1Text.TextAlign = HorizontalAlignment.Center;
        // text3Label
        text3Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text3Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text3Label.ForeColor = Color.FromArgb(0, 0, 192);
        text3Label.Location = new Point(669, 267);
        text3Label.Name = ResourceStrings.Lookup(507010761);
        text3Label.Size = new Size(150, 27);
        text3Label.TabIndex = 137;
        text3Label.Text = ResourceStrings.Lookup(507286057);
        // option72Check
        option72Check.AutoSize = true;
        option72Check.BackColor = Color.Transparent;
        option72Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option72Check.Location = new Point(38, 165);
        option72Check.Name = ResourceStrings.Lookup(507310881);
        option72Check.RightToLeft = RightToLeft.Yes;
        option72Check.Size = new Size(307, 17);
        option72Check.TabIndex = 193;
        option72Check.Text = ResourceStrings.Lookup(507286154);
        option72Check.UseVisualStyleBackColor = false;
        // text1Label
        text1Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text1Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text1Label.ForeColor = Color.FromArgb(0, 0, 192);
        text1Label.Location = new Point(643, 113);
        text1Label.Name = ResourceStrings.Lookup(507003195);
        text1Label.Size = new Size(176, 27);
        text1Label.TabIndex = 136;
        text1Label.Text = ResourceStrings.Lookup(507285779);
        // count3Panel
        count3Panel.Controls.Add(count3UnitLabel);
        count3Panel.Controls.Add(count3Numeric);
        count3Panel.Controls.Add(count3Label);
        count3Panel.Location = new Point(59, 108);
        count3Panel.Name = ResourceStrings.Lookup(507285866);
        count3Panel.Size = new Size(296, 30);
        count3Panel.TabIndex = 168;
        // count3UnitLabel
        count3UnitLabel.AutoSize = true;
        count3UnitLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count3UnitLabel.Location = new Point(1, 7);
        count3UnitLabel.Name = ResourceStrings.Lookup(507005026);
        count3UnitLabel.Size = new Size(36, 13);
        count3UnitLabel.TabIndex = 154;
        count3UnitLabel.Text = ResourceStrings.Lookup(507173222);
        // count3Numeric
        count3Numeric.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count3Numeric.Location = new Point(43, 5);
        count3Numeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
        count3Numeric.Name = ResourceStrings.Lookup(507285903);
        count3Numeric.Size = new Size(70, 20);
        count3Numeric.TabIndex = 153;
        count3Numeric.TextAlign = HorizontalAlignment.Center;
        // count3Label
        count3Label.AutoSize = true;
        count3Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count3Label.Location = new Point(125, 7);
        count3Label.Name = ResourceStrings.Lookup(507005370);
        count3Label.Size = new Size(168, 13);
        count3Label.TabIndex = 152;
        count3Label.Text = ResourceStrings.Lookup(507285945);
        // option71Check
        option71Check.AutoSize = true;
        option71Check.BackColor = Color.Transparent;
        option71Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option71Check.Location = new Point(165, 144);
        option71Check.Name = ResourceStrings.Lookup(507285990);
        option71Check.RightToLeft = RightToLeft.Yes;
        option71Check.Size = new Size(180, 17);
        option71Check.TabIndex = 153;
        option71Check.Text = ResourceStrings.Lookup(507285525);
        option71Check.UseVisualStyleBackColor = false;
        // amount1UnitLabel
        amount1UnitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount1UnitLabel.AutoSize = true;
        amount1UnitLabel.BackColor = Color.Transparent;
        amount1UnitLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount1UnitLabel.ImeMode = ImeMode.NoControl;
        amount1UnitLabel.Location = new Point(455, 90);
        amount1UnitLabel.Name = ResourceStrings.Lookup(506994381);
        amount1UnitLabel.Size = new Size(20, 13);
        amount1UnitLabel.TabIndex = 178;
        amount1UnitLabel.Text = ResourceStrings.Lookup(506994226);
        // userIdCombo
        userIdCombo.FormattingEnabled = true;
        userIdCombo.Location = new Point(102, 205);
        userIdCombo.Name = ResourceStrings.Lookup(507153266);
        userIdCombo.Size = new Size(10, 21);
        userIdCombo.TabIndex = 152;
        userIdCombo.Visible = false;
        userIdCombo.SelectedIndexChanged += new EventHandler(OnUserIdChanged);
        // option50Check
        option50Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option50Check.AutoSize = true;
        option50Check.BackColor = Color.Transparent;
        option50Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option50Check.Location = new Point(646, 248);
        option50Check.Name = ResourceStrings.Lookup(507311674);
        option50Check.RightToLeft = RightToLeft.Yes;
        option50Check.Size = new Size(173, 17);
        option50Check.TabIndex = 154;
        option50Check.Text = ResourceStrings.Lookup(507285590);
        option50Check.UseVisualStyleBackColor = false;
        // userNameCombo
        userNameCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        userNameCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
        userNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        userNameCombo.FormattingEnabled = true;
        userNameCombo.Location = new Point(44, 251);
        userNameCombo.Name = ResourceStrings.Lookup(507153248);
        userNameCombo.RightToLeft = RightToLeft.Yes;
        userNameCombo.Size = new Size(158, 21);
        userNameCombo.TabIndex = 151;
        userNameCombo.SelectedIndexChanged += new EventHandler(OnUserNameChanged);
        // option53Check
        option53Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option53Check.AutoSize = true;
        option53Check.BackColor = Color.Transparent;
        option53Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option53Check.Location = new Point(525, 318);
        option53Check.Name = ResourceStrings.Lookup(507311774);
        option53Check.RightToLeft = RightToLeft.Yes;
        option53Check.Size = new Size(291, 17);
        option53Check.TabIndex = 194;
        option53Check.Tag = ResourceStrings.Lookup(507285611);
        option53Check.Text = ResourceStrings.Lookup(507285690);
        option53Check.UseVisualStyleBackColor = false;
        // option73Check
        option73Check.AutoSize = true;
        option73Check.BackColor = Color.Transparent;
        option73Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option73Check.Location = new Point(154, 183);
        option73Check.Name = ResourceStrings.Lookup(507289347);
        option73Check.RightToLeft = RightToLeft.Yes;
        option73Check.Size = new Size(191, 17);
        option73Check.TabIndex = 150;
        option73Check.Text = ResourceStrings.Lookup(507289401);
        option73Check.UseVisualStyleBackColor = false;
        option73Check.CheckedChanged += new EventHandler(OnOption73Changed);
        // option52Check
        option52Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option52Check.AutoSize = true;
        option52Check.BackColor = Color.Transparent;
        option52Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option52Check.Location = new Point(558, 342);
        option52Check.Name = ResourceStrings.Lookup(507311730);
        option52Check.RightToLeft = RightToLeft.Yes;
        option52Check.Size = new Size(258, 17);
        option52Check.TabIndex = 167;
        option52Check.Tag = ResourceStrings.Lookup(507285611);
        option52Check.Text = ResourceStrings.Lookup(507289446);
        option52Check.UseVisualStyleBackColor = false;
        // amount2Label
        amount2Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount2Label.AutoSize = true;
        amount2Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount2Label.Location = new Point(170, 48);
        amount2Label.Name = ResourceStrings.Lookup(507017782);
        amount2Label.Size = new Size(196, 13);
        amount2Label.TabIndex = 171;
        amount2Label.Text = ResourceStrings.Lookup(507289567);
        // option58Check
        option58Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option58Check.AutoSize = true;
        option58Check.BackColor = Color.Transparent;
        option58Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option58Check.Location = new Point(172, 6);
        option58Check.Name = ResourceStrings.Lookup(507311368);
        option58Check.RightToLeft = RightToLeft.Yes;
        option58Check.Size = new Size(195, 17);
        option58Check.TabIndex = 192;
        option58Check.Text = ResourceStrings.Lookup(507289092);
        option58Check.UseVisualStyleBackColor = false;
        // amount2UnitLabel
        amount2UnitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount2UnitLabel.AutoSize = true;
        amount2UnitLabel.BackColor = Color.Transparent;
        amount2UnitLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount2UnitLabel.ImeMode = ImeMode.NoControl;
        amount2UnitLabel.Location = new Point(74, 48);
        amount2UnitLabel.Name = ResourceStrings.Lookup(507047999);
        amount2UnitLabel.Size = new Size(20, 13);
        amount2UnitLabel.TabIndex = 170;
        amount2UnitLabel.Text = ResourceStrings.Lookup(506994226);
        // option60Check
        option60Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option60Check.AutoSize = true;
        option60Check.BackColor = Color.Transparent;
        option60Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option60Check.Location = new Point(550, 296);
        option60Check.Name = ResourceStrings.Lookup(507311437);
        option60Check.RightToLeft = RightToLeft.Yes;
        option60Check.Size = new Size(266, 17);
        option60Check.TabIndex = 191;
        option60Check.Text = ResourceStrings.Lookup(507289157);
        option60Check.UseVisualStyleBackColor = false;
        // amount2Numeric
        amount2Numeric.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount2Numeric.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount2Numeric.Location = new Point(99, 44);
        amount2Numeric.Name = ResourceStrings.Lookup(507311818);
        amount2Numeric.Size = new Size(70, 20);
        amount2Numeric.TabIndex = 173;
        amount2Numeric.TextAlign = HorizontalAlignment.Center;
        // option54Panel
        option54Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option54Panel.Controls.Add(option54Check);
        option54Panel.Controls.Add(text4Text);
        option54Panel.Location = new Point(51, 73);
        option54Panel.Name = ResourceStrings.Lookup(507289278);
        option54Panel.Size = new Size(307, 26);
        option54Panel.TabIndex = 148;
        // option54Check
        option54Check.AutoSize = true;
        option54Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option54Check.Location = new Point(139, 6);
        option54Check.Name = ResourceStrings.Lookup(507289263);
        option54Check.RightToLeft = RightToLeft.Yes;
        option54Check.Size = new Size(165, 17);
        option54Check.TabIndex = 24;
        option54Check.Text = ResourceStrings.Lookup(507289286);
        option54Check.UseVisualStyleBackColor = true;
        // text4Text
        text4Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text4Text.Location = new Point(2, 3);
        text4Text.Name = ResourceStrings.Lookup(507311838);
        text4Text.Size = new Size(134, 20);
        text4Text.TabIndex = 1;
        text4Text.TextAlign = HorizontalAlignment.Center;
        // text5Label
        text5Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text5Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text5Label.ForeColor = Color.FromArgb(0, 0, 192);
        text5Label.Location = new Point(658, 361);
        text5Label.Name = ResourceStrings.Lookup(507017292);
        text5Label.Size = new Size(150, 27);
        text5Label.TabIndex = 188;
        text5Label.Text = ResourceStrings.Lookup(507288863);
        // amount1Label
        amount1Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount1Label.AutoSize = true;
        amount1Label.BackColor = Color.Transparent;
        amount1Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount1Label.ImeMode = ImeMode.NoControl;
        amount1Label.Location = new Point(560, 90);
        amount1Label.Name = ResourceStrings.Lookup(507288904);
        amount1Label.Size = new Size(259, 13);
        amount1Label.TabIndex = 177;
        amount1Label.Text = ResourceStrings.Lookup(507288984);
        // text5Text
        text5Text.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text5Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text5Text.Location = new Point(488, 362);
        text5Text.Name = ResourceStrings.Lookup(507311393);
        text5Text.Size = new Size(158, 20);
        text5Text.TabIndex = 189;
        text5Text.TextAlign = HorizontalAlignment.Center;
        // amount1Numeric
        amount1Numeric.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount1Numeric.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount1Numeric.Location = new Point(484, 86);
        amount1Numeric.Name = ResourceStrings.Lookup(507312002);
        amount1Numeric.Size = new Size(70, 20);
        amount1Numeric.TabIndex = 179;
        amount1Numeric.TextAlign = HorizontalAlignment.Center;
        // option57Check
        option57Check.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        option57Check.AutoSize = true;
        option57Check.BackColor = Color.Transparent;
        option57Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option57Check.Location = new Point(4, 26);
        option57Check.Name = ResourceStrings.Lookup(507311855);
        option57Check.RightToLeft = RightToLeft.Yes;
        option57Check.Size = new Size(363, 17);
        option57Check.TabIndex = 187;
        option57Check.Text = ResourceStrings.Lookup(507289085);
        option57Check.UseVisualStyleBackColor = false;
        // text2Text
        text2Text.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text2Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text2Text.Location = new Point(479, 155);
        text2Text.Name = ResourceStrings.Lookup(507311634);
        text2Text.Size = new Size(158, 20);
        text2Text.TabIndex = 181;
        text2Text.TextAlign = HorizontalAlignment.Center;
        // text2Label
        text2Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        text2Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text2Label.ForeColor = Color.Red;
        text2Label.Location = new Point(658, 148);
        text2Label.Name = ResourceStrings.Lookup(507017976);
        text2Label.Size = new Size(147, 28);
        text2Label.TabIndex = 180;
        text2Label.Text = ResourceStrings.Lookup(507288688);
        // paymentTab
        paymentTab.Controls.Add(categoryGroup);
        paymentTab.Controls.Add(option95Group);
        paymentTab.Controls.Add(option97Group);
        paymentTab.Location = new Point(4, 22);
        paymentTab.Name = ResourceStrings.Lookup(507288789);
        paymentTab.Padding = new Padding(3);
        paymentTab.Size = new Size(839, 391);
        paymentTab.TabIndex = 0;
        paymentTab.Text = ResourceStrings.Lookup(507288772);
        paymentTab.UseVisualStyleBackColor = true;
        // categoryGroup
        categoryGroup.Controls.Add(addCategoryButton);
        categoryGroup.Controls.Add(categoryIdCombo);
        categoryGroup.Controls.Add(categoryNameCombo);
        categoryGroup.Controls.Add(categoryLabel);
        categoryGroup.Controls.Add(categoryGrid);
        categoryGroup.Controls.Add(option85Check);
        categoryGroup.Controls.Add(option84Check);
        categoryGroup.Location = new Point(242, 219);
        categoryGroup.Name = ResourceStrings.Lookup(507288807);
        categoryGroup.Size = new Size(553, 166);
        categoryGroup.TabIndex = 188;
        categoryGroup.TabStop = false;
        categoryGroup.Text = ResourceStrings.Lookup(507288343);
        // addCategoryButton
        addCategoryButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        addCategoryButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        addCategoryButton.ImeMode = ImeMode.NoControl;
        addCategoryButton.Location = new Point(359, 89);
        addCategoryButton.Name = ResourceStrings.Lookup(506994199);
        addCategoryButton.Size = new Size(113, 26);
        addCategoryButton.TabIndex = 192;
        addCategoryButton.Text = ResourceStrings.Lookup(507288328);
        addCategoryButton.UseVisualStyleBackColor = true;
        addCategoryButton.Click += new EventHandler(OnAddCategoryClick);
        // categoryIdCombo
        categoryIdCombo.FormattingEnabled = true;
        categoryIdCombo.Location = new Point(319, 59);
        categoryIdCombo.Name = ResourceStrings.Lookup(507007030);
        categoryIdCombo.Size = new Size(10, 21);
        categoryIdCombo.TabIndex = 191;
        categoryIdCombo.Visible = false;
        categoryIdCombo.SelectedIndexChanged += new EventHandler(OnCategoryIdChanged);
        // categoryNameCombo
        categoryNameCombo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        categoryNameCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        categoryNameCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
        categoryNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        categoryNameCombo.FormattingEnabled = true;
        categoryNameCombo.Location = new Point(319, 62);
        categoryNameCombo.Name = ResourceStrings.Lookup(507006812);
        categoryNameCombo.RightToLeft = RightToLeft.Yes;
        categoryNameCombo.Size = new Size(171, 21);
        categoryNameCombo.TabIndex = 190;
        categoryNameCombo.SelectedIndexChanged += new EventHandler(OnCategoryNameChanged);
        // categoryLabel
        categoryLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        categoryLabel.AutoSize = true;
        categoryLabel.BackColor = Color.Transparent;
        categoryLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        categoryLabel.ImeMode = ImeMode.NoControl;
        categoryLabel.Location = new Point(496, 66);
        categoryLabel.Name = ResourceStrings.Lookup(506994095);
        categoryLabel.Size = new Size(40, 14);
        categoryLabel.TabIndex = 189;
        categoryLabel.Text = ResourceStrings.Lookup(506987995);
        // categoryGrid
        categoryGrid.AllowUserToAddRows = false;
        categoryGrid.AllowUserToDeleteRows = false;
        categoryGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        categoryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        categoryGrid.Columns.AddRange(new DataGridViewColumn[] { categoryIdColumn, categoryNameColumn, categoryDeleteColumn });
        categoryGrid.Location = new Point(32, 42);
        categoryGrid.Name = ResourceStrings.Lookup(507003362);
        categoryGrid.ReadOnly = true;
        categoryGrid.RightToLeft = RightToLeft.Yes;
        categoryGrid.RowHeadersWidth = 5;
        categoryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        categoryGrid.Size = new Size(281, 118);
        categoryGrid.TabIndex = 188;
        // categoryIdColumn
        categoryIdColumn.HeaderText = ResourceStrings.Lookup(507002883);
        categoryIdColumn.MinimumWidth = 20;
        categoryIdColumn.Name = ResourceStrings.Lookup(506988597);
        categoryIdColumn.ReadOnly = true;
        categoryIdColumn.Resizable = DataGridViewTriState.True;
        categoryIdColumn.Visible = false;
        categoryIdColumn.Width = 60;
        // categoryNameColumn
        categoryNameColumn.HeaderText = ResourceStrings.Lookup(506987995);
        categoryNameColumn.MinimumWidth = 80;
        categoryNameColumn.Name = ResourceStrings.Lookup(507002917);
        categoryNameColumn.ReadOnly = true;
        categoryNameColumn.Width = 150;
        // categoryDeleteColumn
        categoryDeleteColumn.HeaderText = string.Empty;
        categoryDeleteColumn.Name = ResourceStrings.Lookup(507018447);
        categoryDeleteColumn.ReadOnly = true;
        categoryDeleteColumn.Text = ResourceStrings.Lookup(507018981);
        categoryDeleteColumn.UseColumnTextForButtonValue = true;
        categoryDeleteColumn.Width = 70;
        // option85Check
        option85Check.AutoSize = true;
        option85Check.Location = new Point(178, 19);
        option85Check.Name = ResourceStrings.Lookup(507288361);
        option85Check.Size = new Size(167, 17);
        option85Check.TabIndex = 187;
        option85Check.Text = ResourceStrings.Lookup(507288384);
        option85Check.UseVisualStyleBackColor = true;
        // option84Check
        option84Check.AutoSize = true;
        option84Check.Location = new Point(358, 20);
        option84Check.Name = ResourceStrings.Lookup(507288453);
        option84Check.Size = new Size(167, 17);
        option84Check.TabIndex = 186;
        option84Check.Text = ResourceStrings.Lookup(507288506);
        option84Check.UseVisualStyleBackColor = true;
        // option95Group
        option95Group.Controls.Add(text15Text);
        option95Group.Controls.Add(text15Label);
        option95Group.Controls.Add(text14Label);
        option95Group.Controls.Add(text14Text);
        option95Group.Controls.Add(option95Radio);
        option95Group.Controls.Add(option95OffRadio);
        option95Group.Controls.Add(option95OffNoteLabel);
        option95Group.Controls.Add(option95NoteLabel);
        option95Group.Location = new Point(597, 16);
        option95Group.Name = ResourceStrings.Lookup(507102864);
        option95Group.Size = new Size(204, 186);
        option95Group.TabIndex = 185;
        option95Group.TabStop = false;
        option95Group.Text = ResourceStrings.Lookup(507288772);
        // text15Text
        text15Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text15Text.Location = new Point(37, 163);
        text15Text.Name = ResourceStrings.Lookup(507311062);
        text15Text.Size = new Size(158, 20);
        text15Text.TabIndex = 142;
        text15Text.TextAlign = HorizontalAlignment.Center;
        // text15Label
        text15Label.AutoSize = true;
        text15Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text15Label.Location = new Point(41, 147);
        text15Label.Name = ResourceStrings.Lookup(507010528);
        text15Label.Size = new Size(154, 13);
        text15Label.TabIndex = 144;
        text15Label.Text = ResourceStrings.Lookup(507288575);
        // text14Label
        text14Label.AutoSize = true;
        text14Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text14Label.Location = new Point(53, 108);
        text14Label.Name = ResourceStrings.Lookup(507003645);
        text14Label.Size = new Size(142, 13);
        text14Label.TabIndex = 145;
        text14Label.Text = ResourceStrings.Lookup(507288114);
        // text14Text
        text14Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text14Text.Location = new Point(37, 124);
        text14Text.Name = ResourceStrings.Lookup(507288141);
        text14Text.Size = new Size(158, 20);
        text14Text.TabIndex = 141;
        text14Text.TextAlign = HorizontalAlignment.Center;
        // option95Radio
        option95Radio.AutoSize = true;
        option95Radio.Checked = true;
        option95Radio.Location = new Point(54, 19);
        option95Radio.Name = ResourceStrings.Lookup(507288163);
        option95Radio.Size = new Size(141, 17);
        option95Radio.TabIndex = 157;
        option95Radio.TabStop = true;
        option95Radio.Text = ResourceStrings.Lookup(507288208);
        option95Radio.UseVisualStyleBackColor = true;
        option95Radio.CheckedChanged += new EventHandler(OnOption95Changed);
        // option95OffRadio
        option95OffRadio.AutoSize = true;
        option95OffRadio.Location = new Point(72, 58);
        option95OffRadio.Name = ResourceStrings.Lookup(506988673);
        option95OffRadio.Size = new Size(123, 17);
        option95OffRadio.TabIndex = 158;
        option95OffRadio.Text = ResourceStrings.Lookup(507288227);
        option95OffRadio.UseVisualStyleBackColor = true;
        option95OffRadio.CheckedChanged += new EventHandler(OnOption95OffChanged);
        // option95OffNoteLabel
        option95OffNoteLabel.BackColor = Color.Transparent;
        option95OffNoteLabel.ForeColor = Color.Red;
        option95OffNoteLabel.Location = new Point(22, 78);
        option95OffNoteLabel.Name = ResourceStrings.Lookup(507005388);
        option95OffNoteLabel.Size = new Size(173, 27);
        option95OffNoteLabel.TabIndex = 159;
        option95OffNoteLabel.Text = ResourceStrings.Lookup(507288310);
        option95OffNoteLabel.Visible = false;
        // option95NoteLabel
        option95NoteLabel.BackColor = Color.Transparent;
        option95NoteLabel.ForeColor = Color.Red;
        option95NoteLabel.Location = new Point(4, 39);
        option95NoteLabel.Name = ResourceStrings.Lookup(507012871);
        option95NoteLabel.Size = new Size(191, 16);
        option95NoteLabel.TabIndex = 166;
        option95NoteLabel.Text = ResourceStrings.Lookup(507287847);
        // option97Group
        option97Group.Controls.Add(option97NoteLabel);
        option97Group.Controls.Add(option96Check);
        option97Group.Controls.Add(text19Label);
        option97Group.Controls.Add(option97Radio);
        option97Group.Controls.Add(text19Text);
        option97Group.Controls.Add(option97OffRadio);
        option97Group.Controls.Add(option98Radio);
        option97Group.Location = new Point(380, 20);
        option97Group.Name = ResourceStrings.Lookup(507005132);
        option97Group.Size = new Size(200, 177);
        option97Group.TabIndex = 184;
        option97Group.TabStop = false;
        option97Group.Text = ResourceStrings.Lookup(507287918);
        // option97NoteLabel
        option97NoteLabel.BackColor = Color.Transparent;
        option97NoteLabel.ForeColor = Color.Red;
        option97NoteLabel.Location = new Point(2, 84);
        option97NoteLabel.Name = ResourceStrings.Lookup(507016963);
        option97NoteLabel.Size = new Size(189, 18);
        option97NoteLabel.TabIndex = 169;
        option97NoteLabel.Text = ResourceStrings.Lookup(507287951);
        option97NoteLabel.Visible = false;
        // option96Check
        option96Check.AutoSize = true;
        option96Check.Location = new Point(6, 18);
        option96Check.Name = ResourceStrings.Lookup(507288050);
        option96Check.Size = new Size(185, 17);
        option96Check.TabIndex = 162;
        option96Check.Text = ResourceStrings.Lookup(507288044);
        option96Check.UseVisualStyleBackColor = true;
        // text19Label
        text19Label.AutoSize = true;
        text19Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text19Label.Location = new Point(60, 129);
        text19Label.Name = ResourceStrings.Lookup(507287639);
        text19Label.Size = new Size(131, 13);
        text19Label.TabIndex = 168;
        text19Label.Text = ResourceStrings.Lookup(507287629);
        text19Label.Visible = false;
        // option97Radio
        option97Radio.AutoSize = true;
        option97Radio.Location = new Point(55, 62);
        option97Radio.Name = ResourceStrings.Lookup(507287684);
        option97Radio.Size = new Size(136, 17);
        option97Radio.TabIndex = 163;
        option97Radio.Text = ResourceStrings.Lookup(507287730);
        option97Radio.UseVisualStyleBackColor = true;
        option97Radio.CheckedChanged += new EventHandler(OnOption97Changed);
        // text19Text
        text19Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text19Text.Location = new Point(17, 152);
        text19Text.Name = ResourceStrings.Lookup(507287751);
        text19Text.Size = new Size(158, 20);
        text19Text.TabIndex = 167;
        text19Text.TextAlign = HorizontalAlignment.Center;
        text19Text.Visible = false;
        // option97OffRadio
        option97OffRadio.AutoSize = true;
        option97OffRadio.Checked = true;
        option97OffRadio.Location = new Point(20, 40);
        option97OffRadio.Name = ResourceStrings.Lookup(507287804);
        option97OffRadio.Size = new Size(171, 17);
        option97OffRadio.TabIndex = 164;
        option97OffRadio.TabStop = true;
        option97OffRadio.Text = ResourceStrings.Lookup(507283222);
        option97OffRadio.UseVisualStyleBackColor = true;
        // option98Radio
        option98Radio.AutoSize = true;
        option98Radio.Location = new Point(49, 107);
        option98Radio.Name = ResourceStrings.Lookup(507283243);
        option98Radio.Size = new Size(142, 17);
        option98Radio.TabIndex = 165;
        option98Radio.Text = ResourceStrings.Lookup(507283270);
        option98Radio.UseVisualStyleBackColor = true;
        option98Radio.CheckedChanged += new EventHandler(OnOption98Changed);
        // accountsTab
        accountsTab.Controls.Add(accountsGroup);
        accountsTab.Location = new Point(4, 22);
        accountsTab.Name = ResourceStrings.Lookup(507283345);
        accountsTab.Padding = new Padding(3);
        accountsTab.Size = new Size(839, 391);
        accountsTab.TabIndex = 1;
        accountsTab.Text = ResourceStrings.Lookup(507283328);
        accountsTab.UseVisualStyleBackColor = true;
        // accountsGroup
        accountsGroup.Controls.Add(accountsNoteLabel);
        accountsGroup.Controls.Add(text13Label);
        accountsGroup.Controls.Add(text13Text);
        accountsGroup.Controls.Add(text12Label);
        accountsGroup.Controls.Add(text12Text);
        accountsGroup.Controls.Add(text11Label);
        accountsGroup.Controls.Add(text11Text);
        accountsGroup.Controls.Add(text10Label);
        accountsGroup.Controls.Add(text10Text);
        accountsGroup.Controls.Add(text9Label);
        accountsGroup.Controls.Add(text9Text);
        accountsGroup.Controls.Add(text8Label);
        accountsGroup.Controls.Add(text8Text);
        accountsGroup.Controls.Add(text7Label);
        accountsGroup.Controls.Add(text7Text);
        accountsGroup.Controls.Add(text6Label);
        accountsGroup.Controls.Add(text6Text);
        accountsGroup.Location = new Point(476, 22);
        accountsGroup.Name = ResourceStrings.Lookup(507106889);
        accountsGroup.Size = new Size(278, 280);
        accountsGroup.TabIndex = 186;
        accountsGroup.TabStop = false;
        accountsGroup.Text = ResourceStrings.Lookup(507283328);
        // accountsNoteLabel
        accountsNoteLabel.BackColor = Color.Transparent;
        accountsNoteLabel.ForeColor = Color.Red;
        accountsNoteLabel.Location = new Point(6, 248);
        accountsNoteLabel.Name = ResourceStrings.Lookup(507051882);
        accountsNoteLabel.Size = new Size(264, 27);
        accountsNoteLabel.TabIndex = 170;
        accountsNoteLabel.Text = ResourceStrings.Lookup(507283375);
        accountsNoteLabel.TextAlign = ContentAlignment.MiddleCenter;
        // text13Label
        text13Label.AutoSize = true;
        text13Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text13Label.Location = new Point(134, 225);
        text13Label.Name = ResourceStrings.Lookup(507017504);
        text13Label.Size = new Size(141, 13);
        text13Label.TabIndex = 169;
        text13Label.Text = ResourceStrings.Lookup(507282990);
        // text13Text
        text13Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text13Text.Location = new Point(4, 222);
        text13Text.Name = ResourceStrings.Lookup(507311359);
        text13Text.Size = new Size(118, 20);
        text13Text.TabIndex = 170;
        text13Text.TextAlign = HorizontalAlignment.Center;
        // text12Label
        text12Label.AutoSize = true;
        text12Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text12Label.Location = new Point(123, 196);
        text12Label.Name = ResourceStrings.Lookup(506993848);
        text12Label.Size = new Size(152, 13);
        text12Label.TabIndex = 167;
        text12Label.Text = ResourceStrings.Lookup(507283069);
        // text12Text
        text12Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text12Text.Location = new Point(4, 193);
        text12Text.Name = ResourceStrings.Lookup(507311322);
        text12Text.Size = new Size(118, 20);
        text12Text.TabIndex = 168;
        text12Text.TextAlign = HorizontalAlignment.Center;
        // text11Label
        text11Label.AutoSize = true;
        text11Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text11Label.Location = new Point(128, 167);
        text11Label.Name = ResourceStrings.Lookup(506993883);
        text11Label.Size = new Size(147, 13);
        text11Label.TabIndex = 165;
        text11Label.Text = ResourceStrings.Lookup(507283124);
        // text11Text
        text11Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text11Text.Location = new Point(4, 164);
        text11Text.Name = ResourceStrings.Lookup(507311289);
        text11Text.Size = new Size(118, 20);
        text11Text.TabIndex = 166;
        text11Text.TextAlign = HorizontalAlignment.Center;
        // text10Label
        text10Label.AutoSize = true;
        text10Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text10Label.Location = new Point(140, 138);
        text10Label.Name = ResourceStrings.Lookup(506993906);
        text10Label.Size = new Size(135, 13);
        text10Label.TabIndex = 163;
        text10Label.Text = ResourceStrings.Lookup(507283137);
        // text10Text
        text10Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text10Text.Location = new Point(4, 135);
        text10Text.Name = ResourceStrings.Lookup(507311239);
        text10Text.Size = new Size(118, 20);
        text10Text.TabIndex = 164;
        text10Text.TextAlign = HorizontalAlignment.Center;
        // text9Label
        text9Label.AutoSize = true;
        text9Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text9Label.Location = new Point(134, 109);
        text9Label.Name = ResourceStrings.Lookup(507007922);
        text9Label.Size = new Size(139, 13);
        text9Label.TabIndex = 161;
        text9Label.Text = ResourceStrings.Lookup(507282718);
        // text9Text
        text9Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text9Text.Location = new Point(4, 106);
        text9Text.Name = ResourceStrings.Lookup(507311215);
        text9Text.Size = new Size(118, 20);
        text9Text.TabIndex = 162;
        text9Text.TextAlign = HorizontalAlignment.Center;
        // text8Label
        text8Label.AutoSize = true;
        text8Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text8Label.Location = new Point(123, 80);
        text8Label.Name = ResourceStrings.Lookup(507017821);
        text8Label.Size = new Size(150, 13);
        text8Label.TabIndex = 159;
        text8Label.Text = ResourceStrings.Lookup(507282733);
        // text8Text
        text8Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text8Text.Location = new Point(4, 77);
        text8Text.Name = ResourceStrings.Lookup(507311179);
        text8Text.Size = new Size(118, 20);
        text8Text.TabIndex = 160;
        text8Text.TextAlign = HorizontalAlignment.Center;
        // text7Label
        text7Label.AutoSize = true;
        text7Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text7Label.Location = new Point(128, 51);
        text7Label.Name = ResourceStrings.Lookup(507003249);
        text7Label.Size = new Size(145, 13);
        text7Label.TabIndex = 157;
        text7Label.Text = ResourceStrings.Lookup(507282788);
        // text7Text
        text7Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text7Text.Location = new Point(4, 48);
        text7Text.Name = ResourceStrings.Lookup(507311191);
        text7Text.Size = new Size(118, 20);
        text7Text.TabIndex = 158;
        text7Text.TextAlign = HorizontalAlignment.Center;
        // text6Label
        text6Label.AutoSize = true;
        text6Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text6Label.Location = new Point(140, 22);
        text6Label.Name = ResourceStrings.Lookup(507003240);
        text6Label.Size = new Size(133, 13);
        text6Label.TabIndex = 155;
        text6Label.Text = ResourceStrings.Lookup(507282865);
        // text6Text
        text6Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text6Text.Location = new Point(4, 19);
        text6Text.Name = ResourceStrings.Lookup(507311154);
        text6Text.Size = new Size(118, 20);
        text6Text.TabIndex = 156;
        text6Text.TextAlign = HorizontalAlignment.Center;
        // extraTab
        extraTab.Controls.Add(option83Check);
        extraTab.Controls.Add(count8Numeric);
        extraTab.Controls.Add(count8Label);
        extraTab.Controls.Add(amount5Text);
        extraTab.Controls.Add(amount5Label);
        extraTab.Location = new Point(4, 22);
        extraTab.Name = ResourceStrings.Lookup(507282894);
        extraTab.Padding = new Padding(3);
        extraTab.Size = new Size(839, 391);
        extraTab.TabIndex = 3;
        extraTab.Text = ResourceStrings.Lookup(507282929);
        extraTab.UseVisualStyleBackColor = true;
        // option83Check
        option83Check.AutoSize = true;
        option83Check.BackColor = Color.Transparent;
        option83Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option83Check.Location = new Point(582, 128);
        option83Check.Name = ResourceStrings.Lookup(507310705);
        option83Check.RightToLeft = RightToLeft.Yes;
        option83Check.Size = new Size(236, 17);
        option83Check.TabIndex = 209;
        option83Check.Text = ResourceStrings.Lookup(507282450);
        option83Check.UseVisualStyleBackColor = false;
        // count8Numeric
        count8Numeric.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        count8Numeric.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count8Numeric.Location = new Point(467, 87);
        count8Numeric.Name = ResourceStrings.Lookup(507310440);
        count8Numeric.Size = new Size(110, 20);
        count8Numeric.TabIndex = 208;
        count8Numeric.TextAlign = HorizontalAlignment.Center;
        // count8Label
        count8Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        count8Label.AutoSize = true;
        count8Label.BackColor = Color.Transparent;
        count8Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count8Label.ImeMode = ImeMode.NoControl;
        count8Label.Location = new Point(583, 87);
        count8Label.Name = ResourceStrings.Lookup(507017240);
        count8Label.Size = new Size(250, 13);
        count8Label.TabIndex = 207;
        count8Label.Text = ResourceStrings.Lookup(507282499);
        // amount5Text
        amount5Text.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount5Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount5Text.Location = new Point(467, 45);
        amount5Text.Name = ResourceStrings.Lookup(507310409);
        amount5Text.Size = new Size(110, 20);
        amount5Text.TabIndex = 140;
        amount5Text.TextAlign = HorizontalAlignment.Center;
        amount5Text.KeyPress += new KeyPressEventHandler(OnAmountKeyPress);
        // amount5Label
        amount5Label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amount5Label.AutoSize = true;
        amount5Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        amount5Label.ForeColor = Color.FromArgb(0, 0, 192);
        amount5Label.Location = new Point(600, 52);
        amount5Label.Name = ResourceStrings.Lookup(507017683);
        amount5Label.Size = new Size(221, 13);
        amount5Label.TabIndex = 139;
        amount5Label.Text = ResourceStrings.Lookup(507282592);
        // printTab
        printTab.Controls.Add(option82Check);
        printTab.Controls.Add(option81Check);
        printTab.Controls.Add(count7Label);
        printTab.Controls.Add(receiptLayoutCombo);
        printTab.Controls.Add(count5Numeric);
        printTab.Controls.Add(count5Label);
        printTab.Controls.Add(text18Label);
        printTab.Controls.Add(text18Text);
        printTab.Controls.Add(count6Numeric);
        printTab.Controls.Add(count6Label);
        printTab.Controls.Add(text17Label);
        printTab.Controls.Add(text17Text);
        printTab.Controls.Add(photoLabel);
        printTab.Controls.Add(PhotoBox);
        printTab.Controls.Add(browsePhotoButton);
        printTab.Controls.Add(clearPhotoButton);
        printTab.Location = new Point(4, 22);
        printTab.Name = ResourceStrings.Lookup(507095684);
        printTab.Padding = new Padding(3);
        printTab.Size = new Size(953, 429);
        printTab.TabIndex = 2;
        printTab.Text = ResourceStrings.Lookup(507282183);
        printTab.UseVisualStyleBackColor = true;
        printTab.Click += new EventHandler(OnPrintTabClick);
        // option82Check
        option82Check.AutoSize = true;
        option82Check.BackColor = Color.Transparent;
        option82Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option82Check.Location = new Point(773, 370);
        option82Check.Name = ResourceStrings.Lookup(507310680);
        option82Check.RightToLeft = RightToLeft.Yes;
        option82Check.Size = new Size(143, 17);
        option82Check.TabIndex = 211;
        option82Check.Text = ResourceStrings.Lookup(507282246);
        option82Check.UseVisualStyleBackColor = false;
        // option81Check
        option81Check.AutoSize = true;
        option81Check.BackColor = Color.Transparent;
        option81Check.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        option81Check.Location = new Point(773, 347);
        option81Check.Name = ResourceStrings.Lookup(507310625);
        option81Check.RightToLeft = RightToLeft.Yes;
        option81Check.Size = new Size(144, 17);
        option81Check.TabIndex = 210;
        option81Check.Text = ResourceStrings.Lookup(507282283);
        option81Check.UseVisualStyleBackColor = false;
        // count7Label
        count7Label.AutoSize = true;
        count7Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count7Label.Location = new Point(850, 272);
        count7Label.Name = ResourceStrings.Lookup(506994170);
        count7Label.Size = new Size(70, 13);
        count7Label.TabIndex = 198;
        count7Label.Text = ResourceStrings.Lookup(507282352);
        // receiptLayoutCombo
        receiptLayoutCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        receiptLayoutCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
        receiptLayoutCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        receiptLayoutCombo.FormattingEnabled = true;
        receiptLayoutCombo.Items.AddRange(new object[] { ResourceStrings.Lookup(507282345), ResourceStrings.Lookup(507282370), ResourceStrings.Lookup(507282431), ResourceStrings.Lookup(507281930) });
        receiptLayoutCombo.Location = new Point(655, 269);
        receiptLayoutCombo.Name = ResourceStrings.Lookup(507310399);
        receiptLayoutCombo.RightToLeft = RightToLeft.Yes;
        receiptLayoutCombo.Size = new Size(189, 21);
        receiptLayoutCombo.TabIndex = 197;
        // count5Numeric
        count5Numeric.Location = new Point(710, 177);
        count5Numeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
        count5Numeric.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
        count5Numeric.Name = ResourceStrings.Lookup(507310819);
        count5Numeric.Size = new Size(70, 20);
        count5Numeric.TabIndex = 179;
        count5Numeric.TextAlign = HorizontalAlignment.Center;
        count5Numeric.Value = new decimal(new int[] { 2, 0, 0, 0 });
        // count5Label
        count5Label.AutoSize = true;
        count5Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count5Label.Location = new Point(793, 179);
        count5Label.Name = ResourceStrings.Lookup(506994176);
        count5Label.Size = new Size(120, 13);
        count5Label.TabIndex = 178;
        count5Label.Text = ResourceStrings.Lookup(507281959);
        // text18Label
        text18Label.AutoSize = true;
        text18Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text18Label.Location = new Point(820, 48);
        text18Label.Name = ResourceStrings.Lookup(506994219);
        text18Label.Size = new Size(93, 13);
        text18Label.TabIndex = 176;
        text18Label.Text = ResourceStrings.Lookup(507281994);
        text18Label.TextAlign = ContentAlignment.MiddleCenter;
        // text18Text
        text18Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text18Text.Location = new Point(655, 76);
        text18Text.Multiline = true;
        text18Text.Name = ResourceStrings.Lookup(507310837);
        text18Text.Size = new Size(253, 80);
        text18Text.TabIndex = 177;
        text18Text.TextAlign = HorizontalAlignment.Center;
        // count6Numeric
        count6Numeric.Location = new Point(84, 175);
        count6Numeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
        count6Numeric.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
        count6Numeric.Name = ResourceStrings.Lookup(507310361);
        count6Numeric.Size = new Size(70, 20);
        count6Numeric.TabIndex = 175;
        count6Numeric.TextAlign = HorizontalAlignment.Center;
        count6Numeric.Value = new decimal(new int[] { 2, 0, 0, 0 });
        // count6Label
        count6Label.AutoSize = true;
        count6Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count6Label.Location = new Point(165, 177);
        count6Label.Name = ResourceStrings.Lookup(507051849);
        count6Label.Size = new Size(122, 13);
        count6Label.TabIndex = 174;
        count6Label.Text = ResourceStrings.Lookup(507282025);
        // text17Label
        text17Label.AutoSize = true;
        text17Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text17Label.Location = new Point(196, 48);
        text17Label.Name = ResourceStrings.Lookup(507005180);
        text17Label.Size = new Size(91, 13);
        text17Label.TabIndex = 151;
        text17Label.Text = ResourceStrings.Lookup(507282108);
        text17Label.TextAlign = ContentAlignment.MiddleCenter;
        // text17Text
        text17Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text17Text.Location = new Point(31, 79);
        text17Text.Multiline = true;
        text17Text.Name = ResourceStrings.Lookup(507282141);
        text17Text.Size = new Size(253, 80);
        text17Text.TabIndex = 152;
        text17Text.TextAlign = HorizontalAlignment.Center;
        // photoLabel
        photoLabel.AutoSize = true;
        photoLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        photoLabel.Location = new Point(538, 48);
        photoLabel.Name = ResourceStrings.Lookup(507005021);
        photoLabel.Size = new Size(69, 13);
        photoLabel.TabIndex = 150;
        photoLabel.Text = ResourceStrings.Lookup(507282120);
        // PhotoBox
        PhotoBox.BackColor = Color.White;
        PhotoBox.BorderStyle = BorderStyle.Fixed3D;
        PhotoBox.Location = new Point(351, 79);
        PhotoBox.Name = ResourceStrings.Lookup(507282159);
        PhotoBox.Size = new Size(253, 131);
        PhotoBox.SizeMode = PictureBoxSizeMode.StretchImage;
        PhotoBox.TabIndex = 116;
        PhotoBox.TabStop = false;
        PhotoBox.DoubleClick += new EventHandler(OnPhotoDoubleClick);
        // browsePhotoButton
        browsePhotoButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        browsePhotoButton.Location = new Point(480, 216);
        browsePhotoButton.Name = ResourceStrings.Lookup(507007410);
        browsePhotoButton.Size = new Size(97, 21);
        browsePhotoButton.TabIndex = 117;
        browsePhotoButton.Text = ResourceStrings.Lookup(507313982);
        browsePhotoButton.UseVisualStyleBackColor = true;
        browsePhotoButton.Click += new EventHandler(OnBrowsePhotoClick);
        // clearPhotoButton
        clearPhotoButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        clearPhotoButton.Location = new Point(377, 216);
        clearPhotoButton.Name = ResourceStrings.Lookup(507072963);
        clearPhotoButton.Size = new Size(97, 21);
        clearPhotoButton.TabIndex = 118;
        clearPhotoButton.Text = ResourceStrings.Lookup(507281693);
        clearPhotoButton.UseVisualStyleBackColor = true;
        clearPhotoButton.Click += new EventHandler(OnClearPhotoClick);
        // contactTab
        contactTab.Controls.Add(text24Text);
        contactTab.Controls.Add(text24Label);
        contactTab.Controls.Add(contactNoteLabel);
        contactTab.Controls.Add(text22Label);
        contactTab.Controls.Add(text22Text);
        contactTab.Controls.Add(text20Label);
        contactTab.Controls.Add(text21Label);
        contactTab.Controls.Add(text20Text);
        contactTab.Controls.Add(text23Text);
        contactTab.Controls.Add(text21Text);
        contactTab.Controls.Add(text23Label);
        contactTab.Location = new Point(4, 22);
        contactTab.Name = ResourceStrings.Lookup(507095766);
        contactTab.Padding = new Padding(3);
        contactTab.RightToLeft = RightToLeft.No;
        contactTab.Size = new Size(953, 429);
        contactTab.TabIndex = 3;
        contactTab.Text = ResourceStrings.Lookup(507281724);
        contactTab.UseVisualStyleBackColor = true;
        // text24Text
        text24Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text24Text.Location = new Point(339, 241);
        text24Text.Name = ResourceStrings.Lookup(507281787);
        text24Text.Size = new Size(193, 20);
        text24Text.TabIndex = 167;
        text24Text.TextAlign = HorizontalAlignment.Center;
        // text24Label
        text24Label.AutoSize = true;
        text24Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text24Label.Location = new Point(548, 248);
        text24Label.Name = ResourceStrings.Lookup(506993952);
        text24Label.Size = new Size(103, 13);
        text24Label.TabIndex = 168;
        text24Label.Text = ResourceStrings.Lookup(507281771);
        // contactNoteLabel
        contactNoteLabel.AutoSize = true;
        contactNoteLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        contactNoteLabel.ForeColor = Color.Red;
        contactNoteLabel.Location = new Point(275, 62);
        contactNoteLabel.Name = ResourceStrings.Lookup(507018229);
        contactNoteLabel.Size = new Size(459, 13);
        contactNoteLabel.TabIndex = 165;
        contactNoteLabel.Text = ResourceStrings.Lookup(507281840);
        // text22Label
        text22Label.AutoSize = true;
        text22Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text22Label.Location = new Point(556, 174);
        text22Label.Name = ResourceStrings.Lookup(507016977);
        text22Label.Size = new Size(46, 13);
        text22Label.TabIndex = 163;
        text22Label.Text = ResourceStrings.Lookup(507281485);
        // text22Text
        text22Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text22Text.Location = new Point(339, 170);
        text22Text.Name = ResourceStrings.Lookup(507281508);
        text22Text.Size = new Size(193, 20);
        text22Text.TabIndex = 164;
        text22Text.TextAlign = HorizontalAlignment.Center;
        // text20Label
        text20Label.AutoSize = true;
        text20Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text20Label.Location = new Point(538, 102);
        text20Label.Name = ResourceStrings.Lookup(507003296);
        text20Label.Size = new Size(83, 13);
        text20Label.TabIndex = 157;
        text20Label.Text = ResourceStrings.Lookup(507281556);
        // text21Label
        text21Label.AutoSize = true;
        text21Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text21Label.Location = new Point(548, 138);
        text21Label.Name = ResourceStrings.Lookup(507003889);
        text21Label.Size = new Size(62, 13);
        text21Label.TabIndex = 158;
        text21Label.Text = ResourceStrings.Lookup(507281591);
        // text20Text
        text20Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text20Text.Location = new Point(339, 102);
        text20Text.Name = ResourceStrings.Lookup(507281578);
        text20Text.RightToLeft = RightToLeft.No;
        text20Text.Size = new Size(193, 20);
        text20Text.TabIndex = 159;
        text20Text.TextAlign = HorizontalAlignment.Center;
        // text23Text
        text23Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text23Text.Location = new Point(339, 204);
        text23Text.Name = ResourceStrings.Lookup(507281626);
        text23Text.Size = new Size(193, 20);
        text23Text.TabIndex = 161;
        text23Text.TextAlign = HorizontalAlignment.Center;
        // text21Text
        text21Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text21Text.Location = new Point(339, 136);
        text21Text.Name = ResourceStrings.Lookup(507281615);
        text21Text.Size = new Size(193, 20);
        text21Text.TabIndex = 160;
        text21Text.TextAlign = HorizontalAlignment.Center;
        // text23Label
        text23Label.AutoSize = true;
        text23Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text23Label.Location = new Point(557, 204);
        text23Label.Name = ResourceStrings.Lookup(507003468);
        text23Label.Size = new Size(44, 13);
        text23Label.TabIndex = 162;
        text23Label.Text = ResourceStrings.Lookup(507281649);
        // labelTab
        labelTab.Controls.Add(labelNoteLabel4);
        labelTab.Controls.Add(labelNoteLabel5);
        labelTab.Controls.Add(labelNoteLabel1);
        labelTab.Controls.Add(labelNoteLabel2);
        labelTab.Controls.Add(labelNoteLabel3);
        labelTab.Controls.Add(count12Numeric);
        labelTab.Controls.Add(count12Label);
        labelTab.Controls.Add(count10Numeric);
        labelTab.Controls.Add(count10Label);
        labelTab.Controls.Add(text25Label);
        labelTab.Controls.Add(text25Text);
        labelTab.Controls.Add(count11Numeric);
        labelTab.Controls.Add(count11Label);
        labelTab.Controls.Add(count9Numeric);
        labelTab.Controls.Add(count9Label);
        labelTab.Location = new Point(4, 22);
        labelTab.Name = ResourceStrings.Lookup(507281644);
        labelTab.Padding = new Padding(3);
        labelTab.Size = new Size(953, 429);
        labelTab.TabIndex = 4;
        labelTab.Text = ResourceStrings.Lookup(507285279);
        labelTab.UseVisualStyleBackColor = true;
        // labelNoteLabel4
        labelNoteLabel4.AutoSize = true;
        labelNoteLabel4.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        labelNoteLabel4.ForeColor = Color.Blue;
        labelNoteLabel4.Location = new Point(293, 224);
        labelNoteLabel4.Name = ResourceStrings.Lookup(506993722);
        labelNoteLabel4.Size = new Size(445, 13);
        labelNoteLabel4.TabIndex = 194;
        labelNoteLabel4.Text = ResourceStrings.Lookup(507285336);
        // labelNoteLabel5
        labelNoteLabel5.AutoSize = true;
        labelNoteLabel5.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        labelNoteLabel5.ForeColor = Color.Blue;
        labelNoteLabel5.Location = new Point(305, 241);
        labelNoteLabel5.Name = ResourceStrings.Lookup(507017943);
        labelNoteLabel5.Size = new Size(421, 13);
        labelNoteLabel5.TabIndex = 193;
        labelNoteLabel5.Text = ResourceStrings.Lookup(507285501);
        // labelNoteLabel1
        labelNoteLabel1.AutoSize = true;
        labelNoteLabel1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        labelNoteLabel1.ForeColor = Color.Red;
        labelNoteLabel1.Location = new Point(300, 165);
        labelNoteLabel1.Name = ResourceStrings.Lookup(507012910);
        labelNoteLabel1.Size = new Size(480, 13);
        labelNoteLabel1.TabIndex = 192;
        labelNoteLabel1.Text = ResourceStrings.Lookup(507285136);
        // labelNoteLabel2
        labelNoteLabel2.AutoSize = true;
        labelNoteLabel2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        labelNoteLabel2.ForeColor = Color.Red;
        labelNoteLabel2.Location = new Point(367, 302);
        labelNoteLabel2.Name = ResourceStrings.Lookup(506993792);
        labelNoteLabel2.Size = new Size(359, 13);
        labelNoteLabel2.TabIndex = 191;
        labelNoteLabel2.Text = ResourceStrings.Lookup(507284775);
        // labelNoteLabel3
        labelNoteLabel3.AutoSize = true;
        labelNoteLabel3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        labelNoteLabel3.ForeColor = Color.Red;
        labelNoteLabel3.Location = new Point(230, 356);
        labelNoteLabel3.Name = ResourceStrings.Lookup(506993783);
        labelNoteLabel3.Size = new Size(518, 13);
        labelNoteLabel3.TabIndex = 190;
        labelNoteLabel3.Text = ResourceStrings.Lookup(507284904);
        // count12Numeric
        count12Numeric.Location = new Point(387, 279);
        count12Numeric.Name = ResourceStrings.Lookup(507313950);
        count12Numeric.Size = new Size(118, 20);
        count12Numeric.TabIndex = 189;
        count12Numeric.TextAlign = HorizontalAlignment.Center;
        count12Numeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // count12Label
        count12Label.AutoSize = true;
        count12Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count12Label.Location = new Point(529, 281);
        count12Label.Name = ResourceStrings.Lookup(507017588);
        count12Label.Size = new Size(182, 13);
        count12Label.TabIndex = 188;
        count12Label.Text = ResourceStrings.Lookup(507284625);
        // count10Numeric
        count10Numeric.Location = new Point(387, 132);
        count10Numeric.Name = ResourceStrings.Lookup(507310303);
        count10Numeric.Size = new Size(118, 20);
        count10Numeric.TabIndex = 187;
        count10Numeric.TextAlign = HorizontalAlignment.Center;
        count10Numeric.Value = new decimal(new int[] { 3, 0, 0, 0 });
        // count10Label
        count10Label.AutoSize = true;
        count10Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count10Label.Location = new Point(515, 134);
        count10Label.Name = ResourceStrings.Lookup(507017458);
        count10Label.Size = new Size(279, 13);
        count10Label.TabIndex = 186;
        count10Label.Text = ResourceStrings.Lookup(507284678);
        // text25Label
        text25Label.AutoSize = true;
        text25Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text25Label.Location = new Point(542, 95);
        text25Label.Name = ResourceStrings.Lookup(506994366);
        text25Label.Size = new Size(136, 13);
        text25Label.TabIndex = 184;
        text25Label.Text = ResourceStrings.Lookup(507284257);
        // text25Text
        text25Text.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        text25Text.Location = new Point(387, 92);
        text25Text.Name = ResourceStrings.Lookup(507310269);
        text25Text.Size = new Size(118, 20);
        text25Text.TabIndex = 185;
        text25Text.Text = ResourceStrings.Lookup(506993926);
        text25Text.TextAlign = HorizontalAlignment.Center;
        // count11Numeric
        count11Numeric.Location = new Point(387, 194);
        count11Numeric.Name = ResourceStrings.Lookup(507310334);
        count11Numeric.Size = new Size(118, 20);
        count11Numeric.TabIndex = 183;
        count11Numeric.TextAlign = HorizontalAlignment.Center;
        count11Numeric.Value = new decimal(new int[] { 4, 0, 0, 0 });
        // count11Label
        count11Label.AutoSize = true;
        count11Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count11Label.Location = new Point(515, 196);
        count11Label.Name = ResourceStrings.Lookup(506994316);
        count11Label.Size = new Size(223, 13);
        count11Label.TabIndex = 182;
        count11Label.Text = ResourceStrings.Lookup(507284324);
        // count9Numeric
        count9Numeric.Location = new Point(387, 56);
        count9Numeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
        count9Numeric.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
        count9Numeric.Name = ResourceStrings.Lookup(507310234);
        count9Numeric.Size = new Size(118, 20);
        count9Numeric.TabIndex = 181;
        count9Numeric.TextAlign = HorizontalAlignment.Center;
        count9Numeric.Value = new decimal(new int[] { 12, 0, 0, 0 });
        // count9Label
        count9Label.AutoSize = true;
        count9Label.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        count9Label.Location = new Point(515, 56);
        count9Label.Name = ResourceStrings.Lookup(506994285);
        count9Label.Size = new Size(172, 13);
        count9Label.TabIndex = 180;
        count9Label.Text = ResourceStrings.Lookup(507284447);
        // SettingsForm
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1010, 592);
        this.Controls.Add(mainPanel);
        this.Controls.Add(titleLabel);
        this.Name = ResourceStrings.Lookup(507283974);
        this.Text = ResourceStrings.Lookup(507284016);
        this.Load += new EventHandler(OnFormLoad);
        this.Paint += new PaintEventHandler(OnFormPaint);
        this.Resize += new EventHandler(OnFormResize);
        mainPanel.ResumeLayout(false);
        settingsTabs.ResumeLayout(false);
        generalTab.ResumeLayout(false);
        generalTab.PerformLayout();
        option06Group.ResumeLayout(false);
        option06Group.PerformLayout();
        invoiceTab.ResumeLayout(false);
        invoiceTab.PerformLayout();
        option36Group.ResumeLayout(false);
        option36Group.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)rate2Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)rate1Numeric).EndInit();
        salesTab.ResumeLayout(false);
        salesSubTabs.ResumeLayout(false);
        salesOptionsTab.ResumeLayout(false);
        salesOptionsTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)amount4Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)amount3Numeric).EndInit();
        option75Panel.ResumeLayout(false);
        option75Panel.PerformLayout();
        option42Panel.ResumeLayout(false);
        option42Panel.PerformLayout();
        count3Panel.ResumeLayout(false);
        count3Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)count3Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)amount2Numeric).EndInit();
        option54Panel.ResumeLayout(false);
        option54Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)amount1Numeric).EndInit();
        paymentTab.ResumeLayout(false);
        categoryGroup.ResumeLayout(false);
        categoryGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)categoryGrid).EndInit();
        option95Group.ResumeLayout(false);
        option95Group.PerformLayout();
        option97Group.ResumeLayout(false);
        option97Group.PerformLayout();
        accountsTab.ResumeLayout(false);
        accountsGroup.ResumeLayout(false);
        accountsGroup.PerformLayout();
        extraTab.ResumeLayout(false);
        extraTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)count8Numeric).EndInit();
        printTab.ResumeLayout(false);
        printTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)count5Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)count6Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)PhotoBox).EndInit();
        contactTab.ResumeLayout(false);
        contactTab.PerformLayout();
        labelTab.ResumeLayout(false);
        labelTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)count12Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)count10Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)count11Numeric).EndInit();
        ((System.ComponentModel.ISupportInitialize)count9Numeric).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
