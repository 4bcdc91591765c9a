/*
 * A Windows Forms dialog that finds and checks the SQL Server connection at startup, then records
 * the server name and program database in static fields for the rest of the program. About 300 ms
 * after the form opens, timer2 runs afterLoad. Depending on the constructor flags, afterLoad
 * either tests the saved settings silently or shows panel1 so the user can pick a connection mode
 * and test it with testSave. Both testDirectly and Test_Save open master, read the program's
 * database name from the sales_stocks table, and switch to it. The server name and the Dual flag
 * persist as appSettings in a config file under %PROGRAMDATA%, read through ReadSetting and
 * written through AddUpdateAppSettings.
 */
namespace Sales_Stocks
{
    using System;
    using System.Configuration;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Management;

    public class ConnectionForm : Form
    {
        /// <summary>
        /// Result of the last testDirectly or Test_Save. With directly, it decides whether closing
        /// the form sets ContinueApp.
        /// </summary>
        private bool connectionSucess = false;
        /// <summary>
        /// True only when afterLoad ran testDirectly. Until then, closing the form never sets
        /// ContinueApp.
        /// </summary>
        private bool directly = false;
        /// <summary>
        /// Set by F2 while label2 is shown. It makes load show the settings panel instead of
        /// closing the form after a successful silent test.
        /// </summary>
        private bool StillLoading = false;
        /// <summary>
        /// SQL login used by non-demo builds in testDirectly, Test_Save and ConnectionString.
        /// </summary>
        private static string userID = "<SQL_USER>";
        private static string Password = "<SQL_PASSWORD>";
        /// <summary>
        /// Set true by a successful testDirectly and false by its failures. load closes the form
        /// only while this is true and StillLoading is false.
        /// </summary>
        private bool unload = false;
        /// <summary>
        /// True only when the form was built with no arguments. Only then does testDirectly run the
        /// ReBuildSearchIndexes procedure.
        /// </summary>
        private bool rebulidIndexes = false;
        /// <summary>
        /// Mirrors the Dual value last read or written through the Dual property.
        /// </summary>
        public static bool regetServerIP = false;
        /// <summary>
        /// Reset by the constructor and set true only on a successful path: a passing Test_Save, or
        /// closing after a passing direct test.
        /// </summary>
        public static bool ContinueApp = false;
        /// <summary>
        /// Message for the outcome of the last test. Each test presets it to the message for the
        /// step most likely to fail next, so an early return leaves the matching text.
        /// </summary>
        private string TestError = "";
        /// <summary>
        /// Constructor flags. Empty means silent test plus index rebuild. A true first element
        /// means a silent test that closes at once on success, with two radio buttons hidden. A
        /// false first element skips the test and shows the panel.
        /// </summary>
        private bool[] directTest;
        private TextBox serverNameTxt;
        private Button testSave;
        private RadioButton ServerAdress;
        private RadioButton OnlineIPConverter;
        private RadioButton onLineDatabase;
        private TextBox custIdOnline;
        private Label label1;
        private Label error_txt;
        private Button continueOrExit;
        private Timer timer1;
        private Label label2;
        /// <summary>
        /// Updated as a side effect every time Server_Name is read or written.
        /// </summary>
        public static string FinalServerName = "";
        /// <summary>
        /// Filled from the single value of the sales_stocks table in master by either test.
        /// </summary>
        public static string DatabaseName = "";
        /// <summary>
        /// The program database found by the last successful test: the online connection string
        /// in an online build, else DatabaseName on FinalServerName with the same login the tests
        /// use. When this dialog found no server, the program started through its own dialog
        /// (ServerSetupForm), and its database is the one ReportDataCommand connects to. The
        /// Sales_Stocks database helper con connects through it.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (Sales_Stocks.Versions.ProgramVersion.OnlineDataBase)
                    return Sales_Stocks.Versions.ProgramVersion.ConStr;
                if (FinalServerName == "")
                    return ReportDataCommand.ConnectionText();
                // Demo builds use Windows integrated security; others use the SQL login with a
                // 20-second timeout. The test methods build the same suffix.
                string str = Sales_Stocks.Versions.ProgramVersion.demo ? "Integrated Security=true;" : "Connection Timeout=20;Integrated Security=false;User ID=" + userID + ";Password=" + Password;
                return "Data Source= " + FinalServerName + " ;Initial Catalog=" + DatabaseName + ";" + str;
            }
        }
        private Panel panel1;
        private Timer timer2;
        /// <summary>
        /// Set by CheckConfigPath in the constructor; every settings read or write opens the
        /// configuration through this path.
        /// </summary>
        private string ConfigPath = "";
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private IContainer components = null;

        public ConnectionForm(params bool[] directTest2)
        {
            this.InitializeComponent();
            // Must run before anything touches Dual or Server_Name, since both read the settings
            // file at ConfigPath.
            this.CheckConfigPath();
            ContinueApp = false;
            this.directTest = directTest2;
        }

        private void ConnectionForm_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs once from timer2, after the form is on screen. Example: with no arguments and a
        /// reachable server, connectionSucess is true, so label2 appears and timer1 fires after
        /// 1000 ms. Pressing F2 in that second sets StillLoading, and load then shows the panel
        /// instead of closing.
        /// </summary>
        private void afterLoad()
        {
            // A true first flag limits the user to the online-IP mode: onLineDatabase and
            // ServerAdress are hidden.
            if ((this.directTest.Length != 0) && this.directTest[0])
            {
                this.onLineDatabase.Visible = false;
                this.ServerAdress.Visible = false;
            }
            if (this.directTest.Length == 0)
            rebulidIndexes = true;
            if ((this.directTest.Length == 0) || ((this.directTest.Length != 0) && this.directTest[0]))
            {
                this.directly = true;
                this.connectionSucess = this.testDirectly();
            }
            // A 1 ms timer makes load run almost at once; since the test set unload, load closes
            // the form, and FormClosing then sets ContinueApp.
            if (this.connectionSucess && ((this.directTest.Length != 0) && this.directTest[0]))
            {
                this.timer1.Interval = 1;
                this.timer1.Enabled = true;
            }
            else
            {
                if (this.connectionSucess)
                {
                    this.label2.Visible = true;
                    this.timer1.Enabled = true;
                }
                else
                {
                    this.load();
                }
                // Reached only outside the quick-close case, so a silent close never shows a
                // message.
                this.error_txt.Text = this.TestError;
            }
        }

        /// <summary>
        /// Both the close path and the panel path end here. The close happens only after a
        /// successful direct test with no F2. Otherwise the radio choices are derived from the
        /// version flags and the saved Dual setting, and the server box is filled from the saved
        /// name.
        /// </summary>
        private void load()
        {
            if (this.unload && !this.StillLoading)
            {
                base.Close();
            }
            else
            {
                this.label2.Visible = false;
                this.panel1.Visible = true;
                // An online-database build forces that choice and disables the two server-based
                // options.
                if (Sales_Stocks.Versions.ProgramVersion.OnlineDataBase)
                {
                    this.onLineDatabase.Checked = true;
                    this.OnlineIPConverter.Checked = false;
                    this.OnlineIPConverter.Enabled = false;
                    this.ServerAdress.Checked = false;
                    this.ServerAdress.Enabled = false;
                }
                else
                {
                    this.onLineDatabase.Checked = false;
                    this.onLineDatabase.Enabled = false;
                }
                if (Sales_Stocks.Versions.ProgramVersion.Dual_OnLineConStr)
                {
                    // Reading Dual also refreshes regetServerIP from the stored setting.
                    if (Dual)
                    {
                    this.OnlineIPConverter.Checked = true;
                    }
                    this.custIdOnline.Text = Sales_Stocks.Versions.ProgramVersion.CustID_OnLine;
                }
                else
                {
                    this.OnlineIPConverter.Checked = false;
                    this.OnlineIPConverter.Enabled = false;
                }
                // With neither online flag, only the typed server address is possible, so it is
                // preselected.
                if (!Sales_Stocks.Versions.ProgramVersion.OnlineDataBase && !Sales_Stocks.Versions.ProgramVersion.Dual_OnLineConStr)
                {
                    this.ServerAdress.Checked = true;
                }
                this.serverNameTxt.Text = this.Server_Name;
            }
        }

        /// <summary>
        /// The server box is editable only in the typed-address mode; the other modes get the
        /// server from settings or the lookup.
        /// </summary>
        private void ServerAdress_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ServerAdress.Checked)
            {
                this.serverNameTxt.Enabled = true;
            }
            else
            {
                this.serverNameTxt.Enabled = false;
            }
        }

        /// <summary>
        /// A successful manual test ends the dialog with ContinueApp set. A failure keeps the form
        /// open with the message shown.
        /// </summary>
        private void testSave_Click(object sender, EventArgs e)
        {
            this.error_txt.Visible = false;
            this.error_txt.Text = "";
            this.connectionSucess = this.Test_Save();
            this.error_txt.Visible = true;
            this.error_txt.Text = this.TestError;
            if (this.connectionSucess)
            {
                ContinueApp = true;
                base.Close();
            }
        }
        
        /// <summary>
        /// Chooses the target from version flags and saved settings, not from the radio buttons.
        /// Online builds use ConStr. Builds without Dual_OnLineConStr, or with Dual off, use the
        /// saved server on master. With Dual on, the server address is first looked up by customer
        /// id through ConStr. On success, the non-online paths also select the program database.
        /// </summary>
        private bool testDirectly()
        {
            SqlConnection connection = new SqlConnection();
            string str = "";
            if (Sales_Stocks.Versions.ProgramVersion.demo)
            {
                str = "Integrated Security=true;";
            }
            else
            {
                str = "Connection Timeout=20;Integrated Security=false;User ID=" + userID + ";Password=" + Password;
            }
            string str2 = "";
            this.TestError = "";
            if (Sales_Stocks.Versions.ProgramVersion.OnlineDataBase)
            {
                connection.ConnectionString = Sales_Stocks.Versions.ProgramVersion.ConStr;
                this.TestError = "لم يتمكن البرنامج من الاتصال بقاعدة البيانات اون لاين\nيرجى الاتصال بخدمة العملاء ";
            }
            else if (!Sales_Stocks.Versions.ProgramVersion.Dual_OnLineConStr)
            {
                connection.ConnectionString = "Data Source= " + this.Server_Name + " ;Initial Catalog=master;" + str;
                this.TestError = "حدث خطا فى الاتصال بالسرفر \nيرجى التاكد من عنوان السرفر";
            }
            else
            {
                // Reading Server_Name here also sets FinalServerName, which ConnectionString uses
                // later.
                if (!this.Dual)
                {
                    connection.ConnectionString = "Data Source= " + this.Server_Name + " ;Initial Catalog=master;" + str;
                    this.TestError = "حدث خطا فى الاتصال بالسرفر \nيرجى التاكد من عنوان السرفر";
                }
                else
                {
                    try
                    {
                        SqlConnection connection2 = new SqlConnection(Sales_Stocks.Versions.ProgramVersion.ConStr);
                        connection2.Open();
                        SqlCommand command = new SqlCommand("select ip from online where custid=@custid", connection2);
                        command.Parameters.AddWithValue("@custid", (object)Sales_Stocks.Versions.ProgramVersion.CustID_OnLine ?? DBNull.Value);
                        // If no row matches, ExecuteScalar returns null, so ToString throws and
                        // the catch reports the lookup failure.
                        str2 = command.ExecuteScalar().ToString();
                        connection2.Close();
                    }
                    catch
                    {
                        this.TestError = "حدث خطا فى الحصول على عنوان السرفر اون لاين \nيرجى الاتصال بخدمة العملاء لمعرفة الخطا ";
                        this.unload = false;
                        return false;
                    }
                    this.TestError = "حدث خطا فى الاتصال بعنوان السرفر التى تم الحصول عليه اون لاين \nيرجى التاكد من عمل السرفر وعمل برنامج الاى بى عليه أولاُ \nأو الاتصال بخدمة العملاء لمعرفة الخطا";
                    connection.ConnectionString = "Data Source= " + str2 + " ;Initial Catalog=master;" + str;
                }
            }
            try
            {
                connection.Open();
                SqlCommand command2;
                if (!Sales_Stocks.Versions.ProgramVersion.OnlineDataBase)
                {
                    // master holds a sales_stocks table naming the program database. A missing
                    // table or row throws and is reported as no database chosen.
                    command2 = new SqlCommand("select db from sales_stocks", connection);
                    try
                    {
                        DatabaseName = command2.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        this.TestError = "لم يتم تحديد قاعدة بيانات للنظام\nيرجى تحديد قاعدة بيانات للنظام أولاً";
                        return false;
                    }
                    try
                    {
                        // Fails if the named database does not exist on that server, which gets
                        // its own message.
                        connection.ChangeDatabase(DatabaseName);
                    }
                    catch
                    {
                        this.TestError = "قاعدة البيانات التى تم تحديدها للنظام غير موجودة بالسرفر\nيرجى تاكيد تحديد قاعدة بيانات للنظام متصلة بالسرفر";
                        return false;
                    }
                }

                // Any error from the index rebuild is swallowed, so it never turns a good
                // connection into a failure.
                if (rebulidIndexes)
                {
                    try
                    {
                        command2 = new SqlCommand("ReBuildSearchIndexes", connection);
                        command2.CommandType = CommandType.StoredProcedure;
                        command2.ExecuteNonQuery();
                    }
                    catch
                    { }
                }

                connection.Close();
                this.unload = true;
                this.TestError = "تم الاتصال بالسرفر بنجاح \nمع بدء البرنامج";
                // A looked-up address is saved as the server name, which also updates
                // FinalServerName.
                if (str2 != "")
                {
                    this.Server_Name = str2;
                }
                return true;
            }
            catch
            {
                this.unload = false;
                return false;
            }
        }

        /// <summary>
        /// Same connection checks as testDirectly, but the mode comes from the radio buttons and no
        /// indexes are rebuilt. Dual and Server_Name are saved only after the database check
        /// passes. In online mode the saved server name is left unchanged.
        /// </summary>
        private bool Test_Save()
        {
            SqlConnection connection = new SqlConnection();
            string str = "";
            if (Sales_Stocks.Versions.ProgramVersion.demo)
            {
                str = "Integrated Security=true;";
            }
            else
            {
                str = "Connection Timeout=20;Integrated Security=false;User ID=" + userID + ";Password=" + Password;
            }
            string str2 = "";
            this.TestError = "";
            if (this.onLineDatabase.Checked)
            {
                connection.ConnectionString = Sales_Stocks.Versions.ProgramVersion.ConStr;
                this.TestError = "لم يتمكن البرنامج من الاتصال بقاعدة البيانات اون لاين\nيرجى الاتصال بخدمة العملاء ";
            }
            else if (this.ServerAdress.Checked)
            {
                connection.ConnectionString = "Data Source= " + this.serverNameTxt.Text + " ;Initial Catalog=master;" + str;
                this.TestError = "حدث خطا فى الاتصال بالسرفر \nيرجى التاكد من عنوان السرفر";
            }
            else
            {
                try
                {
                    SqlConnection connection2 = new SqlConnection(Sales_Stocks.Versions.ProgramVersion.ConStr);
                    connection2.Open();
                    SqlCommand command = new SqlCommand("select ip from online where custid=@custid", connection2);
                    command.Parameters.AddWithValue("@custid", (object)Sales_Stocks.Versions.ProgramVersion.CustID_OnLine ?? DBNull.Value);
                    str2 = command.ExecuteScalar().ToString();
                    connection2.Close();
                }
                catch
                {
                    this.TestError = "حدث خطا فى الحصول على عنوان السرفر اون لاين \nيرجى الاتصال بخدمة العملاء لمعرفة الخطا ";
                    return false;
                }
                this.TestError = "حدث خطا فى الاتصال بعنوان السرفر التى تم الحصول عليه اون لاين \nيرجى التاكد من عمل السرفر وعمل برنامج الاى بى عليه أولاُ \nأو الاتصال بخدمة العملاء لمعرفة الخطا";
                // The looked-up address is shown in the box even if the following connection
                // attempt fails.
                this.serverNameTxt.Text = str2;
                connection.ConnectionString = "Data Source= " + str2 + " ;Initial Catalog=master;" + str;
            }
            try
            {
                connection.Open();
                this.TestError = "تم الاتصال بالسرفر بنجاح ";
                if (!this.onLineDatabase.Checked)
                {
                    SqlCommand command2 = new SqlCommand("select db from sales_stocks", connection);
                    try
                    {
                        DatabaseName = command2.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        this.TestError = "لم يتم تحديد قاعدة بيانات للنظام\nيرجى تحديد قاعدة بيانات للنظام أولاً";
                        return false;
                    }
                    try
                    {
                        connection.ChangeDatabase(DatabaseName);
                    }
                    catch
                    {
                        this.TestError = "قاعدة البيانات التى تم تحديدها للنظام غير موجودة بالسرفر\nيرجى تاكيد تحديد قاعدة بيانات للنظام متصلة بالسرفر";
                        return false;
                    }
                }
                connection.Close();
                // Persists the chosen mode, so the next startup's testDirectly repeats the lookup
                // when Dual is true.
                this.Dual = this.OnlineIPConverter.Checked;
                if (str2 != "")
                    Server_Name = str2;
                else if(this.ServerAdress.Checked)
                    Server_Name = this.serverNameTxt.Text;
                return true;
            }
            catch
            {
                if (connection.State == ConnectionState.Open)
                    connection.Close();

                connection.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Sets ContinueApp only after a successful silent test; after a manual failure or with no
        /// test, the dialog just closes.
        /// </summary>
        private void continueOrExit_Click(object sender, EventArgs e)
        {
            if (this.connectionSucess && this.directly)
            {
                ContinueApp = true;
            }
            base.Close();
        }

        /// <summary>
        /// Also runs for closes started by load, so the quick-close path still sets ContinueApp.
        /// </summary>
        private void ConnectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.connectionSucess && this.directly)
            {
                ContinueApp = true;
            }
        }
        /// <summary>
        /// KeyPreview lets the form see the key first. Comparing KeyData text matches plain F2
        /// only, since modifiers change the text, and only while the prompt is visible.
        /// </summary>
        private void ConnectionForm_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData.ToString() == Keys.F2.ToString()) && this.label2.Visible)
            {
                this.StillLoading = true;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.load();
        }
        /// <summary>
        /// Stored as text under "Dual". TryParse leaves false for any text that is not a boolean,
        /// and both accessors keep regetServerIP in step.
        /// </summary>
        public bool Dual
        {
            get
            {
                bool result = false;

                bool.TryParse(ReadSetting("Dual"), out result);

                regetServerIP = result;

                return result;
            }
            set
            {
                regetServerIP = value;

                AddUpdateAppSettings("Dual", value.ToString());

            }
        }
        /// <summary>
        /// Both accessors leave FinalServerName equal to the stored "ServerName" value, so code
        /// reading the static field sees what the settings file holds.
        /// </summary>
        public string Server_Name
        {
            get
            {
                FinalServerName = ReadSetting("ServerName");
                
                return ReadSetting("ServerName");
            }
            set
            {
                AddUpdateAppSettings("ServerName", value.ToString());
                FinalServerName = ReadSetting("ServerName");
            }
        }
        /// <summary>
        /// Opens the configuration on each call. A missing key makes settings[key] null, so .Value
        /// throws and the catch returns its fixed text as the value.
        /// </summary>
        string ReadSetting(string key)
        {
            try
            {
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigPath);
                KeyValueConfigurationCollection settings = config.AppSettings.Settings;
                return settings[key].Value;
            }
            catch
            {
                return "Error reading app settings";
            }
        }
        /// <summary>
        /// Makes sure the folder and the file at ConfigPath exist. OpenExeConfiguration needs an
        /// existing file at that path, and the settings themselves live in the matching .config
        /// file.
        /// </summary>
        private void CheckConfigPath()
        {
            string myFolder = "%PROGRAMDATA%";
            myFolder = System.Environment.ExpandEnvironmentVariables(myFolder);
            myFolder += "\\Dorberel\\";
            if (!Directory.Exists(myFolder))
                Directory.CreateDirectory(myFolder);

            ConfigPath = myFolder + "\\Dorberel.exe";
            
            if (!File.Exists(ConfigPath))
                File.Create(ConfigPath);

        }
        /// <summary>
        /// Adds the key or overwrites it. Save writes only modified entries, and RefreshSection
        /// drops the cached appSettings so later ConfigurationManager reads see the new value.
        /// Failures show a message box and are not rethrown.
        /// </summary>
        void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigPath);

                KeyValueConfigurationCollection settings = config.AppSettings.Settings;
                
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }

                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
            }
            catch
            {
                MessageBox.Show("Error writing app settings");
            }
        }

        /// <summary>
        /// Runs afterLoad once after the 300 ms delay, then stops the timer.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            afterLoad();
            timer2.Enabled = false;
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 and label2 start hidden, so the form looks empty until afterLoad decides what to
        /// show. timer2 starts enabled to trigger that decision. With ControlBox off, only the
        /// buttons or load can close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.serverNameTxt = new TextBox();
            this.testSave = new Button();
            this.ServerAdress = new RadioButton();
            this.OnlineIPConverter = new RadioButton();
            this.onLineDatabase = new RadioButton();
            this.custIdOnline = new TextBox();
            this.label1 = new Label();
            this.error_txt = new Label();
            this.continueOrExit = new Button();
            this.timer1 = new Timer(this.components);
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.timer2 = new Timer(this.components);
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            // 
            // serverNameTxt
            // 
            this.serverNameTxt.Location = new Point(13, 114);
            this.serverNameTxt.Name = "serverNameTxt";
            this.serverNameTxt.Size = new Size(254, 20);
            this.serverNameTxt.TabIndex = 3;
            this.serverNameTxt.TextAlign = HorizontalAlignment.Center;
            // 
            // testSave
            // 
            this.testSave.Location = new Point(49, 150);
            this.testSave.Name = "testSave";
            this.testSave.Size = new Size(256, 29);
            this.testSave.TabIndex = 4;
            this.testSave.Text = "مـحــاولــة الاتـصـال و حــفـــظ الـبـيـانــات";
            this.testSave.UseVisualStyleBackColor = true;
            this.testSave.Click += new EventHandler(this.testSave_Click);
            // 
            // ServerAdress
            // 
            this.ServerAdress.AutoSize = true;
            this.ServerAdress.Checked = true;
            this.ServerAdress.Location = new Point(273, 114);
            this.ServerAdress.Name = "ServerAdress";
            this.ServerAdress.RightToLeft = RightToLeft.Yes;
            this.ServerAdress.Size = new Size(87, 17);
            this.ServerAdress.TabIndex = 2;
            this.ServerAdress.TabStop = true;
            this.ServerAdress.Text = "عنوان السرفر";
            this.ServerAdress.UseVisualStyleBackColor = true;
            this.ServerAdress.CheckedChanged += new EventHandler(this.ServerAdress_CheckedChanged);
            // 
            // OnlineIPConverter
            // 
            this.OnlineIPConverter.AutoSize = true;
            this.OnlineIPConverter.Location = new Point(175, 52);
            this.OnlineIPConverter.Name = "OnlineIPConverter";
            this.OnlineIPConverter.RightToLeft = RightToLeft.Yes;
            this.OnlineIPConverter.Size = new Size(188, 17);
            this.OnlineIPConverter.TabIndex = 1;
            this.OnlineIPConverter.Text = "الحصول على عنوان السرفر اون لاين";
            this.OnlineIPConverter.UseVisualStyleBackColor = true;
            // 
            // onLineDatabase
            // 
            this.onLineDatabase.AutoSize = true;
            this.onLineDatabase.Location = new Point(238, 15);
            this.onLineDatabase.Name = "onLineDatabase";
            this.onLineDatabase.RightToLeft = RightToLeft.Yes;
            this.onLineDatabase.Size = new Size(125, 17);
            this.onLineDatabase.TabIndex = 0;
            this.onLineDatabase.Text = "قاعدة البيانات أون لاين";
            this.onLineDatabase.UseVisualStyleBackColor = true;
            // 
            // custIdOnline
            // 
            this.custIdOnline.Location = new Point(49, 75);
            this.custIdOnline.Name = "custIdOnline";
            this.custIdOnline.ReadOnly = true;
            this.custIdOnline.Size = new Size(156, 20);
            this.custIdOnline.TabIndex = 6;
            this.custIdOnline.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(232, 78);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "كود العميل";
            // 
            // error_txt
            // 
            this.error_txt.ForeColor = Color.Black;
            this.error_txt.Location = new Point(12, 185);
            this.error_txt.Name = "error_txt";
            this.error_txt.Size = new Size(359, 44);
            this.error_txt.TabIndex = 8;
            this.error_txt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // continueOrExit
            // 
            this.continueOrExit.Location = new Point(49, 236);
            this.continueOrExit.Name = "continueOrExit";
            this.continueOrExit.Size = new Size(256, 29);
            this.continueOrExit.TabIndex = 5;
            this.continueOrExit.Text = "إنــــــــــــــــــهــــــــــــــــاء";
            this.continueOrExit.UseVisualStyleBackColor = true;
            this.continueOrExit.Click += new EventHandler(this.continueOrExit_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.label2.Location = new Point(37, 278);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(307, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "اضغط    F2     اذا كنت تـرغب فى اعداد الاتصال";
            this.label2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.continueOrExit);
            this.panel1.Controls.Add(this.error_txt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.custIdOnline);
            this.panel1.Controls.Add(this.onLineDatabase);
            this.panel1.Controls.Add(this.OnlineIPConverter);
            this.panel1.Controls.Add(this.ServerAdress);
            this.panel1.Controls.Add(this.testSave);
            this.panel1.Controls.Add(this.serverNameTxt);
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(380, 271);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 300;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new Point(0, 304);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(385, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(99, 17);
            this.toolStripStatusLabel1.Text = "www.vendor.example";
            this.toolStripStatusLabel1.Click += new EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // ConnectionForm
            // 
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(385, 326);
            base.ControlBox = false;
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.Name = "ConnectionForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "الاتـصــال بالـســرفــر";
            base.TopMost = true;
            base.FormClosing += new FormClosingEventHandler(this.ConnectionForm_FormClosing);
            base.Load += new EventHandler(this.ConnectionForm_Load);
            base.KeyDown += new KeyEventHandler(this.ConnectionForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
