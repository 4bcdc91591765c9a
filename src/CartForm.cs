/*
 * Shows the saved lines of one invoice in a read-only grid and lets the user reduce a line's
 * quantity or remove a line through a right-click menu. The constructor loads the lines from
 * SaleRepository2 into the grid. The click handler stores the clicked row in selectedRow, and the
 * menu handlers then edit or delete that row and log a remark on the invoice. Edits live only in
 * the grid until the form closes, when its rows are turned back into LineItem values and written
 * through the repository. Cells are found by column Name, resolved through ResourceStrings with
 * the same keys InitializeComponent uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
public sealed class CartForm : Form
{
  private DataGridView gridLines;
  private DataGridViewTextBoxColumn colId;
  private DataGridViewTextBoxColumn colItemId;
  private DataGridViewTextBoxColumn colName;
  private DataGridViewTextBoxColumn colQuantity;
  private DataGridViewTextBoxColumn colCode;
  private DataGridViewTextBoxColumn colPrice;
  private DataGridViewTextBoxColumn colDiscount;
  private DataGridViewTextBoxColumn colTotal;
  private DataGridViewTextBoxColumn colTaxRate;
  private DataGridViewTextBoxColumn colTaxAmount;
  private DataGridViewTextBoxColumn colNote;
  private DataGridViewTextBoxColumn colUnitId;
  private DataGridViewTextBoxColumn colUnitFactor;
  private DataGridViewTextBoxColumn colExpiry;
  private DataGridViewTextBoxColumn colSerial;
  private DataGridViewCheckBoxColumn colHasExpiry;
  private DataGridViewCheckBoxColumn colIsActive;
  private DataGridViewTextBoxColumn colCost;
  private DataGridViewButtonColumn colEditButton;
  private DataGridViewButtonColumn colDeleteButton;
  /// <summary>
  /// Set once in the constructor before LoadLines runs; every repository call in this form is keyed
  /// by it.
  /// </summary>
  private int invoiceId = 0;
  /// <summary>
  /// Written by the grid click handler and read by both menu handlers, so the menu always acts on
  /// the row last clicked; it starts at 0.
  /// </summary>
  private int selectedRow = 0;
  private ContextMenu rowMenu = new ContextMenu();
  private IContainer components = null;
  public CartForm(int id)
  {
      InitializeComponent();
    // The second item has BarBreak set, so it appears in its own column of the menu.
    MenuItem menuItem = new MenuItem(ResourceStrings.Lookup(507014396));
    menuItem.Click += new EventHandler(DecreaseMenuItem_Click);
    rowMenu.MenuItems.Add(menuItem);
    menuItem = new MenuItem(ResourceStrings.Lookup(507358808));
    menuItem.BarBreak = true;
    menuItem.Click += new EventHandler(RemoveMenuItem_Click);
    rowMenu.MenuItems.Add(menuItem);
    rowMenu.RightToLeft = RightToLeft.Yes;
  
    // Must be assigned before LoadLines, which reads it for the title and the repository query.
    invoiceId = id;
    LoadLines();
  }
   private void LoadLines()
   {
     Text = ResourceStrings.Lookup(507358847)+invoiceId;
     SaleRepository2 repository = new SaleRepository2();
     // Clearing first lets LoadLines be called again without duplicating rows.
     gridLines.Rows.Clear();
     LineItem[] lines = repository.LoadLines(invoiceId);
     foreach (LineItem line in lines)
     {
       // AllowUserToAddRows is false, so there is no trailing new-row placeholder and the count
       // taken before Add is the index of the added row.
       int rowIndex = gridLines.Rows.Count;
       gridLines.Rows.Add();
       // Each key here matches a column Name set in InitializeComponent, for example 507017170 is
       // colQuantity's Name and receives line.Cost.
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017098)].Value = (object) line.ProductId.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017153)].Value = (object) line.UnitId.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017214)].Value = (object) line.Barcode.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017185)].Value = (object) line.Sku.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017170)].Value = (object) line.Cost.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016720)].Value = (object) line.Price.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016704)].Value = (object) line.WholesalePrice.ToString();
       // Worked example: Price 10, WholesalePrice 20 and Cost 3 give 10 × 0.8 × 3 = 24, stored as
       // text in colTotal.
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016767)].Value = (object) Math.Round(line.Price * (1.0 - line.WholesalePrice / 100.0) * line.Cost, 2).ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016737)].Value = (object) line.Brand.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016785)].Value = (object) line.SupplierId.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016783)].Value = (object) line.RetailPrice.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016838)].Value = (object) line.Weight.ToString();
       // These two cells get raw numbers rather than strings; later reads call ToString before
       // parsing, so both forms work.
       gridLines.Rows[rowIndex].Cells[colTaxRate.Name].Value = (object) line.Length;
       gridLines.Rows[rowIndex].Cells[colTaxAmount.Name].Value = (object) line.Width;
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016811)].Value = (object) line.IsActive;
       // When IsActive is false the expiry cell stays null.
       if (line.IsActive)
         gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = (object) line.Name.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = (object) line.TaxId.ToString();
       gridLines.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016885)].Value = (object) line.IsService;
     }
   }
   private void GridLines_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
   {
     // RowIndex is -1 for a header click, which opens no menu.
     if (gridLines.Rows.Count == 0 || e.RowIndex == -1)
       return;
     selectedRow = e.RowIndex;
     // The position comes from Control.MousePosition, moved 40 pixels up, and is passed to Show
     // relative to the grid.
     Point position = new Point(MousePosition.X, MousePosition.Y - 40);
     rowMenu.Show(gridLines, position , LeftRightAlignment.Left) ;
   }
   private void DecreaseMenuItem_Click(object sender, EventArgs e)
   {
     SaleRepository2 repository = new SaleRepository2();
     // Only quantities above 1 are decremented, so a value of 2 becomes 1, while 1 or less turns
     // into a confirmed removal instead.
     if (double.Parse(gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()) > 1.0)
     {
       DataGridViewCell cell1 = gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)];
       double num1 = double.Parse(gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()) - 1.0;
       // The new quantity is stored as a double, not a string; the next line's parse reads it back
       // through ToString.
       cell1.Value = (object) num1;
       DataGridViewCell cell2 = gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016767)];
       // Total becomes price less discount percent, times the new quantity. Quantity 3 to 2 at price 10 with no discount gives 20.
       num1 = Math.Round(double.Parse(gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString()) * (1.0 - double.Parse(gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016704)].Value.ToString()) / 100.0) * double.Parse(gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString()), 2);
       string str2 = num1.ToString();
       cell2.Value = (object) str2;
       double num2 = double.Parse(gridLines.Rows[selectedRow].Cells[colTaxRate.Name].Value.ToString());
       if (num2 > 0.0)
       {
         // The tax removed for one unit is price / 100 × rate: price 10 and rate 15 give 1.5, so a
         // tax amount of 4.5 becomes 3.
         double num3 = double.Parse(gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507016720)].Value.ToString()) / 100.0 * num2;
         string str3 = Math.Round(double.Parse(gridLines.Rows[selectedRow].Cells[colTaxAmount.Name].Value.ToString()) - num3, 2).ToString();
         gridLines.Rows[selectedRow].Cells[colTaxAmount.Name].Value = (object) str3;
       }
       // The remark is built from the row's code and name cells and is logged only after the grid
       // cells are updated.
       repository.UpdateRemark(invoiceId, ResourceStrings.Lookup(507358908) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017185)].Value.ToString() + ResourceStrings.Lookup(507358889) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017214)].Value.ToString());
     }
     else
     {
       DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507019149) , string.Empty , MessageBoxButtons.YesNo);
       if (answer != DialogResult.Yes)
         return;
       // The remark is written before RemoveAt because it reads the quantity, code and name cells
       // of the row being removed.
       repository.UpdateRemark(invoiceId, ResourceStrings.Lookup(507358942) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString() + ResourceStrings.Lookup(507358889) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017185)].Value.ToString() + ResourceStrings.Lookup(507358889) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017214)].Value.ToString());
       gridLines.Rows.RemoveAt(selectedRow);
     }
   }
   private void RemoveMenuItem_Click(object sender, EventArgs e)
   {
     SaleRepository2 repository = new SaleRepository2();
    // Shows the same confirmation text as the decrease path uses at quantity 1; anything but Yes
    // leaves the row and the invoice untouched.
    DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507019149) , string.Empty , MessageBoxButtons.YesNo);
     if (answer != DialogResult.Yes)
       return;
     repository.UpdateRemark(invoiceId, ResourceStrings.Lookup(507358942) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString() + ResourceStrings.Lookup(507358889) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017185)].Value.ToString() + ResourceStrings.Lookup(507358889) + gridLines.Rows[selectedRow].Cells[ResourceStrings.Lookup(507017214)].Value.ToString());
     gridLines.Rows.RemoveAt(selectedRow);
   }
  
  private void CartForm_Load(object sender, EventArgs e)
  {
  }
  private void CartForm_FormClosing(object sender, FormClosingEventArgs e)
  {
    // Runs on every close and persists whatever the grid holds at that moment, with calls in the
    // order delete, insert, rounded amount, archive.
    SaleRepository2 repository = new SaleRepository2();
    repository.DeleteById(invoiceId);
    repository.InsertLines(invoiceId, this.CollectLines());
    repository.UpdateRoundedAmount(invoiceId);
    repository.ArchiveRecord(invoiceId);
    // The remark and ClearTotals apply only when the grid is empty, and only after the four calls
    // above have already run.
    if (this.gridLines.Rows.Count != 0)
      return;
    repository.UpdateRemark(invoiceId, ResourceStrings.Lookup(507358925));
    repository.ClearTotals(invoiceId);
  }
  /// <summary>
  /// Values are parsed with int.Parse and double.Parse under the current culture, matching the
  /// culture-dependent ToString used in LoadLines; a null or non-numeric cell throws.
  /// </summary>
  private LineItem[] CollectLines()
  {
    int rowCount = this.gridLines.RowCount;
    LineItem[] lines = new LineItem[rowCount];
    for (int index = 0; index < rowCount; ++index)
    {
      lines[index].ProductId = int.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
      lines[index].Barcode = this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
      lines[index].UnitId = int.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
      lines[index].Cost = double.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
      lines[index].Price = double.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
      lines[index].WholesalePrice = double.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
      lines[index].SupplierId = int.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507016785)].Value.ToString());
      lines[index].RetailPrice = double.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507016783)].Value.ToString());
      lines[index].Length = double.Parse(this.gridLines.Rows[index].Cells[this.colTaxRate.Name].Value.ToString());
      lines[index].Width = double.Parse(this.gridLines.Rows[index].Cells[this.colTaxAmount.Name].Value.ToString());
      // IsActive and IsService are not read from the grid; every collected line gets false and
      // true respectively.
      lines[index].IsActive = false;
      lines[index].Weight = double.Parse(this.gridLines.Rows[index].Cells[ResourceStrings.Lookup(507016838)].Value.ToString());
      lines[index].IsService = true;
    }
    return lines;
  }
  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
  /// <summary>
  /// The grid is read-only, full-row select and forbids user adds and deletes, so rows change only
  /// through LoadLines and the menu handlers. Both single and double click route to the same
  /// handler. Changing a column's Name key here breaks the cell lookups elsewhere that use the same
  /// key; colTaxRate and colTaxAmount are looked up through their fields instead.
  /// </summary>
  private void InitializeComponent()
  {
    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
    this.gridLines = new DataGridView();
    this.colId = new DataGridViewTextBoxColumn();
    this.colItemId = new DataGridViewTextBoxColumn();
    this.colName = new DataGridViewTextBoxColumn();
    this.colQuantity = new DataGridViewTextBoxColumn();
    this.colCode = new DataGridViewTextBoxColumn();
    this.colPrice = new DataGridViewTextBoxColumn();
    this.colDiscount = new DataGridViewTextBoxColumn();
    this.colTotal = new DataGridViewTextBoxColumn();
    this.colTaxRate = new DataGridViewTextBoxColumn();
    this.colTaxAmount = new DataGridViewTextBoxColumn();
    this.colNote = new DataGridViewTextBoxColumn();
    this.colUnitId = new DataGridViewTextBoxColumn();
    this.colUnitFactor = new DataGridViewTextBoxColumn();
    this.colExpiry = new DataGridViewTextBoxColumn();
    this.colSerial = new DataGridViewTextBoxColumn();
    this.colHasExpiry = new DataGridViewCheckBoxColumn();
    this.colIsActive = new DataGridViewCheckBoxColumn();
    this.colCost = new DataGridViewTextBoxColumn();
    this.colEditButton = new DataGridViewButtonColumn();
    this.colDeleteButton = new DataGridViewButtonColumn();
    ((ISupportInitialize) this.gridLines).BeginInit();
    this.SuspendLayout();
    this.gridLines.AllowUserToAddRows = false;
    this.gridLines.AllowUserToDeleteRows = false;
    this.gridLines.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.gridLines.Columns.AddRange(new DataGridViewColumn[20]
    {
      this.colId,
      this.colItemId,
      this.colName,
      this.colQuantity,
      this.colCode,
      this.colPrice,
      this.colDiscount,
      this.colTotal,
      this.colTaxRate,
      this.colTaxAmount,
      this.colNote,
      this.colUnitId,
      this.colUnitFactor,
      this.colExpiry,
      this.colSerial,
      this.colHasExpiry,
      this.colIsActive,
      this.colCost,
      this.colEditButton,
      this.colDeleteButton
    });
    this.gridLines.Dock = DockStyle.Fill;
    this.gridLines.Location = new Point(0, 0);
    this.gridLines.Name = ResourceStrings.Lookup(507018556);
    this.gridLines.ReadOnly = true;
    this.gridLines.RightToLeft = RightToLeft.Yes;
    this.gridLines.RowHeadersWidth = 5;
    this.gridLines.RowTemplate.Height = 50;
    this.gridLines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    this.gridLines.Size = new Size(735, 487);
    this.gridLines.TabIndex = 73;
    this.gridLines.CellMouseClick += new DataGridViewCellMouseEventHandler(this.GridLines_CellMouseClick);
    this.gridLines.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.GridLines_CellMouseClick);
    this.colId.DataPropertyName = ResourceStrings.Lookup(507018536);
    this.colId.HeaderText = ResourceStrings.Lookup(507018536);
    this.colId.Name = ResourceStrings.Lookup(507017098);
    this.colId.ReadOnly = true;
    this.colId.Visible = false;
    this.colItemId.DataPropertyName = ResourceStrings.Lookup(507018587);
    this.colItemId.HeaderText = ResourceStrings.Lookup(507018587);
    this.colItemId.Name = ResourceStrings.Lookup(507017153);
    this.colItemId.ReadOnly = true;
    this.colItemId.Visible = false;
    this.colName.DataPropertyName = ResourceStrings.Lookup(507018572);
    this.colName.HeaderText = ResourceStrings.Lookup(506987580);
    this.colName.MinimumWidth = 80;
    this.colName.Name = ResourceStrings.Lookup(507017214);
    this.colName.ReadOnly = true;
    this.colName.Width = 200;
    this.colQuantity.DataPropertyName = ResourceStrings.Lookup(507018604);
    dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
    this.colQuantity.DefaultCellStyle = dataGridViewCellStyle1;
    this.colQuantity.HeaderText = ResourceStrings.Lookup(507015015);
    this.colQuantity.Name = ResourceStrings.Lookup(507017170);
    this.colQuantity.ReadOnly = true;
    this.colCode.DataPropertyName = ResourceStrings.Lookup(507018638);
    dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
    this.colCode.DefaultCellStyle = dataGridViewCellStyle2;
    this.colCode.HeaderText = ResourceStrings.Lookup(507015058);
    this.colCode.Name = ResourceStrings.Lookup(507017185);
    this.colCode.ReadOnly = true;
    this.colPrice.DataPropertyName = ResourceStrings.Lookup(507018656);
    dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
    this.colPrice.DefaultCellStyle = dataGridViewCellStyle3;
    this.colPrice.HeaderText = ResourceStrings.Lookup(507018708);
    this.colPrice.Name = ResourceStrings.Lookup(507016720);
    this.colPrice.ReadOnly = true;
    this.colDiscount.DataPropertyName = ResourceStrings.Lookup(507018699);
    this.colDiscount.HeaderText = ResourceStrings.Lookup(507018746);
    this.colDiscount.Name = ResourceStrings.Lookup(507016704);
    this.colDiscount.ReadOnly = true;
    this.colDiscount.Visible = false;
    this.colTotal.DataPropertyName = ResourceStrings.Lookup(507018257);
    dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
    this.colTotal.DefaultCellStyle = dataGridViewCellStyle4;
    this.colTotal.HeaderText = ResourceStrings.Lookup(507018202);
    this.colTotal.Name = ResourceStrings.Lookup(507016767);
    this.colTotal.ReadOnly = true;
    this.colTaxRate.HeaderText = ResourceStrings.Lookup(507018276);
    this.colTaxRate.Name = ResourceStrings.Lookup(507018276);
    this.colTaxRate.ReadOnly = true;
    this.colTaxRate.Visible = false;
    this.colTaxAmount.HeaderText = ResourceStrings.Lookup(507018895);
    this.colTaxAmount.Name = ResourceStrings.Lookup(507018326);
    this.colTaxAmount.ReadOnly = true;
    this.colNote.DataPropertyName = ResourceStrings.Lookup(507018306);
    this.colNote.HeaderText = ResourceStrings.Lookup(507018354);
    this.colNote.Name = ResourceStrings.Lookup(507016737);
    this.colNote.ReadOnly = true;
    this.colNote.Visible = false;
    this.colUnitId.DataPropertyName = ResourceStrings.Lookup(507018922);
    this.colUnitId.HeaderText = ResourceStrings.Lookup(507016785);
    this.colUnitId.Name = ResourceStrings.Lookup(507016785);
    this.colUnitId.ReadOnly = true;
    this.colUnitId.Visible = false;
    this.colUnitFactor.DataPropertyName = ResourceStrings.Lookup(507016783);
    this.colUnitFactor.HeaderText = ResourceStrings.Lookup(507018337);
    this.colUnitFactor.Name = ResourceStrings.Lookup(507016783);
    this.colUnitFactor.ReadOnly = true;
    this.colUnitFactor.Visible = false;
    dataGridViewCellStyle5.Format = ResourceStrings.Lookup(507018368);
    dataGridViewCellStyle5.NullValue = null;
    this.colExpiry.DefaultCellStyle = dataGridViewCellStyle5;
    this.colExpiry.HeaderText = ResourceStrings.Lookup(507015120);
    this.colExpiry.Name = ResourceStrings.Lookup(507016830);
    this.colExpiry.ReadOnly = true;
    this.colExpiry.Visible = false;
    this.colSerial.HeaderText = ResourceStrings.Lookup(507017145);
    this.colSerial.Name = ResourceStrings.Lookup(507017145);
    this.colSerial.ReadOnly = true;
    this.colSerial.Visible = false;
    this.colHasExpiry.HeaderText = ResourceStrings.Lookup(507016811);
    this.colHasExpiry.Name = ResourceStrings.Lookup(507016811);
    this.colHasExpiry.ReadOnly = true;
    this.colHasExpiry.Visible = false;
    this.colIsActive.HeaderText = ResourceStrings.Lookup(507016885);
    this.colIsActive.Name = ResourceStrings.Lookup(507016885);
    this.colIsActive.ReadOnly = true;
    this.colIsActive.Visible = false;
    this.colCost.HeaderText = ResourceStrings.Lookup(507016838);
    this.colCost.Name = ResourceStrings.Lookup(507016838);
    this.colCost.ReadOnly = true;
    this.colCost.Visible = false;
    this.colEditButton.HeaderText = string.Empty;
    this.colEditButton.Name = ResourceStrings.Lookup(507018415);
    this.colEditButton.ReadOnly = true;
    this.colEditButton.Text = ResourceStrings.Lookup(507018462);
    this.colEditButton.UseColumnTextForButtonValue = true;
    this.colEditButton.Visible = false;
    this.colEditButton.Width = 65;
    this.colDeleteButton.HeaderText = string.Empty;
    this.colDeleteButton.Name = ResourceStrings.Lookup(507018447);
    this.colDeleteButton.ReadOnly = true;
    this.colDeleteButton.Text = ResourceStrings.Lookup(507018485);
    this.colDeleteButton.UseColumnTextForButtonValue = true;
    this.colDeleteButton.Visible = false;
    this.colDeleteButton.Width = 40;
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(735, 487);
    this.Controls.Add(this.gridLines);
    this.Name = ResourceStrings.Lookup(507358952);
    this.ShowIcon = false;
    this.StartPosition = FormStartPosition.CenterScreen;
    this.Text = ResourceStrings.Lookup(507358476);
    this.TopMost = true;
    this.FormClosing += new FormClosingEventHandler(this.CartForm_FormClosing);
    this.Load += new EventHandler(this.CartForm_Load);
    ((ISupportInitialize) this.gridLines).EndInit();
    this.ResumeLayout(false);
  }
}
