/// <summary>
/// Shows a dialog that checks a SQL Server connection and, when the saved one fails, lets the user
/// choose how to connect and test it. timer1 fires once about 300 ms after start and calls
/// StartConnection. StartConnection may test the saved setup through checkSavedCon and then either
/// closes the form via tmr_conn and showConnKy, or shows the connection panel. On that panel
/// buttonTest runs btnSave_Click, which calls checkCon, and btnSave runs btnCancelConnection_Click.
/// The server name and a Windows-auth flag persist in a configuration file through db_read and
/// db_setValue. The outcome is left in the static ConnectionSucceeded.
/// </summary>
public sealed class ServerSetupForm : System.Windows.Forms.Form
{
        /// <summary>
        /// These are the constructor flags. Only element 0 is read, and an empty array means the
        /// default startup path.
        /// </summary>
        private bool[] paramsB;
    
        /// <summary>
        /// Set by checkSavedCon during startup and overwritten by each manual test in
        /// btnSave_Click.
        /// </summary>
        private bool connectionSaved = false;
        /// <summary>
        /// Set only in StartConnection, when the saved connection is tested. The close handlers
        /// need both this and connectionSaved to report success.
        /// </summary>
        private bool connectionTested = false;
        /// <summary>
        /// Set when F2 is pressed during the wait after a successful startup check. It keeps
        /// showConnKy from closing the form.
        /// </summary>
        private bool showSetupRequested = false;
        /// <summary>
        /// These two lookups are spliced into the credential part of the connection string when
        /// ShowLogo is off.
        /// </summary>
        internal static readonly string pass = ResourceStrings.Lookup(507087453);
        internal static readonly string userID = ResourceStrings.Lookup(507087477);
        private bool autoConnected = false;
        /// <summary>
        /// Set only for the empty-flag startup. It makes checkSavedCon also run the stored
        /// procedure.
        /// </summary>
        private bool runStartupProcedure = false;
        /// <summary>
        /// Holds the message for the last step the check reached, so a failure shows the stage
        /// where it stopped.
        /// </summary>
        private string statusText = string.Empty;
        private System.Windows.Forms.TextBox textBoxDB;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.RadioButton radioButtonExpress;
        private System.Windows.Forms.RadioButton radioButtonSearch;
        private System.Windows.Forms.RadioButton radioButtonServerEx;
        private System.Windows.Forms.TextBox textBoxUserExpress;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label labelTestStatu;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Timer tmr_conn;
        private System.Windows.Forms.Label lblConn;
        private System.Windows.Forms.Panel pnl_connect;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
	/// <summary>
	/// The configuration file path built by db_theSetting. db_read and db_setValue depend on it
	/// being set first.
	/// </summary>
	private string ini_file = string.Empty;
        private System.ComponentModel.IContainer components = null;
   
        
    /// <summary>
    /// db_theSetting runs before anything can call db_read. ConnectionSucceeded is static, so each
    /// new form resets the result left by an earlier one.
    /// </summary>
    public ServerSetupForm(params bool[] bArr)
{
        InitializeComponent();
        db_theSetting();
        ConnectionSucceeded = false;
        paramsB = bArr;
}
  
          /// <summary>
          /// The result of the dialog, read after the form closes. It becomes true after a
          /// successful manual test, or on close when the startup check passed.
          /// </summary>
          public static bool ConnectionSucceeded = false;
        /// <summary>
        /// Mirrors the flag last read or saved by ReadWindowsAuthSetting and
        /// SaveWindowsAuthSetting.
        /// </summary>
        public static bool IsWindowsAuth = false;
        public static string ServerNameSetting = string.Empty;
        /// <summary>
        /// Set from the scalar query run after connecting. It is then appended to the text of the
        /// next command.
        /// </summary>
        public static string LastDatabase = string.Empty;

