/*
 * A Windows Forms screen that queries and prints moves filtered by a required page, a date range,
 * and either an item or a catalog entry. The constructor and Load handler fill the lists. Each
 * visible name combo box has a hidden id combo box filled in the same order, and the two are kept
 * on the same index, so the id is read from the hidden box's text. Show and Print share one
 * sequence: normalize dates, validate, then resolve the ids. The item id is the one kept in
 * selectedItemId by the item combo's selection handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class SearchForm3 : Form
{
 // Methods
 public SearchForm3()
 {
  InitializeComponent();
  if (!ConfigLoader.Options.ShowCatalogFilter)
  {
   entryNameComboBox.Visible = false;
   entryCheckBox.Visible = false;
  }
  // Names and ids are added pairwise in the same loop, so index i in pageNameComboBox and
  // pageIdComboBox refers to the same page; the index-sync handlers depend on this.
  LookupProvider provider = new LookupProvider();
  LookupItem[] pages = provider.GetPages();
  foreach (LookupItem page in pages)
  {
   pageNameComboBox.Items.Add(page.Name);
   pageIdComboBox.Items.Add(page.Id);
  }
 }

 private void SearchForm3_Load(object Sender, EventArgs e)
 {
  WindowState = FormWindowState.Maximized;
  TotalsCalculator calculator = new TotalsCalculator();
  DataSet items = calculator.ExportAll();
  itemComboBox.DataSource = items.Tables[0];
  itemComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
  itemComboBox.ValueMember = ResourceStrings.Lookup(507002910);
  // Binding a DataSource selects the first row, so the selection is cleared here to leave no item
  // preselected.
  itemComboBox.SelectedIndex = -1;
  CustomerRepository repository = new CustomerRepository();
  CatalogEntry[] entries = repository.LoadFilteredCustomers(new bool[0]);
  foreach (CatalogEntry entry in entries)
  {
   entryNameComboBox.Items.Add(entry.Name);
   entryIdComboBox.Items.Add(entry.Id);
  }
  // Toggling each box on and then off runs its CheckedChanged handler for both states. This ends
  // with the item inputs and entry name box disabled and the item checkbox enabled.
  itemCheckBox.Checked = true;
  itemCheckBox.Checked = false;
  entryCheckBox.Checked = true;
  entryCheckBox.Checked = false;
 }

 private void SearchForm3_Resize(object Sender, EventArgs e)
 {
  // Centers horizontally, e.g. form width 1241 and label width 308 give Left = 466.
  titleLabel.Left = (this.Width - titleLabel.Width) / 2;
  filterPanel.Left = (this.Width - filterPanel.Width) / 2;
  // Forces a repaint so the gradient is redrawn for the new size.
  this.Invalidate();
 }

 private void SearchForm3_Paint(object Sender, PaintEventArgs e)
 {
  try
  {
   float middlePosition = 0f;
   // The brush runs from the bottom edge (start) to the top. The Red colors are replaced by
   // InterpolationColors below.
   LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
   ColorBlend blend = new ColorBlend();
   blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
   // The first two stops share position 0, so the visible blend runs from the second color at the
   // bottom to the third at the top. Any exception while painting is swallowed by the empty catch.
   blend.Positions = new float[] { 0f, middlePosition, 1f };
   brush.InterpolationColors = blend;
   e.Graphics.FillRectangle(brush, this.ClientRectangle);
   brush.Dispose();
  }
  catch
  {
  }
 }

 private void closeButton_Click(object Sender, EventArgs e)
 {
  Close();
 }

 private void NormalizeDates()
 {
  // Swaps a reversed range, then widens it to whole days. For example, from day 10 15:00 and to
  // day 8 09:00 become from day 8 00:00 and to day 10 23:59:59.
  if (fromDatePicker.Value > toDatePicker.Value)
  {
   DateTime swap = toDatePicker.Value;
   toDatePicker.Value = fromDatePicker.Value;
   fromDatePicker.Value = swap;
  }
  fromDatePicker.Value = fromDatePicker.Value.Date;
  toDatePicker.Value = toDatePicker.Value.Date.AddDays(1d).AddSeconds(-1d);
 }

 private bool ValidateFilters()
 {
  if (pageNameComboBox.SelectedIndex == -1)
  {
   pageNameComboBox.Focus();
   MessageBox.Show(ResourceStrings.Lookup(507035720));
   return false;
  }
  // Only the fully Checked state requires an item; Indeterminate passes this check.
  if (itemCheckBox.CheckState == CheckState.Checked && itemComboBox.SelectedIndex == -1)
  {
   itemComboBox.Focus();
   MessageBox.Show(ResourceStrings.Lookup(507012858));
   return false;
  }
  if (entryCheckBox.Checked && entryNameComboBox.SelectedIndex == -1)
  {
   entryNameComboBox.Focus();
   MessageBox.Show(ResourceStrings.Lookup(507084718));
   return false;
  }
  return true;
 }

 private void showButton_Click(object Sender, EventArgs e)
 {
  NormalizeDates();
  if (!ValidateFilters())
  {
   return;
  }
  int itemId = 0;
  // In the Indeterminate state, Checked is still true but itemId stays 0, so the loader receives
  // flag true with id 0.
  if (itemCheckBox.CheckState == CheckState.Checked)
  {
   itemId = selectedItemId;
  }
  int entryId = 0;
  // The hidden id box follows the name box's index. With no entry selected, the text does not
  // parse and entryId stays 0.
  int.TryParse(entryIdComboBox.Text, out entryId);
  int pageId = 0;
  int.TryParse(pageIdComboBox.Text, out pageId);
  Sales_Stocks.mndobinsRpts loader = new Sales_Stocks.mndobinsRpts();
  this.Cursor = Cursors.WaitCursor;
  resultsGrid.DataSource = loader.GetMndobinMoves(fromDatePicker.Value.Date, toDatePicker.Value, pageId, itemId, itemCheckBox.Checked, entryId, entryCheckBox.Checked).Tables[0];
  this.Cursor = Cursors.Default;
 }

 private void searchTextBox_Enter(object Sender, EventArgs e)
 {
  // Clears the gray placeholder the first time the box is entered and switches to black input
  // text.
  if (searchTextBox.Text.ToString() == searchPlaceholder)
  {
   searchTextBox.ForeColor = Color.Black;
   searchTextBox.ResetText();
  }
 }

 private void searchTextBox_TextChanged(object Sender, EventArgs e)
 {
  // Only edits made while the box has focus re-query, so the placeholder set during initialization
  // does not trigger a search.
  if (searchTextBox.Focused)
  {
   TotalsCalculator calculator = new TotalsCalculator();
   DataSet items = calculator.SearchTable(searchTextBox.Text.ToString(), true);
   itemComboBox.DataSource = items.Tables[0];
   itemComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
   itemComboBox.ValueMember = ResourceStrings.Lookup(507002910);
   if (itemComboBox.Items.Count == 0) itemComboBox.ResetText();
  }
 }

 private void itemComboBox_SelectedIndexChanged(object Sender, EventArgs e)
 {
  try
  {
   // When SelectedValue is null, ToString throws before TryParse runs, and selectedItemId keeps
   // its previous value. Non-numeric values set it to 0.
   int.TryParse(itemComboBox.SelectedValue.ToString(), out selectedItemId);
  }
  catch
  {
  }
 }

 /// <summary>
 /// The checkbox is three-state and wired to both CheckedChanged and CheckStateChanged, so this can
 /// run twice for one click.
 /// </summary>
 private void itemCheckBox_CheckStateChanged(object Sender, EventArgs e)
 {
  if (itemCheckBox.CheckState == CheckState.Checked)
  {
   searchTextBox.Enabled = true;
   itemComboBox.Enabled = true;
   itemComboBox.ResetText();
  }
  else if (itemCheckBox.CheckState == CheckState.Unchecked)
  {
   searchTextBox.Enabled = false;
   itemComboBox.Enabled = false;
   itemComboBox.SelectedIndex = -1;
   itemComboBox.ResetText();
  }
  else
  {
   searchTextBox.Enabled = false;
   itemComboBox.Enabled = false;
   itemComboBox.SelectedIndex = -1;
   itemComboBox.Text = ResourceStrings.Lookup(507012363);
  }
 }

 private void resultsGrid_CellClick(object Sender, DataGridViewCellEventArgs e)
 {
  // Index -1 is the header row; negative columns are the row headers.
  if (e.RowIndex == -1 || e.ColumnIndex < 0)
  {
   return;
  }
  if (resultsGrid.Columns[e.ColumnIndex].Name.ToString() == ResourceStrings.Lookup(507011661))
  {
   int id = 0;
   // Reads the id from the hidden idColumn, which is bound to the same value member as
   // itemComboBox.
   int.TryParse(resultsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507012485)].Value.ToString(), out id);
   DetailForm detail = new DetailForm(id, false);
   detail.Show();
  }
 }

 private void SearchForm3_KeyDown(object Sender, KeyEventArgs e)
 {
 }

 private void printButton_Click(object Sender, EventArgs e)
 {
  NormalizeDates();
  if (!ValidateFilters())
  {
   return;
  }
  int itemId = 0;
  if (itemCheckBox.CheckState == CheckState.Checked)
  {
   itemId = selectedItemId;
  }
  int entryId = 0;
  int.TryParse(entryIdComboBox.Text, out entryId);
  int pageId = 0;
  int.TryParse(pageIdComboBox.Text, out pageId);
  string title = string.Empty;
  // The title is the entry name, then a separator, then the page name, or just the page name when
  // the entry filter is off.
  if (entryCheckBox.Checked)
  {
   title += entryNameComboBox.Text;
  }
  if (title != string.Empty) title += ResourceStrings.Lookup(507008510);
  title += pageNameComboBox.Text;
  this.Cursor = Cursors.WaitCursor;
  Sales_Stocks.mndobinsRpts loader = new Sales_Stocks.mndobinsRpts();
  loader.PrintmndobinMoves(fromDatePicker.Value.Date, toDatePicker.Value, pageId, itemId, itemCheckBox.Checked, entryId, entryCheckBox.Checked, title);
  this.Cursor = Cursors.Default;
 }

 private void filterPanel_Paint(object Sender, PaintEventArgs e)
 {
 }

 private void entryCheckBox_CheckedChanged(object Sender, EventArgs e)
 {
  // The entry and item filters exclude each other. Unchecking itemCheckBox here runs its handler,
  // which disables the item inputs.
  if (entryCheckBox.Checked)
  {
   entryNameComboBox.Enabled = true;
   itemCheckBox.Checked = false;
   itemCheckBox.Enabled = false;
  }
  else
  {
   entryNameComboBox.Enabled = false;
   entryNameComboBox.SelectedIndex = -1;
   itemCheckBox.Enabled = true;
  }
 }

 private void entryNameComboBox_SelectedIndexChanged(object Sender, EventArgs e)
 {
  // Setting the partner's index raises its handler, which writes back the same index. Because the
  // index is unchanged, no further event fires.
  entryIdComboBox.SelectedIndex = entryNameComboBox.SelectedIndex;
 }

 private void entryIdComboBox_SelectedIndexChanged(object Sender, EventArgs e)
 {
  entryNameComboBox.SelectedIndex = entryIdComboBox.SelectedIndex;
 }

 private void pageNameComboBox_SelectedIndexChanged(object Sender, EventArgs e)
 {
  pageIdComboBox.SelectedIndex = pageNameComboBox.SelectedIndex;
 }

 private void pageIdComboBox_SelectedIndexChanged(object Sender, EventArgs e)
 {
  pageNameComboBox.SelectedIndex = pageIdComboBox.SelectedIndex;
 }

 protected override void Dispose(bool booleano)
 {
  if (booleano && components != null)
  {
   components.Dispose();
  }
  base.Dispose(booleano);
 }

 /// <summary>
 /// Builds and lays out the controls and wires every handler. The details button column's name and
 /// idColumn's name are the same resource lookups that resultsGrid_CellClick compares against.
 /// </summary>
 private void InitializeComponent()
 {
  filterPanel = new System.Windows.Forms.Panel();
  pageLabel = new System.Windows.Forms.Label();
  pageIdComboBox = new System.Windows.Forms.ComboBox();
  pageNameComboBox = new System.Windows.Forms.ComboBox();
  entryCheckBox = new System.Windows.Forms.CheckBox();
  entryIdComboBox = new System.Windows.Forms.ComboBox();
  entryNameComboBox = new System.Windows.Forms.ComboBox();
  periodLabel = new System.Windows.Forms.Label();
  itemCheckBox = new System.Windows.Forms.CheckBox();
  searchTextBox = new System.Windows.Forms.TextBox();
  showButton = new System.Windows.Forms.Button();
  toLabel = new System.Windows.Forms.Label();
  searchLabel = new System.Windows.Forms.Label();
  toDatePicker = new System.Windows.Forms.DateTimePicker();
  fromLabel = new System.Windows.Forms.Label();
  itemComboBox = new System.Windows.Forms.ComboBox();
  fromDatePicker = new System.Windows.Forms.DateTimePicker();
  resultsGrid = new System.Windows.Forms.DataGridView();
  idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
  nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
  extraColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  extraColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  extraColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  extraColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  extraColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  extraColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  detailsButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
  closeButton = new System.Windows.Forms.Button();
  titleLabel = new System.Windows.Forms.Label();
  printButton = new System.Windows.Forms.Button();
  filterPanel.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)resultsGrid).BeginInit();
  this.SuspendLayout();
  // filterPanel
  filterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  filterPanel.BackColor = Color.Transparent;
  filterPanel.BorderStyle = BorderStyle.Fixed3D;
  filterPanel.Controls.Add(pageLabel);
  filterPanel.Controls.Add(pageIdComboBox);
  filterPanel.Controls.Add(pageNameComboBox);
  filterPanel.Controls.Add(entryCheckBox);
  filterPanel.Controls.Add(entryIdComboBox);
  filterPanel.Controls.Add(entryNameComboBox);
  filterPanel.Controls.Add(periodLabel);
  filterPanel.Controls.Add(itemCheckBox);
  filterPanel.Controls.Add(searchTextBox);
  filterPanel.Controls.Add(showButton);
  filterPanel.Controls.Add(toLabel);
  filterPanel.Controls.Add(searchLabel);
  filterPanel.Controls.Add(toDatePicker);
  filterPanel.Controls.Add(fromLabel);
  filterPanel.Controls.Add(itemComboBox);
  filterPanel.Controls.Add(fromDatePicker);
  filterPanel.Location = new Point(190, 61);
  filterPanel.Name = ResourceStrings.Lookup(507010587);
  filterPanel.Size = new Size(803, 61);
  filterPanel.TabIndex = 49;
  filterPanel.Paint += new PaintEventHandler(filterPanel_Paint);
  // pageLabel
  pageLabel.AutoSize = true;
  pageLabel.BackColor = Color.Transparent;
  pageLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
  pageLabel.ImeMode = ImeMode.NoControl;
  pageLabel.Location = new Point(705, 8);
  pageLabel.Name = ResourceStrings.Lookup(507007096);
  pageLabel.Size = new Size(75, 13);
  pageLabel.TabIndex = 143;
  pageLabel.Text = ResourceStrings.Lookup(507084434);
  // pageIdComboBox
  pageIdComboBox.FormattingEnabled = true;
  pageIdComboBox.Location = new Point(530, 6);
  pageIdComboBox.Name = ResourceStrings.Lookup(507035783);
  pageIdComboBox.RightToLeft = RightToLeft.Yes;
  pageIdComboBox.Size = new Size(10, 21);
  pageIdComboBox.TabIndex = 141;
  pageIdComboBox.Visible = false;
  pageIdComboBox.SelectedIndexChanged += new EventHandler(pageIdComboBox_SelectedIndexChanged);
  // pageNameComboBox
  pageNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
  pageNameComboBox.FormattingEnabled = true;
  pageNameComboBox.Location = new Point(518, 5);
  pageNameComboBox.Name = ResourceStrings.Lookup(507035785);
  pageNameComboBox.RightToLeft = RightToLeft.Yes;
  pageNameComboBox.Size = new Size(171, 21);
  pageNameComboBox.TabIndex = 142;
  pageNameComboBox.SelectedIndexChanged += new EventHandler(pageNameComboBox_SelectedIndexChanged);
  // entryCheckBox
  entryCheckBox.AutoSize = true;
  entryCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
  entryCheckBox.Location = new Point(690, 34);
  entryCheckBox.Name = ResourceStrings.Lookup(507084795);
  entryCheckBox.RightToLeft = RightToLeft.Yes;
  entryCheckBox.Size = new Size(104, 17);
  entryCheckBox.TabIndex = 140;
  entryCheckBox.Text = ResourceStrings.Lookup(506988562);
  entryCheckBox.UseVisualStyleBackColor = true;
  entryCheckBox.CheckedChanged += new EventHandler(entryCheckBox_CheckedChanged);
  // entryIdComboBox
  entryIdComboBox.FormattingEnabled = true;
  entryIdComboBox.Location = new Point(530, 33);
  entryIdComboBox.Name = ResourceStrings.Lookup(507049645);
  entryIdComboBox.RightToLeft = RightToLeft.Yes;
  entryIdComboBox.Size = new Size(10, 21);
  entryIdComboBox.TabIndex = 138;
  entryIdComboBox.Visible = false;
  entryIdComboBox.SelectedIndexChanged += new EventHandler(entryIdComboBox_SelectedIndexChanged);
  // entryNameComboBox
  entryNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
  entryNameComboBox.FormattingEnabled = true;
  entryNameComboBox.Location = new Point(518, 32);
  entryNameComboBox.Name = ResourceStrings.Lookup(507049688);
  entryNameComboBox.RightToLeft = RightToLeft.Yes;
  entryNameComboBox.Size = new Size(171, 21);
  entryNameComboBox.TabIndex = 139;
  entryNameComboBox.SelectedIndexChanged += new EventHandler(entryNameComboBox_SelectedIndexChanged);
  // periodLabel
  periodLabel.AutoSize = true;
  periodLabel.BackColor = Color.Transparent;
  periodLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
  periodLabel.ImeMode = ImeMode.NoControl;
  periodLabel.Location = new Point(436, 9);
  periodLabel.Name = ResourceStrings.Lookup(507007306);
  periodLabel.Size = new Size(67, 13);
  periodLabel.TabIndex = 126;
  periodLabel.Text = ResourceStrings.Lookup(507010740);
  // itemCheckBox
  itemCheckBox.AutoSize = true;
  itemCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
  itemCheckBox.Location = new Point(459, 35);
  itemCheckBox.Name = ResourceStrings.Lookup(507012103);
  itemCheckBox.RightToLeft = RightToLeft.Yes;
  itemCheckBox.Size = new Size(53, 17);
  itemCheckBox.TabIndex = 122;
  itemCheckBox.Text = ResourceStrings.Lookup(507012104);
  itemCheckBox.ThreeState = true;
  itemCheckBox.UseVisualStyleBackColor = true;
  itemCheckBox.CheckedChanged += new EventHandler(itemCheckBox_CheckStateChanged);
  itemCheckBox.CheckStateChanged += new EventHandler(itemCheckBox_CheckStateChanged);
  // searchTextBox
  searchTextBox.ForeColor = Color.Gray;
  searchTextBox.Location = new Point(312, 31);
  searchTextBox.Name = ResourceStrings.Lookup(507012176);
  searchTextBox.Size = new Size(141, 20);
  searchTextBox.TabIndex = 99;
  searchTextBox.Text = ResourceStrings.Lookup(507012783);
  searchTextBox.TextAlign = HorizontalAlignment.Center;
  searchTextBox.TextChanged += new EventHandler(searchTextBox_TextChanged);
  searchTextBox.Enter += new EventHandler(searchTextBox_Enter);
  // showButton
  showButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
  showButton.ImeMode = ImeMode.NoControl;
  showButton.Location = new Point(3, 2);
  showButton.Name = ResourceStrings.Lookup(507007022);
  showButton.Size = new Size(53, 25);
  showButton.TabIndex = 121;
  showButton.Text = ResourceStrings.Lookup(507007057);
  showButton.UseVisualStyleBackColor = true;
  showButton.Click += new EventHandler(showButton_Click);
  // toLabel
  toLabel.AutoSize = true;
  toLabel.BackColor = Color.Transparent;
  toLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
  toLabel.ImeMode = ImeMode.NoControl;
  toLabel.Location = new Point(215, 8);
  toLabel.Name = ResourceStrings.Lookup(507010775);
  toLabel.Size = new Size(33, 13);
  toLabel.TabIndex = 124;
  toLabel.Text = ResourceStrings.Lookup(507010776);
  // searchLabel
  searchLabel.AutoSize = true;
  searchLabel.BackColor = Color.Transparent;
  searchLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
  searchLabel.ImeMode = ImeMode.NoControl;
  searchLabel.Location = new Point(261, 34);
  searchLabel.Name = ResourceStrings.Lookup(507003240);
  searchLabel.Size = new Size(50, 13);
  searchLabel.TabIndex = 101;
  searchLabel.Text = ResourceStrings.Lookup(507012175);
  // toDatePicker
  toDatePicker.Location = new Point(62, 4);
  toDatePicker.Name = ResourceStrings.Lookup(507010795);
  toDatePicker.RightToLeft = RightToLeft.Yes;
  toDatePicker.RightToLeftLayout = true;
  toDatePicker.Size = new Size(150, 20);
  toDatePicker.TabIndex = 122;
  // fromLabel
  fromLabel.AutoSize = true;
  fromLabel.BackColor = Color.Transparent;
  fromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
  fromLabel.ImeMode = ImeMode.NoControl;
  fromLabel.Location = new Point(403, 9);
  fromLabel.Name = ResourceStrings.Lookup(507010761);
  fromLabel.Size = new Size(32, 13);
  fromLabel.TabIndex = 123;
  fromLabel.Text = ResourceStrings.Lookup(507010810);
  // itemComboBox
  itemComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
  itemComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
  itemComboBox.FormattingEnabled = true;
  itemComboBox.Location = new Point(62, 30);
  itemComboBox.Name = ResourceStrings.Lookup(507010121);
  itemComboBox.RightToLeft = RightToLeft.Yes;
  itemComboBox.Size = new Size(196, 21);
  itemComboBox.TabIndex = 0;
  itemComboBox.SelectedIndexChanged += new EventHandler(itemComboBox_SelectedIndexChanged);
  // fromDatePicker
  fromDatePicker.Location = new Point(250, 5);
  fromDatePicker.Name = ResourceStrings.Lookup(507010330);
  fromDatePicker.RightToLeft = RightToLeft.Yes;
  fromDatePicker.RightToLeftLayout = true;
  fromDatePicker.Size = new Size(150, 20);
  fromDatePicker.TabIndex = 121;
  // resultsGrid
  resultsGrid.AllowUserToAddRows = false;
  resultsGrid.AllowUserToDeleteRows = false;
  resultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
  resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
  resultsGrid.Columns.AddRange(new DataGridViewColumn[] { idColumn, nameColumn, extraColumn1, extraColumn2, extraColumn3, extraColumn4, extraColumn5, extraColumn6, detailsButtonColumn });
  resultsGrid.Location = new Point(37, 128);
  resultsGrid.Name = ResourceStrings.Lookup(507012196);
  resultsGrid.ReadOnly = true;
  resultsGrid.RightToLeft = RightToLeft.Yes;
  resultsGrid.RowHeadersWidth = 5;
  resultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
  resultsGrid.Size = new Size(1163, 399);
  resultsGrid.TabIndex = 48;
  resultsGrid.CellClick += new DataGridViewCellEventHandler(resultsGrid_CellClick);
  // idColumn
  idColumn.DataPropertyName = ResourceStrings.Lookup(507002910);
  idColumn.HeaderText = ResourceStrings.Lookup(507011897);
  idColumn.Name = ResourceStrings.Lookup(507012485);
  idColumn.ReadOnly = true;
  idColumn.Visible = false;
  // nameColumn
  nameColumn.DataPropertyName = ResourceStrings.Lookup(507010121);
  nameColumn.HeaderText = ResourceStrings.Lookup(507010168);
  nameColumn.Name = ResourceStrings.Lookup(507011883);
  nameColumn.ReadOnly = true;
  nameColumn.Width = 200;
  // extraColumn1
  extraColumn1.DataPropertyName = ResourceStrings.Lookup(507039559);
  extraColumn1.HeaderText = ResourceStrings.Lookup(507039563);
  extraColumn1.Name = ResourceStrings.Lookup(507039559);
  extraColumn1.ReadOnly = true;
  // extraColumn2
  extraColumn2.DataPropertyName = ResourceStrings.Lookup(507084516);
  extraColumn2.HeaderText = ResourceStrings.Lookup(507084523);
  extraColumn2.Name = ResourceStrings.Lookup(507084516);
  extraColumn2.ReadOnly = true;
  // extraColumn3
  extraColumn3.DataPropertyName = ResourceStrings.Lookup(507039702);
  extraColumn3.HeaderText = ResourceStrings.Lookup(507084032);
  extraColumn3.Name = ResourceStrings.Lookup(507039715);
  extraColumn3.ReadOnly = true;
  // extraColumn4
  extraColumn4.DataPropertyName = ResourceStrings.Lookup(507084093);
  extraColumn4.HeaderText = ResourceStrings.Lookup(507084077);
  extraColumn4.Name = ResourceStrings.Lookup(507084093);
  extraColumn4.ReadOnly = true;
  // extraColumn5
  extraColumn5.DataPropertyName = ResourceStrings.Lookup(507084150);
  extraColumn5.HeaderText = ResourceStrings.Lookup(507084154);
  extraColumn5.Name = ResourceStrings.Lookup(507084150);
  extraColumn5.ReadOnly = true;
  // extraColumn6
  extraColumn6.DataPropertyName = ResourceStrings.Lookup(507038289);
  extraColumn6.HeaderText = ResourceStrings.Lookup(507084191);
  extraColumn6.Name = ResourceStrings.Lookup(507038289);
  extraColumn6.ReadOnly = true;
  // detailsButtonColumn
  detailsButtonColumn.HeaderText = "";
  detailsButtonColumn.Name = ResourceStrings.Lookup(507011661);
  detailsButtonColumn.ReadOnly = true;
  detailsButtonColumn.Text = ResourceStrings.Lookup(507011586);
  detailsButtonColumn.UseColumnTextForButtonValue = true;
  detailsButtonColumn.Width = 120;
  // closeButton
  closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
  closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
  closeButton.Location = new Point(37, 538);
  closeButton.Name = ResourceStrings.Lookup(507012255);
  closeButton.Size = new Size(112, 35);
  closeButton.TabIndex = 47;
  closeButton.Text = ResourceStrings.Lookup(507012226);
  closeButton.UseVisualStyleBackColor = true;
  closeButton.Click += new EventHandler(closeButton_Click);
  // titleLabel
  titleLabel.AutoSize = true;
  titleLabel.BackColor = Color.Transparent;
  titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
  titleLabel.ForeColor = Color.Black;
  titleLabel.Location = new Point(470, 9);
  titleLabel.Name = ResourceStrings.Lookup(507008219);
  titleLabel.Size = new Size(308, 43);
  titleLabel.TabIndex = 50;
  titleLabel.Text = ResourceStrings.Lookup(507084220);
  titleLabel.TextAlign = ContentAlignment.MiddleCenter;
  // printButton
  printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
  printButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
  printButton.Location = new Point(174, 538);
  printButton.Name = ResourceStrings.Lookup(507039512);
  printButton.Size = new Size(112, 35);
  printButton.TabIndex = 131;
  printButton.Text = ResourceStrings.Lookup(507003084);
  printButton.UseVisualStyleBackColor = true;
  printButton.Click += new EventHandler(printButton_Click);
  // SearchForm3
  this.AutoScaleDimensions = new SizeF(6f, 13f);
  this.AutoScaleMode = AutoScaleMode.Font;
  this.BackColor = Color.White;
  ClientSize = new Size(1241, 589);
  this.Controls.Add(printButton);
  this.Controls.Add(titleLabel);
  this.Controls.Add(filterPanel);
  this.Controls.Add(resultsGrid);
  this.Controls.Add(closeButton);
  KeyPreview = true;
  this.Name = ResourceStrings.Lookup(507084233);
  this.Text = ResourceStrings.Lookup(507084220);
  Load += new EventHandler(SearchForm3_Load);
  this.Paint += new PaintEventHandler(SearchForm3_Paint);
  this.KeyDown += new KeyEventHandler(SearchForm3_KeyDown);
  this.Resize += new EventHandler(SearchForm3_Resize);
  filterPanel.ResumeLayout(false);
  filterPanel.PerformLayout();
  ((System.ComponentModel.ISupportInitialize)resultsGrid).EndInit();
  this.ResumeLayout(false);
  this.PerformLayout();
 }

 // Fields
 private string searchPlaceholder = ResourceStrings.Lookup(507012783);
 /// <summary>
 /// Last item id parsed from itemComboBox. It is read only when itemCheckBox is fully Checked.
 /// </summary>
 private int selectedItemId = 0;

 private System.Windows.Forms.Panel filterPanel; 
 private System.Windows.Forms.Label pageLabel;
 /// <summary>
 /// Hidden, 10 pixels wide; holds page ids in step with pageNameComboBox.
 /// </summary>
 private System.Windows.Forms.ComboBox pageIdComboBox;
 private System.Windows.Forms.ComboBox pageNameComboBox;
 private System.Windows.Forms.CheckBox entryCheckBox;
 /// <summary>
 /// Hidden; holds entry ids in step with entryNameComboBox.
 /// </summary>
 private System.Windows.Forms.ComboBox entryIdComboBox;
 private System.Windows.Forms.ComboBox entryNameComboBox;
 private System.Windows.Forms.Label periodLabel;
 private System.Windows.Forms.CheckBox itemCheckBox;
 private System.Windows.Forms.TextBox searchTextBox;
 private System.Windows.Forms.Button showButton;
 private System.Windows.Forms.Label toLabel;
 private System.Windows.Forms.Label searchLabel;
 private System.Windows.Forms.DateTimePicker toDatePicker;
 private System.Windows.Forms.Label fromLabel;
 private System.Windows.Forms.ComboBox itemComboBox;
 private System.Windows.Forms.DateTimePicker fromDatePicker;
 private System.Windows.Forms.DataGridView resultsGrid;
 private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
 private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
 private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn1;
 private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn2;
 private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn3;
 private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn4;
 private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn5;
 private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn6;
 private System.Windows.Forms.DataGridViewButtonColumn detailsButtonColumn;
 private System.Windows.Forms.Button closeButton;
 private System.Windows.Forms.Label titleLabel;
 private System.Windows.Forms.Button printButton;
 private System.ComponentModel.IContainer components = null;
}
