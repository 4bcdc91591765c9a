/*
 * Lets the user filter records, pick one in a grid and hand its RowId back through the static
 * SelectedId. The query goes through ReportDataService4 and its first table is bound to the grid.
 * It runs on each keystroke while the advanced-search box is ticked, or from the search button
 * otherwise. Cell events keep _rowIndex on the row to open, and LoadCatalog reads that row's
 * hidden RowId, stores it and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordLookupForm : System.Windows.Forms.Form
{

	#region Constructors

	public RecordLookupForm()
	{
		InitializeComponent();
		// SelectedId is static, so it is reset here so that an earlier instance's choice is not
		// read as this one's.
		SelectedId = 0;
	}

	#endregion
	#region Class Members

	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Label lblHeading;
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.TextBox txtFilter;
	private System.Windows.Forms.Button btnOpen;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.CheckBox chkAdvanceSearch;
	private System.Windows.Forms.Button btnOpenCatalogCancel;
	private System.Windows.Forms.Label lblRecordsCaption;
	private System.Windows.Forms.Label lblRecords;
	private System.Windows.Forms.DataGridView dgwSearch;
	private System.Windows.Forms.DataGridViewTextBoxColumn colRowId;
	private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
	private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
	private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
	private System.Windows.Forms.DataGridViewButtonColumn colOpen;

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	#endregion
	#region Class Overrides

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Release the designer variable resources.
			if (components != null)
			{
				components.Dispose();
			}
		}

		// Call the base class.
		base.Dispose(disposing);
	}

	#endregion

	#region Declarations

	/// <summary>
	/// Shared by all instances and read by the caller after the form closes. It stays 0 if the form
	/// closes without LoadCatalog succeeding.
	/// </summary>
	public static int SelectedId = 0;
	/// <summary>
	/// Set by cell enter and cell click and starts at 0. A header click sets it to -1, which makes
	/// LoadCatalog fall back to the current row.
	/// </summary>
	private int _rowIndex = 0;

	#endregion


	private void FormOpenCatalog_Load(object sender, System.EventArgs e)
	{
	}

	private void CancelCatalog()
	{
		this.Close();
	}

	/// <summary>
	/// Wired to the Open button. This overload opens the selected row, while the parameterless
	/// overload runs the search.
	/// </summary>
	private void btnOpenCatalogCancel_Click(object sender, System.EventArgs e)
	{
		LoadCatalog();
	}

	private void LoadCatalog()
	{
		// An empty grid has no selected rows, so Open only beeps and the form stays open.
		if (dgwSearch.SelectedRows.Count == 0)
			System.Console.Beep();
		else
		{
			// Reads the hidden RowId column of the row last entered or clicked (the current row after
			// a header click), not SelectedRows; int.Parse throws if that cell is empty or not a whole number.
			int rowIndex = _rowIndex >= 0 ? _rowIndex : (dgwSearch.CurrentRow != null ? dgwSearch.CurrentRow.Index : dgwSearch.SelectedRows[0].Index);
			int catalogId = int.Parse(dgwSearch.Rows[rowIndex].Cells["RowId"].Value.ToString());

			SelectedId = catalogId;
			this.Close();
		}
	}

	/// <summary>
	/// Wired to the Cancel button, which is also the form's CancelButton, so Escape closes the form
	/// with SelectedId untouched.
	/// </summary>
	private void lblOpenDocCancel_Click(object sender, System.EventArgs e)
	{
		CancelCatalog();
	}
	private void FormOpenCatalog_Resize(object sender, System.EventArgs e)
	{
		panel1.Left = (this.Width - panel1.Width) / 2 ;
		lblHeading.Left = (this.Width - lblHeading.Width) / 2 ;
		// The background gradient spans the client height, so it must be repainted after a resize.
		this.Invalidate();
	}
	private void FormOpenCatalog_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
		try
		{
			//Paints the underline Gradient into the background.
			float y = 0;
		
			//makes the gradient destination to the top and bottom of the windows      
			float dy = 0;
			// InterpolationColors below replaces both red end colours. The gradient runs from the
			// bottom edge to the top.
			System.Drawing.Drawing2D.LinearGradientBrush b = new 
				System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height),new Point(0, 0), Color.Red, Color.Red);
			System.Drawing.Drawing2D.ColorBlend blend = new 
				System.Drawing.Drawing2D.ColorBlend();  
			blend.Colors = new Color[]{RuntimeFlags.AccentBackColor,RuntimeFlags.AccentBorderColor,RuntimeFlags.AccentForeColor};                   
			blend.Positions = new float[]{0,y,1};       
			b.InterpolationColors = blend;            
			e.Graphics.FillRectangle(b, this.ClientRectangle);
			b.Dispose();
			y=y+dy;
			if(y > 1|| y<0)
				dy = -dy;
		}
		catch{}
	}

	private void btnBack_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void FormOpenCatalog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// KeyPreview is on, so these keys reach the form before the focused control.
		if(e.KeyCode == System.Windows.Forms.Keys.F4)
		{
			LoadCatalog();
		}
		else if(e.KeyCode == System.Windows.Forms.Keys.F8)
		{
			Close();
		}
		else if(e.KeyData.ToString() == Keys.Return.ToString()) //ENTER
		{
			// Reached only for a bare Enter. KeyData carries modifiers, so Shift+Enter gives
			// "Return, Shift" and does not match.
			if(txtFilter.Focused)
			{
				//jump to search result grid
				if(dgwSearch.RowCount > 0)
					dgwSearch.Focus();
				else
					btnOpenCatalogCancel_Click();
			}
			else if(dgwSearch.Focused)
			{
				LoadCatalog();
			}
			else
				System.Windows.Forms.SendKeys.Send("{Tab}");
		}
	}

	private void txtFilter_TextChanged(object sender, System.EventArgs e)
	{
		if (chkAdvanceSearch.Checked) //advance search is Checked
		{
			//Advance search is ON so, search while typing
			btnOpenCatalogCancel_Click();
		}
	}

	private void FormOpenCatalog_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}

	/// <summary>
	/// Binds the first returned table, and the columns' DataPropertyName values map its fields to
	/// the grid.
	/// </summary>
	private void btnOpenCatalogCancel_Click()
	{
		DataSet datasetA = new DataSet();
		ReportDataService4 utilA = new ReportDataService4();

		//filtering based on typed text
		datasetA = utilA.GetDataSetByName(txtFilter.Text);

		dgwSearch.DataSource = datasetA.Tables[0];
		// AllowUserToAddRows is off, so RowCount counts only fetched records, with no placeholder
		// row.
		lblRecords.Text = dgwSearch.RowCount.ToString();
	}

	private void dgwSearch_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		if (e.RowIndex != -1)
		{
			_rowIndex = e.RowIndex;

			// Matches the button column's Name. A click on any other column only records the row.
			if(dgwSearch.Columns[e.ColumnIndex].Name == "btnGridOpenCatalog")
			{
				LoadCatalog();
			}
		}
		else
		{
			// A header click (row -1) may sort, so the current row is read when opening.
			_rowIndex = -1;
		}
	}

	private void dgwSearch_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		// A header row (-1) is mapped to the first row.
		if (e.RowIndex != -1)
			_rowIndex = e.RowIndex;
		else
			_rowIndex = 0;
	}

	private void chkAdvanceSearch_CheckedChanged(object sender, System.EventArgs e)
	{
		// if Advance Search is Checked, disable regular filterbox searching
		if (chkAdvanceSearch.Checked)
		{
			// Live search replaces the button while the box is ticked.
			btnOpenCatalogCancel.Enabled = false;
		}
		else
		{
			btnOpenCatalogCancel.Enabled = true;
		}
	}

	private void btnSearch_Click(object sender, System.EventArgs e)
	{
		btnOpenCatalogCancel_Click();
	}

	private void dgwSearch_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// The grid columns "RowId" and "btnGridOpenCatalog" are looked up by these names at run time.
	/// The search button starts disabled to match the checkbox starting ticked, because
	/// CheckedChanged is attached only after Checked is set.
	/// </summary>
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle dateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		this.btnCancel = new System.Windows.Forms.Button();
		this.lblHeading = new System.Windows.Forms.Label();
		this.panel1 = new System.Windows.Forms.Panel();
		this.btnOpenCatalogCancel = new System.Windows.Forms.Button();
		this.chkAdvanceSearch = new System.Windows.Forms.CheckBox();
		this.txtFilter = new System.Windows.Forms.TextBox();
		this.btnOpen = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.lblRecordsCaption = new System.Windows.Forms.Label();
		this.lblRecords = new System.Windows.Forms.Label();
		this.dgwSearch = new System.Windows.Forms.DataGridView();
		this.colRowId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colOpen = new System.Windows.Forms.DataGridViewButtonColumn();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgwSearch)).BeginInit();
		this.SuspendLayout();
		// 
		// btnCancel
		// 
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.btnCancel.Location = new System.Drawing.Point(29, 545);
		this.btnCancel.Name = ResourceStrings.Lookup(506993448);
		this.btnCancel.Size = new System.Drawing.Size(111, 35);
		this.btnCancel.TabIndex = 3;
		this.btnCancel.Text = ResourceStrings.Lookup(506993501);
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.lblOpenDocCancel_Click);
		// 
		// lblHeading
		// 
		this.lblHeading.AutoSize = true;
		this.lblHeading.BackColor = System.Drawing.Color.Transparent;
		this.lblHeading.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
		this.lblHeading.ForeColor = System.Drawing.Color.Black;
		this.lblHeading.Location = new System.Drawing.Point(176, 9);
		this.lblHeading.Name = ResourceStrings.Lookup(507008219);
		this.lblHeading.Size = new System.Drawing.Size(241, 43);
		this.lblHeading.TabIndex = 43;
		this.lblHeading.Text = ResourceStrings.Lookup(506993520);
		this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// panel1
		// 
		this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.panel1.BackColor = System.Drawing.Color.Transparent;
		this.panel1.Controls.Add(this.btnOpenCatalogCancel);
		this.panel1.Controls.Add(this.chkAdvanceSearch);
		this.panel1.Controls.Add(this.txtFilter);
		this.panel1.Location = new System.Drawing.Point(131, 57);
		this.panel1.Name = ResourceStrings.Lookup(507003743);
		this.panel1.Size = new System.Drawing.Size(392, 28);
		this.panel1.TabIndex = 0;
		// 
		// btnOpenCatalogCancel
		// 
		this.btnOpenCatalogCancel.Enabled = false;
		this.btnOpenCatalogCancel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
		this.btnOpenCatalogCancel.Location = new System.Drawing.Point(9, 2);
		this.btnOpenCatalogCancel.Name = ResourceStrings.Lookup(507003727);
		this.btnOpenCatalogCancel.Size = new System.Drawing.Size(57, 23);
		this.btnOpenCatalogCancel.TabIndex = 4;
		this.btnOpenCatalogCancel.Text = ResourceStrings.Lookup(507003772);
		this.btnOpenCatalogCancel.UseVisualStyleBackColor = true;
		this.btnOpenCatalogCancel.Click += new System.EventHandler(this.btnSearch_Click);
		// 
		// chkAdvanceSearch
		// 
		this.chkAdvanceSearch.AutoSize = true;
		this.chkAdvanceSearch.Checked = true;
		this.chkAdvanceSearch.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkAdvanceSearch.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
		this.chkAdvanceSearch.Location = new System.Drawing.Point(305, 5);
		this.chkAdvanceSearch.Name = ResourceStrings.Lookup(506993563);
		this.chkAdvanceSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.chkAdvanceSearch.Size = new System.Drawing.Size(84, 18);
		this.chkAdvanceSearch.TabIndex = 3;
		this.chkAdvanceSearch.Text = ResourceStrings.Lookup(506993544);
		this.chkAdvanceSearch.UseVisualStyleBackColor = true;
		this.chkAdvanceSearch.CheckedChanged += new System.EventHandler(this.chkAdvanceSearch_CheckedChanged);
		// 
		// txtFilter
		// 
		this.txtFilter.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
		this.txtFilter.Location = new System.Drawing.Point(72, 3);
		this.txtFilter.Name = ResourceStrings.Lookup(507003487);
		this.txtFilter.Size = new System.Drawing.Size(230, 22);
		this.txtFilter.TabIndex = 0;
		this.txtFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
		this.txtFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormOpenCatalog_KeyPress);
		// 
		// btnOpen
		// 
		this.btnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.btnOpen.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
		this.btnOpen.Location = new System.Drawing.Point(146, 545);
		this.btnOpen.Name = ResourceStrings.Lookup(506993583);
		this.btnOpen.Size = new System.Drawing.Size(111, 35);
		this.btnOpen.TabIndex = 2;
		this.btnOpen.Text = ResourceStrings.Lookup(506993618);
		this.btnOpen.UseVisualStyleBackColor = true;
		this.btnOpen.Click += new System.EventHandler(this.btnOpenCatalogCancel_Click);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
		this.label1.Location = new System.Drawing.Point(475, 563);
		this.label1.Name = ResourceStrings.Lookup(507007096);
		this.label1.Size = new System.Drawing.Size(40, 14);
		this.label1.TabIndex = 59;
		this.label1.Text = ResourceStrings.Lookup(506993663);
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.BackColor = System.Drawing.Color.Transparent;
		this.label2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
		this.label2.Location = new System.Drawing.Point(393, 563);
		this.label2.Name = ResourceStrings.Lookup(507010775);
		this.label2.Size = new System.Drawing.Size(75, 14);
		this.label2.TabIndex = 58;
		this.label2.Text = ResourceStrings.Lookup(506993642);
		// 
		// lblRecordsCaption
		// 
		this.lblRecordsCaption.AutoSize = true;
		this.lblRecordsCaption.BackColor = System.Drawing.Color.Transparent;
		this.lblRecordsCaption.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
		this.lblRecordsCaption.Location = new System.Drawing.Point(486, 534);
		this.lblRecordsCaption.Name = ResourceStrings.Lookup(507010761);
		this.lblRecordsCaption.Size = new System.Drawing.Size(68, 14);
		this.lblRecordsCaption.TabIndex = 61;
		this.lblRecordsCaption.Text = ResourceStrings.Lookup(507003346);
		// 
		// lblRecords
		// 
		this.lblRecords.AutoSize = true;
		this.lblRecords.BackColor = System.Drawing.Color.Transparent;
		this.lblRecords.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
		this.lblRecords.Location = new System.Drawing.Point(440, 534);
		this.lblRecords.Name = ResourceStrings.Lookup(507003383);
		this.lblRecords.Size = new System.Drawing.Size(15, 14);
		this.lblRecords.TabIndex = 60;
		this.lblRecords.Text = ResourceStrings.Lookup(507010920);
		// 
		// dgwSearch
		// 
		this.dgwSearch.AllowUserToAddRows = false;
		this.dgwSearch.AllowUserToDeleteRows = false;
		this.dgwSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.dgwSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgwSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colRowId,
			this.colDate,
			this.colCode,
			this.colDescription,
			this.colOpen});
		this.dgwSearch.Location = new System.Drawing.Point(12, 91);
		this.dgwSearch.Name = ResourceStrings.Lookup(507003362);
		this.dgwSearch.ReadOnly = true;
		this.dgwSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.dgwSearch.RowHeadersWidth = 5;
		this.dgwSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dgwSearch.Size = new System.Drawing.Size(625, 440);
		this.dgwSearch.TabIndex = 107;
		this.dgwSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwSearch_CellClick);
		this.dgwSearch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwSearch_CellContentClick);
		this.dgwSearch.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwSearch_CellEnter);
		// 
		// colRowId
		// 
		this.colRowId.DataPropertyName = ResourceStrings.Lookup(506993176);
		this.colRowId.HeaderText = "RowId";
		this.colRowId.Name = "RowId";
		this.colRowId.ReadOnly = true;
		this.colRowId.Visible = false;
		// 
		// colDate
		// 
		this.colDate.DataPropertyName = ResourceStrings.Lookup(507007819);
		dateCellStyle.Format = ResourceStrings.Lookup(507007162);
		dateCellStyle.NullValue = null;
		this.colDate.DefaultCellStyle = dateCellStyle;
		this.colDate.HeaderText = ResourceStrings.Lookup(507007147);
		this.colDate.Name = ResourceStrings.Lookup(506993162);
		this.colDate.ReadOnly = true;
		this.colDate.Width = 80;
		// 
		// colCode
		// 
		this.colCode.DataPropertyName = ResourceStrings.Lookup(506993195);
		this.colCode.HeaderText = ResourceStrings.Lookup(506993245);
		this.colCode.Name = ResourceStrings.Lookup(506993278);
		this.colCode.ReadOnly = true;
		this.colCode.Width = 120;
		// 
		// colDescription
		// 
		this.colDescription.DataPropertyName = ResourceStrings.Lookup(507007886);
		this.colDescription.HeaderText = ResourceStrings.Lookup(507007908);
		this.colDescription.Name = ResourceStrings.Lookup(506993311);
		this.colDescription.ReadOnly = true;
		this.colDescription.Width = 300;
		// 
		// colOpen
		// 
		this.colOpen.HeaderText = "";
		this.colOpen.Name = "btnGridOpenCatalog";
		this.colOpen.ReadOnly = true;
		this.colOpen.Text = ResourceStrings.Lookup(506993663);
		this.colOpen.UseColumnTextForButtonValue = true;
		this.colOpen.Width = 80;
		// 
		// RecordLookupForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(649, 586);
		this.ControlBox = false;
		this.Controls.Add(this.dgwSearch);
		this.Controls.Add(this.lblRecordsCaption);
		this.Controls.Add(this.lblRecords);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.btnOpen);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.lblHeading);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(506993295);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.Lookup(506993520);
		this.TopMost = true;
		this.Load += new System.EventHandler(this.FormOpenCatalog_Load);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormOpenCatalog_Paint);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpenCatalog_KeyDown);
		this.Resize += new System.EventHandler(this.FormOpenCatalog_Resize);
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgwSearch)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion
}