        private void Settings_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Three cases follow. With no flags, the saved setup is tested and the startup procedure
        /// is enabled. With flag true, the radio buttons are hidden and the saved setup is tested.
        /// With flag false, the saved setup is skipped and the panel is shown, because
        /// connectionSaved stays false.
        /// </summary>
        private void StartConnection()
        {
            if (paramsB.Length != 0 && paramsB[0])
            {
                radioButtonServerEx.Visible = false;
                radioButtonExpress.Visible = false;
            }

            if (paramsB.Length == 0) runStartupProcedure = true;

            if (paramsB.Length == 0 || (paramsB.Length != 0 && paramsB[0]))
            {
                connectionTested = true;
                connectionSaved = checkSavedCon();
            }

            // When flag true finds a working saved connection, the 1 ms interval closes the form
            // almost at once, with no F2 window.
            if (connectionSaved && paramsB.Length != 0 && paramsB[0])
            {
                tmr_conn.Interval = 1;
                tmr_conn.Enabled = true;
            }
            else
            {
                // With no flags and a working connection, lblConn shows for tmr_conn's 1000 ms
                // interval, giving the user a moment to press F2 before showConnKy runs.
                if (connectionSaved)
                {
                    lblConn.Visible = true;
                    tmr_conn.Enabled = true;
                }
                else
                {
                    showConnKy();
                }
                // The status text is shown only on this branch, so it stays hidden on the
                // fast-close path.
                labelTestStatu.Text = statusText;
            }
        }

        /// <summary>
        /// The form closes when the startup check connected and F2 was not pressed. Otherwise the
        /// panel is shown and the route options are set from ShowHeader and ShowFooter.
        /// </summary>
        private void showConnKy(){
            if (autoConnected && !showSetupRequested)
            {
                Close();
            }
            else
            {
                lblConn.Visible = false;
                pnl_connect.Visible = true;
                // With ShowHeader set, only the custom-string route is offered. Otherwise that
                // route is disabled.
                if (ConfigLoader.Options.ShowHeader)
                {
                    radioButtonServerEx.Checked = true;
                    radioButtonSearch.Checked = false;
                    radioButtonSearch.Enabled = false;
                    radioButtonExpress.Checked = false;
                    radioButtonExpress.Enabled = false;
                }
                else
                {
                    radioButtonServerEx.Checked = false;
                    radioButtonServerEx.Enabled = false;
                }

                // With ShowFooter set, the lookup route is pre-selected if the stored Windows-auth
                // flag is true, and Logo is shown read-only.
                if (ConfigLoader.Options.ShowFooter)
                {
                    if (ReadWindowsAuthSetting()) radioButtonSearch.Checked = true;
                    textBoxUserExpress.Text = ConfigLoader.Options.Logo;
                }
                else
                {
                    radioButtonSearch.Checked = false;
                    radioButtonSearch.Enabled = false;
                }

                // Express becomes the default route when neither option is set.
                if (!ConfigLoader.Options.ShowHeader && !ConfigLoader.Options.ShowFooter)
                {
                    radioButtonExpress.Checked = true;
                }
                // A missing or unreadable setting gives db_read's fallback text here.
                textBoxDB.Text = GetServerName();
            }
        }

