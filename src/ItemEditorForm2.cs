/*
 * Lists records from TotalsCalculator in a read-only grid, loads one record into an input panel
 * when its Edit button is clicked, and writes the edited rate, discount and code back through
 * UpdateBalance. The form has two modes. ResetForm sets browse mode: the grid is enabled and the
 * search panel is shown. EnableEdit sets edit mode: the inputs are enabled and Save/Cancel are
 * shown. Save, Cancel, F3 and F4 all return to browse mode. Typing in the search box refills the
 * grid on every change. The radio buttons choose the search flag and whether only digits may be
 * typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

public sealed class ItemEditorForm2 : Form
{
    private DataGridView dgwItemBuyRates;
    private Button btnSave;
    private Button btnCancel;
    private Panel pnlInput;
    private TextBox txtItemName;
    private Label lblItemName;
    private TextBox txtItemNo;
    private Label lblItemNo;
    private Panel pnlOption;
    private RadioButton rdoOrderOfArabic;
    private RadioButton rdoNumbersWise;
    private TextBox txtSearch;
    private Panel pnlMain;
    private Label lblF3;
    private Label lblF4;
    private Label lblFlash;
    private Label lblItemNumber;
    private TextBox txtBuyDisc;
    private Label lblBuyDisc;
    private TextBox txtBuyRate;
    private Label lblBuyRate;
    private TextBox txtCode;
    private Label lblCode;
    private DataGridViewTextBoxColumn colItemBuyRateMaxNo;
    private DataGridViewTextBoxColumn colItemName;
    private DataGridViewTextBoxColumn colItemBuyRate;
    private DataGridViewTextBoxColumn colItemBuyDisc;
    private DataGridViewTextBoxColumn colItemNo;
    private DataGridViewButtonColumn colEdit;
    /// <summary>
    /// InitializeComponent does not assign this container, so it stays null and Dispose skips it.
    /// </summary>
    private IContainer components = null;
    public   ItemEditorForm2()
    {
        InitializeComponent();
    }
    /// <summary>
    /// ResetForm runs before the first FillGrid, so the grid is loaded with the form already in
    /// browse mode. The empty array takes the ListWithTotals path.
    /// </summary>
    private void Form_Load( Object sender , EventArgs e )
    {
        WindowState = FormWindowState.Maximized;
        ResetForm();
        FillGrid( new String[] { } );
    }
    /// <summary>
    /// RowIndex -1 is the header row. Column 5 is colEdit, the sixth column added in
    /// InitializeComponent. The record is reloaded by the Id in cell 0. An active record only shows
    /// a message and never enters edit mode.
    /// </summary>
    private void dgwItemBuyRates_CellClick( Object sender , DataGridViewCellEventArgs e )
    {
        if ( !( e.RowIndex == -1 ) )
        {
            if ( e.ColumnIndex == 5 )
            {
                TotalsCalculator obr = new TotalsCalculator();
                Int32 intMaxNo = Int32.Parse( dgwItemBuyRates.Rows[ e.RowIndex ].Cells[ 0 ].Value.ToString() );
                BalanceResult rxBuy = obr.LoadWithTotals( intMaxNo );
                if ( rxBuy.IsActive )
                {
                    MessageBox.Show( ResourceStrings.Lookup( 507294448 ) );
                }
                else
                {
                    EnableEdit();
                    txtItemNo.Text = rxBuy.Id.ToString();
                    txtItemName.Text = rxBuy.Name.ToString();
                    txtBuyRate.Text = rxBuy.Height.ToString();
                    txtBuyDisc.Text = rxBuy.Width.ToString();
                    // The code comes from grid cell 4, which holds the Country value that FillGrid
                    // wrote, not from the reloaded record.
                    txtCode.Text = dgwItemBuyRates.Rows[ e.RowIndex ].Cells[ 4 ].Value.ToString();
                }
            }
        }
    }
    /// <summary>
    /// Only the first search value is used. Rows are added one at a time, so row i matches record i
    /// because Clear empties the grid and users cannot add rows. Column 5 needs no value, since the
    /// button text comes from the column.
    /// </summary>
    private void FillGrid( String[] searchValues )
    {
        dgwItemBuyRates.Rows.Clear();
        BalanceResult[] rxBuys;
        TotalsCalculator obj = new TotalsCalculator();
        if ( searchValues.Length == 0 )
        {
            rxBuys = obj.ListWithTotals();
        }
        else
        {
            // The flag is true when rdoOrderOfArabic is checked and false when rdoNumbersWise is
            // checked.
            Boolean search;
            if ( rdoOrderOfArabic.Checked )
            {
                search = true;
            }
            else
            {
                search = false;
            }
            rxBuys = obj.SearchWithTotals( searchValues[ 0 ] , search );
        }
        for ( Int32 i = 0; i < rxBuys.Length; i++ )
        {
            dgwItemBuyRates.Rows.Add();
            dgwItemBuyRates.Rows[ i ].Cells[ 0 ].Value = rxBuys[ i ].Id;
            dgwItemBuyRates.Rows[ i ].Cells[ 1 ].Value = rxBuys[ i ].Name;
            dgwItemBuyRates.Rows[ i ].Cells[ 2 ].Value = rxBuys[ i ].Height;
            dgwItemBuyRates.Rows[ i ].Cells[ 3 ].Value = rxBuys[ i ].Width;
            dgwItemBuyRates.Rows[ i ].Cells[ 4 ].Value = rxBuys[ i ].Country;
        }
    }
    /// <summary>
    /// Disabling the grid stops another row being picked mid-edit. Hiding the search panel stops a
    /// search from refilling the grid under the edit.
    /// </summary>
    private void EnableEdit()
    {
        pnlInput.Enabled = true;
        btnSave.Visible = true;
        lblF4.Visible = true;
        lblF3.Visible = true;
        btnCancel.Visible = true;
        dgwItemBuyRates.Enabled = false;
        pnlOption.Visible = false;
    }
    private void ResetForm()
    {
        btnSave.Visible = false;
        lblF4.Visible = false;
        btnCancel.Visible = false;
        lblF3.Visible = false;
        dgwItemBuyRates.Enabled = true;
        txtCode.ResetText();
        pnlInput.Enabled = false;
        txtItemNo.Text = ResourceStrings.Lookup( 507017431 );
        txtItemName.ResetText();
        txtBuyRate.ResetText();
        txtBuyDisc.ResetText();
        pnlOption.Visible = true;
    }
    private void btnSave_Click( Object sender , EventArgs e )
    {
        SaveItem();
    }
    /// <summary>
    /// txtItemNo holds a real Id only after a CellClick. The Save button and the F4 path both run
    /// only while edit mode is showing. On failure TryParse leaves 0, so "12.5" saves 12.5 and an
    /// empty box saves 0. Rate goes to Height and discount to Width, matching how CellClick loads
    /// them.
    /// </summary>
    private void SaveItem()
    {
        BalanceResult rxBuy;
        rxBuy = new BalanceResult();
        rxBuy.Id = Int32.Parse( txtItemNo.Text.ToString() );
        double dblBuyRate = 0,dblBuyDisc=0;
        double.TryParse(txtBuyRate.Text.ToString(), out dblBuyRate);
        double.TryParse(txtBuyDisc.Text.ToString(), out dblBuyDisc);
        rxBuy.Width = dblBuyDisc;
        rxBuy.Height = dblBuyRate;
        rxBuy.Country = txtCode.Text;
        TotalsCalculator ob = new TotalsCalculator();
        ob.UpdateBalance( rxBuy );
        ResetForm();
        // The full list is reloaded, so any search text no longer filters the grid.
        FillGrid( new String[] { } );
    }
    private void btnCancel_Click( Object sender , EventArgs e )
    {
        ResetForm();
    }
    /// <summary>
    /// Clearing the box still passes a one-element array holding "", so it goes through
    /// SearchWithTotals, not ListWithTotals.
    /// </summary>
    private void txtSearch_TextChanged( Object sender , EventArgs e )
    {
        FillGrid( new String[] { txtSearch.Text } );
    }
    private void txtSearch_KeyPress( Object sender , KeyPressEventArgs e )
    {
        // In numbers mode only digits and backspace (char 8) get through. In the other mode every
        // key passes.
        if ( rdoNumbersWise.Checked )
        {
            if ( Char.IsDigit( e.KeyChar ) || e.KeyChar == 8 )
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
    /// <summary>
    /// Toggling between the two radios changes this one's Checked state, so either choice clears
    /// the search. That fires TextChanged and refills the grid.
    /// </summary>
    private void rdoOrderOfArabic_CheckedChanged( Object sender , EventArgs e )
    {
        txtSearch.ResetText();
    }
    private void Form_Resize( Object sender , EventArgs e )
    {
        // Centers the panel horizontally, e.g. (1119 - 891) / 2 = 114. Invalidate repaints the
        // gradient at the new size.
        pnlMain.Left = ( this.Width - pnlMain.Width ) / 2;
        this.Invalidate();
    }
    /// <summary>
    /// KeyPreview is true, so the form sees keys before the focused control. F3 and F4 act only
    /// while their buttons are visible, that is, in edit mode. Return is matched by the name of the
    /// full KeyData, so Return pressed with a modifier does not match.
    /// </summary>
    private void Form_KeyDown( Object sender , KeyEventArgs e )
    {
        if ( e.KeyCode == Keys.F3 )
        {
            if ( btnCancel.Visible )
            {
                ResetForm();
            }
        }
        else if ( e.KeyCode == Keys.F4 )
        {
            if ( btnSave.Visible )
            {
                SaveItem();
            }
        }
        else if ( e.KeyData.ToString() == Keys.Return.ToString() )
        {
            SendKeys.Send( ResourceStrings.Lookup( 507003660 ) );
        }
    }
    private void txtBuyRate_TextChanged( Object sender , EventArgs e )
    {
        ReadRates();
    }
    private void txtBuyDisc_TextChanged( Object sender , EventArgs e )
    {
        ReadRates();
    }
    private void ReadRates()
    {
        double dblBuyRate = 0;
        double dblSalesRateA = 0;
        double.TryParse(txtBuyRate.Text.ToString(), out dblBuyRate);
        double.TryParse(txtBuyDisc.Text.ToString(), out dblSalesRateA);
    }
    /// <summary>
    /// Blocks a third digit after the last dot. For "12.34", lastDot is 2, which equals 5 - 3, so
    /// only backspace passes. For "12" with no dot, lastDot is -1, which also equals 2 - 3. The
    /// Length &gt; 2 test keeps that case from blocking. The looked-up character can be typed only
    /// once, and apart from it only digits and backspace are accepted.
    /// </summary>
    private void DecimalTextBox_KeyPress( Object sender , KeyPressEventArgs e )
    {
        String strNumber = ( ( TextBox ) sender ).Text.ToString();
        Int32 lastDot = strNumber.LastIndexOf( '.' );
        if ( lastDot == strNumber.Length - 3 && strNumber.Length > 2 && e.KeyChar != 8 )
        {
            e.Handled = true;
        }
        else
        {
            if ( e.KeyChar.ToString() == ResourceStrings.Lookup( 507006891 ) )
            {
                String strText = strNumber;
                for ( int i = 0; i < strText.Length; i++ )
                    if ( strText[ i ].ToString() == ResourceStrings.Lookup( 507006891 ) )
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if ( char.IsDigit( e.KeyChar ) || e.KeyChar == 8 )
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
    private void Form_Paint( Object sender , PaintEventArgs e )
    {
        try
        {
            float rotation = 0.0f;
            float change = 0.0f;
            // The brush runs from the bottom edge to the top. The Red endpoints are replaced by
            // the three-color blend set below.
            LinearGradientBrush rectBrush = new LinearGradientBrush( new Point( 0 , this.ClientSize.Height ) , new Point( 0 , 0 ) , Color.Red , Color.Red );
            ColorBlend rectblend = new ColorBlend ();
            rectblend.Colors = new Color[ 3 ] { RuntimeFlags.NormalBackColor , RuntimeFlags.NormalBorderColor , RuntimeFlags.NormalForeColor};
            rectblend.Positions = new float[] { 0f , rotation , 1f };
            rectBrush.InterpolationColors = rectblend;
            e.Graphics.FillRectangle( rectBrush , this.ClientRectangle );
            // Any exception in painting is swallowed, and the background is then left as it was.
            rectBrush.Dispose();
            rotation += change;
            if ( rotation > 1.0f || rotation < 0.0f )
                change = -change;
        }
        catch
        {
        }
    }
    protected override void Dispose( bool disposing )
    {
        if ( disposing && ( components != null ) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }
    /// <summary>
    /// Column order here fixes the cell indices 0–5 that FillGrid and CellClick use. txtItemNo and
    /// txtItemName are read-only, so only the rate, discount and code can be edited.
    /// </summary>
    private void InitializeComponent()
    {
        this.dgwItemBuyRates = new System.Windows.Forms.DataGridView();
        this.colItemBuyRateMaxNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colItemBuyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colItemBuyDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEdit = new System.Windows.Forms.DataGridViewButtonColumn();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.pnlInput = new System.Windows.Forms.Panel();
        this.txtCode = new System.Windows.Forms.TextBox();
        this.lblCode = new System.Windows.Forms.Label();
        this.lblItemNumber = new System.Windows.Forms.Label();
        this.txtItemName = new System.Windows.Forms.TextBox();
        this.lblItemName = new System.Windows.Forms.Label();
        this.txtBuyDisc = new System.Windows.Forms.TextBox();
        this.lblBuyDisc = new System.Windows.Forms.Label();
        this.txtItemNo = new System.Windows.Forms.TextBox();
        this.lblItemNo = new System.Windows.Forms.Label();
        this.txtBuyRate = new System.Windows.Forms.TextBox();
        this.lblBuyRate = new System.Windows.Forms.Label();
        this.pnlOption = new System.Windows.Forms.Panel();
        this.rdoOrderOfArabic = new System.Windows.Forms.RadioButton();
        this.rdoNumbersWise = new System.Windows.Forms.RadioButton();
        this.txtSearch = new System.Windows.Forms.TextBox();
        this.pnlMain = new System.Windows.Forms.Panel();
        this.lblFlash = new System.Windows.Forms.Label();
        this.lblF4 = new System.Windows.Forms.Label();
        this.lblF3 = new System.Windows.Forms.Label();
        ( ( System.ComponentModel.ISupportInitialize ) ( this.dgwItemBuyRates ) ).BeginInit();
        this.pnlInput.SuspendLayout();
        this.pnlOption.SuspendLayout();
        this.pnlMain.SuspendLayout();
        this.SuspendLayout();
        // dgwItemBuyRates
        this.dgwItemBuyRates.AllowUserToAddRows = false;
        this.dgwItemBuyRates.AllowUserToDeleteRows = false;
        this.dgwItemBuyRates.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                    | System.Windows.Forms.AnchorStyles.Left )
                    | System.Windows.Forms.AnchorStyles.Right ) ) );
        this.dgwItemBuyRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgwItemBuyRates.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemBuyRateMaxNo,
            this.colItemName,
            this.colItemBuyRate,
            this.colItemBuyDisc,
            this.colItemNo,
            this.colEdit} );
        this.dgwItemBuyRates.Location = new System.Drawing.Point( 29 , 167 );
        this.dgwItemBuyRates.Name = "dgwItemBuyRates";
        this.dgwItemBuyRates.ReadOnly = true;
        this.dgwItemBuyRates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgwItemBuyRates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgwItemBuyRates.Size = new System.Drawing.Size( 1058 , 466 );
        this.dgwItemBuyRates.TabIndex = 4;
        this.dgwItemBuyRates.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgwItemBuyRates_CellClick );
        // colItemBuyRateMaxNo
        this.colItemBuyRateMaxNo.HeaderText = "م";
        this.colItemBuyRateMaxNo.MinimumWidth = 20;
        this.colItemBuyRateMaxNo.Name = "colItemBuyRateMaxNo";
        this.colItemBuyRateMaxNo.ReadOnly = true;
        this.colItemBuyRateMaxNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.colItemBuyRateMaxNo.Width = 60;
        // colItemName
        this.colItemName.HeaderText = "الصنف";
        this.colItemName.MinimumWidth = 80;
        this.colItemName.Name = "colItemName";
        this.colItemName.ReadOnly = true;
        this.colItemName.Width = 150;
        // colItemBuyRate
        this.colItemBuyRate.HeaderText = "سعر الشراء";
        this.colItemBuyRate.MinimumWidth = 40;
        this.colItemBuyRate.Name = "colItemBuyRate";
        this.colItemBuyRate.ReadOnly = true;
        this.colItemBuyRate.Width = 120;
        // colItemBuyDisc
        this.colItemBuyDisc.HeaderText = "خصم الشراء";
        this.colItemBuyDisc.MinimumWidth = 40;
        this.colItemBuyDisc.Name = "colItemBuyDisc";
        this.colItemBuyDisc.ReadOnly = true;
        // colItemNo
        this.colItemNo.DataPropertyName = "colItemNo";
        this.colItemNo.HeaderText = "Code";
        this.colItemNo.Name = "colItemNo";
        this.colItemNo.ReadOnly = true;
        this.colItemNo.Width = 250;
        // colEdit
        this.colEdit.HeaderText = "";
        this.colEdit.Name = "ColumnButton";
        this.colEdit.ReadOnly = true;
        this.colEdit.Text = "Edit";
        this.colEdit.UseColumnTextForButtonValue = true;
        // btnSave
        this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnSave.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 8F , System.Drawing.FontStyle.Bold );
        this.btnSave.Location = new System.Drawing.Point( 168 , 93 );
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size( 75 , 40 );
        this.btnSave.TabIndex = 2;
        this.btnSave.Text = "F4 - Save";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Visible = false;
        this.btnSave.Click += new System.EventHandler( this.btnSave_Click );
        // btnCancel
        this.btnCancel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 8F , System.Drawing.FontStyle.Bold );
        this.btnCancel.Location = new System.Drawing.Point( 87 , 94 );
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size( 75 , 40 );
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "F3 - Cancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Visible = false;
        this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
        // pnlInput
        this.pnlInput.Controls.Add( this.txtCode );
        this.pnlInput.Controls.Add( this.lblCode );
        this.pnlInput.Controls.Add( this.lblItemNumber );
        this.pnlInput.Controls.Add( this.txtItemName );
        this.pnlInput.Controls.Add( this.lblItemName );
        this.pnlInput.Controls.Add( this.txtBuyDisc );
        this.pnlInput.Controls.Add( this.lblBuyDisc );
        this.pnlInput.Controls.Add( this.txtItemNo );
        this.pnlInput.Controls.Add( this.lblItemNo );
        this.pnlInput.Controls.Add( this.txtBuyRate );
        this.pnlInput.Controls.Add( this.lblBuyRate );
        this.pnlInput.Location = new System.Drawing.Point( 249 , 76 );
        this.pnlInput.Name = "pnlInput";
        this.pnlInput.Size = new System.Drawing.Size( 628 , 67 );
        this.pnlInput.TabIndex = 1;
        // txtCode
        this.txtCode.Location = new System.Drawing.Point( 6 , 38 );
        this.txtCode.Name = "txtCode";
        this.txtCode.Size = new System.Drawing.Size( 271 , 20 );
        this.txtCode.TabIndex = 15;
        this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // lblCode
        this.lblCode.AutoSize = true;
        this.lblCode.Location = new System.Drawing.Point( 283 , 41 );
        this.lblCode.Name = "lblCode";
        this.lblCode.Size = new System.Drawing.Size( 48 , 13 );
        this.lblCode.TabIndex = 16;
        this.lblCode.Text = "الكــــــود";
        // lblItemNumber
        this.lblItemNumber.AutoSize = true;
        this.lblItemNumber.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 8F , System.Drawing.FontStyle.Bold );
        this.lblItemNumber.Location = new System.Drawing.Point( 264 , 17 );
        this.lblItemNumber.Name = "lblItemNo";
        this.lblItemNumber.Size = new System.Drawing.Size( 68 , 13 );
        this.lblItemNumber.TabIndex = 14;
        this.lblItemNumber.Text = "رقم الصنف";
        // txtItemName
        this.txtItemName.Location = new System.Drawing.Point( 338 , 38 );
        this.txtItemName.Name = "txtItemName";
        this.txtItemName.ReadOnly = true;
        this.txtItemName.Size = new System.Drawing.Size( 222 , 20 );
        this.txtItemName.TabIndex = 10;
        this.txtItemName.TabStop = false;
        this.txtItemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // lblItemName
        this.lblItemName.AutoSize = true;
        this.lblItemName.Location = new System.Drawing.Point( 566 , 41 );
        this.lblItemName.Name = "lblItemName";
        this.lblItemName.Size = new System.Drawing.Size( 42 , 13 );
        this.lblItemName.TabIndex = 6;
        this.lblItemName.Text = "الصنف";
        // txtBuyDisc
        this.txtBuyDisc.Location = new System.Drawing.Point( 6 , 12 );
        this.txtBuyDisc.Name = "txtBuyDisc";
        this.txtBuyDisc.Size = new System.Drawing.Size( 92 , 20 );
        this.txtBuyDisc.TabIndex = 1;
        this.txtBuyDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtBuyDisc.TextChanged += new System.EventHandler( this.txtBuyDisc_TextChanged );
        this.txtBuyDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.DecimalTextBox_KeyPress );
        // lblBuyDisc
        this.lblBuyDisc.AutoSize = true;
        this.lblBuyDisc.Location = new System.Drawing.Point( 104 , 15 );
        this.lblBuyDisc.Name = "lblBuyDisc";
        this.lblBuyDisc.Size = new System.Drawing.Size( 30 , 13 );
        this.lblBuyDisc.TabIndex = 12;
        this.lblBuyDisc.Text = "خصم";
        // txtItemNo
        this.txtItemNo.Location = new System.Drawing.Point( 338 , 12 );
        this.txtItemNo.Name = "txtItemNo";
        this.txtItemNo.ReadOnly = true;
        this.txtItemNo.Size = new System.Drawing.Size( 222 , 20 );
        this.txtItemNo.TabIndex = 6;
        this.txtItemNo.TabStop = false;
        this.txtItemNo.Text = "000";
        this.txtItemNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // lblItemNo
        this.lblItemNo.AutoSize = true;
        this.lblItemNo.Location = new System.Drawing.Point( 568 , 15 );
        this.lblItemNo.Name = "lblItemNo";
        this.lblItemNo.Size = new System.Drawing.Size( 22 , 13 );
        this.lblItemNo.TabIndex = 4;
        this.lblItemNo.Text = "رقم";
        // txtBuyRate
        this.txtBuyRate.Location = new System.Drawing.Point( 140 , 12 );
        this.txtBuyRate.Name = "txtBuyRate";
        this.txtBuyRate.Size = new System.Drawing.Size( 92 , 20 );
        this.txtBuyRate.TabIndex = 0;
        this.txtBuyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtBuyRate.TextChanged += new System.EventHandler( this.txtBuyRate_TextChanged );
        this.txtBuyRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.DecimalTextBox_KeyPress );
        // lblBuyRate
        this.lblBuyRate.AutoSize = true;
        this.lblBuyRate.Location = new System.Drawing.Point( 238 , 15 );
        this.lblBuyRate.Name = "lblBuyRate";
        this.lblBuyRate.Size = new System.Drawing.Size( 26 , 13 );
        this.lblBuyRate.TabIndex = 10;
        this.lblBuyRate.Text = "سعر";
        // pnlOption
        this.pnlOption.Controls.Add( this.rdoOrderOfArabic );
        this.pnlOption.Controls.Add( this.rdoNumbersWise );
        this.pnlOption.Controls.Add( this.txtSearch );
        this.pnlOption.Location = new System.Drawing.Point( 3 , 7 );
        this.pnlOption.Name = "pnlOption";
        this.pnlOption.Size = new System.Drawing.Size( 229 , 59 );
        this.pnlOption.TabIndex = 5;
        // rdoOrderOfArabic
        this.rdoOrderOfArabic.AutoSize = true;
        this.rdoOrderOfArabic.Checked = true;
        this.rdoOrderOfArabic.Location = new System.Drawing.Point( 145 , 11 );
        this.rdoOrderOfArabic.Name = "rdoOrderOfArabic";
        this.rdoOrderOfArabic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.rdoOrderOfArabic.Size = new System.Drawing.Size( 80 , 17 );
        this.rdoOrderOfArabic.TabIndex = 17;
        this.rdoOrderOfArabic.TabStop = true;
        this.rdoOrderOfArabic.Text = "رقم الصنف";
        this.rdoOrderOfArabic.UseVisualStyleBackColor = true;
        this.rdoOrderOfArabic.CheckedChanged += new System.EventHandler( this.rdoOrderOfArabic_CheckedChanged );
        // rdoNumbersWise
        this.rdoNumbersWise.AutoSize = true;
        this.rdoNumbersWise.Location = new System.Drawing.Point( 3 , 10 );
        this.rdoNumbersWise.Name = "rdoNumbersWise";
        this.rdoNumbersWise.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.rdoNumbersWise.Size = new System.Drawing.Size( 136 , 17 );
        this.rdoNumbersWise.TabIndex = 18;
        this.rdoNumbersWise.Text = "حسب الرقم الالي للصنف";
        this.rdoNumbersWise.UseVisualStyleBackColor = true;
        // txtSearch
        this.txtSearch.Location = new System.Drawing.Point( 3 , 35 );
        this.txtSearch.Name = "dgwItemName";
        this.txtSearch.Size = new System.Drawing.Size( 222 , 20 );
        this.txtSearch.TabIndex = 6;
        this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtSearch.TextChanged += new System.EventHandler( this.txtSearch_TextChanged );
        this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.txtSearch_KeyPress );
        // pnlMain
        this.pnlMain.BackColor = System.Drawing.Color.Transparent;
        this.pnlMain.Controls.Add( this.lblFlash );
        this.pnlMain.Controls.Add( this.lblF4 );
        this.pnlMain.Controls.Add( this.lblF3 );
        this.pnlMain.Controls.Add( this.pnlOption );
        this.pnlMain.Controls.Add( this.btnSave );
        this.pnlMain.Controls.Add( this.btnCancel );
        this.pnlMain.Controls.Add( this.pnlInput );
        this.pnlMain.Location = new System.Drawing.Point( 108 , 5 );
        this.pnlMain.Name = "pnlMain";
        this.pnlMain.Size = new System.Drawing.Size( 891 , 156 );
        this.pnlMain.TabIndex = 6;
        // lblFlash
        this.lblFlash.AutoSize = true;
        this.lblFlash.BackColor = System.Drawing.Color.Transparent;
        this.lblFlash.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 27F , System.Drawing.FontStyle.Bold );
        this.lblFlash.ForeColor = System.Drawing.Color.Black;
        this.lblFlash.Location = new System.Drawing.Point( 290 , 7 );
        this.lblFlash.Name = "lblFlash";
        this.lblFlash.Size = new System.Drawing.Size( 361 , 43 );
        this.lblFlash.TabIndex = 19;
        this.lblFlash.Text = "ادخال سعر الشراء";
        this.lblFlash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // lblF4
        this.lblF4.AutoSize = true;
        this.lblF4.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9F , System.Drawing.FontStyle.Bold );
        this.lblF4.Location = new System.Drawing.Point( 196 , 138 );
        this.lblF4.Name = "lblF4";
        this.lblF4.Size = new System.Drawing.Size( 21 , 14 );
        this.lblF4.TabIndex = 19;
        this.lblF4.Text = "F4";
        // lblF3
        this.lblF3.AutoSize = true;
        this.lblF3.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9F , System.Drawing.FontStyle.Bold );
        this.lblF3.Location = new System.Drawing.Point( 110 , 137 );
        this.lblF3.Name = "lblF3";
        this.lblF3.Size = new System.Drawing.Size( 21 , 14 );
        this.lblF3.TabIndex = 18;
        this.lblF3.Text = "F3";
        // ItemEditorForm2
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size( 1119 , 645 );
        this.Controls.Add( this.pnlMain );
        this.Controls.Add( this.dgwItemBuyRates );
        this.KeyPreview = true;
        this.Name = "frmItemBuyRate";
        this.Text = "أسعار الشراء للأصناف";
        this.Load += new System.EventHandler( this.Form_Load );
        this.Paint += new System.Windows.Forms.PaintEventHandler( this.Form_Paint );
        this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Form_KeyDown );
        this.Resize += new System.EventHandler( this.Form_Resize );
        ( ( System.ComponentModel.ISupportInitialize ) ( this.dgwItemBuyRates ) ).EndInit();
        this.pnlInput.ResumeLayout( false );
        this.pnlInput.PerformLayout();
        this.pnlOption.ResumeLayout( false );
        this.pnlOption.PerformLayout();
        this.pnlMain.ResumeLayout( false );
        this.pnlMain.PerformLayout();
        this.ResumeLayout( false );

    }
}
