/*
 * Shows the records of one category in a grid and edits them one at a time in a panel above it.
 * Choosing a category sets categoryId, and LoadRecords then refills the grid and two parallel base
 * combos. The grid's edit and delete buttons either load a record into the panel or remove it.
 * SaveRecord validates the panel and stores the rate multiplied by the chosen base record's rate.
 * EnterEditMode and ResetEditor switch the form between editing and browsing, and F2/F3/F4 follow
 * that mode by checking which buttons are visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class RecordsForm : Form
{
	private Label lblCategory;
	private ComboBox cmbCategory;
	private DataGridView dgvRecords;
	private ComboBox cmbBaseName;
	private Label lblBase;
	private ComboBox cmbBaseId;
	private Button btnSave;
	private Button btnCancel;
	private Button btnAdd;
	private TextBox txtName;
	private TextBox txtRate;
	private Label lblName;
	private Label lblRate;
	private Panel pnlEdit;
	private Label lblId;
	private TextBox txtId;
	private DataGridViewTextBoxColumn colId;
	private DataGridViewTextBoxColumn colName;
	private DataGridViewTextBoxColumn colCategoryId;
	private DataGridViewTextBoxColumn colBaseName;
	private DataGridViewButtonColumn colEdit;
	private DataGridViewButtonColumn colDelete;
	private Label lblHead;
	private Label lblSaveKey;
	private Label lblCancelKey;
	private Label lblAddKey;
	private Panel pnlTop;

	/// <summary>
	/// Zero until a category is chosen. It is then passed to every grid and combo load and stamped
	/// onto saved records.
	/// </summary>
	private int categoryId = 0;

	private global::System.ComponentModel.IContainer components = null;

	public RecordsForm()
	{
		InitializeComponent();
		// With ShowWebsite, only StatusMessages[0] is offered as a category and is preselected.
		// Setting SelectedIndex here raises cmbCategory_SelectedIndexChanged, which is already
		// wired, so records load during construction. The rate, base and category-id controls are
		// hidden.
		if (ConfigLoader.Options.ShowWebsite)
		{
			Text = ResourceStrings.Lookup(507472697);
			lblHead.Text = ResourceStrings.Lookup(507420231);
			cmbCategory.Items.Add(RecordRepository.StatusMessages[0]);
			cmbCategory.SelectedIndex = 0;
			cmbCategory.Visible = false;
			lblName.Text = ResourceStrings.Lookup(507138191);
			colName.HeaderText = ResourceStrings.Lookup(507138191);
			dgvRecords.Columns[ResourceStrings.Lookup(507472708)].Visible = false;
			txtRate.Visible = false;
			lblRate.Visible = false;
			lblBase.Visible = false;
			cmbBaseName.Visible = false;
			dgvRecords.Columns[ResourceStrings.Lookup(507010856)].Visible = false;
			lblCategory.Visible = false;
		}
		else
		{
			// Starting at 1 skips StatusMessages[0]. Combo index 0 therefore shows
			// StatusMessages[1] and maps to categoryId 1.
			for (int index = 1; index < RecordRepository.StatusMessages.Length; index++)
			{
				cmbCategory.Items.Add(RecordRepository.StatusMessages[index]);
			}
		}
	}

	private void Form_Load(object sender, System.EventArgs e)
	{
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		ResetEditor();
	}

	private void cmbCategory_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Combo index 0 becomes categoryId 1 in both constructor branches.
		categoryId = this.cmbCategory.SelectedIndex + 1;
		LoadRecords();
	}

	private void LoadRecords()
	{
		RecordRepository repository = new RecordRepository();
		dgvRecords.DataSource = repository.GetDataSet(categoryId).Tables[0];
		cmbBaseName.Items.Clear();
		cmbBaseId.Items.Clear();
		// cmbBaseName and cmbBaseId are filled in the same order, so the same index in each refers
		// to the same record. The two SelectedIndexChanged handlers rely on this.
		CurrencyRate[] records = repository.GetRecordSet(categoryId);
		foreach (CurrencyRate record in records)
		{
			cmbBaseName.Items.Add(record.Name);
			cmbBaseId.Items.Add(record.RentId);
		}
	}

	private void dgvRecords_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		// An index of -1 means a header was clicked, and that is ignored.
		if (!(e.RowIndex == -1) && !(e.ColumnIndex == -1))
		{
			int id = 0;
			// If the id cell does not parse, id stays 0. A value of 0 falls under the below-11
			// check, so the click only shows a message.
			int.TryParse(dgvRecords.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507472758)].Value.ToString(), out id);
			// Edit and delete are refused for ids below 11. Clicks on any other column do nothing.
			if (id < 11 && (dgvRecords.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506988581) || dgvRecords.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018447)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507472767));
			}
			else
			{
				RecordRepository repository = new RecordRepository();
				if (dgvRecords.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506988581))
				{
					EnterEditMode();
					LoadRecord(id);
				}
				else if (dgvRecords.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018447))
				{
					// A record is deleted only when the repository reports it available. The grid
					// is then reloaded.
					if (repository.IsAvailable(id))
					{
						repository.DeleteRecord(id);
						LoadRecords();
					}
					else
					{
						MessageBox.Show(ResourceStrings.Lookup(507472860));
					}
				}
			}
		}
	}

	private void LoadRecord(int id)
	{
		RecordRepository repository = new RecordRepository();
		CurrencyRate record = repository.GetRecord(id);
		txtId.Text = record.RentId.ToString();
		txtName.Text = record.Name;
		// The displayed rate is relative to the base record. For example, a stored 30 with a base
		// stored at 10 shows as 3. SaveRecord multiplies it back.
		txtRate.Text = (record.MonthlyRate / repository.GetRecord(record.BaseId).MonthlyRate).ToString();
		// cmbBaseId is a DropDownList, so setting Text selects the matching id. The index-change
		// handlers then select the same position in cmbBaseName.
		cmbBaseId.Text = record.BaseId.ToString();
		// The rate and base can be edited only when the repository reports the id available.
		txtRate.Enabled = repository.IsAvailable(id);
		cmbBaseName.Enabled = txtRate.Enabled;
	}

	private void btnAdd_Click(object sender, System.EventArgs e)
	{
		AddNew();
	}

	private void AddNew()
	{
		if (cmbCategory.SelectedIndex == -1)
		{
			MessageBox.Show(ResourceStrings.Lookup(507472431));
			cmbCategory.Focus();
		}
		else
		{
			EnterEditMode();
			// EnterEditMode has just cleared the base selection. With ShowWebsite the base
			// controls are hidden, so index 0 is selected here to let SaveRecord's base check
			// pass.
			if (ConfigLoader.Options.ShowWebsite)
			{
				txtRate.Text = ResourceStrings.Lookup(507014028);
				cmbBaseName.SelectedIndex = 0;
			}
		}
	}

	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		ResetEditor();
	}

	/// <summary>
	/// The grid and category combo are disabled so the selection cannot change while the panel is
	/// being edited.
	/// </summary>
	private void EnterEditMode()
	{
		pnlEdit.Enabled = true;
		btnSave.Visible = true;
		lblSaveKey.Visible = true;
		btnCancel.Visible = true;
		lblCancelKey.Visible = true;
		dgvRecords.Enabled = false;
		btnAdd.Visible = false;
		lblAddKey.Visible = false;
		cmbBaseName.SelectedIndex = -1;
		cmbCategory.Enabled = false;
	}

	/// <summary>
	/// Returns the form to browsing mode. It hides Save and Cancel, which also disables the F3 and
	/// F4 shortcuts.
	/// </summary>
	private void ResetEditor()
	{
		btnSave.Visible = false;
		lblSaveKey.Visible = false;
		btnCancel.Visible = false;
		lblCancelKey.Visible = false;
		dgvRecords.Enabled = true;
		btnAdd.Visible = true;
		lblAddKey.Visible = true;
		pnlEdit.Enabled = false;
		cmbBaseName.SelectedIndex = -1;
		txtId.Text = ResourceStrings.Lookup(507017431);
		txtName.ResetText();
		txtRate.ResetText();
		txtRate.Enabled = true;
		cmbBaseName.Enabled = true;
		cmbCategory.Enabled = true;
	}

	private void btnSave_Click(object sender, System.EventArgs e)
	{
		SaveRecord();
	}

	/// <summary>
	/// Checks run in order: name, then rate, then base. The first one that fails shows its message
	/// and focuses its control.
	/// </summary>
	private void SaveRecord()
	{
		if (txtName.Text.ToString() == string.Empty)
		{
			MessageBox.Show(ResourceStrings.Lookup(507472550));
			txtName.Focus();
		}
		else
		{
			double rate = 0;
			double.TryParse(txtRate.Text.ToString(), out rate);
			// An unparsable rate leaves rate at 0 and is rejected the same way as an entered 0.
			if (rate == 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(506991451));
				txtRate.Focus();
			}
			else
			{
				if (cmbBaseName.SelectedIndex == -1)
				{
					MessageBox.Show(ResourceStrings.Lookup(507472579));
					cmbBaseName.Focus();
				}
				else
				{
					CurrencyRate record;
					record = default(CurrencyRate);
					// If txtId does not hold an integer, RentId stays 0.
					int.TryParse(txtId.Text.ToString(), out record.RentId);
					record.Name = txtName.Text.ToString();
					record.MonthlyRate = double.Parse(txtRate.Text.ToString());
					record.BaseId = int.Parse(cmbBaseId.Text.ToString());
					record.CategoryId = categoryId;
					RecordRepository repository = new RecordRepository();
					if (repository.IsAvailable(record))
					{
						// The rate entered relative to the base is converted back to a stored
						// rate. For example, 3 with a base of 10 stores 30.
						record.MonthlyRate = record.MonthlyRate * repository.GetRecord(record.BaseId).MonthlyRate;
						repository.Save(record);
						ResetEditor();
						LoadRecords();
					}
					else
					{
						MessageBox.Show(ResourceStrings.Lookup(507472150));
					}
				}
			}
		}
	}

	/// <summary>
	/// The two combos mirror each other's index. On the second pass the assignment does not change
	/// the index, so the exchange stops there.
	/// </summary>
	private void cmbBaseName_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		cmbBaseId.SelectedIndex = cmbBaseName.SelectedIndex;
	}

	private void cmbBaseId_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		cmbBaseName.SelectedIndex = cmbBaseId.SelectedIndex;
	}

	private void txtRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		// The character from this lookup is accepted only if txtRate does not already contain it.
		// Digits and backspace (char 8) pass, and every other key is blocked.
		if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
		{
			foreach (char character in txtRate.Text.ToCharArray())
			{
				if (character.ToString() == ResourceStrings.Lookup(507006891))
				{
					e.Handled = true;
					break;
				}
			}
		}
		else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
	}

	/// <summary>
	/// Each shortcut runs only while its button is visible, so F2, F3 and F4 follow the current
	/// mode.
	/// </summary>
	private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.F2)
		{
			if (btnAdd.Visible)
			{
				AddNew();
			}
		}
		else if (e.KeyCode == System.Windows.Forms.Keys.F3)
		{
			if (btnCancel.Visible)
			{
				ResetEditor();
			}
		}
		else if (e.KeyCode == System.Windows.Forms.Keys.F4)
		{
			if (btnSave.Visible)
			{
				SaveRecord();
			}
		}
		else if (e.KeyData.ToString() == System.Windows.Forms.Keys.Return.ToString())
		{
			SendKeys.Send(ResourceStrings.Lookup(507003660));
		}
	}

	private void Form_Resize(object sender, System.EventArgs e)
	{
		// Centres pnlTop horizontally. For example, a width of 1211 and a panel of 962 give Left =
		// 124. Invalidate repaints the gradient at the new size.
		pnlTop.Left = (this.Width - pnlTop.Width) / 2;
		this.Invalidate();
	}

	private void Form_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
		try
		{
			float position = 0;
			float step = 0;
			// The two Red end colours are replaced by InterpolationColors. The gradient runs from
			// the bottom edge (first colour) to the top (last colour).
			LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), global::System.Drawing.Color.Red, global::System.Drawing.Color.Red);
			ColorBlend blend = new ColorBlend();
			blend.Colors = new[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
			blend.Positions = new[] { 0f, position, 1f };
			brush.InterpolationColors = blend;
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
			position += step;
			if (position > 1.0f || position < 0f)
				step = -step;
		}
		catch
		{
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The column Name values set here must match the lookups in dgvRecords_CellClick and the
	/// constructor. KeyPreview lets Form_KeyDown see keys before the focused control does.
	/// </summary>
	private void InitializeComponent()
	{
		lblCategory = new System.Windows.Forms.Label();
		cmbCategory = new System.Windows.Forms.ComboBox();
		dgvRecords = new System.Windows.Forms.DataGridView();
		colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colCategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colBaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colEdit = new System.Windows.Forms.DataGridViewButtonColumn();
		colDelete = new System.Windows.Forms.DataGridViewButtonColumn();
		cmbBaseName = new System.Windows.Forms.ComboBox();
		lblBase = new System.Windows.Forms.Label();
		cmbBaseId = new System.Windows.Forms.ComboBox();
		btnSave = new System.Windows.Forms.Button();
		btnCancel = new System.Windows.Forms.Button();
		btnAdd = new System.Windows.Forms.Button();
		txtName = new System.Windows.Forms.TextBox();
		txtRate = new System.Windows.Forms.TextBox();
		lblName = new System.Windows.Forms.Label();
		lblRate = new System.Windows.Forms.Label();
		pnlEdit = new System.Windows.Forms.Panel();
		lblSaveKey = new System.Windows.Forms.Label();
		lblId = new System.Windows.Forms.Label();
		lblCancelKey = new System.Windows.Forms.Label();
		txtId = new System.Windows.Forms.TextBox();
		lblHead = new System.Windows.Forms.Label();
		lblAddKey = new System.Windows.Forms.Label();
		pnlTop = new System.Windows.Forms.Panel();
		((System.ComponentModel.ISupportInitialize)(dgvRecords)).BeginInit();
		pnlEdit.SuspendLayout();
		pnlTop.SuspendLayout();
		this.SuspendLayout();
		lblCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		lblCategory.AutoSize = true;
		lblCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblCategory.Location = new System.Drawing.Point(584, 67);
		lblCategory.Name = ResourceStrings.Lookup(507003195);
		lblCategory.Size = new System.Drawing.Size(61, 13);
		lblCategory.TabIndex = 28;
		lblCategory.Text = ResourceStrings.Lookup(507296641);
		cmbCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbCategory.FormattingEnabled = true;
		cmbCategory.Location = new System.Drawing.Point(340, 64);
		cmbCategory.Name = ResourceStrings.Lookup(507472179);
		cmbCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		cmbCategory.Size = new System.Drawing.Size(229, 21);
		cmbCategory.TabIndex = 0;
		cmbCategory.SelectedIndexChanged += new System.EventHandler(cmbCategory_SelectedIndexChanged);
		dgvRecords.AllowUserToAddRows = false;
		dgvRecords.AllowUserToDeleteRows = false;
		dgvRecords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		dgvRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
	        colId,
	        colName,
	        colCategoryId,
	        colBaseName,
	        colEdit,
	        colDelete
	    });
		dgvRecords.Location = new System.Drawing.Point(45, 169);
		dgvRecords.Name = ResourceStrings.Lookup(507296674);
		dgvRecords.ReadOnly = true;
		dgvRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		dgvRecords.RowHeadersWidth = 5;
		dgvRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		dgvRecords.Size = new System.Drawing.Size(1120, 411);
		dgvRecords.TabIndex = 1;
		dgvRecords.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvRecords_CellClick);
		colId.DataPropertyName = ResourceStrings.Lookup(507018587);
		colId.HeaderText = ResourceStrings.Lookup(507002883);
		colId.MinimumWidth = 20;
		colId.Name = ResourceStrings.Lookup(507472758);
		colId.ReadOnly = true;
		colId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		colId.Width = 55;
		colName.DataPropertyName = ResourceStrings.Lookup(507018638);
		colName.HeaderText = ResourceStrings.Lookup(506992720);
		colName.MinimumWidth = 80;
		colName.Name = ResourceStrings.Lookup(506987731);
		colName.ReadOnly = true;
		colName.Width = 200;
		colCategoryId.DataPropertyName = ResourceStrings.Lookup(507010856);
		colCategoryId.HeaderText = ResourceStrings.Lookup(507015015);
		colCategoryId.Name = ResourceStrings.Lookup(507010856);
		colCategoryId.ReadOnly = true;
		colBaseName.DataPropertyName = ResourceStrings.Lookup(507472708);
		colBaseName.HeaderText = ResourceStrings.Lookup(507472160);
		colBaseName.Name = ResourceStrings.Lookup(507472708);
		colBaseName.ReadOnly = true;
		colEdit.HeaderText = string.Empty;
		colEdit.Name = ResourceStrings.Lookup(506988581);
		colEdit.ReadOnly = true;
		colEdit.Text = ResourceStrings.Lookup(506998220);
		colEdit.UseColumnTextForButtonValue = true;
		colEdit.Width = 75;
		colDelete.HeaderText = string.Empty;
		colDelete.Name = ResourceStrings.Lookup(507018447);
		colDelete.ReadOnly = true;
		colDelete.Text = ResourceStrings.Lookup(507018981);
		colDelete.UseColumnTextForButtonValue = true;
		colDelete.Width = 75;
		cmbBaseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		cmbBaseName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbBaseName.FormattingEnabled = true;
		cmbBaseName.Location = new System.Drawing.Point(188, 12);
		cmbBaseName.Name = ResourceStrings.Lookup(507472193);
		cmbBaseName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		cmbBaseName.Size = new System.Drawing.Size(120, 21);
		cmbBaseName.TabIndex = 2;
		cmbBaseName.SelectedIndexChanged += new System.EventHandler(cmbBaseName_SelectedIndexChanged);
		lblBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		lblBase.AutoSize = true;
		lblBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblBase.Location = new System.Drawing.Point(314, 14);
		lblBase.Name = ResourceStrings.Lookup(507007306);
		lblBase.Size = new System.Drawing.Size(63, 13);
		lblBase.TabIndex = 31;
		lblBase.Text = ResourceStrings.Lookup(507472160);
		cmbBaseId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		cmbBaseId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbBaseId.FormattingEnabled = true;
		cmbBaseId.Location = new System.Drawing.Point(162, 12);
		cmbBaseId.Name = ResourceStrings.Lookup(507472240);
		cmbBaseId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		cmbBaseId.Size = new System.Drawing.Size(20, 21);
		cmbBaseId.TabIndex = 32;
		cmbBaseId.Visible = false;
		cmbBaseId.SelectedIndexChanged += new System.EventHandler(cmbBaseId_SelectedIndexChanged);
		btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		btnSave.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		btnSave.Location = new System.Drawing.Point(84, 5);
		btnSave.Name = ResourceStrings.Lookup(506993583);
		btnSave.Size = new System.Drawing.Size(75, 32);
		btnSave.TabIndex = 3;
		btnSave.Text = ResourceStrings.Lookup(506998247);
		btnSave.UseVisualStyleBackColor = true;
		btnSave.Visible = false;
		btnSave.Click += new System.EventHandler(btnSave_Click);
		btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		btnCancel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		btnCancel.Location = new System.Drawing.Point(3, 6);
		btnCancel.Name = ResourceStrings.Lookup(506993448);
		btnCancel.Size = new System.Drawing.Size(75, 31);
		btnCancel.TabIndex = 4;
		btnCancel.Text = ResourceStrings.Lookup(506997776);
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Visible = false;
		btnCancel.Click += new System.EventHandler(btnCancel_Click);
		btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		btnAdd.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
		btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		btnAdd.Location = new System.Drawing.Point(5, 105);
		btnAdd.Name = ResourceStrings.Lookup(506997773);
		btnAdd.Size = new System.Drawing.Size(75, 29);
		btnAdd.TabIndex = 1;
		btnAdd.Text = ResourceStrings.Lookup(506997811);
		btnAdd.UseVisualStyleBackColor = true;
		btnAdd.Click += new System.EventHandler(btnAdd_Click);
		txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		txtName.Location = new System.Drawing.Point(529, 11);
		txtName.Name = ResourceStrings.Lookup(506992652);
		txtName.Size = new System.Drawing.Size(160, 20);
		txtName.TabIndex = 0;
		txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		txtRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		txtRate.Location = new System.Drawing.Point(383, 11);
		txtRate.Name = ResourceStrings.Lookup(507472224);
		txtRate.Size = new System.Drawing.Size(98, 20);
		txtRate.TabIndex = 1;
		txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtRate_KeyPress);
		lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		lblName.AutoSize = true;
		lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblName.Location = new System.Drawing.Point(695, 14);
		lblName.Name = ResourceStrings.Lookup(507007096);
		lblName.Size = new System.Drawing.Size(61, 13);
		lblName.TabIndex = 37;
		lblName.Text = ResourceStrings.Lookup(507472233);
		lblRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		lblRate.AutoSize = true;
		lblRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblRate.Location = new System.Drawing.Point(487, 14);
		lblRate.Name = ResourceStrings.Lookup(507003249);
		lblRate.Size = new System.Drawing.Size(36, 13);
		lblRate.TabIndex = 39;
		lblRate.Text = ResourceStrings.Lookup(507015015);
		pnlEdit.Controls.Add(lblSaveKey);
		pnlEdit.Controls.Add(lblId);
		pnlEdit.Controls.Add(lblCancelKey);
		pnlEdit.Controls.Add(txtId);
		pnlEdit.Controls.Add(txtName);
		pnlEdit.Controls.Add(txtRate);
		pnlEdit.Controls.Add(lblName);
		pnlEdit.Controls.Add(lblRate);
		pnlEdit.Controls.Add(btnSave);
		pnlEdit.Controls.Add(btnCancel);
		pnlEdit.Controls.Add(cmbBaseId);
		pnlEdit.Controls.Add(lblBase);
		pnlEdit.Controls.Add(cmbBaseName);
		pnlEdit.Location = new System.Drawing.Point(88, 97);
		pnlEdit.Name = ResourceStrings.Lookup(507472268);
		pnlEdit.Size = new System.Drawing.Size(874, 54);
		pnlEdit.TabIndex = 2;
		lblSaveKey.AutoSize = true;
		lblSaveKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		lblSaveKey.Location = new System.Drawing.Point(110, 39);
		lblSaveKey.Name = ResourceStrings.Lookup(507003598);
		lblSaveKey.Size = new System.Drawing.Size(21, 14);
		lblSaveKey.TabIndex = 44;
		lblSaveKey.Text = ResourceStrings.Lookup(507017962);
		lblId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		lblId.AutoSize = true;
		lblId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblId.Location = new System.Drawing.Point(846, 14);
		lblId.Name = ResourceStrings.Lookup(507010775);
		lblId.Size = new System.Drawing.Size(22, 13);
		lblId.TabIndex = 40;
		lblId.Text = ResourceStrings.Lookup(506997904);
		lblCancelKey.AutoSize = true;
		lblCancelKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		lblCancelKey.Location = new System.Drawing.Point(28, 38);
		lblCancelKey.Name = ResourceStrings.Lookup(506997893);
		lblCancelKey.Size = new System.Drawing.Size(21, 14);
		lblCancelKey.TabIndex = 43;
		lblCancelKey.Text = ResourceStrings.Lookup(507017554);
		txtId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		txtId.Location = new System.Drawing.Point(772, 11);
		txtId.Name = ResourceStrings.Lookup(506992665);
		txtId.ReadOnly = true;
		txtId.Size = new System.Drawing.Size(68, 20);
		txtId.TabIndex = 41;
		txtId.TabStop = false;
		txtId.Text = ResourceStrings.Lookup(507017431);
		txtId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		lblHead.AutoSize = true;
		lblHead.BackColor = global::System.Drawing.Color.Transparent;
		lblHead.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27f, System.Drawing.FontStyle.Bold);
		lblHead.ForeColor = global::System.Drawing.Color.Black;
		lblHead.Location = new System.Drawing.Point(362, 6);
		lblHead.Name = ResourceStrings.Lookup(507008219);
		lblHead.Size = new System.Drawing.Size(227, 43);
		lblHead.TabIndex = 41;
		lblHead.Text = ResourceStrings.Lookup(507472304);
		lblHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		lblAddKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		lblAddKey.AutoSize = true;
		lblAddKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
		lblAddKey.Location = new System.Drawing.Point(26, 137);
		lblAddKey.Name = ResourceStrings.Lookup(506997896);
		lblAddKey.Size = new System.Drawing.Size(21, 14);
		lblAddKey.TabIndex = 42;
		lblAddKey.Text = ResourceStrings.Lookup(506993869);
		pnlTop.BackColor = global::System.Drawing.Color.Transparent;
		pnlTop.Controls.Add(lblAddKey);
		pnlTop.Controls.Add(lblHead);
		pnlTop.Controls.Add(pnlEdit);
		pnlTop.Controls.Add(btnAdd);
		pnlTop.Controls.Add(lblCategory);
		pnlTop.Controls.Add(cmbCategory);
		pnlTop.Location = new System.Drawing.Point(114, 12);
		pnlTop.Name = ResourceStrings.Lookup(507007390);
		pnlTop.Size = new System.Drawing.Size(962, 153);
		pnlTop.TabIndex = 0;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = global::System.Drawing.Color.White;
		ClientSize = new System.Drawing.Size(1211, 615);
		this.Controls.Add(pnlTop);
		this.Controls.Add(dgvRecords);
		KeyPreview = true;
		this.Name = ResourceStrings.Lookup(507472325);
		RightToLeftLayout = true;
		Text = ResourceStrings.Lookup(507472373);
		Load += new System.EventHandler(Form_Load);
		this.Paint += new System.Windows.Forms.PaintEventHandler(Form_Paint);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_KeyDown);
		this.Resize += new System.EventHandler(Form_Resize);
		((System.ComponentModel.ISupportInitialize)(dgvRecords)).EndInit();
		pnlEdit.ResumeLayout(false);
		pnlEdit.PerformLayout();
		pnlTop.ResumeLayout(false);
		pnlTop.PerformLayout();
		this.ResumeLayout(false);
	}
}