        /// <summary>
        /// The server name can be typed only for the Express route. Selecting another radio button
        /// in the panel clears Express and disables the box.
        /// </summary>
        private void radioButtonExpress_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonExpress.Checked)
            {
                textBoxDB.Enabled = true;
            }
            else
            {
                textBoxDB.Enabled = false;
            }
        }
           
        /// <summary>
        /// This runs from buttonTest, despite its name. checkCon runs synchronously on the UI
        /// thread, so the form is unresponsive while the connection is tried.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
              labelTestStatu.Visible = false;
            labelTestStatu.Text = string.Empty;
            // A failed test overwrites a connectionSaved that the startup check had set true.
            // Closing afterwards then reports no success.
            connectionSaved = checkCon();

            labelTestStatu.Visible = true;
            labelTestStatu.Text = statusText; 

            if (connectionSaved)
            {
                ConnectionSucceeded = true;
                Close();
            }
        }
       
        /// <summary>
        /// Tests the saved setup, choosing the route from Options rather than from the radio
        /// buttons. It sets autoConnected to true only when the full sequence succeeds.
        /// </summary>
        private bool checkSavedCon()
        {
            System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection();
            string instanceName = string.Empty;

            // ShowLogo picks one fixed credential suffix. Otherwise the suffix is spliced from
            // pass and userID.
            if (ConfigLoader.Options.ShowLogo)
            {
                instanceName = ResourceStrings.Lookup(507087515);
            }
            else
            {
                instanceName = ResourceStrings.Lookup(507087547) + pass + ResourceStrings.Lookup(507087610) + userID;
            }

            string querySelect = string.Empty;
            statusText = string.Empty;

            // The order decides the route. ShowHeader uses Options.Footer as the whole connection
            // string. No ShowFooter, or a stored Windows-auth flag of false, uses the saved server
            // name. Only ShowFooter with the flag true looks the server name up.
            if (ConfigLoader.Options.ShowHeader)
            {
                sqlCon.ConnectionString = ConfigLoader.Options.Footer;
                statusText = ResourceStrings.Lookup(507087595);
            }
            else if (!ConfigLoader.Options.ShowFooter)
            {
                sqlCon.ConnectionString = ResourceStrings.Lookup(507087280) + GetServerName() + ResourceStrings.Lookup(507087276) + instanceName;
                statusText = ResourceStrings.Lookup(507087308);
            }
            else if (!ReadWindowsAuthSetting())
            {
                sqlCon.ConnectionString = ResourceStrings.Lookup(507087280) + GetServerName() + ResourceStrings.Lookup(507087276) + instanceName;
                statusText = ResourceStrings.Lookup(507087308);
            }
            else
            {
                // The lookup opens the custom connection string and runs a scalar query built by
                // joining text around Logo. Its result is used as the server name. A null
                // result throws in ToString and ends here with false.
                try
                {
                    System.Data.SqlClient.SqlConnection sc = new System.Data.SqlClient.SqlConnection(ConfigLoader.Options.Footer);
                    sc.Open();
                    System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(ResourceStrings.Lookup(507086937) + ConfigLoader.Options.Logo + ResourceStrings.Lookup(507086956), sc);

                    querySelect = sqlCommand.ExecuteScalar().ToString();

                    sc.Close();
                }
                catch
                {
                    statusText = ResourceStrings.Lookup(507086996);
                    autoConnected = false;
                    return false;
                }

                statusText = ResourceStrings.Lookup(507098917);
                sqlCon.ConnectionString = ResourceStrings.Lookup(507087280) + querySelect + ResourceStrings.Lookup(507087276) + instanceName;
            }
            
            try
            {
                sqlCon.Open();
                System.Data.SqlClient.SqlCommand comd;

                // The custom-string route skips both the database query and the follow-up command.
                if (!ConfigLoader.Options.ShowHeader)
                {
                    comd = new System.Data.SqlClient.SqlCommand(ResourceStrings.Lookup(507098668), sqlCon);

                    try
                    {
                        LastDatabase = comd.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        statusText = ResourceStrings.Lookup(507098698);
                        return false;
                    }

                    try
                    {
                        // The command text is a lookup followed directly by the name returned by
                        // the query above.
                        comd = new System.Data.SqlClient.SqlCommand(ResourceStrings.Lookup(507098875) + LastDatabase, sqlCon);
                        comd.ExecuteNonQuery();
                    }
                    catch
                    {
                        statusText = ResourceStrings.Lookup(507098862);
                        return false;
                    }
                }
               
                // The stored procedure is tried only on the no-flag startup. Its failure is
                // ignored and does not change the result.
                if (runStartupProcedure)
                {
                    try
                    {
                        comd = new System.Data.SqlClient.SqlCommand(ResourceStrings.Lookup(507098542), sqlCon); 
                        comd.CommandType = System.Data.CommandType.StoredProcedure;
                        comd.ExecuteNonQuery();
                    }
                    catch
                    {

                    }
                }
                sqlCon.Close();
                autoConnected = true;
              
                statusText = ResourceStrings.Lookup(507098565);

                // Only the lookup route fills querySelect. The server name is saved only when a
                // name was looked up.
                if (querySelect != string.Empty)
                {
                    SaveServerName(querySelect);
                }

                return true;
            }
            catch
            {
                autoConnected = false;
                return false;
            }
        }

        /// <summary>
        /// Mirrors checkSavedCon but takes the route from the radio buttons. The custom-string
        /// route is ServerEx, the typed name is Express, and neither checked means the lookup
        /// route. It never runs the stored procedure.
        /// </summary>
        private bool checkCon()
        {
            System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection();
            string instanceName = string.Empty;
          
            if (ConfigLoader.Options.ShowLogo)
            {
                instanceName = ResourceStrings.Lookup(507087515);
            }
            else
            {
                instanceName = ResourceStrings.Lookup(507087547) + pass + ResourceStrings.Lookup(507087610) + userID;
            }
            
            string querySelect = string.Empty;
            statusText = string.Empty;

            if (radioButtonServerEx.Checked)
            {
                sqlCon.ConnectionString = ConfigLoader.Options.Footer;
                statusText = ResourceStrings.Lookup(507087595);
            }
            else if (radioButtonExpress.Checked)
            {
                sqlCon.ConnectionString = ResourceStrings.Lookup(507087280) + textBoxDB.Text + ResourceStrings.Lookup(507087276) + instanceName;
                statusText = ResourceStrings.Lookup(507087308);
            }
            else
            {
                try
                {
                    System.Data.SqlClient.SqlConnection sc = new System.Data.SqlClient.SqlConnection(ConfigLoader.Options.Footer);
                    sc.Open();
                    System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(ResourceStrings.Lookup(507086937) + ConfigLoader.Options.Logo + ResourceStrings.Lookup(507086956), sc);
                    querySelect = sqlCommand.ExecuteScalar().ToString();
                    sc.Close();
                }
                    
                catch
                {
                    statusText = ResourceStrings.Lookup(507086996);
                    return false;
                }

                statusText = ResourceStrings.Lookup(507098917);

                // The looked-up name is written into the box so the user sees which server was
                // tried.
                textBoxDB.Text = querySelect;
                sqlCon.ConnectionString = ResourceStrings.Lookup(507087280) + querySelect + ResourceStrings.Lookup(507087276) + instanceName;
            }
            
            try
            {
                sqlCon.Open();
                // From here on, a failure leaves one of the later messages in statusText. An open
                // failure keeps the route message set above.
                statusText = ResourceStrings.Lookup(507098170);

                if (!radioButtonServerEx.Checked)
                {
                    System.Data.SqlClient.SqlCommand comd = new System.Data.SqlClient.SqlCommand(ResourceStrings.Lookup(507098668), sqlCon);

                    try
                    {
                        LastDatabase = comd.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        statusText = ResourceStrings.Lookup(507098698);
                        return false;
                    }

                    try
                    {
                        comd = new System.Data.SqlClient.SqlCommand(ResourceStrings.Lookup(507098875) + LastDatabase, sqlCon);
                        comd.ExecuteNonQuery();
                    }
                    catch
                    {
                        statusText = ResourceStrings.Lookup(507098862);
                        return false;
                    }
                }

                sqlCon.Close();
                
                // The auth flag is saved as whether the lookup route was chosen, so the ServerEx
                // and Express routes store false.
                SaveWindowsAuthSetting(radioButtonSearch.Checked);

                // The looked-up name wins. A typed name is saved only for Express. The ServerEx
                // route saves no name.
                if (querySelect != string.Empty)
                    SaveServerName(querySelect);
                else
                   if (radioButtonExpress.Checked) SaveServerName(textBoxDB.Text);
                return true;
            }
            catch
            {
                // The connection is closed only if Open succeeded, then disposed, before reporting
                // failure.
                if (sqlCon.State == System.Data.ConnectionState.Open) sqlCon.Close();
                sqlCon.Dispose();
               
                return false;
            }
        }

        /// <summary>
        /// This runs from btnSave. It reports success only if the startup check had passed and no
        /// later manual test has failed.
        /// </summary>
        private void btnCancelConnection_Click(object sender, System.EventArgs e)
        {
            if (connectionSaved && connectionTested) ConnectionSucceeded = true;
            Close();
        }

        /// <summary>
        /// This handles FormClosing, so the same rule applies to every close, including Close from
        /// showConnKy and btnSave_Click.
        /// </summary>
        private void Setting_FormClosed(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (connectionSaved && connectionTested) ConnectionSucceeded = true;
        }

        private void keYClick(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+F2 produces different text and is ignored.
            // KeyPreview lets the form see the key before its controls. lblConn is visible only
            // during the wait after a successful startup check.
            if (e.KeyData.ToString() == System.Windows.Forms.Keys.F2.ToString() && lblConn.Visible)
            {
                showSetupRequested = true;
            }
        }
        private void tmr_conn_Tick(object sender, System.EventArgs e)
        {
            // Disabling first makes the tick run once.
            tmr_conn.Enabled = false;
            showConnKy();
        }
        /// <summary>
        /// Any stored text that bool.TryParse rejects, including db_read's fallback, gives false.
        /// The value is also copied into IsWindowsAuth.
        /// </summary>
        public bool ReadWindowsAuthSetting()
        {
            bool outBool = false;
            bool.TryParse(db_read(ResourceStrings.Lookup(507098227)), out outBool);
            IsWindowsAuth = outBool;
            return outBool;
        }

        public void SaveWindowsAuthSetting(bool outBool)
        {
            IsWindowsAuth = outBool;
            db_setValue(ResourceStrings.Lookup(507098227), outBool.ToString());
        }

        public string GetServerName()
        {
            // The cached copy and the returned value come from two separate file reads.
            ServerNameSetting = db_read(ResourceStrings.Lookup(507098214));

            return db_read(ResourceStrings.Lookup(507098214));
        }
        
        /// <summary>
        /// The stored value is read back into ServerNameSetting. If saving failed, the cache keeps
        /// whatever the file held before.
        /// </summary>
        public void SaveServerName(string value)
        {
            db_setValue(ResourceStrings.Lookup(507098214), value.ToString());
            ServerNameSetting = db_read(ResourceStrings.Lookup(507098214));
        }

        /// <summary>
        /// The path from db_theSetting is passed as the executable path for OpenExeConfiguration.
        /// </summary>
        private string db_read(string key)
        {
            try
            {
                System.Configuration.Configuration config;
                config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ini_file);
                System.Configuration.KeyValueConfigurationCollection de = config.AppSettings.Settings;
                // A missing key gives a null entry, and reading Value throws. That case and any
                // load error return the same fallback lookup.
                return de[key].Value;
            }
            catch
            {
                return ResourceStrings.Lookup(507098263);
            }
        }

        private void db_theSetting()
        {
            string HIDE_LOCALC = ResourceStrings.Lookup(507098292);
            // Environment variables in the looked-up base path are expanded before the directory
            // part is appended.
            string CONFIG_DIR = System.Environment.ExpandEnvironmentVariables(HIDE_LOCALC) + ResourceStrings.Lookup(507098272);

            if (!System.IO.Directory.Exists(CONFIG_DIR))
                System.IO.Directory.CreateDirectory(CONFIG_DIR);

            // The directory and an empty file are created so that later OpenExeConfiguration calls
            // have a path to work with.
            ini_file = CONFIG_DIR + ResourceStrings.Lookup(507098322);

            if (!System.IO.File.Exists(ini_file))
                System.IO.File.Create(ini_file);
        }

        private void db_setValue(string key, string value)
        {
            try
            {
                System.Configuration.Configuration config;
                config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ini_file);
                System.Configuration.KeyValueConfigurationCollection de = config.AppSettings.Settings;

                // A new key is added, and an existing one is updated in place.
                if (de[key] == null)
                {
                    de.Add(key, value);
                }
                else
                {
                    de[key].Value = value;
                }

                // Saving only modified entries and then refreshing the section lets a following
                // read see the new value.
                config.Save(System.Configuration.ConfigurationSaveMode.Modified);
                System.Configuration.ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
            }
            catch
            {
                // A failure only shows a message. Callers continue as if it had been saved.
                System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507098307));
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // StartConnection runs before the timer is disabled, so a tick that begins while it is
            // still running would call it again.
            StartConnection();
            timer1.Enabled = false;
        }

        private void toolStripStatusLabel1_Click(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.textBoxDB = new System.Windows.Forms.TextBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.radioButtonExpress = new System.Windows.Forms.RadioButton();
            this.radioButtonSearch = new System.Windows.Forms.RadioButton();
            this.radioButtonServerEx = new System.Windows.Forms.RadioButton();
            this.textBoxUserExpress = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.labelTestStatu = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.tmr_conn = new System.Windows.Forms.Timer(this.components);
            this.lblConn = new System.Windows.Forms.Label();
            this.pnl_connect = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnl_connect.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxDB
            // 
            this.textBoxDB.Location = new System.Drawing.Point(13, 114);
            this.textBoxDB.Name = ResourceStrings.Lookup(507098336);
            this.textBoxDB.Size = new System.Drawing.Size(254, 20);
            this.textBoxDB.TabIndex = 3;
            this.textBoxDB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(49, 150);
            this.buttonTest.Name = ResourceStrings.Lookup(507097884);
            this.buttonTest.Size = new System.Drawing.Size(256, 29);
            this.buttonTest.TabIndex = 4;
            this.buttonTest.Text = ResourceStrings.Lookup(507097871);
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // radioButtonExpress
            // 
            this.radioButtonExpress.AutoSize = true;
            this.radioButtonExpress.Checked = true;
            this.radioButtonExpress.Location = new System.Drawing.Point(273, 114);
            this.radioButtonExpress.Name = ResourceStrings.Lookup(507097962);
            this.radioButtonExpress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonExpress.Size = new System.Drawing.Size(87, 17);
            this.radioButtonExpress.TabIndex = 2;
            this.radioButtonExpress.TabStop = true;
            this.radioButtonExpress.Text = ResourceStrings.Lookup(507098009);
            this.radioButtonExpress.UseVisualStyleBackColor = true;
            this.radioButtonExpress.CheckedChanged += new System.EventHandler(this.radioButtonExpress_CheckedChanged);
            // 
            // radioButtonSearch
            // 
            this.radioButtonSearch.AutoSize = true;
            this.radioButtonSearch.Location = new System.Drawing.Point(175, 52);
            this.radioButtonSearch.Name = ResourceStrings.Lookup(507098040);
            this.radioButtonSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonSearch.Size = new System.Drawing.Size(188, 17);
            this.radioButtonSearch.TabIndex = 1;
            this.radioButtonSearch.Text = ResourceStrings.Lookup(507098064);
            this.radioButtonSearch.UseVisualStyleBackColor = true;
            // 
            // radioButtonServerEx
            // 
            this.radioButtonServerEx.AutoSize = true;
            this.radioButtonServerEx.Location = new System.Drawing.Point(238, 15);
            this.radioButtonServerEx.Name = ResourceStrings.Lookup(507097627);
            this.radioButtonServerEx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonServerEx.Size = new System.Drawing.Size(125, 17);
            this.radioButtonServerEx.TabIndex = 0;
            this.radioButtonServerEx.Text = ResourceStrings.Lookup(507097652);
            this.radioButtonServerEx.UseVisualStyleBackColor = true;
            // 
            // textBoxUserExpress
            // 
            this.textBoxUserExpress.Location = new System.Drawing.Point(49, 75);
            this.textBoxUserExpress.Name = ResourceStrings.Lookup(507097665);
            this.textBoxUserExpress.ReadOnly = true;
            this.textBoxUserExpress.Size = new System.Drawing.Size(156, 20);
            this.textBoxUserExpress.TabIndex = 6;
            this.textBoxUserExpress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(232, 78);
            this.label100.Name = ResourceStrings.Lookup(507007306);
            this.label100.Size = new System.Drawing.Size(56, 13);
            this.label100.TabIndex = 7;
            this.label100.Text = ResourceStrings.Lookup(507041127);
            // 
            // labelTestStatu
            // 
            this.labelTestStatu.ForeColor = System.Drawing.Color.Black;
            this.labelTestStatu.Location = new System.Drawing.Point(12, 185);
            this.labelTestStatu.Name = ResourceStrings.Lookup(507097724);
            this.labelTestStatu.Size = new System.Drawing.Size(359, 44);
            this.labelTestStatu.TabIndex = 8;
            this.labelTestStatu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(49, 236);
            this.btnSave.Name = ResourceStrings.Lookup(507097708);
            this.btnSave.Size = new System.Drawing.Size(256, 29);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = ResourceStrings.Lookup(507097753);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnCancelConnection_Click);
            // 
            // tmr_conn
            // 
            this.tmr_conn.Interval = 1000;
            this.tmr_conn.Tick += new System.EventHandler(this.tmr_conn_Tick);
            // 
            // lblConn
            // 
            this.lblConn.AutoSize = true;
            this.lblConn.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblConn.Location = new System.Drawing.Point(37, 278);
            this.lblConn.Name = ResourceStrings.Lookup(507007096);
            this.lblConn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblConn.Size = new System.Drawing.Size(307, 17);
            this.lblConn.TabIndex = 1;
            this.lblConn.Text = ResourceStrings.Lookup(507097819);
            this.lblConn.Visible = false;
            // 
            // pnl_connect
            // 
            this.pnl_connect.Controls.Add(this.btnSave);
            this.pnl_connect.Controls.Add(this.labelTestStatu);
            this.pnl_connect.Controls.Add(this.label100);
            this.pnl_connect.Controls.Add(this.textBoxUserExpress);
            this.pnl_connect.Controls.Add(this.radioButtonServerEx);
            this.pnl_connect.Controls.Add(this.radioButtonSearch);
            this.pnl_connect.Controls.Add(this.radioButtonExpress);
            this.pnl_connect.Controls.Add(this.buttonTest);
            this.pnl_connect.Controls.Add(this.textBoxDB);
            this.pnl_connect.Location = new System.Drawing.Point(2, 2);
            this.pnl_connect.Name = ResourceStrings.Lookup(507007390);
            this.pnl_connect.Size = new System.Drawing.Size(380, 271);
            this.pnl_connect.TabIndex = 0;
            this.pnl_connect.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 304);
            this.statusStrip1.Name = ResourceStrings.Lookup(507097400);
            this.statusStrip1.Size = new System.Drawing.Size(385, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = ResourceStrings.Lookup(507097400);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = ResourceStrings.Lookup(507097431);
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(99, 17);
            this.toolStripStatusLabel1.Text = ResourceStrings.Lookup(507097419);
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // ServerSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(385, 326);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnl_connect);
            this.Controls.Add(this.lblConn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = ResourceStrings.Lookup(507097447);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.Lookup(507097488);
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setting_FormClosed);
            this.Load += new System.EventHandler(this.Settings_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keYClick);
            this.pnl_connect.ResumeLayout(false);
            this.pnl_connect.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
}
