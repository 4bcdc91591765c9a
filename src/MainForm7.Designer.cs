using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm7
{
	//
	//Form overrides dispose to clean up the component list.
	//
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private System.ComponentModel.IContainer components = null;
	//
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	//
	void InitializeComponent()
	{
		this.headerLabel = new System.Windows.Forms.Label();
		this.closeButton = new System.Windows.Forms.Button();
		this.groupPanel = new System.Windows.Forms.Panel();
		this.groupLabel = new System.Windows.Forms.Label();
		this.groupIdComboBox = new System.Windows.Forms.ComboBox();
		this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
		this.groupComboBox = new System.Windows.Forms.ComboBox();
		this.categoryComboBox = new System.Windows.Forms.ComboBox();
		this.categoryLabel = new System.Windows.Forms.Label();
		this.warehouseLabel = new System.Windows.Forms.Label();
		this.warehouseIdComboBox = new System.Windows.Forms.ComboBox();
		this.warehouseComboBox = new System.Windows.Forms.ComboBox();
		this.itemsGrid = new System.Windows.Forms.DataGridView();
		this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
		this.containerPanel = new System.Windows.Forms.Panel();
		this.addCategoryButton = new System.Windows.Forms.Button();
		this.cloneWarehouseButton = new System.Windows.Forms.Button();
		this.warehouseCaptionLabel = new System.Windows.Forms.Label();
		this.itemInfoLabel = new System.Windows.Forms.Label();
		this.addButton = new System.Windows.Forms.Button();
		this.itemIdComboBox = new System.Windows.Forms.ComboBox();
		this.itemLabel = new System.Windows.Forms.Label();
		this.itemComboBox = new System.Windows.Forms.ComboBox();
		this.searchPanel = new System.Windows.Forms.Panel();
		this.searchLabel = new System.Windows.Forms.Label();
		this.searchTextBox = new System.Windows.Forms.TextBox();
		this.infoLabel = new System.Windows.Forms.Label();
		this.groupPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
		this.containerPanel.SuspendLayout();
		this.searchPanel.SuspendLayout();
		this.SuspendLayout();
		//
		//lblHeader
		//
		this.headerLabel.AutoSize = true;
		this.headerLabel.BackColor = System.Drawing.Color.Transparent;
		this.headerLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27f, System.Drawing.FontStyle.Bold);
		this.headerLabel.ForeColor = System.Drawing.Color.Black;
		this.headerLabel.Location = new System.Drawing.Point(296, 21);
		this.headerLabel.Name = ResourceStrings.Lookup(507008219);
		this.headerLabel.Size = new System.Drawing.Size(360, 43);
		this.headerLabel.TabIndex = 20;
		this.headerLabel.Text = ResourceStrings.Lookup(507161527);
		this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		//opekray
		//
		this.closeButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10f, System.Drawing.FontStyle.Bold);
		this.closeButton.Location = new System.Drawing.Point(25, 593);
		this.closeButton.Name = ResourceStrings.Lookup(507012255);
		this.closeButton.Size = new System.Drawing.Size(112, 35);
		this.closeButton.TabIndex = 3;
		this.closeButton.Text = ResourceStrings.Lookup(507012226);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += this.CloseButton_Click;
		//
		//Panel2
		//
		this.groupPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.groupPanel.BackColor = System.Drawing.Color.Transparent;
		this.groupPanel.Controls.Add(this.groupLabel);
		this.groupPanel.Controls.Add(this.groupIdComboBox);
		this.groupPanel.Controls.Add(this.categoryIdComboBox);
		this.groupPanel.Controls.Add(this.groupComboBox);
		this.groupPanel.Controls.Add(this.categoryComboBox);
		this.groupPanel.Controls.Add(this.categoryLabel);
		this.groupPanel.Location = new System.Drawing.Point(371, 14);
		this.groupPanel.Name = ResourceStrings.Lookup(506990765);
		this.groupPanel.Size = new System.Drawing.Size(235, 52);
		this.groupPanel.TabIndex = 5;
		//
		//Label13
		//
		this.groupLabel.AutoSize = true;
		this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.groupLabel.Location = new System.Drawing.Point(183, 8);
		this.groupLabel.Name = ResourceStrings.Lookup(507003889);
		this.groupLabel.Size = new System.Drawing.Size(48, 13);
		this.groupLabel.TabIndex = 101;
		this.groupLabel.Text = ResourceStrings.Lookup(506990790);
		//
		//ComboBox7
		//
		this.groupIdComboBox.FormattingEnabled = true;
		this.groupIdComboBox.Location = new System.Drawing.Point(9, 3);
		this.groupIdComboBox.Name = ResourceStrings.Lookup(506990833);
		this.groupIdComboBox.Size = new System.Drawing.Size(10, 21);
		this.groupIdComboBox.TabIndex = 100;
		this.groupIdComboBox.Visible = false;
		this.groupIdComboBox.SelectedIndexChanged += this.GroupIdComboBox_SelectedIndexChanged;
		//
		//ComboBox5
		//
		this.categoryIdComboBox.FormattingEnabled = true;
		this.categoryIdComboBox.Location = new System.Drawing.Point(9, 28);
		this.categoryIdComboBox.Name = ResourceStrings.Lookup(506990817);
		this.categoryIdComboBox.Size = new System.Drawing.Size(10, 21);
		this.categoryIdComboBox.TabIndex = 97;
		this.categoryIdComboBox.Visible = false;
		this.categoryIdComboBox.SelectedIndexChanged += this.CategoryIdComboBox_SelectedIndexChanged;
		//
		//ComboBox4
		//
		this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.groupComboBox.FormattingEnabled = true;
		this.groupComboBox.Location = new System.Drawing.Point(4, 3);
		this.groupComboBox.Name = ResourceStrings.Lookup(506994448);
		this.groupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.groupComboBox.Size = new System.Drawing.Size(173, 21);
		this.groupComboBox.TabIndex = 1;
		this.groupComboBox.SelectedIndexChanged += this.GroupComboBox_SelectedIndexChanged;
		//
		//ComboBox3
		//
		this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.categoryComboBox.FormattingEnabled = true;
		this.categoryComboBox.Location = new System.Drawing.Point(4, 30);
		this.categoryComboBox.Name = ResourceStrings.Lookup(506994434);
		this.categoryComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.categoryComboBox.Size = new System.Drawing.Size(174, 21);
		this.categoryComboBox.TabIndex = 96;
		this.categoryComboBox.SelectedIndexChanged += this.CategoryComboBox_SelectedIndexChanged;
		//
		//Label11
		//
		this.categoryLabel.AutoSize = true;
		this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.categoryLabel.Location = new System.Drawing.Point(180, 33);
		this.categoryLabel.Name = ResourceStrings.Lookup(507003468);
		this.categoryLabel.Size = new System.Drawing.Size(52, 13);
		this.categoryLabel.TabIndex = 98;
		this.categoryLabel.Text = ResourceStrings.Lookup(506994487);
		//
		//lblWareHouse
		//
		this.warehouseLabel.AutoSize = true;
		this.warehouseLabel.BackColor = System.Drawing.Color.Transparent;
		this.warehouseLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.warehouseLabel.Location = new System.Drawing.Point(199, 27);
		this.warehouseLabel.Name = ResourceStrings.Lookup(506994366);
		this.warehouseLabel.Size = new System.Drawing.Size(70, 13);
		this.warehouseLabel.TabIndex = 107;
		this.warehouseLabel.Text = ResourceStrings.Lookup(507153154);
		//
		//ComboBox2
		//
		this.warehouseIdComboBox.FormattingEnabled = true;
		this.warehouseIdComboBox.Location = new System.Drawing.Point(20, 24);
		this.warehouseIdComboBox.Name = ResourceStrings.Lookup(507153930);
		this.warehouseIdComboBox.Size = new System.Drawing.Size(10, 21);
		this.warehouseIdComboBox.TabIndex = 106;
		this.warehouseIdComboBox.Visible = false;
		this.warehouseIdComboBox.SelectedIndexChanged += this.WarehouseIdComboBox_SelectedIndexChanged;
		//
		//ComboBox1
		//
		this.warehouseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.warehouseComboBox.FormattingEnabled = true;
		this.warehouseComboBox.Location = new System.Drawing.Point(20, 22);
		this.warehouseComboBox.Name = ResourceStrings.Lookup(507161548);
		this.warehouseComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.warehouseComboBox.Size = new System.Drawing.Size(173, 21);
		this.warehouseComboBox.TabIndex = 105;
		this.warehouseComboBox.SelectedIndexChanged += this.WarehouseComboBox_SelectedIndexChanged;
		//
		//dgvPoints
		//
		this.itemsGrid.AllowUserToAddRows = false;
		this.itemsGrid.AllowUserToDeleteRows = false;
		this.itemsGrid.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.idColumn,
			this.nameColumn,
			this.deleteColumn
		});
		this.itemsGrid.Location = new System.Drawing.Point(3, 79);
		this.itemsGrid.Name = ResourceStrings.Lookup(507003362);
		this.itemsGrid.ReadOnly = true;
		this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.itemsGrid.RowHeadersWidth = 5;
		this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.itemsGrid.Size = new System.Drawing.Size(331, 464);
		this.itemsGrid.TabIndex = 108;
		this.itemsGrid.CellClick += this.ItemsGrid_CellClick;
		//
		//Column1
		//
		this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
		this.idColumn.MinimumWidth = 20;
		this.idColumn.Name = ResourceStrings.Lookup(506988597);
		this.idColumn.ReadOnly = true;
		this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.idColumn.Visible = false;
		this.idColumn.Width = 55;
		//
		//Code
		//
		this.nameColumn.HeaderText = ResourceStrings.Lookup(506987580);
		this.nameColumn.MinimumWidth = 80;
		this.nameColumn.Name = ResourceStrings.Lookup(507002917);
		this.nameColumn.ReadOnly = true;
		this.nameColumn.Width = 200;
		//
		//DataGridViewButtonColumn1
		//
		this.deleteColumn.HeaderText = string.Empty;
		this.deleteColumn.Name = ResourceStrings.Lookup(506988581);
		this.deleteColumn.ReadOnly = true;
		this.deleteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.deleteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.deleteColumn.Text = ResourceStrings.Lookup(507018485);
		this.deleteColumn.UseColumnTextForButtonValue = true;
		this.deleteColumn.Width = 75;
		//
		//B_Container
		//
		this.containerPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
		this.containerPanel.BackColor = System.Drawing.Color.Transparent;
		this.containerPanel.Controls.Add(this.addCategoryButton);
		this.containerPanel.Controls.Add(this.cloneWarehouseButton);
		this.containerPanel.Controls.Add(this.warehouseCaptionLabel);
		this.containerPanel.Controls.Add(this.itemInfoLabel);
		this.containerPanel.Controls.Add(this.addButton);
		this.containerPanel.Controls.Add(this.itemIdComboBox);
		this.containerPanel.Controls.Add(this.itemLabel);
		this.containerPanel.Controls.Add(this.itemComboBox);
		this.containerPanel.Controls.Add(this.searchPanel);
		this.containerPanel.Controls.Add(this.itemsGrid);
		this.containerPanel.Controls.Add(this.warehouseLabel);
		this.containerPanel.Controls.Add(this.warehouseIdComboBox);
		this.containerPanel.Controls.Add(this.warehouseComboBox);
		this.containerPanel.Controls.Add(this.groupPanel);
		this.containerPanel.Location = new System.Drawing.Point(164, 79);
		this.containerPanel.Name = ResourceStrings.Lookup(507007390);
		this.containerPanel.Size = new System.Drawing.Size(636, 549);
		this.containerPanel.TabIndex = 109;
		this.containerPanel.Paint += this.ContainerPanel_Paint;
		//
		//btnModify
		//
		this.addCategoryButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		this.addCategoryButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.addCategoryButton.Location = new System.Drawing.Point(369, 79);
		this.addCategoryButton.Name = ResourceStrings.Lookup(507161598);
		this.addCategoryButton.Size = new System.Drawing.Size(171, 37);
		this.addCategoryButton.TabIndex = 146;
		this.addCategoryButton.Text = ResourceStrings.Lookup(507161107);
		this.addCategoryButton.UseVisualStyleBackColor = true;
		this.addCategoryButton.Click += this.AddCategoryButton_Click;
		//
		//btnCloneWharehouse
		//
		this.cloneWarehouseButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		this.cloneWarehouseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cloneWarehouseButton.Location = new System.Drawing.Point(20, 49);
		this.cloneWarehouseButton.Name = ResourceStrings.Lookup(507161152);
		this.cloneWarehouseButton.Size = new System.Drawing.Size(173, 25);
		this.cloneWarehouseButton.TabIndex = 145;
		this.cloneWarehouseButton.Text = ResourceStrings.Lookup(507161210);
		this.cloneWarehouseButton.UseVisualStyleBackColor = true;
		this.cloneWarehouseButton.Click += this.CloneWarehouseButton_Click;
		//
		//Label17
		//
		this.warehouseCaptionLabel.AutoSize = true;
		this.warehouseCaptionLabel.BackColor = System.Drawing.Color.Transparent;
		this.warehouseCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.warehouseCaptionLabel.Location = new System.Drawing.Point(526, 195);
		this.warehouseCaptionLabel.Name = ResourceStrings.Lookup(507007096);
		this.warehouseCaptionLabel.Size = new System.Drawing.Size(70, 13);
		this.warehouseCaptionLabel.TabIndex = 144;
		this.warehouseCaptionLabel.Text = ResourceStrings.Lookup(507153154);
		//
		//Label16
		//
		this.itemInfoLabel.AutoSize = true;
		this.itemInfoLabel.BackColor = System.Drawing.Color.Transparent;
		this.itemInfoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.itemInfoLabel.Location = new System.Drawing.Point(374, 195);
		this.itemInfoLabel.Name = ResourceStrings.Lookup(507161217);
		this.itemInfoLabel.Size = new System.Drawing.Size(36, 13);
		this.itemInfoLabel.TabIndex = 143;
		this.itemInfoLabel.Text = ResourceStrings.Lookup(507161272);
		//
		//btnAdd
		//
		this.addButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.addButton.Location = new System.Drawing.Point(371, 217);
		this.addButton.Name = ResourceStrings.Lookup(506988584);
		this.addButton.Size = new System.Drawing.Size(215, 25);
		this.addButton.TabIndex = 142;
		this.addButton.Text = ResourceStrings.Lookup(507161256);
		this.addButton.UseVisualStyleBackColor = true;
		this.addButton.Click += this.AddButton_Click;
		//
		//ComboBox6
		//
		this.itemIdComboBox.FormattingEnabled = true;
		this.itemIdComboBox.Location = new System.Drawing.Point(353, 169);
		this.itemIdComboBox.Name = ResourceStrings.Lookup(506988700);
		this.itemIdComboBox.Size = new System.Drawing.Size(10, 21);
		this.itemIdComboBox.TabIndex = 102;
		this.itemIdComboBox.Visible = false;
		this.itemIdComboBox.SelectedIndexChanged += this.ItemIdComboBox_SelectedIndexChanged;
		//
		//Label24
		//
		this.itemLabel.AutoSize = true;
		this.itemLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.itemLabel.Location = new System.Drawing.Point(565, 172);
		this.itemLabel.Name = ResourceStrings.Lookup(507051882);
		this.itemLabel.Size = new System.Drawing.Size(36, 13);
		this.itemLabel.TabIndex = 111;
		this.itemLabel.Text = ResourceStrings.Lookup(507018623);
		//
		//ComboBox8
		//
		this.itemComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		this.itemComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.itemComboBox.FormattingEnabled = true;
		this.itemComboBox.Location = new System.Drawing.Point(369, 169);
		this.itemComboBox.Name = ResourceStrings.Lookup(506994301);
		this.itemComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.itemComboBox.Size = new System.Drawing.Size(190, 21);
		this.itemComboBox.TabIndex = 110;
		this.itemComboBox.SelectedIndexChanged += this.ItemComboBox_SelectedIndexChanged;
		//
		//Panel5
		//
		this.searchPanel.BackColor = System.Drawing.Color.Transparent;
		this.searchPanel.Controls.Add(this.searchLabel);
		this.searchPanel.Controls.Add(this.searchTextBox);
		this.searchPanel.Location = new System.Drawing.Point(362, 122);
		this.searchPanel.Name = ResourceStrings.Lookup(506993973);
		this.searchPanel.Size = new System.Drawing.Size(245, 27);
		this.searchPanel.TabIndex = 109;
		//
		//Label7
		//
		this.searchLabel.AutoSize = true;
		this.searchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.searchLabel.Location = new System.Drawing.Point(204, 6);
		this.searchLabel.Name = ResourceStrings.Lookup(507018229);
		this.searchLabel.Size = new System.Drawing.Size(27, 13);
		this.searchLabel.TabIndex = 79;
		this.searchLabel.Text = ResourceStrings.Lookup(507003772);
		//
		//txtSearch
		//
		this.searchTextBox.ForeColor = System.Drawing.Color.Black;
		this.searchTextBox.Location = new System.Drawing.Point(6, 3);
		this.searchTextBox.Name = ResourceStrings.Lookup(506994046);
		this.searchTextBox.Size = new System.Drawing.Size(188, 20);
		this.searchTextBox.TabIndex = 0;
		this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.searchTextBox.TextChanged += this.SearchTextBox_TextChanged;
		//
		//Label44
		//
		this.infoLabel.AutoSize = true;
		this.infoLabel.BackColor = System.Drawing.Color.Transparent;
		this.infoLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
		this.infoLabel.Location = new System.Drawing.Point(12, 21);
		this.infoLabel.Name = ResourceStrings.Lookup(507010761);
		this.infoLabel.Size = new System.Drawing.Size(148, 14);
		this.infoLabel.TabIndex = 110;
		this.infoLabel.Text = ResourceStrings.Lookup(507161337);
		//
		//Form6
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(985, 648);
		this.Controls.Add(this.infoLabel);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.containerPanel);
		this.Controls.Add(this.headerLabel);
		this.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(507160892);
		this.Text = ResourceStrings.Lookup(507160875);
		this.Load += this.Form_Load;
		this.Paint += this.Form_Paint;
		this.KeyDown += this.Form_KeyDown;
		this.Resize += this.Form_Resize;
		this.groupPanel.ResumeLayout(false);
		this.groupPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
		this.containerPanel.ResumeLayout(false);
		this.containerPanel.PerformLayout();
		this.searchPanel.ResumeLayout(false);
		this.searchPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
