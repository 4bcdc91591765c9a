/*
 * Lets the user filter records by an optional date range, an item and a customer, lists the
 * matching rows in a grid with a rounded total, and shows one chosen record's fields and detail
 * rows in a lower panel. The constructor fills each visible name combo box together with a hidden
 * combo box of ids, and the search button runs LoadData, which reads the filter from the id boxes.
 * Entering a grid cell calls ShowRecord, which stores selectedRecordId. The print, edit and delete
 * handlers act only on that id, and ClearSelection sets it back to 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

public sealed class SalesReportForm7 : Form
{
	private Label toLabel;

	private Label fromLabel;

	private DateTimePicker toDatePicker;

	private DateTimePicker fromDatePicker;

	private DataGridView recordsGrid;

	private Label noteLabel;

	private TextBox noteTextBox;

	private Label dateLabel;

	private TextBox dateTextBox;

	private CheckBox dateFilterCheckBox;

	private Button searchButton;

	private TextBox referenceTextBox;

	private Label referenceLabel;

	private Label customerLabel;

	private TextBox customerTextBox;

	private DataGridView detailsGrid;

	private ToolStripPanel bottomToolStripPanel;

	private ToolStripPanel topToolStripPanel;

	private ToolStripPanel rightToolStripPanel;

	private ToolStripPanel leftToolStripPanel;

	private ToolStripContentPanel contentPanel;

	private Panel filterPanel;

	private Panel detailsPanel;

	private Button deleteButton;

	private Button editButton;

	private Button printButton;

	private TextBox statusTextBox;

	private Label statusLabel;

	private TextBox amountTextBox;

	private Label amountLabel;

	private DataGridViewTextBoxColumn detailDateColumn;

	private DataGridViewTextBoxColumn detailColumn2;

	private DataGridViewTextBoxColumn detailColumn3;

	private DataGridViewTextBoxColumn detailColumn4;

	private DataGridViewTextBoxColumn idColumn;

	private DataGridViewTextBoxColumn dateColumn;

	private DataGridViewTextBoxColumn customerColumn;

	private DataGridViewTextBoxColumn amountColumn;

	private DataGridViewTextBoxColumn referenceColumn;

	private DataGridViewTextBoxColumn noteColumn;

	private Label titleLabel;

	private TextBox totalTextBox;

	private Button printSummaryButton;

	private Label totalLabel;

	private Label itemLabel;

	private ComboBox itemIdComboBox;

	private ComboBox itemComboBox;

	private ComboBox customerIdComboBox;

	private ComboBox customerComboBox;

	/// <summary>
	/// Id of the record shown in the lower panel; 0 means none, and the print, edit and delete
	/// handlers do nothing while it is 0.
	/// </summary>
	private int selectedRecordId;

	private System.ComponentModel.IContainer components;

	public SalesReportForm7()
	{
		this.InitializeComponent();
		ItemRecord2[] array;
		ItemRepository2 itemRepository = new ItemRepository2();
		// Each name box and its hidden id box get one leading entry before the records, so index i
		// in one matches index i in the other; the paired SelectedIndexChanged handlers rely on
		// this.
		this.itemComboBox.Items.Add(ResourceStrings.Lookup(507010935));
		this.itemIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
		array = itemRepository.GetAllItems();
		for (int i = 0; i < array.GetLength(0); i++)
		{
			itemComboBox.Items.Add(array[i].Name);
			itemIdComboBox.Items.Add(array[i].Id);
		}
		RecordRepository7 customerRepository = new RecordRepository7();
		this.customerComboBox.Items.Add(ResourceStrings.Lookup(507229456));
		this.customerIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
		Record2[] array2 = customerRepository.GetAll();
		for (int i = 0; i < array2.GetLength(0); i++)
		{
			customerComboBox.Items.Add(array2[i].Name);
			customerIdComboBox.Items.Add(array2[i].Id);
		}
		// With the item filter off, the panel shrinks by 145 pixels so that OnFormResize centers
		// it at its reduced width.
		if (ConfigLoader.Options.ShowItemFilter == 0)
		{
			itemComboBox.Visible = false;
			itemLabel.Visible = false;
			filterPanel.Width -= 145;
		}
		// The id box's text is what LoadData and OnPrintSummaryClick parse as the item filter.
		itemIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
	}

	private void OnFormPaint(object sender, PaintEventArgs e)
	{
		try
		{
			float result = 0;
			float result2 = 0;
			// Fills the whole client area with a vertical gradient that runs from the bottom edge
			// to the top, using the three RuntimeFlags colors as its blend stops.
			System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
			System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();
			colorBlend.Colors = new System.Drawing.Color[]
			{
				RuntimeFlags.NoticeBackColor,
				RuntimeFlags.NoticeBorderColor,
				RuntimeFlags.NoticeForeColor
			};
			colorBlend.Positions = new float[]
			{
				0f,
				result,
				1f
			};
			linearGradientBrush.InterpolationColors = colorBlend;
			e.Graphics.FillRectangle(linearGradientBrush, ClientRectangle);
			linearGradientBrush.Dispose();
			result += result2;
			if (result > 1f || result < 0f)
			{
				result2 = -result2;
			}
		}
		catch
		{
		}
	}

	private void OnFormResize(object sender, EventArgs e)
	{
		// Centers the filter panel and the title horizontally, e.g. width 1082 and panel 609 give
		// Left = 236; Invalidate repaints because the gradient depends on ClientSize.
		this.filterPanel.Left = (this.Width - this.filterPanel.Width) / 2;
		this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
		this.Invalidate();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.WindowState = FormWindowState.Maximized;
		// Outside mode 1 the edit and delete buttons follow a setting; in mode 1 they keep their
		// designer state.
		if (ItemGateway.GetMode() != 1)
		{
			this.editButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507229489));
			this.deleteButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507229489));
		}
		// Picks the leading entry that the constructor added, and OnCustomerChanged then moves the
		// hidden id box to the same index.
		this.customerComboBox.SelectedIndex = 0;
		// CheckedChanged fires only on a real change, so setting true and then false runs
		// OnDateFilterChanged twice and leaves both pickers disabled.
		this.dateFilterCheckBox.Checked = true;
		this.dateFilterCheckBox.Checked = false;
	}

	private void LoadData()
	{
		// Swaps the pickers when the range is reversed, then widens it to whole days: from becomes
		// midnight and to becomes 23:59:59 of its own day. E.g. a to time of 14:20 becomes
		// 23:59:59. Repeated calls give the same result.
		if (this.fromDatePicker.Value > this.toDatePicker.Value)
		{
			System.DateTime value = this.toDatePicker.Value;
			this.toDatePicker.Value = this.fromDatePicker.Value;
			this.fromDatePicker.Value = value;
		}
		DateTimePicker fromPicker = this.fromDatePicker;
		System.DateTime value2 = this.fromDatePicker.Value;
		fromPicker.Value = value2.Date;
		this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
		int num = 0;
		// If the text does not parse, the filter value stays 0.
		int.TryParse(this.customerIdComboBox.Text, out num);
		RecordRepository6 repository = new RecordRepository6();
		int num2 = 0;
		int.TryParse(this.itemIdComboBox.Text, out num2);
		double num3 = 0.0;
		this.recordsGrid.DataSource = repository.GetReportData(num2, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked, num, out num3).Tables[0];
		// The total comes back through the out parameter and is shown to two places, e.g.
		// 1234.5678 becomes 1234.57.
		this.totalTextBox.Text = System.Math.Round(num3, 2).ToString();
	}

	private void ClearSelection()
	{
		RecordRepository6 repository = new RecordRepository6();
		double num;
		// Re-queries with item -1 and customer 0, empties the detail grid and the text boxes, and
		// clears the selection id.
		this.recordsGrid.DataSource = repository.GetReportData(-1, this.fromDatePicker.Value, this.toDatePicker.Value, this.dateFilterCheckBox.Checked, 0, out num).Tables[0];
		this.detailsGrid.DataSource = repository.GetRecords(-1).Tables[0];
		this.customerTextBox.ResetText();
		this.totalTextBox.ResetText();
		this.referenceTextBox.ResetText();
		this.dateTextBox.ResetText();
		this.noteTextBox.ResetText();
		this.amountTextBox.ResetText();
		this.statusTextBox.ResetText();
		this.selectedRecordId = 0;
	}

	private void OnDateFilterChanged(object sender, EventArgs e)
	{
		if (this.dateFilterCheckBox.Checked)
		{
			this.fromDatePicker.Enabled = true;
			this.toDatePicker.Enabled = true;
			return;
		}
		this.fromDatePicker.Enabled = false;
		this.toDatePicker.Enabled = false;
	}

	private void OnSearchClick(object sender, EventArgs e)
	{
		this.LoadData();
	}

	private void OnRecordsGridCellEnter(object sender, DataGridViewCellEventArgs e)
	{
		// Index -1 marks a header cell. The id is read from the hidden id column, whose Name uses
		// the same lookup key.
		if (e.ColumnIndex != -1 && e.RowIndex != -1)
		{
			int num = int.Parse(this.recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507008801)].Value.ToString());
			this.ShowRecord(num);
		}
	}

	private void ShowRecord(int recordId)
	{
		// An id of 0 clears the panel instead of loading; otherwise status and customer names come
		// from their own repositories.
		if (recordId != 0)
		{
			this.selectedRecordId = recordId;
			RecordRepository6 repository = new RecordRepository6();
			ExpenseRecord record = repository.LoadRecord(recordId);
			this.dateTextBox.Text = record.Date.ToShortDateString();
			this.referenceTextBox.Text = record.Reference;
			this.noteTextBox.Text = record.Note;
			this.amountTextBox.Text = record.Amount.ToString();
			RecordRepository5 statusRepository = new RecordRepository5();
			this.statusTextBox.Text = statusRepository.GetRecordById(record.Status).Name;
			this.detailsGrid.DataSource = repository.GetRecords(recordId).Tables[0];
			this.customerTextBox.Text = new RecordRepository7().FindById(record.CustomerId).Name.ToString();
			return;
		}
		this.ClearSelection();
	}

	private void OnEditClick(object sender, EventArgs e)
	{
		if (this.selectedRecordId != 0)
		{
			// The edit form is handed to MainForm6 and the grid here is not reloaded.
			EntryForm f = new EntryForm(this.selectedRecordId);
			MainForm6.QueueChildForm(f);
		}
	}

	private void OnDeleteClick(object sender, EventArgs e)
	{
		// CanDelete shows its own message when it refuses, so the confirmation appears only for
		// records that pass it. After deleting, the panel is cleared and the list re-queried with
		// the current filter.
		if (this.selectedRecordId != 0 && this.CanDelete())
		{
			DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(507229522), ResourceStrings.Lookup(507049827), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Yes)
			{
				RecordRepository6 repository = new RecordRepository6();
				repository.DeleteRecords(this.selectedRecordId);
				this.ClearSelection();
				this.LoadData();
			}
		}
	}

	private bool CanDelete()
	{
		bool result;
		ExpenseRecord record = new RecordRepository6().LoadRecord(this.selectedRecordId);
		// Refuses when the status total is below the record amount, e.g. total 100 and amount 150;
		// equal amounts pass.
		if (new RecordRepository5().GetTotalAmount(record.Status) < record.Amount)
		{
			MessageBox.Show(ResourceStrings.Lookup(507229597));
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	private void OnPrintClick(object sender, EventArgs e)
	{
		if (this.selectedRecordId != 0)
		{
			string text = string.Empty;
			// The item name goes to the report only while the item filter is visible; otherwise an
			// empty string is passed.
			if (this.itemComboBox.Visible)
			{
				text = this.itemComboBox.Text;
			}
			RecordRepository6 repository = new RecordRepository6();
			repository.ShowReport(this.selectedRecordId, text);
		}
	}

	private void OnPrintSummaryClick(object sender, EventArgs e)
	{
		// Uses the same date normalization as LoadData, so the summary covers exactly the listed
		// range.
		if (this.fromDatePicker.Value > this.toDatePicker.Value)
		{
			System.DateTime value = this.toDatePicker.Value;
			this.toDatePicker.Value = this.fromDatePicker.Value;
			this.fromDatePicker.Value = value;
		}
		DateTimePicker fromPicker = this.fromDatePicker;
		System.DateTime value2 = this.fromDatePicker.Value;
		fromPicker.Value = value2.Date;
		this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
		int num = 0;
		int.TryParse(this.customerIdComboBox.Text, out num);
		int num2 = 0;
		int.TryParse(this.itemIdComboBox.Text, out num2);
		// The caption is the item text, a separator and the customer text, or the customer text
		// alone when the item filter is hidden.
		string text = string.Empty;
		if (this.itemComboBox.Visible)
		{
			text = this.itemComboBox.Text;
			text += ResourceStrings.Lookup(507008510);
		}
		text += this.customerComboBox.Text;
		new RecordRepository6().ShowSummaryReport(num2, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked, num, text);
	}

	private void OnItemChanged(object sender, EventArgs e)
	{
		// Each pair of handlers copies the index to its partner. The echo stops because setting an
		// unchanged SelectedIndex raises no event.
		this.itemIdComboBox.SelectedIndex = this.itemComboBox.SelectedIndex;
	}

	private void OnItemIdChanged(object sender, EventArgs e)
	{
		this.itemComboBox.SelectedIndex = this.itemIdComboBox.SelectedIndex;
	}

	private void OnCustomerChanged(object sender, EventArgs e)
	{
		this.customerIdComboBox.SelectedIndex = this.customerComboBox.SelectedIndex;
	}

	private void OnCustomerIdChanged(object sender, EventArgs e)
	{
		this.customerComboBox.SelectedIndex = this.customerIdComboBox.SelectedIndex;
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
	/// Builds the layout and wires every handler; the grids' BeginInit and the suspended layouts
	/// are matched by EndInit and ResumeLayout at the end. The records grid's id column is hidden
	/// but still holds the value that OnRecordsGridCellEnter reads.
	/// </summary>
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		this.bottomToolStripPanel = new ToolStripPanel();
		this.topToolStripPanel = new ToolStripPanel();
		this.rightToolStripPanel = new ToolStripPanel();
		this.leftToolStripPanel = new ToolStripPanel();
		this.contentPanel = new ToolStripContentPanel();
		this.searchButton = new Button();
		this.dateFilterCheckBox = new CheckBox();
		this.toLabel = new Label();
		this.fromLabel = new Label();
		this.toDatePicker = new DateTimePicker();
		this.fromDatePicker = new DateTimePicker();
		this.recordsGrid = new DataGridView();
		this.idColumn = new DataGridViewTextBoxColumn();
		this.dateColumn = new DataGridViewTextBoxColumn();
		this.customerColumn = new DataGridViewTextBoxColumn();
		this.amountColumn = new DataGridViewTextBoxColumn();
		this.referenceColumn = new DataGridViewTextBoxColumn();
		this.noteColumn = new DataGridViewTextBoxColumn();
		this.noteLabel = new Label();
		this.noteTextBox = new TextBox();
		this.dateLabel = new Label();
		this.dateTextBox = new TextBox();
		this.referenceTextBox = new TextBox();
		this.referenceLabel = new Label();
		this.customerLabel = new Label();
		this.customerTextBox = new TextBox();
		this.detailsGrid = new DataGridView();
		this.detailDateColumn = new DataGridViewTextBoxColumn();
		this.detailColumn2 = new DataGridViewTextBoxColumn();
		this.detailColumn3 = new DataGridViewTextBoxColumn();
		this.detailColumn4 = new DataGridViewTextBoxColumn();
		this.filterPanel = new Panel();
		this.customerIdComboBox = new ComboBox();
		this.customerComboBox = new ComboBox();
		this.itemLabel = new Label();
		this.itemIdComboBox = new ComboBox();
		this.itemComboBox = new ComboBox();
		this.totalTextBox = new TextBox();
		this.printSummaryButton = new Button();
		this.totalLabel = new Label();
		this.detailsPanel = new Panel();
		this.deleteButton = new Button();
		this.editButton = new Button();
		this.printButton = new Button();
		this.statusTextBox = new TextBox();
		this.statusLabel = new Label();
		this.amountTextBox = new TextBox();
		this.amountLabel = new Label();
		this.titleLabel = new Label();
		(this.recordsGrid as System.ComponentModel.ISupportInitialize).BeginInit();
		(this.detailsGrid as System.ComponentModel.ISupportInitialize).BeginInit();
		this.filterPanel.SuspendLayout();
		this.detailsPanel.SuspendLayout();
		this.SuspendLayout();
		this.bottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
		this.bottomToolStripPanel.Name = ResourceStrings.Lookup(507008095);
		this.bottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
		this.bottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
		this.bottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
		this.topToolStripPanel.Location = new System.Drawing.Point(0, 0);
		this.topToolStripPanel.Name = ResourceStrings.Lookup(507008114);
		this.topToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
		this.topToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
		this.topToolStripPanel.Size = new System.Drawing.Size(0, 0);
		this.rightToolStripPanel.Location = new System.Drawing.Point(0, 0);
		this.rightToolStripPanel.Name = ResourceStrings.Lookup(507008106);
		this.rightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
		this.rightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
		this.rightToolStripPanel.Size = new System.Drawing.Size(0, 0);
		this.leftToolStripPanel.Location = new System.Drawing.Point(0, 0);
		this.leftToolStripPanel.Name = ResourceStrings.Lookup(507008128);
		this.leftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
		this.leftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
		this.leftToolStripPanel.Size = new System.Drawing.Size(0, 0);
		this.contentPanel.Size = new System.Drawing.Size(150, 150);
		this.searchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.searchButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.searchButton.Location = new System.Drawing.Point(236, 33);
		this.searchButton.Name = ResourceStrings.Lookup(507007022);
		this.searchButton.Size = new System.Drawing.Size(49, 25);
		this.searchButton.TabIndex = 121;
		this.searchButton.Text = ResourceStrings.Lookup(507007057);
		this.searchButton.UseVisualStyleBackColor = true;
		this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
		this.dateFilterCheckBox.AutoSize = true;
		this.dateFilterCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		this.dateFilterCheckBox.Location = new System.Drawing.Point(375, 5);
		this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
		this.dateFilterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.dateFilterCheckBox.Size = new System.Drawing.Size(86, 17);
		this.dateFilterCheckBox.TabIndex = 120;
		this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
		this.dateFilterCheckBox.UseVisualStyleBackColor = true;
		this.dateFilterCheckBox.CheckedChanged += new System.EventHandler(this.OnDateFilterChanged);
		this.toLabel.AutoSize = true;
		this.toLabel.BackColor = System.Drawing.Color.Transparent;
		this.toLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		this.toLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.toLabel.Location = new System.Drawing.Point(155, 6);
		this.toLabel.Name = ResourceStrings.Lookup(507010775);
		this.toLabel.Size = new System.Drawing.Size(33, 13);
		this.toLabel.TabIndex = 108;
		this.toLabel.Text = ResourceStrings.Lookup(507010776);
		this.fromLabel.AutoSize = true;
		this.fromLabel.BackColor = System.Drawing.Color.Transparent;
		this.fromLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		this.fromLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.fromLabel.Location = new System.Drawing.Point(343, 6);
		this.fromLabel.Name = ResourceStrings.Lookup(507007096);
		this.fromLabel.Size = new System.Drawing.Size(32, 13);
		this.fromLabel.TabIndex = 107;
		this.fromLabel.Text = ResourceStrings.Lookup(507010810);
		this.toDatePicker.Location = new System.Drawing.Point(3, 3);
		this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
		this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.toDatePicker.RightToLeftLayout = true;
		this.toDatePicker.Size = new System.Drawing.Size(150, 20);
		this.toDatePicker.TabIndex = 106;
		this.fromDatePicker.Location = new System.Drawing.Point(191, 3);
		this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
		this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.fromDatePicker.RightToLeftLayout = true;
		this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
		this.fromDatePicker.TabIndex = 105;
		this.recordsGrid.AllowUserToAddRows = false;
		this.recordsGrid.AllowUserToDeleteRows = false;
		this.recordsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.recordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
		{
			this.idColumn,
			this.dateColumn,
			this.customerColumn,
			this.amountColumn,
			this.referenceColumn,
			this.noteColumn
		});
		this.recordsGrid.Location = new System.Drawing.Point(31, 124);
		this.recordsGrid.Name = ResourceStrings.Lookup(507008185);
		this.recordsGrid.ReadOnly = true;
		this.recordsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.recordsGrid.RowHeadersWidth = 5;
		this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.recordsGrid.Size = new System.Drawing.Size(1006, 352);
		this.recordsGrid.TabIndex = 105;
		this.recordsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnRecordsGridCellEnter);
		this.idColumn.DataPropertyName = ResourceStrings.Lookup(507008801);
		dataGridViewCellStyle.Format = ResourceStrings.Lookup(507007162);
		this.idColumn.DefaultCellStyle = dataGridViewCellStyle;
		this.idColumn.HeaderText = ResourceStrings.Lookup(507008801);
		this.idColumn.Name = ResourceStrings.Lookup(507008801);
		this.idColumn.ReadOnly = true;
		this.idColumn.Visible = false;
		this.dateColumn.DataPropertyName = ResourceStrings.Lookup(507007819);
		dataGridViewCellStyle2.Format = ResourceStrings.Lookup(507007162);
		dataGridViewCellStyle2.NullValue = null;
		this.dateColumn.DefaultCellStyle = dataGridViewCellStyle2;
		this.dateColumn.HeaderText = ResourceStrings.Lookup(507007147);
		this.dateColumn.Name = ResourceStrings.Lookup(507007172);
		this.dateColumn.ReadOnly = true;
		this.dateColumn.Width = 75;
		this.customerColumn.DataPropertyName = ResourceStrings.Lookup(507229218);
		this.customerColumn.HeaderText = ResourceStrings.Lookup(507229269);
		this.customerColumn.Name = ResourceStrings.Lookup(507229302);
		this.customerColumn.ReadOnly = true;
		this.customerColumn.Width = 200;
		this.amountColumn.DataPropertyName = ResourceStrings.Lookup(507007128);
		dataGridViewCellStyle3.Format = ResourceStrings.Lookup(507006910);
		dataGridViewCellStyle3.NullValue = null;
		this.amountColumn.DefaultCellStyle = dataGridViewCellStyle3;
		this.amountColumn.HeaderText = ResourceStrings.Lookup(507007085);
		this.amountColumn.Name = ResourceStrings.Lookup(507218117);
		this.amountColumn.ReadOnly = true;
		this.referenceColumn.DataPropertyName = ResourceStrings.Lookup(507066482);
		this.referenceColumn.HeaderText = ResourceStrings.Lookup(507229304);
		this.referenceColumn.Name = ResourceStrings.Lookup(507229331);
		this.referenceColumn.ReadOnly = true;
		this.referenceColumn.Width = 150;
		this.noteColumn.DataPropertyName = ResourceStrings.Lookup(507007886);
		this.noteColumn.HeaderText = ResourceStrings.Lookup(507007908);
		this.noteColumn.Name = ResourceStrings.Lookup(506993311);
		this.noteColumn.ReadOnly = true;
		this.noteColumn.Width = 200;
		this.noteLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.noteLabel.AutoSize = true;
		this.noteLabel.BackColor = System.Drawing.Color.Transparent;
		this.noteLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		this.noteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.noteLabel.Location = new System.Drawing.Point(620, 33);
		this.noteLabel.Name = ResourceStrings.Lookup(507007922);
		this.noteLabel.Size = new System.Drawing.Size(53, 13);
		this.noteLabel.TabIndex = 119;
		this.noteLabel.Text = ResourceStrings.Lookup(507007908);
		this.noteTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.noteTextBox.Location = new System.Drawing.Point(359, 33);
		this.noteTextBox.MaxLength = 255;
		this.noteTextBox.Multiline = true;
		this.noteTextBox.Name = ResourceStrings.Lookup(507007886);
		this.noteTextBox.ReadOnly = true;
		this.noteTextBox.Size = new System.Drawing.Size(257, 49);
		this.noteTextBox.TabIndex = 110;
		this.noteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.dateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.dateLabel.AutoSize = true;
		this.dateLabel.BackColor = System.Drawing.Color.Transparent;
		this.dateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.dateLabel.Location = new System.Drawing.Point(834, 9);
		this.dateLabel.Name = ResourceStrings.Lookup(507007871);
		this.dateLabel.Size = new System.Drawing.Size(72, 13);
		this.dateLabel.TabIndex = 118;
		this.dateLabel.Text = ResourceStrings.Lookup(507007841);
		this.dateTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.dateTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.dateTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.dateTextBox.Location = new System.Drawing.Point(676, 5);
		this.dateTextBox.Name = ResourceStrings.Lookup(507007819);
		this.dateTextBox.ReadOnly = true;
		this.dateTextBox.Size = new System.Drawing.Size(152, 22);
		this.dateTextBox.TabIndex = 108;
		this.dateTextBox.TabStop = false;
		this.dateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.referenceTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.referenceTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.referenceTextBox.Location = new System.Drawing.Point(676, 64);
		this.referenceTextBox.Name = ResourceStrings.Lookup(507066482);
		this.referenceTextBox.ReadOnly = true;
		this.referenceTextBox.Size = new System.Drawing.Size(152, 22);
		this.referenceTextBox.TabIndex = 130;
		this.referenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.referenceLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.referenceLabel.AutoSize = true;
		this.referenceLabel.BackColor = System.Drawing.Color.Transparent;
		this.referenceLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.referenceLabel.Location = new System.Drawing.Point(849, 68);
		this.referenceLabel.Name = ResourceStrings.Lookup(507005388);
		this.referenceLabel.Size = new System.Drawing.Size(57, 13);
		this.referenceLabel.TabIndex = 132;
		this.referenceLabel.Text = ResourceStrings.Lookup(507229304);
		this.customerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.customerLabel.AutoSize = true;
		this.customerLabel.BackColor = System.Drawing.Color.Transparent;
		this.customerLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.customerLabel.Location = new System.Drawing.Point(850, 37);
		this.customerLabel.Name = ResourceStrings.Lookup(507007953);
		this.customerLabel.Size = new System.Drawing.Size(56, 13);
		this.customerLabel.TabIndex = 144;
		this.customerLabel.Text = ResourceStrings.Lookup(507229269);
		this.customerTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.customerTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.customerTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.customerTextBox.Location = new System.Drawing.Point(676, 33);
		this.customerTextBox.Name = ResourceStrings.Lookup(507229312);
		this.customerTextBox.ReadOnly = true;
		this.customerTextBox.Size = new System.Drawing.Size(152, 22);
		this.customerTextBox.TabIndex = 143;
		this.customerTextBox.TabStop = false;
		this.customerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.detailsGrid.AllowUserToAddRows = false;
		this.detailsGrid.AllowUserToDeleteRows = false;
		this.detailsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.detailsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.detailsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
		{
			this.detailDateColumn,
			this.detailColumn2,
			this.detailColumn3,
			this.detailColumn4
		});
		this.detailsGrid.Location = new System.Drawing.Point(96, 3);
		this.detailsGrid.Name = ResourceStrings.Lookup(506988381);
		this.detailsGrid.ReadOnly = true;
		this.detailsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.detailsGrid.RowHeadersWidth = 5;
		this.detailsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.detailsGrid.Size = new System.Drawing.Size(257, 85);
		this.detailsGrid.TabIndex = 146;
		this.detailDateColumn.DataPropertyName = ResourceStrings.Lookup(507066731);
		dataGridViewCellStyle4.Format = ResourceStrings.Lookup(506987169);
		dataGridViewCellStyle4.NullValue = null;
		this.detailDateColumn.DefaultCellStyle = dataGridViewCellStyle4;
		this.detailDateColumn.HeaderText = ResourceStrings.Lookup(507007147);
		this.detailDateColumn.Name = ResourceStrings.Lookup(506993278);
		this.detailDateColumn.ReadOnly = true;
		this.detailDateColumn.Width = 75;
		this.detailColumn2.DataPropertyName = ResourceStrings.Lookup(507066430);
		dataGridViewCellStyle5.Format = ResourceStrings.Lookup(506988432);
		dataGridViewCellStyle5.NullValue = null;
		this.detailColumn2.DefaultCellStyle = dataGridViewCellStyle5;
		this.detailColumn2.HeaderText = ResourceStrings.Lookup(506988440);
		this.detailColumn2.Name = ResourceStrings.Lookup(506988425);
		this.detailColumn2.ReadOnly = true;
		this.detailColumn2.Width = 70;
		this.detailColumn3.DataPropertyName = ResourceStrings.Lookup(507009814);
		this.detailColumn3.HeaderText = ResourceStrings.Lookup(506988502);
		this.detailColumn3.Name = ResourceStrings.Lookup(506988481);
		this.detailColumn3.ReadOnly = true;
		this.detailColumn4.DataPropertyName = ResourceStrings.Lookup(506988526);
		this.detailColumn4.HeaderText = ResourceStrings.Lookup(506988060);
		this.detailColumn4.Name = ResourceStrings.Lookup(507066402);
		this.detailColumn4.ReadOnly = true;
		this.filterPanel.BackColor = System.Drawing.Color.Transparent;
		this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.filterPanel.Controls.Add(this.customerIdComboBox);
		this.filterPanel.Controls.Add(this.customerComboBox);
		this.filterPanel.Controls.Add(this.itemLabel);
		this.filterPanel.Controls.Add(this.itemIdComboBox);
		this.filterPanel.Controls.Add(this.itemComboBox);
		this.filterPanel.Controls.Add(this.totalTextBox);
		this.filterPanel.Controls.Add(this.printSummaryButton);
		this.filterPanel.Controls.Add(this.totalLabel);
		this.filterPanel.Controls.Add(this.dateFilterCheckBox);
		this.filterPanel.Controls.Add(this.searchButton);
		this.filterPanel.Controls.Add(this.toLabel);
		this.filterPanel.Controls.Add(this.fromLabel);
		this.filterPanel.Controls.Add(this.toDatePicker);
		this.filterPanel.Controls.Add(this.fromDatePicker);
		this.filterPanel.Location = new System.Drawing.Point(249, 55);
		this.filterPanel.Name = ResourceStrings.Lookup(507010587);
		this.filterPanel.Size = new System.Drawing.Size(609, 63);
		this.filterPanel.TabIndex = 0;
		this.customerIdComboBox.FormattingEnabled = true;
		this.customerIdComboBox.Location = new System.Drawing.Point(346, 31);
		this.customerIdComboBox.Name = ResourceStrings.Lookup(507229361);
		this.customerIdComboBox.Size = new System.Drawing.Size(19, 21);
		this.customerIdComboBox.TabIndex = 160;
		this.customerIdComboBox.Visible = false;
		this.customerIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnCustomerIdChanged);
		this.customerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.customerComboBox.FormattingEnabled = true;
		this.customerComboBox.Location = new System.Drawing.Point(289, 35);
		this.customerComboBox.Name = ResourceStrings.Lookup(507229359);
		this.customerComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.customerComboBox.Size = new System.Drawing.Size(162, 21);
		this.customerComboBox.TabIndex = 159;
		this.customerComboBox.SelectedIndexChanged += new System.EventHandler(this.OnCustomerChanged);
		this.itemLabel.AutoSize = true;
		this.itemLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		this.itemLabel.Location = new System.Drawing.Point(507, 6);
		this.itemLabel.Name = ResourceStrings.Lookup(507007794);
		this.itemLabel.Size = new System.Drawing.Size(53, 13);
		this.itemLabel.TabIndex = 156;
		this.itemLabel.Text = ResourceStrings.Lookup(507007781);
		this.itemIdComboBox.FormattingEnabled = true;
		this.itemIdComboBox.Location = new System.Drawing.Point(494, 28);
		this.itemIdComboBox.Name = ResourceStrings.Lookup(507007774);
		this.itemIdComboBox.Size = new System.Drawing.Size(10, 21);
		this.itemIdComboBox.TabIndex = 158;
		this.itemIdComboBox.Visible = false;
		this.itemIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnItemIdChanged);
		this.itemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.itemComboBox.FormattingEnabled = true;
		this.itemComboBox.Location = new System.Drawing.Point(459, 29);
		this.itemComboBox.Name = ResourceStrings.Lookup(507007814);
		this.itemComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.itemComboBox.Size = new System.Drawing.Size(143, 21);
		this.itemComboBox.TabIndex = 157;
		this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.OnItemChanged);
		this.totalTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.totalTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.totalTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.totalTextBox.Location = new System.Drawing.Point(86, 35);
		this.totalTextBox.Name = ResourceStrings.Lookup(506987548);
		this.totalTextBox.ReadOnly = true;
		this.totalTextBox.Size = new System.Drawing.Size(92, 22);
		this.totalTextBox.TabIndex = 154;
		this.totalTextBox.TabStop = false;
		this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.printSummaryButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.printSummaryButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		this.printSummaryButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.printSummaryButton.Location = new System.Drawing.Point(4, 31);
		this.printSummaryButton.Name = ResourceStrings.Lookup(507084390);
		this.printSummaryButton.Size = new System.Drawing.Size(79, 26);
		this.printSummaryButton.TabIndex = 153;
		this.printSummaryButton.Text = ResourceStrings.Lookup(507003084);
		this.printSummaryButton.UseVisualStyleBackColor = true;
		this.printSummaryButton.Click += new System.EventHandler(this.OnPrintSummaryClick);
		this.totalLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.totalLabel.AutoSize = true;
		this.totalLabel.BackColor = System.Drawing.Color.Transparent;
		this.totalLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.totalLabel.Location = new System.Drawing.Point(183, 39);
		this.totalLabel.Name = ResourceStrings.Lookup(507005021);
		this.totalLabel.Size = new System.Drawing.Size(54, 13);
		this.totalLabel.TabIndex = 155;
		this.totalLabel.Text = ResourceStrings.Lookup(507018202);
		this.detailsPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.detailsPanel.BackColor = System.Drawing.Color.Transparent;
		this.detailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.detailsPanel.Controls.Add(this.deleteButton);
		this.detailsPanel.Controls.Add(this.editButton);
		this.detailsPanel.Controls.Add(this.printButton);
		this.detailsPanel.Controls.Add(this.statusTextBox);
		this.detailsPanel.Controls.Add(this.statusLabel);
		this.detailsPanel.Controls.Add(this.amountTextBox);
		this.detailsPanel.Controls.Add(this.amountLabel);
		this.detailsPanel.Controls.Add(this.detailsGrid);
		this.detailsPanel.Controls.Add(this.customerTextBox);
		this.detailsPanel.Controls.Add(this.customerLabel);
		this.detailsPanel.Controls.Add(this.referenceLabel);
		this.detailsPanel.Controls.Add(this.referenceTextBox);
		this.detailsPanel.Controls.Add(this.noteLabel);
		this.detailsPanel.Controls.Add(this.noteTextBox);
		this.detailsPanel.Controls.Add(this.dateLabel);
		this.detailsPanel.Controls.Add(this.dateTextBox);
		this.detailsPanel.Location = new System.Drawing.Point(71, 483);
		this.detailsPanel.Name = ResourceStrings.Lookup(507007390);
		this.detailsPanel.Size = new System.Drawing.Size(923, 94);
		this.detailsPanel.TabIndex = 147;
		this.deleteButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		this.deleteButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.deleteButton.Location = new System.Drawing.Point(4, 64);
		this.deleteButton.Name = ResourceStrings.Lookup(507049255);
		this.deleteButton.Size = new System.Drawing.Size(86, 26);
		this.deleteButton.TabIndex = 148;
		this.deleteButton.Text = ResourceStrings.Lookup(507018981);
		this.deleteButton.UseVisualStyleBackColor = true;
		this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
		this.editButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		this.editButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.editButton.Location = new System.Drawing.Point(3, 33);
		this.editButton.Name = ResourceStrings.Lookup(507049259);
		this.editButton.Size = new System.Drawing.Size(86, 26);
		this.editButton.TabIndex = 147;
		this.editButton.Text = ResourceStrings.Lookup(506998220);
		this.editButton.UseVisualStyleBackColor = true;
		this.editButton.Click += new System.EventHandler(this.OnEditClick);
		this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		this.printButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.printButton.Location = new System.Drawing.Point(4, 3);
		this.printButton.Name = ResourceStrings.Lookup(507007511);
		this.printButton.Size = new System.Drawing.Size(86, 26);
		this.printButton.TabIndex = 122;
		this.printButton.Text = ResourceStrings.Lookup(507007396);
		this.printButton.UseVisualStyleBackColor = true;
		this.printButton.Click += new System.EventHandler(this.OnPrintClick);
		this.statusTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.statusTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.statusTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.statusTextBox.Location = new System.Drawing.Point(359, 5);
		this.statusTextBox.Name = ResourceStrings.Lookup(507229407);
		this.statusTextBox.ReadOnly = true;
		this.statusTextBox.Size = new System.Drawing.Size(102, 22);
		this.statusTextBox.TabIndex = 151;
		this.statusTextBox.TabStop = false;
		this.statusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.statusLabel.AutoSize = true;
		this.statusLabel.BackColor = System.Drawing.Color.Transparent;
		this.statusLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.statusLabel.Location = new System.Drawing.Point(467, 9);
		this.statusLabel.Name = ResourceStrings.Lookup(507010761);
		this.statusLabel.Size = new System.Drawing.Size(44, 13);
		this.statusLabel.TabIndex = 152;
		this.statusLabel.Text = ResourceStrings.Lookup(506987995);
		this.amountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.amountTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.amountTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.amountTextBox.Location = new System.Drawing.Point(514, 5);
		this.amountTextBox.Name = ResourceStrings.Lookup(507229391);
		this.amountTextBox.ReadOnly = true;
		this.amountTextBox.Size = new System.Drawing.Size(102, 22);
		this.amountTextBox.TabIndex = 149;
		this.amountTextBox.TabStop = false;
		this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.amountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.amountLabel.AutoSize = true;
		this.amountLabel.BackColor = System.Drawing.Color.Transparent;
		this.amountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.amountLabel.Location = new System.Drawing.Point(622, 9);
		this.amountLabel.Name = ResourceStrings.Lookup(507007306);
		this.amountLabel.Size = new System.Drawing.Size(37, 13);
		this.amountLabel.TabIndex = 150;
		this.amountLabel.Text = ResourceStrings.Lookup(507007085);
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27f, System.Drawing.FontStyle.Bold);
		this.titleLabel.ForeColor = System.Drawing.Color.Black;
		this.titleLabel.Location = new System.Drawing.Point(393, 9);
		this.titleLabel.Name = ResourceStrings.Lookup(507008219);
		this.titleLabel.Size = new System.Drawing.Size(309, 43);
		this.titleLabel.TabIndex = 150;
		this.titleLabel.Text = ResourceStrings.Lookup(507229425);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		base.ClientSize = new System.Drawing.Size(1066, 592);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.detailsPanel);
		base.Controls.Add(this.filterPanel);
		base.Controls.Add(this.recordsGrid);
		base.MinimumSize = new System.Drawing.Size(1082, 491);
		this.Name = ResourceStrings.Lookup(507228940);
		this.Text = ResourceStrings.Lookup(507228964);
		base.Load += new System.EventHandler(this.OnFormLoad);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
		base.Resize += new System.EventHandler(this.OnFormResize);
		(this.recordsGrid as System.ComponentModel.ISupportInitialize).EndInit();
		(this.detailsGrid as System.ComponentModel.ISupportInitialize).EndInit();
		this.filterPanel.ResumeLayout(false);
		this.filterPanel.PerformLayout();
		this.detailsPanel.ResumeLayout(false);
		this.detailsPanel.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
