/*
 * Edits records in a grid and a form panel, and keeps the two in step. On load, the form fills two
 * parallel entry combo boxes, hides parts of the form according to config, and fills the grid.
 * Grid button clicks, the New, Save and Cancel buttons and the F2/F3/F4 keys switch between browse
 * mode and edit mode through EnterEditMode and ResetForm. Every change to the data ends with
 * LoadRecords rebuilding the grid. The two entry combo boxes must keep matching item order,
 * because each one's selection handler copies its SelectedIndex to the other.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed partial class RecordsForm8 : Form
{
	public RecordsForm8()
	{
		this.InitializeComponent();
	}

	private void RecordsForm8_Load(object source, EventArgs e)
	{
		WindowState = FormWindowState.Maximized;
        CatalogEntry[] los;
        CustomerRepository Klas = new CustomerRepository();
        // Names go into entryNameComboBox and ids into entryIdComboBox in the same order, so an
        // index picks the same entry in both boxes.
        los = Klas.LoadFilteredCustomers(new bool[0]);
        foreach (CatalogEntry entry in los)
        {
            entryNameComboBox.Items.Add(entry.Name);
            entryIdComboBox.Items.Add(entry.Id);
        }
        if (ConfigLoader.Options.ShowTaxable == false)
        {
            taxableLabel.Visible = false;
            taxablePanel.Visible = false;
            taxableColumn.Visible = false;
        }
        if (ConfigLoader.Options.ShowEntries == false)
        {
            entryNameComboBox.Visible = false;
            entryLabel.Visible = false;
            entryColumn.Visible = false;
        }
        // ResetForm runs before LoadRecords because LoadRecords reuses the entry combo boxes to
        // translate ids into names.
        this.ResetForm();
		this.LoadRecords();
	}

	private void recordsGrid_CellClick(object source, DataGridViewCellEventArgs e)
	{
		// RowIndex -1 is the header row. Columns 10 and 11 are the edit and delete button columns,
		// in the order given to Columns.AddRange.
		if (e.RowIndex != -1)
		{
			if (e.ColumnIndex == 10)
			{
				TotalsCalculator repository = new TotalsCalculator();
				int recordId = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
				BalanceResult record = repository.Find(recordId);
				// An active record can't be edited. The click only shows a message.
				if (record.IsActive == true)
				{
					MessageBox.Show(ResourceStrings.Lookup(507294448));
				}
				else
				{
					this.EnterEditMode();
					idTextBox.Text = record.Id.ToString();
					nameTextBox.Text = record.Name.ToString();
					codeTextBox.Text = record.Code.ToString();
					addressTextBox.Text = record.Address.ToString();
					phoneTextBox.Text = record.Phone.ToString();
					emailTextBox.Text = record.Email.ToString();
					cityTextBox.Text = record.City.ToString();
					countryTextBox.Text = record.Country;
					taxableRadioButton.Checked = record.IsTaxable;
					nonTaxableRadioButton.Checked = !record.IsTaxable;
					// The taxable choice can be changed if the record is taxable. For a
					// non-taxable record it can be changed only when ListDistinctValues returns no
					// values, or exactly one value equal to the looked-up string.
					taxablePanel.Enabled = record.IsTaxable;
					// Setting Text selects the id item whose text matches. Its
					// SelectedIndexChanged handler then moves the name combo to the same entry.
					entryIdComboBox.Text = record.Count.ToString();
					if (record.IsTaxable == false)
					{
						ReportDataService3 reportService = new ReportDataService3();
						int valueCount = reportService.ListDistinctValues(record.Id).Length;
						if (valueCount < 2)
						{
							if (valueCount == 1)
							{
								if (reportService.ListDistinctValues(record.Id)[0] == ResourceStrings.Lookup(507010920))
								{
									taxablePanel.Enabled = true;
								}
							}
							else
							{
								taxablePanel.Enabled = true;
							}
						}
					}
				}
			}
			else
			{
				if (e.ColumnIndex == 11)
				{
					TotalsCalculator repository = new TotalsCalculator();
					int recordId = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
					BalanceResult record = repository.Find(recordId);
					// A nonzero Weight or Depth blocks both deletion and activation changes.
					if (record.Weight != 0 || record.Depth != 0)
					{
						MessageBox.Show(ResourceStrings.Lookup(507294003));
					}
					else
					{
						// An unregistered record can be deleted outright. Otherwise the button
						// toggles between Activate and Deactivate, and each path asks for
						// confirmation first.
						if (repository.IsNotRegistered(recordId))
						{
							DialogResult deleteAnswer = MessageBox.Show(ResourceStrings.Lookup(507294068), ResourceStrings.Lookup(507294089), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (deleteAnswer == DialogResult.Yes)
							{
								repository.Delete(recordId);
								this.LoadRecords();
							}
						}
						else
						{
							if (record.IsActive == false)
							{
								DialogResult activateAnswer = MessageBox.Show(ResourceStrings.Lookup(507294120), ResourceStrings.Lookup(507294201), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								if (activateAnswer == DialogResult.Yes)
								{
									repository.Activate(recordId);
									this.LoadRecords();
								}
							}
							else
							{
								DialogResult deactivateAnswer = MessageBox.Show(ResourceStrings.Lookup(507293702), ResourceStrings.Lookup(507293781), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								if (deactivateAnswer == DialogResult.Yes)
								{
									repository.Deactivate(recordId);
									this.LoadRecords();
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// With no arguments the grid lists all records. With any argument only filter[0] is used,
	/// searching by name or by number according to the radio button. An empty search text still
	/// counts as one argument, so it goes to Search and not to ListAll.
	/// </summary>
	private void LoadRecords(params string[] filter)
	{
		recordsGrid.Rows.Clear();
		BalanceResult[] los;
		TotalsCalculator Klas = new TotalsCalculator();
		if (filter.Length == 0)
		{
			los = Klas.ListAll();
		}
		else
		{
			bool boll;
			if (searchByNameRadioButton.Checked)
			{
				boll = true;
			}
			else
			{
				boll = false;
			}
			los = Klas.Search(filter[0], boll);
		}
		for (int loop = 0; loop < los.Length; loop++)
		{
			// Rows were cleared and users can't add rows, so the new row is always at index loop.
			recordsGrid.Rows.Add();
			recordsGrid.Rows[loop].Cells[0].Value = los[loop].Id;
			recordsGrid.Rows[loop].Cells[1].Value = los[loop].Name;
			recordsGrid.Rows[loop].Cells[2].Value = los[loop].Code;
			recordsGrid.Rows[loop].Cells[3].Value = los[loop].Address;
			recordsGrid.Rows[loop].Cells[4].Value = los[loop].Phone;
			recordsGrid.Rows[loop].Cells[5].Value = los[loop].Email;
			recordsGrid.Rows[loop].Cells[6].Value = los[loop].City;
			if (los[loop].IsTaxable)
			{
				recordsGrid.Rows[loop].Cells[7].Value = taxableRadioButton.Text;
			}
			else
			{
				recordsGrid.Rows[loop].Cells[7].Value = nonTaxableRadioButton.Text;
			}
			recordsGrid.Rows[loop].Cells[9].Value = los[loop].Country;
			// Cell 8 shows the entry name. It is found by selecting the id in the id combo, which
			// moves the name combo, and then reading the name combo's Text.
			entryIdComboBox.Text = los[loop].Count.ToString();
			recordsGrid.Rows[loop].Cells[8].Value = entryNameComboBox.Text.ToString();
			// Active rows are painted silver and get a tooltip on their delete button.
			if (los[loop].IsActive)
			{
				recordsGrid.Rows[loop].Cells[11].ToolTipText = ResourceStrings.Lookup(507293808);
				recordsGrid.Rows[loop].DefaultCellStyle.BackColor = Color.Silver;
			}
			else
			{
				recordsGrid.Rows[loop].Cells[11].ToolTipText = string.Empty;
				recordsGrid.Rows[loop].DefaultCellStyle.BackColor = Color.White;
			}
		}
		// Clears the selection left over from the name translation above.
		entryIdComboBox.SelectedIndex = -1;
	}

	private void EnterEditMode()
	{
			editPanel.Enabled = true;
			saveButton.Visible = true;
			saveKeyLabel.Visible = true;
			cancelKeyLabel.Visible = true;
			cancelButton.Visible = true;
			recordsGrid.Enabled = false;
			newKeyLabel.Visible = false;
			newButton.Visible = false;
			searchPanel.Visible = false;
			// The entry combo is hidden in this case, so a preset value is written into the id
			// combo. SaveRecord accepts a record only when that combo has a selected item.
			if (ConfigLoader.Options.ShowEntries == false)
			{
				entryIdComboBox.Text = ResourceStrings.Lookup(507010920);
			}
	}

	private void ResetForm()
	{
		saveButton.Visible = false;
		saveKeyLabel.Visible = false;
		cancelButton.Visible = false;
		cancelKeyLabel.Visible = false;
		recordsGrid.Enabled = true;
		newButton.Visible = true;
		newKeyLabel.Visible = true;
		editPanel.Enabled = false;
		// This text marks a new record. SaveRecord turns it into Id 0.
		idTextBox.Text = ResourceStrings.Lookup(507017431);
		nameTextBox.ResetText();
		codeTextBox.ResetText();
		addressTextBox.ResetText();
		phoneTextBox.ResetText();
		emailTextBox.ResetText();
		entryIdComboBox.SelectedIndex = -1;
		cityTextBox.ResetText();
		searchPanel.Visible = true;
		countryTextBox.ResetText();
		nonTaxableRadioButton.Checked = true;
		taxablePanel.Enabled = true;
	}

	private void newButton_Click(object source, EventArgs e)
	{
		this.StartNewRecord();
	}

	private void StartNewRecord()
	{
		TotalsCalculator Klas = new TotalsCalculator();
		// New records are refused once the count reaches a nonzero RecordLimit, or reaches 10 when
		// ShowLogo is set. For example, with a limit of 5 and 5 records, the message is shown.
		if ((ConfigLoader.Options.RecordLimit != 0 && Klas.CountRecords() >= ConfigLoader.Options.RecordLimit) || ConfigLoader.Options.ShowLogo && Klas.CountRecords() >= 10)
		{
			MessageBox.Show(ResourceStrings.Lookup(507293887));
		}
		else
		{
			this.EnterEditMode();
		}
	}

	private void saveButton_Click(object source, EventArgs e)
	{
		this.SaveRecord();
	}

	private void SaveRecord()
	{
		// The checks run in this order: a name is present, then an entry is selected, then
		// IsUnique. Each failure shows a message and moves focus to the matching field.
		if (nameTextBox.Text != string.Empty)
		{
			if (entryIdComboBox.SelectedIndex != -1)
			{
				BalanceResult record;
				record = new BalanceResult();
				if (idTextBox.Text == ResourceStrings.Lookup(507017431))
				{
					record.Id = 0;
				}
				else
				{
					record.Id = int.Parse(idTextBox.Text.ToString());
				}
				record.Name = nameTextBox.Text.Trim();
				record.Code = codeTextBox.Text.ToString();
				record.Address = addressTextBox.Text.ToString();
				record.Phone = phoneTextBox.Text.ToString();
				record.Email = emailTextBox.Text.ToString();
				record.City = cityTextBox.Text.ToString();
				record.Country = countryTextBox.Text.ToString();
				record.IsTaxable = taxableRadioButton.Checked;
				// Count comes from the id combo's text, which the entry name combo keeps in step.
				record.Count = int.Parse(entryIdComboBox.Text.ToString());
				TotalsCalculator Klas = new TotalsCalculator();
				if (Klas.IsUnique(record))
				{
					Klas.Save(record);
					// After a successful save the form goes back to browse mode before the grid
					// reloads.
					this.ResetForm();
					this.LoadRecords();
				}
				else
				{
					MessageBox.Show(ResourceStrings.Lookup(507139900));
					nameTextBox.Focus();
				}
			}
			else
			{
				MessageBox.Show(ResourceStrings.Lookup(507139929));
				entryNameComboBox.Focus();
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.Lookup(507139962));
			nameTextBox.Focus();
		}
	}

	private void cancelButton_Click(object source, EventArgs e)
	{
		this.ResetForm();
	}

	private void digitsOnly_KeyPress(object source, KeyPressEventArgs e)
	{
		// Digits and backspace (char 8) pass through, and any other key is dropped. char.IsDigit
		// also accepts decimal digits from other scripts.
		if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
	}

	private void searchTextBox_TextChanged(object source, EventArgs e)
	{
		// Fires on every change, including the clear made by the radio button handler, so the grid
		// always follows the search box.
		this.LoadRecords(searchTextBox.Text);
	}

	private void searchTextBox_KeyPress(object source, KeyPressEventArgs e)
	{
		// The digit filter applies only in search-by-number mode. Name searches accept any key.
		if (searchByNumberRadioButton.Checked)
		{
			if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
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
	/// This handler fires on both checking and unchecking. Clearing the text reloads the grid
	/// through TextChanged.
	/// </summary>
	private void searchByNameRadioButton_CheckedChanged(object source, EventArgs e)
	{
		searchTextBox.ResetText();
	}

	private void RecordsForm8_Resize(object source, EventArgs e)
	{
		// Centers horizontally. For example, a form 1227 wide with an 891-wide panel gives Left =
		// 168.
		controlsPanel.Left = (this.Width - controlsPanel.Width) / 2;
		titleLabel.Left = (this.Width - titleLabel.Width) / 2;
		// Forces a repaint so the background gradient is redrawn across the new size.
		this.Invalidate();
	}

	private void RecordsForm8_KeyDown(object source, KeyEventArgs e)
	{
		// KeyPreview lets the form see these keys first. Each shortcut works only while its button
		// is visible, so F2 works in browse mode and F3/F4 work in edit mode.
		if (e.KeyCode == Keys.F2)
		{
			if (newButton.Visible)
			{
				this.StartNewRecord();
			}
		}
		else
		{
			if (e.KeyCode == Keys.F3)
			{
				if (cancelButton.Visible)
				{
					this.ResetForm();
				}
			}
			else
			{
				if (e.KeyCode == Keys.F4)
				{
					if (saveButton.Visible)
					{
						this.SaveRecord();
					}
				}
				else
				{
					if (e.KeyData.ToString() == Keys.Return.ToString())
					{
						SendKeys.Send(ResourceStrings.Lookup(507003660));
					}
				}
			}
		}
	}

	private void RecordsForm8_Paint(object source, PaintEventArgs e)
	{
		try
		{
			float gfloat = 0.0f;
			float hfloat = 0.0f;
			// The gradient runs from the bottom edge up to the top. The Red colors are replaced by
			// the ColorBlend set below.
			System.Drawing.Drawing2D.LinearGradientBrush LinGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
			System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();
			cblend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
			cblend.Positions = new float[] { 0.0f, gfloat, 1.0f };
			LinGrBrush.InterpolationColors = cblend;
			e.Graphics.FillRectangle(LinGrBrush, this.ClientRectangle);
			LinGrBrush.Dispose();
			gfloat += hfloat;
			// Any exception during painting is swallowed, leaving the background unpainted.
			if ((gfloat > 1) || (gfloat < 0)) hfloat = -hfloat;
		}
		catch 
		{
		}
	}

	private void entryNameComboBox_SelectedIndexChanged(object source, EventArgs e)
	{
		// The two handlers update each other, and the loop stops because the second assignment
		// sets an index the combo already has.
		entryIdComboBox.SelectedIndex = entryNameComboBox.SelectedIndex;
	}

	private void entryIdComboBox_SelectedIndexChanged(object source, EventArgs e)
	{
		entryNameComboBox.SelectedIndex = entryIdComboBox.SelectedIndex;
	}
}
