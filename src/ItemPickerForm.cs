/*
 * Implements a report dialog: the user picks a report type, an output kind and, optionally, a list
 * of groups or categories, and these are passed to ReportQueries.PreviewReportWithFilters. Each
 * visible name list or combo has a hidden twin that holds ids at the same indexes.
 * SelectedIndexChanged handlers copy the index from one twin to the other, so the hidden twin's
 * Text gives the id of the chosen name. On load, the type list is filled according to RuntimeFlags
 * checks, and the group combos are filled from GroupRepository. Choosing a parent group loads its
 * categories from CategoryRepository, and the three radio buttons decide which panel is shown and
 * which ids are sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class ItemPickerForm : Form
{
	/// <summary>
	/// Hidden twin of cmbTypes, holding the numeric type id, as a string, of each entry at the same
	/// index.
	/// </summary>
	private ComboBox cmbTypeIds;

	private ComboBox cmbTypes;

	private Label lblType;

	private ComboBox cmbGroupIds;

	private ComboBox cmbGroupNames;

	private Button btnAddGroup;

	private Panel pnlGroups;

	/// <summary>
	/// Hidden twin of lstGroupNames; every add and remove touches both lists, so their counts and
	/// orders stay equal.
	/// </summary>
	private ListBox lstGroupIds;

	private ListBox lstGroupNames;

	private Button btnRemoveGroup;

	private Button btnPrint;

	private Button btnClose;

	private CheckBox chkFirstFilter;

	private Label lblTitle;

	private Panel pnlCategories;

	private Button btnRemoveCategory;

	private ListBox lstCategoryIds;

	private ListBox lstCategoryNames;

	private Button btnAddCategory;

	private ComboBox cmbParentGroupIds;

	private ComboBox cmbParentGroupNames;

	private RadioButton rbByGroups;

	private RadioButton rbByCategories;

	private ComboBox cmbCategoryIds;

	private ComboBox cmbCategoryNames;

	private RadioButton rbAll;

	private Button btnAddAllCategories;

	private CheckBox chkSecondFilter;

	private Panel pnlMain;

	private Label lblPrintType;

	private ComboBox cmbPrintType;

	/// <summary>
	/// Disposed in Dispose; InitializeComponent never assigns it, so it stays null.
	/// </summary>
	private IContainer components = null;

	public ItemPickerForm()
	{
		this.InitializeComponent();
	}

	private void OnFormPaint(object sender, PaintEventArgs e)
	{
		try
		{
			float position = 0f;
			float step = 0f;
			// The points run from the bottom edge to the top, so blend position 0 is the bottom of
			// the client area; the red colors are replaced by InterpolationColors below.
			LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
			ColorBlend blend = new ColorBlend();
			blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
			// position is 0 here, so the middle stop shares the bottom edge with the first stop.
			blend.Positions = new float[] { 0f, position, 1f };
			brush.InterpolationColors = blend;
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
			position += step;
			if (position > 1f || position < 0f)
			{
				step = -step;
			}
		}
		catch
		{
		}
	}

	private void OnFormResize(object sender, EventArgs e)
	{
		// Centers horizontally using the form's outer Width; for example, Width 1000 and a panel
		// 547 wide give Left = 226 by integer division.
		this.lblTitle.Left = (this.Width - this.lblTitle.Width) / 2;
		this.pnlMain.Left = (this.Width - this.pnlMain.Width) / 2;
		// Forces a repaint so OnFormPaint redraws the gradient for the new size.
		this.Invalidate();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.WindowState = FormWindowState.Maximized;
		// Index 0 is the first of the two print kinds added in InitializeComponent.
		this.cmbPrintType.SelectedIndex = 0;
		// Type 0 is always offered; types 1 to 6 are added only when their RuntimeFlags check
		// passes, each with its id at the same index in cmbTypeIds. For example, if only CanSave
		// passes, cmbTypes holds ColumnNames[0] and [2], and index 1 maps to id "2".
		if (RuntimeFlags.CanShowMenu())
		{
			this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[0]);
			this.cmbTypeIds.Items.Add(0.ToString());
			if (RuntimeFlags.CanEdit())
			{
				this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[1]);
				this.cmbTypeIds.Items.Add(1.ToString());
			}
			if (RuntimeFlags.CanSave())
			{
				this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[2]);
				this.cmbTypeIds.Items.Add(2.ToString());
			}
			if (RuntimeFlags.CanDelete())
			{
				this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[3]);
				this.cmbTypeIds.Items.Add(3.ToString());
			}
			if (RuntimeFlags.CanExport())
			{
				this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[4]);
				this.cmbTypeIds.Items.Add(4.ToString());
			}
			if (RuntimeFlags.CanImport())
			{
				this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[5]);
				this.cmbTypeIds.Items.Add(5.ToString());
			}
			if (RuntimeFlags.CanRefresh())
			{
				this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[6]);
				this.cmbTypeIds.Items.Add(6.ToString());
			}
		}
		else
		{
			// Without the menu check only type 0 exists, so the type picker and its label are
			// hidden.
			this.cmbTypes.Items.Add(RuntimeFlags.ColumnNames[0]);
			this.cmbTypeIds.Items.Add(0.ToString());
			this.cmbTypes.SelectedIndex = 0;
			this.lblType.Visible = false;
			this.cmbTypes.Visible = false;
		}
		// Fires OnTypesSelectedIndexChanged, which selects the matching id so that OnPrintClick
		// finds a type.
		this.cmbTypes.SelectedIndex = 0;
		GroupRepository repository = new GroupRepository();
		GroupInfo[] groups = repository.GetGroups(new bool[0]);
		this.cmbGroupNames.Items.Clear();
		this.cmbGroupIds.Items.Clear();
		this.cmbParentGroupNames.Items.Clear();
		this.cmbParentGroupIds.Items.Clear();
		// Both group combo pairs get the same entries in the same order, which keeps name and id
		// indexes aligned.
		foreach (GroupInfo group in groups)
		{
			this.cmbGroupNames.Items.Add(group.Name);
			this.cmbGroupIds.Items.Add(group.Id);
			this.cmbParentGroupNames.Items.Add(group.Name);
			this.cmbParentGroupIds.Items.Add(group.Id);
		}
		// All three radios sit in pnlMain, so each check unchecks the previous one and fires its
		// handler: pnlGroups is shown, then hidden, and pnlCategories is shown, then hidden. This
		// leaves All selected, both panels hidden and no group chosen.
		this.rbByGroups.Checked = true;
		this.rbByCategories.Checked = true;
		this.rbAll.Checked = true;
	}

	private void OnByGroupsCheckedChanged(object sender, EventArgs e)
	{
		if (this.rbByGroups.Checked)
		{
			this.pnlGroups.Visible = true;
		}
		else
		{
			this.pnlGroups.Visible = false;
			// Clearing the group choice also clears cmbGroupIds through
			// OnGroupNamesSelectedIndexChanged.
			this.cmbGroupNames.SelectedIndex = -1;
		}
	}

	private void OnGroupListSelectedIndexChanged(object sender, EventArgs e)
	{
		this.lstGroupIds.SelectedIndex = this.lstGroupNames.SelectedIndex;
	}

	private void OnRemoveGroupClick(object sender, EventArgs e)
	{
		if (this.lstGroupNames.SelectedIndex != -1)
		{
			// lstGroupIds has no selection handler, so removing from it leaves the names selection
			// intact for the second RemoveAt.
			this.lstGroupIds.Items.RemoveAt(this.lstGroupNames.SelectedIndex);
			this.lstGroupNames.Items.RemoveAt(this.lstGroupNames.SelectedIndex);
		}
	}

	private void OnAddGroupClick(object sender, EventArgs e)
	{
		if (this.cmbGroupNames.SelectedIndex != -1)
		{
			bool exists = false;
			int index = 0;
			// Duplicates are detected by id text, not by name.
			while (index < this.lstGroupIds.Items.Count)
			{
				if (!(this.cmbGroupIds.Text.ToString() == this.lstGroupIds.Items[index].ToString()))
				{
					index++;
					continue;
				}
				exists = true;
				break;
			}
			if (exists)
			{
				MessageBox.Show(ResourceStrings.Lookup(507202803));
			}
			else
			{
				this.lstGroupNames.Items.Add(this.cmbGroupNames.Text.ToString());
				this.lstGroupIds.Items.Add(this.cmbGroupIds.Text.ToString());
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.Lookup(507202312));
		}
	}

	private void OnGroupNamesSelectedIndexChanged(object sender, EventArgs e)
	{
		this.cmbGroupIds.SelectedIndex = this.cmbGroupNames.SelectedIndex;
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		this.Close();
	}

	private void OnTypesSelectedIndexChanged(object sender, EventArgs e)
	{
		this.cmbTypeIds.SelectedIndex = this.cmbTypes.SelectedIndex;
	}

	private void OnPrintClick(object sender, EventArgs e)
	{
		if (this.cmbTypeIds.SelectedIndex == -1)
		{
			MessageBox.Show(ResourceStrings.Lookup(507212773));
		}
		else
		{
			int typeId = 0;
			// TryParse leaves typeId at 0 if the text is not a number.
			int.TryParse(this.cmbTypeIds.Text.ToString(), out typeId);
			ReportQueries queries = new ReportQueries();
			queries.PreviewReportWithFilters(this.cmbPrintType.SelectedIndex, typeId, this.chkFirstFilter.Checked, this.rbByGroups.Checked, this.rbByCategories.Checked, this.chkSecondFilter.Checked, this.GetSelectedIds());
		}
	}

	private int[] GetSelectedIds()
	{
		// Groups take precedence over categories; with All selected, an empty array is returned.
		if (this.rbByGroups.Checked)
		{
			// Sized by the names list, which has the same count as the ids list; entries that fail
			// to parse stay 0.
			int[] groupIds = new int[this.lstGroupNames.Items.Count];
			int index = 0;
			while (index < this.lstGroupIds.Items.Count)
			{
				int.TryParse(this.lstGroupIds.Items[index].ToString(), out groupIds[index]);
				index++;
			}
			return groupIds;
		}
		if (this.rbByCategories.Checked)
		{
			int[] categoryIds = new int[this.lstCategoryNames.Items.Count];
			int position = 0;
			while (position < this.lstCategoryIds.Items.Count)
			{
				int.TryParse(this.lstCategoryIds.Items[position].ToString(), out categoryIds[position]);
				position++;
			}
			return categoryIds;
		}
		int[] empty = new int[0];
		return empty;
	}

	private void OnCategoryListSelectedIndexChanged(object sender, EventArgs e)
	{
		this.lstCategoryIds.SelectedIndex = this.lstCategoryNames.SelectedIndex;
	}

	private void OnCategoryIdListSelectedIndexChanged(object sender, EventArgs e)
	{
		this.lstCategoryNames.SelectedIndex = this.lstCategoryIds.SelectedIndex;
	}

	private void OnRemoveCategoryClick(object sender, EventArgs e)
	{
		if (this.lstCategoryNames.SelectedIndex != -1)
		{
			// The row is kept first: removing the selected id fires OnCategoryIdListSelectedIndexChanged,
			// which clears the names selection.
			int selected = this.lstCategoryNames.SelectedIndex;
			this.lstCategoryIds.Items.RemoveAt(selected);
			this.lstCategoryNames.Items.RemoveAt(selected);
		}
	}

	private void OnParentGroupNamesSelectedIndexChanged(object sender, EventArgs e)
	{
		this.cmbParentGroupIds.SelectedIndex = this.cmbParentGroupNames.SelectedIndex;
	}

	private void OnParentGroupIdsSelectedIndexChanged(object sender, EventArgs e)
	{
		// Kept in step with the names combo, which drives this handler through
		// OnParentGroupNamesSelectedIndexChanged.
		this.cmbParentGroupNames.SelectedIndex = this.cmbParentGroupIds.SelectedIndex;
		if (this.cmbParentGroupIds.SelectedIndex != -1)
		{
			// int.Parse throws if the id text is not a number.
			int groupId = int.Parse(this.cmbParentGroupIds.Text.ToString());
			// Only the category combos are rebuilt; lstCategoryNames and lstCategoryIds keep
			// entries picked under earlier parent groups.
			this.cmbCategoryNames.Items.Clear();
			this.cmbCategoryIds.Items.Clear();
			CategoryRepository repository = new CategoryRepository();
			CategoryRow[] rows = repository.GetFilteredPages(groupId);
			CategoryRow[] array = rows;
			foreach (CategoryRow row in array)
			{
				this.cmbCategoryNames.Items.Add(row.Name);
				this.cmbCategoryIds.Items.Add(row.Id);
			}
		}
	}

	private void OnByCategoriesCheckedChanged(object sender, EventArgs e)
	{
		if (this.rbByCategories.Checked)
		{
			this.pnlCategories.Visible = true;
		}
		else
		{
			this.pnlCategories.Visible = false;
		}
	}

	private void OnAddCategoryClick(object sender, EventArgs e)
	{
		if (this.cmbCategoryNames.SelectedIndex != -1)
		{
			bool exists = false;
			int index = 0;
			while (index < this.lstCategoryIds.Items.Count)
			{
				if (!(this.cmbCategoryIds.Text.ToString() == this.lstCategoryIds.Items[index].ToString()))
				{
					index++;
					continue;
				}
				exists = true;
				break;
			}
			if (exists)
			{
				MessageBox.Show(ResourceStrings.Lookup(507202391));
			}
			else
			{
				this.lstCategoryNames.Items.Add(this.cmbCategoryNames.Text.ToString());
				this.lstCategoryIds.Items.Add(this.cmbCategoryIds.Text.ToString());
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.Lookup(507202454));
		}
	}

	private void OnCategoryIdsSelectedIndexChanged(object sender, EventArgs e)
	{
		this.cmbCategoryNames.SelectedIndex = this.cmbCategoryIds.SelectedIndex;
	}

	private void OnCategoryNamesSelectedIndexChanged(object sender, EventArgs e)
	{
		this.cmbCategoryIds.SelectedIndex = this.cmbCategoryNames.SelectedIndex;
	}

	private void OnAddAllCategoriesClick(object sender, EventArgs e)
	{
		if (this.cmbParentGroupNames.SelectedIndex != -1)
		{
			// Every category of the current parent group whose id is not yet listed is appended,
			// with names and ids taken from the same index. Ids already listed are skipped without
			// a message, unlike in OnAddCategoryClick.
			for (int item = 0; item < this.cmbCategoryIds.Items.Count; item++)
			{
				bool exists = false;
				int index = 0;
				while (index < this.lstCategoryIds.Items.Count)
				{
					if (!(this.cmbCategoryIds.Items[item].ToString() == this.lstCategoryIds.Items[index].ToString()))
					{
						index++;
						continue;
					}
					exists = true;
					break;
				}
				if (exists)
				{
					continue;
				}
				this.lstCategoryNames.Items.Add(this.cmbCategoryNames.Items[item].ToString());
				this.lstCategoryIds.Items.Add(this.cmbCategoryIds.Items[item].ToString());
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.Lookup(507202312));
		}
	}

	private void OnAllCheckedChanged(object sender, EventArgs e)
	{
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
	/// Builds the controls and wires their handlers. Each hidden id control is 10 px wide with
	/// Visible false, placed beside its name control. pnlGroups and pnlCategories overlap inside
	/// pnlMain and are toggled by the radio handlers, and control names, texts and fonts come from
	/// ResourceStrings.Lookup.
	/// </summary>
	private void InitializeComponent()
	{
		this.cmbTypeIds = new ComboBox();
		this.cmbTypes = new ComboBox();
		this.lblType = new Label();
		this.cmbGroupIds = new ComboBox();
		this.cmbGroupNames = new ComboBox();
		this.btnAddGroup = new Button();
		this.pnlGroups = new Panel();
		this.btnRemoveGroup = new Button();
		this.lstGroupIds = new ListBox();
		this.lstGroupNames = new ListBox();
		this.btnPrint = new Button();
		this.btnClose = new Button();
		this.chkFirstFilter = new CheckBox();
		this.lblTitle = new Label();
		this.pnlCategories = new Panel();
		this.btnAddAllCategories = new Button();
		this.cmbCategoryIds = new ComboBox();
		this.cmbCategoryNames = new ComboBox();
		this.btnRemoveCategory = new Button();
		this.lstCategoryIds = new ListBox();
		this.lstCategoryNames = new ListBox();
		this.btnAddCategory = new Button();
		this.cmbParentGroupIds = new ComboBox();
		this.cmbParentGroupNames = new ComboBox();
		this.rbByGroups = new RadioButton();
		this.rbByCategories = new RadioButton();
		this.rbAll = new RadioButton();
		this.chkSecondFilter = new CheckBox();
		this.pnlMain = new Panel();
		this.lblPrintType = new Label();
		this.cmbPrintType = new ComboBox();
		this.pnlGroups.SuspendLayout();
		this.pnlCategories.SuspendLayout();
		this.pnlMain.SuspendLayout();
		base.SuspendLayout();
		this.cmbTypeIds.FormattingEnabled = true;
		this.cmbTypeIds.Location = new Point(52, 205);
		this.cmbTypeIds.Name = ResourceStrings.Lookup(507212322);
		this.cmbTypeIds.RightToLeft = RightToLeft.Yes;
		this.cmbTypeIds.Size = new Size(10, 21);
		this.cmbTypeIds.TabIndex = 0;
		this.cmbTypeIds.Visible = false;
		this.cmbTypes.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbTypes.FormattingEnabled = true;
		this.cmbTypes.Location = new Point(32, 205);
		this.cmbTypes.Name = ResourceStrings.Lookup(507212371);
		this.cmbTypes.RightToLeft = RightToLeft.Yes;
		this.cmbTypes.Size = new Size(210, 21);
		this.cmbTypes.TabIndex = 7;
		this.cmbTypes.SelectedIndexChanged += new EventHandler(this.OnTypesSelectedIndexChanged);
		this.lblType.AutoSize = true;
		this.lblType.BackColor = Color.Transparent;
		this.lblType.Location = new Point(156, 184);
		this.lblType.Name = ResourceStrings.Lookup(507212355);
		this.lblType.Size = new Size(86, 13);
		this.lblType.TabIndex = 1;
		this.lblType.Text = ResourceStrings.Lookup(507212413);
		this.cmbGroupIds.FormattingEnabled = true;
		this.cmbGroupIds.Location = new Point(119, 3);
		this.cmbGroupIds.Name = ResourceStrings.Lookup(506990833);
		this.cmbGroupIds.Size = new Size(10, 21);
		this.cmbGroupIds.TabIndex = 103;
		this.cmbGroupIds.Visible = false;
		this.cmbGroupNames.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbGroupNames.FormattingEnabled = true;
		this.cmbGroupNames.Location = new Point(75, 4);
		this.cmbGroupNames.Name = ResourceStrings.Lookup(506994448);
		this.cmbGroupNames.RightToLeft = RightToLeft.Yes;
		this.cmbGroupNames.Size = new Size(161, 21);
		this.cmbGroupNames.TabIndex = 0;
		this.cmbGroupNames.SelectedIndexChanged += new EventHandler(this.OnGroupNamesSelectedIndexChanged);
		this.btnAddGroup.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.btnAddGroup.ImeMode = ImeMode.NoControl;
		this.btnAddGroup.Location = new Point(26, 2);
		this.btnAddGroup.Name = ResourceStrings.Lookup(506994199);
		this.btnAddGroup.Size = new Size(45, 25);
		this.btnAddGroup.TabIndex = 104;
		this.btnAddGroup.Text = ResourceStrings.Lookup(507007057);
		this.btnAddGroup.UseVisualStyleBackColor = true;
		this.btnAddGroup.Click += new EventHandler(this.OnAddGroupClick);
		this.pnlGroups.BackColor = Color.Transparent;
		this.pnlGroups.Controls.Add(this.btnRemoveGroup);
		this.pnlGroups.Controls.Add(this.lstGroupIds);
		this.pnlGroups.Controls.Add(this.lstGroupNames);
		this.pnlGroups.Controls.Add(this.btnAddGroup);
		this.pnlGroups.Controls.Add(this.cmbGroupIds);
		this.pnlGroups.Controls.Add(this.cmbGroupNames);
		this.pnlGroups.Location = new Point(295, 74);
		this.pnlGroups.Name = ResourceStrings.Lookup(507202495);
		this.pnlGroups.Size = new Size(241, 399);
		this.pnlGroups.TabIndex = 3;
		this.btnRemoveGroup.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.btnRemoveGroup.ImeMode = ImeMode.NoControl;
		this.btnRemoveGroup.Location = new Point(27, 365);
		this.btnRemoveGroup.Name = ResourceStrings.Lookup(507202475);
		this.btnRemoveGroup.Size = new Size(210, 25);
		this.btnRemoveGroup.TabIndex = 2;
		this.btnRemoveGroup.Text = ResourceStrings.Lookup(507202520);
		this.btnRemoveGroup.UseVisualStyleBackColor = true;
		this.btnRemoveGroup.Click += new EventHandler(this.OnRemoveGroupClick);
		this.lstGroupIds.FormattingEnabled = true;
		this.lstGroupIds.Location = new Point(11, 31);
		this.lstGroupIds.Name = ResourceStrings.Lookup(507202555);
		this.lstGroupIds.Size = new Size(10, 329);
		this.lstGroupIds.TabIndex = 106;
		this.lstGroupIds.Visible = false;
		this.lstGroupNames.FormattingEnabled = true;
		this.lstGroupNames.Location = new Point(27, 30);
		this.lstGroupNames.Name = ResourceStrings.Lookup(507202539);
		this.lstGroupNames.RightToLeft = RightToLeft.Yes;
		this.lstGroupNames.Size = new Size(210, 329);
		this.lstGroupNames.TabIndex = 1;
		this.lstGroupNames.SelectedIndexChanged += new EventHandler(this.OnGroupListSelectedIndexChanged);
		this.btnPrint.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
		this.btnPrint.ImeMode = ImeMode.NoControl;
		this.btnPrint.Location = new Point(32, 315);
		this.btnPrint.Name = ResourceStrings.Lookup(506987679);
		this.btnPrint.Size = new Size(210, 41);
		this.btnPrint.TabIndex = 8;
		this.btnPrint.Text = ResourceStrings.Lookup(507011754);
		this.btnPrint.UseVisualStyleBackColor = true;
		this.btnPrint.Click += new EventHandler(this.OnPrintClick);
		this.btnClose.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
		this.btnClose.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
		this.btnClose.ImeMode = ImeMode.NoControl;
		this.btnClose.Location = new Point(34, 482);
		this.btnClose.Name = ResourceStrings.Lookup(507136757);
		this.btnClose.Size = new Size(136, 41);
		this.btnClose.TabIndex = 1;
		this.btnClose.Text = ResourceStrings.Lookup(507212418);
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += new EventHandler(this.OnCloseClick);
		this.chkFirstFilter.AutoSize = true;
		this.chkFirstFilter.BackColor = Color.Transparent;
		this.chkFirstFilter.Location = new Point(12, 82);
		this.chkFirstFilter.Name = ResourceStrings.Lookup(507212453);
		this.chkFirstFilter.RightToLeft = RightToLeft.Yes;
		this.chkFirstFilter.Size = new Size(230, 17);
		this.chkFirstFilter.TabIndex = 5;
		this.chkFirstFilter.Text = ResourceStrings.Lookup(507212502);
		this.chkFirstFilter.UseVisualStyleBackColor = false;
		this.lblTitle.AutoSize = true;
		this.lblTitle.BackColor = Color.Transparent;
		this.lblTitle.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
		this.lblTitle.ForeColor = Color.Black;
		this.lblTitle.Location = new Point(307, 19);
		this.lblTitle.Name = ResourceStrings.Lookup(507008219);
		this.lblTitle.Size = new Size(313, 43);
		this.lblTitle.TabIndex = 111;
		this.lblTitle.Text = ResourceStrings.Lookup(507212043);
		this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
		this.pnlCategories.BackColor = Color.Transparent;
		this.pnlCategories.Controls.Add(this.btnAddAllCategories);
		this.pnlCategories.Controls.Add(this.cmbCategoryIds);
		this.pnlCategories.Controls.Add(this.cmbCategoryNames);
		this.pnlCategories.Controls.Add(this.btnRemoveCategory);
		this.pnlCategories.Controls.Add(this.lstCategoryIds);
		this.pnlCategories.Controls.Add(this.lstCategoryNames);
		this.pnlCategories.Controls.Add(this.btnAddCategory);
		this.pnlCategories.Controls.Add(this.cmbParentGroupIds);
		this.pnlCategories.Controls.Add(this.cmbParentGroupNames);
		this.pnlCategories.Location = new Point(292, 83);
		this.pnlCategories.Name = ResourceStrings.Lookup(507202113);
		this.pnlCategories.Size = new Size(241, 399);
		this.pnlCategories.TabIndex = 4;
		this.btnAddAllCategories.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.btnAddAllCategories.ImeMode = ImeMode.NoControl;
		this.btnAddAllCategories.Location = new Point(27, 3);
		this.btnAddAllCategories.Name = ResourceStrings.Lookup(507202172);
		this.btnAddAllCategories.Size = new Size(45, 25);
		this.btnAddAllCategories.TabIndex = 110;
		this.btnAddAllCategories.Text = ResourceStrings.Lookup(507007057);
		this.btnAddAllCategories.UseVisualStyleBackColor = true;
		this.btnAddAllCategories.Click += new EventHandler(this.OnAddAllCategoriesClick);
		this.cmbCategoryIds.FormattingEnabled = true;
		this.cmbCategoryIds.Location = new Point(135, 30);
		this.cmbCategoryIds.Name = ResourceStrings.Lookup(506986913);
		this.cmbCategoryIds.Size = new Size(10, 21);
		this.cmbCategoryIds.TabIndex = 109;
		this.cmbCategoryIds.Visible = false;
		this.cmbCategoryIds.SelectedIndexChanged += new EventHandler(this.OnCategoryIdsSelectedIndexChanged);
		this.cmbCategoryNames.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbCategoryNames.FormattingEnabled = true;
		this.cmbCategoryNames.Location = new Point(73, 31);
		this.cmbCategoryNames.Name = ResourceStrings.Lookup(506986960);
		this.cmbCategoryNames.RightToLeft = RightToLeft.Yes;
		this.cmbCategoryNames.Size = new Size(161, 21);
		this.cmbCategoryNames.TabIndex = 1;
		this.cmbCategoryNames.SelectedIndexChanged += new EventHandler(this.OnCategoryNamesSelectedIndexChanged);
		this.btnRemoveCategory.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.btnRemoveCategory.ImeMode = ImeMode.NoControl;
		this.btnRemoveCategory.Location = new Point(27, 365);
		this.btnRemoveCategory.Name = ResourceStrings.Lookup(507202199);
		this.btnRemoveCategory.Size = new Size(210, 25);
		this.btnRemoveCategory.TabIndex = 3;
		this.btnRemoveCategory.Text = ResourceStrings.Lookup(507202183);
		this.btnRemoveCategory.UseVisualStyleBackColor = true;
		this.btnRemoveCategory.Click += new EventHandler(this.OnRemoveCategoryClick);
		this.lstCategoryIds.FormattingEnabled = true;
		this.lstCategoryIds.Location = new Point(11, 56);
		this.lstCategoryIds.Name = ResourceStrings.Lookup(507202212);
		this.lstCategoryIds.Size = new Size(10, 303);
		this.lstCategoryIds.TabIndex = 106;
		this.lstCategoryIds.Visible = false;
		this.lstCategoryIds.SelectedIndexChanged += new EventHandler(this.OnCategoryIdListSelectedIndexChanged);
		this.lstCategoryNames.FormattingEnabled = true;
		this.lstCategoryNames.Location = new Point(27, 56);
		this.lstCategoryNames.Name = ResourceStrings.Lookup(507202263);
		this.lstCategoryNames.RightToLeft = RightToLeft.Yes;
		this.lstCategoryNames.Size = new Size(210, 303);
		this.lstCategoryNames.TabIndex = 2;
		this.lstCategoryNames.SelectedIndexChanged += new EventHandler(this.OnCategoryListSelectedIndexChanged);
		this.btnAddCategory.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.btnAddCategory.ImeMode = ImeMode.NoControl;
		this.btnAddCategory.Location = new Point(27, 30);
		this.btnAddCategory.Name = ResourceStrings.Lookup(507202244);
		this.btnAddCategory.Size = new Size(45, 25);
		this.btnAddCategory.TabIndex = 104;
		this.btnAddCategory.Text = ResourceStrings.Lookup(507007057);
		this.btnAddCategory.UseVisualStyleBackColor = true;
		this.btnAddCategory.Click += new EventHandler(this.OnAddCategoryClick);
		this.cmbParentGroupIds.FormattingEnabled = true;
		this.cmbParentGroupIds.Location = new Point(135, 3);
		this.cmbParentGroupIds.Name = ResourceStrings.Lookup(506986949);
		this.cmbParentGroupIds.Size = new Size(10, 21);
		this.cmbParentGroupIds.TabIndex = 103;
		this.cmbParentGroupIds.Visible = false;
		this.cmbParentGroupIds.SelectedIndexChanged += new EventHandler(this.OnParentGroupIdsSelectedIndexChanged);
		this.cmbParentGroupNames.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbParentGroupNames.FormattingEnabled = true;
		this.cmbParentGroupNames.Location = new Point(73, 4);
		this.cmbParentGroupNames.Name = ResourceStrings.Lookup(506986997);
		this.cmbParentGroupNames.RightToLeft = RightToLeft.Yes;
		this.cmbParentGroupNames.Size = new Size(161, 21);
		this.cmbParentGroupNames.TabIndex = 0;
		this.cmbParentGroupNames.SelectedIndexChanged += new EventHandler(this.OnParentGroupNamesSelectedIndexChanged);
		this.rbByGroups.AutoSize = true;
		this.rbByGroups.BackColor = Color.Transparent;
		this.rbByGroups.Location = new Point(405, 28);
		this.rbByGroups.Name = ResourceStrings.Lookup(506986607);
		this.rbByGroups.RightToLeft = RightToLeft.Yes;
		this.rbByGroups.Size = new Size(121, 17);
		this.rbByGroups.TabIndex = 2;
		this.rbByGroups.Text = ResourceStrings.Lookup(507202290);
		this.rbByGroups.UseVisualStyleBackColor = false;
		this.rbByGroups.CheckedChanged += new EventHandler(this.OnByGroupsCheckedChanged);
		this.rbByCategories.AutoSize = true;
		this.rbByCategories.BackColor = Color.Transparent;
		this.rbByCategories.Location = new Point(391, 51);
		this.rbByCategories.Name = ResourceStrings.Lookup(506986567);
		this.rbByCategories.RightToLeft = RightToLeft.Yes;
		this.rbByCategories.Size = new Size(135, 17);
		this.rbByCategories.TabIndex = 1;
		this.rbByCategories.Text = ResourceStrings.Lookup(507201799);
		this.rbByCategories.UseVisualStyleBackColor = false;
		this.rbByCategories.CheckedChanged += new EventHandler(this.OnByCategoriesCheckedChanged);
		this.rbAll.AutoSize = true;
		this.rbAll.BackColor = Color.Transparent;
		this.rbAll.Checked = true;
		this.rbAll.Location = new Point(417, 5);
		this.rbAll.Name = ResourceStrings.Lookup(506986546);
		this.rbAll.RightToLeft = RightToLeft.Yes;
		this.rbAll.Size = new Size(107, 17);
		this.rbAll.TabIndex = 0;
		this.rbAll.TabStop = true;
		this.rbAll.Text = ResourceStrings.Lookup(507201876);
		this.rbAll.UseVisualStyleBackColor = false;
		this.rbAll.CheckedChanged += new EventHandler(this.OnAllCheckedChanged);
		this.chkSecondFilter.AutoSize = true;
		this.chkSecondFilter.BackColor = Color.Transparent;
		this.chkSecondFilter.Location = new Point(61, 132);
		this.chkSecondFilter.Name = ResourceStrings.Lookup(507212110);
		this.chkSecondFilter.RightToLeft = RightToLeft.Yes;
		this.chkSecondFilter.Size = new Size(181, 17);
		this.chkSecondFilter.TabIndex = 6;
		this.chkSecondFilter.Text = ResourceStrings.Lookup(507212153);
		this.chkSecondFilter.UseVisualStyleBackColor = false;
		this.pnlMain.BackColor = Color.Transparent;
		this.pnlMain.Controls.Add(this.lblPrintType);
		this.pnlMain.Controls.Add(this.cmbPrintType);
		this.pnlMain.Controls.Add(this.chkSecondFilter);
		this.pnlMain.Controls.Add(this.rbAll);
		this.pnlMain.Controls.Add(this.rbByCategories);
		this.pnlMain.Controls.Add(this.rbByGroups);
		this.pnlMain.Controls.Add(this.pnlCategories);
		this.pnlMain.Controls.Add(this.chkFirstFilter);
		this.pnlMain.Controls.Add(this.btnPrint);
		this.pnlMain.Controls.Add(this.pnlGroups);
		this.pnlMain.Controls.Add(this.lblType);
		this.pnlMain.Controls.Add(this.cmbTypeIds);
		this.pnlMain.Controls.Add(this.cmbTypes);
		this.pnlMain.Location = new Point(198, 62);
		this.pnlMain.Name = ResourceStrings.Lookup(507007390);
		this.pnlMain.Size = new Size(547, 482);
		this.pnlMain.TabIndex = 0;
		this.lblPrintType.AutoSize = true;
		this.lblPrintType.BackColor = Color.Transparent;
		this.lblPrintType.Location = new Point(141, 257);
		this.lblPrintType.Name = ResourceStrings.Lookup(507007306);
		this.lblPrintType.Size = new Size(100, 13);
		this.lblPrintType.TabIndex = 10;
		this.lblPrintType.Text = ResourceStrings.Lookup(507212194);
		this.cmbPrintType.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbPrintType.FormattingEnabled = true;
		this.cmbPrintType.Items.AddRange(new object[] { ResourceStrings.Lookup(507212277), ResourceStrings.Lookup(507211796) });
		this.cmbPrintType.Location = new Point(32, 273);
		this.cmbPrintType.Name = ResourceStrings.Lookup(507211831);
		this.cmbPrintType.RightToLeft = RightToLeft.Yes;
		this.cmbPrintType.Size = new Size(210, 21);
		this.cmbPrintType.TabIndex = 11;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		base.ClientSize = new Size(922, 556);
		base.Controls.Add(this.btnClose);
		base.Controls.Add(this.pnlMain);
		base.Controls.Add(this.lblTitle);
		base.Name = ResourceStrings.Lookup(507211814);
		this.Text = ResourceStrings.Lookup(507211863);
		base.Load += new EventHandler(this.OnFormLoad);
		this.Paint += new PaintEventHandler(this.OnFormPaint);
		this.Resize += new EventHandler(this.OnFormResize);
		this.pnlGroups.ResumeLayout(false);
		this.pnlCategories.ResumeLayout(false);
		this.pnlMain.ResumeLayout(false);
		this.pnlMain.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
