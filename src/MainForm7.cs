/*
 * Maintains a warehouse's item list through paired combo boxes: each visible name list has a
 * hidden list of ids filled in the same order, so one shared index ties a name to its id. Picking
 * a name copies its index to the hidden id box, and that box's handler does the loading. A
 * warehouse pick fills the grid from Converter.GetPages. A group pick loads its categories, and a
 * category pick loads that category's items into the item lists. Add, bulk-category and
 * grid-delete actions write through Converter and then reload the grid for the selected warehouse.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dorberel_Pro_4._7;


public	sealed partial class MainForm7 : Form
{
	/// <summary>
	/// Control fields created and laid out by InitializeComponent; each is null until it has run.
	/// </summary>
	Label headerLabel;
	Button closeButton;
	Panel groupPanel;
	Label groupLabel;
	ComboBox groupIdComboBox;
	ComboBox categoryIdComboBox;
	ComboBox groupComboBox;
	ComboBox categoryComboBox;
	Label categoryLabel;
	Label warehouseLabel;
	ComboBox warehouseIdComboBox;
	ComboBox warehouseComboBox;
	DataGridView itemsGrid;
	Panel containerPanel;
	Panel searchPanel;
	Label searchLabel;
	TextBox searchTextBox;
	ComboBox itemIdComboBox;
	Label itemLabel;
	ComboBox itemComboBox;
	Button addButton;
	DataGridViewTextBoxColumn idColumn;
	DataGridViewTextBoxColumn nameColumn;
	DataGridViewButtonColumn deleteColumn;
	Label warehouseCaptionLabel;
	Label itemInfoLabel;
	Button cloneWarehouseButton;
	Button addCategoryButton;
	Label infoLabel;
	/// <summary>
	/// The constructor fills the warehouse lists before Load runs. Selecting index 0 goes through
	/// WarehouseComboBox_SelectedIndexChanged to the hidden id box, so the first warehouse's items
	/// are already in the grid when the form appears.
	/// </summary>
	public MainForm7() {
		InitializeComponent();
		RecordRepository9 repository = new RecordRepository9();
		 foreach (BookEntry entry in repository.GetAll()) {
			warehouseComboBox.Items.Add(entry.Name);
			warehouseIdComboBox.Items.Add(entry.Id);
		}
		 if (warehouseComboBox.Items.Count > 0) warehouseComboBox.SelectedIndex = 0;
	}
	void Form_Paint(object sender, PaintEventArgs e) {
		try {
			float position = 0;
			float step = 0;
			// The brush runs from the bottom edge (0, ClientSize.Height) to the top (0, 0). The
			// two Color.Red arguments are replaced by InterpolationColors below.
			using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red))
			{
				System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
				blend.Colors = new Color[] {
					RuntimeFlags.NormalBackColor,
					RuntimeFlags.NormalBorderColor,
					RuntimeFlags.NormalForeColor
				};
				// Blend positions must start at 0 and end at 1 and be as many as the colors;
				// position sets where the middle color sits.
				blend.Positions = new float[] {
					0,
					position,
					1
				};
				brush.InterpolationColors = blend;
				e.Graphics.FillRectangle(brush, ClientRectangle);
				position += step;
				if (position > 1 | position < 0) step = -step;
			}
		} catch {
		}
	}
	/// <summary>
	/// Centers the header and the container panel horizontally, and makes the panel 150 pixels
	/// shorter than the form, e.g. an 800-high form gives a 650-high panel. Invalidate repaints the
	/// full-client gradient at the new size.
	/// </summary>
	void Form_Resize(object sender, EventArgs e) {
		headerLabel.Left = (this.Width - headerLabel.Width) / 2;
		containerPanel.Left = (Width - containerPanel.Width) / 2;
		containerPanel.Height = Height - 150;
		Invalidate();
	}
	void CloseButton_Click(object sender, EventArgs e) {
		Close();
	}
	/// <summary>
	/// Groups are loaded here, not in the constructor. SearchItems with an empty string fills the
	/// item lists before any category is chosen.
	/// </summary>
	void Form_Load(object sender, EventArgs e) {
		LoadGroups();
		WindowState = FormWindowState.Maximized;
		SearchItems(string.Empty);
	}
	/// <summary>
	/// Names and ids are added in the same order, so groupComboBox index i matches groupIdComboBox
	/// index i.
	/// </summary>
	void LoadGroups() {
		GroupRepository repository = new GroupRepository();
		GroupInfo[] groups = repository.GetGroups();
		foreach (GroupInfo group in groups) {
			groupComboBox.Items.Add(group.Name);
			groupIdComboBox.Items.Add(group.Id);
		}
	}
	void Form_KeyDown(object sender, KeyEventArgs e) {
		// KeyData is compared as text, so only the bare key with no modifiers matches; Enter is
		// replaced by the keystrokes from the looked-up resource string.
		if (e.KeyData.ToString() == Keys.Return.ToString()) {
			SendKeys.Send(ResourceStrings.Lookup(507003660));
			} else {
			if (e.KeyData.ToString() == Keys.F4.ToString()) {
				return;
					} else if (e.KeyData.ToString() == Keys.F8.ToString()) {
				Close();
					} else if (e.KeyData.ToString() == Keys.F12.ToString()) {
			}
		}
	}
	void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
	}
	void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
	}
	/// <summary>
	/// Index -1 means no selection, and the parse would have nothing to read, so it is skipped.
	/// </summary>
	void GroupIdComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		if (!(groupIdComboBox.SelectedIndex == -1)) {
			LoadCategories(int.Parse(groupIdComboBox.SelectedItem.ToString()));
		}
	}
	/// <summary>
	/// Both category lists are cleared first so their indexes stay paired. With exactly one
	/// category it is selected and the box locked, which cascades into LoadCategoryItems; otherwise
	/// the list is dropped open for the user to choose.
	/// </summary>
	void LoadCategories(int groupId)
	{
		categoryComboBox.Items.Clear();
		categoryIdComboBox.Items.Clear();
		CategoryRepository repository = new CategoryRepository();
		CategoryRow[] categories = repository.GetActivePages(groupId);
		foreach (CategoryRow category in categories) {
			categoryComboBox.Items.Add(category.Name);
			categoryIdComboBox.Items.Add(category.Id);
		}
		if (categoryComboBox.Items.Count == 1) {
			categoryComboBox.SelectedIndex = 0;
			categoryComboBox.Enabled = false;
		} else {
			categoryComboBox.DroppedDown = true;
			categoryComboBox.Enabled = true;
		}
	}
	void CategoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		LoadCategoryItems();
	}
	/// <summary>
	/// Does nothing unless both a category and a warehouse are selected. The result replaces
	/// whatever a search put in the item lists.
	/// </summary>
	void LoadCategoryItems() {
		if (!(categoryIdComboBox.SelectedIndex == -1 | warehouseIdComboBox.SelectedIndex == -1)) {
			PriceCalculator calculator = new PriceCalculator();
			int categoryId = int.Parse(categoryIdComboBox.SelectedItem.ToString());
			ItemInfo[] items = calculator.LoadProductsWithLines(categoryId);
			itemIdComboBox.Items.Clear();
			itemComboBox.Items.Clear();
			for (int i = 0; i <= items.Length - 1; i++) {
				itemIdComboBox.Items.Add(items[i].Id);
				itemComboBox.Items.Add(items[i].Name);
			}
		}
	}
	void WarehouseComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		warehouseIdComboBox.SelectedIndex = warehouseComboBox.SelectedIndex;
	}
	/// <summary>
	/// Clearing the grid on -1 keeps it from showing a warehouse that is no longer selected.
	/// </summary>
	void WarehouseIdComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		if (!(warehouseIdComboBox.SelectedIndex == -1)) {
			LoadWarehouseItems();
		} else {
			itemsGrid.Rows.Clear();
		}
	}
	/// <summary>
	/// Rows are added one at a time and filled by index; this works because the grid was just
	/// cleared, so row i is the i-th added. Cell 0 is the hidden id column and cell 1 the name.
	/// </summary>
	void LoadWarehouseItems() {
		Converter converter = new Converter();
		int warehouseId = int.Parse(warehouseIdComboBox.SelectedItem.ToString());
		ItemInfo[] items = converter.GetPages(warehouseId);
		itemsGrid.Rows.Clear();
		for (int i = 0; i <= items.Length - 1; i++) {
			itemsGrid.Rows.Add();
			itemsGrid.Rows[i].Cells[0].Value = items[i].Id;
			itemsGrid.Rows[i].Cells[1].Value = items[i].Name;
		}
	}
	/// <summary>
	/// RowIndex -1 is the header row. The warehouse and item ids are parsed for a click in any
	/// column, but only column 2, the button column, acts: after a Yes it calls UpdatePage with
	/// both ids and reloads the grid.
	/// </summary>
	void ItemsGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
		if (e.RowIndex != -1) {
			Converter converter = new Converter();
			int warehouseId = int.Parse(warehouseIdComboBox.Text.ToString());
			int itemId = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
			if (e.ColumnIndex == 2) {
				DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507161969), ResourceStrings.Lookup(507162020), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (answer == DialogResult.Yes) {
					converter.UpdatePage(itemId, warehouseId);
					LoadWarehouseItems();
				}
			}
		}
	}
	/// <summary>
	/// Every keystroke runs a new FindProductsByName query and rebuilds both item lists, replacing
	/// any category-based list.
	/// </summary>
	void SearchTextBox_TextChanged(object sender, EventArgs e) {
		SearchItems(searchTextBox.Text.ToString());
	}
	void SearchItems(string text) {
		PriceCalculator calculator = new PriceCalculator();
		ItemInfo[] items = calculator.FindProductsByName(text);
		itemIdComboBox.Items.Clear();
		itemComboBox.Items.Clear();
		for (int i = 0; i <= items.Length - 1; i++) {
			itemIdComboBox.Items.Add(items[i].Id);
			itemComboBox.Items.Add(items[i].Name);
		}
	}
	void ContainerPanel_Paint(object sender, PaintEventArgs e) {
	}
	void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		itemIdComboBox.SelectedIndex = itemComboBox.SelectedIndex;
	}
	/// <summary>
	/// The hidden box's Text is the selected id, which is why it can be parsed here; with no
	/// selection the info label is cleared.
	/// </summary>
	void ItemIdComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		if (!(itemIdComboBox.SelectedIndex == -1)) {
			Converter converter = new Converter();
			itemInfoLabel.Text = converter.GetPageText(int.Parse(itemIdComboBox.Text.ToString()));
		} else {
			itemInfoLabel.ResetText();
		}
	}
	/// <summary>
	/// The item and warehouse are checked in that order, so only the first missing one is reported.
	/// When PageExists returns true for the item id, nothing is inserted.
	/// </summary>
	void AddButton_Click(object sender, EventArgs e) {
		int warehouseId;
		if ((itemIdComboBox.SelectedIndex == -1)) {
			MessageBox.Show(ResourceStrings.Lookup(506989458));
			itemComboBox.Focus();
			return;
		} else if ((warehouseComboBox.SelectedIndex == -1)) {
			MessageBox.Show(ResourceStrings.Lookup(507162111));
			warehouseComboBox.Focus();
			return;
		}
		Converter converter = new Converter();
		int itemId = int.Parse(itemIdComboBox.Text.ToString());
		if ((converter.PageExists(itemId))) {
			MessageBox.Show(ResourceStrings.Lookup(507161648));
			return;
		}
		warehouseId = int.Parse(warehouseIdComboBox.Text.ToString());
		converter.InsertPage(itemId, warehouseId);
		LoadWarehouseItems();
	}
	/// <summary>
	/// Acts only when a warehouse is selected and the user answers Yes. DeletePage's returned count
	/// is shown between two looked-up strings before the grid reloads.
	/// </summary>
	void CloneWarehouseButton_Click(object sender, EventArgs e) {
		Converter converter = new Converter();
		if (!(warehouseIdComboBox.SelectedIndex == -1)) {
			int warehouseId = int.Parse(warehouseIdComboBox.Text.ToString());
			DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507161713), ResourceStrings.Lookup(507161784), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (answer == DialogResult.Yes) {
				int count = converter.DeletePage(warehouseId);
				MessageBox.Show(ResourceStrings.Lookup(507161801) + count.ToString() + ResourceStrings.Lookup(507161826));
				LoadWarehouseItems();
			}
		}
	}
	/// <summary>
	/// Passes the selected category and warehouse ids to ModifyPage and reports the count it
	/// returns, the same way CloneWarehouseButton_Click does.
	/// </summary>
	void AddCategoryButton_Click(object sender, EventArgs e) {
		Converter converter;
		int categoryId;
		int warehouseId;
		int count;
		if ((categoryComboBox.SelectedIndex == -1)) {
			MessageBox.Show(ResourceStrings.Lookup(506989458));
			categoryComboBox.Focus();
			return;
		} else if ((warehouseComboBox.SelectedIndex == -1)) {
			MessageBox.Show(ResourceStrings.Lookup(507162111));
			warehouseComboBox.Focus();
			return;
		}
		converter = new Converter();
		categoryId = int.Parse(categoryIdComboBox.Text.ToString());
		warehouseId = int.Parse(warehouseIdComboBox.Text.ToString());
		count = converter.ModifyPage(categoryId,warehouseId);
		MessageBox.Show(ResourceStrings.Lookup(507161355) + count.ToString() + ResourceStrings.Lookup(507161376));
		LoadWarehouseItems();
	}
}
