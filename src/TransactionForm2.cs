/*
 * Runs a money transfer form that works in two modes: issue and receive. The form starts in issue
 * mode. F7 flips the mode through SetState. Picking an account in cmbbox (directly or after a
 * txbox search) loads its totals into Rev and Is, and the mode decides which way they are
 * subtracted into Rest. Pay and Rest feed Res, which shows Rest minus Pay. Issue checks the input,
 * builds a HeaderRecord and saves it through ReceiptService. State, AccountId and the text of
 * these boxes are shared by all the handlers, so the mode must be set before the totals are
 * computed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class TransactionForm2 : Form
{
    /// <summary>
    /// Holds IssueState or ReceiveState once CreateCombo has run. It is written into ShippingId on
    /// save.
    /// </summary>
    private int State = 0;
    private int RecordId = 0;
    /// <summary>
    /// True when the form edits an existing record. In that case saving closes the form and the F7
    /// mode toggle is hidden.
    /// </summary>
    private bool Update = false ; 

    private int ReceiveState = 18; 
    private int IssueState = 17; 

    private string ReciveWord = " دفعة من الحساب:     الى حساب"; 
    private string IssueWord = "  تحويل من حساب:         الى حساب:";
    private string SearchHint = "بحث عن اسم موظف الصرف ...";

    /// <summary>
    /// Id of the account selected in cmbbox. Zero means no account, and Issue refuses to save then.
    /// </summary>
    int AccountId = 0;

    /// <summary>
    /// With no ids the form opens for a new entry. With ids, only ids[0] is used, as the record to
    /// load and edit.
    /// </summary>
    public TransactionForm2(params int[] ids)
    {
        InitializeComponent();
        txbox.Text = SearchHint; 
        CreateCombo();
        // The cmbrec currency picker and its label show only when RuntimeFlags.UseLocalSource is
        // set.
        if(!RuntimeFlags.UseLocalSource ) {
            cmbrec.Visible = false;
            label15.Visible = false;
        }
        if (ids.Length != 0)
        {
            Update = true;
            RecordId = ids[0];
            LoadRecord();
            lblF7.Visible = false;
            lblPay.Visible = false;
            this.Name = this.Name + " " + RecordId.ToString();
            this.Text = this.Text + " " + RecordId.ToString();
        }
    }

    /// <summary>
    /// Fills the controls from the stored record: Paid goes to Rev, Balance to Is and Total to Pay.
    /// </summary>
    private void LoadRecord()
    {
        ReceiptService service = new ReceiptService();
        HeaderRecord record = service.Load(RecordId);
        dtpDate.Value = record.OrderDate.Date;
        TotalsCalculator calc = new TotalsCalculator();
        cmbbox.Text = calc.GetName(record.Status);
        Rev.Text = record.Paid.ToString();
        Is.Text = record.Balance.ToString();
        Pay.Text = record.Total.ToString();
        Note.Text = record.Note;
        cmbMon.Text = record.Priority.ToString();
        RecCode.Text = record.CustomerId.ToString();
        // State is set to the opposite of the stored ShippingId because SetState flips it. If
        // ShippingId is 17, State becomes 18, and SetState turns it back to 17 and applies the
        // issue layout. Any ShippingId other than 17 ends up in receive mode.
        if (record.ShippingId == IssueState)
        {
            State = ReceiveState;
        }
        else
        {
            State = IssueState;
        }
        SetState();
    }

    /// <summary>
    /// Flips between the two modes and swaps the title and hint texts to match. Rest is recomputed
    /// from the shown totals, and text that does not parse counts as 0. Entering receive mode gives
    /// Rest = Is - Rev, so Rev 40 and Is 100 give 60. Entering issue mode gives Rest = Rev - Is.
    /// </summary>
    private void SetState()
    {
        if (State == IssueState)
        {
            State = ReceiveState;
            lblPay.Text = IssueWord;
            HTitle.Text = ReciveWord;
            this.Text = ReciveWord;
            double received = 0, issued = 0;
            double.TryParse(Rev.Text.ToString(), out received);
            double.TryParse(Is.Text.ToString(), out issued);
            Rest.Text = Math.Round(issued - received, 2).ToString();
        }
        else
        {
            State = IssueState;
            lblPay.Text = ReciveWord;
            HTitle.Text = IssueWord;
            this.Text = IssueWord;
            double received = 0, issued = 0;
            double.TryParse(Rev.Text.ToString(), out received);
            double.TryParse(Is.Text.ToString(), out issued);
            Rest.Text = Math.Round(received - issued, 2).ToString();
        }
        HTitle.Left = (this.Width - HTitle.Width) / 2;
    }

    /// <summary>
    /// cmbrec gets the names and cmbMon the ids from the same list, in the same order. Because of
    /// this, one index means the same item in both boxes, which the two mirror handlers rely on.
    /// </summary>
    private void CreateCombo()
    {
        LookupProvider provider = new LookupProvider();
        LookupItem[] o = provider.GetPages();
        foreach (LookupItem tobj in o)
        {
            cmbrec.Items.Add(tobj.Name);
            cmbMon.Items.Add(tobj.Id);
        }
        TotalsCalculator tobj2 = new TotalsCalculator(); 
        System.Data.DataSet tobj3 = tobj2.ExportAll();
        cmbbox.DataSource = tobj3.Tables[0];
        cmbbox.DisplayMember = "hcname";
        cmbbox.ValueMember = "hcid";
        // Starts with no account selected, so the user must choose one before saving.
        cmbbox.SelectedIndex = -1;
        ReceiptService service = new ReceiptService();
        RecCode.Text = service.GetNextNumber().ToString(); 
        State = IssueState;
        lblPay.Text = ReciveWord; 
        HTitle.Text = IssueWord; 
        this.Text = IssueWord;
    }

    private void cmbbox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // If SelectedValue is null, ToString throws and the catch sets AccountId to 0. A value
            // that is not a number also leaves it at 0 through TryParse.
            int.TryParse(cmbbox.SelectedValue.ToString(), out AccountId);
        }
        catch
        {
            AccountId = 0;
        }
        SetBackDate();
    }

    /// <summary>
    /// Loads the totals for the selected account, or clears the amount boxes when none is selected.
    /// Rest uses the same direction rule as SetState. Pay is cleared in both branches, which
    /// through Pay_TextChanged recomputes Res.
    /// </summary>
    private void SetBackDate()
    {
        if (AccountId != 0)
        {
            TotalsCalculator BO = new TotalsCalculator();
            BalanceResult tobj = BO.LoadWithTotals(AccountId);
            Rev.Text = tobj.Weight.ToString();
            Is.Text = tobj.Depth.ToString();
            if (State == IssueState)
            {
                Rest.Text = Math.Round(tobj.Weight - tobj.Depth,2).ToString();
            }
            else
            {
                Rest.Text = Math.Round(tobj.Depth - tobj.Weight ,2).ToString(); 
            }
            Pay.ResetText();
        }
        else
        {
            Rev.Text = string.Empty;
            Is.Text = string.Empty;
            Rest.Text = string.Empty;
            Pay.Text = string.Empty;
        }
    }

    private void txbox_Enter(object sender, EventArgs e)
    {
        // Clears the grey hint the first time the box is entered, so the search does not start
        // with the hint text.
        if (txbox.Text.ToString() == SearchHint)
        {
            txbox.ForeColor = System.Drawing.Color.Black;  
            txbox.ResetText();
        }
    }

    private void txbox_TextChanged(object sender, EventArgs e)
    {
        // Searches only while the box has focus, so setting the text in code does not run a
        // search.
        if (txbox.Focused)
        {
            TotalsCalculator calc = new TotalsCalculator();
            DataSet tds = calc.SearchTable(txbox.Text.ToString(), true);
            cmbbox.DataSource = tds.Tables[0];
            cmbbox.DisplayMember = "hcname";
            cmbbox.ValueMember = "hcid";
            if (cmbbox.Items.Count == 0)
                cmbbox.ResetText();
            else
                SetBackDate();
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Res is always Rest minus Pay, rounded to 2 places. Rest 100 and Pay 30.5 give 69.5.
    /// Rest_TextChanged repeats the same step, so changing either box keeps Res current.
    /// </summary>
    private void Pay_TextChanged(object sender, EventArgs e)
    {
        double rest = 0, pay = 0;
        double.TryParse(Rest.Text.ToString(), out rest);
        double.TryParse(Pay.Text.ToString(), out pay);
        Res.Text = Math.Round(rest - pay, 2).ToString();
    }

    private void Rest_TextChanged(object sender, EventArgs e)
    {
        double rest = 0, pay = 0;
        double.TryParse(Rest.Text.ToString(), out rest);
        double.TryParse(Pay.Text.ToString(), out pay);
        Res.Text = Math.Round(rest - pay, 2).ToString();
    }

    private void Bank_Load_1(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
    }

    private void Save(object sender, EventArgs e)
    {
        Issue();

    }

    /// <summary>
    /// Requires an account and a non-zero amount. The amount goes to Balance when issuing and to
    /// Paid when receiving. CustomerId is RecordId, which is 0 for a new entry.
    /// </summary>
    private void Issue()
    {
        if ( AccountId == 0 || cmbbox.Text == string.Empty)
        {
            MessageBox.Show("الرجاء تحديد موظف الصرف"); 
            cmbbox.Focus();
            return;
        }
        double dValue = 0;
        double.TryParse(Pay.Text.ToString(), out dValue);
        if (dValue == 0)
        {
            MessageBox.Show("الرجاء ادخال القيمة المراد صرفها");
            Pay.Focus();
            return; 
        }

        HeaderRecord tObj;
        tObj = new HeaderRecord(); 
        tObj.OrderDate = dtpDate.Value;
        tObj.Note = Note.Text.ToString(); 
        tObj.Status = AccountId;
        tObj.CustomerId = RecordId;
        tObj.ShippingId = State;
        // An empty or non-numeric cmbMon text leaves Priority at 0.
        int.TryParse(cmbMon.Text.ToString(), out tObj.Priority);
        if (tObj.ShippingId == IssueState)
        {
            tObj.Balance = dValue;
        }
        else
        {
            tObj.Paid = dValue;
        }
        if (Saving())
        {
            ReceiptService tBO = new ReceiptService();
            this.Cursor = Cursors.WaitCursor;
            tBO.Save(tObj); 
            this.Cursor = Cursors.Default;
            ResetForm(); 
            if (Update)
            {
                Close();
            }
        }
        
    }

    /// <summary>
    /// Skips the check unless ShowLogo is set. Otherwise it lets the save go ahead only when
    /// ReadStoredNumber returns less than 50.
    /// </summary>
    private bool Saving()
    {
        if (!ConfigLoader.Options.ShowLogo) return true;
        bool tb = true;
        SaleRepository3 tbo = new SaleRepository3();
        if (!(tbo.ReadStoredNumber() < 50))
        {
            tb = false;
            MessageBox.Show("الرصيد في ادوات الصرف لا يكفي لتنفيذ العملية" + "\n" + "الرصيد يجب ان لا يقل عن" + "  " + "50");
        }
        return tb;
    }

    /// <summary>
    /// Prepares the form for the next entry and shows a fresh number in RecCode. Setting cmbMon to
    /// -1 also clears cmbrec through com_SelectedIndexChanged.
    /// </summary>
    private void ResetForm()
    {
        cmbbox.SelectedIndex = -1;
        AccountId = 0;
        Note.ResetText();
        ReceiptService tbo = new ReceiptService();
        RecCode.Text = tbo.GetNextNumber().ToString(); 
        cmbMon.SelectedIndex = -1;
    }

    private void Pay_KeyPress(object sender, KeyPressEventArgs e)
    {
        string tstr = ((TextBox)sender).Text.ToString();
        int lstr = tstr.LastIndexOf('.');
        // Blocks every key except backspace (8) once two digits follow the last dot. For "12.34"
        // the dot is at index 2, which equals 5 - 3, so a further key is refused wherever the
        // caret is.
        if (lstr == tstr.Length - 3 && tstr.Length > 2 && e.KeyChar != 8)
        { e.Handled = true; return; }

        else if (e.KeyChar.ToString() == ".")
        {
            string Str = tstr;
            // A dot is refused if the text already has one. Otherwise Handled stays false and the
            // dot is accepted.
            for (int i = 0; i < Str.Length; i++)
            {
                if (Str[i].ToString() == ".")
                {
                    e.Handled = true;
                    break;
                }
            }
        }
        else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
            e.Handled = true;
    }

    private void Bank_Resize(object sender, EventArgs e)
    {
        MainPanel.Left = (this.Width - MainPanel.Width) / 2;
        HTitle.Left = (this.Width - HTitle.Width) / 2;
        // Forces a repaint so Form2_Load fills the resized client area with the gradient again.
        this.Invalidate();  
    }

    private void Bank_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyData is compared as text, so a key pressed with a modifier (for example "F1, Shift")
        // matches none of these branches.
        if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            txbox.Focus();
        }
        else if (e.KeyData.ToString() == Keys.F7.ToString() && lblF7.Visible)
        {
            SetState();
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            btnSave.Focus();
            Issue();
        }
        else if (e.KeyData.ToString() == Keys.F11.ToString())
        {
            if (AccountId != 0)
            {
                DetailForm detail = new DetailForm(AccountId,false);
                detail.Show();
            }
            else
                cmbbox.Focus();
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            this.Close();
        }
    }

    private void Bank_Paint_1(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// These two handlers keep cmbrec and cmbMon on the same index. Setting an index a box already
    /// has raises no further change, so they do not call each other forever.
    /// </summary>
    private void cmb_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbMon.SelectedIndex = cmbrec.SelectedIndex;
    }

    private void com_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbrec.SelectedIndex = cmbMon.SelectedIndex;
    }

    /// <summary>
    /// Paints the form background as a vertical gradient from the bottom to the top, using three
    /// colours from RuntimeFlags. Any exception thrown while painting is swallowed.
    /// </summary>
    private void Form2_Load(object sender, PaintEventArgs e)
    {
        try
        {
            float p = 0f;
            float m = 0f;
            System.Drawing.Drawing2D.LinearGradientBrush mybrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
            cb.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor};
            cb.Positions = new float[] { 0f, p, 1f };
            mybrush.InterpolationColors = cb;
            e.Graphics.FillRectangle(mybrush, this.ClientRectangle);
            mybrush.Dispose();
            p = p + m;
            if (p > 1f || p < 0f) m = -m;
        }
        catch { }
    }
}
