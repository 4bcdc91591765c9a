/*
 * A Windows Forms window for entering or editing one ledger entry for a customer, as either an
 * outgoing or an incoming amount, against an item from a second list loaded from
 * RecordRepository5. Both constructors first fill the paired lists through LoadLists. The first
 * constructor then either stays on a new entry or loads an existing record by id. The second locks
 * the customer to a given id. Choosing a customer loads two balances, from which the due and
 * remaining amounts are derived. Saving validates the input, runs CheckLimit and then
 * CheckBalance, builds a Batch for InvoiceStore, and either resets for the next entry or closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class LedgerEntryForm : Form
{
	/// <summary>
	/// Set only by the second constructor; together with isEdit it makes a successful save close
	/// the form.
	/// </summary>
	bool fromCustomer = false;
	/// <summary>
	/// Current direction, saved as Batch.Sequence; LoadLists sets it to typeOut and ToggleDirection
	/// flips it between typeOut and typeIn.
	/// </summary>
	int entryType = 11;
	int entryId = 0;
	bool isEdit = false;
	/// <summary>
	/// CheckBalance compares against the literals 11 and 12, so these two codes must keep these
	/// values.
	/// </summary>
	int typeIn = 12;
	int typeOut = 11;
	string paymentTitle = ResourceStrings.Lookup(507344281);
	string receiptTitle = ResourceStrings.Lookup(507344290);
	string searchHint = ResourceStrings.Lookup(506989654);
	/// <summary>
	/// With no arguments this opens a new entry; otherwise param[0] is the id of the record to
	/// edit, and further arguments are not read.
	/// </summary>
	public LedgerEntryForm(params int[] param)
	{
		InitializeComponent();
		txtCustomerSearch.Text = searchHint;
		// LoadLists must come before LoadEntry, because it fills the id lists that LoadEntry
		// selects from and sets defaults that LoadEntry then overwrites.
		LoadLists();
		if (param.Length != 0)
		{
			isEdit = true; entryId = param[0];
			LoadEntry();
			this.Name = this.Name + ResourceStrings.Lookup(507008502) + entryId;
			this.Text = this.Text + ResourceStrings.Lookup(507008502) + entryId;
			// Hiding lblEditTimeEn also turns off the F7 direction toggle, since KeyDown checks
			// its Visible.
			lblEditTimeEn.Visible = false;
			lblEditTime.Visible = false;
		}
	}
	/// <summary>
	/// Opens a new entry preset to customer id param, with both customer pickers disabled so the
	/// entry stays on that customer.
	/// </summary>
	public LedgerEntryForm(int param, bool param1)
	{
		InitializeComponent();
		txtCustomerSearch.Text = searchHint;
		LoadLists();
		fromCustomer = true;
		cmbCustomer.Text = param.ToString();
		lblEditTimeEn.Visible = false;
		lblEditTime.Visible = false;
		this.Name = this.Name + ResourceStrings.Lookup(507008502) + param;
		ComboBoxCustomer.Enabled = false;
		txtCustomerSearch.Enabled = false;
		this.Text = this.Text + ResourceStrings.Lookup(507008502) + ComboBoxCustomer.Text;
	}
	//UPDATE
	void LoadEntry()
	{
		// The Batch fields map onto the form as SaveEntry writes them: PaymentTermId is the
		// customer id, Status the second-list id, Tax the amount, and CustomerId the entry id
		// shown in txtTruck.
		InvoiceStore u = new InvoiceStore();
		Batch row = u.LoadRecord(entryId);
		this.dateImset.Value = row.InvoiceDate.Date;
		cmbCustomer.Text = row.PaymentTermId.ToString();
		// These values overwrite the balances that the customer selection on the line above has
		// just loaded.
		cmbHosCurrency.Text = row.Status.ToString(); txtPrevAccountBalance.Text = row.Paid.ToString();
		txtCurrAccountBalance.Text = row.Remaining.ToString();
		// Set after the customer, because selecting a customer resets txtTotalPayment.
		txtTotalPayment.Text = row.Tax.ToString();
		txtBarcode.Text = row.Note;
		txtTruck.Text = row.CustomerId.ToString();
		// The opposite of the stored Sequence is set because ToggleDirection flips it back. For
		// example, a stored 11 becomes 12 here, and the toggle restores 11 along with the payment
		// titles.
		if (row.Sequence == typeOut)
		{
			entryType = typeIn;
		}
		else
		{
			entryType = typeOut;
		}
		ToggleDirection();
	}
	private void LedgerEntryForm_Load(object sender, EventArgs e)
	{
		this.WindowState = FormWindowState.Maximized;
	}
	/// <summary>
	/// Flips entryType, swaps the titles and recomputes the due amount with the opposite sign. For
	/// example, with balances 500 and 200, switching to typeIn gives 200 - 500 = -300, and
	/// switching to typeOut gives 300.
	/// </summary>
	private void ToggleDirection()
	{
		if (entryType == typeOut)
		{
			entryType = typeIn;
			lblEditTime.Text = paymentTitle;
			lblSalesInvoices.Text = receiptTitle;
			this.Text = receiptTitle;
			double savinE = 0;
			double totalPaymen = 0;
			double.TryParse(txtPrevAccountBalance.Text.ToString(), out savinE);
			double.TryParse(txtCurrAccountBalance.Text.ToString(), out totalPaymen);
			txtPrevDue.Text = System.Math.Round((totalPaymen - savinE), 2).ToString();
		}
		else
		{
			entryType = typeOut;
			lblEditTime.Text = receiptTitle;
			lblSalesInvoices.Text = paymentTitle;
			this.Text = paymentTitle;
			double savinS = 0;
			double totalPaymen = 0;
			double.TryParse(txtPrevAccountBalance.Text.ToString(), out savinS);
			double.TryParse(txtCurrAccountBalance.Text.ToString(), out totalPaymen);
			txtPrevDue.Text = System.Math.Round((savinS - totalPaymen), 2).ToString();
		}
		// Re-centres the title after its text changes.
		lblSalesInvoices.Left = (this.Width - lblSalesInvoices.Width) / 2;
	}
	//Load
	void LoadLists()
	{
		// Each name and its id are added in the same order, so one index refers to the same record
		// in both lists; the SelectedIndexChanged handlers rely on this.
		ItemSearch showS = new ItemSearch();
		foreach (var itemX in showS.GetActiveRecords())
		{
			ComboBoxCustomer.Items.Add(itemX.Name);
			cmbCustomer.Items.Add(itemX.Id);
		}
		RecordRepository5 showH = new RecordRepository5();
		foreach (var itemX in showH.GetAllRecords())
		{
			cmbHomest.Items.Add(itemX.Name);
			cmbHosCurrency.Items.Add(itemX.Id);
		}
		cmbHosCurrency.Text = EntryRepository.GetCurrentCategoryId().ToString();
		InvoiceStore count = new InvoiceStore();
		// A new entry shows the next id from the store.
		txtTruck.Text = count.NextId().ToString();
		entryType = typeOut;
		lblEditTime.Text = receiptTitle;
		lblSalesInvoices.Text = paymentTitle;
		this.Text = paymentTitle;
	}
	private void ComboBoxCustomer_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The name list and the id list are kept on the same index by these two handlers.
		cmbCustomer.SelectedIndex = ComboBoxCustomer.SelectedIndex;
	}
	private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
	{
		ComboBoxCustomer.SelectedIndex = cmbCustomer.SelectedIndex;
		if (!(cmbCustomer.SelectedIndex == -1))
		{
			ItemSearch showC2 = new ItemSearch();
			// The id list holds integer ids, so its text is the selected customer id.
			int selectCusId = int.Parse(cmbCustomer.Text.ToString());
			AmountTotals cusInfo = showC2.LoadRecordWithTotals(selectCusId);
			txtPrevAccountBalance.Text = cusInfo.Volume.ToString();
			txtCurrAccountBalance.Text = cusInfo.Weight.ToString();
			// For example, with Volume 800 and Weight 300, typeOut shows 500 and typeIn shows
			// -500.
			if (entryType == typeOut)
			{
				txtPrevDue.Text = System.Math.Round((cusInfo.Volume - cusInfo.Weight), 2).ToString();
			}
			else
			{
				txtPrevDue.Text = System.Math.Round((cusInfo.Weight - cusInfo.Volume), 2).ToString();
			}
			// Clears the amount left from an earlier customer; the text change then recomputes the
			// remaining amount.
			txtTotalPayment.ResetText();
		}
		else
		{
			txtPrevAccountBalance.Text = ResourceStrings.Lookup(507010920);
			txtCurrAccountBalance.Text = ResourceStrings.Lookup(507010920);
			txtPrevDue.Text = ResourceStrings.Lookup(507010920);
			txtTotalPayment.Text = ResourceStrings.Lookup(507010920);
		}
	}
	//Enter
	private void txtCustomerSearch_Enter(object sender, EventArgs e)
	{
		// Clears the hint text on first focus, so typing starts from an empty box.
		if (txtCustomerSearch.Text.ToString() == searchHint)
		{
			txtCustomerSearch.ForeColor = Color.Black;
			txtCustomerSearch.ResetText();
		}
	}
	private void txtCustomerSearch_TextChanged(object sender, EventArgs e)
	{
		// Only typing while the box is focused triggers a search; text set from code, such as the
		// hint, does not.
		if (txtCustomerSearch.Focused)
		{
			// Both lists are refilled in step from the search results, and the selection and
			// balances are cleared, because any earlier index no longer applies.
			ComboBoxCustomer.Items.Clear();
			cmbCustomer.Items.Clear();
			ItemSearch showC = new ItemSearch();
			foreach (var itemX in showC.SearchRecords(txtCustomerSearch.Text.ToString(), true))
			{
				ComboBoxCustomer.Items.Add(itemX.Name);
				cmbCustomer.Items.Add(itemX.Id);
			}
			ComboBoxCustomer.ResetText();
			txtCurrAccountBalance.ResetText();
			txtPrevAccountBalance.ResetText();
			txtPrevDue.Text = ResourceStrings.Lookup(507010920);
			txtTotalPayment.Text = ResourceStrings.Lookup(507010920);
		}
	}
	private void CloseButton_Click(object sender, EventArgs e)
	{
		this.Close();
	}
	//Paint
	private void LedgerEntryForm_Paint(object sender, PaintEventArgs e)
	{
		// Fills the client area with a vertical three-colour gradient from bottom to top; any
		// exception during painting is ignored.
		try
		{
			float x = 0;
			float dx = 0;
			System.Drawing.Drawing2D.LinearGradientBrush scrBrush =
			new System.Drawing.Drawing2D.LinearGradientBrush
			(new System.Drawing.Point(0, this.ClientSize.Height),
			new System.Drawing.Point(0, 0), Color.Red, Color.Red);
			System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
			blend.Colors = new Color[] { RuntimeFlags.InfoBackColor, RuntimeFlags.InfoBorderColor, RuntimeFlags.InfoForeColor };
			blend.Positions = new float[] { 0, x, 1 };
			scrBrush.InterpolationColors = blend;
			e.Graphics.FillRectangle(scrBrush, this.ClientRectangle); scrBrush.Dispose();
			x = x + dx;
			if (x > 1 || x < 0) dx = -dx;
		}
		catch
		{
		}
	}
	/// <summary>
	/// Remaining equals due minus amount, and text that cannot be parsed counts as 0. For example,
	/// a due of 500 and an amount of 120 give 380.
	/// </summary>
	private void txtTotalPayment_TextChanged(object sender, EventArgs e)
	{
		double savinG = 0;
		double.TryParse(txtPrevDue.Text.ToString(), out savinG);
		double tota = 0;
		double.TryParse(txtTotalPayment.Text.ToString(), out tota);
		txtRemainingPayment.Text = System.Math.Round((savinG - tota), 2).ToString();
	}
	/// <summary>
	/// Recomputes the remaining amount in the same way when its own control's text changes.
	/// </summary>
	private void txtOustandingBalance_TextChanged(object sender, EventArgs e)
	{
		double savinG = 0;
		double.TryParse(txtPrevDue.Text.ToString(), out savinG);
		double tota = 0;
		double.TryParse(txtTotalPayment.Text.ToString(), out tota);
		txtRemainingPayment.Text = System.Math.Round((savinG - tota), 2).ToString();
	}
	private void SaveButton_Click(object sender, EventArgs e)
	{
		SaveEntry();
	}
	//CHECK
	void SaveEntry()
	{
		if (cmbCustomer.SelectedIndex == -1 || ComboBoxCustomer.Text == string.Empty)
		{
			System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507208564));
			ComboBoxCustomer.Focus();
		}
		else
		{
			double tota0 = 0;
			double.TryParse(txtTotalPayment.Text.ToString(), out tota0);
			// Text that cannot be parsed also yields 0 and is refused here.
			if (tota0 == 0)
			{
				System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507226069));
				txtTotalPayment.Focus();
			}
			else
			{
				if (cmbHosCurrency.SelectedIndex == -1)
				{
					System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507008623));
					cmbHomest.Focus();
				}
				else
				{
					Batch row;
					row = default(Batch);
					row.InvoiceDate = dateImset.Value;
					row.Note = txtBarcode.Text.ToString();
					row.PaymentTermId = int.Parse(cmbCustomer.Text.ToString());
					row.Status = int.Parse(cmbHosCurrency.Text.ToString());
					// This is 0 for a new entry, and it is the loaded id when editing.
					row.CustomerId = entryId;
					row.Sequence = entryType;
					row.Tax = tota0;
					// The amount goes to Remaining for typeOut and to Paid for typeIn; the other
					// field keeps its default of 0.
					if (row.Sequence == typeOut)
					{
						row.Remaining = tota0;
					}
					else
					{
						row.Paid = tota0;
					}
					if (CheckLimit())
					{
						if (CheckBalance())
						{
							this.Cursor = Cursors.WaitCursor;
							InvoiceStore add = new InvoiceStore();
							add.SaveDocument(row);
							AddNext();
							this.Cursor = Cursors.Default;
							// A plain new entry keeps the form open, already cleared by AddNext,
							// for the next entry.
							if (isEdit || fromCustomer)
							{
								this.Close();
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// savin is the total for the selected second-list id. For a new typeOut entry, the amount may
	/// not exceed it: a total of 1000 with an amount of 1200 is refused. When editing in the same
	/// direction, the old amount is backed out first: a total of 1000, old 300 and new 1200 gives
	/// 100, which is allowed. A change from 12 to 11 subtracts both amounts, and a change from 11
	/// to 12 always passes.
	/// </summary>
	bool CheckBalance()
	{
		RecordRepository5 showH = new RecordRepository5();
		double savin = showH.GetTotalAmount(int.Parse(cmbHosCurrency.Text.ToString()));
		double tota1 = 0;
		double.TryParse(txtTotalPayment.Text.ToString(), out tota1);
		if (!isEdit)
		{
			if (entryType == 11 && savin < tota1)
			{
				System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507008532));
				txtTotalPayment.Focus();
				return false;
			}
			else
			{
				return true;
			}
		}
		else
		{
			InvoiceStore lasAboutCor = new InvoiceStore();
			Batch row2 = lasAboutCor.LoadRecord(entryId);
			if (entryType == row2.Sequence)
			{
				if (entryType == 11)
				{
					if (savin + row2.Tax - tota1 < 0)
					{
						System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507008532));
						txtTotalPayment.Focus();
						return false;
					}
					else
					{
						return true;
					}
				}
				else
				{
					if (savin - row2.Tax + tota1 < 0)
					{
						System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507108703));
						txtTotalPayment.Focus();
						return false;
					}
					else
					{
						return true;
					}
				}
			}
			else
			{
				if (entryType == 11 && row2.Sequence == 12)
				{
					if (savin - row2.Tax - tota1 < 0)
					{
						System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507108703));
						txtTotalPayment.Focus();
						return false;
					}
				}
				return true;
			}
		}
	}
	/// <summary>
	/// When Options.ShowLogo is set, saving is refused once FetchCount reaches 50; otherwise it
	/// always passes.
	/// </summary>
	bool CheckLimit()
	{
		if (ConfigLoader.Options.ShowLogo)
		{
			bool re = true;
			DocumentStore showMa = new DocumentStore();
			if (!(showMa.FetchCount() < 50))
			{
				re = false;
				System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507016551));
			}
			return re;
		}
		return true;
	}
	//CLEAN
	void AddNext()
	{
		// Setting -1 also clears the id list through the sync handler and resets the balance
		// fields.
		ComboBoxCustomer.SelectedIndex = -1;
		txtBarcode.ResetText();
		InvoiceStore count = new InvoiceStore();
		txtTruck.Text = count.NextId().ToString();
	}
	//NUMBER
	private void txtTotalPayment_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Allows digits, backspace (8) and one separator from the resource table, and refuses
		// further keys other than backspace once two digits follow the last '.'. For example,
		// "12.34" has '.' at index 2, which equals 5 - 3.
		string c2 = ((TextBox)sender).Text.ToString();
		int i = c2.LastIndexOf('.');
		if (i == c2.Length - 3 && c2.Length > 2 && !(e.KeyChar == 8))
		{
			e.Handled = true; return;
		}
		if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
		{
			string vc = c2;
			for (int v1 = 0; v1 < vc.Length; v1++) if (vc[v1].ToString() == ResourceStrings.Lookup(507006891))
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
	private void LedgerEntryForm_Resize(object sender, EventArgs e)
	{
		// Re-centres the panel and the title, then repaints so the gradient fits the new size.
		pnlRemainingPayment.Left = (this.Width - pnlRemainingPayment.Width) / 2;
		lblSalesInvoices.Left = (this.Width - lblSalesInvoices.Width) / 2;
		this.Invalidate();
	}
	/// <summary>
	/// Compares the KeyData strings, so a key pressed with modifiers matches none of these.
	/// </summary>
	private void LedgerEntryForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyData.ToString() == System.Windows.Forms.Keys.F1.ToString())
		{
			txtCustomerSearch.Focus();
		}
		else if (e.KeyData.ToString() == System.Windows.Forms.Keys.F7.ToString() && lblEditTimeEn.Visible)
		{
			ToggleDirection();
		}
		else if (e.KeyData.ToString() == System.Windows.Forms.Keys.F4.ToString())
		{
			SaveButton.Focus();
			SaveEntry();
		}
		else if (e.KeyData.ToString() == System.Windows.Forms.Keys.F11.ToString())
		{
			if (!(cmbCustomer.SelectedIndex == -1))
			{
				int selectedCusId = int.Parse(cmbCustomer.Text.ToString());
				// Opens DetailForm for the selected customer id.
				DetailForm openInvS = new DetailForm(selectedCusId, true);
				openInvS.Show();
			}
			else
			{
				ComboBoxCustomer.Focus();
			}
		}
		else if (e.KeyData.ToString() == System.Windows.Forms.Keys.F8.ToString())
		{
			Close();
		}
	}
	//Select
	private void cmbHosCurrency_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Keeps the second pair of lists on the same index, as the customer pair is kept.
		cmbHomest.SelectedIndex = cmbHosCurrency.SelectedIndex;
	}
	private void cmbHomest_SelectedIndexChanged(object sender, EventArgs e)
	{
		cmbHosCurrency.SelectedIndex = cmbHomest.SelectedIndex;
	}
}
