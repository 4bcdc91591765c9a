/*
 * Lets the user pick an account from a searchable list, enter an amount as one of two entry types,
 * and save it as a Batch through ReceiptStore, or edit an existing record when the constructor
 * gets an id. Two combo boxes hold account names and ids as parallel lists matched by index, and
 * each one's selection handler mirrors the other. Choosing an account loads its totals into
 * read-only debit and credit boxes and derives a balance whose sign depends on the entry type.
 * Text-changed handlers then keep the remaining value equal to balance minus amount. Function keys
 * drive search, type toggling, saving, a detail view and closing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class EntryEditorForm2 : System.Windows.Forms.Form
{
	
	/// <summary>
	/// Current entry type; it switches between primaryType and secondaryType and is written to
	/// Batch.Sequence on save. LoadAccounts overwrites this starting value.
	/// </summary>
	private int entryType = 11;
/// <summary>
/// Stays 0 unless the constructor gets an id; SaveEntry writes it to Batch.CustomerId.
/// </summary>
private int recordId = 0;
private bool isEditMode = false;
private int primaryType = 16;
private int secondaryType = 15;
private string primaryTitle = ResourceStrings.Lookup(507334403);
private string secondaryTitle = ResourceStrings.Lookup(507334444);
private string searchHint = ResourceStrings.Lookup(506989654);
private System.Windows.Forms.Button closeButton;

private System.Windows.Forms.Label titleLabel;

private System.Windows.Forms.Label amountLabel;

private System.Windows.Forms.TextBox amountTextBox;

private System.Windows.Forms.Label remainingLabel;

private System.Windows.Forms.TextBox remainingTextBox;

private System.Windows.Forms.TextBox balanceTextBox;

private System.Windows.Forms.Label numberLabel;

private System.Windows.Forms.TextBox numberTextBox;

private System.Windows.Forms.Label dateLabel;

private System.Windows.Forms.DateTimePicker datePicker;

private System.Windows.Forms.Label nameLabel;

private System.Windows.Forms.TextBox searchTextBox;

private System.Windows.Forms.Button saveButton;

private System.Windows.Forms.ComboBox idComboBox;

private System.Windows.Forms.ComboBox nameComboBox;

private System.Windows.Forms.Label balanceLabel;

private System.Windows.Forms.TextBox creditTextBox;

private System.Windows.Forms.Label creditLabel;

private System.Windows.Forms.TextBox debitTextBox;

private System.Windows.Forms.Label debitLabel;

private System.Windows.Forms.Panel mainPanel;

private System.Windows.Forms.TextBox noteTextBox;

private System.ComponentModel.IContainer components = null;

private System.Windows.Forms.Panel shortcutsPanel;

private System.Windows.Forms.Label shortcutText3Label;

private System.Windows.Forms.Label shortcutKey3Label;

private System.Windows.Forms.Label shortcutText4Label;

private System.Windows.Forms.Label shortcutKey4Label;

private System.Windows.Forms.Label shortcutText2Label;

private System.Windows.Forms.Label shortcutKey2Label;

private System.Windows.Forms.Label shortcutText1Label;

private System.Windows.Forms.Label shortcutKey1Label;

private System.Windows.Forms.Label toggleTextLabel;

private System.Windows.Forms.Label toggleKeyLabel;

private System.Windows.Forms.Label noteLabel;

  /// <summary>
  /// Any ids switch the form to edit mode using only the first one. LoadAccounts runs before
  /// LoadEntry, so the loaded record replaces the next-number text. Hiding the toggle labels also
  /// disables F7, because Form_KeyDown checks their visibility.
  /// </summary>
  public EntryEditorForm2(params int[] ids)
	{
		this.InitializeComponent();
		this.searchTextBox.Text = this.searchHint;
		this.LoadAccounts();
		if (ids.Length != 0)
		{
			this.isEditMode = true;
			this.recordId = ids[0];
			this.LoadEntry();
			this.Name = this.Name + ResourceStrings.Lookup(507008502) + this.recordId.ToString();
			this.Text = this.Text + ResourceStrings.Lookup(507008502) + this.recordId.ToString();
			this.toggleKeyLabel.Visible = false;
			this.toggleTextLabel.Visible = false;
		}
	}

/// <summary>
/// Sets entryType to the opposite of the stored Sequence on purpose: ToggleEntryType flips it back,
/// which leaves the stored type in place with its titles and balance refreshed.
/// </summary>
private void LoadEntry()
	{
		ReceiptStore store = new ReceiptStore();
		Batch entry = store.LoadRecord(this.recordId);
		this.datePicker.Value = entry.InvoiceDate.Date;
		this.idComboBox.Text = entry.PaymentTermId.ToString();
		this.debitTextBox.Text = entry.Paid.ToString();
		this.creditTextBox.Text = entry.Remaining.ToString();
		this.amountTextBox.Text = entry.ActAmount.ToString();
		this.noteTextBox.Text = entry.Note;
		this.numberTextBox.Text = entry.CustomerId.ToString();
		if (entry.Sequence == this.primaryType)
		{
			this.entryType = this.secondaryType;
		}
		else
		{
			this.entryType = this.primaryType;
		}
		this.ToggleEntryType();
	}

private void Form_Load(object sender, EventArgs e)
	{
		this.WindowState = FormWindowState.Maximized;
	}

/// <summary>
/// Flips the type and recomputes the balance from the debit and credit boxes; unparsable text
/// counts as 0. With debit 100 and credit 40, primary shows 60 and secondary shows -60. The title
/// is re-centred because its auto-sized width changes with the text.
/// </summary>
void ToggleEntryType()
	{
		if (this.entryType == this.primaryType)
		{
			this.entryType = this.secondaryType;
			this.toggleTextLabel.Text = this.primaryTitle;
			this.titleLabel.Text = this.secondaryTitle;
			base.Text = this.secondaryTitle;
			double num = 0.0;
			double num2 = 0.0;
			double.TryParse(this.debitTextBox.Text.ToString(), out num);
			double.TryParse(this.creditTextBox.Text.ToString(), out num2);
			this.balanceTextBox.Text = Math.Round(num2 - num, 2).ToString();
		}
		else
		{
			this.entryType = this.primaryType;
			this.toggleTextLabel.Text = this.secondaryTitle;
			this.titleLabel.Text = this.primaryTitle;
			base.Text = this.primaryTitle;
			double num3 = 0.0;
			double num4 = 0.0;
			double.TryParse(this.debitTextBox.Text.ToString(), out num3);
			double.TryParse(this.creditTextBox.Text.ToString(), out num4);
			this.balanceTextBox.Text = Math.Round(num3 - num4, 2).ToString();
		}
		this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
	}

/// <summary>
/// Names and ids are added in the same order, so index i in one list matches index i in the other.
/// The index-sync handlers and the int.Parse of the id text rely on this.
/// </summary>
void LoadAccounts()
	{
		ItemSearch search = new ItemSearch();
		foreach (AmountTotals totals in search.GetActiveRecords())
		{
			this.nameComboBox.Items.Add(totals.Name);
			this.idComboBox.Items.Add(totals.Id);
		}
		ReceiptStore store = new ReceiptStore();
		this.numberTextBox.Text = store.NextId().ToString();
		this.entryType = this.primaryType;
		this.toggleTextLabel.Text = this.secondaryTitle;
		this.titleLabel.Text = this.primaryTitle;
		this.Text = this.primaryTitle;
	}

void NameComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.idComboBox.SelectedIndex = this.nameComboBox.SelectedIndex;
	}

/// <summary>
/// Setting the name index raises NameComboBox_SelectedIndexChanged, which sets this index back to
/// the same value. With Volume 250 and Weight 100, primary shows 150 and secondary shows -150.
/// Clearing the amount afterwards recomputes remaining through AmountTextBox_TextChanged.
/// </summary>
void IdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.nameComboBox.SelectedIndex = this.idComboBox.SelectedIndex;
		if (this.idComboBox.SelectedIndex != -1)
		{
			ItemSearch search = new ItemSearch();
			int id = int.Parse(this.idComboBox.Text.ToString());
			AmountTotals totals = search.LoadRecordWithTotals(id);
			this.debitTextBox.Text = totals.Volume.ToString();
			this.creditTextBox.Text = totals.Weight.ToString();
			if (this.entryType == this.primaryType)
			{
				this.balanceTextBox.Text = Math.Round(totals.Volume - totals.Weight, 2).ToString();
			}
			else
			{
				this.balanceTextBox.Text = Math.Round(totals.Weight - totals.Volume, 2).ToString();
			}
			this.amountTextBox.ResetText();
		}
		else
		{
			this.debitTextBox.Text = ResourceStrings.Lookup(507010920);
			this.creditTextBox.Text = ResourceStrings.Lookup(507010920);
			this.balanceTextBox.Text = ResourceStrings.Lookup(507010920);
			this.amountTextBox.Text = ResourceStrings.Lookup(507010920);
		}
	}

/// <summary>
/// Clears the gray hint only if it is still present, so text the user typed survives a refocus.
/// </summary>
void SearchTextBox_Enter(object sender, EventArgs e)
	{
		if (this.searchTextBox.Text.ToString() == this.searchHint)
		{
			this.searchTextBox.ForeColor = System.Drawing.Color.Black;
			this.searchTextBox.ResetText();
		}
	}

void SearchTextBox_TextChanged(object sender, EventArgs e)
	{
		// The focus check keeps the constructor's hint assignment from starting a search and
		// clearing the lists.
		if (this.searchTextBox.Focused)
		{
			this.nameComboBox.Items.Clear();
			this.idComboBox.Items.Clear();
			ItemSearch search = new ItemSearch();
			foreach (AmountTotals totals in search.SearchRecords(this.searchTextBox.Text.ToString(), true))
			{
				this.nameComboBox.Items.Add(totals.Name);
				this.idComboBox.Items.Add(totals.Id);
			}
			this.nameComboBox.ResetText();
			this.debitTextBox.ResetText();
			this.creditTextBox.ResetText();
			this.balanceTextBox.Text = ResourceStrings.Lookup(507010920);
			this.amountTextBox.Text = ResourceStrings.Lookup(507010920);
		}
	}

void CloseButton_Click(object sender, EventArgs e)
	{
		this.Close();
	}

/// <summary>
/// Fills the client area with a bottom-to-top gradient of the three RuntimeFlags colours at
/// positions 0, num and 1. The empty catch keeps any drawing exception from leaving the handler.
/// </summary>
void Form_Paint(object sender, PaintEventArgs e)
	{
		try
		{
			float num = 0f;
			float num2 = 0f;
			LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
			ColorBlend colorBlend = new ColorBlend();
			colorBlend.Colors = new System.Drawing.Color[]
			{
				RuntimeFlags.InfoBackColor,
				RuntimeFlags.InfoBorderColor,
				RuntimeFlags.InfoForeColor
			};
			colorBlend.Positions = new float[]
			{
				0f,
				num,
				1f
			};
			linearGradientBrush.InterpolationColors = colorBlend;
			e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
			linearGradientBrush.Dispose();
			num += num2;
			if (num > 1f || num < 0f)
			{
				num2 = -num2;
			}
		}
		catch
		{
		}
	}

/// <summary>
/// Remaining = balance minus amount, rounded to 2 places; for example, 150 minus 40 gives 110.
/// BalanceTextBox_TextChanged repeats this so either change refreshes the result.
/// </summary>
void AmountTextBox_TextChanged(object sender, EventArgs e)
	{
		double num = 0.0;
		double.TryParse(this.balanceTextBox.Text.ToString(), out num);
		double num2 = 0.0;
		double.TryParse(this.amountTextBox.Text.ToString(), out num2);
		this.remainingTextBox.Text = Math.Round(num - num2, 2).ToString();
	}

void BalanceTextBox_TextChanged(object sender, EventArgs e)
	{
		double num = 0.0;
		double.TryParse(this.balanceTextBox.Text.ToString(), out num);
		double num2 = 0.0;
		double.TryParse(this.amountTextBox.Text.ToString(), out num2);
		this.remainingTextBox.Text = Math.Round(num - num2, 2).ToString();
	}

void SaveButton_Click(object sender, EventArgs e)
	{
		this.SaveEntry();
	}

/// <summary>
/// Rejects a missing account or an amount that is zero or unparsable before anything is built. For
/// the primary type the amount goes into Remaining, otherwise into Paid. IsWithinLimit runs last,
/// so no save happens when it fails.
/// </summary>
void SaveEntry()
	{
		if (this.idComboBox.SelectedIndex == -1 || this.nameComboBox.Text == string.Empty)
		{
			MessageBox.Show(ResourceStrings.Lookup(507208564));
			this.nameComboBox.Focus();
			return;
		}
		double num = 0.0;
		double.TryParse(this.amountTextBox.Text.ToString(), out num);
		if (num == 0.0)
		{
			MessageBox.Show(ResourceStrings.Lookup(507226069));
			this.amountTextBox.Focus();
			return;
		}
		Batch entry = default(Batch);
		entry.InvoiceDate = this.datePicker.Value;
		entry.Note = this.noteTextBox.Text.ToString();
		entry.PaymentTermId = int.Parse(this.idComboBox.Text.ToString());
		entry.CustomerId = this.recordId;
		entry.Sequence = this.entryType;
		if (entry.Sequence == this.primaryType)
		{
			entry.Remaining = num;
		}
		else
		{
			entry.Paid = num;
		}
		if (!this.IsWithinLimit())
		{
			return;
		}
		this.Cursor = Cursors.WaitCursor;
		new ReceiptStore().SaveDocument(entry);
		this.ResetForm();
		this.Cursor = Cursors.Default;
		if (this.isEditMode)
		{
			this.Close();
		}
	}

/// <summary>
/// Applies only when ConfigLoader.Options.ShowLogo is set; it then blocks saving once
/// DocumentStore.FetchCount reaches 50 or more.
/// </summary>
private bool IsWithinLimit()
	{
		if (!ConfigLoader.Options.ShowLogo)
		{
			return true;
		}
		bool result = true;
		if (new DocumentStore().FetchCount() >= 50)
		{
			result = false;
			MessageBox.Show(ResourceStrings.Lookup(507016551));
		}
		return result;
	}

/// <summary>
/// Setting the name index to -1 cascades through both combo handlers into the index -1 branch that
/// resets the value boxes. The number box is refreshed with the next id from the store.
/// </summary>
private void ResetForm()
	{
		this.nameComboBox.SelectedIndex = -1;
		this.noteTextBox.ResetText();
		ReceiptStore store = new ReceiptStore();
		this.numberTextBox.Text = store.NextId().ToString();
	}

/// <summary>
/// Checks the whole text, not the caret position: once two characters follow the last '.', every
/// key except backspace is refused. For "12.34", LastIndexOf gives 2, which equals Length-3. Text
/// without a '.' gives -1, which matches only at length 2, and the Length&gt;2 test excludes that
/// case.
/// </summary>
void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		string text = ((TextBox)sender).Text.ToString();
		int num = text.LastIndexOf('.');
		if (num == text.Length - 3 && text.Length > 2 && e.KeyChar != '\b')
		{
			e.Handled = true;
			return;
		}
		// This key is accepted only if the text does not already contain it; the bare return
		// leaves Handled false.
		if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
		{
			string text2 = text;
			for (int i = 0; i < text2.Length; i++)
			{
				if (text2[i].ToString() == ResourceStrings.Lookup(507006891))
				{
					e.Handled = true;
					return;
				}
			}
			return;
		}
		if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
		{
			e.Handled = false;
			return;
		}
		e.Handled = true;
	}

/// <summary>
/// Invalidate repaints the gradient to the new client size.
/// </summary>
void Form_Resize(object sender, EventArgs e)
	{
		this.mainPanel.Left = (this.Width - this.mainPanel.Width) / 2;
		this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
		this.Invalidate();
	}

/// <summary>
/// KeyPreview lets the form see keys before the focused control. KeyData is compared as a string,
/// so a key combined with a modifier matches none of these branches.
/// </summary>
void Form_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyData.ToString() == Keys.F1.ToString())
		{
			this.searchTextBox.Focus();
			return;
		}
		if (e.KeyData.ToString() == Keys.F7.ToString() && this.toggleKeyLabel.Visible)
		{
			this.ToggleEntryType();
			return;
		}
		if (e.KeyData.ToString() == Keys.F4.ToString())
		{
			this.saveButton.Focus();
			this.SaveEntry();
			return;
		}
		if (e.KeyData.ToString() == Keys.F11.ToString())
		{
			// The detail view needs an id, so without a selection focus goes to the name box
			// instead.
			if (this.idComboBox.SelectedIndex != -1)
			{
				int num = int.Parse(this.idComboBox.Text.ToString());
				DetailForm detailForm = new DetailForm(num, true);
				detailForm.Show();
				return;
			}
			this.nameComboBox.Focus();
			return;
		}
		else if (e.KeyData.ToString() == Keys.F8.ToString())
		{
			this.Close();
		}
	}

protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

/// <summary>
/// The id combo box is hidden and 10 pixels wide; it only carries the ids that pair with the names.
/// Every event handler in the form is wired here.
/// </summary>
private void InitializeComponent()
	{
		this.closeButton = new System.Windows.Forms.Button();
		this.titleLabel = new System.Windows.Forms.Label();
		this.amountLabel = new System.Windows.Forms.Label();
		this.amountTextBox = new System.Windows.Forms.TextBox();
		this.remainingLabel = new System.Windows.Forms.Label();
		this.remainingTextBox = new System.Windows.Forms.TextBox();
		this.balanceTextBox = new System.Windows.Forms.TextBox();
		this.numberLabel = new System.Windows.Forms.Label();
		this.numberTextBox = new System.Windows.Forms.TextBox();
		this.dateLabel = new System.Windows.Forms.Label();
		this.datePicker = new System.Windows.Forms.DateTimePicker();
		this.nameLabel = new System.Windows.Forms.Label();
		this.searchTextBox = new System.Windows.Forms.TextBox();
		this.saveButton = new System.Windows.Forms.Button();
		this.idComboBox = new System.Windows.Forms.ComboBox();
		this.nameComboBox = new System.Windows.Forms.ComboBox();
		this.balanceLabel = new System.Windows.Forms.Label();
		this.creditTextBox = new System.Windows.Forms.TextBox();
		this.creditLabel = new System.Windows.Forms.Label();
		this.debitTextBox = new System.Windows.Forms.TextBox();
		this.debitLabel = new System.Windows.Forms.Label();
		this.mainPanel = new System.Windows.Forms.Panel();
		this.noteLabel = new System.Windows.Forms.Label();
		this.noteTextBox = new System.Windows.Forms.TextBox();
		this.shortcutsPanel = new System.Windows.Forms.Panel();
		this.toggleTextLabel = new System.Windows.Forms.Label();
		this.toggleKeyLabel = new System.Windows.Forms.Label();
		this.shortcutText3Label = new System.Windows.Forms.Label();
		this.shortcutKey3Label = new System.Windows.Forms.Label();
		this.shortcutText4Label = new System.Windows.Forms.Label();
		this.shortcutKey4Label = new System.Windows.Forms.Label();
		this.shortcutText2Label = new System.Windows.Forms.Label();
		this.shortcutKey2Label = new System.Windows.Forms.Label();
		this.shortcutText1Label = new System.Windows.Forms.Label();
		this.shortcutKey1Label = new System.Windows.Forms.Label();
		this.mainPanel.SuspendLayout();
		this.shortcutsPanel.SuspendLayout();
		base.SuspendLayout();
		this.closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
		this.closeButton.Location = new System.Drawing.Point(61, 433);
		this.closeButton.Name = ResourceStrings.Lookup(507012255);
		this.closeButton.Size = new System.Drawing.Size(154, 40);
		this.closeButton.TabIndex = 4;
		this.closeButton.Text = ResourceStrings.Lookup(507012226);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += new EventHandler(this.CloseButton_Click);
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507063940), 36f, FontStyle.Bold);
		this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
		this.titleLabel.Location = new System.Drawing.Point(253, 9);
		this.titleLabel.Name = ResourceStrings.Lookup(507008219);
		this.titleLabel.Size = new System.Drawing.Size(201, 60);
		this.titleLabel.TabIndex = 90;
		this.titleLabel.Text = ResourceStrings.Lookup(507093958);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.amountLabel.AutoSize = true;
		this.amountLabel.BackColor = System.Drawing.Color.Transparent;
		this.amountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.amountLabel.ImeMode = ImeMode.NoControl;
		this.amountLabel.Location = new System.Drawing.Point(221, 228);
		this.amountLabel.Name = ResourceStrings.Lookup(507003195);
		this.amountLabel.Size = new System.Drawing.Size(39, 13);
		this.amountLabel.TabIndex = 72;
		this.amountLabel.Text = ResourceStrings.Lookup(507011007);
		this.amountTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.amountTextBox.Location = new System.Drawing.Point(61, 228);
		this.amountTextBox.Name = ResourceStrings.Lookup(507084516);
		this.amountTextBox.Size = new System.Drawing.Size(152, 22);
		this.amountTextBox.TabIndex = 1;
		this.amountTextBox.TextAlign = HorizontalAlignment.Center;
		this.amountTextBox.TextChanged += new EventHandler(this.AmountTextBox_TextChanged);
		this.amountTextBox.KeyPress += new KeyPressEventHandler(this.AmountTextBox_KeyPress);
		this.remainingLabel.AutoSize = true;
		this.remainingLabel.BackColor = System.Drawing.Color.Transparent;
		this.remainingLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.remainingLabel.ImeMode = ImeMode.NoControl;
		this.remainingLabel.Location = new System.Drawing.Point(219, 270);
		this.remainingLabel.Name = ResourceStrings.Lookup(507003645);
		this.remainingLabel.Size = new System.Drawing.Size(83, 13);
		this.remainingLabel.TabIndex = 70;
		this.remainingLabel.Text = ResourceStrings.Lookup(507275071);
		this.remainingTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.remainingTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.remainingTextBox.Location = new System.Drawing.Point(59, 267);
		this.remainingTextBox.Name = ResourceStrings.Lookup(506987626);
		this.remainingTextBox.ReadOnly = true;
		this.remainingTextBox.Size = new System.Drawing.Size(154, 22);
		this.remainingTextBox.TabIndex = 4;
		this.remainingTextBox.TabStop = false;
		this.remainingTextBox.TextAlign = HorizontalAlignment.Center;
		this.balanceTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.balanceTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.balanceTextBox.Location = new System.Drawing.Point(59, 192);
		this.balanceTextBox.Name = ResourceStrings.Lookup(507089748);
		this.balanceTextBox.ReadOnly = true;
		this.balanceTextBox.Size = new System.Drawing.Size(154, 22);
		this.balanceTextBox.TabIndex = 0;
		this.balanceTextBox.TabStop = false;
		this.balanceTextBox.TextAlign = HorizontalAlignment.Center;
		this.balanceTextBox.TextChanged += new EventHandler(this.BalanceTextBox_TextChanged);
		this.numberLabel.AutoSize = true;
		this.numberLabel.BackColor = System.Drawing.Color.Transparent;
		this.numberLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.numberLabel.ImeMode = ImeMode.NoControl;
		this.numberLabel.Location = new System.Drawing.Point(265, 8);
		this.numberLabel.Name = ResourceStrings.Lookup(507017821);
		this.numberLabel.Size = new System.Drawing.Size(92, 13);
		this.numberLabel.TabIndex = 100;
		this.numberLabel.Text = ResourceStrings.Lookup(507007937);
		this.numberTextBox.Location = new System.Drawing.Point(15, 8);
		this.numberTextBox.Name = ResourceStrings.Lookup(507048408);
		this.numberTextBox.ReadOnly = true;
		this.numberTextBox.Size = new System.Drawing.Size(245, 20);
		this.numberTextBox.TabIndex = 99;
		this.numberTextBox.TabStop = false;
		this.numberTextBox.Text = ResourceStrings.Lookup(507048393);
		this.numberTextBox.TextAlign = HorizontalAlignment.Center;
		this.dateLabel.AutoSize = true;
		this.dateLabel.BackColor = System.Drawing.Color.Transparent;
		this.dateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.dateLabel.ImeMode = ImeMode.NoControl;
		this.dateLabel.Location = new System.Drawing.Point(273, 40);
		this.dateLabel.Name = ResourceStrings.Lookup(507005026);
		this.dateLabel.Size = new System.Drawing.Size(72, 13);
		this.dateLabel.TabIndex = 98;
		this.dateLabel.Text = ResourceStrings.Lookup(507007841);
		this.datePicker.Location = new System.Drawing.Point(15, 34);
		this.datePicker.Name = ResourceStrings.Lookup(507048360);
		this.datePicker.RightToLeft = RightToLeft.Yes;
		this.datePicker.RightToLeftLayout = true;
		this.datePicker.Size = new System.Drawing.Size(245, 20);
		this.datePicker.TabIndex = 5;
		this.nameLabel.AutoSize = true;
		this.nameLabel.BackColor = System.Drawing.Color.Transparent;
		this.nameLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.nameLabel.ImeMode = ImeMode.NoControl;
		this.nameLabel.Location = new System.Drawing.Point(271, 85);
		this.nameLabel.Name = ResourceStrings.Lookup(507003240);
		this.nameLabel.Size = new System.Drawing.Size(45, 13);
		this.nameLabel.TabIndex = 97;
		this.nameLabel.Text = ResourceStrings.Lookup(507046333);
		this.searchTextBox.ForeColor = System.Drawing.Color.Gray;
		this.searchTextBox.Location = new System.Drawing.Point(15, 58);
		this.searchTextBox.Name = ResourceStrings.Lookup(507207682);
		this.searchTextBox.Size = new System.Drawing.Size(245, 20);
		this.searchTextBox.TabIndex = 6;
		this.searchTextBox.Text = ResourceStrings.Lookup(506989654);
		this.searchTextBox.TextAlign = HorizontalAlignment.Center;
		this.searchTextBox.TextChanged += new EventHandler(this.SearchTextBox_TextChanged);
		this.searchTextBox.Enter += new EventHandler(this.SearchTextBox_Enter);
		this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
		this.saveButton.Location = new System.Drawing.Point(61, 387);
		this.saveButton.Name = ResourceStrings.Lookup(506993583);
		this.saveButton.Size = new System.Drawing.Size(154, 40);
		this.saveButton.TabIndex = 3;
		this.saveButton.Text = ResourceStrings.Lookup(506998247);
		this.saveButton.UseVisualStyleBackColor = true;
		this.saveButton.Click += new EventHandler(this.SaveButton_Click);
		this.idComboBox.FormattingEnabled = true;
		this.idComboBox.Location = new System.Drawing.Point(-1, 82);
		this.idComboBox.Name = ResourceStrings.Lookup(507207729);
		this.idComboBox.Size = new System.Drawing.Size(10, 21);
		this.idComboBox.TabIndex = 93;
		this.idComboBox.Visible = false;
		this.idComboBox.SelectedIndexChanged += new EventHandler(this.IdComboBox_SelectedIndexChanged);
		this.nameComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		this.nameComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
		this.nameComboBox.FormattingEnabled = true;
		this.nameComboBox.Location = new System.Drawing.Point(15, 82);
		this.nameComboBox.Name = ResourceStrings.Lookup(507011883);
		this.nameComboBox.RightToLeft = RightToLeft.Yes;
		this.nameComboBox.Size = new System.Drawing.Size(245, 21);
		this.nameComboBox.TabIndex = 0;
		this.nameComboBox.SelectedIndexChanged += new EventHandler(this.NameComboBox_SelectedIndexChanged);
		this.balanceLabel.AutoSize = true;
		this.balanceLabel.BackColor = System.Drawing.Color.Transparent;
		this.balanceLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.balanceLabel.Location = new System.Drawing.Point(219, 196);
		this.balanceLabel.Name = ResourceStrings.Lookup(507007871);
		this.balanceLabel.Size = new System.Drawing.Size(85, 13);
		this.balanceLabel.TabIndex = 105;
		this.balanceLabel.Text = ResourceStrings.Lookup(507100721);
		this.creditTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.creditTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.creditTextBox.Location = new System.Drawing.Point(61, 158);
		this.creditTextBox.Name = ResourceStrings.Lookup(507049488);
		this.creditTextBox.ReadOnly = true;
		this.creditTextBox.Size = new System.Drawing.Size(152, 22);
		this.creditTextBox.TabIndex = 102;
		this.creditTextBox.TabStop = false;
		this.creditTextBox.TextAlign = HorizontalAlignment.Center;
		this.creditLabel.AutoSize = true;
		this.creditLabel.BackColor = System.Drawing.Color.Transparent;
		this.creditLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.creditLabel.Location = new System.Drawing.Point(219, 161);
		this.creditLabel.Name = ResourceStrings.Lookup(507005370);
		this.creditLabel.Size = new System.Drawing.Size(33, 13);
		this.creditLabel.TabIndex = 104;
		this.creditLabel.Text = ResourceStrings.Lookup(506987939);
		this.debitTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.debitTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.debitTextBox.Location = new System.Drawing.Point(61, 123);
		this.debitTextBox.Name = ResourceStrings.Lookup(507049477);
		this.debitTextBox.ReadOnly = true;
		this.debitTextBox.Size = new System.Drawing.Size(152, 22);
		this.debitTextBox.TabIndex = 101;
		this.debitTextBox.TabStop = false;
		this.debitTextBox.TextAlign = HorizontalAlignment.Center;
		this.debitLabel.AutoSize = true;
		this.debitLabel.BackColor = System.Drawing.Color.Transparent;
		this.debitLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.debitLabel.Location = new System.Drawing.Point(219, 126);
		this.debitLabel.Name = ResourceStrings.Lookup(507007306);
		this.debitLabel.Size = new System.Drawing.Size(30, 13);
		this.debitLabel.TabIndex = 103;
		this.debitLabel.Text = ResourceStrings.Lookup(506987915);
		this.mainPanel.BackColor = System.Drawing.Color.Transparent;
		this.mainPanel.Controls.Add(this.noteLabel);
		this.mainPanel.Controls.Add(this.noteTextBox);
		this.mainPanel.Controls.Add(this.balanceLabel);
		this.mainPanel.Controls.Add(this.creditTextBox);
		this.mainPanel.Controls.Add(this.creditLabel);
		this.mainPanel.Controls.Add(this.debitTextBox);
		this.mainPanel.Controls.Add(this.debitLabel);
		this.mainPanel.Controls.Add(this.remainingLabel);
		this.mainPanel.Controls.Add(this.amountLabel);
		this.mainPanel.Controls.Add(this.remainingTextBox);
		this.mainPanel.Controls.Add(this.closeButton);
		this.mainPanel.Controls.Add(this.amountTextBox);
		this.mainPanel.Controls.Add(this.numberLabel);
		this.mainPanel.Controls.Add(this.balanceTextBox);
		this.mainPanel.Controls.Add(this.numberTextBox);
		this.mainPanel.Controls.Add(this.dateLabel);
		this.mainPanel.Controls.Add(this.datePicker);
		this.mainPanel.Controls.Add(this.nameLabel);
		this.mainPanel.Controls.Add(this.searchTextBox);
		this.mainPanel.Controls.Add(this.saveButton);
		this.mainPanel.Controls.Add(this.idComboBox);
		this.mainPanel.Controls.Add(this.nameComboBox);
		this.mainPanel.Location = new System.Drawing.Point(163, 81);
		this.mainPanel.Name = ResourceStrings.Lookup(507007390);
		this.mainPanel.Size = new System.Drawing.Size(363, 488);
		this.mainPanel.TabIndex = 0;
		this.noteLabel.AutoSize = true;
		this.noteLabel.BackColor = System.Drawing.Color.Transparent;
		this.noteLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.noteLabel.ImeMode = ImeMode.NoControl;
		this.noteLabel.Location = new System.Drawing.Point(292, 295);
		this.noteLabel.Name = ResourceStrings.Lookup(507007922);
		this.noteLabel.Size = new System.Drawing.Size(53, 13);
		this.noteLabel.TabIndex = 107;
		this.noteLabel.Text = ResourceStrings.Lookup(507007908);
		this.noteTextBox.Location = new System.Drawing.Point(15, 320);
		this.noteTextBox.MaxLength = 255;
		this.noteTextBox.Multiline = true;
		this.noteTextBox.Name = ResourceStrings.Lookup(507007886);
		this.noteTextBox.Size = new System.Drawing.Size(301, 60);
		this.noteTextBox.TabIndex = 2;
		this.noteTextBox.TextAlign = HorizontalAlignment.Center;
		this.shortcutsPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom);
		this.shortcutsPanel.BackColor = System.Drawing.Color.Transparent;
		this.shortcutsPanel.Controls.Add(this.toggleTextLabel);
		this.shortcutsPanel.Controls.Add(this.toggleKeyLabel);
		this.shortcutsPanel.Controls.Add(this.shortcutText3Label);
		this.shortcutsPanel.Controls.Add(this.shortcutKey3Label);
		this.shortcutsPanel.Controls.Add(this.shortcutText4Label);
		this.shortcutsPanel.Controls.Add(this.shortcutKey4Label);
		this.shortcutsPanel.Controls.Add(this.shortcutText2Label);
		this.shortcutsPanel.Controls.Add(this.shortcutKey2Label);
		this.shortcutsPanel.Controls.Add(this.shortcutText1Label);
		this.shortcutsPanel.Controls.Add(this.shortcutKey1Label);
		this.shortcutsPanel.Location = new System.Drawing.Point(12, 459);
		this.shortcutsPanel.Name = ResourceStrings.Lookup(506994111);
		this.shortcutsPanel.Size = new System.Drawing.Size(145, 92);
		this.shortcutsPanel.TabIndex = 118;
		this.toggleTextLabel.AutoSize = true;
		this.toggleTextLabel.BackColor = System.Drawing.Color.Transparent;
		this.toggleTextLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.toggleTextLabel.ImeMode = ImeMode.NoControl;
		this.toggleTextLabel.Location = new System.Drawing.Point(28, 38);
		this.toggleTextLabel.Name = ResourceStrings.Lookup(507279475);
		this.toggleTextLabel.Size = new System.Drawing.Size(72, 13);
		this.toggleTextLabel.TabIndex = 121;
		this.toggleTextLabel.Text = ResourceStrings.Lookup(507094015);
		this.toggleKeyLabel.AutoSize = true;
		this.toggleKeyLabel.BackColor = System.Drawing.Color.Transparent;
		this.toggleKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.toggleKeyLabel.ImeMode = ImeMode.NoControl;
		this.toggleKeyLabel.Location = new System.Drawing.Point(3, 38);
		this.toggleKeyLabel.Name = ResourceStrings.Lookup(507279514);
		this.toggleKeyLabel.Size = new System.Drawing.Size(20, 13);
		this.toggleKeyLabel.TabIndex = 120;
		this.toggleKeyLabel.Text = ResourceStrings.Lookup(506994156);
		this.shortcutText3Label.AutoSize = true;
		this.shortcutText3Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutText3Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutText3Label.ImeMode = ImeMode.NoControl;
		this.shortcutText3Label.Location = new System.Drawing.Point(28, 56);
		this.shortcutText3Label.Name = ResourceStrings.Lookup(506994269);
		this.shortcutText3Label.Size = new System.Drawing.Size(70, 13);
		this.shortcutText3Label.TabIndex = 119;
		this.shortcutText3Label.Text = ResourceStrings.Lookup(507051515);
		this.shortcutKey3Label.AutoSize = true;
		this.shortcutKey3Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutKey3Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutKey3Label.ImeMode = ImeMode.NoControl;
		this.shortcutKey3Label.Location = new System.Drawing.Point(3, 56);
		this.shortcutKey3Label.Name = ResourceStrings.Lookup(506994285);
		this.shortcutKey3Label.Size = new System.Drawing.Size(20, 13);
		this.shortcutKey3Label.TabIndex = 117;
		this.shortcutKey3Label.Text = ResourceStrings.Lookup(507003323);
		this.shortcutText4Label.AutoSize = true;
		this.shortcutText4Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutText4Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutText4Label.ImeMode = ImeMode.NoControl;
		this.shortcutText4Label.Location = new System.Drawing.Point(38, 72);
		this.shortcutText4Label.Name = ResourceStrings.Lookup(507051882);
		this.shortcutText4Label.Size = new System.Drawing.Size(104, 13);
		this.shortcutText4Label.TabIndex = 114;
		this.shortcutText4Label.Text = ResourceStrings.Lookup(507095205);
		this.shortcutKey4Label.AutoSize = true;
		this.shortcutKey4Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutKey4Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutKey4Label.ImeMode = ImeMode.NoControl;
		this.shortcutKey4Label.Location = new System.Drawing.Point(3, 72);
		this.shortcutKey4Label.Name = ResourceStrings.Lookup(507051849);
		this.shortcutKey4Label.Size = new System.Drawing.Size(27, 13);
		this.shortcutKey4Label.TabIndex = 113;
		this.shortcutKey4Label.Text = ResourceStrings.Lookup(507017234);
		this.shortcutText2Label.AutoSize = true;
		this.shortcutText2Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutText2Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutText2Label.ImeMode = ImeMode.NoControl;
		this.shortcutText2Label.Location = new System.Drawing.Point(29, 20);
		this.shortcutText2Label.Name = ResourceStrings.Lookup(507047999);
		this.shortcutText2Label.Size = new System.Drawing.Size(101, 13);
		this.shortcutText2Label.TabIndex = 112;
		this.shortcutText2Label.Text = ResourceStrings.Lookup(507225249);
		this.shortcutKey2Label.AutoSize = true;
		this.shortcutKey2Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutKey2Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutKey2Label.ImeMode = ImeMode.NoControl;
		this.shortcutKey2Label.Location = new System.Drawing.Point(3, 20);
		this.shortcutKey2Label.Name = ResourceStrings.Lookup(506994381);
		this.shortcutKey2Label.Size = new System.Drawing.Size(20, 13);
		this.shortcutKey2Label.TabIndex = 111;
		this.shortcutKey2Label.Text = ResourceStrings.Lookup(507017962);
		this.shortcutText1Label.AutoSize = true;
		this.shortcutText1Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutText1Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutText1Label.ImeMode = ImeMode.NoControl;
		this.shortcutText1Label.Location = new System.Drawing.Point(29, 4);
		this.shortcutText1Label.Name = ResourceStrings.Lookup(507003468);
		this.shortcutText1Label.Size = new System.Drawing.Size(30, 13);
		this.shortcutText1Label.TabIndex = 106;
		this.shortcutText1Label.Text = ResourceStrings.Lookup(507003772);
		this.shortcutKey1Label.AutoSize = true;
		this.shortcutKey1Label.BackColor = System.Drawing.Color.Transparent;
		this.shortcutKey1Label.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.shortcutKey1Label.ImeMode = ImeMode.NoControl;
		this.shortcutKey1Label.Location = new System.Drawing.Point(3, 4);
		this.shortcutKey1Label.Name = ResourceStrings.Lookup(507003889);
		this.shortcutKey1Label.Size = new System.Drawing.Size(20, 13);
		this.shortcutKey1Label.TabIndex = 105;
		this.shortcutKey1Label.Text = ResourceStrings.Lookup(507003636);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		base.ClientSize = new System.Drawing.Size(662, 581);
		base.Controls.Add(this.shortcutsPanel);
		base.Controls.Add(this.mainPanel);
		base.Controls.Add(this.titleLabel);
		this.KeyPreview = true;
		this.MinimumSize = new System.Drawing.Size(678, 619);
		this.Name = ResourceStrings.Lookup(507334517);
		this.Text = ResourceStrings.Lookup(507334496);
		base.Load += new EventHandler(this.Form_Load);
		base.Paint += new PaintEventHandler(this.Form_Paint);
		base.Resize += new EventHandler(this.Form_Resize);
		base.KeyDown += new KeyEventHandler(this.Form_KeyDown);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.shortcutsPanel.ResumeLayout(false);
		this.shortcutsPanel.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
