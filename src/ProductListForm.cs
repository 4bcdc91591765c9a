/*
 * Shows a maximized form where records from UserRepository are listed in a grid and can be
 * created, edited or deleted in one editor panel above it. RefreshGrid fills the grid, the grid's
 * button columns start editing or deletion, and Save writes the editor back and reloads the grid.
 * The form has two modes: ResetEditor makes it browsable and EnterEditMode locks the grid for
 * editing. The button visibility set by these two methods is the mode state that the F2, F3 and F4
 * handlers read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class ProductListForm : Form {

	DataGridView customersGrid;
	Button saveButton, cancelButton, newButton;
	Panel editPanel;
	TextBox emailTextBox;
	Label emailLabel;
	TextBox nameTextBox;
	Label nameLabel;
	TextBox idTextBox;
	Label idLabel;
	Panel formPanel;
	Label titleLabel;

	Label saveKeyLabel, cancelKeyLabel, newKeyLabel, balanceLabel;
	DataGridViewTextBoxColumn idColumn;
	DataGridViewTextBoxColumn nameColumn;
	DataGridViewTextBoxColumn balanceColumn;
	DataGridViewTextBoxColumn emailColumn;
	DataGridViewButtonColumn editColumn;
	DataGridViewButtonColumn deleteColumn;
	TextBox balanceTextBox;

	public ProductListForm() {
		InitializeComponent();
	}

	void OnFormLoad(object sender, EventArgs e) {
		ResetEditor();
		RefreshGrid();
		WindowState = FormWindowState.Maximized;
	}

	void OnGridCellClick(object sender, DataGridViewCellEventArgs e) {
		if (e.RowIndex != -1) {
			if (e.ColumnIndex == 4) {
				UserRepository repository = new UserRepository();
				// Column 0 holds the id, so a null or non-numeric cell value throws here.
				int id = int.Parse(customersGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
				// Records flagged IsActive cannot be edited; the message is shown and the editor
				// stays closed.
				if (repository.LoadUser(id).IsActive) {
					MessageBox.Show(ResourceStrings.Lookup(506998782));
					return;
				}
				EnterEditMode();
				idTextBox.Text = customersGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
				balanceTextBox.Text = customersGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
				// The balance can be changed only when HasUser reports no match for this id.
				balanceTextBox.Enabled = !repository.HasUser(id);
				nameTextBox.Text = customersGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
				emailTextBox.Text = customersGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
			} else if (e.ColumnIndex == 5) {
				int id = int.Parse(customersGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
				UserRepository repository = new UserRepository();
				// Deletion is refused when HasUser finds the id. Otherwise the user must confirm
				// with Yes before the record is removed and the grid reloaded.
				if (repository.HasUser(id)) {
					MessageBox.Show(ResourceStrings.Lookup(506998323));
					return;
				}
				DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(506998396), ResourceStrings.Lookup(506998405), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (answer == DialogResult.Yes) {
					repository.DeleteUser(id);
					RefreshGrid();
				}
			}
		}
	}

	void RefreshGrid() {
		customersGrid.Rows.Clear();
		RateInfo[] rates;

		UserRepository repository = new UserRepository();
		rates = repository.LoadAllUsers();
		// Rows are added in the same order as the array, so row i always holds record i.
		for (int i = 0; i < rates.Length; i++) {
			customersGrid.Rows.Add();
			customersGrid.Rows[i].Cells[0].Value = rates[i].ContactId;
			customersGrid.Rows[i].Cells[2].Value = rates[i].Balance.ToString();
			customersGrid.Rows[i].Cells[1].Value = rates[i].ContactName;
			customersGrid.Rows[i].Cells[3].Value = rates[i].Email;
			// Active records are shaded silver and get a tooltip on their delete cell. Other rows
			// are reset to white, which clears any earlier styling.
			if (rates[i].IsActive) {
				customersGrid.Rows[i].Cells[5].ToolTipText = ResourceStrings.Lookup(506998438);
				customersGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
			} else {
				customersGrid.Rows[i].Cells[5].ToolTipText = string.Empty;
				customersGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
			}
		}
	}

	void EnterEditMode() {
		editPanel.Enabled = true;
		saveButton.Visible = true;
		saveKeyLabel.Visible = true;
		cancelButton.Visible = true;
		cancelKeyLabel.Visible = true;
		customersGrid.Enabled = false;
		newButton.Visible = false;
		newKeyLabel.Visible = false;
	}

	void ResetEditor() {
		saveButton.Visible = false;
		saveKeyLabel.Visible = false;
		cancelButton.Visible = false;
		cancelKeyLabel.Visible = false;
		customersGrid.Enabled = true;
		newButton.Visible = true;
		newKeyLabel.Visible = true;
		editPanel.Enabled = false;
		// This text marks the editor as holding a new record. Save compares idTextBox against the
		// same lookup to decide whether to parse an id.
		idTextBox.Text = ResourceStrings.Lookup(507017431);
		nameTextBox.ResetText();
		emailTextBox.ResetText();
		balanceTextBox.ResetText();
		balanceTextBox.Enabled = true;
	}

	void OnNewClick(object sender, EventArgs e) {
		BeginNew();
	}

	void BeginNew() {
		EnterEditMode();
	}

	void OnSaveClick(object sender, EventArgs e) {
		Save();
	}

	void Save() {
		if (nameTextBox.Text.Trim() != string.Empty) {
			double balance = 0;
			// If parsing fails, balance stays 0 and is rejected below, just like an explicit zero.
			double.TryParse(balanceTextBox.Text, out balance);
			if (balance == 0) {
				MessageBox.Show(ResourceStrings.Lookup(506998501));
				balanceTextBox.Focus();
				return;
			}
			RateInfo rate = default(RateInfo);
			// An id of 0 is sent for new records. Existing ones take the id shown in the read-only
			// idTextBox.
			rate.ContactId = 0;
			if (idTextBox.Text != ResourceStrings.Lookup(507017431)) {
				rate.ContactId = int.Parse(idTextBox.Text.ToString());
			}
			rate.ContactName = nameTextBox.Text.ToString();
			rate.Balance = balance;
			rate.Email = emailTextBox.Text.ToString();
			UserRepository repository = new UserRepository();
			// The editor is cleared and the grid reloaded only after IsNameAvailable passes and
			// the save succeeds. On a conflict, the user's input stays in place.
			if (repository.IsNameAvailable(rate)) {
				repository.SaveUser(rate);
				ResetEditor();
				RefreshGrid();
			} else {
				MessageBox.Show(ResourceStrings.Lookup(506998072));
			}
		} else {
			MessageBox.Show(ResourceStrings.Lookup(506998129));
		}
	}

	void OnCancelClick(object sender, EventArgs e) {
		ResetEditor();
	}

	void OnFormResize(object sender, EventArgs e) {
		// Centers the panel horizontally. For example, a width of 947 and a panel width of 688
		// give Left = 129.
		formPanel.Left = (this.Width - formPanel.Width) / 2;
		titleLabel.Left = (this.Width - titleLabel.Width) / 2;
		this.Invalidate();
	}

	void OnFormKeyDown(object sender, KeyEventArgs e) {
		// Each shortcut works only while its button is visible, so the keys follow the same mode
		// rules as the mouse. KeyPreview lets the form see these keys before the focused control
		// does.
		if (e.KeyCode == Keys.F2) {
			if(newButton.Visible)
				BeginNew();
		} else if (e.KeyCode == Keys.F3) {
			if (cancelButton.Visible)
				ResetEditor();
		}
		else if (e.KeyCode == Keys.F4) {
			if (saveButton.Visible)
				Save();
		} else if (e.KeyData.ToString() == Keys.Return.ToString()) {
			SendKeys.Send(ResourceStrings.Lookup(507003660));
		}
	}
	void OnFormPaint(object sender, PaintEventArgs e) {
		try {
			float offset = 0;
			float step = 0;

			System.Drawing.Drawing2D.LinearGradientBrush brush;
			// The red endpoints are placeholders; the InterpolationColors blend assigned below
			// replaces them. The gradient runs from the bottom of the client area to the top.
			brush = new System.Drawing.Drawing2D.LinearGradientBrush
				(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
			
			System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
			blend.Colors = new Color[] {
					RuntimeFlags.NormalBackColor,
                    RuntimeFlags.NormalBorderColor,
                    RuntimeFlags.NormalForeColor
				};
			blend.Positions = new float[] { 0, offset, 1 };
			brush.InterpolationColors = blend;

			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
			offset += step;
			if (offset > 1 || offset < 0)
				step = -step;
		} catch {
		}
	}
	void OnBalanceKeyPress(object sender, KeyPressEventArgs e) {
		string text = ((TextBox)sender).Text.ToString();
		int dotIndex = text.LastIndexOf('.');
		// Blocks every key except backspace (8) once two characters follow the last dot. For
		// "12.34", the dot is at 2 = 5 - 3, so typing stops. The Length > 2 guard keeps "12" with
		// no dot (-1 == -1) from being blocked.
		if (dotIndex == (text.Length - 3) && text.Length > 2 && e.KeyChar != 8) {
			e.Handled = true;
		} else {
			// This character may appear only once; a second one is rejected. Digits and backspace
			// are allowed, and every other key is blocked.
			if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891)) {
				string current = text;
				for (int i = 0; i < current.Length; i++)
					if (current[i].ToString() == ResourceStrings.Lookup(507006891)) {
						e.Handled = true;
						break;
					}
			} else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) {
				e.Handled = false;
			} else {
				e.Handled = true;
			}
		}
	}
	System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The handlers read cells by position, so the column order added here (id, name, balance,
	/// email, edit, delete) must match indices 0 to 5.
	/// </summary>
	private void InitializeComponent() {
		this.customersGrid = new System.Windows.Forms.DataGridView();
		this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.balanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
		this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
		this.saveButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.newButton = new System.Windows.Forms.Button();
		this.editPanel = new System.Windows.Forms.Panel();
		this.balanceTextBox = new System.Windows.Forms.TextBox();
		this.balanceLabel = new System.Windows.Forms.Label();
		this.emailTextBox = new System.Windows.Forms.TextBox();
		this.emailLabel = new System.Windows.Forms.Label();
		this.nameTextBox = new System.Windows.Forms.TextBox();
		this.nameLabel = new System.Windows.Forms.Label();
		this.idTextBox = new System.Windows.Forms.TextBox();
		this.idLabel = new System.Windows.Forms.Label();
		this.formPanel = new System.Windows.Forms.Panel();
		this.saveKeyLabel = new System.Windows.Forms.Label();
		this.cancelKeyLabel = new System.Windows.Forms.Label();
		this.newKeyLabel = new System.Windows.Forms.Label();
		this.titleLabel = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.customersGrid)).BeginInit();
		this.editPanel.SuspendLayout();
		this.formPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// customersGrid
		// 
		this.customersGrid.AllowUserToAddRows = false;
		this.customersGrid.AllowUserToDeleteRows = false;
		this.customersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.customersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.customersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.nameColumn,
            this.balanceColumn,
            this.emailColumn,
            this.editColumn,
            this.deleteColumn});
		this.customersGrid.Location = new System.Drawing.Point(49, 184);
		this.customersGrid.Name = ResourceStrings.Lookup(507003362);
		this.customersGrid.ReadOnly = true;
		this.customersGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.customersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.customersGrid.Size = new System.Drawing.Size(848, 322);
		this.customersGrid.TabIndex = 9;
		this.customersGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(OnGridCellClick);
		// 
		// idColumn
		// 
		this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
		this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(506988597);
		this.idColumn.ReadOnly = true;
		this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.idColumn.Width = 60;
		// 
		// nameColumn
		// 
		this.nameColumn.HeaderText = ResourceStrings.Lookup(506998172);
        this.nameColumn.Name = ResourceStrings.Lookup(507010136);
		this.nameColumn.ReadOnly = true;
		this.nameColumn.Width = 150;
		// 
		// balanceColumn
		// 
		this.balanceColumn.HeaderText = ResourceStrings.Lookup(506998203);
		this.balanceColumn.MinimumWidth = 80;
        this.balanceColumn.Name = ResourceStrings.Lookup(507002917);
		this.balanceColumn.ReadOnly = true;
		this.balanceColumn.Width = 150;
		// 
		// emailColumn
		// 
		this.emailColumn.HeaderText = ResourceStrings.Lookup(507007908);
		this.emailColumn.MinimumWidth = 40;
        this.emailColumn.Name = ResourceStrings.Lookup(506998238);
		this.emailColumn.ReadOnly = true;
		this.emailColumn.Width = 120;
		// 
		// editColumn
		// 
		this.editColumn.HeaderText = string.Empty;
        this.editColumn.Name = ResourceStrings.Lookup(506988581);
		this.editColumn.ReadOnly = true;
		this.editColumn.Text = ResourceStrings.Lookup(506998220);
		this.editColumn.UseColumnTextForButtonValue = true;
		// 
		// deleteColumn
		// 
		this.deleteColumn.HeaderText = string.Empty;
        this.deleteColumn.Name = ResourceStrings.Lookup(507018447);
		this.deleteColumn.ReadOnly = true;
		this.deleteColumn.Text = ResourceStrings.Lookup(507018981);
		this.deleteColumn.UseColumnTextForButtonValue = true;
		// 
		// saveButton
		// 
		this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.saveButton.Location = new System.Drawing.Point(181, 66);
		this.saveButton.Name = ResourceStrings.Lookup(506993583);
		this.saveButton.Size = new System.Drawing.Size(75, 33);
		this.saveButton.TabIndex = 7;
		this.saveButton.Text = ResourceStrings.Lookup(506998247);
		this.saveButton.UseVisualStyleBackColor = true;
		this.saveButton.Visible = false;
		this.saveButton.Click += new System.EventHandler(OnSaveClick);
		// 
		// cancelButton
		// 
		this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.cancelButton.Location = new System.Drawing.Point(100, 66);
		this.cancelButton.Name = ResourceStrings.Lookup(506993448);
		this.cancelButton.Size = new System.Drawing.Size(75, 33);
		this.cancelButton.TabIndex = 8;
		this.cancelButton.Text = ResourceStrings.Lookup(506997776);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Visible = false;
		this.cancelButton.Click += new System.EventHandler(OnCancelClick);
		// 
		// newButton
		// 
		this.newButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.newButton.Location = new System.Drawing.Point(19, 66);
		this.newButton.Name = ResourceStrings.Lookup(506997773);
		this.newButton.Size = new System.Drawing.Size(75, 33);
		this.newButton.TabIndex = 5;
		this.newButton.Text = ResourceStrings.Lookup(506997811);
		this.newButton.UseVisualStyleBackColor = true;
		this.newButton.Click += new System.EventHandler(OnNewClick);
		// 
		// editPanel
		// 
		this.editPanel.Controls.Add(this.balanceTextBox);
		this.editPanel.Controls.Add(this.balanceLabel);
		this.editPanel.Controls.Add(this.emailTextBox);
		this.editPanel.Controls.Add(this.emailLabel);
		this.editPanel.Controls.Add(this.nameTextBox);
		this.editPanel.Controls.Add(this.nameLabel);
		this.editPanel.Location = new System.Drawing.Point(284, 30);
		this.editPanel.Name = ResourceStrings.Lookup(507007047);
		this.editPanel.Size = new System.Drawing.Size(396, 86);
		this.editPanel.TabIndex = 6;
		// 
		// balanceTextBox
		// 
		this.balanceTextBox.Location = new System.Drawing.Point(125, 30);
		this.balanceTextBox.Name = ResourceStrings.Lookup(506994806);
		this.balanceTextBox.Size = new System.Drawing.Size(135, 20);
		this.balanceTextBox.TabIndex = 1;
		this.balanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.balanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnBalanceKeyPress);
		// 
		// balanceLabel
		// 
		this.balanceLabel.AutoSize = true;
		this.balanceLabel.Location = new System.Drawing.Point(266, 33);
		this.balanceLabel.Name = ResourceStrings.Lookup(507007794);
		this.balanceLabel.Size = new System.Drawing.Size(127, 13);
		this.balanceLabel.TabIndex = 106;
		this.balanceLabel.Text = ResourceStrings.Lookup(506997802);
		// 
		// emailTextBox
		// 
		this.emailTextBox.Location = new System.Drawing.Point(3, 56);
		this.emailTextBox.Name = ResourceStrings.Lookup(507007886);
		this.emailTextBox.Size = new System.Drawing.Size(319, 20);
		this.emailTextBox.TabIndex = 2;
		this.emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// emailLabel
		// 
		this.emailLabel.AutoSize = true;
		this.emailLabel.Location = new System.Drawing.Point(345, 56);
		this.emailLabel.Name = ResourceStrings.Lookup(507010775);
		this.emailLabel.Size = new System.Drawing.Size(48, 13);
		this.emailLabel.TabIndex = 8;
		this.emailLabel.Text = ResourceStrings.Lookup(507007908);
		// 
		// nameTextBox
		// 
		this.nameTextBox.Location = new System.Drawing.Point(125, 3);
		this.nameTextBox.Name = ResourceStrings.Lookup(506992652);
		this.nameTextBox.Size = new System.Drawing.Size(197, 20);
		this.nameTextBox.TabIndex = 0;
		this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// nameLabel
		// 
		this.nameLabel.AutoSize = true;
		this.nameLabel.Location = new System.Drawing.Point(336, 10);
		this.nameLabel.Name = ResourceStrings.Lookup(507007096);
		this.nameLabel.Size = new System.Drawing.Size(29, 13);
		this.nameLabel.TabIndex = 6;
		this.nameLabel.Text = ResourceStrings.Lookup(506997859);
		// 
		// idTextBox
		// 
		this.idTextBox.Location = new System.Drawing.Point(506, 7);
		this.idTextBox.Name = ResourceStrings.Lookup(506992665);
		this.idTextBox.ReadOnly = true;
		this.idTextBox.Size = new System.Drawing.Size(100, 20);
		this.idTextBox.TabIndex = 5;
		this.idTextBox.TabStop = false;
		this.idTextBox.Text = ResourceStrings.Lookup(507017431);
		this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// idLabel
		// 
		this.idLabel.AutoSize = true;
		this.idLabel.Location = new System.Drawing.Point(627, 8);
		this.idLabel.Name = ResourceStrings.Lookup(507007306);
		this.idLabel.Size = new System.Drawing.Size(22, 13);
		this.idLabel.TabIndex = 4;
		this.idLabel.Text = ResourceStrings.Lookup(506997904);
		// 
		// formPanel
		// 
		this.formPanel.BackColor = System.Drawing.Color.Transparent;
		this.formPanel.Controls.Add(this.saveKeyLabel);
		this.formPanel.Controls.Add(this.cancelKeyLabel);
		this.formPanel.Controls.Add(this.newKeyLabel);
		this.formPanel.Controls.Add(this.saveButton);
		this.formPanel.Controls.Add(this.editPanel);
		this.formPanel.Controls.Add(this.cancelButton);
		this.formPanel.Controls.Add(this.newButton);
		this.formPanel.Controls.Add(this.idTextBox);
		this.formPanel.Controls.Add(this.idLabel);
		this.formPanel.ForeColor = System.Drawing.Color.Black;
		this.formPanel.Location = new System.Drawing.Point(135, 59);
		this.formPanel.Name = ResourceStrings.Lookup(507007390);
		this.formPanel.Size = new System.Drawing.Size(688, 119);
		this.formPanel.TabIndex = 10;
		// 
		// saveKeyLabel
		// 
		this.saveKeyLabel.AutoSize = true;
		this.saveKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
		this.saveKeyLabel.Location = new System.Drawing.Point(212, 102);
		this.saveKeyLabel.Name = ResourceStrings.Lookup(507003598);
		this.saveKeyLabel.Size = new System.Drawing.Size(21, 14);
		this.saveKeyLabel.TabIndex = 47;
		this.saveKeyLabel.Text = ResourceStrings.Lookup(507017962);
		// 
		// cancelKeyLabel
		// 
		this.cancelKeyLabel.AutoSize = true;
		this.cancelKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
		this.cancelKeyLabel.Location = new System.Drawing.Point(130, 101);
		this.cancelKeyLabel.Name = ResourceStrings.Lookup(506997893);
		this.cancelKeyLabel.Size = new System.Drawing.Size(21, 14);
		this.cancelKeyLabel.TabIndex = 46;
		this.cancelKeyLabel.Text = ResourceStrings.Lookup(507017554);
		// 
		// newKeyLabel
		// 
		this.newKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.newKeyLabel.AutoSize = true;
		this.newKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
		this.newKeyLabel.Location = new System.Drawing.Point(39, 102);
		this.newKeyLabel.Name = ResourceStrings.Lookup(506997896);
		this.newKeyLabel.Size = new System.Drawing.Size(21, 14);
		this.newKeyLabel.TabIndex = 45;
		this.newKeyLabel.Text = ResourceStrings.Lookup(506993869);
		// 
		// titleLabel
		// 
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
		this.titleLabel.ForeColor = System.Drawing.Color.Black;
		this.titleLabel.Location = new System.Drawing.Point(364, 9);
		this.titleLabel.Name = ResourceStrings.Lookup(507008219);
		this.titleLabel.Size = new System.Drawing.Size(368, 43);
		this.titleLabel.TabIndex = 42;
		this.titleLabel.Text = ResourceStrings.Lookup(506997937);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// ProductListForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(947, 532);
		this.Controls.Add(this.formPanel);
		this.Controls.Add(this.titleLabel);
		this.Controls.Add(this.customersGrid);
		this.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(506998008);
		this.Text = ResourceStrings.Lookup(506997523);
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.Load += new System.EventHandler(OnFormLoad);
		this.Paint += new System.Windows.Forms.PaintEventHandler(OnFormPaint);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnFormKeyDown);
		this.Resize += new System.EventHandler(OnFormResize);
		((System.ComponentModel.ISupportInitialize)(this.customersGrid)).EndInit();
		this.editPanel.ResumeLayout(false);
		this.editPanel.PerformLayout();
		this.formPanel.ResumeLayout(false);
		this.formPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
