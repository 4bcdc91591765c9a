/*
 * Shows one item, looked up by id, in a read-only three-tab dialog. The constructor builds the
 * controls, fills them through LoadItem, and then hides or relabels controls and grid columns
 * based on RuntimeFlags and ConfigLoader.Options. The Load handler can then replace four label
 * texts. The OK button and a plain Escape keypress both close the form. InitializeComponent has to
 * run before anything else, because every control field is null until it does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class DetailsForm : System.Windows.Forms.Form {
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Label nameLabel;
	private System.Windows.Forms.TextBox nameTextBox;
	private System.Windows.Forms.Label idLabel;
	private System.Windows.Forms.TextBox idTextBox;
	private System.Windows.Forms.Label amountLabel;
	private System.Windows.Forms.TextBox amountTextBox;
	private System.Windows.Forms.Label accountHeaderLabel;
	private System.Windows.Forms.Label recordLabel;
	private System.Windows.Forms.TextBox recordTextBox;
	private System.Windows.Forms.Label descriptionLabel;
	private System.Windows.Forms.TextBox descriptionTextBox;
	private System.Windows.Forms.CheckBox flagCheckBox;
	private System.Windows.Forms.Label statusLabel;
	/// <summary>
	/// Filled row by row in LoadItem rather than bound, so its cells are addressed by the same
	/// column names set in InitializeComponent.
	/// </summary>
	private System.Windows.Forms.DataGridView detailsGrid;
	private System.Windows.Forms.CheckBox enabledCheckBox;
	private System.Windows.Forms.RadioButton firstKindRadioButton;
	private System.Windows.Forms.RadioButton standardRadioButton;
	private System.Windows.Forms.TextBox statusTextBox;
	/// <summary>
	/// Bound to the first DataTable of a calculator result; its columns pick fields through
	/// DataPropertyName.
	/// </summary>
	private System.Windows.Forms.DataGridView componentsGrid;
	private System.Windows.Forms.TabControl tabControl;
	private System.Windows.Forms.TabPage generalTabPage;
	private System.Windows.Forms.TabPage detailsTabPage;
	private System.Windows.Forms.TabPage componentsTabPage;
	private System.Windows.Forms.DataGridViewTextBoxColumn componentNumberColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn componentKeyColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn componentNameColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn componentValueColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn componentRecordColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn componentHiddenColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn flagColumn;
	private System.Windows.Forms.RadioButton secondKindRadioButton;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailNumberColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailStatusColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailKeyColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailValueColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailEditColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailSaveColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailDeleteColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailPrintColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn detailRestrictedColumn;
	private System.Windows.Forms.TextBox categoryTextBox;
	private System.Windows.Forms.Label categoryLabel;
	private System.Windows.Forms.TextBox groupTextBox;
	private System.Windows.Forms.Label groupLabel;
	private System.Windows.Forms.Label quantityLabel;
	private System.Windows.Forms.TextBox quantityTextBox;
	private System.Windows.Forms.CheckBox trackedCheckBox;
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Data is loaded before the visibility rules run, so hidden columns still hold values. Each
	/// Columns[name] lookup needs a column with that exact name, or the indexer yields no column.
	/// </summary>
	public DetailsForm(int itemId) {
		InitializeComponent();
		LoadItem(itemId);
		if (RuntimeFlags.IsNotLocked()) {
			detailsGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
			statusTextBox.Visible = false;
			statusLabel.Visible = false;
		}
		if (RuntimeFlags.IsLevelZero() || !ConfigLoader.Options.ShowWatermark) {
			accountHeaderLabel.Visible = false;
			amountLabel.Visible = false;
			amountTextBox.Visible = false;
			recordLabel.Visible = false;
			recordTextBox.Visible = false;
		}
		if (RuntimeFlags.IsLevelZero()) {
			// Disposing a tab page removes it from the tab control, so that tab is no longer
			// shown.
			componentsTabPage.Dispose();
		}
		if (RuntimeFlags.IsNotRestricted()) {
			detailsGrid.Columns[ResourceStrings.Lookup(507296536)].Visible = false;
		}
		if (RuntimeFlags.IsOffline()) {
			flagCheckBox.Visible = false;
			componentsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
		} else {
			flagCheckBox.Text = RuntimeFlags.hit;
			componentsGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
		}
		if (!RuntimeFlags.CanSkip()) {
			firstKindRadioButton.Visible = false;
		}
		if (!RuntimeFlags.CanRetry()) {
			secondKindRadioButton.Visible = false;
		}
		// When neither alternative kind is allowed, this overrides whatever LoadItem checked.
		// Forcing the standard button on clears its siblings on the page, and then hides it.
		if (!RuntimeFlags.CanSkip() && !RuntimeFlags.CanRetry()) {
			standardRadioButton.Visible = false;
			standardRadioButton.Checked = true;
		}
		if (!RuntimeFlags.CanPrint()) {
			detailsGrid.Columns[ResourceStrings.Lookup(507141165)].Visible = false;
		}
		// Each of these columns stays visible if at least one of the listed permissions holds. It
		// is hidden only when every one is false.
		if (!RuntimeFlags.CanEdit() && !RuntimeFlags.CanImport()) {
			detailsGrid.Columns[ResourceStrings.Lookup(507296522)].Visible = false;
		}
		if (!RuntimeFlags.CanSave() && !RuntimeFlags.CanRefresh()) {
			detailsGrid.Columns[ResourceStrings.Lookup(507296571)].Visible = false;
		}
		if (!RuntimeFlags.CanDelete() && !RuntimeFlags.CanImport() && !RuntimeFlags.CanRefresh() && !RuntimeFlags.CanExport()) {
			detailsGrid.Columns[ResourceStrings.Lookup(507296552)].Visible = false;
		}
	}

	/// <summary>
	/// Makes one PriceCalculator and uses it twice, first for the item itself and at the end for
	/// the components grid.
	/// </summary>
	private void LoadItem(int itemId) {
		PriceCalculator calculator = new PriceCalculator();
		Holding[] holdings;
		ItemInfo item = calculator.LoadProductWithPriceEntries(itemId, out holdings);
		idTextBox.Text = item.Id.ToString();
		nameTextBox.Text = item.Name;
		descriptionTextBox.Text = item.Code;
		// item.Count is used as an index into StatusMessages, so it must fall inside that
		// collection's bounds.
		statusTextBox.Text = RecordRepository.StatusMessages[item.Count];
		// When ShowQrCode is set, the group comes from the item's own Rows. Otherwise it is the group of
		// the item's category, so both boxes always agree.
		if (ConfigLoader.Options.ShowQrCode) {
			CategoryRepository categories = new CategoryRepository();
			categoryTextBox.Text = categories.GetPage(item.Columns).Name;
			GroupRepository groups = new GroupRepository();
			groupTextBox.Text = groups.GetById(item.Rows).Name;
		} else {
			CategoryRepository categories = new CategoryRepository();
			CategoryRow category = categories.GetPage(item.Columns);
			categoryTextBox.Text = category.Name;
			GroupRepository groups = new GroupRepository();
			groupTextBox.Text = groups.GetById(category.Count).Name;
		}
		// Each radio button that is checked unchecks its siblings on the same page. If both IsActive
		// and IsDefault are set, only the second kind stays checked.
		firstKindRadioButton.Checked = item.IsActive;
		secondKindRadioButton.Checked = item.IsDefault;
		// Set last and true only when both flags are false, so it never clears a kind that the two
		// lines above checked. For example, IsActive true and IsDefault false leaves only the
		// first kind checked.
		standardRadioButton.Checked = !item.IsActive && !item.IsDefault;
		// These overwrite the designer's default of checked for the enabled and tracked boxes, so
		// the boxes reflect the item alone.
		enabledCheckBox.Checked = item.IsLocked;
		flagCheckBox.Checked = item.IsPrinted;
		trackedCheckBox.Checked = item.IsRounded;
		quantityTextBox.Text = item.Total.ToString();
		// Clearing first keeps grid row i aligned with Items[i]. The grid allows no user-added rows,
		// so Rows[i] is the row just added.
		detailsGrid.Rows.Clear();
		// An item with no lines leaves the grid empty after the Clear above.
		for (int i = 0; i < item.Items.Length; i++) {
			var detail = item.Items[i];
			detailsGrid.Rows.Add();
			DataGridViewRow row = detailsGrid.Rows[i];
			// Each name here matches a column Name assigned in InitializeComponent. The key column
			// receives ItemId, which the shading test below also compares.
			row.Cells[ResourceStrings.Lookup(506993320)].Value = detail.Id.ToString();
			row.Cells[ResourceStrings.Lookup(507017185)].Value = detail.Name.ToString();
			row.Cells[ResourceStrings.Lookup(507017153)].Value = detail.ItemId.ToString();
			row.Cells[ResourceStrings.Lookup(507016720)].Value = detail.Price;
			row.Cells[ResourceStrings.Lookup(507296522)].Value = detail.Cost;
			row.Cells[ResourceStrings.Lookup(507296571)].Value = detail.Discount;
			row.Cells[ResourceStrings.Lookup(507296552)].Value = detail.Quantity;
			row.Cells[ResourceStrings.Lookup(507296536)].Value = detail.Unit;
			row.Cells[ResourceStrings.Lookup(507141165)].Value = detail.Tax;
			// The line whose key equals item.Sequence is shaded khaki. All other lines are white.
			row.DefaultCellStyle.BackColor = detail.ItemId == item.Sequence ? Color.Khaki : Color.White;
		}
		amountTextBox.Text = item.Rate.ToString();
		RecordRepository records = new RecordRepository();
		// The record is looked up by item.Precision, and its name fills the box beside the amount.
		recordTextBox.Text = records.GetRecord(item.Precision).Name.ToString();
		// The option chooses which data set fills the components grid, but only Tables[0] is bound
		// either way.
		if (ConfigLoader.Options.ShowEmail) {
			componentsGrid.DataSource = calculator.LoadProductDetailData(item.Id).Tables[0];
		} else {
			componentsGrid.DataSource = calculator.LoadProductReportData(item.Id).Tables[0];
		}
	}

	private void DetailsForm_KeyDown(object sender, KeyEventArgs e) {
		// KeyData includes modifier keys, so its text for Shift+Escape differs from Escape's, and
		// only an unmodified Escape closes. The form sees keys from any focused child because
		// KeyPreview is set.
		if (e.KeyData.ToString() == Keys.Escape.ToString()) {
			Close();
		}
	}

	private void DetailsForm_Paint(object sender, PaintEventArgs e) {
	}

	private void okButton_Click(object sender, EventArgs e) {
		Close();
	}

	/// <summary>
	/// Runs after the constructor and before first display, so these texts replace those set in
	/// InitializeComponent.
	/// </summary>
	private void DetailsForm_Load(object sender, EventArgs e) {
		if (ConfigLoader.Options.ShowWebsite) {
			nameLabel.Text = ResourceStrings.Lookup(507138113);
			descriptionLabel.Text = ResourceStrings.Lookup(507138146);
			groupLabel.Text = RuntimeFlags.StatusText;
			categoryLabel.Text = RuntimeFlags.HintText;
		}
	}

	private void componentsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e) {
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing) {
		// The container is released only on an explicit dispose. Child controls are handled by
		// base.Dispose.
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	///  Required method for Designer support - do not modify 
	///  the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		this.okButton = new System.Windows.Forms.Button();
		this.nameLabel = new System.Windows.Forms.Label();
		this.nameTextBox = new System.Windows.Forms.TextBox();
		this.idLabel = new System.Windows.Forms.Label();
		this.idTextBox = new System.Windows.Forms.TextBox();
		this.amountLabel = new System.Windows.Forms.Label();
		this.amountTextBox = new System.Windows.Forms.TextBox();
		this.accountHeaderLabel = new System.Windows.Forms.Label();
		this.recordLabel = new System.Windows.Forms.Label();
		this.recordTextBox = new System.Windows.Forms.TextBox();
		this.descriptionLabel = new System.Windows.Forms.Label();
		this.descriptionTextBox = new System.Windows.Forms.TextBox();
		this.flagCheckBox = new System.Windows.Forms.CheckBox();
		this.statusLabel = new System.Windows.Forms.Label();
		this.detailsGrid = new System.Windows.Forms.DataGridView();
		this.detailNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailKeyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailEditColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailSaveColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailDeleteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailPrintColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.detailRestrictedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.enabledCheckBox = new System.Windows.Forms.CheckBox();
		this.firstKindRadioButton = new System.Windows.Forms.RadioButton();
		this.standardRadioButton = new System.Windows.Forms.RadioButton();
		this.statusTextBox = new System.Windows.Forms.TextBox();
		this.componentsGrid = new System.Windows.Forms.DataGridView();
		this.componentNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.componentKeyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.componentNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.componentValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.componentRecordColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.componentHiddenColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.flagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.tabControl = new System.Windows.Forms.TabControl();
		this.generalTabPage = new System.Windows.Forms.TabPage();
		this.categoryTextBox = new System.Windows.Forms.TextBox();
		this.categoryLabel = new System.Windows.Forms.Label();
		this.groupTextBox = new System.Windows.Forms.TextBox();
		this.groupLabel = new System.Windows.Forms.Label();
		this.secondKindRadioButton = new System.Windows.Forms.RadioButton();
		this.detailsTabPage = new System.Windows.Forms.TabPage();
		this.componentsTabPage = new System.Windows.Forms.TabPage();
		this.quantityLabel = new System.Windows.Forms.Label();
		this.quantityTextBox = new System.Windows.Forms.TextBox();
		this.trackedCheckBox = new System.Windows.Forms.CheckBox();
		((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.componentsGrid)).BeginInit();
		this.tabControl.SuspendLayout();
		this.generalTabPage.SuspendLayout();
		this.detailsTabPage.SuspendLayout();
		this.componentsTabPage.SuspendLayout();
		this.SuspendLayout();
		// 
		// okButton
		// 
		this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.okButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		this.okButton.Location = new System.Drawing.Point(12, 238);
		this.okButton.Name = ResourceStrings.Lookup(507012255);
		this.okButton.Size = new System.Drawing.Size(88, 32);
		this.okButton.TabIndex = 0;
		this.okButton.Text = "موافق";
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// nameLabel
		// 
		this.nameLabel.AutoSize = true;
		this.nameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.nameLabel.Location = new System.Drawing.Point(444, 43);
		this.nameLabel.Name = ResourceStrings.Lookup(507007096);
		this.nameLabel.Size = new System.Drawing.Size(61, 13);
		this.nameLabel.TabIndex = 8;
		this.nameLabel.Text = ResourceStrings.Lookup(506987580);
		// 
		// nameTextBox
		// 
		this.nameTextBox.BackColor = System.Drawing.Color.White;
		this.nameTextBox.Enabled = false;
		this.nameTextBox.Location = new System.Drawing.Point(57, 40);
		this.nameTextBox.Name = ResourceStrings.Lookup(506992652);
		this.nameTextBox.ReadOnly = true;
		this.nameTextBox.Size = new System.Drawing.Size(381, 20);
		this.nameTextBox.TabIndex = 7;
		this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// idLabel
		// 
		this.idLabel.AutoSize = true;
		this.idLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.idLabel.Location = new System.Drawing.Point(6, 3);
		this.idLabel.Name = ResourceStrings.Lookup(507007306);
		this.idLabel.Size = new System.Drawing.Size(22, 13);
		this.idLabel.TabIndex = 29;
		this.idLabel.Text = ResourceStrings.Lookup(506997904);
		this.idLabel.Visible = false;
		// 
		// idTextBox
		// 
		this.idTextBox.BackColor = System.Drawing.Color.White;
		this.idTextBox.Location = new System.Drawing.Point(18, 0);
		this.idTextBox.Name = ResourceStrings.Lookup(506992665);
		this.idTextBox.ReadOnly = true;
		this.idTextBox.Size = new System.Drawing.Size(10, 20);
		this.idTextBox.TabIndex = 30;
		this.idTextBox.TabStop = false;
		this.idTextBox.Text = ResourceStrings.Lookup(507017431);
		this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.idTextBox.Visible = false;
		// 
		// amountLabel
		// 
		this.amountLabel.AutoSize = true;
		this.amountLabel.BackColor = System.Drawing.Color.Transparent;
		this.amountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.amountLabel.Location = new System.Drawing.Point(402, 171);
		this.amountLabel.Name = ResourceStrings.Lookup(507007922);
		this.amountLabel.Size = new System.Drawing.Size(36, 13);
		this.amountLabel.TabIndex = 48;
		this.amountLabel.Text = ResourceStrings.Lookup(507015015);
		// 
		// amountTextBox
		// 
		this.amountTextBox.BackColor = System.Drawing.Color.White;
		this.amountTextBox.Enabled = false;
		this.amountTextBox.Location = new System.Drawing.Point(304, 168);
		this.amountTextBox.Name = ResourceStrings.Lookup(507141689);
		this.amountTextBox.ReadOnly = true;
		this.amountTextBox.Size = new System.Drawing.Size(92, 20);
		this.amountTextBox.TabIndex = 47;
		this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// accountHeaderLabel
		// 
		this.accountHeaderLabel.AutoSize = true;
		this.accountHeaderLabel.BackColor = System.Drawing.Color.Transparent;
		this.accountHeaderLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
		this.accountHeaderLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.accountHeaderLabel.Location = new System.Drawing.Point(456, 171);
		this.accountHeaderLabel.Name = ResourceStrings.Lookup(507017821);
		this.accountHeaderLabel.Size = new System.Drawing.Size(65, 13);
		this.accountHeaderLabel.TabIndex = 46;
		this.accountHeaderLabel.Text = ResourceStrings.Lookup(507296580);
		// 
		// recordLabel
		// 
		this.recordLabel.AutoSize = true;
		this.recordLabel.BackColor = System.Drawing.Color.Transparent;
		this.recordLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.recordLabel.Location = new System.Drawing.Point(267, 169);
		this.recordLabel.Name = ResourceStrings.Lookup(507005388);
		this.recordLabel.Size = new System.Drawing.Size(36, 13);
		this.recordLabel.TabIndex = 45;
		this.recordLabel.Text = ResourceStrings.Lookup(507015058);
		// 
		// recordTextBox
		// 
		this.recordTextBox.BackColor = System.Drawing.Color.White;
		this.recordTextBox.Enabled = false;
		this.recordTextBox.Location = new System.Drawing.Point(169, 166);
		this.recordTextBox.Name = ResourceStrings.Lookup(507018638);
		this.recordTextBox.ReadOnly = true;
		this.recordTextBox.Size = new System.Drawing.Size(92, 20);
		this.recordTextBox.TabIndex = 49;
		this.recordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// descriptionLabel
		// 
		this.descriptionLabel.AutoSize = true;
		this.descriptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.descriptionLabel.Location = new System.Drawing.Point(448, 69);
		this.descriptionLabel.Name = ResourceStrings.Lookup(507016963);
		this.descriptionLabel.Size = new System.Drawing.Size(51, 13);
		this.descriptionLabel.TabIndex = 58;
		this.descriptionLabel.Text = ResourceStrings.Lookup(507296633);
		// 
		// descriptionTextBox
		// 
		this.descriptionTextBox.BackColor = System.Drawing.Color.White;
		this.descriptionTextBox.Enabled = false;
		this.descriptionTextBox.Location = new System.Drawing.Point(57, 66);
		this.descriptionTextBox.Name = ResourceStrings.Lookup(506987063);
		this.descriptionTextBox.Size = new System.Drawing.Size(381, 20);
		this.descriptionTextBox.TabIndex = 57;
		this.descriptionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// flagCheckBox
		// 
		this.flagCheckBox.AutoSize = true;
		this.flagCheckBox.Enabled = false;
		this.flagCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.flagCheckBox.Location = new System.Drawing.Point(254, 142);
		this.flagCheckBox.Name = ResourceStrings.Lookup(507296670);
		this.flagCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.flagCheckBox.Size = new System.Drawing.Size(90, 17);
		this.flagCheckBox.TabIndex = 56;
		this.flagCheckBox.Text = ResourceStrings.Lookup(507015120);
		this.flagCheckBox.UseVisualStyleBackColor = true;
		// 
		// statusLabel
		// 
		this.statusLabel.AutoSize = true;
		this.statusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.statusLabel.Location = new System.Drawing.Point(444, 93);
		this.statusLabel.Name = ResourceStrings.Lookup(507141548);
		this.statusLabel.Size = new System.Drawing.Size(61, 13);
		this.statusLabel.TabIndex = 51;
		this.statusLabel.Text = ResourceStrings.Lookup(507296641);
		// 
		// detailsGrid
		// 
		this.detailsGrid.AllowUserToAddRows = false;
		this.detailsGrid.AllowUserToDeleteRows = false;
		this.detailsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.detailsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detailNumberColumn,
            this.detailStatusColumn,
            this.detailKeyColumn,
            this.detailValueColumn,
            this.detailEditColumn,
            this.detailSaveColumn,
            this.detailDeleteColumn,
            this.detailPrintColumn,
            this.detailRestrictedColumn});
		this.detailsGrid.Location = new System.Drawing.Point(6, 6);
		this.detailsGrid.Name = ResourceStrings.Lookup(507296674);
		this.detailsGrid.ReadOnly = true;
		this.detailsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.detailsGrid.RowHeadersWidth = 5;
		this.detailsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.detailsGrid.Size = new System.Drawing.Size(537, 182);
		this.detailsGrid.TabIndex = 52;
		// 
		// detailNumberColumn
		// 
		this.detailNumberColumn.HeaderText = ResourceStrings.Lookup(507002883);
		this.detailNumberColumn.MinimumWidth = 20;
		this.detailNumberColumn.Name = ResourceStrings.Lookup(506993320);
		this.detailNumberColumn.ReadOnly = true;
		this.detailNumberColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.detailNumberColumn.Visible = false;
		this.detailNumberColumn.Width = 55;
		// 
		// detailStatusColumn
		// 
		this.detailStatusColumn.HeaderText = ResourceStrings.Lookup(506992720);
		this.detailStatusColumn.MinimumWidth = 80;
		this.detailStatusColumn.Name = ResourceStrings.Lookup(507017185);
		this.detailStatusColumn.ReadOnly = true;
		this.detailStatusColumn.Width = 120;
		// 
		// detailKeyColumn
		// 
		this.detailKeyColumn.HeaderText = ResourceStrings.Lookup(507017153);
		this.detailKeyColumn.Name = ResourceStrings.Lookup(507017153);
		this.detailKeyColumn.ReadOnly = true;
		this.detailKeyColumn.Visible = false;
		// 
		// detailValueColumn
		// 
		this.detailValueColumn.HeaderText = ResourceStrings.Lookup(507296727);
		this.detailValueColumn.Name = ResourceStrings.Lookup(507016720);
		this.detailValueColumn.ReadOnly = true;
		this.detailValueColumn.Width = 70;
		// 
		// detailEditColumn
		// 
		this.detailEditColumn.HeaderText = ResourceStrings.Lookup(507296712);
		this.detailEditColumn.Name = ResourceStrings.Lookup(507296522);
		this.detailEditColumn.ReadOnly = true;
		this.detailEditColumn.Width = 80;
		// 
		// detailSaveColumn
		// 
		this.detailSaveColumn.HeaderText = ResourceStrings.Lookup(507015136);
		this.detailSaveColumn.Name = ResourceStrings.Lookup(507296571);
		this.detailSaveColumn.ReadOnly = true;
		this.detailSaveColumn.Width = 70;
		// 
		// detailDeleteColumn
		// 
		this.detailDeleteColumn.HeaderText = ResourceStrings.Lookup(507296279);
		this.detailDeleteColumn.Name = ResourceStrings.Lookup(507296552);
		this.detailDeleteColumn.ReadOnly = true;
		this.detailDeleteColumn.Width = 70;
		// 
		// detailPrintColumn
		// 
		this.detailPrintColumn.DataPropertyName = ResourceStrings.Lookup(507141165);
		this.detailPrintColumn.HeaderText = ResourceStrings.Lookup(507296264);
		this.detailPrintColumn.Name = ResourceStrings.Lookup(507141165);
		this.detailPrintColumn.ReadOnly = true;
		this.detailPrintColumn.Width = 65;
		// 
		// detailRestrictedColumn
		// 
		this.detailRestrictedColumn.HeaderText = ResourceStrings.Lookup(506992760);
		this.detailRestrictedColumn.Name = ResourceStrings.Lookup(507296536);
		this.detailRestrictedColumn.ReadOnly = true;
		// 
		// enabledCheckBox
		// 
		this.enabledCheckBox.AutoSize = true;
		this.enabledCheckBox.Checked = true;
		this.enabledCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.enabledCheckBox.Enabled = false;
		this.enabledCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.enabledCheckBox.Location = new System.Drawing.Point(377, 142);
		this.enabledCheckBox.Name = ResourceStrings.Lookup(507039559);
		this.enabledCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.enabledCheckBox.Size = new System.Drawing.Size(58, 17);
		this.enabledCheckBox.TabIndex = 55;
		this.enabledCheckBox.Text = ResourceStrings.Lookup(507296301);
		this.enabledCheckBox.UseVisualStyleBackColor = true;
		// 
		// firstKindRadioButton
		// 
		this.firstKindRadioButton.AutoSize = true;
		this.firstKindRadioButton.Enabled = false;
		this.firstKindRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.firstKindRadioButton.Location = new System.Drawing.Point(267, 119);
		this.firstKindRadioButton.Name = ResourceStrings.Lookup(507141516);
		this.firstKindRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.firstKindRadioButton.Size = new System.Drawing.Size(77, 17);
		this.firstKindRadioButton.TabIndex = 54;
		this.firstKindRadioButton.Text = ResourceStrings.Lookup(507296344);
		this.firstKindRadioButton.UseVisualStyleBackColor = true;
		// 
		// standardRadioButton
		// 
		this.standardRadioButton.AutoSize = true;
		this.standardRadioButton.Checked = true;
		this.standardRadioButton.Enabled = false;
		this.standardRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.standardRadioButton.Location = new System.Drawing.Point(360, 119);
		this.standardRadioButton.Name = ResourceStrings.Lookup(507141567);
		this.standardRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.standardRadioButton.Size = new System.Drawing.Size(78, 17);
		this.standardRadioButton.TabIndex = 53;
		this.standardRadioButton.TabStop = true;
		this.standardRadioButton.Text = ResourceStrings.Lookup(507296371);
		this.standardRadioButton.UseVisualStyleBackColor = true;
		// 
		// statusTextBox
		// 
		this.statusTextBox.BackColor = System.Drawing.Color.White;
		this.statusTextBox.Enabled = false;
		this.statusTextBox.Location = new System.Drawing.Point(57, 93);
		this.statusTextBox.Name = ResourceStrings.Lookup(507141487);
		this.statusTextBox.Size = new System.Drawing.Size(381, 20);
		this.statusTextBox.TabIndex = 59;
		this.statusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// componentsGrid
		// 
		this.componentsGrid.AllowUserToAddRows = false;
		this.componentsGrid.AllowUserToDeleteRows = false;
		this.componentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.componentsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.componentNumberColumn,
            this.componentKeyColumn,
            this.componentNameColumn,
            this.componentValueColumn,
            this.componentRecordColumn,
            this.componentHiddenColumn,
            this.flagColumn});
		this.componentsGrid.Location = new System.Drawing.Point(6, 6);
		this.componentsGrid.Name = ResourceStrings.Lookup(507003362);
		this.componentsGrid.ReadOnly = true;
		this.componentsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.componentsGrid.RowHeadersWidth = 5;
		this.componentsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.componentsGrid.Size = new System.Drawing.Size(537, 182);
		this.componentsGrid.TabIndex = 60;
		this.componentsGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.componentsGrid_CellContentClick);
		// 
		// componentNumberColumn
		// 
		this.componentNumberColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
		this.componentNumberColumn.HeaderText = ResourceStrings.Lookup(507002883);
		this.componentNumberColumn.MinimumWidth = 20;
		this.componentNumberColumn.Name = ResourceStrings.Lookup(506993162);
		this.componentNumberColumn.ReadOnly = true;
		this.componentNumberColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.componentNumberColumn.Visible = false;
		this.componentNumberColumn.Width = 55;
		// 
		// componentKeyColumn
		// 
		this.componentKeyColumn.DataPropertyName = ResourceStrings.Lookup(507018922);
		this.componentKeyColumn.HeaderText = ResourceStrings.Lookup(507017153);
		this.componentKeyColumn.Name = ResourceStrings.Lookup(506988425);
		this.componentKeyColumn.ReadOnly = true;
		this.componentKeyColumn.Visible = false;
		// 
		// componentNameColumn
		// 
		this.componentNameColumn.DataPropertyName = ResourceStrings.Lookup(507018306);
		this.componentNameColumn.HeaderText = ResourceStrings.Lookup(507296362);
		this.componentNameColumn.MinimumWidth = 80;
		this.componentNameColumn.Name = ResourceStrings.Lookup(506993278);
		this.componentNameColumn.ReadOnly = true;
		this.componentNameColumn.Width = 120;
		// 
		// componentValueColumn
		// 
		this.componentValueColumn.DataPropertyName = ResourceStrings.Lookup(507010856);
		this.componentValueColumn.HeaderText = ResourceStrings.Lookup(507015015);
		this.componentValueColumn.Name = ResourceStrings.Lookup(507007172);
		this.componentValueColumn.ReadOnly = true;
		this.componentValueColumn.Width = 70;
		// 
		// componentRecordColumn
		// 
		this.componentRecordColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
		this.componentRecordColumn.HeaderText = ResourceStrings.Lookup(507296387);
		this.componentRecordColumn.Name = ResourceStrings.Lookup(506990334);
		this.componentRecordColumn.ReadOnly = true;
		this.componentRecordColumn.Width = 70;
		// 
		// componentHiddenColumn
		// 
		this.componentHiddenColumn.DataPropertyName = ResourceStrings.Lookup(506987598);
		this.componentHiddenColumn.HeaderText = ResourceStrings.Lookup(506987598);
		this.componentHiddenColumn.Name = ResourceStrings.Lookup(506989967);
		this.componentHiddenColumn.ReadOnly = true;
		this.componentHiddenColumn.Visible = false;
		this.componentHiddenColumn.Width = 80;
		// 
		// flagColumn
		// 
		this.flagColumn.DataPropertyName = ResourceStrings.Lookup(507015075);
		this.flagColumn.HeaderText = ResourceStrings.Lookup(507015120);
		this.flagColumn.Name = ResourceStrings.Lookup(507016830);
		this.flagColumn.ReadOnly = true;
		// 
		// tabControl
		// 
		this.tabControl.Controls.Add(this.generalTabPage);
		this.tabControl.Controls.Add(this.detailsTabPage);
		this.tabControl.Controls.Add(this.componentsTabPage);
		this.tabControl.Location = new System.Drawing.Point(12, 12);
		this.tabControl.Name = ResourceStrings.Lookup(507095626);
		this.tabControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.tabControl.RightToLeftLayout = true;
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new System.Drawing.Size(557, 220);
		this.tabControl.TabIndex = 61;
		// 
		// generalTabPage
		// 
		this.generalTabPage.Controls.Add(this.quantityLabel);
		this.generalTabPage.Controls.Add(this.quantityTextBox);
		this.generalTabPage.Controls.Add(this.trackedCheckBox);
		this.generalTabPage.Controls.Add(this.categoryTextBox);
		this.generalTabPage.Controls.Add(this.categoryLabel);
		this.generalTabPage.Controls.Add(this.groupTextBox);
		this.generalTabPage.Controls.Add(this.groupLabel);
		this.generalTabPage.Controls.Add(this.secondKindRadioButton);
		this.generalTabPage.Controls.Add(this.nameTextBox);
		this.generalTabPage.Controls.Add(this.recordTextBox);
		this.generalTabPage.Controls.Add(this.amountLabel);
		this.generalTabPage.Controls.Add(this.nameLabel);
		this.generalTabPage.Controls.Add(this.amountTextBox);
		this.generalTabPage.Controls.Add(this.statusTextBox);
		this.generalTabPage.Controls.Add(this.accountHeaderLabel);
		this.generalTabPage.Controls.Add(this.standardRadioButton);
		this.generalTabPage.Controls.Add(this.recordLabel);
		this.generalTabPage.Controls.Add(this.descriptionLabel);
		this.generalTabPage.Controls.Add(this.firstKindRadioButton);
		this.generalTabPage.Controls.Add(this.descriptionTextBox);
		this.generalTabPage.Controls.Add(this.enabledCheckBox);
		this.generalTabPage.Controls.Add(this.idLabel);
		this.generalTabPage.Controls.Add(this.idTextBox);
		this.generalTabPage.Controls.Add(this.flagCheckBox);
		this.generalTabPage.Controls.Add(this.statusLabel);
		this.generalTabPage.Location = new System.Drawing.Point(4, 22);
		this.generalTabPage.Name = ResourceStrings.Lookup(507095672);
		this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.generalTabPage.Size = new System.Drawing.Size(549, 194);
		this.generalTabPage.TabIndex = 0;
		this.generalTabPage.Text = ResourceStrings.Lookup(507296442);
		this.generalTabPage.UseVisualStyleBackColor = true;
		// 
		// categoryTextBox
		// 
		this.categoryTextBox.BackColor = System.Drawing.Color.White;
		this.categoryTextBox.Enabled = false;
		this.categoryTextBox.Location = new System.Drawing.Point(57, 14);
		this.categoryTextBox.Name = ResourceStrings.Lookup(507296463);
		this.categoryTextBox.ReadOnly = true;
		this.categoryTextBox.Size = new System.Drawing.Size(158, 20);
		this.categoryTextBox.TabIndex = 63;
		this.categoryTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// categoryLabel
		// 
		this.categoryLabel.AutoSize = true;
		this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.categoryLabel.Location = new System.Drawing.Point(221, 17);
		this.categoryLabel.Name = ResourceStrings.Lookup(507010761);
		this.categoryLabel.Size = new System.Drawing.Size(52, 13);
		this.categoryLabel.TabIndex = 64;
		this.categoryLabel.Text = ResourceStrings.Lookup(506994487);
		// 
		// groupTextBox
		// 
		this.groupTextBox.BackColor = System.Drawing.Color.White;
		this.groupTextBox.Enabled = false;
		this.groupTextBox.Location = new System.Drawing.Point(294, 14);
		this.groupTextBox.Name = ResourceStrings.Lookup(507296496);
		this.groupTextBox.ReadOnly = true;
		this.groupTextBox.Size = new System.Drawing.Size(144, 20);
		this.groupTextBox.TabIndex = 61;
		this.groupTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// groupLabel
		// 
		this.groupLabel.AutoSize = true;
		this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.groupLabel.Location = new System.Drawing.Point(444, 17);
		this.groupLabel.Name = ResourceStrings.Lookup(507010775);
		this.groupLabel.Size = new System.Drawing.Size(39, 13);
		this.groupLabel.TabIndex = 62;
		this.groupLabel.Text = ResourceStrings.Lookup(507144142);
		// 
		// secondKindRadioButton
		// 
		this.secondKindRadioButton.AutoSize = true;
		this.secondKindRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.secondKindRadioButton.Location = new System.Drawing.Point(184, 119);
		this.secondKindRadioButton.Name = ResourceStrings.Lookup(507141490);
		this.secondKindRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.secondKindRadioButton.Size = new System.Drawing.Size(77, 17);
		this.secondKindRadioButton.TabIndex = 60;
		this.secondKindRadioButton.Text = ResourceStrings.Lookup(507296482);
		this.secondKindRadioButton.UseVisualStyleBackColor = true;
		// 
		// detailsTabPage
		// 
		this.detailsTabPage.Controls.Add(this.detailsGrid);
		this.detailsTabPage.Location = new System.Drawing.Point(4, 22);
		this.detailsTabPage.Name = ResourceStrings.Lookup(507095684);
		this.detailsTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.detailsTabPage.Size = new System.Drawing.Size(549, 194);
		this.detailsTabPage.TabIndex = 1;
		this.detailsTabPage.Text = ResourceStrings.Lookup(507296027);
		this.detailsTabPage.UseVisualStyleBackColor = true;
		// 
		// componentsTabPage
		// 
		this.componentsTabPage.Controls.Add(this.componentsGrid);
		this.componentsTabPage.Location = new System.Drawing.Point(4, 22);
		this.componentsTabPage.Name = ResourceStrings.Lookup(507095766);
		this.componentsTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.componentsTabPage.Size = new System.Drawing.Size(549, 194);
		this.componentsTabPage.TabIndex = 2;
		this.componentsTabPage.Text = ResourceStrings.Lookup(507296034);
		this.componentsTabPage.UseVisualStyleBackColor = true;
		// 
		// quantityLabel
		// 
		this.quantityLabel.AutoSize = true;
		this.quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.quantityLabel.Location = new System.Drawing.Point(24, 143);
		this.quantityLabel.Name = ResourceStrings.Lookup(507003195);
		this.quantityLabel.Size = new System.Drawing.Size(18, 13);
		this.quantityLabel.TabIndex = 67;
		this.quantityLabel.Text = ResourceStrings.Lookup(506994226);
		// 
		// quantityTextBox
		// 
		this.quantityTextBox.Enabled = false;
		this.quantityTextBox.Location = new System.Drawing.Point(46, 140);
		this.quantityTextBox.Name = ResourceStrings.Lookup(507141613);
		this.quantityTextBox.Size = new System.Drawing.Size(76, 20);
		this.quantityTextBox.TabIndex = 66;
		this.quantityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// trackedCheckBox
		// 
		this.trackedCheckBox.AutoSize = true;
		this.trackedCheckBox.Checked = true;
		this.trackedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.trackedCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.trackedCheckBox.Location = new System.Drawing.Point(122, 141);
		this.trackedCheckBox.Name = ResourceStrings.Lookup(506991755);
		this.trackedCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.trackedCheckBox.Size = new System.Drawing.Size(124, 17);
		this.trackedCheckBox.TabIndex = 65;
		this.trackedCheckBox.Text = ResourceStrings.Lookup(506994028);
		this.trackedCheckBox.UseVisualStyleBackColor = true;
		// 
		// DetailsForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(581, 279);
		this.ControlBox = false;
		this.Controls.Add(this.tabControl);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		this.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(507296075);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.Lookup(507296122);
		this.TopMost = true;
		this.Load += new System.EventHandler(this.DetailsForm_Load);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.DetailsForm_Paint);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailsForm_KeyDown);
		((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.componentsGrid)).EndInit();
		this.tabControl.ResumeLayout(false);
		this.generalTabPage.ResumeLayout(false);
		this.generalTabPage.PerformLayout();
		this.detailsTabPage.ResumeLayout(false);
		this.componentsTabPage.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	#endregion
}
