/*
 * Shows one stored record, and optionally one of its transactions with its first line item, in an
 * editable Windows form, then writes the edited values back through RecordDataGateway. The
 * constructor loads the record first and the transaction second, and the transaction can overwrite
 * fields the record already set. The item button opens DetailDialog and copies what it returns
 * into the item fields, several of them hidden. Saving checks the product id, the customer and the
 * level, then builds a RecordEntry from the controls. The form also paints a gradient background,
 * keeps its content centred and maps F8, F4 and Enter to actions.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class RecordEditForm6 : System.Windows.Forms.Form
{
	#region " Fields "

	private System.Windows.Forms.Button saveButton;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Label referenceLabel;
	private System.Windows.Forms.TextBox referenceTextBox;
	private System.Windows.Forms.Label recordNameLabel;
	private System.Windows.Forms.Label notesLabel;
	private System.Windows.Forms.TextBox notesTextBox;
	private System.Windows.Forms.DateTimePicker transactionDatePicker;
	private System.Windows.Forms.TextBox accountTextBox;
	private System.Windows.Forms.Label customerLabel;
	private System.Windows.Forms.TextBox numberTextBox;
	private System.Windows.Forms.TextBox recordNameTextBox;
	private System.Windows.Forms.Label numberLabel;
	private System.Windows.Forms.Label barcodeLabel;
	private System.Windows.Forms.CheckBox creditCheckBox;
	private System.Windows.Forms.Button editItemButton;
	private System.Windows.Forms.Panel mainPanel;
	private System.Windows.Forms.TextBox priceTextBox;
	private System.Windows.Forms.Label priceLabel;
	private System.Windows.Forms.TextBox itemNameTextBox;
	private System.Windows.Forms.Label skuLabel;
	private System.Windows.Forms.Label itemNameLabel;
	private System.Windows.Forms.TextBox skuTextBox;
	private System.Windows.Forms.TextBox barcodeTextBox;
	private System.Windows.Forms.GroupBox itemGroupBox;
	private System.Windows.Forms.Label accountLabel;
	private System.Windows.Forms.Label dateLabel;
	private System.Windows.Forms.TextBox unitIdTextBox;
	private System.Windows.Forms.TextBox productIdTextBox;
	private System.Windows.Forms.TextBox taxIdTextBox;
	private System.Windows.Forms.TextBox supplierIdTextBox;
	private System.Windows.Forms.TextBox weightTextBox;
	private System.Windows.Forms.Label recordIdLabel;
	private System.Windows.Forms.TextBox recordIdTextBox;
	private System.Windows.Forms.GroupBox recordGroupBox;
	private System.Windows.Forms.Button closeButton;
	private System.Windows.Forms.Label itemDetailsLabel;
	private System.Windows.Forms.TextBox customerTextBox;
	private System.Windows.Forms.Label transactionIdLabel;
	private System.Windows.Forms.TextBox transactionIdTextBox;
	private System.Windows.Forms.Label levelLabel;
	private System.Windows.Forms.TextBox levelTextBox;
	private System.Windows.Forms.DateTimePicker endDatePicker;
	private System.Windows.Forms.Label endDateLabel;

	/// <summary>
	/// Set only by ShowTransaction; SaveRecord stores it as the item's IsService flag, so it tells
	/// whether the line item came from a loaded transaction.
	/// </summary>
	bool itemLoaded = false;
	/// <summary>
	/// Set only by ShowRecord; SaveButton_Click refuses to save while it is still 0, and SaveRecord
	/// copies it into both the entry and its detail.
	/// </summary>
	int customerId = 0;

	private System.ComponentModel.IContainer components = null;

	#endregion

	#region " Constructors "

	public RecordEditForm6(int id, params int[] transactionIds)
	{
		InitializeComponent();
		// Both Name and Text get the record id appended, plus the first transaction id in Name
		// when one is passed, so each open instance has its own name.
		this.Name += ResourceStrings.Lookup(507017090) + id;

		ShowRecord(id);

		if (transactionIds.Length > 0)
		{
			// Only the first id in transactionIds is used. It loads after ShowRecord, so its end
			// date replaces the record's timestamp in endDatePicker.
			ShowTransaction(transactionIds[0]);
			this.Name += ResourceStrings.Lookup(507017090) + transactionIds[0];
		}

		this.Text += ResourceStrings.Lookup(507008502) + id;
	}

	#endregion

	#region " Private Methods "

	private void FormLoad(object sender, System.EventArgs e)
	{
		// Maximizing changes the size, which raises Resize, so FormResize centres the title and
		// panel once the form is shown.
		this.WindowState = FormWindowState.Maximized;
	}

	private void ShowRecord(int id)
	{
		//Load from DataBase
		RecordDataGateway gateway = new RecordDataGateway();
		RecordEntry entry;
		entry = gateway.LoadRecord(id);

		TotalsCalculator calculator = new TotalsCalculator();

		//Use Object Members Property
		customerTextBox.Text = calculator.GetName(entry.CustomerId);
		customerId = entry.CustomerId;
		recordIdTextBox.Text = entry.Id.ToString();
		numberTextBox.ForeColor = Color.Black;
		numberTextBox.Text = entry.Number.ToString();
		recordNameTextBox.Text = entry.Name;
		referenceTextBox.Text = entry.Reference;
		// Keeps only the date part, because SaveRecord writes endDatePicker.Value.Date back as the
		// timestamp.
		endDatePicker.Value = entry.Timestamp.Date;
	}

	private void ShowTransaction(int id)
	{
		//Load from DataBase
		RecordDataGateway gateway = new RecordDataGateway();
		TransactionRecord transaction;
		transaction = gateway.LoadTransaction(id);

		//Use Object Members Property
		transactionDatePicker.Value = transaction.Date.Date;
		transactionIdTextBox.Text = transaction.Id.ToString();
		notesTextBox.Text = transaction.Name;
		levelTextBox.Text = transaction.Level.ToString();
		endDatePicker.Value = transaction.EndDate.Date;

        LineItem[] items = gateway.LoadDetails(id);

        // Only the first line item returned is shown; SaveRecord later rebuilds a one-element
        // array from these fields.
        productIdTextBox.Text = items[0].ProductId.ToString();
        barcodeTextBox.Text = items[0].Barcode.ToString();
        unitIdTextBox.Text = items[0].UnitId.ToString();
        skuTextBox.Text = items[0].Sku.ToString();

        // Cost is read as a flag: exactly 1 checks the box and any other value clears it.
        // SaveRecord writes 1 or 0 back.
        if (items[0].Cost == 1)
            creditCheckBox.Checked = true;
        else
            creditCheckBox.Checked = false;

        priceTextBox.Text = items[0].Price.ToString();
        supplierIdTextBox.Text = items[0].SupplierId.ToString();

        AccountLookup accounts = new AccountLookup();
        accountTextBox.Text = accounts.GetById(items[0].SupplierId).AccountName;
        taxIdTextBox.Text = items[0].TaxId.ToString();

        // The item name is shown only when TaxId is positive; otherwise the box is cleared.
        if (items[0].TaxId > 0)
            itemNameTextBox.Text = items[0].Name.ToString();
        else
            itemNameTextBox.Text = string.Empty;

        weightTextBox.Text = items[0].Weight.ToString();

        itemLoaded = true;
	}

	private void SaveButton_Click(object sender, System.EventArgs e)
	{
		//*************
		//Quantity Test
		//*************
		int productId = 0;
		// Text that does not parse leaves productId at 0, so an empty or non-numeric product id
		// blocks the save in the same way as an explicit 0.
		int.TryParse(productIdTextBox.Text, out productId);
		if (productId == 0)
		{
			MessageBox.Show(ResourceStrings.Lookup(507103142));
			return;
		}

		//*****
		//check empty textbox
		if (customerId == 0 || customerTextBox.Text == string.Empty)
		{
			MessageBox.Show(ResourceStrings.Lookup(507015888));
			customerTextBox.Focus();
		}
		else
		{
			//*************************
			//Check If Level Is Clear
			//*************************
			if (levelTextBox.Text == ResourceStrings.Lookup(507010920) || levelTextBox.Text.Length == 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(507102563));
				levelTextBox.Focus();
				return;
			}
			SaveRecord();
		}
	}

	private void SaveRecord()
	{
		//Save to DataBase
		RecordDataGateway gateway = new RecordDataGateway();

		RecordEntry entry;
		entry = new RecordEntry();
		entry.CustomerId = customerId;
		// int.Parse and double.Parse in this method throw on text that is not a number. The
		// TryParse calls leave 0 instead.
		entry.Id = int.Parse(recordIdTextBox.Text.ToString());
		int.TryParse(numberTextBox.Text, out entry.Number);
		entry.Date = transactionDatePicker.Value.Date;
		entry.Status = 27;
		int.TryParse(levelTextBox.Text.ToString(), out entry.BranchId);
		// The entry's date comes from transactionDatePicker and its timestamp from endDatePicker.
		// The detail below uses the transaction date for both its start and its end.
		entry.Timestamp = endDatePicker.Value.Date;

		//Other Tables
		entry.Detail.Kind = 27;
		int.TryParse(transactionIdTextBox.Text, out entry.Detail.TransactionId);
		entry.Detail.IsChecked = false;
		entry.Detail.CustomerId = customerId;
		entry.Detail.Note = notesTextBox.Text;
		entry.Detail.StartDate = transactionDatePicker.Value.Date;
		entry.Detail.EndDate = transactionDatePicker.Value.Date;

		LineItem[] items = new LineItem[1];
		items[0].ProductId = int.Parse(productIdTextBox.Text.ToString());
		items[0].Barcode = barcodeTextBox.Text.ToString();
		items[0].UnitId = int.Parse(unitIdTextBox.Text.ToString());
		items[0].Sku = skuTextBox.Text.ToString();
		if (creditCheckBox.Checked)
			items[0].Cost = 1;
		else
			items[0].Cost = 0;
		items[0].Price = double.Parse(priceTextBox.Text.ToString());
		items[0].WholesalePrice = 0;
		items[0].SupplierId = int.Parse(supplierIdTextBox.Text.ToString());
		// Price and RetailPrice both come from the same price box.
		items[0].RetailPrice = double.Parse(priceTextBox.Text.ToString());
		// IsActive is true whenever the tax id box holds any text. When it is false, the saved
		// name is blank whatever the name box shows.
		items[0].IsActive = taxIdTextBox.Text.Length > 0;

		if (items[0].IsActive)
		{
			items[0].Name = itemNameTextBox.Text.ToString();
		}
		else
		{
			items[0].Name = string.Empty;
		}

		items[0].Weight = double.Parse(weightTextBox.Text.ToString());
		items[0].IsService = itemLoaded;
		entry.Items = items;

		// The wait cursor covers the gateway call, and the form closes only after
		// SaveRecordWithHistory returns.
		this.Cursor = Cursors.WaitCursor;

		gateway.SaveRecordWithHistory(entry);
		this.Cursor = Cursors.Default;

		this.Close();
	}

	//Key Press Event 
	private void DecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		string text = ((TextBox)sender).Text.ToString();
		int dotIndex = text.LastIndexOf('.');

		// Once two characters follow the last '.', every key except backspace is blocked. For
		// example, with "12.34" the dot index is 2, which equals 5 − 3, so a further digit is
		// rejected.
		if (dotIndex == (text.Length - 3) && text.Length > 2 && e.KeyChar != (char)08)
		{
			e.Handled = true;
		}
		else
		{
			//*****
			//if there is a dot in the txtbox, you can't put another one
			if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
			{
				string current = text;
				foreach (char character in current)
				{
					if (character.ToString() == ResourceStrings.Lookup(507006891))
					{
						e.Handled = true; //there is a dot in the txtbox
						break;
					}
				}
			}
			else if ((char.IsDigit(e.KeyChar) || (e.KeyChar == 8)))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
	}

	#endregion

	private void FormResize(object sender, EventArgs e)
	{
		// Centres horizontally against the form width. For example, with a width of 1119 and a
		// panel width of 791, the panel's Left becomes 164.
		titleLabel.Left = (this.Width - titleLabel.Width) / 2;
		mainPanel.Left = (this.Width - mainPanel.Width) / 2;	
		// Repaints the whole form so FormPaint redraws the gradient at the new client size.
		this.Invalidate();
	}

	private void FormKeyDown(object sender, KeyEventArgs e)
	{
		//************************
		//Check For F8 KeyPressed
		if (e.KeyCode == Keys.F8)
		{
			this.Close();
		}
		else if (e.KeyCode == Keys.F4)
		{
			// F4 runs the same checks as the save button before saving.
			SaveButton_Click(sender, EventArgs.Empty);
		}
		else if (e.KeyData.ToString() == Keys.Return.ToString())
		{
			SendKeys.Send(ResourceStrings.Lookup(507003660));
		}
	}

	void FormPaint(object sender, PaintEventArgs e)
	{
		try
		{
			float pos = 0.0F;
			float incr = 0.0F;

			//Create Linear Gradient Brush
			LinearGradientBrush bigB = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0),
				Color.Red, Color.Red);

			//Set the colours and positions in the blend
			ColorBlend blend = new ColorBlend();
			blend.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
			blend.Positions = new float[] { 0.0F, pos, 1.0F };


			bigB.InterpolationColors = blend;//Set colour blend against gradiutn brush

			//Paint the langial gradient
			e.Graphics.FillRectangle(bigB, this.ClientRectangle);

			//Clean up
			bigB.Dispose();

			//Move the position forward
			pos += incr;

			if (pos > 1.0F || pos < 0.0F) incr = -incr;
		}
		catch
		{
		}
	}

	private void EditItemButton_Click(object sender, EventArgs e)
	{

		int count = 0;
		int pcount = 0;
		double price = 0;
		string type = taxIdTextBox.Text;
		int curr = 0;

		int.TryParse(productIdTextBox.Text, out pcount);
		// With no valid product id, the count, price and supplier sent to the dialog stay 0.
		if (pcount != 0)
		{
			int.TryParse(unitIdTextBox.Text, out count);
			double.TryParse(priceTextBox.Text, out price);
			int.TryParse(supplierIdTextBox.Text, out curr);
		}
        
		bool isPassive = false;
		// The designer sets this box to ResourceStrings entry 507048393. A different value means a
		// transaction was loaded, and the dialog is passive only when CountByPeriod returns
		// exactly 1.
		if (transactionIdTextBox.Text != ResourceStrings.Lookup(507048393))
		{
			RecordDataGateway getNote = new RecordDataGateway();
			if (getNote.CountByPeriod(customerId, int.Parse(recordIdTextBox.Text.ToString())) == 1) isPassive = true;
		}

		DetailDialog neww = new DetailDialog(isPassive, pcount, barcodeTextBox.Text, count, price, type, creditCheckBox.Checked, curr, new bool[0]);

		neww.ShowDialog();

		// A non-zero ResultCustomerId is treated as a selection. The results then fill the item
		// fields, hidden ones included, which SaveRecord later parses.
		if (DetailDialog.ResultCustomerId != 0)
		{
            PriceCalculator get = new PriceCalculator();
			productIdTextBox.Text = DetailDialog.ResultCustomerId.ToString();
			barcodeTextBox.Text = get.GetStringValueById(DetailDialog.ResultCustomerId);
			unitIdTextBox.Text = DetailDialog.ResultPackSize.ToString();

			RecordRepository get2 = new RecordRepository();
			skuTextBox.Text = get2.GetRecord(DetailDialog.ResultPackSize).Description;

			priceTextBox.Text = DetailDialog.ResultQuantity.ToString();
			weightTextBox.Text = DetailDialog.ResultTotal.ToString();
			creditCheckBox.Checked = DetailDialog.ResultCreditFlag;
			itemNameTextBox.Text = DetailDialog.ResultMeasure;
			taxIdTextBox.Text = DetailDialog.ResultSize.ToString();
			supplierIdTextBox.Text = DetailDialog.ResultGroupId.ToString();

			AccountLookup getter = new AccountLookup();
			accountTextBox.Text = getter.GetById(DetailDialog.ResultGroupId).AccountName;
		}
	}

	private void MainPanel_Paint(object sender, PaintEventArgs e)
	{

	}

	private void DigitTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Only digits and backspace (char 8) are let through. This handler is attached to
		// numberTextBox and levelTextBox.
		if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
	}

	private void CloseButton_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	protected override void Dispose(bool disposing)
	{
		// components is created only when the designer adds components that need it, so the null
		// check is required.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region " Windows Form Designer generated code "

	/// <summary>
	/// Layout is suspended on the panel, both group boxes and the form while controls are
	/// configured, then resumed at the end. recordGroupBox is disabled, so its fields cannot be
	/// edited. The product, unit, tax, supplier and weight boxes are invisible and only carry
	/// values between loading, the dialog and saving.
	/// </summary>
	private void InitializeComponent()
	{
		this.saveButton = new System.Windows.Forms.Button();
		this.titleLabel = new System.Windows.Forms.Label();
		this.referenceLabel = new System.Windows.Forms.Label();
		this.referenceTextBox = new System.Windows.Forms.TextBox();
		this.recordNameLabel = new System.Windows.Forms.Label();
		this.notesLabel = new System.Windows.Forms.Label();
		this.notesTextBox = new System.Windows.Forms.TextBox();
		this.transactionDatePicker = new System.Windows.Forms.DateTimePicker();
		this.accountTextBox = new System.Windows.Forms.TextBox();
		this.customerLabel = new System.Windows.Forms.Label();
		this.numberTextBox = new System.Windows.Forms.TextBox();
		this.recordNameTextBox = new System.Windows.Forms.TextBox();
		this.numberLabel = new System.Windows.Forms.Label();
		this.barcodeLabel = new System.Windows.Forms.Label();
		this.creditCheckBox = new System.Windows.Forms.CheckBox();
		this.editItemButton = new System.Windows.Forms.Button();
		this.mainPanel = new System.Windows.Forms.Panel();
		this.transactionIdTextBox = new System.Windows.Forms.TextBox();
		this.transactionIdLabel = new System.Windows.Forms.Label();
		this.itemDetailsLabel = new System.Windows.Forms.Label();
		this.closeButton = new System.Windows.Forms.Button();
		this.recordGroupBox = new System.Windows.Forms.GroupBox();
		this.customerTextBox = new System.Windows.Forms.TextBox();
		this.recordIdTextBox = new System.Windows.Forms.TextBox();
		this.recordIdLabel = new System.Windows.Forms.Label();
		this.dateLabel = new System.Windows.Forms.Label();
		this.itemGroupBox = new System.Windows.Forms.GroupBox();
		this.weightTextBox = new System.Windows.Forms.TextBox();
		this.supplierIdTextBox = new System.Windows.Forms.TextBox();
		this.taxIdTextBox = new System.Windows.Forms.TextBox();
		this.unitIdTextBox = new System.Windows.Forms.TextBox();
		this.productIdTextBox = new System.Windows.Forms.TextBox();
		this.priceTextBox = new System.Windows.Forms.TextBox();
		this.barcodeTextBox = new System.Windows.Forms.TextBox();
		this.accountLabel = new System.Windows.Forms.Label();
		this.priceLabel = new System.Windows.Forms.Label();
		this.itemNameTextBox = new System.Windows.Forms.TextBox();
		this.skuLabel = new System.Windows.Forms.Label();
		this.itemNameLabel = new System.Windows.Forms.Label();
		this.skuTextBox = new System.Windows.Forms.TextBox();
		this.levelLabel = new System.Windows.Forms.Label();
		this.levelTextBox = new System.Windows.Forms.TextBox();
		this.endDatePicker = new System.Windows.Forms.DateTimePicker();
		this.endDateLabel = new System.Windows.Forms.Label();
		this.mainPanel.SuspendLayout();
		this.recordGroupBox.SuspendLayout();
		this.itemGroupBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// saveButton
		// 
		this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
		this.saveButton.Location = new System.Drawing.Point(391, 334);
		this.saveButton.Name = ResourceStrings.Lookup(506993583);
		this.saveButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.saveButton.Size = new System.Drawing.Size(154, 40);
		this.saveButton.TabIndex = 2;
		this.saveButton.Text = ResourceStrings.Lookup(507062703);
		this.saveButton.UseVisualStyleBackColor = true;
		this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
		// 
		// titleLabel
		// 
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
		this.titleLabel.ForeColor = System.Drawing.Color.Black;
		this.titleLabel.Location = new System.Drawing.Point(415, 19);
		this.titleLabel.Name = ResourceStrings.Lookup(507008219);
		this.titleLabel.Size = new System.Drawing.Size(271, 43);
		this.titleLabel.TabIndex = 19;
		this.titleLabel.Text = ResourceStrings.Lookup(507102678);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// referenceLabel
		// 
		this.referenceLabel.AutoSize = true;
		this.referenceLabel.Location = new System.Drawing.Point(247, 134);
		this.referenceLabel.Name = ResourceStrings.Lookup(507010775);
		this.referenceLabel.Size = new System.Drawing.Size(48, 13);
		this.referenceLabel.TabIndex = 16;
		this.referenceLabel.Text = ResourceStrings.Lookup(507007908);
		// 
		// referenceTextBox
		// 
		this.referenceTextBox.BackColor = System.Drawing.Color.White;
		this.referenceTextBox.ForeColor = System.Drawing.Color.Black;
		this.referenceTextBox.Location = new System.Drawing.Point(6, 131);
		this.referenceTextBox.Multiline = true;
		this.referenceTextBox.Name = ResourceStrings.Lookup(507107267);
		this.referenceTextBox.ReadOnly = true;
		this.referenceTextBox.Size = new System.Drawing.Size(235, 37);
		this.referenceTextBox.TabIndex = 15;
		this.referenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// recordNameLabel
		// 
		this.recordNameLabel.AutoSize = true;
		this.recordNameLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.recordNameLabel.Location = new System.Drawing.Point(252, 103);
		this.recordNameLabel.Name = ResourceStrings.Lookup(507005180);
		this.recordNameLabel.Size = new System.Drawing.Size(65, 13);
		this.recordNameLabel.TabIndex = 19;
		this.recordNameLabel.Text = ResourceStrings.Lookup(507076580);
		// 
		// notesLabel
		// 
		this.notesLabel.AutoSize = true;
		this.notesLabel.Location = new System.Drawing.Point(311, 241);
		this.notesLabel.Name = ResourceStrings.Lookup(507003645);
		this.notesLabel.Size = new System.Drawing.Size(48, 13);
		this.notesLabel.TabIndex = 22;
		this.notesLabel.Text = ResourceStrings.Lookup(507007908);
		// 
		// notesTextBox
		// 
		this.notesTextBox.Location = new System.Drawing.Point(64, 241);
		this.notesTextBox.Multiline = true;
		this.notesTextBox.Name = ResourceStrings.Lookup(507103053);
		this.notesTextBox.Size = new System.Drawing.Size(235, 61);
		this.notesTextBox.TabIndex = 21;
		this.notesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// transactionDatePicker
		// 
		this.transactionDatePicker.Location = new System.Drawing.Point(418, 15);
		this.transactionDatePicker.Name = ResourceStrings.Lookup(507103097);
		this.transactionDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.transactionDatePicker.RightToLeftLayout = true;
		this.transactionDatePicker.Size = new System.Drawing.Size(235, 20);
		this.transactionDatePicker.TabIndex = 24;
		// 
		// accountTextBox
		// 
		this.accountTextBox.BackColor = System.Drawing.Color.White;
		this.accountTextBox.Location = new System.Drawing.Point(6, 141);
		this.accountTextBox.Name = ResourceStrings.Lookup(507018306);
		this.accountTextBox.ReadOnly = true;
		this.accountTextBox.Size = new System.Drawing.Size(235, 20);
		this.accountTextBox.TabIndex = 120;
		this.accountTextBox.TabStop = false;
		this.accountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// customerLabel
		// 
		this.customerLabel.AutoSize = true;
		this.customerLabel.BackColor = System.Drawing.Color.Transparent;
		this.customerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.customerLabel.Location = new System.Drawing.Point(257, 47);
		this.customerLabel.Name = ResourceStrings.Lookup(507007306);
		this.customerLabel.Size = new System.Drawing.Size(38, 13);
		this.customerLabel.TabIndex = 146;
		this.customerLabel.Text = ResourceStrings.Lookup(507010168);
		// 
		// numberTextBox
		// 
		this.numberTextBox.BackColor = System.Drawing.Color.White;
		this.numberTextBox.ForeColor = System.Drawing.Color.Black;
		this.numberTextBox.Location = new System.Drawing.Point(6, 74);
		this.numberTextBox.Name = ResourceStrings.Lookup(507076599);
		this.numberTextBox.ReadOnly = true;
		this.numberTextBox.Size = new System.Drawing.Size(235, 20);
		this.numberTextBox.TabIndex = 144;
		this.numberTextBox.Text = ResourceStrings.Lookup(507062704);
		this.numberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.numberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
		// 
		// recordNameTextBox
		// 
		this.recordNameTextBox.BackColor = System.Drawing.Color.White;
		this.recordNameTextBox.ForeColor = System.Drawing.Color.Black;
		this.recordNameTextBox.Location = new System.Drawing.Point(6, 102);
		this.recordNameTextBox.Name = ResourceStrings.Lookup(507076568);
		this.recordNameTextBox.ReadOnly = true;
		this.recordNameTextBox.Size = new System.Drawing.Size(235, 20);
		this.recordNameTextBox.TabIndex = 149;
		this.recordNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// numberLabel
		// 
		this.numberLabel.AutoSize = true;
		this.numberLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.numberLabel.Location = new System.Drawing.Point(252, 77);
		this.numberLabel.Name = ResourceStrings.Lookup(507007096);
		this.numberLabel.Size = new System.Drawing.Size(54, 13);
		this.numberLabel.TabIndex = 150;
		this.numberLabel.Text = ResourceStrings.Lookup(507076515);
		// 
		// barcodeLabel
		// 
		this.barcodeLabel.AutoSize = true;
		this.barcodeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.barcodeLabel.Location = new System.Drawing.Point(247, 17);
		this.barcodeLabel.Name = ResourceStrings.Lookup(507005021);
		this.barcodeLabel.Size = new System.Drawing.Size(35, 13);
		this.barcodeLabel.TabIndex = 151;
		this.barcodeLabel.Text = ResourceStrings.Lookup(507108081);
		// 
		// creditCheckBox
		// 
		this.creditCheckBox.AutoSize = true;
		this.creditCheckBox.Checked = true;
		this.creditCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.creditCheckBox.Enabled = false;
		this.creditCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.creditCheckBox.Location = new System.Drawing.Point(94, 118);
		this.creditCheckBox.Name = ResourceStrings.Lookup(507102768);
		this.creditCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.creditCheckBox.Size = new System.Drawing.Size(147, 17);
		this.creditCheckBox.TabIndex = 160;
		this.creditCheckBox.Text = ResourceStrings.Lookup(507102715);
		this.creditCheckBox.UseVisualStyleBackColor = true;
		// 
		// editItemButton
		// 
		this.editItemButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.editItemButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.editItemButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.editItemButton.Location = new System.Drawing.Point(68, 42);
		this.editItemButton.Name = ResourceStrings.Lookup(507102818);
		this.editItemButton.Size = new System.Drawing.Size(139, 23);
		this.editItemButton.TabIndex = 161;
		this.editItemButton.Text = ResourceStrings.Lookup(507051071);
		this.editItemButton.UseVisualStyleBackColor = true;
		this.editItemButton.Click += new System.EventHandler(this.EditItemButton_Click);
		// 
		// mainPanel
		// 
		this.mainPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.mainPanel.BackColor = System.Drawing.Color.Transparent;
		this.mainPanel.Controls.Add(this.endDatePicker);
		this.mainPanel.Controls.Add(this.endDateLabel);
		this.mainPanel.Controls.Add(this.levelLabel);
		this.mainPanel.Controls.Add(this.levelTextBox);
		this.mainPanel.Controls.Add(this.transactionIdTextBox);
		this.mainPanel.Controls.Add(this.transactionIdLabel);
		this.mainPanel.Controls.Add(this.itemDetailsLabel);
		this.mainPanel.Controls.Add(this.closeButton);
		this.mainPanel.Controls.Add(this.recordGroupBox);
		this.mainPanel.Controls.Add(this.dateLabel);
		this.mainPanel.Controls.Add(this.saveButton);
		this.mainPanel.Controls.Add(this.itemGroupBox);
		this.mainPanel.Controls.Add(this.transactionDatePicker);
		this.mainPanel.Controls.Add(this.editItemButton);
		this.mainPanel.Controls.Add(this.notesTextBox);
		this.mainPanel.Controls.Add(this.notesLabel);
		this.mainPanel.Location = new System.Drawing.Point(151, 65);
		this.mainPanel.Name = ResourceStrings.Lookup(507007047);
		this.mainPanel.Size = new System.Drawing.Size(791, 394);
		this.mainPanel.TabIndex = 1;
		this.mainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainPanel_Paint);
		// 
		// transactionIdTextBox
		// 
		this.transactionIdTextBox.BackColor = System.Drawing.Color.White;
		this.transactionIdTextBox.Location = new System.Drawing.Point(64, 12);
		this.transactionIdTextBox.Name = ResourceStrings.Lookup(507103124);
		this.transactionIdTextBox.ReadOnly = true;
		this.transactionIdTextBox.Size = new System.Drawing.Size(235, 20);
		this.transactionIdTextBox.TabIndex = 177;
		this.transactionIdTextBox.TabStop = false;
		this.transactionIdTextBox.Text = ResourceStrings.Lookup(507048393);
		this.transactionIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// transactionIdLabel
		// 
		this.transactionIdLabel.AutoSize = true;
		this.transactionIdLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.transactionIdLabel.Location = new System.Drawing.Point(305, 15);
		this.transactionIdLabel.Name = ResourceStrings.Lookup(507010528);
		this.transactionIdLabel.Size = new System.Drawing.Size(92, 13);
		this.transactionIdLabel.TabIndex = 176;
		this.transactionIdLabel.Text = ResourceStrings.Lookup(507007937);
		// 
		// itemDetailsLabel
		// 
		this.itemDetailsLabel.AutoSize = true;
		this.itemDetailsLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.5F, System.Drawing.FontStyle.Bold);
		this.itemDetailsLabel.Location = new System.Drawing.Point(262, 47);
		this.itemDetailsLabel.Name = ResourceStrings.Lookup(507010761);
		this.itemDetailsLabel.Size = new System.Drawing.Size(75, 14);
		this.itemDetailsLabel.TabIndex = 170;
		this.itemDetailsLabel.Text = ResourceStrings.Lookup(507102270);
		// 
		// closeButton
		// 
		this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
		this.closeButton.Location = new System.Drawing.Point(222, 334);
		this.closeButton.Name = ResourceStrings.Lookup(507007410);
		this.closeButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.closeButton.Size = new System.Drawing.Size(154, 40);
		this.closeButton.TabIndex = 169;
		this.closeButton.Text = ResourceStrings.Lookup(507106854);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
		// 
		// recordGroupBox
		// 
		this.recordGroupBox.Controls.Add(this.customerTextBox);
		this.recordGroupBox.Controls.Add(this.recordIdTextBox);
		this.recordGroupBox.Controls.Add(this.recordIdLabel);
		this.recordGroupBox.Controls.Add(this.numberLabel);
		this.recordGroupBox.Controls.Add(this.recordNameTextBox);
		this.recordGroupBox.Controls.Add(this.numberTextBox);
		this.recordGroupBox.Controls.Add(this.customerLabel);
		this.recordGroupBox.Controls.Add(this.recordNameLabel);
		this.recordGroupBox.Controls.Add(this.referenceTextBox);
		this.recordGroupBox.Controls.Add(this.referenceLabel);
		this.recordGroupBox.Enabled = false;
		this.recordGroupBox.Location = new System.Drawing.Point(412, 58);
		this.recordGroupBox.Name = ResourceStrings.Lookup(507106889);
		this.recordGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.recordGroupBox.Size = new System.Drawing.Size(330, 177);
		this.recordGroupBox.TabIndex = 168;
		this.recordGroupBox.TabStop = false;
		this.recordGroupBox.Text = ResourceStrings.Lookup(507106937);
		// 
		// customerTextBox
		// 
		this.customerTextBox.BackColor = System.Drawing.Color.White;
		this.customerTextBox.ForeColor = System.Drawing.Color.Black;
		this.customerTextBox.Location = new System.Drawing.Point(6, 45);
		this.customerTextBox.Name = ResourceStrings.Lookup(507010121);
		this.customerTextBox.ReadOnly = true;
		this.customerTextBox.Size = new System.Drawing.Size(235, 20);
		this.customerTextBox.TabIndex = 168;
		this.customerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// recordIdTextBox
		// 
		this.recordIdTextBox.BackColor = System.Drawing.Color.White;
		this.recordIdTextBox.ForeColor = System.Drawing.Color.Black;
		this.recordIdTextBox.Location = new System.Drawing.Point(6, 16);
		this.recordIdTextBox.Name = ResourceStrings.Lookup(507106968);
		this.recordIdTextBox.ReadOnly = true;
		this.recordIdTextBox.Size = new System.Drawing.Size(235, 20);
		this.recordIdTextBox.TabIndex = 166;
		this.recordIdTextBox.Text = ResourceStrings.Lookup(507017431);
		this.recordIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// recordIdLabel
		// 
		this.recordIdLabel.AutoSize = true;
		this.recordIdLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.recordIdLabel.Location = new System.Drawing.Point(246, 19);
		this.recordIdLabel.Name = ResourceStrings.Lookup(507005026);
		this.recordIdLabel.Size = new System.Drawing.Size(79, 13);
		this.recordIdLabel.TabIndex = 167;
		this.recordIdLabel.Text = ResourceStrings.Lookup(507106952);
		// 
		// dateLabel
		// 
		this.dateLabel.AutoSize = true;
		this.dateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.dateLabel.Location = new System.Drawing.Point(670, 15);
		this.dateLabel.Name = ResourceStrings.Lookup(507005370);
		this.dateLabel.Size = new System.Drawing.Size(72, 13);
		this.dateLabel.TabIndex = 165;
		this.dateLabel.Text = ResourceStrings.Lookup(507007841);
		// 
		// itemGroupBox
		// 
		this.itemGroupBox.Controls.Add(this.weightTextBox);
		this.itemGroupBox.Controls.Add(this.supplierIdTextBox);
		this.itemGroupBox.Controls.Add(this.taxIdTextBox);
		this.itemGroupBox.Controls.Add(this.unitIdTextBox);
		this.itemGroupBox.Controls.Add(this.productIdTextBox);
		this.itemGroupBox.Controls.Add(this.priceTextBox);
		this.itemGroupBox.Controls.Add(this.barcodeTextBox);
		this.itemGroupBox.Controls.Add(this.accountLabel);
		this.itemGroupBox.Controls.Add(this.priceLabel);
		this.itemGroupBox.Controls.Add(this.barcodeLabel);
		this.itemGroupBox.Controls.Add(this.itemNameTextBox);
		this.itemGroupBox.Controls.Add(this.accountTextBox);
		this.itemGroupBox.Controls.Add(this.skuLabel);
		this.itemGroupBox.Controls.Add(this.itemNameLabel);
		this.itemGroupBox.Controls.Add(this.skuTextBox);
		this.itemGroupBox.Controls.Add(this.creditCheckBox);
		this.itemGroupBox.Location = new System.Drawing.Point(58, 65);
		this.itemGroupBox.Name = ResourceStrings.Lookup(507102864);
		this.itemGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.itemGroupBox.Size = new System.Drawing.Size(318, 170);
		this.itemGroupBox.TabIndex = 164;
		this.itemGroupBox.TabStop = false;
		this.itemGroupBox.Text = ResourceStrings.Lookup(507102848);
		// 
		// weightTextBox
		// 
		this.weightTextBox.BackColor = System.Drawing.Color.White;
		this.weightTextBox.Enabled = false;
		this.weightTextBox.Location = new System.Drawing.Point(23, 92);
		this.weightTextBox.Name = ResourceStrings.Lookup(507102893);
		this.weightTextBox.ReadOnly = true;
		this.weightTextBox.Size = new System.Drawing.Size(41, 20);
		this.weightTextBox.TabIndex = 175;
		this.weightTextBox.TabStop = false;
		this.weightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.weightTextBox.Visible = false;
		// 
		// supplierIdTextBox
		// 
		this.supplierIdTextBox.BackColor = System.Drawing.Color.White;
		this.supplierIdTextBox.Enabled = false;
		this.supplierIdTextBox.Location = new System.Drawing.Point(6, 137);
		this.supplierIdTextBox.Name = ResourceStrings.Lookup(507018922);
		this.supplierIdTextBox.ReadOnly = true;
		this.supplierIdTextBox.Size = new System.Drawing.Size(38, 20);
		this.supplierIdTextBox.TabIndex = 173;
		this.supplierIdTextBox.TabStop = false;
		this.supplierIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.supplierIdTextBox.Visible = false;
		// 
		// taxIdTextBox
		// 
		this.taxIdTextBox.BackColor = System.Drawing.Color.White;
		this.taxIdTextBox.Enabled = false;
		this.taxIdTextBox.Location = new System.Drawing.Point(10, 66);
		this.taxIdTextBox.Name = ResourceStrings.Lookup(506987598);
		this.taxIdTextBox.ReadOnly = true;
		this.taxIdTextBox.Size = new System.Drawing.Size(38, 20);
		this.taxIdTextBox.TabIndex = 172;
		this.taxIdTextBox.TabStop = false;
		this.taxIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.taxIdTextBox.Visible = false;
		// 
		// unitIdTextBox
		// 
		this.unitIdTextBox.BackColor = System.Drawing.Color.White;
		this.unitIdTextBox.Enabled = false;
		this.unitIdTextBox.Location = new System.Drawing.Point(6, 38);
		this.unitIdTextBox.Name = ResourceStrings.Lookup(507018587);
		this.unitIdTextBox.ReadOnly = true;
		this.unitIdTextBox.Size = new System.Drawing.Size(38, 20);
		this.unitIdTextBox.TabIndex = 171;
		this.unitIdTextBox.TabStop = false;
		this.unitIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.unitIdTextBox.Visible = false;
		// 
		// productIdTextBox
		// 
		this.productIdTextBox.BackColor = System.Drawing.Color.White;
		this.productIdTextBox.Enabled = false;
		this.productIdTextBox.Location = new System.Drawing.Point(10, 14);
		this.productIdTextBox.Name = ResourceStrings.Lookup(507018536);
		this.productIdTextBox.ReadOnly = true;
		this.productIdTextBox.Size = new System.Drawing.Size(38, 20);
		this.productIdTextBox.TabIndex = 170;
		this.productIdTextBox.TabStop = false;
		this.productIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.productIdTextBox.Visible = false;
		// 
		// priceTextBox
		// 
		this.priceTextBox.BackColor = System.Drawing.Color.White;
		this.priceTextBox.Location = new System.Drawing.Point(6, 92);
		this.priceTextBox.Name = ResourceStrings.Lookup(507018656);
		this.priceTextBox.ReadOnly = true;
		this.priceTextBox.Size = new System.Drawing.Size(235, 20);
		this.priceTextBox.TabIndex = 169;
		this.priceTextBox.TabStop = false;
		this.priceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// barcodeTextBox
		// 
		this.barcodeTextBox.BackColor = System.Drawing.Color.White;
		this.barcodeTextBox.Location = new System.Drawing.Point(6, 14);
		this.barcodeTextBox.Name = ResourceStrings.Lookup(507108046);
		this.barcodeTextBox.ReadOnly = true;
		this.barcodeTextBox.Size = new System.Drawing.Size(235, 20);
		this.barcodeTextBox.TabIndex = 162;
		this.barcodeTextBox.TabStop = false;
		this.barcodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// accountLabel
		// 
		this.accountLabel.AutoSize = true;
		this.accountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.accountLabel.Location = new System.Drawing.Point(253, 144);
		this.accountLabel.Name = ResourceStrings.Lookup(507003195);
		this.accountLabel.Size = new System.Drawing.Size(39, 13);
		this.accountLabel.TabIndex = 168;
		this.accountLabel.Text = ResourceStrings.Lookup(507018354);
		// 
		// priceLabel
		// 
		this.priceLabel.AutoSize = true;
		this.priceLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.priceLabel.Location = new System.Drawing.Point(253, 95);
		this.priceLabel.Name = ResourceStrings.Lookup(507007922);
		this.priceLabel.Size = new System.Drawing.Size(51, 13);
		this.priceLabel.TabIndex = 168;
		this.priceLabel.Text = ResourceStrings.Lookup(507102936);
		// 
		// itemNameTextBox
		// 
		this.itemNameTextBox.BackColor = System.Drawing.Color.White;
		this.itemNameTextBox.Location = new System.Drawing.Point(6, 66);
		this.itemNameTextBox.Name = ResourceStrings.Lookup(507102961);
		this.itemNameTextBox.ReadOnly = true;
		this.itemNameTextBox.Size = new System.Drawing.Size(235, 20);
		this.itemNameTextBox.TabIndex = 167;
		this.itemNameTextBox.TabStop = false;
		this.itemNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// skuLabel
		// 
		this.skuLabel.AutoSize = true;
		this.skuLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.skuLabel.Location = new System.Drawing.Point(247, 47);
		this.skuLabel.Name = ResourceStrings.Lookup(507017821);
		this.skuLabel.Size = new System.Drawing.Size(39, 13);
		this.skuLabel.TabIndex = 166;
		this.skuLabel.Text = ResourceStrings.Lookup(507102946);
		// 
		// itemNameLabel
		// 
		this.itemNameLabel.AutoSize = true;
		this.itemNameLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
		this.itemNameLabel.Location = new System.Drawing.Point(241, 69);
		this.itemNameLabel.Name = ResourceStrings.Lookup(507005388);
		this.itemNameLabel.Size = new System.Drawing.Size(69, 13);
		this.itemNameLabel.TabIndex = 165;
		this.itemNameLabel.Text = ResourceStrings.Lookup(507102495);
		// 
		// skuTextBox
		// 
		this.skuTextBox.BackColor = System.Drawing.Color.White;
		this.skuTextBox.Location = new System.Drawing.Point(6, 40);
		this.skuTextBox.Name = ResourceStrings.Lookup(507102516);
		this.skuTextBox.ReadOnly = true;
		this.skuTextBox.Size = new System.Drawing.Size(235, 20);
		this.skuTextBox.TabIndex = 164;
		this.skuTextBox.TabStop = false;
		this.skuTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// levelLabel
		// 
		this.levelLabel.AutoSize = true;
		this.levelLabel.Location = new System.Drawing.Point(636, 244);
		this.levelLabel.Name = ResourceStrings.Lookup(507016977);
		this.levelLabel.Size = new System.Drawing.Size(110, 13);
		this.levelLabel.TabIndex = 179;
		this.levelLabel.Text = ResourceStrings.Lookup(507107519);
		this.levelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// levelTextBox
		// 
		this.levelTextBox.Location = new System.Drawing.Point(418, 241);
		this.levelTextBox.Name = ResourceStrings.Lookup(507107394);
		this.levelTextBox.Size = new System.Drawing.Size(213, 20);
		this.levelTextBox.TabIndex = 178;
		this.levelTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.levelTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitTextBox_KeyPress);
		// 
		// endDatePicker
		// 
		this.endDatePicker.Location = new System.Drawing.Point(418, 267);
		this.endDatePicker.Name = ResourceStrings.Lookup(507102299);
		this.endDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.endDatePicker.RightToLeftLayout = true;
		this.endDatePicker.Size = new System.Drawing.Size(213, 20);
		this.endDatePicker.TabIndex = 181;
		// 
		// endDateLabel
		// 
		this.endDateLabel.AutoSize = true;
		this.endDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.endDateLabel.Location = new System.Drawing.Point(656, 273);
		this.endDateLabel.Name = ResourceStrings.Lookup(507003249);
		this.endDateLabel.Size = new System.Drawing.Size(79, 13);
		this.endDateLabel.TabIndex = 180;
		this.endDateLabel.Text = ResourceStrings.Lookup(507102281);
		// 
		// RecordEditForm6
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(1119, 525);
		this.Controls.Add(this.mainPanel);
		this.Controls.Add(this.titleLabel);
		this.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(507102358);
		this.ShowIcon = false;
		this.Text = ResourceStrings.Lookup(507102346);
		this.Load += new System.EventHandler(this.FormLoad);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPaint);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
		this.Resize += new System.EventHandler(this.FormResize);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.recordGroupBox.ResumeLayout(false);
		this.recordGroupBox.PerformLayout();
		this.itemGroupBox.ResumeLayout(false);
		this.itemGroupBox.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion
}
