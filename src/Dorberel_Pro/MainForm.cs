/*
 * Shows accounts as a grid of clickable buttons and prints a report or barcode for the chosen
 * account. On load the form maximizes, enables the two print buttons from settings unless the mode
 * is 1, then builds the list with no filter. Refresh and the keypad button rebuild the list the
 * same way. Clicking an account button sets the combo text, and selectedAccountId changes only in
 * the combo's SelectedIndexChanged handler. Both print handlers do nothing while the id is 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace Dorberel_Pro
{
    public sealed class MainForm : Form
    {
        private BalanceResult[] balances;
        private FlowLayoutPanel accountsPanel;
        private FlowLayoutPanel buttonsPanel;
        private ComboBox comboAccounts;
        private Label labelAccount;
        private Button btnRefresh;
        private CheckBox chkFilter;
        private Button btnAccountReportPrint;
        private Button btnPrintBarcode;
        private Button btnPrintAll;
        /// <summary>
        /// 0 means no account is selected and is the value the print handlers test for.
        /// </summary>
        private int selectedAccountId = 0;
        ///  Required designer variable.
        private System.ComponentModel.IContainer components = null;  
        public MainForm()
        {
            InitializeComponent();
        }
        #region "Form"
        private void PaljProUserControl_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // In mode 1 the print buttons keep their designer state, which is enabled.
            if (ItemGateway.GetMode() != 1)
            {
                btnAccountReportPrint.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507099258));
                btnPrintBarcode.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507099243));
            }
           LoadAccounts(new string[0]);
        }
        private void PaljProUserControl_SizeChanged(object sender, EventArgs e)
        {
     
        }
        #endregion
        #region "Accounts"
        private void LoadAccounts(string[] filters)
        {
            // The data source is cleared first because a bound ComboBox does not allow Items to be
            // modified.
            comboAccounts.DataSource = null;
            comboAccounts.Items.Clear();
            TotalsCalculator calculator = new TotalsCalculator();
            DataSet accountsData = calculator.ExportAll();
            comboAccounts.DataSource = accountsData.Tables[0];
            comboAccounts.DisplayMember = ResourceStrings.Lookup(507010121);
            comboAccounts.ValueMember = ResourceStrings.Lookup(507002910);
            comboAccounts.SelectedIndex = -1;
            SalesReportService reportService = new SalesReportService();
            // The checkbox state is read only here, so changing it has no effect until the next
            // load.
            balances = reportService.LoadItemRecords(chkFilter.Checked, filters);
            // Hiding the panel while adding buttons avoids a relayout and repaint after each
            // button.
            accountsPanel.Visible = false;
            accountsPanel.Controls.Clear();
            Color buttonColor = Color.Yellow;
            Font buttonFont;
            int textWidth = 0;
            int textHeight = 0;
            DateFormatter formatter = new DateFormatter();
            formatter.GetTextLayout(42, out textWidth, out textHeight, out buttonFont);
            // This fits six buttons across and six rows per visible screen. With the designer size
            // of 1209x605, each button is 189 wide (201 - 12) and 100 high.
            int buttonWidth = accountsPanel.Width / 6 - 12;
            int buttonHeight = accountsPanel.Height / 6;
            Thread.CurrentThread.Priority = ThreadPriority.Highest;
            foreach(BalanceResult balance in balances)
            {
                // Records with Id 0 get no button, matching the 0 used for no selection.
                if (balance.Id == 0) {continue;}
                Button accountButton = new Button();
                accountButton.Click += AccountButton_Click;
                accountButton.Width = buttonWidth;
                accountButton.Height = buttonHeight;
                accountButton.Font = buttonFont;
                accountButton.BackColor = buttonColor;
                // AccountButton_Click strips exactly 7 characters from this name before parsing
                // the id, so the prefix must stay 7 characters long.
                accountButton.Name = ResourceStrings.Lookup(507017104) + balance.Id;
                accountButton.Text = balance.Name + ResourceStrings.Lookup(507017090) + balance.Width;
                accountsPanel.Controls.Add(accountButton);
            }
            Thread.CurrentThread.Priority = ThreadPriority.Normal;
            accountsPanel.Visible = true;
        }
        private void AccountButton_Click(object sender, EventArgs e)
        {   
            string buttonName  = ((Control)sender).Name;
            // Whatever remains after the 7-character prefix must be an integer, or int.Parse
            // throws.
            buttonName = buttonName.Remove(0,7);
            int accountId = int.Parse(buttonName);
            TotalsCalculator calculator = new TotalsCalculator();
            // The account is chosen by its name through the combo text, not by setting
            // selectedAccountId directly.
            comboAccounts.Text = calculator.GetName(accountId);
        }
        private void ComboAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedAccountId = 0;
            try
            {
                // With no selection, SelectedValue is null and the exception is swallowed, so
                // selectedAccountId stays 0.
                int.TryParse(comboAccounts.SelectedValue.ToString(), out selectedAccountId);
            }
            catch{}
        }
        private void ComboAccounts_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                // The item box is inset 3 pixels from the top-left and shrunk by 10 and 8. For
                // example, 200x30 bounds give a 190x22 box.
                Rectangle  rl = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                e.Graphics.DrawRectangle(new Pen( new SolidBrush(Color.Black),0f), rl);
                string str = string.Empty;
                str += ((ComboBox)sender).Items[e.Index].ToString();
                e.Graphics.FillRectangle(new SolidBrush(Color.White),rl);
                e.Graphics.DrawString (str  , new Font (ResourceStrings.Lookup(507007745),12f,FontStyle.Bold),new SolidBrush (Color.Black), rl, drawFormat);
            }
        }
        private void Refresh_Click(object sender, EventArgs e)
        {
            LoadAccounts(new string[0]);
        }
        private void btnAccountReportPrint_Click(object sender, EventArgs e)
        {
            if (selectedAccountId == 0) return;
            DetailForm2 rp = new DetailForm2(selectedAccountId,true);
            // The new form is handed to MainForm6 rather than shown here.
            MainForm6.QueueChildForm(rp);
        }
        private void AccountsPrintBarcode_Click(object sender, EventArgs e)
        {
            if (selectedAccountId == 0) return;
            // The selected account id and the current group id are passed together in one array.
            RecordEditForm rp = new RecordEditForm(false, new int[] { selectedAccountId, EntryRepository.GetCurrentGroupId() });
            MainForm6.QueueChildForm(rp);
        }

        private void PrintAllAccounts_Click(object sender, EventArgs e)
        {
            VirtualKeypadForm prn = new VirtualKeypadForm();
            prn.ShowDialog();
            // The list is rebuilt only when ResultText is non-null, using the typed text as the
            // single filter.
            if (VirtualKeypadForm.ResultText != null) LoadAccounts(new string[] { VirtualKeypadForm.ResultText });
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// comboAccounts starts disabled and nothing in this class enables it, so it is changed
        /// only through the account buttons setting its text.
        /// </summary>
        private void InitializeComponent()
        {
            accountsPanel = new FlowLayoutPanel();
            buttonsPanel = new FlowLayoutPanel();
            btnAccountReportPrint = new Button();
            btnPrintBarcode = new Button();
            comboAccounts = new ComboBox();
            labelAccount = new Label();
            btnRefresh = new Button();
            chkFilter = new CheckBox();
            btnPrintAll = new Button();
            buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // accountsPanel
            accountsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            accountsPanel.AutoScroll = true;
            accountsPanel.Location = new Point(12, 15);
            accountsPanel.Name = ResourceStrings.Lookup(507018019);
            accountsPanel.RightToLeft = RightToLeft.Yes;
            accountsPanel.Size = new Size(1209, 605);
            accountsPanel.TabIndex = 1;
            // buttonsPanel
            buttonsPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonsPanel.BackColor = Color.SteelBlue;
            buttonsPanel.BorderStyle = BorderStyle.Fixed3D;
            buttonsPanel.Controls.Add(btnAccountReportPrint);
            buttonsPanel.Controls.Add(btnPrintBarcode);
            buttonsPanel.Location = new Point(12, 626);
            buttonsPanel.Name = ResourceStrings.Lookup(507018468);
            buttonsPanel.RightToLeft = RightToLeft.Yes;
            buttonsPanel.Size = new Size(480, 42);
            buttonsPanel.TabIndex = 123;
            // btnAccountReportPrint
            btnAccountReportPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAccountReportPrint.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
            btnAccountReportPrint.Location = new Point(252, 3);
            btnAccountReportPrint.Name = ResourceStrings.Lookup(507072963);
            btnAccountReportPrint.Size = new Size(221, 33);
            btnAccountReportPrint.TabIndex = 158;
            btnAccountReportPrint.Text = ResourceStrings.Lookup(507099269);
            btnAccountReportPrint.UseVisualStyleBackColor = true;
            btnAccountReportPrint.Click += new EventHandler(btnAccountReportPrint_Click);
            // btnPrintBarcode
            btnPrintBarcode.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrintBarcode.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
            btnPrintBarcode.Location = new Point(25, 3);
            btnPrintBarcode.Name = ResourceStrings.Lookup(507099300);
            btnPrintBarcode.Size = new Size(221, 33);
            btnPrintBarcode.TabIndex = 159;
            btnPrintBarcode.Text = ResourceStrings.Lookup(507099350);
            btnPrintBarcode.UseVisualStyleBackColor = true;
            btnPrintBarcode.Click += new EventHandler(AccountsPrintBarcode_Click);
            // comboAccounts
            comboAccounts.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            comboAccounts.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboAccounts.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboAccounts.DrawMode = DrawMode.OwnerDrawVariable;
            comboAccounts.Enabled = false;
            comboAccounts.Font = new Font(ResourceStrings.Lookup(507007745), 12f, FontStyle.Bold);
            comboAccounts.FormattingEnabled = true;
            comboAccounts.ItemHeight = 26;
            comboAccounts.Location = new Point(523, 629);
            comboAccounts.Name = ResourceStrings.Lookup(507010121);
            comboAccounts.RightToLeft = RightToLeft.Yes;
            comboAccounts.Size = new Size(247, 32);
            comboAccounts.TabIndex = 141;
            comboAccounts.DrawItem += new DrawItemEventHandler(ComboAccounts_DrawItem);
            comboAccounts.SelectedIndexChanged += new EventHandler(ComboAccounts_SelectedIndexChanged);
            // labelAccount
            labelAccount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labelAccount.AutoSize = true;
            labelAccount.BackColor = Color.Transparent;
            labelAccount.Font = new Font(ResourceStrings.Lookup(507007745), 12f, FontStyle.Bold);
            labelAccount.ImeMode = ImeMode.NoControl;
            labelAccount.Location = new Point(776, 637);
            labelAccount.Name = ResourceStrings.Lookup(507003240);
            labelAccount.Size = new Size(57, 19);
            labelAccount.TabIndex = 142;
            labelAccount.Text = ResourceStrings.Lookup(507010168);
            // btnRefresh
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
            btnRefresh.Location = new Point(943, 626);
            btnRefresh.Name = ResourceStrings.Lookup(507007410);
            btnRefresh.Size = new Size(98, 33);
            btnRefresh.TabIndex = 156;
            btnRefresh.Text = ResourceStrings.Lookup(507099391);
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new EventHandler(Refresh_Click);
            // chkFilter
            chkFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chkFilter.AutoSize = true;
            chkFilter.Font = new Font(ResourceStrings.Lookup(507007745), 12f, FontStyle.Bold);
            chkFilter.Location = new Point(1047, 633);
            chkFilter.Name = ResourceStrings.Lookup(507099372);
            chkFilter.RightToLeft = RightToLeft.Yes;
            chkFilter.Size = new Size(150, 23);
            chkFilter.TabIndex = 157;
            chkFilter.Text = ResourceStrings.Lookup(507094814);
            chkFilter.UseVisualStyleBackColor = true;
            // btnPrintAll
            btnPrintAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrintAll.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
            btnPrintAll.Location = new Point(841, 627);
            btnPrintAll.Name = ResourceStrings.Lookup(507094845);
            btnPrintAll.Size = new Size(98, 33);
            btnPrintAll.TabIndex = 158;
            btnPrintAll.Text = ResourceStrings.Lookup(507094831);
            btnPrintAll.UseVisualStyleBackColor = true;
            btnPrintAll.Click += new EventHandler(PrintAllAccounts_Click);
            // MainForm
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SteelBlue;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1233, 672);
            this.Controls.Add(btnPrintAll);
            this.Controls.Add(btnRefresh);
            this.Controls.Add(labelAccount);
            this.Controls.Add(chkFilter);
            this.Controls.Add(accountsPanel);
            this.Controls.Add(buttonsPanel);
            this.Controls.Add(comboAccounts);
            this.KeyPreview = true;
            this.Name = ResourceStrings.Lookup(507094874);
            this.Text = ResourceStrings.Lookup(507094856);
            this.Load += new EventHandler(PaljProUserControl_Load);
            this.SizeChanged += new EventHandler(PaljProUserControl_SizeChanged);
            buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
