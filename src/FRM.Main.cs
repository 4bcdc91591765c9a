/*
 * Runs the main MDI window. The constructor sets the thread cultures, builds the menus and hides
 * the items the edition options rule out. Load then runs server setup, the count checks against
 * configured limits and the sign-in. Login enables menu items from the user's permission keys and
 * sets the session items from the session log. Handlers open child windows through ShowChild,
 * which keeps one window per Name, or through variants that allow numbered copies. Two static
 * timers let other code queue a child window or a full-screen change for this form's next tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// The static members are shared by every instance. GetLocalizedText, QueueChildForm and
/// RequestFullScreen only have an effect once an instance has built resourceManager and attached
/// the timer Tick handlers in its constructor.
/// </summary>
public sealed class MainForm6 : Form
{
    /// <summary>
    /// Both are set by the constructor and read only by GetLocalizedText. SwitchLanguage replaces
    /// resourceCulture again, so localized message text follows the language chosen at run time,
    /// while resourceManager stays the same for the life of the form.
    /// </summary>
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;
    /// <summary>
    /// Holds the single form waiting for PendingFormTimer_Tick. A second QueueChildForm call before
    /// the tick replaces the first form, which is then never shown.
    /// </summary>
    private static Form pendingForm;
    private ToolStripMenuItem menuItem1;
    private ToolStripSeparator separator1;
    private ToolStripMenuItem menuItem2;
    private ToolStripMenuItem menuItem3;
    private ToolStripMenuItem menuItem4;
    private ToolStripMenuItem menuItem5;
    private ToolStripSeparator separator2;
    private ToolStripMenuItem menuItem6;
    private ToolStripMenuItem menuItem7;
    private ToolStripSeparator separator3;
    private ToolStripMenuItem menuItem8;
    private ToolStripSeparator separator4;
    private ToolStripMenuItem menuItem9;
    private ToolStripMenuItem menuItem10;
    private ToolStripSeparator separator5;
    private ToolStripMenuItem menuItem11;
    private ToolStripMenuItem menuItem12;
    private ToolStripSeparator separator6;
    private ToolStripSeparator separator7;
    private ToolStripMenuItem menuItem13;
    private ToolStripSeparator separator8;
    private ToolStripMenuItem menuItem14;
    private ToolStripMenuItem menuItem15;
    private ToolStripMenuItem menuItem16;
    private ToolStripMenuItem menuItem17;
    private ToolStripMenuItem menuItem18;
    private ToolStripMenuItem menuItem19;
    private ToolStripMenuItem menuItem20;
    private ToolStripMenuItem menuItem21;
    private ToolStripSeparator separator9;
    private ToolStripSeparator separator10;
    private ToolStripMenuItem menuItem22;
    private ToolStripMenuItem menuItem23;
    private ToolStripMenuItem menuItem24;
    private ToolStripMenuItem menuItem25;
    private ToolStripMenuItem menuItem26;
    private ToolStripMenuItem menuItem27;
    private ToolStripMenuItem menuItem28;
    private ToolStripMenuItem menuItem29;
    private ToolStripMenuItem menuItem30;
    private ToolStripMenuItem menuItem31;
    private ToolStripMenuItem menuItem32;
    private ToolStripMenuItem menuItem33;
    private ToolStripMenuItem menuItem34;
    private ToolStripMenuItem menuItem35;
    private ToolStripMenuItem menuItem36;
    private ToolStripMenuItem menuItem37;
    private ToolStripMenuItem menuItem38;
    private ToolStripMenuItem menuItem39;
    private ToolStripMenuItem menuItem40;
    private ToolStripMenuItem menuItem41;
    private ToolStripSeparator separator11;
    private ToolStripMenuItem menuItem42;
    private ToolStripSeparator separator12;
    private ToolStripMenuItem menuItem43;
    private ToolStripSeparator separator13;
    private ToolStripMenuItem menuItem44;
    private ToolStripMenuItem menuItem45;
    private ToolStripMenuItem menuItem46;
    private ToolStripSeparator separator14;
    private ToolStripMenuItem menuItem47;
    private ToolStripMenuItem menuItem48;
    private ToolStripMenuItem menuItem49;
    private ToolStripMenuItem menuItem50;
    private ToolStripMenuItem menuItem51;
    private ToolStripSeparator separator15;
    private ToolStripMenuItem menuItem52;
    private ToolStripSeparator separator16;
    private ToolStripMenuItem menuItem53;
    private ToolStripMenuItem menuItem54;
    private ToolStripMenuItem menuItem55;
    private ToolStripMenuItem menuItem56;
    private ToolStripMenuItem menuItem57;
    private ToolStripMenuItem menuItem58;
    private ToolStripMenuItem menuItem59;
    private ToolStripSeparator separator17;
    private ToolStripSeparator separator18;
    private ToolStripMenuItem menuItem60;
    private ToolStripMenuItem menuItem61;
    private ToolStripMenuItem menuItem62;
    private ToolStripSeparator separator19;
    private ToolStripMenuItem menuItem63;
    private ToolStripMenuItem menuItem64;
    private ToolStripMenuItem menuItem65;
    private ToolStripMenuItem menuItem66;
    private ToolStripMenuItem menuItem67;
    private ToolStripMenuItem menuItem68;
    private ToolStripMenuItem menuItem69;
    private ToolStripMenuItem menuItem70;
    private ToolStripMenuItem menuItem71;
    private ToolStripMenuItem menuItem72;
    private ToolStripMenuItem menuItem73;
    private ToolStripMenuItem menuItem74;
    private ToolStripMenuItem menuItem75;
    private ToolStripMenuItem menuItem76;
    private ToolStripMenuItem menuItem77;
    private ToolStripMenuItem menuItem78;
    private ToolStripMenuItem menuItem79;
    private ToolStripMenuItem menuItem80;
    private ToolStripMenuItem menuItem81;
    private ToolStripMenuItem menuItem82;
    private ToolStripMenuItem menuItem83;
    private ToolStripMenuItem menuItem84;
    private ToolStripMenuItem menuItem85;
    private ToolStripMenuItem menuItem86;
    private ToolStripMenuItem menuItem87;
    private ToolStripMenuItem menuItem88;
    private ToolStripMenuItem menuItem89;
    private ToolStripMenuItem menuItem90;
    private ToolStripMenuItem menuItem91;
    private ToolStripMenuItem menuItem92;
    private ToolStripMenuItem menuItem93;
    private ToolStripMenuItem menuItem94;
    private ToolStripMenuItem menuItem95;
    private ToolStripMenuItem menuItem96;
    private NotifyIcon notifyIcon;
    private ToolStripMenuItem menuItem97;
    private ToolStripMenuItem menuItem98;
    private TabControl tabControl;
    private ToolStripMenuItem menuItem99;
    private ToolStripMenuItem menuItem100;
    private ToolStripMenuItem menuItem101;
    private ToolStripSeparator separator20;
    private ToolStripSeparator separator21;
    private MdiTabStrip.MdiTabStrip mdiTabStrip;
    private ToolStripSeparator separator22;
    private ToolStripSeparator separator23;
    private ToolStripSeparator separator24;
    private ToolStripSeparator separator25;
    private ToolStripSeparator separator26;
    private ToolStripMenuItem menuItem102;
    private ToolStripSeparator separator27;
    private ToolStripMenuItem menuItem103;
    private ToolStripMenuItem menuItem104;
    private ToolStripMenuItem menuItem105;
    private ToolStripMenuItem menuItem106;
    private ToolStripMenuItem menuItem107;
    private ToolStripMenuItem menuItem108;
    private ToolStripMenuItem menuItem109;
    private ToolStripMenuItem menuItem110;
    private ToolStripSeparator separator28;
    private ToolStripMenuItem menuItem111;
    private ToolStripSeparator separator29;
    private ToolStripMenuItem menuItem112;
    private ToolStripSeparator separator30;
    private ToolStripMenuItem menuItem113;
    private ToolStripSeparator separator31;
    private ToolStripSeparator separator32;
    private ToolStripMenuItem menuItem114;
    private ToolStripSeparator separator33;
    private ToolStripMenuItem menuItem115;
    private ToolStripSeparator separator34;
    private ToolStripMenuItem menuItem116;
    private ToolStripSeparator separator35;
    private ToolStripSeparator separator36;
    private ToolStripMenuItem menuItem117;
    private ToolStripMenuItem menuItem118;
    private ToolStripMenuItem menuItem119;
    private ToolStripMenuItem menuItem120;
    private ToolStripMenuItem menuItem121;
    private ToolStripMenuItem menuItem122;
    private ToolStripMenuItem menuItem123;
    private ToolStripMenuItem menuItem124;
    private ToolStripSeparator separator37;
    private ToolStripSeparator separator38;
    private ToolStripMenuItem menuItem125;
    private ToolStripMenuItem menuItem126;
    private ToolStripMenuItem menuItem127;
    private ToolStripMenuItem menuItem128;
    private ToolStripMenuItem menuItem129;
    private ToolStripMenuItem menuItem130;
    private ToolStripSeparator separator39;
    private ToolStripMenuItem menuItem131;
    private ToolStripSeparator separator40;
    private ToolStripMenuItem menuItem132;
    private ToolStripMenuItem menuItem133;
    private ToolStripMenuItem menuItem134;
    private ToolStripMenuItem menuItem135;
    private ToolStripMenuItem menuItem136;
    private ToolStripSeparator separator41;
    private ToolStripMenuItem menuItem137;
    private ToolStripMenuItem menuItem138;
    private ToolStripMenuItem menuItem139;
    private ToolStripSeparator separator42;
    private ToolStripMenuItem menuItem140;
    private ToolStripSeparator separator43;
    private ToolStripMenuItem menuItem141;
    private ToolStripMenuItem menuItem142;
    private ToolStripMenuItem menuItem143;
    private ToolStripMenuItem menuItem144;
    private ToolStripMenuItem menuItem145;
    private ToolStripMenuItem menuItem146;
    private ToolStripSeparator separator44;
    private ToolStripMenuItem menuItem147;
    private ToolStripMenuItem menuItem148;
    private ToolStripStatusLabel userStatusLabel;
    private ToolStripStatusLabel welcomeStatusLabel;
    private ToolStripSeparator separator45;
    private ToolStripMenuItem menuItem149;
    private ContextMenuStrip trayMenu;
    private ToolStripMenuItem trayMenuItem1;
    private ToolStripMenuItem trayMenuItem2;
    private ToolStripSeparator separator46;
    private ToolStripMenuItem menuItem150;
    private ToolStripSeparator separator47;
    private ToolStripSeparator separator48;
    private ToolStripMenuItem menuItem151;
    private ToolStripSeparator separator49;
    private ToolStripMenuItem menuItem152;
    private ToolStripMenuItem menuItem153;
    private ToolStripMenuItem menuItem154;
    private ToolStripSeparator separator50;
    private ToolStripMenuItem menuItem155;
    private ToolStripSeparator separator51;
    private ToolStripMenuItem menuItem156;
    private ToolStripMenuItem fullScreenMenuItem;
    private ToolStripSeparator separator52;
    private ToolStripMenuItem menuItem157;
    private ToolStripSeparator separator53;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripSeparator separator54;
    private ToolStripSeparator separator55;
    private ToolStripMenuItem menuItem158;
    private ToolStripSeparator separator56;
    private ToolStripMenuItem menuItem159;
    private ToolStripStatusLabel serverStatusLabel;
    public StatusStrip statusBar;
    private System.Windows.Forms.Timer clockTimer;
    private ToolStripStatusLabel reminderStatusLabel;
    private ToolStripStatusLabel dateStatusLabel;
    private ToolStripStatusLabel timeStatusLabel;
    private ToolStripStatusLabel titleStatusLabel;
    private ToolStripStatusLabel levelStatusLabel;
    private ToolStripMenuItem menuItem160;
    private ToolStripSeparator separator57;
    private ToolStripSeparator separator58;
    private ToolStripMenuItem menuItem161;
    private ToolStripMenuItem menuItem162;
    private ToolStripSeparator separator59;
    private ToolStripMenuItem menuItem163;
    private ToolStripMenuItem menuItem164;
    private ToolStripMenuItem menuItem165;
    private ToolStripSeparator separator60;
    private ToolStripMenuItem menuItem166;
    private ToolStripSeparator separator61;
    private ToolStripSeparator separator62;
    private ToolStripMenuItem menuItem167;
    private ToolStripMenuItem menuItem168;
    private ToolStripMenuItem menuItem169;
    private ToolStripSeparator separator63;
    private ToolStripMenuItem menuItem170;
    private ToolStripMenuItem menuItem171;
    private ToolStripSeparator separator64;
    private ToolStripSeparator separator65;
    private ToolStripMenuItem menuItem172;
    private ToolStripMenuItem menuItem173;
    private ToolStripMenuItem menuItem174;
    private ToolStripMenuItem menuItem175;
    private ToolStripMenuItem menuItem176;
    private ToolStripMenuItem menuItem177;
    private ToolStripSeparator separator66;
    private ToolStripMenuItem menuItem178;
    private ToolStripSeparator separator67;
    private ToolStripMenuItem menuItem179;
    private ToolStripMenuItem menuItem180;
    private ToolStripSeparator separator68;
    private ToolStripSeparator separator69;
    private ToolStripMenuItem menuItem181;
    private ToolStripMenuItem menuItem182;
    private ToolStripMenuItem menuItem183;
    private ToolStripMenuItem menuItem184;
    private ToolStripSeparator separator70;
    private ToolStripMenuItem menuItem185;
    private ToolStripMenuItem menuItem186;
    private MenuStrip mainMenu;
    private ToolStripSeparator separator71;
    private ToolStripMenuItem menuItem187;
    private ToolStripMenuItem menuItem188;
    private ToolStripSeparator separator72;
    private ToolStripMenuItem languageMenuItem;
    private ToolStripStatusLabel languageStatusLabel;
    private ToolStripSeparator separator73;
    private ToolStripMenuItem menuItem189;
    private ToolStripSeparator separator74;
    private ToolStripMenuItem menuItem190;
    private ToolStripMenuItem menuItem191;
    private ToolStripMenuItem menuItem192;
    private ToolStripSeparator separator75;
    private ToolStripMenuItem menuItem193;
    private ToolStripMenuItem menuItem194;
    private ToolStripSeparator separator76;
    private ToolStripMenuItem menuItem195;
    private ToolStripMenuItem menuItem196;
    private ToolStripMenuItem menuItem197;
    private ToolStripMenuItem menuItem198;
    private ToolStripSeparator separator77;
    private ToolStripMenuItem menuItem199;
    private ToolStripMenuItem menuItem200;
    private ToolStripMenuItem menuItem201;
    /// <summary>
    /// The window size captured when entering full screen and put back when leaving it. Both stay 0
    /// until the first switch into full screen.
    /// </summary>
    private int savedWidth = 0;
    private int savedHeight = 0;
    /// <summary>
    /// Login can run more than once, because the re-login menu item calls it again. This flag keeps
    /// the FormClosing handler from being attached a second time, which would make each close ask
    /// the exit question twice.
    /// </summary>
    private bool firstLogin = true;
    /// <summary>
    /// The position menuItem96_Click uses to step through MdiChildren. Each click wraps it to 0
    /// against the current child count, so closed children cannot push it out of range.
    /// </summary>
    private int childIndex = 0;
    private IContainer components = null;

    public MainForm6()
    {
        // The static timers get their Tick handlers here, so their one-shot work runs as this
        // instance. Both handlers call instance methods of this form.
        pendingFormTimer.Tick += new EventHandler(this.PendingFormTimer_Tick);
        visibilityTimer.Tick += new EventHandler(this.VisibilityTimer_Tick);
        // The cultures are set before InitializeComponent because
        // ComponentResourceManager.ApplyResources, called there for every control, picks resources
        // for the current UI culture. Setting them afterwards would leave the initial texts taken
        // from the default resources.
        Thread.CurrentThread.CurrentCulture = new CultureInfo(ResourceStrings.Lookup(507420435));
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(ResourceStrings.Lookup(507099150));
        resourceCulture = CultureInfo.CreateSpecificCulture(ResourceStrings.Lookup(507099150));
        this.InitializeComponent();
        // These lines overwrite the texts ApplyResources gave these two items with texts that
        // match the start-up culture. Login and SwitchLanguage compare languageStatusLabel.Text
        // with these same lookups to tell which language is showing.
        this.languageMenuItem.Text = ResourceStrings.Lookup(507420538);
        this.languageStatusLabel.Text = ResourceStrings.Lookup(507420565);
        // This must exist before any GetLocalizedText call. A call made before this line finds
        // resourceManager still unset.
        resourceManager = new ResourceManager(ResourceStrings.Lookup(507420558), typeof(MainForm6).Assembly);
        // The language switch (menu item, status label and their separator) is offered only when
        // ShowBranch is on and ShowAddress is off. For example, ShowBranch true with ShowAddress
        // true hides all three.
        this.languageMenuItem.Visible = ConfigLoader.Options.ShowBranch && !ConfigLoader.Options.ShowAddress;
        this.languageStatusLabel.Visible = ConfigLoader.Options.ShowBranch && !ConfigLoader.Options.ShowAddress;
        this.separator53.Visible = ConfigLoader.Options.ShowBranch && !ConfigLoader.Options.ShowAddress;
        // Runs last so it can hide items created by InitializeComponent and replace texts that
        // were applied from resources.
        this.ApplyEditionSettings();
    }

    /// <summary>
    /// A public static flag. In this class only ForceExit sets it.
    /// </summary>
    public static bool exitRequested = false;
    /// <summary>
    /// Both timers are one-shot. The static requester enables a timer, and its Tick handler
    /// disables it after doing its work once on the UI thread that owns this form. With the default
    /// Windows Forms timer interval, the work runs shortly after the request rather than inside the
    /// caller's call stack.
    /// </summary>
    public static System.Windows.Forms.Timer pendingFormTimer = new System.Windows.Forms.Timer();
    public static System.Windows.Forms.Timer visibilityTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// The last requested full-screen state. fullScreenMenuItem_Click toggles it, so it also tracks
    /// the current state as long as every change goes through RequestFullScreen.
    /// </summary>
    private static bool fullScreenRequested = false;

    /// <summary>
    /// MainForm_Load calls this after a count check fails and its message box has been closed.
    /// exitRequested is set before the current thread is aborted, so it is already true while the
    /// abort's exception unwinds the stack.
    /// </summary>
    public static void ForceExit()
    {
        exitRequested = true;
        Thread.CurrentThread.Abort();
        Application.Exit();
    }

    /// <summary>
    /// Looks up a text for key in the resources named in the constructor, using the culture last
    /// stored in resourceCulture. Handlers here pass a ResourceStrings lookup as the key, so the
    /// key itself also comes from resources.
    /// </summary>
    public static string GetLocalizedText(string key)
    {
        return resourceManager.GetString(key, resourceCulture);
    }

    /// <summary>
    /// Hides menu items the edition options or runtime flags do not allow. The only Visible = true
    /// assignments are in the ShowWebsite block, for items no other block hides, so the blocks can be
    /// reordered without changing the result. Separators are hidden together with their neighbours,
    /// so check the item order in InitializeComponent when changing a block.
    /// </summary>
    private void ApplyEditionSettings()
    {
        // Labels has 5 entries when Copies > 0 and 4 otherwise. Code that indexes it must allow for
        // both lengths.
        if (ConfigLoader.Options.Copies > 0)
            RuntimeFlags.Labels = new string[] { ResourceStrings.Lookup(507420588), ResourceStrings.Lookup(507420611), ResourceStrings.Lookup(507420668), ResourceStrings.Lookup(507420649), ResourceStrings.Lookup(507035631) };
        else
            RuntimeFlags.Labels = new string[] { ResourceStrings.Lookup(507420588), ResourceStrings.Lookup(507420611), ResourceStrings.Lookup(507420668), ResourceStrings.Lookup(507420649) };
        // The window icon comes from the shared icon provider and the caption from the configured
        // report title. MDI children opened through ShowChild get the same icon.
        this.Icon = ImageProvider.GetIcon();
        this.Text = ConfigLoader.Options.ReportTitle;
        if (!ConfigLoader.Options.ShowPhone)
        {
            this.menuItem28.Visible = false;
            this.menuItem56.Visible = false;
            this.menuItem72.Visible = false;
        }
        if (ConfigLoader.Options.ShowAddress)
        {
            // Replaces the second entry of SaleRepository2.Labels, so that array must hold at
            // least two entries whenever ShowAddress is on.
            SaleRepository2.Labels[1] = ResourceStrings.Lookup(507018876);
        }
        // menuItem162 is hidden here and again by the ShowHeaderLine block, so either condition
        // alone removes it. menuItem132 is the submenu that holds menuItem144, menuItem133 and
        // menuItem141, so hiding it removes that whole branch.
        if (!RuntimeFlags.CanCancel())
        {
            this.menuItem132.Visible = false;
            this.separator24.Visible = false;
            this.menuItem2.Visible = false;
            this.menuItem81.Visible = false;
            this.menuItem162.Visible = false;
        }
        if (!RuntimeFlags.CanSkip())
        {
            this.menuItem91.Visible = false;
            this.menuItem89.Visible = false;
            this.separator62.Visible = false;
            this.menuItem164.Visible = false;
            this.menuItem164.Visible = false;
        }
        // separator58 is hidden here and by the HasItems block, and separator43 by the CanOverride
        // block and by the combined test further down.
        if (!ConfigLoader.Options.ShowHeaderLine)
        {
            this.menuItem111.Visible = false;
            this.separator28.Visible = false;
            this.menuItem108.Visible = false;
            this.menuItem113.Visible = false;
            this.separator35.Visible = false;
            this.menuItem172.Visible = false;
            this.menuItem161.Visible = false;
            this.separator58.Visible = false;
            this.menuItem112.Visible = false;
            this.separator31.Visible = false;
            this.menuItem162.Visible = false;
            this.menuItem139.Visible = false;
        }
        if (!ConfigLoader.Options.ShowFooterLine)
        {
            this.menuItem105.Visible = false;
            this.separator21.Visible = false;
        }
        if (!RuntimeFlags.CanOverride())
        {
            this.menuItem137.Visible = false;
            this.separator43.Visible = false;
            this.menuItem109.Visible = false;
            this.menuItem110.Visible = false;
            this.separator34.Visible = false;
            this.menuItem140.Visible = false;
            this.menuItem119.Visible = false;
            this.menuItem177.Visible = false;
            this.menuItem114.Visible = false;
            this.menuItem176.Visible = false;
            this.menuItem175.Visible = false;
            this.menuItem189.Visible = false;
        }
        if (!RuntimeFlags.IsActive)
        {
            this.menuItem142.Visible = false;
        }
        // menuItem141 is the submenu holding menuItem142 and menuItem143, so hiding it removes
        // both. Those two are also hidden or disabled separately by IsActive and by their
        // permission keys.
        if (!RuntimeFlags.HasItems())
        {
            this.menuItem143.Visible = false;
            this.menuItem116.Visible = false;
            this.separator33.Visible = false;
            this.menuItem148.Visible = false;
            this.menuItem141.Visible = false;
            this.separator58.Visible = false;
        }
        // Same effect as a single test of !HasItems() && !ShowHeaderLine.
        if (!RuntimeFlags.HasItems())
        {
            if (!ConfigLoader.Options.ShowHeaderLine)
            {
                this.separator43.Visible = false;
            }
        }
        // menuItem107 is the submenu holding menuItem111 and several separators. It is hidden only
        // when both flags are off. With either flag on, the submenu stays and the earlier blocks
        // trim its contents.
        if (!RuntimeFlags.CanOverride() && !RuntimeFlags.HasItems())
        {
            this.menuItem107.Visible = false;
            this.separator7.Visible = false;
        }
        // menuItem20 stays unless both CanSkip and CanRetry are false. Its Enabled state comes
        // later from its own permission key in ApplyPermissions.
        if (!RuntimeFlags.CanSkip() && !RuntimeFlags.CanRetry())
        {
            this.menuItem20.Visible = false;
        }
        // separator44 sits between menuItem144 and menuItem133 in menuItem132's list. All three
        // conditions must hold, so for example Density 1 keeps it even with both flags off.
        if (!RuntimeFlags.HasItems() && !RuntimeFlags.CanOverride() && (ConfigLoader.Options.Density == 0))
        {
            this.separator44.Visible = false;
        }
        if (!RuntimeFlags.CanRetry())
        {
            this.menuItem151.Visible = false;
            this.separator48.Visible = false;
            this.menuItem152.Visible = false;
            this.separator49.Visible = false;
            this.menuItem171.Visible = false;
            this.menuItem170.Visible = false;
            this.separator63.Visible = false;
        }
        // Records the level-zero result for the test further down, which hides the same group as MarginTop ==
        // 1.
        bool flag = false;
        if (RuntimeFlags.IsLevelZero())
        {
            this.menuItem38.Visible = false;
            this.separator9.Visible = false;
            this.menuItem21.Visible = false;
            this.menuItem25.Visible = false;
            flag = true;
            this.menuItem102.Visible = false;
            this.separator65.Visible = false;
            this.menuItem168.Visible = false;
            this.menuItem169.Visible = false;
            this.separator64.Visible = false;
            this.separator26.Visible = false;
            this.separator29.Visible = false;
            this.menuItem71.Visible = false;
            this.separator37.Visible = false;
            this.menuItem88.Visible = false;
        }
        // MarginBottom 0 hides menuItem48, the submenu whose items open ItemsForm and
        // WithdrawForm. MarginBottom is also the limit for the record count check in
        // MainForm_Load.
        if (ConfigLoader.Options.MarginBottom == 0)
        {
            this.menuItem49.Visible = false;
            this.separator18.Visible = false;
            this.menuItem48.Visible = false;
        }
        if (!ConfigLoader.Options.ShowTitle)
        {
            this.menuItem125.Visible = false;
            this.separator25.Visible = false;
            this.menuItem60.Visible = false;
            this.menuItem101.Visible = false;
        }
        // menuItem88 and separator37 are hidden by three blocks (IsLevelZero, ShowWatermark and
        // ShowLogoRight), and any one of them is enough.
        if (!ConfigLoader.Options.ShowWatermark)
        {
            this.menuItem88.Visible = false;
            this.separator37.Visible = false;
        }
        if (!ConfigLoader.Options.ShowGrid)
        {
            this.menuItem87.Visible = false;
        }
        if (!ConfigLoader.Options.ShowBorder)
        {
            this.menuItem157.Visible = false;
            this.separator52.Visible = false;
        }
        // menuItem157 with separator52 and menuItem87 are also hidden by the ShowBorder and
        // ShowGrid blocks. Turning those options on does not show them while ShowLogoRight is off.
        if (!ConfigLoader.Options.ShowLogoRight)
        {
            this.menuItem33.Visible = false;
            this.menuItem22.Visible = false;
            this.menuItem77.Visible = false;
            this.separator10.Visible = false;
            this.menuItem87.Visible = false;
            this.menuItem157.Visible = false;
            this.separator52.Visible = false;
            this.menuItem85.Visible = false;
            this.menuItem88.Visible = false;
            this.separator37.Visible = false;
            this.menuItem69.Visible = false;
        }
        // menuItem84 stays visible only when ShowLogoRight, ShowTitle and ShowSubtitle are all true.
        if (!(ConfigLoader.Options.ShowLogoRight && ConfigLoader.Options.ShowTitle) || !ConfigLoader.Options.ShowSubtitle)
        {
            this.menuItem84.Visible = false;
        }
        if (!ConfigLoader.Options.ShowBankInfo)
        {
            this.menuItem193.Visible = false;
            this.menuItem194.Visible = false;
            this.separator76.Visible = false;
            this.separator75.Visible = false;
        }
        if (!ConfigLoader.Options.ShowRemaining)
        {
            this.menuItem160.Visible = false;
            this.separator57.Visible = false;
        }
        // The | operator evaluates both operands, which gives the same result here as ||.
        // MarginTop is also the limit for the account count check in MainForm_Load.
        if ((ConfigLoader.Options.MarginTop == 1) | flag)
        {
            this.menuItem39.Visible = false;
            this.menuItem44.Visible = false;
            this.menuItem90.Visible = false;
            this.separator56.Visible = false;
            this.menuItem158.Visible = false;
            this.separator62.Visible = false;
            this.menuItem167.Visible = false;
            this.separator23.Visible = false;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            this.menuItem18.Visible = false;
            this.separator20.Visible = false;
        }
        if (RuntimeFlags.IsNotRestricted())
        {
            this.menuItem129.Visible = false;
            this.separator27.Visible = false;
            this.menuItem103.Visible = false;
        }
        // Only Orientation 0 hides menuItem104 and its separator. In Login the same option hides
        // the level label for any value below 2, so 1 shows this item but not the label.
        if (ConfigLoader.Options.Orientation == 0)
        {
            this.menuItem104.Visible = false;
            this.separator17.Visible = false;
        }
        if (ConfigLoader.Options.Density == 0)
        {
            this.menuItem133.Visible = false;
            this.separator41.Visible = false;
        }
        // The same Copies value decides, at the top of this method, whether Labels gets its fifth
        // entry. Copies 0 hides menuItem131 and leaves Labels with four entries.
        if (ConfigLoader.Options.Copies == 0)
        {
            this.menuItem131.Visible = false;
        }
        // UseLocalSource off hides the items that open ReportForm and the second OrderLookupForm
        // (menuItem185, menuItem186) together with their neighbours.
        if (!RuntimeFlags.UseLocalSource)
        {
            this.menuItem163.Visible = false;
            this.separator59.Visible = false;
            this.menuItem173.Visible = false;
            this.menuItem174.Visible = false;
            this.menuItem185.Visible = false;
            this.menuItem186.Visible = false;
            this.separator70.Visible = false;
        }
        if (!ConfigLoader.Options.ShowBarcode)
        {
            this.menuItem117.Visible = false;
            this.separator12.Visible = false;
            this.menuItem121.Visible = false;
        }
        if (!ConfigLoader.Options.ShowUnit)
        {
            this.menuItem123.Visible = false;
        }
        if (!ConfigLoader.Options.ShowQuantity)
        {
            this.menuItem73.Visible = false;
        }
        // Besides showing its extra items, this block relabels five items with their own lookups
        // and hides menuItem38, menuItem102 and separator65. Those are the same three that the
        // IsLevelZero block hides.
        if (ConfigLoader.Options.ShowWebsite)
        {
            this.menuItem16.Text = ResourceStrings.Lookup(507420168);
            this.menuItem17.Text = ResourceStrings.Lookup(507438596);
            this.menuItem19.Text = ResourceStrings.Lookup(507438515);
            this.menuItem124.Text = ResourceStrings.Lookup(506987718);
            this.menuItem18.Text = ResourceStrings.Lookup(507420231);
            this.menuItem181.Visible = true;
            this.separator69.Visible = true;
            this.menuItem182.Visible = true;
            this.menuItem183.Visible = true;
            this.menuItem38.Visible = false;
            this.menuItem102.Visible = false;
            this.separator65.Visible = false;
            // These shortcut keys are assigned only when ShowWebsite is set.
            this.menuItem181.ShortcutKeys = Keys.Control | Keys.S;
            this.menuItem182.ShortcutKeys = Keys.Control | Keys.A;
        }
        if (!ConfigLoader.Options.ShowVatNumber)
        {
            this.menuItem187.Visible = false;
            this.separator71.Visible = false;
        }
        if (!ConfigLoader.Options.ShowCompanyInfo)
        {
            this.menuItem190.Visible = false;
            this.separator74.Visible = false;
        }
    }

    /// <summary>
    /// Lets code without a reference to this form open a child in it. The form is shown by
    /// PendingFormTimer_Tick through ShowChild, so if an open child has the same Name, that child
    /// is activated and the queued form is not shown.
    /// </summary>
    public static void QueueChildForm(Form form)
    {
        pendingForm = form;
        pendingFormTimer.Enabled = true;
    }

    /// <summary>
    /// Stores the wanted state and lets VisibilityTimer_Tick apply it. Two calls before the tick
    /// apply only the last value.
    /// </summary>
    public static void RequestFullScreen(bool fullScreen)
    {
        fullScreenRequested = fullScreen;
        visibilityTimer.Enabled = true;
    }

    private void VisibilityTimer_Tick(object sender, EventArgs e)
    {
        this.SetFullScreen(fullScreenRequested);
        visibilityTimer.Enabled = false;
    }

    /// <summary>
    /// Entering full screen saves the current size, removes the border, sets WindowState to Normal
    /// before Bounds so the new bounds act on the shown window rather than a maximized one, and
    /// covers the primary screen on top of other windows. Leaving writes the saved size back and
    /// maximizes again, so the saved size becomes the restore size. The menu item text is swapped
    /// in both directions.
    /// </summary>
    private void SetFullScreen(bool fullScreen)
    {
        if (fullScreen)
        {
            this.fullScreenMenuItem.Text = ResourceStrings.Lookup(507420308);
            this.savedWidth = base.Width;
            this.savedHeight = base.Height;
            base.FormBorderStyle = FormBorderStyle.None;
            base.WindowState = FormWindowState.Normal;
            base.TopMost = true;
            base.Bounds = Screen.PrimaryScreen.Bounds;
        }
        else
        {
            this.fullScreenMenuItem.Text = ResourceStrings.Lookup(507420327);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.TopMost = false;
            base.Width = this.savedWidth;
            base.Height = this.savedHeight;
            base.WindowState = FormWindowState.Maximized;
        }
    }

    /// <summary>
    /// Opens child as an MDI child unless an open child has the same Name. In that case the open
    /// child is activated and child is never shown. Handlers that want a second window of one form
    /// class give it a distinct Name before calling this. New children get the shared icon, no
    /// control box and a fixed single border.
    /// </summary>
    private void ShowChild(Form child)
    {
        bool flag = true;
        foreach (Form form in base.MdiChildren)
        {
            if (child.Name.ToString() == form.Name.ToString())
            {
                form.Activate();
                flag = false;
                break;
            }
        }
        if (flag)
        {
            child.MdiParent = this;
            child.Icon = ImageProvider.GetIcon();
            child.ControlBox = false;
            child.FormBorderStyle = FormBorderStyle.FixedSingle;
            child.Show();
        }
    }

    /// <summary>
    /// Allows up to two copies of a form, told apart by a suffix on Name. The slot check looks for
    /// Name followed by each of two suffix strings. The new copy's Name gets the number 1 if the
    /// first slot is free, otherwise 2, and the same number is appended to Text after a separator
    /// string.
    /// </summary>
    private void ShowTwinChild(Form child)
    {
        bool flag = false;
        bool flag2 = false;
        foreach (Form form in base.MdiChildren)
        {
            if ((child.Name.ToString() + ResourceStrings.Lookup(507014028)) == form.Name.ToString())
            {
                flag = true;
            }
            if ((child.Name.ToString() + ResourceStrings.Lookup(507014068)) == form.Name.ToString())
            {
                flag2 = true;
            }
        }
        if (!(flag && flag2))
        {
            int num = 0;
            if (!flag)
            {
                num = 1;
            }
            else if (!flag2)
            {
                num = 2;
            }
            child.Name += num.ToString();
            child.MdiParent = this;
            child.Icon = ImageProvider.GetIcon();
            child.FormBorderStyle = FormBorderStyle.FixedSingle;
            child.Text = child.Text + ResourceStrings.Lookup(507008502) + num.ToString();
            child.ControlBox = false;
            child.Show();
        }
        else
        {
            // When both copies are open, nothing new opens. If the first copy is active, the
            // second is chosen. In any other case, including when a different form is active, the
            // first copy is chosen, so repeated clicks switch between the two.
            string str = string.Empty;
            if (base.ActiveMdiChild.Name == (child.Name + ResourceStrings.Lookup(507014028)))
            {
                str = child.Name + ResourceStrings.Lookup(507014068);
            }
            else
            {
                str = child.Name + ResourceStrings.Lookup(507014028);
            }
            foreach (Form form in base.MdiChildren)
            {
                if (form.Name.ToString() == str)
                {
                    form.Activate();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Uses the same scheme as ShowTwinChild with three slots, taking the lowest free number. For
    /// example, with copies 1 and 3 open, the first test fails, the second succeeds and the new
    /// copy is number 2.
    /// </summary>
    private void ShowTripleChild(Form child)
    {
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        foreach (Form form in base.MdiChildren)
        {
            if ((child.Name.ToString() + ResourceStrings.Lookup(507014028)) == form.Name.ToString())
            {
                flag = true;
            }
            if ((child.Name.ToString() + ResourceStrings.Lookup(507014068)) == form.Name.ToString())
            {
                flag2 = true;
            }
            if ((child.Name.ToString() + ResourceStrings.Lookup(507014076)) == form.Name.ToString())
            {
                flag3 = true;
            }
        }
        if (!(flag && flag2 && flag3))
        {
            int num = 0;
            if (!flag)
            {
                num = 1;
            }
            else if (!flag2)
            {
                num = 2;
            }
            else if (!flag3)
            {
                num = 3;
            }
            child.Name += num.ToString();
            child.MdiParent = this;
            child.Icon = ImageProvider.GetIcon();
            child.FormBorderStyle = FormBorderStyle.FixedSingle;
            child.Text = child.Text + ResourceStrings.Lookup(507008502) + num.ToString();
            child.ControlBox = false;
            child.Show();
        }
        else
        {
            // When all three copies are open, activation cycles: first active gives second, second
            // active gives third, and anything else gives first.
            string str = string.Empty;
            if (base.ActiveMdiChild.Name == (child.Name + ResourceStrings.Lookup(507014028)))
            {
                str = child.Name + ResourceStrings.Lookup(507014068);
            }
            else if (base.ActiveMdiChild.Name == (child.Name + ResourceStrings.Lookup(507014068)))
            {
                str = child.Name + ResourceStrings.Lookup(507014076);
            }
            else
            {
                str = child.Name + ResourceStrings.Lookup(507014028);
            }
            foreach (Form form in base.MdiChildren)
            {
                if (form.Name.ToString() == str)
                {
                    form.Activate();
                    break;
                }
            }
        }
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        // The window stays hidden until Login shows it, so the setup and check dialogs appear on
        // their own.
        this.Visible = false;
        // ServerSetupForm sets the static ConnectionSucceeded flag, which is read right after the
        // modal dialog closes. If the flag is false, Application.Exit is called without any check
        // or sign-in.
        ServerSetupForm setupForm = new ServerSetupForm(new bool[0]);
        setupForm.ShowDialog();
        if (!ServerSetupForm.ConnectionSucceeded)
        {
            Application.Exit();
        }
        else
        {
            // SkipMachineCheck skips every count check and the serial lookup, and selects entry 1
            // directly.
            if (Dorberel_Pro_4._7.Program.SkipMachineCheck)
            {
                EntryRepository.SelectCurrent(1);
            }
            else
            {
                AccountLookup accountLookup = new AccountLookup();
                int num = accountLookup.GetNextNumber();
                // Only counts above 1 are compared with the limit, so 0 or 1 always passes even
                // when MarginTop is 0. With MarginTop = 3, a count of 3 passes and 4 ends the program.
                if (num > 1)
                {
                    if (num > ConfigLoader.Options.MarginTop)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507420354));
                        ForceExit();
                    }
                }
                RecordRepository5 recordRepository = new RecordRepository5();
                int num2 = recordRepository.GetRecordCount();
                // Same rule against MarginBottom: counts of 0 and 1 always pass.
                if (num2 > 1)
                {
                    if (num2 > ConfigLoader.Options.MarginBottom)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507420354));
                        ForceExit();
                    }
                }
                // When ShowLogo is off, a StartupForm dialog is shown instead of the seven count checks
                // in the else branch.
                if (!ConfigLoader.Options.ShowLogo)
                {
                    new StartupForm().ShowDialog();
                }
                else
                {
                    PriceCalculator priceCalculator = new PriceCalculator();
                    ItemSearch itemSearch = new ItemSearch();
                    SaleRepository3 saleRepository = new SaleRepository3();
                    TotalsCalculator totalsCalculator = new TotalsCalculator();
                    ReportRepository reportRepository = new ReportRepository();
                    ReportDataService2 reportDataService = new ReportDataService2();
                    DocumentStore documentStore = new DocumentStore();
                    // The program ends if any count is above its limit: 50 for every count except
                    // the two limited to 10 (itemSearch and totalsCalculator). Values exactly at a limit pass, for
                    // example 50 and 10. Because && short-circuits, the counts after the first one
                    // over its limit are not read.
                    if (!(priceCalculator.ReadFirstInt() <= 50 && itemSearch.CountRecords() <= 10 && saleRepository.ReadStoredNumber() <= 50 && totalsCalculator.CountRecords() <= 10 && reportRepository.FetchFirstInt() <= 50 && reportDataService.ReadCount() <= 50) || documentStore.FetchCount() > 50)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507420354));
                        ForceExit();
                    }
                }
                SerialNumberReader serialReader = new SerialNumberReader();
                EntryRepository entryRepository = new EntryRepository();
                // Counts the entries whose name equals the serial read from the machine. Only a
                // non-zero count selects an entry. With no match, Application.Exit is called after
                // either the setup form, when there are no active entries at all, or a message.
                int num3 = entryRepository.CountByName(serialReader.ReadSerialNumber());
                if (num3 == 0)
                {
                    if (entryRepository.CountActive() == 0)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507419961));
                        RecordsForm4 form = new RecordsForm4();
                        form.ShowDialog();
                        Application.Exit();
                    }
                    else
                    {
                        // On this path two message boxes can appear in a row: this one, and the
                        // one inside ShowStoreSetup when the record count is below Alignment.
                        MessageBox.Show(ResourceStrings.Lookup(507420078));
                        if (entryRepository.CountRecords() < ConfigLoader.Options.Alignment)
                        {
                            this.ShowStoreSetup();
                        }
                        Application.Exit();
                    }
                }
                else
                {
                    // The count itself is passed as the entry to select. This is the same call the
                    // SkipMachineCheck path makes with 1.
                    EntryRepository.SelectCurrent(num3);
                }
            }
            this.Login();
        }
    }

    /// <summary>
    /// Used both at start-up and by the re-login menu item. A mode of 0 from ItemGateway after the
    /// login dialog means nobody signed in.
    /// </summary>
    private void Login()
    {
        try
        {
            // IsRestricted skips the login dialog and signs in as mode 1 directly.
            if (Dorberel_Pro_4._7.Program.IsRestricted)
            {
                ItemGateway.SetMode(1);
            }
            else
            {
                LoginForm loginForm = new LoginForm();
                loginForm.ShowDialog();
                loginForm.Dispose();
            }
            if (ItemGateway.GetMode() != 0)
            {
                this.Visible = true;
                base.Activate();
                // Re-applies the language when the thread culture matches one of the two handled
                // culture names but the status label still shows the other language's text. When
                // culture and label already agree, nothing is redone.
                if ((Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507420435)) && this.languageStatusLabel.Text != ResourceStrings.Lookup(507420565))
                {
                    this.SwitchLanguage(ResourceStrings.Lookup(507420435));
                }
                else if ((Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939)) && this.languageStatusLabel.Text != ResourceStrings.Lookup(507419679))
                {
                    this.SwitchLanguage(ResourceStrings.Lookup(507013939));
                }
                if (this.firstLogin)
                {
                    base.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
                }
                this.firstLogin = false;
                base.WindowState = FormWindowState.Maximized;
                CredentialReader credentialReader = new CredentialReader();
                // The user name is wrapped between two copies of one lookup string. The level,
                // title, date and time labels use the same framing.
                this.userStatusLabel.Text = ResourceStrings.Lookup(507004307) + credentialReader.GetById(ItemGateway.GetMode()).Name + ResourceStrings.Lookup(507004307);
                AppState appState = new AppState();
                // Settings are loaded for the current level here, before the checks below read
                // Option10 and Option78. Later handlers such as OpenSalesScreen and
                // ShowEntryEditors also read AppState.Settings.
                AppState.Settings = appState.LoadSettings(EntryRepository.GetCurrentLevel());
                // The level label appears only when Orientation is 2 or more. With a single level there is
                // nothing to tell apart.
                if (ConfigLoader.Options.Orientation < 2)
                {
                    this.levelStatusLabel.Visible = false;
                }
                else
                {
                    ItemRepository2 itemRepository = new ItemRepository2();
                    this.levelStatusLabel.Text = ResourceStrings.Lookup(507004307) + itemRepository.GetById(EntryRepository.GetCurrentLevel()).Name + ResourceStrings.Lookup(507004307);
                }
                // Same rule for the title label, using Alignment.
                if (ConfigLoader.Options.Alignment < 2)
                {
                    this.titleStatusLabel.Visible = false;
                }
                else
                {
                    this.titleStatusLabel.Text = ResourceStrings.Lookup(507004307) + EntryRepository.GetCurrentTitle() + ResourceStrings.Lookup(507004307);
                }
                // ApplyPermissions runs before UpdateSessionMenu. Permissions decide which session
                // items are visible, and UpdateSessionMenu then decides which of them are enabled.
                this.ApplyPermissions();
                // For mode 1, start-up alerts depend on the level's Option10 setting. Any other
                // user needs the permission key instead.
                if (ItemGateway.GetMode() == 1)
                {
                    if (AppState.Settings.Option10)
                    {
                        this.ShowStartupAlerts();
                    }
                }
                else if (ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419649)))
                {
                    this.ShowStartupAlerts();
                }
                // This runs after ApplyEditionSettings, so menuItem109's visibility is decided
                // here from Option78 alone. Its earlier hiding by the CanOverride block does not
                // carry over.
                this.menuItem109.Visible = !AppState.Settings.Option78;
                this.UpdateSessionMenu();
            }
            else
            {
                Application.Exit();
            }
        }
        catch (Exception ex)
        {
            // A failed setup leaves the permissions unapplied, so the program ends as when nobody
            // signed in. Hidden, the window closes without the exit question.
            MessageBox.Show(ex.Message);
            this.Visible = false;
            Application.Exit();
        }
    }

    /// <summary>
    /// Shows the same message, modal RecordsForm4 and Application.Exit as the branch in
    /// MainForm_Load where no entry is active.
    /// </summary>
    private void ShowStoreSetup()
    {
        MessageBox.Show(ResourceStrings.Lookup(507419961));
        RecordsForm4 form = new RecordsForm4();
        form.ShowDialog();
        Application.Exit();
    }

    /// <summary>
    /// Shows an alert only when ShowNotes is on and the count is positive. The alert gets a fixed
    /// Name, so if one is already open, ShowChild activates it instead of adding another. Its Top
    /// is measured from the main form's height: with a height of 900 and an alert 150 high, Top is
    /// 900 - (150 + 200) = 550, and Left is 20.
    /// </summary>
    private void ShowStartupAlerts()
    {
        if (ConfigLoader.Options.ShowNotes)
        {
            int num3 = ReportLauncher.CountRecordsNextMonth();
            if (num3 > 0)
            {
                string message2 = ResourceStrings.Lookup(507419705) + num3.ToString() + ResourceStrings.Lookup(507419823);
                AlertDialog form2 = new AlertDialog(message2, new bool[] { true });
                form2.Name = ResourceStrings.Lookup(507419394);
                form2.Top = this.Height - (form2.Height + 200);
                form2.Left = 20;
                this.ShowChild(form2);
            }
        }
    }

    /// <summary>
    /// This handler and the other one-line handlers build a new form on each click and pass it to
    /// ShowChild. If a child with that form's Name is already open, the new instance is never shown
    /// and the open one is activated.
    /// </summary>
    private void menuItem17_Click(object sender, EventArgs e)
    {
        ColorMappingForm form = new ColorMappingForm();
        this.ShowChild(form);
    }

    private void menuItem19_Click(object sender, EventArgs e)
    {
        RecordEditorForm2 form = new RecordEditorForm2();
        this.ShowChild(form);
    }

    private void menuItem142_Click(object sender, EventArgs e)
    {
        ItemEditorForm form = new ItemEditorForm();
        this.ShowChild(form);
    }

    private void menuItem143_Click(object sender, EventArgs e)
    {
        RecordManagerForm3 form = new RecordManagerForm3();
        this.ShowChild(form);
    }

    private void menuItem27_Click(object sender, EventArgs e)
    {
        RecordManagerForm2 form = new RecordManagerForm2();
        this.ShowChild(form);
    }

    private void menuItem26_Click(object sender, EventArgs e)
    {
        EntryManagerForm3 form = new EntryManagerForm3();
        this.ShowChild(form);
    }

    private void menuItem3_Click(object sender, EventArgs e)
    {
        this.OpenSalesScreen();
    }

    /// <summary>
    /// Works only while a session is current, meaning the session log's latest value equals the
    /// current id. Otherwise it shows only a localized message. Two copies of HelpDialog are
    /// allowed when ShowAddress and ShowBarcode are both on, and three in every other case.
    /// </summary>
    private void OpenSalesScreen()
    {
        SessionLog sessionLog = new SessionLog();
        if (sessionLog.ReadLatestValue() == SessionLog.GetCurrentId())
        {
            if (ConfigLoader.Options.ShowAddress)
            {
                if (ConfigLoader.Options.ShowBarcode)
                {
                    HelpDialog dialog = new HelpDialog();
                    this.ShowTwinChild(dialog);
                }
                else
                {
                    HelpDialog dialog = new HelpDialog();
                    this.ShowTripleChild(dialog);
                }
            }
            else
            {
                HelpDialog dialog = new HelpDialog();
                this.ShowTripleChild(dialog);
            }
            // Full screen is requested even when the call only activated an existing copy. It
            // takes effect on the visibility timer's next tick.
            if (AppState.Settings.Option32)
            {
                RequestFullScreen(true);
            }
        }
        else
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507419441)));
        }
    }

    private void menuItem145_Click(object sender, EventArgs e)
    {
        RecordsForm3 form = new RecordsForm3();
        this.ShowChild(form);
    }

    /// <summary>
    /// Enables each menu item from one permission key, checked through
    /// ItemGateway.IsSettingEnabled. Some keys drive two items, and a few items need either of two
    /// keys. Setting Enabled does not undo any Visible = false from ApplyEditionSettings.
    /// </summary>
    private void ApplyPermissions()
    {
        ItemGateway itemGateway = new ItemGateway();
        // The lookup cache is loaded for the signed-in mode before any check. Login calls this
        // method on every sign-in.
        itemGateway.LoadLookupCache(ItemGateway.GetMode());
        this.menuItem150.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419476));
        this.menuItem16.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507000968));
        this.menuItem17.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507018046));
        this.menuItem18.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507191941));
        this.menuItem19.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507018019));
        this.menuItem20.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419463));
        this.menuItem105.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419518));
        this.menuItem136.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419497));
        this.menuItem87.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419522));
        this.menuItem25.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419568));
        this.menuItem103.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419567));
        this.menuItem157.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419611));
        this.menuItem187.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419632));
        this.menuItem142.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507443413));
        this.menuItem143.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419624));
        this.menuItem138.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419161));
        this.menuItem145.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507443601));
        this.menuItem146.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507443601));
        this.menuItem191.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419187));
        this.menuItem192.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419221));
        this.menuItem21.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419201));
        this.menuItem23.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419250));
        this.menuItem24.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419234));
        this.menuItem57.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419293));
        this.menuItem123.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419277));
        this.menuItem58.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419300));
        this.menuItem130.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419359));
        this.menuItem131.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419333));
        this.menuItem134.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419391));
        this.menuItem135.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419374));
        this.menuItem104.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507128078));
        this.menuItem140.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418905));
        this.menuItem139.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418893));
        this.menuItem163.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507083292));
        this.menuItem161.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418926));
        this.menuItem54.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418972));
        this.menuItem55.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418944));
        this.menuItem27.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419007));
        this.menuItem126.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(506986851));
        this.menuItem127.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(506986851));
        this.menuItem128.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418991));
        this.menuItem39.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419039));
        this.menuItem158.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419017));
        this.menuItem40.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419051));
        this.menuItem41.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419078));
        this.menuItem44.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419085));
        this.menuItem45.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507419104));
        this.menuItem46.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418648));
        this.menuItem47.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418635));
        this.menuItem151.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418680));
        this.menuItem152.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507142677));
        this.menuItem165.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418667));
        this.menuItem166.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418715));
        this.menuItem34.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418739));
        this.menuItem35.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418734));
        this.menuItem36.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418779));
        this.menuItem37.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418760));
        this.menuItem156.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418789));
        this.menuItem42.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418847));
        this.menuItem29.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507100165));
        this.menuItem66.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507100243));
        // Enabled if either key is on. For example, a user who has only menuItem29's key still
        // gets menuItem117; menuItem121 and menuItem13 follow the same rule with their own pairs.
        this.menuItem117.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507100165)) || ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507100243));
        this.menuItem121.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507099258)) || ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507099243));
        this.menuItem30.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418825));
        this.menuItem31.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507099258));
        this.menuItem32.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507418854));
        this.menuItem155.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414290));
        this.menuItem67.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414285));
        this.menuItem43.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507099243));
        this.menuItem193.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414310));
        this.menuItem194.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414359));
        this.menuItem111.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414350));
        this.menuItem108.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414393));
        this.menuItem113.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414427));
        this.menuItem109.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507016533));
        this.menuItem110.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507016524));
        this.menuItem116.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414463));
        // These five items take Visible from the keys instead of Enabled. menuItem11, menuItem12,
        // menuItem9 and menuItem6 share one key, so they appear and disappear together.
        // UpdateSessionMenu later sets their Enabled state.
        this.menuItem7.Visible = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414480));
        this.menuItem11.Visible = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414476));
        this.menuItem12.Visible = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414476));
        this.menuItem9.Visible = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414476));
        this.menuItem6.Visible = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414476));
        this.menuItem13.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414523)) || ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414505));
        this.menuItem115.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414022));
        this.menuItem61.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507261189));
        this.menuItem62.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507229218));
        this.menuItem63.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414078));
        this.menuItem64.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414103));
        this.menuItem50.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414095));
        this.menuItem51.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414141));
        this.menuItem179.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414123));
        this.menuItem52.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414171));
        this.menuItem159.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414196));
        this.menuItem53.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414185));
        this.menuItem86.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414213));
        this.menuItem124.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414258));
        this.menuItem181.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414258));
        this.menuItem183.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414240));
        this.menuItem182.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414240));
        this.menuItem88.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413778));
        this.menuItem69.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413760));
        this.menuItem70.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413821));
        this.menuItem71.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413802));
        this.menuItem196.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413851));
        this.menuItem90.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413872));
        this.menuItem91.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413864));
        this.menuItem89.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413894));
        this.menuItem164.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413945));
        this.menuItem102.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413981));
        this.menuItem167.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414004));
        this.menuItem168.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413994));
        this.menuItem169.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413529));
        this.menuItem170.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413558));
        this.menuItem171.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413547));
        this.menuItem99.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413573));
        this.menuItem197.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413617));
        this.menuItem199.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413617));
        this.menuItem73.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413613));
        this.menuItem76.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413658));
        this.menuItem195.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413682));
        this.menuItem80.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413677));
        this.menuItem74.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507094874));
        this.menuItem173.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413725));
        this.menuItem174.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413707));
        this.menuItem153.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413735));
        this.menuItem75.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413266));
        this.menuItem83.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413251));
        this.menuItem82.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413284));
        this.menuItem147.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413339));
        this.menuItem114.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413372));
        this.menuItem148.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413399));
        this.menuItem189.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507035164));
        this.menuItem172.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413376));
        this.menuItem112.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413436));
        this.menuItem176.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413459));
        this.menuItem175.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413451));
        this.menuItem177.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413485));
        this.menuItem180.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413006));
        this.menuItem185.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413029));
        this.menuItem186.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413085));
        this.menuItem100.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413118));
        this.menuItem78.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413098));
        this.menuItem198.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413145));
        this.menuItem154.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413169));
        this.menuItem79.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507245581));
        this.menuItem119.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413164));
        this.menuItem120.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413211));
        this.menuItem122.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413237));
        this.menuItem201.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507413216));
        this.menuItem184.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507412761));
        this.menuItem200.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507412787));
        this.menuItem162.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507412823));
        this.menuItem101.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507412803));
        this.menuItem85.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507412858));
        this.menuItem59.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507412840));
        this.menuItem26.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507412871));
        this.menuItem129.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507232620));
    }

    /// <summary>
    /// Has three states from the session log. With a current session, the items acting on it (5, 8,
    /// 9, 6) are enabled and 7, 10, 11 and 12 are disabled. With pending entries but no current
    /// session, only 10, 11 and 12 are enabled. With neither, only menuItem7 is enabled. The
    /// welcome label shows only in the first state.
    /// </summary>
    private void UpdateSessionMenu()
    {
        // When ShowBranch is off, only the welcome label is changed. Every session item keeps the Enabled
        // state it already had.
        if (!ConfigLoader.Options.ShowBranch)
        {
            this.welcomeStatusLabel.Visible = false;
        }
        else
        {
            SessionLog sessionLog = new SessionLog();
            if (sessionLog.ReadLatestValue() == SessionLog.GetCurrentId())
            {
                this.menuItem7.Enabled = false;
                this.menuItem10.Enabled = false;
                this.menuItem11.Enabled = false;
                this.menuItem12.Enabled = false;
                this.menuItem5.Enabled = true;
                this.menuItem8.Enabled = true;
                this.menuItem9.Enabled = true;
                this.menuItem6.Enabled = true;
                ItemRepository itemRepository = new ItemRepository();
                this.welcomeStatusLabel.Visible = true;
                // The label reads: a localized greeting, then the current id and the session
                // item's name, each preceded by the same separator string.
                this.welcomeStatusLabel.Text = GetLocalizedText(ResourceStrings.Lookup(507412916)) + ResourceStrings.Lookup(507182471) + SessionLog.GetCurrentId().ToString() + ResourceStrings.Lookup(507182471) + itemRepository.Find(sessionLog.FetchSessionNumber()).Name;
            }
            else if (sessionLog.HasPendingEntries())
            {
                this.menuItem7.Enabled = false;
                this.menuItem5.Enabled = false;
                this.menuItem8.Enabled = false;
                this.menuItem9.Enabled = false;
                this.menuItem6.Enabled = false;
                this.menuItem10.Enabled = true;
                this.menuItem11.Enabled = true;
                this.menuItem12.Enabled = true;
                this.welcomeStatusLabel.Visible = false;
            }
            else
            {
                this.menuItem7.Enabled = true;
                this.menuItem5.Enabled = false;
                this.menuItem8.Enabled = false;
                this.menuItem9.Enabled = false;
                this.menuItem6.Enabled = false;
                this.menuItem10.Enabled = false;
                this.menuItem11.Enabled = false;
                this.menuItem12.Enabled = false;
                this.welcomeStatusLabel.Visible = false;
            }
        }
    }

    /// <summary>
    /// Shows the running total for the open session after CheckSecondaryPassphrase succeeds. An empty GetPassphrase() ends the
    /// handler without any message. Any other failed result shows an error.
    /// </summary>
    private void menuItem5_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        if (sessionLog.ReadLatestValue() == SessionLog.GetCurrentId())
        {
            ActivationChecker checker = new ActivationChecker();
            if (checker.CheckSecondaryPassphrase())
            {
                SaleRepository2 saleRepository = new SaleRepository2();
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412899)) + ResourceStrings.Lookup(507008510) + saleRepository.GetTotalAmount().ToString());
            }
            else
            {
                if (checker.GetPassphrase() == string.Empty)
                {
                    return;
                }
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
            }
        }
        else
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013593)));
        }
    }

    /// <summary>
    /// Returns false only when records match the session and the user answers No. With no matching
    /// records, no question is asked and the caller goes on.
    /// </summary>
    private bool ConfirmPendingRecords(int sessionId)
    {
        SessionLog sessionLog = new SessionLog();
        if (sessionLog.HasMatchingRecords(sessionId))
        {
            if (MessageBox.Show(ResourceStrings.Lookup(507412947), ResourceStrings.Lookup(507015297), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Closes the open session and prints its report. Order: prompt, check for empty input,
    /// pending-record question, compare the input with the session item's Address, report,
    /// BeginSession, entry editors, refresh the menu, close the matching child.
    /// </summary>
    private void menuItem6_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        ReportDataAccess3 dataAccess = new ReportDataAccess3();
        if (sessionLog.ReadLatestValue() == SessionLog.GetCurrentId())
        {
            ActivationChecker checker = new ActivationChecker();
            checker.RequestPassphrase(new bool[0]);
            if (checker.GetPassphrase() == string.Empty)
            {
                return;
            }
            // The id is read before BeginSession and used afterwards for the report and the entry
            // editors, so both refer to the session being closed.
            int num = SessionLog.GetCurrentId();
            if (!this.ConfirmPendingRecords(num))
            {
                return;
            }
            ItemRepository itemRepository = new ItemRepository();
            // The value entered must equal Address of the session's item. Otherwise only the error
            // message is shown and the session stays open.
            if (checker.GetPassphrase() == itemRepository.Find(sessionLog.FetchSessionNumber()).Address)
            {
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412572)));
                // A failed CheckTertiaryPassphrase skips only the printout. The session is still
                // closed in the next step.
                if (!checker.CheckTertiaryPassphrase())
                {
                    MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
                }
                else
                {
                    PrintReportForm report = new PrintReportForm();
                    report.PrintCompactNumber(num);
                }
                sessionLog.BeginSession();
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412594)));
                this.ShowEntryEditors(num);
                this.UpdateSessionMenu();
                // Once the session is closed, every open child with the given Name is closed.
                foreach (Form form in base.MdiChildren)
                {
                    if (ResourceStrings.Lookup(507412576) == form.Name.ToString())
                    {
                        form.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
            }
        }
        else
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013593)));
        }
    }

    /// <summary>
    /// Closes the current session without printing. Unlike menuItem6, it asks about pending records
    /// before prompting for input, and an empty entry then returns after that question.
    /// </summary>
    private void menuItem9_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        if (sessionLog.ReadLatestValue() == SessionLog.GetCurrentId())
        {
            if (!this.ConfirmPendingRecords(SessionLog.GetCurrentId()))
            {
                return;
            }
            ActivationChecker checker = new ActivationChecker();
            checker.RequestPassphrase(new bool[0]);
            if (checker.GetPassphrase() == string.Empty)
            {
                return;
            }
            ItemRepository itemRepository = new ItemRepository();
            if (checker.GetPassphrase() == itemRepository.Find(sessionLog.FetchSessionNumber()).Address)
            {
                int num = SessionLog.GetCurrentId();
                sessionLog.BeginSession();
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412594)));
                this.ShowEntryEditors(num);
                this.UpdateSessionMenu();
                foreach (Form form in base.MdiChildren)
                {
                    if (ResourceStrings.Lookup(507412576) == form.Name.ToString())
                    {
                        form.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
            }
        }
        else
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013593)));
        }
    }

    /// <summary>
    /// Prints the current session's report without closing it. Only CheckTertiaryPassphrase guards
    /// it; no value is compared with the session item.
    /// </summary>
    private void menuItem8_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        ActivationChecker checker = new ActivationChecker();
        if (sessionLog.ReadLatestValue() == SessionLog.GetCurrentId())
        {
            if (!checker.CheckTertiaryPassphrase())
            {
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
            }
            else
            {
                PrintReportForm report = new PrintReportForm();
                report.PrintCompactNumber(SessionLog.GetCurrentId());
            }
        }
        else
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013593)));
        }
    }

    /// <summary>
    /// Resumes a pending session. After TryRestoreCurrentId succeeds, the session menu is refreshed
    /// before OpenSalesScreen, which needs the session log to match the restored id.
    /// </summary>
    private void menuItem10_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        if (!sessionLog.HasPendingEntries())
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412638)));
        }
        else if (sessionLog.TryRestoreCurrentId())
        {
            this.UpdateSessionMenu();
            this.OpenSalesScreen();
        }
        else
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412616)));
        }
    }

    /// <summary>
    /// Closes a pending session that is not the current one. The entry loaded at 1516 is both the
    /// record checked and the item whose Address is compared with the input.
    /// </summary>
    private void menuItem11_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        if (!sessionLog.HasPendingEntries())
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412640)));
        }
        else
        {
            ActivationChecker checker = new ActivationChecker();
            int num = sessionLog.LoadLatestEntry();
            if (!this.ConfirmPendingRecords(num))
            {
                return;
            }
            checker.RequestPassphrase(new bool[0]);
            if (checker.GetPassphrase() == string.Empty)
            {
                return;
            }
            ItemRepository itemRepository = new ItemRepository();
            if (checker.GetPassphrase() == itemRepository.Find(num).Address)
            {
                // On a match, num is replaced with the current id before BeginSession, so the
                // entry editors get that id rather than the loaded entry number.
                num = SessionLog.GetCurrentId();
                sessionLog.BeginSession();
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412594)));
                this.ShowEntryEditors(num);
                this.UpdateSessionMenu();
            }
            else
            {
                // On a wrong value, the current id is set to 0 before the error message. The match
                // path never does this.
                SessionLog.SetCurrentId(0);
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
            }
        }
    }

    /// <summary>
    /// Closes a pending session like menuItem11 and then prints its report. Unlike menuItem6, the
    /// print comes after BeginSession and the editors, and uses the id read just before
    /// BeginSession.
    /// </summary>
    private void menuItem12_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        if (!sessionLog.HasPendingEntries())
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412640)));
        }
        else
        {
            ActivationChecker checker = new ActivationChecker();
            int num = sessionLog.LoadLatestEntry();
            if (!this.ConfirmPendingRecords(num))
            {
                return;
            }
            checker.RequestPassphrase(new bool[0]);
            if (checker.GetPassphrase() == string.Empty)
            {
                return;
            }
            ItemRepository itemRepository = new ItemRepository();
            ReportDataAccess3 dataAccess = new ReportDataAccess3();
            if (checker.GetPassphrase() == itemRepository.Find(num).Address)
            {
                int current = SessionLog.GetCurrentId();
                sessionLog.BeginSession();
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412594)));
                this.ShowEntryEditors(current);
                this.UpdateSessionMenu();
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412572)));
                if (!checker.CheckTertiaryPassphrase())
                {
                    MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
                }
                else
                {
                    PrintReportForm report = new PrintReportForm();
                    report.PrintCompactNumber(current);
                }
            }
            else
            {
                MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
                SessionLog.SetCurrentId(0);
            }
        }
    }

    /// <summary>
    /// Does nothing unless Option85 is set. Each editor is a modal dialog, so they open one after
    /// another: first the current category's editor when Option95 is set, then one per category
    /// found under the Text16 name. An empty result opens none of the latter.
    /// </summary>
    private void ShowEntryEditors(int sessionId)
    {
        if (AppState.Settings.Option85)
        {
            // When Option95 is set, the current category's editor opens first.
            if (AppState.Settings.Option95)
            {
                new EntryEditorForm(sessionId, false, EntryRepository.GetCurrentCategoryId()) { StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog }.ShowDialog();
            }
            RecordRepository5 recordRepository = new RecordRepository5();
            CategoryInfo[] categories = recordRepository.FindRecordsByName(AppState.Settings.Text16);
            for (int i = 0; i < categories.Length; i++)
            {
                new EntryEditorForm(sessionId, false, categories[i].Id) { StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog }.ShowDialog();
            }
        }
    }

    private void menuItem13_Click(object sender, EventArgs e)
    {
        MainForm21 form = new MainForm21();
        this.ShowChild(form);
    }

    /// <summary>
    /// Prints a report for a number the user types. The prompt gets a one-element true flag, unlike
    /// the other prompts here. Input that is not a whole number leaves num at 0, and the report for
    /// 0 is then requested once the check passes.
    /// </summary>
    private void menuItem14_Click(object sender, EventArgs e)
    {
        SessionLog sessionLog = new SessionLog();
        ReportDataAccess3 dataAccess = new ReportDataAccess3();
        MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412677)));
        ActivationChecker checker = new ActivationChecker();
        checker.RequestPassphrase(new bool[] { true });
        if (checker.GetPassphrase() == string.Empty)
        {
            return;
        }
        int num = 0;
        int.TryParse(checker.GetPassphrase(), out num);
        MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507412572)));
        if (!checker.CheckTertiaryPassphrase())
        {
            MessageBox.Show(GetLocalizedText(ResourceStrings.Lookup(507013435)));
        }
        else
        {
            PrintReportForm report = new PrintReportForm();
            report.PrintCompactNumber(num);
        }
    }

    private void menuItem82_Click(object sender, EventArgs e)
    {
        PrintReportForm form = new PrintReportForm();
        this.ShowChild(form);
    }

    private void menuItem18_Click(object sender, EventArgs e)
    {
        RecordsForm form = new RecordsForm();
        this.ShowChild(form);
    }

    /// <summary>
    /// OrderEntryForm goes through ShowTwinChild, so up to two copies can be open. menuItem66 gives
    /// its form a different Name, so its copies are counted apart from these.
    /// </summary>
    private void menuItem29_Click(object sender, EventArgs e)
    {
        OrderEntryForm form = new OrderEntryForm(true);
        this.ShowTwinChild(form);
    }

    private void menuItem31_Click(object sender, EventArgs e)
    {
        DetailForm2 form = new DetailForm2(new int[0]);
        this.ShowChild(form);
    }

    private void menuItem32_Click(object sender, EventArgs e)
    {
        TransactionForm2 form = new TransactionForm2(new int[0]);
        this.ShowChild(form);
    }

    private void menuItem40_Click(object sender, EventArgs e)
    {
        PointOfSaleForm form = new PointOfSaleForm(false);
        this.ShowChild(form);
    }

    /// <summary>
    /// The Name is set so this instance does not collide with menuItem40's PointOfSaleForm(false) in ShowChild.
    /// Both screens can then be open at once.
    /// </summary>
    private void menuItem41_Click(object sender, EventArgs e)
    {
        PointOfSaleForm form = new PointOfSaleForm(true)
        {
            Name = ResourceStrings.Lookup(507419078)
        };
        this.ShowChild(form);
    }

    private void menuItem43_Click(object sender, EventArgs e)
    {
        RecordEditForm form = new RecordEditForm(false, new int[0]);
        this.ShowChild(form);
    }

    private void menuItem45_Click(object sender, EventArgs e)
    {
        TransactionForm3 form = new TransactionForm3(8);
        this.ShowChild(form);
    }

    /// <summary>
    /// A separate Name from menuItem45's TransactionForm3(8), so both can stay open.
    /// </summary>
    private void menuItem46_Click(object sender, EventArgs e)
    {
        TransactionForm3 form = new TransactionForm3(9)
        {
            Name = ResourceStrings.Lookup(507416407)
        };
        this.ShowChild(form);
    }

    private void menuItem54_Click(object sender, EventArgs e)
    {
        Dorberel_Pro_47_.ItemsForm form = new Dorberel_Pro_47_.ItemsForm();
        this.ShowChild(form);
    }

    private void menuItem55_Click(object sender, EventArgs e)
    {
        WithdrawForm form = new WithdrawForm();
        this.ShowChild(form);
    }

    /// <summary>
    /// menuItem51 and menuItem179 give their EntryEditorForm different Names, so each of the three
    /// items can keep its own window open at the same time.
    /// </summary>
    private void menuItem50_Click(object sender, EventArgs e)
    {
        EntryEditorForm form = new EntryEditorForm(false, new bool[0]);
        this.ShowChild(form);
    }

    private void menuItem51_Click(object sender, EventArgs e)
    {
        EntryEditorForm form = new EntryEditorForm(true, new bool[0])
        {
            Name = ResourceStrings.Lookup(507416386)
        };
        this.ShowChild(form);
    }

    private void menuItem130_Click(object sender, EventArgs e)
    {
        RecordsForm4 form = new RecordsForm4();
        this.ShowChild(form);
    }

    /// <summary>
    /// Opens one SettingsForm window per level, so each level has its own window.
    /// </summary>
    private void menuItem59_Click(object sender, EventArgs e)
    {
        bool flag = true;
        SettingsForm form = new SettingsForm();
        // The level is the current one: the dialog that let the user choose a level when there are
        // several is not in this tree, and SettingsForm loads the current level.
        int level = EntryRepository.GetCurrentLevel();
        // Level 0 opens nothing. Otherwise the Name gets the level number appended; level 3, for
        // example, gives the base name followed by 3. The duplicate check here repeats the one in
        // ShowChild.
        if (level != 0)
        {
            form.Name += level.ToString();
            foreach (Form child in base.MdiChildren)
            {
                if (form.Name.ToString() == child.Name.ToString())
                {
                    child.Activate();
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                this.ShowChild(form);
            }
        }
    }

    private void menuItem61_Click(object sender, EventArgs e)
    {
        RecordEditForm2 form = new RecordEditForm2();
        this.ShowChild(form);
    }

    private void menuItem62_Click(object sender, EventArgs e)
    {
        EntryForm form = new EntryForm();
        this.ShowChild(form);
    }

    private void menuItem63_Click(object sender, EventArgs e)
    {
        RecordBrowserForm3 form = new RecordBrowserForm3();
        this.ShowChild(form);
    }

    private void menuItem64_Click(object sender, EventArgs e)
    {
        SalesReportForm7 form = new SalesReportForm7();
        this.ShowChild(form);
    }

    private void menuItem66_Click(object sender, EventArgs e)
    {
        OrderEntryForm form = new OrderEntryForm(false)
        {
            Name = ResourceStrings.Lookup(507416435)
        };
        this.ShowTwinChild(form);
    }

    /// <summary>
    /// A separate Name from menuItem43's RecordEditForm(false), so both can stay open.
    /// </summary>
    private void menuItem67_Click(object sender, EventArgs e)
    {
        RecordEditForm form = new RecordEditForm(true, new int[0])
        {
            Name = ResourceStrings.Lookup(507416430)
        };
        this.ShowChild(form);
    }

    private void menuItem69_Click(object sender, EventArgs e)
    {
        SalesReportForm form = new SalesReportForm();
        this.ShowChild(form);
    }

    private void menuItem74_Click(object sender, EventArgs e)
    {
        SearchForm form = new SearchForm();
        this.ShowChild(form);
    }

    private void menuItem79_Click(object sender, EventArgs e)
    {
        MainForm2 form = new MainForm2();
        this.ShowChild(form);
    }

    private void menuItem88_Click(object sender, EventArgs e)
    {
        ReminderForm form = new ReminderForm(new bool[0]);
        this.ShowChild(form);
    }

    /// <summary>
    /// Every child is set to Normal before the cascade, so children that were maximized or
    /// minimized are also arranged.
    /// </summary>
    private void menuItem93_Click(object sender, EventArgs e)
    {
        foreach (Form form in base.MdiChildren)
        {
            form.WindowState = FormWindowState.Normal;
        }
        base.LayoutMdi(MdiLayout.Cascade);
    }

    private void menuItem94_Click(object sender, EventArgs e)
    {
        foreach (Form form in base.MdiChildren)
        {
            form.WindowState = FormWindowState.Minimized;
        }
    }

    /// <summary>
    /// Finds the active child by Name and minimizes it. Names are unique among children opened
    /// through ShowChild and its twin and triple variants, so the match is the active child. With
    /// no children, the loop body never runs and ActiveMdiChild is not read.
    /// </summary>
    private void menuItem95_Click(object sender, EventArgs e)
    {
        foreach (Form form in base.MdiChildren)
        {
            if (base.ActiveMdiChild.Name.ToString() == form.Name.ToString())
            {
                form.WindowState = FormWindowState.Minimized;
                break;
            }
        }
    }

    /// <summary>
    /// Steps to the next child and maximizes it. With 3 children and childIndex 0, clicks give 1,
    /// 2, then 3, which is not below 3, so 0. With 0 or 1 child, the index is reset to 0 and
    /// nothing changes on screen.
    /// </summary>
    private void menuItem96_Click(object sender, EventArgs e)
    {
        this.childIndex++;
        if (!(this.childIndex < base.MdiChildren.Count<Form>()))
        {
            this.childIndex = 0;
        }
        if ((base.MdiChildren.Count<Form>() != 0) && (base.MdiChildren.Count<Form>() != 1))
        {
            base.MdiChildren[this.childIndex].WindowState = FormWindowState.Maximized;
            base.MdiChildren[this.childIndex].Activate();
        }
    }

    /// <summary>
    /// Uses the same active-child lookup as menuItem95, but closes the match.
    /// </summary>
    private void menuItem97_Click(object sender, EventArgs e)
    {
        foreach (Form form in base.MdiChildren)
        {
            if (base.ActiveMdiChild.Name.ToString() == form.Name.ToString())
            {
                form.Close();
                break;
            }
        }
    }

    /// <summary>
    /// Uses the same active-child lookup as menuItem95, but maximizes the match.
    /// </summary>
    private void menuItem98_Click(object sender, EventArgs e)
    {
        foreach (Form form in base.MdiChildren)
        {
            if (base.ActiveMdiChild.Name.ToString() == form.Name.ToString())
            {
                form.WindowState = FormWindowState.Maximized;
                break;
            }
        }
    }

    /// <summary>
    /// This item and menuItem100 call the same summary report and differ only in the flag passed.
    /// </summary>
    private void menuItem99_Click(object sender, EventArgs e)
    {
        ReportBuilder reportBuilder = new ReportBuilder();
        reportBuilder.ShowSummaryReport(false);
    }

    private void menuItem100_Click(object sender, EventArgs e)
    {
        ReportBuilder reportBuilder = new ReportBuilder();
        reportBuilder.ShowSummaryReport(true);
    }

    /// <summary>
    /// Shows the queued form and turns the timer off, so each tick serves the latest queued form
    /// once.
    /// </summary>
    private void PendingFormTimer_Tick(object sender, EventArgs e)
    {
        this.ShowChild(pendingForm);
        pendingFormTimer.Enabled = false;
    }

    private void MainForm_MdiChildActivate(object sender, EventArgs e)
    {
    }

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void tabControl_Enter(object sender, EventArgs e)
    {
    }

    private void tabControl_MouseClick(object sender, MouseEventArgs e)
    {
    }

    private void tabControl_DrawItem(object sender, DrawItemEventArgs e)
    {
    }

    private void tabControl_MouseDown(object sender, MouseEventArgs e)
    {
    }

    private void menuItem103_Click(object sender, EventArgs e)
    {
        MainForm9 form = new MainForm9();
        this.ShowChild(form);
    }

    private void menuItem126_Click(object sender, EventArgs e)
    {
        PageListForm form = new PageListForm();
        this.ShowChild(form);
    }

    private void menuItem104_Click(object sender, EventArgs e)
    {
        MainForm20 form = new MainForm20();
        this.ShowChild(form);
    }

    private void menuItem146_Click(object sender, EventArgs e)
    {
        MainForm10 form = new MainForm10();
        this.ShowChild(form);
    }

    private void menuItem105_Click(object sender, EventArgs e)
    {
        RecordBrowserForm form = new RecordBrowserForm();
        this.ShowChild(form);
    }

    private void menuItem136_Click(object sender, EventArgs e)
    {
        MainForm7 form = new MainForm7();
        this.ShowChild(form);
    }

    /// <summary>
    /// Asks for the signed-in user's password again before opening the user dialog for the current
    /// mode. Empty input returns without a message, and a wrong value shows one.
    /// </summary>
    private void menuItem106_Click(object sender, EventArgs e)
    {
        ActivationChecker checker = new ActivationChecker();
        checker.RequestPassphrase(new bool[0]);
        if (checker.GetPassphrase() == string.Empty)
        {
            return;
        }
        ItemGateway itemGateway = new ItemGateway();
        if (checker.GetPassphrase() == itemGateway.GetItem(ItemGateway.GetMode()).Password)
        {
            Sales_Stocks.username_password dialog = new Sales_Stocks.username_password(ItemGateway.GetMode());
            dialog.ShowDialog();
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507006931));
        }
    }

    private void menuItem111_Click(object sender, EventArgs e)
    {
        BillingForm form = new BillingForm(true, new string[0]);
        this.ShowChild(form);
    }

    private void menuItem119_Click(object sender, EventArgs e)
    {
        MainForm4 form = new MainForm4();
        this.ShowChild(form);
    }

    private void menuItem121_Click(object sender, EventArgs e)
    {
        Dorberel_Pro.MainForm form = new Dorberel_Pro.MainForm();
        this.ShowChild(form);
    }

    private void menuItem177_Click(object sender, EventArgs e)
    {
        ReportForm2 form = new ReportForm2();
        this.ShowChild(form);
    }

    private void menuItem147_Click(object sender, EventArgs e)
    {
        OrderLookupForm form = new OrderLookupForm(new bool[0]);
        this.ShowChild(form);
    }

    private void menuItem148_Click(object sender, EventArgs e)
    {
        ReportForm7 form = new ReportForm7();
        this.ShowChild(form);
    }

    /// <summary>
    /// Requires the Option98 setting, and the value entered must equal Text19 before balances are
    /// recalculated. Empty input ends the handler without a message.
    /// </summary>
    private void menuItem149_Click(object sender, EventArgs e)
    {
        if (AppState.Settings.Option98)
        {
            ActivationChecker checker = new ActivationChecker();
            checker.RequestPassphrase(new bool[0]);
            if (checker.GetPassphrase() == AppState.Settings.Text19)
            {
                SaleRepository2 saleRepository = new SaleRepository2();
                saleRepository.RecalculateBalances();
                MessageBox.Show(ResourceStrings.Lookup(507416472));
            }
            else
            {
                if (checker.GetPassphrase() == string.Empty)
                {
                    return;
                }
                MessageBox.Show(ResourceStrings.Lookup(507061973));
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507416495));
        }
    }

    /// <summary>
    /// Toggles the shared flag and requests the new state. OpenSalesScreen requests full screen
    /// through the same flag, so the toggle stays in step with it.
    /// </summary>
    private void fullScreenMenuItem_Click(object sender, EventArgs e)
    {
        fullScreenRequested = !fullScreenRequested;
        RequestFullScreen(fullScreenRequested);
    }

    /// <summary>
    /// Attached in Login after the first sign-in. The question is asked only while the window is
    /// visible, so paths that hide the form first (server change, re-login, failed login) close
    /// without it. Answering No cancels the close, which also stops the Application.Exit called by
    /// the exit menu item.
    /// </summary>
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.Visible)
        {
            DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507416548), ResourceStrings.Lookup(507416103), MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
        }
    }

    private void exitMenuItem_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }

    /// <summary>
    /// Runs every 1000 ms from the timer enabled in InitializeComponent. The date uses a format
    /// string from the resources and the time uses ToLongTimeString. Both follow the thread
    /// culture, so they change after SwitchLanguage.
    /// </summary>
    private void clockTimer_Tick(object sender, EventArgs e)
    {
        this.dateStatusLabel.Text = ResourceStrings.Lookup(507004307) + DateTime.Now.ToString(ResourceStrings.Lookup(507007162)) + ResourceStrings.Lookup(507004307);
        this.timeStatusLabel.Text = ResourceStrings.Lookup(507004307) + DateTime.Now.ToLongTimeString() + ResourceStrings.Lookup(507004307);
    }

    /// <summary>
    /// After a Yes, the window is hidden first so FormClosing asks nothing, the server setup dialog
    /// runs modally, and then Application.Exit is called.
    /// </summary>
    private void serverStatusLabel_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.Lookup(507416134), ResourceStrings.Lookup(507415839), MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            this.Visible = false;
            new ServerSetupForm(new bool[1]).ShowDialog();
            Application.Exit();
        }
    }

    private void menuItem168_Click(object sender, EventArgs e)
    {
        ReportForm16 form = new ReportForm16(false);
        this.ShowChild(form);
    }

    /// <summary>
    /// A suffix is appended rather than a full Name set, keeping this apart from menuItem168's
    /// ReportForm16(false).
    /// </summary>
    private void menuItem169_Click(object sender, EventArgs e)
    {
        ReportForm16 form = new ReportForm16(true);
        form.Name += ResourceStrings.Lookup(507415920);
        this.ShowChild(form);
    }

    private void menuItem170_Click(object sender, EventArgs e)
    {
        ReportForm5 form = new ReportForm5();
        this.ShowChild(form);
    }

    private void menuItem171_Click(object sender, EventArgs e)
    {
        ReportForm3 form = new ReportForm3();
        this.ShowChild(form);
    }

    private void menuItem179_Click(object sender, EventArgs e)
    {
        EntryEditorForm form = new EntryEditorForm(false, new bool[] { true })
        {
            Name = ResourceStrings.Lookup(507415911)
        };
        this.ShowChild(form);
    }

    private void menuItem180_Click(object sender, EventArgs e)
    {
        ReportForm15 form = new ReportForm15();
        this.ShowChild(form);
    }

    private void menuItem185_Click(object sender, EventArgs e)
    {
        ReportForm form = new ReportForm();
        this.ShowChild(form);
    }

    /// <summary>
    /// A separate Name from menuItem147's OrderLookupForm, so both can stay open.
    /// </summary>
    private void menuItem186_Click(object sender, EventArgs e)
    {
        OrderLookupForm form = new OrderLookupForm(new bool[] { true })
        {
            Name = ResourceStrings.Lookup(507413085)
        };
        this.ShowChild(form);
    }

    /// <summary>
    /// Re-login. After a Yes, the window is hidden, every child is closed, and Login runs again,
    /// which re-applies the permissions and the session menu for whoever signs in. Login shows the
    /// window again only on a successful sign-in.
    /// </summary>
    private void menuItem188_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.Lookup(507415958), ResourceStrings.Lookup(507416021), MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            this.Visible = false;
            foreach (Form form in base.MdiChildren)
            {
                form.Close();
            }
            this.Login();
        }
    }

    /// <summary>
    /// Switches from the culture name checked here to the other one, and from any other culture to
    /// the checked one.
    /// </summary>
    private void languageMenuItem_Click(object sender, EventArgs e)
    {
        if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
        {
            this.SwitchLanguage(ResourceStrings.Lookup(507420435));
        }
        else
        {
            this.SwitchLanguage(ResourceStrings.Lookup(507013939));
        }
    }

    /// <summary>
    /// Sets the thread cultures and resourceCulture for the chosen language, re-localizes this form
    /// and every MDI child through LocalizationHelper, and forces a relayout by restoring and then
    /// maximizing each window.
    /// </summary>
    private void SwitchLanguage(string cultureName)
    {
        if (cultureName == ResourceStrings.Lookup(507013939))
        {
            this.languageMenuItem.Text = ResourceStrings.Lookup(507416052);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(ResourceStrings.Lookup(507013939));
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ResourceStrings.Lookup(507013939));
            this.languageStatusLabel.Text = ResourceStrings.Lookup(507419679);
            resourceCulture = CultureInfo.CreateSpecificCulture(ResourceStrings.Lookup(507415573));
        }
        else
        {
            this.languageMenuItem.Text = ResourceStrings.Lookup(507420538);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(ResourceStrings.Lookup(507420435));
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ResourceStrings.Lookup(507420423));
            resourceCulture = CultureInfo.CreateSpecificCulture(ResourceStrings.Lookup(507099150));
            this.languageStatusLabel.Text = ResourceStrings.Lookup(507420565);
        }
        // LocalizeForm runs after the cultures are set, so it reads the new culture name. The
        // texts and resourceCulture assigned before it are set again after it, so they end with
        // these later values whatever LocalizeForm did to them.
        LocalizationHelper.LocalizeForm(this, Thread.CurrentThread.CurrentCulture.Name);
        if (Thread.CurrentThread.CurrentCulture.Name == ResourceStrings.Lookup(507013939))
        {
            this.languageMenuItem.Text = ResourceStrings.Lookup(507416052);
            this.languageStatusLabel.Text = ResourceStrings.Lookup(507419679);
            resourceCulture = CultureInfo.CreateSpecificCulture(ResourceStrings.Lookup(507415573));
            // In the culture tested here, eight menus are hidden. In the other culture they are
            // all shown, which also re-shows any that ApplyEditionSettings hid, such as menuItem28
            // when ShowPhone is off.
            this.menuItem1.Visible = false;
            this.menuItem38.Visible = false;
            this.menuItem33.Visible = false;
            this.menuItem28.Visible = false;
            this.menuItem60.Visible = false;
            this.menuItem49.Visible = false;
            this.menuItem65.Visible = false;
            this.menuItem4.Visible = false;
        }
        else
        {
            this.languageMenuItem.Text = ResourceStrings.Lookup(507420538);
            resourceCulture = CultureInfo.CreateSpecificCulture(ResourceStrings.Lookup(507420423));
            this.languageStatusLabel.Text = ResourceStrings.Lookup(507420565);
            this.menuItem1.Visible = true;
            this.menuItem38.Visible = true;
            this.menuItem33.Visible = true;
            this.menuItem28.Visible = true;
            this.menuItem60.Visible = true;
            this.menuItem49.Visible = true;
            this.menuItem65.Visible = true;
            this.menuItem4.Visible = true;
        }
        // Switching to Normal and back to Maximized makes the form lay itself out again with the
        // new texts. Each child gets the same treatment around its own localization.
        base.WindowState = FormWindowState.Normal;
        base.WindowState = FormWindowState.Maximized;
        this.Invalidate();
        foreach (Form form in base.MdiChildren)
        {
            form.WindowState = FormWindowState.Normal;
            LocalizationHelper.LocalizeForm(form, Thread.CurrentThread.CurrentCulture.Name);
            form.Invalidate();
            form.WindowState = FormWindowState.Maximized;
            form.Refresh();
        }
        this.Refresh();
    }

    private void menuItem189_Click(object sender, EventArgs e)
    {
        ReportForm4 form = new ReportForm4();
        this.ShowChild(form);
    }

    /// <summary>
    /// Disposes the designer container, which owns the tray icon, its context menu and the clock
    /// timer, then disposes the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the menu tree, the status bar, the tray icon with its menu, the tab control and the
    /// MDI tab strip. Every Name and resource key comes from ResourceStrings.Lookup, and
    /// ApplyResources reads texts for the UI culture the constructor set. The form starts minimized
    /// as an MDI container, with the clock timer already running. MainForm_Load is attached here,
    /// while MainForm_FormClosing is attached only later, in Login.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager manager = new ComponentResourceManager(typeof(MainForm6));
        this.mainMenu = new MenuStrip();
        this.menuItem1 = new ToolStripMenuItem();
        this.menuItem104 = new ToolStripMenuItem();
        this.separator17 = new ToolStripSeparator();
        this.menuItem21 = new ToolStripMenuItem();
        this.separator9 = new ToolStripSeparator();
        this.menuItem15 = new ToolStripMenuItem();
        this.menuItem16 = new ToolStripMenuItem();
        this.menuItem17 = new ToolStripMenuItem();
        this.menuItem19 = new ToolStripMenuItem();
        this.separator20 = new ToolStripSeparator();
        this.menuItem18 = new ToolStripMenuItem();
        this.menuItem20 = new ToolStripMenuItem();
        this.menuItem87 = new ToolStripMenuItem();
        this.separator21 = new ToolStripSeparator();
        this.menuItem105 = new ToolStripMenuItem();
        this.separator29 = new ToolStripSeparator();
        this.menuItem25 = new ToolStripMenuItem();
        this.separator27 = new ToolStripSeparator();
        this.menuItem103 = new ToolStripMenuItem();
        this.menuItem129 = new ToolStripMenuItem();
        this.separator52 = new ToolStripSeparator();
        this.menuItem157 = new ToolStripMenuItem();
        this.separator71 = new ToolStripSeparator();
        this.menuItem187 = new ToolStripMenuItem();
        this.separator38 = new ToolStripSeparator();
        this.menuItem48 = new ToolStripMenuItem();
        this.menuItem54 = new ToolStripMenuItem();
        this.menuItem55 = new ToolStripMenuItem();
        this.separator18 = new ToolStripSeparator();
        this.menuItem22 = new ToolStripMenuItem();
        this.menuItem23 = new ToolStripMenuItem();
        this.menuItem24 = new ToolStripMenuItem();
        this.menuItem56 = new ToolStripMenuItem();
        this.menuItem123 = new ToolStripMenuItem();
        this.menuItem57 = new ToolStripMenuItem();
        this.menuItem58 = new ToolStripMenuItem();
        this.separator10 = new ToolStripSeparator();
        this.menuItem163 = new ToolStripMenuItem();
        this.separator59 = new ToolStripSeparator();
        this.menuItem132 = new ToolStripMenuItem();
        this.menuItem144 = new ToolStripMenuItem();
        this.menuItem145 = new ToolStripMenuItem();
        this.menuItem146 = new ToolStripMenuItem();
        this.separator44 = new ToolStripSeparator();
        this.menuItem133 = new ToolStripMenuItem();
        this.menuItem134 = new ToolStripMenuItem();
        this.menuItem135 = new ToolStripMenuItem();
        this.menuItem136 = new ToolStripMenuItem();
        this.separator41 = new ToolStripSeparator();
        this.menuItem137 = new ToolStripMenuItem();
        this.menuItem138 = new ToolStripMenuItem();
        this.menuItem139 = new ToolStripMenuItem();
        this.separator42 = new ToolStripSeparator();
        this.menuItem140 = new ToolStripMenuItem();
        this.separator43 = new ToolStripSeparator();
        this.menuItem141 = new ToolStripMenuItem();
        this.menuItem142 = new ToolStripMenuItem();
        this.menuItem143 = new ToolStripMenuItem();
        this.separator58 = new ToolStripSeparator();
        this.menuItem161 = new ToolStripMenuItem();
        this.separator74 = new ToolStripSeparator();
        this.menuItem190 = new ToolStripMenuItem();
        this.menuItem191 = new ToolStripMenuItem();
        this.menuItem192 = new ToolStripMenuItem();
        this.separator24 = new ToolStripSeparator();
        this.menuItem125 = new ToolStripMenuItem();
        this.menuItem126 = new ToolStripMenuItem();
        this.menuItem127 = new ToolStripMenuItem();
        this.menuItem128 = new ToolStripMenuItem();
        this.separator25 = new ToolStripSeparator();
        this.menuItem27 = new ToolStripMenuItem();
        this.menuItem38 = new ToolStripMenuItem();
        this.menuItem39 = new ToolStripMenuItem();
        this.menuItem158 = new ToolStripMenuItem();
        this.separator56 = new ToolStripSeparator();
        this.menuItem40 = new ToolStripMenuItem();
        this.menuItem41 = new ToolStripMenuItem();
        this.separator48 = new ToolStripSeparator();
        this.menuItem151 = new ToolStripMenuItem();
        this.separator13 = new ToolStripSeparator();
        this.menuItem165 = new ToolStripMenuItem();
        this.separator60 = new ToolStripSeparator();
        this.menuItem44 = new ToolStripMenuItem();
        this.menuItem45 = new ToolStripMenuItem();
        this.menuItem46 = new ToolStripMenuItem();
        this.separator49 = new ToolStripSeparator();
        this.menuItem152 = new ToolStripMenuItem();
        this.separator14 = new ToolStripSeparator();
        this.menuItem166 = new ToolStripMenuItem();
        this.separator61 = new ToolStripSeparator();
        this.menuItem47 = new ToolStripMenuItem();
        this.menuItem33 = new ToolStripMenuItem();
        this.menuItem34 = new ToolStripMenuItem();
        this.menuItem35 = new ToolStripMenuItem();
        this.menuItem36 = new ToolStripMenuItem();
        this.menuItem37 = new ToolStripMenuItem();
        this.separator51 = new ToolStripSeparator();
        this.menuItem156 = new ToolStripMenuItem();
        this.separator11 = new ToolStripSeparator();
        this.menuItem42 = new ToolStripMenuItem();
        this.menuItem28 = new ToolStripMenuItem();
        this.menuItem29 = new ToolStripMenuItem();
        this.menuItem66 = new ToolStripMenuItem();
        this.menuItem30 = new ToolStripMenuItem();
        this.menuItem31 = new ToolStripMenuItem();
        this.menuItem32 = new ToolStripMenuItem();
        this.separator75 = new ToolStripSeparator();
        this.menuItem193 = new ToolStripMenuItem();
        this.separator57 = new ToolStripSeparator();
        this.menuItem160 = new ToolStripMenuItem();
        this.separator50 = new ToolStripSeparator();
        this.menuItem155 = new ToolStripMenuItem();
        this.separator36 = new ToolStripSeparator();
        this.menuItem194 = new ToolStripMenuItem();
        this.separator76 = new ToolStripSeparator();
        this.menuItem67 = new ToolStripMenuItem();
        this.menuItem43 = new ToolStripMenuItem();
        this.separator12 = new ToolStripSeparator();
        this.menuItem117 = new ToolStripMenuItem();
        this.menuItem121 = new ToolStripMenuItem();
        this.separator69 = new ToolStripSeparator();
        this.menuItem181 = new ToolStripMenuItem();
        this.menuItem182 = new ToolStripMenuItem();
        this.menuItem2 = new ToolStripMenuItem();
        this.menuItem3 = new ToolStripMenuItem();
        this.separator30 = new ToolStripSeparator();
        this.menuItem107 = new ToolStripMenuItem();
        this.menuItem111 = new ToolStripMenuItem();
        this.separator28 = new ToolStripSeparator();
        this.menuItem108 = new ToolStripMenuItem();
        this.menuItem113 = new ToolStripMenuItem();
        this.separator35 = new ToolStripSeparator();
        this.menuItem109 = new ToolStripMenuItem();
        this.menuItem110 = new ToolStripMenuItem();
        this.separator34 = new ToolStripSeparator();
        this.menuItem116 = new ToolStripMenuItem();
        this.separator33 = new ToolStripSeparator();
        this.menuItem115 = new ToolStripMenuItem();
        this.separator7 = new ToolStripSeparator();
        this.menuItem13 = new ToolStripMenuItem();
        this.separator2 = new ToolStripSeparator();
        this.menuItem7 = new ToolStripMenuItem();
        this.separator3 = new ToolStripSeparator();
        this.menuItem10 = new ToolStripMenuItem();
        this.separator5 = new ToolStripSeparator();
        this.menuItem11 = new ToolStripMenuItem();
        this.menuItem12 = new ToolStripMenuItem();
        this.separator6 = new ToolStripSeparator();
        this.menuItem5 = new ToolStripMenuItem();
        this.menuItem8 = new ToolStripMenuItem();
        this.separator4 = new ToolStripSeparator();
        this.menuItem9 = new ToolStripMenuItem();
        this.menuItem6 = new ToolStripMenuItem();
        this.separator8 = new ToolStripSeparator();
        this.menuItem14 = new ToolStripMenuItem();
        this.separator45 = new ToolStripSeparator();
        this.menuItem149 = new ToolStripMenuItem();
        this.menuItem60 = new ToolStripMenuItem();
        this.menuItem61 = new ToolStripMenuItem();
        this.menuItem62 = new ToolStripMenuItem();
        this.separator19 = new ToolStripSeparator();
        this.menuItem63 = new ToolStripMenuItem();
        this.menuItem64 = new ToolStripMenuItem();
        this.menuItem49 = new ToolStripMenuItem();
        this.menuItem50 = new ToolStripMenuItem();
        this.menuItem51 = new ToolStripMenuItem();
        this.separator67 = new ToolStripSeparator();
        this.menuItem179 = new ToolStripMenuItem();
        this.separator15 = new ToolStripSeparator();
        this.menuItem52 = new ToolStripMenuItem();
        this.menuItem159 = new ToolStripMenuItem();
        this.separator16 = new ToolStripSeparator();
        this.menuItem53 = new ToolStripMenuItem();
        this.menuItem65 = new ToolStripMenuItem();
        this.menuItem68 = new ToolStripMenuItem();
        this.menuItem86 = new ToolStripMenuItem();
        this.menuItem124 = new ToolStripMenuItem();
        this.menuItem183 = new ToolStripMenuItem();
        this.separator37 = new ToolStripSeparator();
        this.menuItem88 = new ToolStripMenuItem();
        this.separator22 = new ToolStripSeparator();
        this.menuItem69 = new ToolStripMenuItem();
        this.menuItem70 = new ToolStripMenuItem();
        this.separator62 = new ToolStripSeparator();
        this.menuItem91 = new ToolStripMenuItem();
        this.menuItem89 = new ToolStripMenuItem();
        this.menuItem164 = new ToolStripMenuItem();
        this.menuItem196 = new ToolStripMenuItem();
        this.separator63 = new ToolStripSeparator();
        this.menuItem170 = new ToolStripMenuItem();
        this.menuItem171 = new ToolStripMenuItem();
        this.separator64 = new ToolStripSeparator();
        this.menuItem168 = new ToolStripMenuItem();
        this.menuItem169 = new ToolStripMenuItem();
        this.separator23 = new ToolStripSeparator();
        this.menuItem90 = new ToolStripMenuItem();
        this.menuItem167 = new ToolStripMenuItem();
        this.separator26 = new ToolStripSeparator();
        this.menuItem71 = new ToolStripMenuItem();
        this.separator65 = new ToolStripSeparator();
        this.menuItem102 = new ToolStripMenuItem();
        this.menuItem72 = new ToolStripMenuItem();
        this.menuItem99 = new ToolStripMenuItem();
        this.menuItem76 = new ToolStripMenuItem();
        this.menuItem80 = new ToolStripMenuItem();
        this.menuItem73 = new ToolStripMenuItem();
        this.menuItem195 = new ToolStripMenuItem();
        this.menuItem74 = new ToolStripMenuItem();
        this.menuItem174 = new ToolStripMenuItem();
        this.menuItem173 = new ToolStripMenuItem();
        this.menuItem197 = new ToolStripMenuItem();
        this.menuItem153 = new ToolStripMenuItem();
        this.menuItem75 = new ToolStripMenuItem();
        this.menuItem81 = new ToolStripMenuItem();
        this.menuItem83 = new ToolStripMenuItem();
        this.menuItem82 = new ToolStripMenuItem();
        this.separator32 = new ToolStripSeparator();
        this.menuItem147 = new ToolStripMenuItem();
        this.menuItem114 = new ToolStripMenuItem();
        this.menuItem148 = new ToolStripMenuItem();
        this.menuItem172 = new ToolStripMenuItem();
        this.separator31 = new ToolStripSeparator();
        this.menuItem112 = new ToolStripMenuItem();
        this.menuItem176 = new ToolStripMenuItem();
        this.menuItem175 = new ToolStripMenuItem();
        this.menuItem189 = new ToolStripMenuItem();
        this.separator66 = new ToolStripSeparator();
        this.menuItem177 = new ToolStripMenuItem();
        this.menuItem178 = new ToolStripMenuItem();
        this.separator68 = new ToolStripSeparator();
        this.menuItem180 = new ToolStripMenuItem();
        this.separator70 = new ToolStripSeparator();
        this.menuItem186 = new ToolStripMenuItem();
        this.menuItem185 = new ToolStripMenuItem();
        this.separator77 = new ToolStripSeparator();
        this.menuItem199 = new ToolStripMenuItem();
        this.menuItem77 = new ToolStripMenuItem();
        this.menuItem100 = new ToolStripMenuItem();
        this.menuItem78 = new ToolStripMenuItem();
        this.menuItem198 = new ToolStripMenuItem();
        this.menuItem154 = new ToolStripMenuItem();
        this.menuItem79 = new ToolStripMenuItem();
        this.separator46 = new ToolStripSeparator();
        this.menuItem118 = new ToolStripMenuItem();
        this.menuItem184 = new ToolStripMenuItem();
        this.menuItem122 = new ToolStripMenuItem();
        this.menuItem119 = new ToolStripMenuItem();
        this.menuItem120 = new ToolStripMenuItem();
        this.menuItem162 = new ToolStripMenuItem();
        this.menuItem84 = new ToolStripMenuItem();
        this.menuItem101 = new ToolStripMenuItem();
        this.menuItem85 = new ToolStripMenuItem();
        this.menuItem4 = new ToolStripMenuItem();
        this.menuItem150 = new ToolStripMenuItem();
        this.separator47 = new ToolStripSeparator();
        this.menuItem59 = new ToolStripMenuItem();
        this.separator39 = new ToolStripSeparator();
        this.menuItem130 = new ToolStripMenuItem();
        this.menuItem131 = new ToolStripMenuItem();
        this.separator40 = new ToolStripSeparator();
        this.menuItem26 = new ToolStripMenuItem();
        this.menuItem106 = new ToolStripMenuItem();
        this.menuItem92 = new ToolStripMenuItem();
        this.menuItem95 = new ToolStripMenuItem();
        this.menuItem98 = new ToolStripMenuItem();
        this.menuItem96 = new ToolStripMenuItem();
        this.menuItem94 = new ToolStripMenuItem();
        this.menuItem93 = new ToolStripMenuItem();
        this.separator54 = new ToolStripSeparator();
        this.fullScreenMenuItem = new ToolStripMenuItem();
        this.separator55 = new ToolStripSeparator();
        this.menuItem97 = new ToolStripMenuItem();
        this.separator53 = new ToolStripSeparator();
        this.languageMenuItem = new ToolStripMenuItem();
        this.separator73 = new ToolStripSeparator();
        this.menuItem188 = new ToolStripMenuItem();
        this.separator72 = new ToolStripSeparator();
        this.exitMenuItem = new ToolStripMenuItem();
        this.separator1 = new ToolStripSeparator();
        this.notifyIcon = new NotifyIcon(this.components);
        this.trayMenu = new ContextMenuStrip(this.components);
        this.trayMenuItem1 = new ToolStripMenuItem();
        this.trayMenuItem2 = new ToolStripMenuItem();
        this.tabControl = new TabControl();
        this.mdiTabStrip = new MdiTabStrip.MdiTabStrip();
        this.userStatusLabel = new ToolStripStatusLabel();
        this.welcomeStatusLabel = new ToolStripStatusLabel();
        this.statusBar = new StatusStrip();
        this.reminderStatusLabel = new ToolStripStatusLabel();
        this.serverStatusLabel = new ToolStripStatusLabel();
        this.levelStatusLabel = new ToolStripStatusLabel();
        this.titleStatusLabel = new ToolStripStatusLabel();
        this.dateStatusLabel = new ToolStripStatusLabel();
        this.timeStatusLabel = new ToolStripStatusLabel();
        this.languageStatusLabel = new ToolStripStatusLabel();
        this.clockTimer = new System.Windows.Forms.Timer(this.components);
        this.menuItem200 = new ToolStripMenuItem();
        this.menuItem201 = new ToolStripMenuItem();
        this.mainMenu.SuspendLayout();
        this.trayMenu.SuspendLayout();
        ((ISupportInitialize)this.mdiTabStrip).BeginInit();
        this.statusBar.SuspendLayout();
        base.SuspendLayout();
        this.mainMenu.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem38, this.menuItem28, this.menuItem2, this.menuItem60, this.menuItem49, this.menuItem65, this.menuItem4, this.menuItem92 });
        manager.ApplyResources(this.mainMenu, ResourceStrings.Lookup(507415578));
        this.mainMenu.Name = ResourceStrings.Lookup(507415578);
        this.mainMenu.RenderMode = ToolStripRenderMode.Professional;
        this.mainMenu.Stretch = false;
        this.menuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem104, this.separator17, this.separator9, this.menuItem15, this.separator38, this.menuItem48, this.separator18, this.separator10, this.separator59, this.menuItem132, this.separator24, this.menuItem125, this.separator25, this.menuItem27 });
        this.menuItem1.Name = ResourceStrings.Lookup(507415562);
        manager.ApplyResources(this.menuItem1, ResourceStrings.Lookup(507415562));
        this.menuItem104.Name = ResourceStrings.Lookup(507415613);
        manager.ApplyResources(this.menuItem104, ResourceStrings.Lookup(507415613));
        this.menuItem104.Click += new EventHandler(this.menuItem104_Click);
        this.separator17.Name = ResourceStrings.Lookup(507415592);
        manager.ApplyResources(this.separator17, ResourceStrings.Lookup(507415592));
        this.menuItem21.Name = ResourceStrings.Lookup(507415616);
        manager.ApplyResources(this.menuItem21, ResourceStrings.Lookup(507415616));
        this.separator9.Name = ResourceStrings.Lookup(507415678);
        manager.ApplyResources(this.separator9, ResourceStrings.Lookup(507415678));
        this.menuItem15.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem17, this.menuItem19, this.separator20, this.menuItem18, this.separator21, this.menuItem105, this.separator29, this.separator27, this.menuItem103, this.separator52, this.separator71 });
        this.menuItem15.Name = ResourceStrings.Lookup(507415657);
        manager.ApplyResources(this.menuItem15, ResourceStrings.Lookup(507415657));
        this.menuItem16.Name = ResourceStrings.Lookup(507415705);
        manager.ApplyResources(this.menuItem16, ResourceStrings.Lookup(507415705));
        this.menuItem17.Name = ResourceStrings.Lookup(507438410);
        manager.ApplyResources(this.menuItem17, ResourceStrings.Lookup(507438410));
        this.menuItem17.Click += new EventHandler(this.menuItem17_Click);
        this.menuItem19.Name = ResourceStrings.Lookup(507237720);
        manager.ApplyResources(this.menuItem19, ResourceStrings.Lookup(507237720));
        this.menuItem19.Click += new EventHandler(this.menuItem19_Click);
        this.separator20.Name = ResourceStrings.Lookup(507415735);
        manager.ApplyResources(this.separator20, ResourceStrings.Lookup(507415735));
        this.menuItem18.Name = ResourceStrings.Lookup(507415722);
        manager.ApplyResources(this.menuItem18, ResourceStrings.Lookup(507415722));
        this.menuItem18.Click += new EventHandler(this.menuItem18_Click);
        this.menuItem20.Name = ResourceStrings.Lookup(507419463);
        manager.ApplyResources(this.menuItem20, ResourceStrings.Lookup(507419463));
        this.menuItem87.Name = ResourceStrings.Lookup(507419522);
        manager.ApplyResources(this.menuItem87, ResourceStrings.Lookup(507419522));
        this.separator21.Name = ResourceStrings.Lookup(507415771);
        manager.ApplyResources(this.separator21, ResourceStrings.Lookup(507415771));
        this.menuItem105.Name = ResourceStrings.Lookup(507415806);
        manager.ApplyResources(this.menuItem105, ResourceStrings.Lookup(507415806));
        this.menuItem105.Click += new EventHandler(this.menuItem105_Click);
        this.separator29.Name = ResourceStrings.Lookup(507415316);
        manager.ApplyResources(this.separator29, ResourceStrings.Lookup(507415316));
        this.menuItem25.Name = ResourceStrings.Lookup(507415307);
        manager.ApplyResources(this.menuItem25, ResourceStrings.Lookup(507415307));
        this.separator27.Name = ResourceStrings.Lookup(507415334);
        manager.ApplyResources(this.separator27, ResourceStrings.Lookup(507415334));
        this.menuItem103.Name = ResourceStrings.Lookup(507415381);
        manager.ApplyResources(this.menuItem103, ResourceStrings.Lookup(507415381));
        this.menuItem103.Click += new EventHandler(this.menuItem103_Click);
        this.menuItem129.Name = ResourceStrings.Lookup(507415374);
        manager.ApplyResources(this.menuItem129, ResourceStrings.Lookup(507415374));
        this.separator52.Name = ResourceStrings.Lookup(507415422);
        manager.ApplyResources(this.separator52, ResourceStrings.Lookup(507415422));
        this.menuItem157.Name = ResourceStrings.Lookup(507419611);
        manager.ApplyResources(this.menuItem157, ResourceStrings.Lookup(507419611));
        this.separator71.Name = ResourceStrings.Lookup(507415445);
        manager.ApplyResources(this.separator71, ResourceStrings.Lookup(507415445));
        this.menuItem187.Name = ResourceStrings.Lookup(507415435);
        manager.ApplyResources(this.menuItem187, ResourceStrings.Lookup(507415435));
        this.separator38.Name = ResourceStrings.Lookup(507415461);
        manager.ApplyResources(this.separator38, ResourceStrings.Lookup(507415461));
        this.menuItem48.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem54, this.menuItem55 });
        this.menuItem48.Name = ResourceStrings.Lookup(507415519);
        manager.ApplyResources(this.menuItem48, ResourceStrings.Lookup(507415519));
        this.menuItem54.Name = ResourceStrings.Lookup(507415500);
        manager.ApplyResources(this.menuItem54, ResourceStrings.Lookup(507415500));
        this.menuItem54.Click += new EventHandler(this.menuItem54_Click);
        this.menuItem55.Name = ResourceStrings.Lookup(507415549);
        manager.ApplyResources(this.menuItem55, ResourceStrings.Lookup(507415549));
        this.menuItem55.Click += new EventHandler(this.menuItem55_Click);
        this.separator18.Name = ResourceStrings.Lookup(507415060);
        manager.ApplyResources(this.separator18, ResourceStrings.Lookup(507415060));
        this.menuItem22.DropDownItems.AddRange(new ToolStripItem[] { });
        this.menuItem22.Name = ResourceStrings.Lookup(507415051);
        manager.ApplyResources(this.menuItem22, ResourceStrings.Lookup(507415051));
        this.menuItem23.Name = ResourceStrings.Lookup(507415099);
        manager.ApplyResources(this.menuItem23, ResourceStrings.Lookup(507415099));
        this.menuItem24.Name = ResourceStrings.Lookup(507415080);
        manager.ApplyResources(this.menuItem24, ResourceStrings.Lookup(507415080));
        this.menuItem56.DropDownItems.AddRange(new ToolStripItem[] { });
        this.menuItem56.Name = ResourceStrings.Lookup(507415108);
        manager.ApplyResources(this.menuItem56, ResourceStrings.Lookup(507415108));
        this.menuItem123.Name = ResourceStrings.Lookup(507138848);
        manager.ApplyResources(this.menuItem123, ResourceStrings.Lookup(507138848));
        this.menuItem57.Name = ResourceStrings.Lookup(507415156);
        manager.ApplyResources(this.menuItem57, ResourceStrings.Lookup(507415156));
        this.menuItem58.Name = ResourceStrings.Lookup(507415141);
        manager.ApplyResources(this.menuItem58, ResourceStrings.Lookup(507415141));
        this.separator10.Name = ResourceStrings.Lookup(507415185);
        manager.ApplyResources(this.separator10, ResourceStrings.Lookup(507415185));
        this.menuItem163.Name = ResourceStrings.Lookup(507415176);
        manager.ApplyResources(this.menuItem163, ResourceStrings.Lookup(507415176));
        this.separator59.Name = ResourceStrings.Lookup(507415207);
        manager.ApplyResources(this.separator59, ResourceStrings.Lookup(507415207));
        this.menuItem132.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem144, this.separator44, this.menuItem133, this.separator41, this.separator43, this.menuItem141, this.separator58, this.separator74 });
        this.menuItem132.Name = ResourceStrings.Lookup(507415259);
        manager.ApplyResources(this.menuItem132, ResourceStrings.Lookup(507415259));
        this.menuItem144.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem145, this.menuItem146 });
        this.menuItem144.Name = ResourceStrings.Lookup(507415284);
        manager.ApplyResources(this.menuItem144, ResourceStrings.Lookup(507415284));
        this.menuItem145.Name = ResourceStrings.Lookup(507443601);
        manager.ApplyResources(this.menuItem145, ResourceStrings.Lookup(507443601));
        this.menuItem145.Click += new EventHandler(this.menuItem145_Click);
        this.menuItem146.Name = ResourceStrings.Lookup(507415264);
        manager.ApplyResources(this.menuItem146, ResourceStrings.Lookup(507415264));
        this.menuItem146.Click += new EventHandler(this.menuItem146_Click);
        this.separator44.Name = ResourceStrings.Lookup(507414808);
        manager.ApplyResources(this.separator44, ResourceStrings.Lookup(507414808));
        this.menuItem133.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem136 });
        this.menuItem133.Name = ResourceStrings.Lookup(507414838);
        manager.ApplyResources(this.menuItem133, ResourceStrings.Lookup(507414838));
        this.menuItem134.Name = ResourceStrings.Lookup(507414817);
        manager.ApplyResources(this.menuItem134, ResourceStrings.Lookup(507414817));
        this.menuItem135.Name = ResourceStrings.Lookup(507414877);
        manager.ApplyResources(this.menuItem135, ResourceStrings.Lookup(507414877));
        this.menuItem136.Name = ResourceStrings.Lookup(507414901);
        manager.ApplyResources(this.menuItem136, ResourceStrings.Lookup(507414901));
        this.menuItem136.Click += new EventHandler(this.menuItem136_Click);
        this.separator41.Name = ResourceStrings.Lookup(507414892);
        manager.ApplyResources(this.separator41, ResourceStrings.Lookup(507414892));
        this.menuItem137.DropDownItems.AddRange(new ToolStripItem[] { this.separator42 });
        this.menuItem137.Name = ResourceStrings.Lookup(507414939);
        manager.ApplyResources(this.menuItem137, ResourceStrings.Lookup(507414939));
        this.menuItem138.Name = ResourceStrings.Lookup(507414920);
        manager.ApplyResources(this.menuItem138, ResourceStrings.Lookup(507414920));
        this.menuItem139.Name = ResourceStrings.Lookup(507418893);
        manager.ApplyResources(this.menuItem139, ResourceStrings.Lookup(507418893));
        this.separator42.Name = ResourceStrings.Lookup(507414959);
        manager.ApplyResources(this.separator42, ResourceStrings.Lookup(507414959));
        this.menuItem140.Name = ResourceStrings.Lookup(507414978);
        manager.ApplyResources(this.menuItem140, ResourceStrings.Lookup(507414978));
        this.separator43.Name = ResourceStrings.Lookup(507415039);
        manager.ApplyResources(this.separator43, ResourceStrings.Lookup(507415039));
        this.menuItem141.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem142, this.menuItem143 });
        this.menuItem141.Name = ResourceStrings.Lookup(507414551);
        manager.ApplyResources(this.menuItem141, ResourceStrings.Lookup(507414551));
        this.menuItem142.Name = ResourceStrings.Lookup(507443413);
        manager.ApplyResources(this.menuItem142, ResourceStrings.Lookup(507443413));
        this.menuItem142.Click += new EventHandler(this.menuItem142_Click);
        this.menuItem143.Name = ResourceStrings.Lookup(507419624);
        manager.ApplyResources(this.menuItem143, ResourceStrings.Lookup(507419624));
        this.menuItem143.Click += new EventHandler(this.menuItem143_Click);
        this.separator58.Name = ResourceStrings.Lookup(507414543);
        manager.ApplyResources(this.separator58, ResourceStrings.Lookup(507414543));
        this.menuItem161.Name = ResourceStrings.Lookup(507414562);
        manager.ApplyResources(this.menuItem161, ResourceStrings.Lookup(507414562));
        this.separator74.Name = ResourceStrings.Lookup(507414608);
        manager.ApplyResources(this.separator74, ResourceStrings.Lookup(507414608));
        this.menuItem190.DropDownItems.AddRange(new ToolStripItem[] { });
        this.menuItem190.Name = ResourceStrings.Lookup(507414646);
        manager.ApplyResources(this.menuItem190, ResourceStrings.Lookup(507414646));
        this.menuItem191.Name = ResourceStrings.Lookup(507419187);
        manager.ApplyResources(this.menuItem191, ResourceStrings.Lookup(507419187));
        this.menuItem192.Name = ResourceStrings.Lookup(507414636);
        manager.ApplyResources(this.menuItem192, ResourceStrings.Lookup(507414636));
        this.separator24.Name = ResourceStrings.Lookup(507414663);
        manager.ApplyResources(this.separator24, ResourceStrings.Lookup(507414663));
        this.menuItem125.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem126 });
        this.menuItem125.Name = ResourceStrings.Lookup(507414719);
        manager.ApplyResources(this.menuItem125, ResourceStrings.Lookup(507414719));
        this.menuItem126.Name = ResourceStrings.Lookup(507414736);
        manager.ApplyResources(this.menuItem126, ResourceStrings.Lookup(507414736));
        this.menuItem126.Click += new EventHandler(this.menuItem126_Click);
        this.menuItem127.Name = ResourceStrings.Lookup(507264485);
        manager.ApplyResources(this.menuItem127, ResourceStrings.Lookup(507264485));
        this.menuItem128.Name = ResourceStrings.Lookup(507263752);
        manager.ApplyResources(this.menuItem128, ResourceStrings.Lookup(507263752));
        this.separator25.Name = ResourceStrings.Lookup(507414732);
        manager.ApplyResources(this.separator25, ResourceStrings.Lookup(507414732));
        this.menuItem27.Name = ResourceStrings.Lookup(507357481);
        manager.ApplyResources(this.menuItem27, ResourceStrings.Lookup(507357481));
        this.menuItem27.Click += new EventHandler(this.menuItem27_Click);
        this.menuItem38.DropDownItems.AddRange(new ToolStripItem[] { this.separator56, this.menuItem40, this.menuItem41, this.separator48, this.separator13, this.separator60, this.menuItem45, this.menuItem46, this.separator49, this.separator14, this.separator61 });
        this.menuItem38.Name = ResourceStrings.Lookup(507414756);
        manager.ApplyResources(this.menuItem38, ResourceStrings.Lookup(507414756));
        this.menuItem39.Name = ResourceStrings.Lookup(507426581);
        manager.ApplyResources(this.menuItem39, ResourceStrings.Lookup(507426581));
        this.menuItem158.Name = ResourceStrings.Lookup(507426574);
        manager.ApplyResources(this.menuItem158, ResourceStrings.Lookup(507426574));
        this.separator56.Name = ResourceStrings.Lookup(507426595);
        manager.ApplyResources(this.separator56, ResourceStrings.Lookup(507426595));
        this.menuItem40.Name = ResourceStrings.Lookup(507426648);
        manager.ApplyResources(this.menuItem40, ResourceStrings.Lookup(507426648));
        this.menuItem40.Click += new EventHandler(this.menuItem40_Click);
        this.menuItem41.Name = ResourceStrings.Lookup(507426678);
        manager.ApplyResources(this.menuItem41, ResourceStrings.Lookup(507426678));
        this.menuItem41.Click += new EventHandler(this.menuItem41_Click);
        this.separator48.Name = ResourceStrings.Lookup(507426662);
        manager.ApplyResources(this.separator48, ResourceStrings.Lookup(507426662));
        this.menuItem151.Name = ResourceStrings.Lookup(507426718);
        manager.ApplyResources(this.menuItem151, ResourceStrings.Lookup(507426718));
        this.separator13.Name = ResourceStrings.Lookup(507426701);
        manager.ApplyResources(this.separator13, ResourceStrings.Lookup(507426701));
        this.menuItem165.Name = ResourceStrings.Lookup(507426720);
        manager.ApplyResources(this.menuItem165, ResourceStrings.Lookup(507426720));
        this.separator60.Name = ResourceStrings.Lookup(507426768);
        manager.ApplyResources(this.separator60, ResourceStrings.Lookup(507426768));
        this.menuItem44.Name = ResourceStrings.Lookup(507426807);
        manager.ApplyResources(this.menuItem44, ResourceStrings.Lookup(507426807));
        this.menuItem45.Name = ResourceStrings.Lookup(507426795);
        manager.ApplyResources(this.menuItem45, ResourceStrings.Lookup(507426795));
        this.menuItem45.Click += new EventHandler(this.menuItem45_Click);
        this.menuItem46.Name = ResourceStrings.Lookup(507426305);
        manager.ApplyResources(this.menuItem46, ResourceStrings.Lookup(507426305));
        this.menuItem46.Click += new EventHandler(this.menuItem46_Click);
        this.separator49.Name = ResourceStrings.Lookup(507426361);
        manager.ApplyResources(this.separator49, ResourceStrings.Lookup(507426361));
        this.menuItem152.Name = ResourceStrings.Lookup(507142677);
        manager.ApplyResources(this.menuItem152, ResourceStrings.Lookup(507142677));
        this.separator14.Name = ResourceStrings.Lookup(507426393);
        manager.ApplyResources(this.separator14, ResourceStrings.Lookup(507426393));
        this.menuItem166.Name = ResourceStrings.Lookup(507426428);
        manager.ApplyResources(this.menuItem166, ResourceStrings.Lookup(507426428));
        this.separator61.Name = ResourceStrings.Lookup(507426453);
        manager.ApplyResources(this.separator61, ResourceStrings.Lookup(507426453));
        this.menuItem47.Name = ResourceStrings.Lookup(507426440);
        manager.ApplyResources(this.menuItem47, ResourceStrings.Lookup(507426440));
        this.menuItem33.DropDownItems.AddRange(new ToolStripItem[] { this.separator51, this.separator11 });
        this.menuItem33.Name = ResourceStrings.Lookup(507426470);
        manager.ApplyResources(this.menuItem33, ResourceStrings.Lookup(507426470));
        this.menuItem34.Name = ResourceStrings.Lookup(507426518);
        manager.ApplyResources(this.menuItem34, ResourceStrings.Lookup(507426518));
        this.menuItem35.Name = ResourceStrings.Lookup(507426501);
        manager.ApplyResources(this.menuItem35, ResourceStrings.Lookup(507426501));
        this.menuItem36.Name = ResourceStrings.Lookup(507426554);
        manager.ApplyResources(this.menuItem36, ResourceStrings.Lookup(507426554));
        this.menuItem37.Name = ResourceStrings.Lookup(507426537);
        manager.ApplyResources(this.menuItem37, ResourceStrings.Lookup(507426537));
        this.separator51.Name = ResourceStrings.Lookup(507426054);
        manager.ApplyResources(this.separator51, ResourceStrings.Lookup(507426054));
        this.menuItem156.Name = ResourceStrings.Lookup(507418789);
        manager.ApplyResources(this.menuItem156, ResourceStrings.Lookup(507418789));
        this.separator11.Name = ResourceStrings.Lookup(507426109);
        manager.ApplyResources(this.separator11, ResourceStrings.Lookup(507426109));
        this.menuItem42.Name = ResourceStrings.Lookup(507426128);
        manager.ApplyResources(this.menuItem42, ResourceStrings.Lookup(507426128));
        this.menuItem28.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem29, this.menuItem66, this.menuItem31, this.menuItem32, this.separator75, this.separator57, this.separator50, this.separator36, this.separator76, this.menuItem67, this.menuItem43, this.separator12, this.menuItem121, this.separator69 });
        this.menuItem28.Name = ResourceStrings.Lookup(507426113);
        manager.ApplyResources(this.menuItem28, ResourceStrings.Lookup(507426113));
        this.menuItem29.Name = ResourceStrings.Lookup(507100243);
        manager.ApplyResources(this.menuItem29, ResourceStrings.Lookup(507100243));
        this.menuItem29.Click += new EventHandler(this.menuItem29_Click);
        this.menuItem66.Name = ResourceStrings.Lookup(507426161);
        manager.ApplyResources(this.menuItem66, ResourceStrings.Lookup(507426161));
        this.menuItem66.Click += new EventHandler(this.menuItem66_Click);
        this.menuItem30.Name = ResourceStrings.Lookup(507426154);
        manager.ApplyResources(this.menuItem30, ResourceStrings.Lookup(507426154));
        this.menuItem31.Name = ResourceStrings.Lookup(507426183);
        manager.ApplyResources(this.menuItem31, ResourceStrings.Lookup(507426183));
        this.menuItem31.Click += new EventHandler(this.menuItem31_Click);
        this.menuItem32.Name = ResourceStrings.Lookup(507426226);
        manager.ApplyResources(this.menuItem32, ResourceStrings.Lookup(507426226));
        this.menuItem32.Click += new EventHandler(this.menuItem32_Click);
        this.separator75.Name = ResourceStrings.Lookup(507426211);
        manager.ApplyResources(this.separator75, ResourceStrings.Lookup(507426211));
        this.menuItem193.Name = ResourceStrings.Lookup(507426269);
        manager.ApplyResources(this.menuItem193, ResourceStrings.Lookup(507426269));
        this.separator57.Name = ResourceStrings.Lookup(507426249);
        manager.ApplyResources(this.separator57, ResourceStrings.Lookup(507426249));
        this.menuItem160.Name = ResourceStrings.Lookup(507426286);
        manager.ApplyResources(this.menuItem160, ResourceStrings.Lookup(507426286));
        this.separator50.Name = ResourceStrings.Lookup(507425818);
        manager.ApplyResources(this.separator50, ResourceStrings.Lookup(507425818));
        this.menuItem155.Name = ResourceStrings.Lookup(507414290);
        manager.ApplyResources(this.menuItem155, ResourceStrings.Lookup(507414290));
        this.separator36.Name = ResourceStrings.Lookup(507425841);
        manager.ApplyResources(this.separator36, ResourceStrings.Lookup(507425841));
        this.menuItem194.Name = ResourceStrings.Lookup(507425879);
        manager.ApplyResources(this.menuItem194, ResourceStrings.Lookup(507425879));
        this.separator76.Name = ResourceStrings.Lookup(507425868);
        manager.ApplyResources(this.separator76, ResourceStrings.Lookup(507425868));
        this.menuItem67.Name = ResourceStrings.Lookup(507416430);
        manager.ApplyResources(this.menuItem67, ResourceStrings.Lookup(507416430));
        this.menuItem67.Click += new EventHandler(this.menuItem67_Click);
        this.menuItem43.Name = ResourceStrings.Lookup(507425888);
        manager.ApplyResources(this.menuItem43, ResourceStrings.Lookup(507425888));
        this.menuItem43.Click += new EventHandler(this.menuItem43_Click);
        this.separator12.Name = ResourceStrings.Lookup(507425937);
        manager.ApplyResources(this.separator12, ResourceStrings.Lookup(507425937));
        this.menuItem117.Name = ResourceStrings.Lookup(507425931);
        manager.ApplyResources(this.menuItem117, ResourceStrings.Lookup(507425931));
        this.menuItem121.Name = ResourceStrings.Lookup(507425976);
        manager.ApplyResources(this.menuItem121, ResourceStrings.Lookup(507425976));
        this.menuItem121.Click += new EventHandler(this.menuItem121_Click);
        this.separator69.Name = ResourceStrings.Lookup(507426003);
        manager.ApplyResources(this.separator69, ResourceStrings.Lookup(507426003));
        this.menuItem181.Name = ResourceStrings.Lookup(507238267);
        manager.ApplyResources(this.menuItem181, ResourceStrings.Lookup(507238267));
        this.menuItem182.Name = ResourceStrings.Lookup(507414240);
        manager.ApplyResources(this.menuItem182, ResourceStrings.Lookup(507414240));
        this.menuItem2.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem3, this.separator30, this.menuItem107, this.separator7, this.menuItem13, this.separator2, this.separator3, this.menuItem10, this.separator5, this.menuItem11, this.menuItem12, this.separator6, this.menuItem5, this.menuItem8, this.separator4, this.menuItem9, this.menuItem6, this.separator8, this.menuItem14, this.separator45, this.menuItem149 });
        this.menuItem2.Name = ResourceStrings.Lookup(507361640);
        manager.ApplyResources(this.menuItem2, ResourceStrings.Lookup(507361640));
        this.menuItem3.Name = ResourceStrings.Lookup(507425996);
        manager.ApplyResources(this.menuItem3, ResourceStrings.Lookup(507425996));
        this.menuItem3.Click += new EventHandler(this.menuItem3_Click);
        this.separator30.Name = ResourceStrings.Lookup(507426040);
        manager.ApplyResources(this.separator30, ResourceStrings.Lookup(507426040));
        this.menuItem107.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem111, this.separator28, this.separator35, this.separator34, this.separator33 });
        this.menuItem107.Name = ResourceStrings.Lookup(507425567);
        manager.ApplyResources(this.menuItem107, ResourceStrings.Lookup(507425567));
        this.menuItem111.Name = ResourceStrings.Lookup(507425584);
        manager.ApplyResources(this.menuItem111, ResourceStrings.Lookup(507425584));
        this.menuItem111.Click += new EventHandler(this.menuItem111_Click);
        this.separator28.Name = ResourceStrings.Lookup(507425577);
        manager.ApplyResources(this.separator28, ResourceStrings.Lookup(507425577));
        this.menuItem108.Name = ResourceStrings.Lookup(507425611);
        manager.ApplyResources(this.menuItem108, ResourceStrings.Lookup(507425611));
        this.menuItem113.Name = ResourceStrings.Lookup(507425635);
        manager.ApplyResources(this.menuItem113, ResourceStrings.Lookup(507425635));
        this.separator35.Name = ResourceStrings.Lookup(507425691);
        manager.ApplyResources(this.separator35, ResourceStrings.Lookup(507425691));
        this.menuItem109.Name = ResourceStrings.Lookup(507425722);
        manager.ApplyResources(this.menuItem109, ResourceStrings.Lookup(507425722));
        this.menuItem110.Name = ResourceStrings.Lookup(507425744);
        manager.ApplyResources(this.menuItem110, ResourceStrings.Lookup(507425744));
        this.separator34.Name = ResourceStrings.Lookup(507425782);
        manager.ApplyResources(this.separator34, ResourceStrings.Lookup(507425782));
        this.menuItem116.Name = ResourceStrings.Lookup(507425762);
        manager.ApplyResources(this.menuItem116, ResourceStrings.Lookup(507425762));
        this.separator33.Name = ResourceStrings.Lookup(507425308);
        manager.ApplyResources(this.separator33, ResourceStrings.Lookup(507425308));
        this.menuItem115.Name = ResourceStrings.Lookup(507425332);
        manager.ApplyResources(this.menuItem115, ResourceStrings.Lookup(507425332));
        this.separator7.Name = ResourceStrings.Lookup(507425325);
        manager.ApplyResources(this.separator7, ResourceStrings.Lookup(507425325));
        this.menuItem13.Name = ResourceStrings.Lookup(507425348);
        manager.ApplyResources(this.menuItem13, ResourceStrings.Lookup(507425348));
        this.menuItem13.Click += new EventHandler(this.menuItem13_Click);
        this.separator2.Name = ResourceStrings.Lookup(507425397);
        manager.ApplyResources(this.separator2, ResourceStrings.Lookup(507425397));
        this.menuItem7.Name = ResourceStrings.Lookup(507425387);
        manager.ApplyResources(this.menuItem7, ResourceStrings.Lookup(507425387));
        this.separator3.Name = ResourceStrings.Lookup(507425432);
        manager.ApplyResources(this.separator3, ResourceStrings.Lookup(507425432));
        this.menuItem10.Name = ResourceStrings.Lookup(507425470);
        manager.ApplyResources(this.menuItem10, ResourceStrings.Lookup(507425470));
        this.menuItem10.Click += new EventHandler(this.menuItem10_Click);
        this.separator5.Name = ResourceStrings.Lookup(507425452);
        manager.ApplyResources(this.separator5, ResourceStrings.Lookup(507425452));
        this.menuItem11.Name = ResourceStrings.Lookup(507425474);
        manager.ApplyResources(this.menuItem11, ResourceStrings.Lookup(507425474));
        this.menuItem11.Click += new EventHandler(this.menuItem11_Click);
        this.menuItem12.Name = ResourceStrings.Lookup(507425533);
        manager.ApplyResources(this.menuItem12, ResourceStrings.Lookup(507425533));
        this.menuItem12.Click += new EventHandler(this.menuItem12_Click);
        this.separator6.Name = ResourceStrings.Lookup(507425053);
        manager.ApplyResources(this.separator6, ResourceStrings.Lookup(507425053));
        this.menuItem5.Name = ResourceStrings.Lookup(507425072);
        manager.ApplyResources(this.menuItem5, ResourceStrings.Lookup(507425072));
        this.menuItem5.Click += new EventHandler(this.menuItem5_Click);
        this.menuItem8.Name = ResourceStrings.Lookup(507425059);
        manager.ApplyResources(this.menuItem8, ResourceStrings.Lookup(507425059));
        this.menuItem8.Click += new EventHandler(this.menuItem8_Click);
        this.separator4.Name = ResourceStrings.Lookup(507425104);
        manager.ApplyResources(this.separator4, ResourceStrings.Lookup(507425104));
        this.menuItem9.Name = ResourceStrings.Lookup(507425142);
        manager.ApplyResources(this.menuItem9, ResourceStrings.Lookup(507425142));
        this.menuItem9.Click += new EventHandler(this.menuItem9_Click);
        this.menuItem6.Name = ResourceStrings.Lookup(507425127);
        manager.ApplyResources(this.menuItem6, ResourceStrings.Lookup(507425127));
        this.menuItem6.Click += new EventHandler(this.menuItem6_Click);
        this.separator8.Name = ResourceStrings.Lookup(507425169);
        manager.ApplyResources(this.separator8, ResourceStrings.Lookup(507425169));
        this.menuItem14.Name = ResourceStrings.Lookup(507425204);
        manager.ApplyResources(this.menuItem14, ResourceStrings.Lookup(507425204));
        this.menuItem14.Click += new EventHandler(this.menuItem14_Click);
        this.separator45.Name = ResourceStrings.Lookup(507425185);
        manager.ApplyResources(this.separator45, ResourceStrings.Lookup(507425185));
        this.menuItem149.Name = ResourceStrings.Lookup(507425223);
        manager.ApplyResources(this.menuItem149, ResourceStrings.Lookup(507425223));
        this.menuItem149.Click += new EventHandler(this.menuItem149_Click);
        this.menuItem60.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem61, this.menuItem62, this.separator19, this.menuItem63, this.menuItem64 });
        this.menuItem60.Name = ResourceStrings.Lookup(507425265);
        manager.ApplyResources(this.menuItem60, ResourceStrings.Lookup(507425265));
        this.menuItem61.Name = ResourceStrings.Lookup(507229302);
        manager.ApplyResources(this.menuItem61, ResourceStrings.Lookup(507229302));
        this.menuItem61.Click += new EventHandler(this.menuItem61_Click);
        this.menuItem62.Name = ResourceStrings.Lookup(507229218);
        manager.ApplyResources(this.menuItem62, ResourceStrings.Lookup(507229218));
        this.menuItem62.Click += new EventHandler(this.menuItem62_Click);
        this.separator19.Name = ResourceStrings.Lookup(507424790);
        manager.ApplyResources(this.separator19, ResourceStrings.Lookup(507424790));
        this.menuItem63.Name = ResourceStrings.Lookup(507424780);
        manager.ApplyResources(this.menuItem63, ResourceStrings.Lookup(507424780));
        this.menuItem63.Click += new EventHandler(this.menuItem63_Click);
        this.menuItem64.Name = ResourceStrings.Lookup(507414103);
        manager.ApplyResources(this.menuItem64, ResourceStrings.Lookup(507414103));
        this.menuItem64.Click += new EventHandler(this.menuItem64_Click);
        this.menuItem49.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem50, this.menuItem51, this.separator67, this.menuItem179, this.separator15, this.separator16 });
        this.menuItem49.Name = ResourceStrings.Lookup(507424807);
        manager.ApplyResources(this.menuItem49, ResourceStrings.Lookup(507424807));
        this.menuItem50.Name = ResourceStrings.Lookup(507424854);
        manager.ApplyResources(this.menuItem50, ResourceStrings.Lookup(507424854));
        this.menuItem50.Click += new EventHandler(this.menuItem50_Click);
        this.menuItem51.Name = ResourceStrings.Lookup(507424837);
        manager.ApplyResources(this.menuItem51, ResourceStrings.Lookup(507424837));
        this.menuItem51.Click += new EventHandler(this.menuItem51_Click);
        this.separator67.Name = ResourceStrings.Lookup(507424882);
        manager.ApplyResources(this.separator67, ResourceStrings.Lookup(507424882));
        this.menuItem179.Name = ResourceStrings.Lookup(507424873);
        manager.ApplyResources(this.menuItem179, ResourceStrings.Lookup(507424873));
        this.menuItem179.Click += new EventHandler(this.menuItem179_Click);
        this.separator15.Name = ResourceStrings.Lookup(507424899);
        manager.ApplyResources(this.separator15, ResourceStrings.Lookup(507424899));
        this.menuItem52.Name = ResourceStrings.Lookup(507424934);
        manager.ApplyResources(this.menuItem52, ResourceStrings.Lookup(507424934));
        this.menuItem159.Name = ResourceStrings.Lookup(507424977);
        manager.ApplyResources(this.menuItem159, ResourceStrings.Lookup(507424977));
        this.separator16.Name = ResourceStrings.Lookup(507424975);
        manager.ApplyResources(this.separator16, ResourceStrings.Lookup(507424975));
        this.menuItem53.Name = ResourceStrings.Lookup(507424994);
        manager.ApplyResources(this.menuItem53, ResourceStrings.Lookup(507424994));
        this.menuItem65.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem68, this.menuItem72, this.menuItem81, this.menuItem77, this.separator46, this.menuItem118 });
        this.menuItem65.Name = ResourceStrings.Lookup(507428637);
        manager.ApplyResources(this.menuItem65, ResourceStrings.Lookup(507428637));
        this.menuItem68.DropDownItems.AddRange(new ToolStripItem[] { this.separator37, this.menuItem88, this.separator22, this.menuItem69, this.separator62, this.separator63, this.menuItem170, this.menuItem171, this.separator64, this.menuItem168, this.menuItem169, this.separator23, this.separator26, this.separator65 });
        this.menuItem68.Name = ResourceStrings.Lookup(507428623);
        manager.ApplyResources(this.menuItem68, ResourceStrings.Lookup(507428623));
        this.menuItem86.Name = ResourceStrings.Lookup(507414213);
        manager.ApplyResources(this.menuItem86, ResourceStrings.Lookup(507414213));
        this.menuItem124.Name = ResourceStrings.Lookup(507414258);
        manager.ApplyResources(this.menuItem124, ResourceStrings.Lookup(507414258));
        this.menuItem183.Name = ResourceStrings.Lookup(507428667);
        manager.ApplyResources(this.menuItem183, ResourceStrings.Lookup(507428667));
        this.separator37.Name = ResourceStrings.Lookup(507428649);
        manager.ApplyResources(this.separator37, ResourceStrings.Lookup(507428649));
        this.menuItem88.Name = ResourceStrings.Lookup(507413778);
        manager.ApplyResources(this.menuItem88, ResourceStrings.Lookup(507413778));
        this.menuItem88.Click += new EventHandler(this.menuItem88_Click);
        this.separator22.Name = ResourceStrings.Lookup(507428687);
        manager.ApplyResources(this.separator22, ResourceStrings.Lookup(507428687));
        this.menuItem69.Name = ResourceStrings.Lookup(507413760);
        manager.ApplyResources(this.menuItem69, ResourceStrings.Lookup(507413760));
        this.menuItem69.Click += new EventHandler(this.menuItem69_Click);
        this.menuItem70.Name = ResourceStrings.Lookup(507413821);
        manager.ApplyResources(this.menuItem70, ResourceStrings.Lookup(507413821));
        this.separator62.Name = ResourceStrings.Lookup(507428706);
        manager.ApplyResources(this.separator62, ResourceStrings.Lookup(507428706));
        this.menuItem91.Name = ResourceStrings.Lookup(507413864);
        manager.ApplyResources(this.menuItem91, ResourceStrings.Lookup(507413864));
        this.menuItem89.Name = ResourceStrings.Lookup(507413894);
        manager.ApplyResources(this.menuItem89, ResourceStrings.Lookup(507413894));
        this.menuItem164.Name = ResourceStrings.Lookup(507413945);
        manager.ApplyResources(this.menuItem164, ResourceStrings.Lookup(507413945));
        this.menuItem196.Name = ResourceStrings.Lookup(507413851);
        manager.ApplyResources(this.menuItem196, ResourceStrings.Lookup(507413851));
        this.separator63.Name = ResourceStrings.Lookup(507428742);
        manager.ApplyResources(this.separator63, ResourceStrings.Lookup(507428742));
        this.menuItem170.Name = ResourceStrings.Lookup(507413558);
        manager.ApplyResources(this.menuItem170, ResourceStrings.Lookup(507413558));
        this.menuItem170.Click += new EventHandler(this.menuItem170_Click);
        this.menuItem171.Name = ResourceStrings.Lookup(507413547);
        manager.ApplyResources(this.menuItem171, ResourceStrings.Lookup(507413547));
        this.menuItem171.Click += new EventHandler(this.menuItem171_Click);
        this.separator64.Name = ResourceStrings.Lookup(507428799);
        manager.ApplyResources(this.separator64, ResourceStrings.Lookup(507428799));
        this.menuItem168.Name = ResourceStrings.Lookup(507413994);
        manager.ApplyResources(this.menuItem168, ResourceStrings.Lookup(507413994));
        this.menuItem168.Click += new EventHandler(this.menuItem168_Click);
        this.menuItem169.Name = ResourceStrings.Lookup(507413529);
        manager.ApplyResources(this.menuItem169, ResourceStrings.Lookup(507413529));
        this.menuItem169.Click += new EventHandler(this.menuItem169_Click);
        this.separator23.Name = ResourceStrings.Lookup(507428818);
        manager.ApplyResources(this.separator23, ResourceStrings.Lookup(507428818));
        this.menuItem90.Name = ResourceStrings.Lookup(507413872);
        manager.ApplyResources(this.menuItem90, ResourceStrings.Lookup(507413872));
        this.menuItem167.Name = ResourceStrings.Lookup(507414004);
        manager.ApplyResources(this.menuItem167, ResourceStrings.Lookup(507414004));
        this.separator26.Name = ResourceStrings.Lookup(507428854);
        manager.ApplyResources(this.separator26, ResourceStrings.Lookup(507428854));
        this.menuItem71.Name = ResourceStrings.Lookup(507413802);
        manager.ApplyResources(this.menuItem71, ResourceStrings.Lookup(507413802));
        this.separator65.Name = ResourceStrings.Lookup(507428845);
        manager.ApplyResources(this.separator65, ResourceStrings.Lookup(507428845));
        this.menuItem102.Name = ResourceStrings.Lookup(507413981);
        manager.ApplyResources(this.menuItem102, ResourceStrings.Lookup(507413981));
        this.menuItem72.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem99, this.menuItem74 });
        this.menuItem72.Name = ResourceStrings.Lookup(507428352);
        manager.ApplyResources(this.menuItem72, ResourceStrings.Lookup(507428352));
        this.menuItem99.Name = ResourceStrings.Lookup(507413573);
        manager.ApplyResources(this.menuItem99, ResourceStrings.Lookup(507413573));
        this.menuItem99.Click += new EventHandler(this.menuItem99_Click);
        this.menuItem76.Name = ResourceStrings.Lookup(507413658);
        manager.ApplyResources(this.menuItem76, ResourceStrings.Lookup(507413658));
        this.menuItem80.Name = ResourceStrings.Lookup(507413677);
        manager.ApplyResources(this.menuItem80, ResourceStrings.Lookup(507413677));
        this.menuItem73.Name = ResourceStrings.Lookup(507413613);
        manager.ApplyResources(this.menuItem73, ResourceStrings.Lookup(507413613));
        this.menuItem195.Name = ResourceStrings.Lookup(507413682);
        manager.ApplyResources(this.menuItem195, ResourceStrings.Lookup(507413682));
        this.menuItem74.Name = ResourceStrings.Lookup(507094874);
        manager.ApplyResources(this.menuItem74, ResourceStrings.Lookup(507094874));
        this.menuItem74.Click += new EventHandler(this.menuItem74_Click);
        this.menuItem174.Name = ResourceStrings.Lookup(507413707);
        manager.ApplyResources(this.menuItem174, ResourceStrings.Lookup(507413707));
        this.menuItem173.Name = ResourceStrings.Lookup(507413725);
        manager.ApplyResources(this.menuItem173, ResourceStrings.Lookup(507413725));
        this.menuItem197.Name = ResourceStrings.Lookup(507011222);
        manager.ApplyResources(this.menuItem197, ResourceStrings.Lookup(507011222));
        this.menuItem153.Name = ResourceStrings.Lookup(507428412);
        manager.ApplyResources(this.menuItem153, ResourceStrings.Lookup(507428412));
        this.menuItem75.Name = ResourceStrings.Lookup(507413266);
        manager.ApplyResources(this.menuItem75, ResourceStrings.Lookup(507413266));
        this.menuItem81.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem82, this.separator32, this.menuItem147, this.menuItem148, this.separator31, this.menuItem189, this.separator66, this.menuItem177, this.menuItem178, this.separator68, this.menuItem180, this.separator70, this.menuItem186, this.menuItem185, this.separator77 });
        this.menuItem81.Name = ResourceStrings.Lookup(507428395);
        manager.ApplyResources(this.menuItem81, ResourceStrings.Lookup(507428395));
        this.menuItem83.Name = ResourceStrings.Lookup(507413251);
        manager.ApplyResources(this.menuItem83, ResourceStrings.Lookup(507413251));
        this.menuItem82.Name = ResourceStrings.Lookup(507413284);
        manager.ApplyResources(this.menuItem82, ResourceStrings.Lookup(507413284));
        this.menuItem82.Click += new EventHandler(this.menuItem82_Click);
        this.separator32.Name = ResourceStrings.Lookup(507428420);
        manager.ApplyResources(this.separator32, ResourceStrings.Lookup(507428420));
        this.menuItem147.Name = ResourceStrings.Lookup(507428455);
        manager.ApplyResources(this.menuItem147, ResourceStrings.Lookup(507428455));
        this.menuItem147.Click += new EventHandler(this.menuItem147_Click);
        this.menuItem114.Name = ResourceStrings.Lookup(507413372);
        manager.ApplyResources(this.menuItem114, ResourceStrings.Lookup(507413372));
        this.menuItem148.Name = ResourceStrings.Lookup(507413399);
        manager.ApplyResources(this.menuItem148, ResourceStrings.Lookup(507413399));
        this.menuItem148.Click += new EventHandler(this.menuItem148_Click);
        this.menuItem172.Name = ResourceStrings.Lookup(507413376);
        manager.ApplyResources(this.menuItem172, ResourceStrings.Lookup(507413376));
        this.separator31.Name = ResourceStrings.Lookup(507428501);
        manager.ApplyResources(this.separator31, ResourceStrings.Lookup(507428501));
        this.menuItem112.Name = ResourceStrings.Lookup(507413436);
        manager.ApplyResources(this.menuItem112, ResourceStrings.Lookup(507413436));
        this.menuItem176.Name = ResourceStrings.Lookup(507413459);
        manager.ApplyResources(this.menuItem176, ResourceStrings.Lookup(507413459));
        this.menuItem175.Name = ResourceStrings.Lookup(507413451);
        manager.ApplyResources(this.menuItem175, ResourceStrings.Lookup(507413451));
        this.menuItem189.Name = ResourceStrings.Lookup(507428488);
        manager.ApplyResources(this.menuItem189, ResourceStrings.Lookup(507428488));
        this.menuItem189.Click += new EventHandler(this.menuItem189_Click);
        this.separator66.Name = ResourceStrings.Lookup(507428523);
        manager.ApplyResources(this.separator66, ResourceStrings.Lookup(507428523));
        this.menuItem177.Name = ResourceStrings.Lookup(507428558);
        manager.ApplyResources(this.menuItem177, ResourceStrings.Lookup(507428558));
        this.menuItem177.Click += new EventHandler(this.menuItem177_Click);
        this.menuItem178.Name = ResourceStrings.Lookup(507428579);
        manager.ApplyResources(this.menuItem178, ResourceStrings.Lookup(507428579));
        this.separator68.Name = ResourceStrings.Lookup(507428123);
        manager.ApplyResources(this.separator68, ResourceStrings.Lookup(507428123));
        this.menuItem180.Name = ResourceStrings.Lookup(507032053);
        manager.ApplyResources(this.menuItem180, ResourceStrings.Lookup(507032053));
        this.menuItem180.Click += new EventHandler(this.menuItem180_Click);
        this.separator70.Name = ResourceStrings.Lookup(507428158);
        manager.ApplyResources(this.separator70, ResourceStrings.Lookup(507428158));
        this.menuItem186.Name = ResourceStrings.Lookup(507413085);
        manager.ApplyResources(this.menuItem186, ResourceStrings.Lookup(507413085));
        this.menuItem186.Click += new EventHandler(this.menuItem186_Click);
        this.menuItem185.Name = ResourceStrings.Lookup(507413029);
        manager.ApplyResources(this.menuItem185, ResourceStrings.Lookup(507413029));
        this.menuItem185.Click += new EventHandler(this.menuItem185_Click);
        this.separator77.Name = ResourceStrings.Lookup(507428181);
        manager.ApplyResources(this.separator77, ResourceStrings.Lookup(507428181));
        this.menuItem199.Name = ResourceStrings.Lookup(507428168);
        manager.ApplyResources(this.menuItem199, ResourceStrings.Lookup(507428168));
        this.menuItem77.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem100, this.menuItem79 });
        this.menuItem77.Name = ResourceStrings.Lookup(507095242);
        manager.ApplyResources(this.menuItem77, ResourceStrings.Lookup(507095242));
        this.menuItem100.Name = ResourceStrings.Lookup(507413118);
        manager.ApplyResources(this.menuItem100, ResourceStrings.Lookup(507413118));
        this.menuItem100.Click += new EventHandler(this.menuItem100_Click);
        this.menuItem78.Name = ResourceStrings.Lookup(507413098);
        manager.ApplyResources(this.menuItem78, ResourceStrings.Lookup(507413098));
        this.menuItem198.Name = ResourceStrings.Lookup(507428194);
        manager.ApplyResources(this.menuItem198, ResourceStrings.Lookup(507428194));
        this.menuItem154.Name = ResourceStrings.Lookup(507428241);
        manager.ApplyResources(this.menuItem154, ResourceStrings.Lookup(507428241));
        this.menuItem79.Name = ResourceStrings.Lookup(507245581);
        manager.ApplyResources(this.menuItem79, ResourceStrings.Lookup(507245581));
        this.menuItem79.Click += new EventHandler(this.menuItem79_Click);
        this.separator46.Name = ResourceStrings.Lookup(507428239);
        manager.ApplyResources(this.separator46, ResourceStrings.Lookup(507428239));
        this.menuItem118.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem119 });
        this.menuItem118.Name = ResourceStrings.Lookup(507428258);
        manager.ApplyResources(this.menuItem118, ResourceStrings.Lookup(507428258));
        this.menuItem184.Name = ResourceStrings.Lookup(507412761);
        manager.ApplyResources(this.menuItem184, ResourceStrings.Lookup(507412761));
        this.menuItem122.Name = ResourceStrings.Lookup(507413237);
        manager.ApplyResources(this.menuItem122, ResourceStrings.Lookup(507413237));
        this.menuItem119.Name = ResourceStrings.Lookup(507413164);
        manager.ApplyResources(this.menuItem119, ResourceStrings.Lookup(507413164));
        this.menuItem119.Click += new EventHandler(this.menuItem119_Click);
        this.menuItem120.Name = ResourceStrings.Lookup(507413211);
        manager.ApplyResources(this.menuItem120, ResourceStrings.Lookup(507413211));
        this.menuItem162.Name = ResourceStrings.Lookup(507428319);
        manager.ApplyResources(this.menuItem162, ResourceStrings.Lookup(507428319));
        this.menuItem84.DropDownItems.AddRange(new ToolStripItem[] { });
        this.menuItem84.Name = ResourceStrings.Lookup(507428299);
        manager.ApplyResources(this.menuItem84, ResourceStrings.Lookup(507428299));
        this.menuItem101.Name = ResourceStrings.Lookup(507412803);
        manager.ApplyResources(this.menuItem101, ResourceStrings.Lookup(507412803));
        this.menuItem85.Name = ResourceStrings.Lookup(507412858);
        manager.ApplyResources(this.menuItem85, ResourceStrings.Lookup(507412858));
        this.menuItem4.Checked = true;
        this.menuItem4.CheckState = CheckState.Checked;
        this.menuItem4.DropDownItems.AddRange(new ToolStripItem[] { this.separator47, this.menuItem59, this.separator39, this.menuItem130, this.separator40, this.menuItem26, this.menuItem106 });
        this.menuItem4.Name = ResourceStrings.Lookup(507428322);
        manager.ApplyResources(this.menuItem4, ResourceStrings.Lookup(507428322));
        this.menuItem150.Name = ResourceStrings.Lookup(507427870);
        manager.ApplyResources(this.menuItem150, ResourceStrings.Lookup(507427870));
        this.separator47.Name = ResourceStrings.Lookup(507427840);
        manager.ApplyResources(this.separator47, ResourceStrings.Lookup(507427840));
        this.menuItem59.Name = ResourceStrings.Lookup(507427903);
        manager.ApplyResources(this.menuItem59, ResourceStrings.Lookup(507427903));
        this.menuItem59.Click += new EventHandler(this.menuItem59_Click);
        this.separator39.Name = ResourceStrings.Lookup(507427885);
        manager.ApplyResources(this.separator39, ResourceStrings.Lookup(507427885));
        this.menuItem130.Name = ResourceStrings.Lookup(507427904);
        manager.ApplyResources(this.menuItem130, ResourceStrings.Lookup(507427904));
        this.menuItem130.Click += new EventHandler(this.menuItem130_Click);
        this.menuItem131.Name = ResourceStrings.Lookup(507427964);
        manager.ApplyResources(this.menuItem131, ResourceStrings.Lookup(507427964));
        this.separator40.Name = ResourceStrings.Lookup(507427991);
        manager.ApplyResources(this.separator40, ResourceStrings.Lookup(507427991));
        this.menuItem26.Name = ResourceStrings.Lookup(507427978);
        manager.ApplyResources(this.menuItem26, ResourceStrings.Lookup(507427978));
        this.menuItem26.Click += new EventHandler(this.menuItem26_Click);
        this.menuItem106.Name = ResourceStrings.Lookup(507428026);
        manager.ApplyResources(this.menuItem106, ResourceStrings.Lookup(507428026));
        this.menuItem106.Click += new EventHandler(this.menuItem106_Click);
        this.menuItem92.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem95, this.menuItem98, this.menuItem96, this.menuItem94, this.menuItem93, this.separator54, this.fullScreenMenuItem, this.separator55, this.menuItem97, this.separator53, this.languageMenuItem, this.separator73, this.menuItem188, this.separator72, this.exitMenuItem });
        this.menuItem92.Name = ResourceStrings.Lookup(507428054);
        manager.ApplyResources(this.menuItem92, ResourceStrings.Lookup(507428054));
        this.menuItem95.Name = ResourceStrings.Lookup(507428034);
        manager.ApplyResources(this.menuItem95, ResourceStrings.Lookup(507428034));
        this.menuItem95.Click += new EventHandler(this.menuItem95_Click);
        this.menuItem98.Name = ResourceStrings.Lookup(507428095);
        manager.ApplyResources(this.menuItem98, ResourceStrings.Lookup(507428095));
        this.menuItem98.Click += new EventHandler(this.menuItem98_Click);
        this.menuItem96.Name = ResourceStrings.Lookup(507428073);
        manager.ApplyResources(this.menuItem96, ResourceStrings.Lookup(507428073));
        this.menuItem96.Click += new EventHandler(this.menuItem96_Click);
        this.menuItem94.Name = ResourceStrings.Lookup(507427591);
        manager.ApplyResources(this.menuItem94, ResourceStrings.Lookup(507427591));
        this.menuItem94.Click += new EventHandler(this.menuItem94_Click);
        this.menuItem93.Name = ResourceStrings.Lookup(507427636);
        manager.ApplyResources(this.menuItem93, ResourceStrings.Lookup(507427636));
        this.menuItem93.Click += new EventHandler(this.menuItem93_Click);
        this.separator54.Name = ResourceStrings.Lookup(507427619);
        manager.ApplyResources(this.separator54, ResourceStrings.Lookup(507427619));
        this.fullScreenMenuItem.Name = ResourceStrings.Lookup(507427654);
        manager.ApplyResources(this.fullScreenMenuItem, ResourceStrings.Lookup(507427654));
        this.fullScreenMenuItem.Click += new EventHandler(this.fullScreenMenuItem_Click);
        this.separator55.Name = ResourceStrings.Lookup(507427700);
        manager.ApplyResources(this.separator55, ResourceStrings.Lookup(507427700));
        this.menuItem97.Name = ResourceStrings.Lookup(507427691);
        manager.ApplyResources(this.menuItem97, ResourceStrings.Lookup(507427691));
        this.menuItem97.Click += new EventHandler(this.menuItem97_Click);
        this.separator53.Name = ResourceStrings.Lookup(507427719);
        manager.ApplyResources(this.separator53, ResourceStrings.Lookup(507427719));
        this.languageMenuItem.Name = ResourceStrings.Lookup(507427760);
        manager.ApplyResources(this.languageMenuItem, ResourceStrings.Lookup(507427760));
        this.languageMenuItem.Click += new EventHandler(this.languageMenuItem_Click);
        this.separator73.Name = ResourceStrings.Lookup(507427758);
        manager.ApplyResources(this.separator73, ResourceStrings.Lookup(507427758));
        this.menuItem188.Name = ResourceStrings.Lookup(507427781);
        manager.ApplyResources(this.menuItem188, ResourceStrings.Lookup(507427781));
        this.menuItem188.Click += new EventHandler(this.menuItem188_Click);
        this.separator72.Name = ResourceStrings.Lookup(507427831);
        manager.ApplyResources(this.separator72, ResourceStrings.Lookup(507427831));
        this.exitMenuItem.Name = ResourceStrings.Lookup(507427818);
        manager.ApplyResources(this.exitMenuItem, ResourceStrings.Lookup(507427818));
        this.exitMenuItem.Click += new EventHandler(this.exitMenuItem_Click);
        this.separator1.Name = ResourceStrings.Lookup(507427352);
        manager.ApplyResources(this.separator1, ResourceStrings.Lookup(507427352));
        this.notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
        manager.ApplyResources(this.notifyIcon, ResourceStrings.Lookup(507427390));
        this.notifyIcon.ContextMenuStrip = this.trayMenu;
        this.trayMenu.Items.AddRange(new ToolStripItem[] { this.trayMenuItem1, this.trayMenuItem2 });
        this.trayMenu.Name = ResourceStrings.Lookup(507427373);
        manager.ApplyResources(this.trayMenu, ResourceStrings.Lookup(507427373));
        this.trayMenuItem1.Name = ResourceStrings.Lookup(507427397);
        manager.ApplyResources(this.trayMenuItem1, ResourceStrings.Lookup(507427397));
        this.trayMenuItem2.Name = ResourceStrings.Lookup(507427450);
        manager.ApplyResources(this.trayMenuItem2, ResourceStrings.Lookup(507427450));
        manager.ApplyResources(this.tabControl, ResourceStrings.Lookup(507095626));
        this.tabControl.Name = ResourceStrings.Lookup(507095626);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.TabStop = false;
        this.tabControl.DrawItem += new DrawItemEventHandler(this.tabControl_DrawItem);
        this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
        this.tabControl.Enter += new EventHandler(this.tabControl_Enter);
        this.tabControl.MouseClick += new MouseEventHandler(this.tabControl_MouseClick);
        this.tabControl.MouseDown += new MouseEventHandler(this.tabControl_MouseDown);
        this.mdiTabStrip.ActiveTabFont = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.mdiTabStrip.AllowDrop = true;
        manager.ApplyResources(this.mdiTabStrip, ResourceStrings.Lookup(507427475));
        this.mdiTabStrip.InactiveTabFont = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.mdiTabStrip.MdiNewTabImage = null;
        this.mdiTabStrip.MouseOverTabFont = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.mdiTabStrip.Name = ResourceStrings.Lookup(507427475);
        this.mdiTabStrip.NewTabToolTipText = ResourceStrings.Lookup(507427470);
        this.userStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.userStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.userStatusLabel.Name = ResourceStrings.Lookup(507136211);
        manager.ApplyResources(this.userStatusLabel, ResourceStrings.Lookup(507136211));
        this.welcomeStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.welcomeStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.welcomeStatusLabel.Name = ResourceStrings.Lookup(507427504);
        manager.ApplyResources(this.welcomeStatusLabel, ResourceStrings.Lookup(507427504));
        this.statusBar.BackColor = Color.White;
        this.statusBar.Items.AddRange(new ToolStripItem[] { this.reminderStatusLabel, this.serverStatusLabel, this.levelStatusLabel, this.titleStatusLabel, this.dateStatusLabel, this.timeStatusLabel, this.languageStatusLabel, this.userStatusLabel, this.welcomeStatusLabel });
        this.statusBar.LayoutStyle = ToolStripLayoutStyle.Flow;
        manager.ApplyResources(this.statusBar, ResourceStrings.Lookup(507097400));
        this.statusBar.Name = ResourceStrings.Lookup(507097400);
        this.statusBar.RenderMode = ToolStripRenderMode.Professional;
        this.reminderStatusLabel.BackgroundImage = ImageProvider.GetImage();
        manager.ApplyResources(this.reminderStatusLabel, ResourceStrings.Lookup(507427492));
        this.reminderStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.reminderStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.reminderStatusLabel.Name = ResourceStrings.Lookup(507427492);
        this.serverStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.serverStatusLabel.BorderStyle = Border3DStyle.Raised;
        manager.ApplyResources(this.serverStatusLabel, ResourceStrings.Lookup(507427544));
        this.serverStatusLabel.Name = ResourceStrings.Lookup(507427544);
        this.serverStatusLabel.Click += new EventHandler(this.serverStatusLabel_Click);
        this.levelStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.levelStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.levelStatusLabel.Name = ResourceStrings.Lookup(507427580);
        manager.ApplyResources(this.levelStatusLabel, ResourceStrings.Lookup(507427580));
        this.titleStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.titleStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.titleStatusLabel.Name = ResourceStrings.Lookup(507427563);
        manager.ApplyResources(this.titleStatusLabel, ResourceStrings.Lookup(507427563));
        this.dateStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.dateStatusLabel.BorderStyle = Border3DStyle.Raised;
        manager.ApplyResources(this.dateStatusLabel, ResourceStrings.Lookup(507420453));
        this.dateStatusLabel.Name = ResourceStrings.Lookup(507420453);
        this.timeStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.timeStatusLabel.BorderStyle = Border3DStyle.Raised;
        manager.ApplyResources(this.timeStatusLabel, ResourceStrings.Lookup(507420498));
        this.timeStatusLabel.Name = ResourceStrings.Lookup(507420498);
        this.languageStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.languageStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.languageStatusLabel.Name = ResourceStrings.Lookup(507427079);
        manager.ApplyResources(this.languageStatusLabel, ResourceStrings.Lookup(507427079));
        this.clockTimer.Enabled = true;
        this.clockTimer.Interval = 1000;
        this.clockTimer.Tick += new EventHandler(this.clockTimer_Tick);
        this.menuItem200.Name = ResourceStrings.Lookup(507427081);
        manager.ApplyResources(this.menuItem200, ResourceStrings.Lookup(507427081));
        this.menuItem201.Name = ResourceStrings.Lookup(507427114);
        manager.ApplyResources(this.menuItem201, ResourceStrings.Lookup(507427114));
        manager.ApplyResources(this, ResourceStrings.Lookup(507006831));
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.BackgroundImage = ImageProvider.GetImage();
        this.Controls.Add(this.statusBar);
        this.Controls.Add(this.mdiTabStrip);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.mainMenu);
        base.IsMdiContainer = true;
        base.MainMenuStrip = this.mainMenu;
        this.Name = ResourceStrings.Lookup(507427150);
        base.WindowState = FormWindowState.Minimized;
        base.Load += new EventHandler(this.MainForm_Load);
        base.MdiChildActivate += new EventHandler(this.MainForm_MdiChildActivate);
        this.mainMenu.ResumeLayout(false);
        this.mainMenu.PerformLayout();
        this.trayMenu.ResumeLayout(false);
        ((ISupportInitialize)this.mdiTabStrip).EndInit();
        this.statusBar.ResumeLayout(false);
        this.statusBar.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
