/*
 * A maximized window that lists records matching a chosen group, or all records when no group
 * filter is on, and shows their total. On load, the visible name combo and the hidden id combo are
 * filled in the same order, so one index selects both a name and its id. The view button sends the
 * id and the filter flag to ReportBuilder.QueryTotal, binds the first returned table to the grid
 * and shows the rounded total. The grid's button column opens a DetailForm for the clicked row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class SearchForm2 : Form
{
	/// <summary>
	/// Uses the same lookup as groper's starting text, so groper_Enter can tell that the prompt is
	/// still showing.
	/// </summary>
	private string called = ResourceStrings.Lookup(506989654);
	private IContainer components = null;
	private Panel pnfll;
	private Button btvie;
	private DataGridView dgvsell;
	private Button btccan;
	private Label lbtexpl;
	private ComboBox cmbcod;
	private TextBox groper;
	private Label lbl1;
	private ComboBox groper1;
	private CheckBox GroupSerch;
	private Label lbtsum;
	private TextBox txtsum;
	private Panel panel1;
	private DataGridViewTextBoxColumn dgvintcal;
	private DataGridViewTextBoxColumn dgvphone;
	private DataGridViewTextBoxColumn dgvexpl;
	private DataGridViewButtonColumn dgvedit;
	private Button button1;
	public SearchForm2()
	{
		this.InitializeComponent();
	}
	private void Form36_Load(object sender, EventArgs e)
	{
		base.WindowState = FormWindowState.Maximized;
		ItemSearch itemSearch = new ItemSearch();
		foreach (AmountTotals record in itemSearch.GetActiveRecords())
		{
			this.groper1.Items.Add(record.Name);
			this.cmbcod.Items.Add(record.Id);
		}
		// Going to true and then back to false makes CheckStateChanged run even when the box
		// starts unchecked, so the filter controls begin disabled.
		this.GroupSerch.Checked = true;
		this.GroupSerch.Checked = false;
	}
	private void Form36_Resize(object sender, EventArgs e)
	{
		this.lbtexpl.Left = (base.Width - this.lbtexpl.Width) / 2;
		this.pnfll.Left = (base.Width - this.pnfll.Width) / 2;
		this.panel1.Left = (base.Width - this.panel1.Width) / 2;
		// Keeps the totals panel 50 px above the form's bottom edge; for a Height of 700 and a
		// panel height of 33, Top is 617.
		this.panel1.Top = base.Height - (this.panel1.Height + 50);
		base.Invalidate();
	}
	/// <summary>
	/// Fills the client area with a vertical three-colour blend from the bottom edge to the top,
	/// and ignores any exception raised while painting.
	/// </summary>
	private void Form36_Paint(object sender, PaintEventArgs e)
	{
		try
		{
			float position = 0f;
			float step = 0f;
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Point(0, base.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red))
			{
				ColorBlend colorBlend = new ColorBlend();
				colorBlend.Colors = new Color[]
				{
					RuntimeFlags.OkBackColor,
					RuntimeFlags.OkBorderColor,
					RuntimeFlags.OkForeColor
				};
				colorBlend.Positions = new float[]
				{
					0f,
					position,
					1f
				};
				linearGradientBrush.InterpolationColors = colorBlend;
				e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
				position += step;
				if (position > 1f || position < 0f)
				{
					step = -step;
				}
			}
		}
		catch
		{
		}
	}
	private void btccan_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	private void btvie_Click(object sender, EventArgs e)
	{
		if (this.GroupSerch.CheckState == CheckState.Checked && this.groper1.SelectedIndex == -1)
		{
			this.groper1.Focus();
			MessageBox.Show(ResourceStrings.Lookup(507046214));
		}
		else
		{
			// The id stays 0 when the filter is off or the hidden combo's text does not parse as
			// an int.
			int id = 0;
			if (this.GroupSerch.CheckState == CheckState.Checked)
			{
				int.TryParse(this.cmbcod.Text.ToString(), out id);
			}
			ReportBuilder reportBuilder = new ReportBuilder();
			double total = 0.0;
			this.dgvsell.DataSource = reportBuilder.QueryTotal(id, this.GroupSerch.Checked, out total).Tables[0];
			// The total is shown to two decimals; for example, 1234.5678 is shown as 1234.57.
			this.txtsum.Text = Math.Round(total, 2).ToString();
		}
	}
	private void groper_Enter(object sender, EventArgs e)
	{
		// Clears the grey prompt on first entry and switches to black for typed text.
		if (this.groper.Text.ToString() == this.called)
		{
			this.groper.ForeColor = Color.Black;
			this.groper.ResetText();
		}
	}
	private void groper_TextChanged(object sender, EventArgs e)
	{
		// Searches only while the user types in the box, so setting the prompt text during
		// InitializeComponent does not rebuild the lists.
		if (this.groper.Focused)
		{
			this.groper1.Items.Clear();
			this.cmbcod.Items.Clear();
			ItemSearch itemSearch = new ItemSearch();
			foreach (AmountTotals record in itemSearch.SearchRecords(this.groper.Text.ToString(), true))
			{
				this.groper1.Items.Add(record.Name);
				this.cmbcod.Items.Add(record.Id);
			}
			this.groper1.ResetText();
		}
	}
	private void groper1_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The two selection handlers mirror each other, which keeps the name and its id on the
		// same index.
		this.cmbcod.SelectedIndex = this.groper1.SelectedIndex;
	}
	private void cmbcod_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.groper1.SelectedIndex = this.cmbcod.SelectedIndex;
	}
	private void GroupSerch_CheckStateChanged(object sender, EventArgs e)
	{
		if (this.GroupSerch.CheckState == CheckState.Checked)
		{
			this.groper.Enabled = true;
			this.groper1.Enabled = true;
			this.groper1.ResetText();
		}
		else
		{
			if (this.GroupSerch.CheckState == CheckState.Unchecked)
			{
				this.groper.Enabled = false;
				this.groper1.Enabled = false;
				this.groper1.SelectedIndex = -1;
			}
			else
			{
				// Same as unchecked, but also writes a looked-up text into the cleared combo.
				this.groper.Enabled = false;
				this.groper1.Enabled = false;
				this.groper1.SelectedIndex = -1;
				this.groper1.Text = ResourceStrings.Lookup(507012363);
			}
		}
	}
	private void GroupSerch_CheckedChanged(object sender, EventArgs e)
	{
	}
	private void dgvsell_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		// Header clicks arrive with index -1 and are ignored.
		if (e.RowIndex != -1 && e.ColumnIndex != -1)
		{
			// Matches the button column's name, then reads the id from the hidden first column's
			// cell.
			if (this.dgvsell.Columns[e.ColumnIndex].Name.ToString() == ResourceStrings.Lookup(507011661))
			{
				int id = 0;
				int.TryParse(this.dgvsell.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507012485)].Value.ToString(), out id);
				DetailForm detailForm = new DetailForm(id, true);
				detailForm.Show();
			}
		}
	}
	private void Form36_KeyDown(object sender, KeyEventArgs e)
	{
	}
	private void button1_Click(object sender, EventArgs e)
	{
		ReportBuilder reportBuilder = new ReportBuilder();
		reportBuilder.ShowDetailReport();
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
	/// Builds the controls. cmbcod is hidden and only holds ids in step with groper1, and the
	/// handlers attached here drive the rest of the form.
	/// </summary>
	private void InitializeComponent()
	{
		this.pnfll = new Panel();
		this.GroupSerch = new CheckBox();
		this.cmbcod = new ComboBox();
		this.groper = new TextBox();
		this.btvie = new Button();
		this.lbl1 = new Label();
		this.groper1 = new ComboBox();
		this.dgvsell = new DataGridView();
		this.dgvintcal = new DataGridViewTextBoxColumn();
		this.dgvphone = new DataGridViewTextBoxColumn();
		this.dgvexpl = new DataGridViewTextBoxColumn();
		this.dgvedit = new DataGridViewButtonColumn();
		this.btccan = new Button();
		this.lbtexpl = new Label();
		this.lbtsum = new Label();
		this.txtsum = new TextBox();
		this.panel1 = new Panel();
		this.button1 = new Button();
		this.pnfll.SuspendLayout();
		((ISupportInitialize)this.dgvsell).BeginInit();
		this.panel1.SuspendLayout();
		base.SuspendLayout();
		this.pnfll.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.pnfll.BackColor = Color.Transparent;
		this.pnfll.BorderStyle = BorderStyle.Fixed3D;
		this.pnfll.Controls.Add(this.GroupSerch);
		this.pnfll.Controls.Add(this.cmbcod);
		this.pnfll.Controls.Add(this.groper);
		this.pnfll.Controls.Add(this.btvie);
		this.pnfll.Controls.Add(this.lbl1);
		this.pnfll.Controls.Add(this.groper1);
		this.pnfll.Location = new Point(274, 68);
		this.pnfll.Name = ResourceStrings.Lookup(507010587);
		this.pnfll.Size = new Size(539, 31);
		this.pnfll.TabIndex = 49;
		this.GroupSerch.AutoSize = true;
		this.GroupSerch.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.GroupSerch.Location = new Point(477, 6);
		this.GroupSerch.Name = ResourceStrings.Lookup(507046295);
		this.GroupSerch.RightToLeft = RightToLeft.Yes;
		this.GroupSerch.Size = new Size(50, 17);
		this.GroupSerch.TabIndex = 122;
		this.GroupSerch.Text = ResourceStrings.Lookup(507046296);
		this.GroupSerch.UseVisualStyleBackColor = true;
		this.GroupSerch.CheckedChanged += new EventHandler(this.GroupSerch_CheckedChanged);
		this.GroupSerch.CheckStateChanged += new EventHandler(this.GroupSerch_CheckStateChanged);
		this.cmbcod.FormattingEnabled = true;
		this.cmbcod.Location = new Point(61, 3);
		this.cmbcod.Name = ResourceStrings.Lookup(507046283);
		this.cmbcod.Size = new Size(10, 21);
		this.cmbcod.TabIndex = 100;
		this.cmbcod.Visible = false;
		this.cmbcod.SelectedIndexChanged += new EventHandler(this.cmbcod_SelectedIndexChanged);
		this.groper.ForeColor = Color.Gray;
		this.groper.Location = new Point(309, 5);
		this.groper.Name = ResourceStrings.Lookup(507012176);
		this.groper.Size = new Size(162, 20);
		this.groper.TabIndex = 99;
		this.groper.Text = ResourceStrings.Lookup(506989654);
		this.groper.TextAlign = HorizontalAlignment.Center;
		this.groper.TextChanged += new EventHandler(this.groper_TextChanged);
		this.groper.Enter += new EventHandler(this.groper_Enter);
		this.btvie.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.btvie.ImeMode = ImeMode.NoControl;
		this.btvie.Location = new Point(3, 1);
		this.btvie.Name = ResourceStrings.Lookup(507007022);
		this.btvie.Size = new Size(53, 25);
		this.btvie.TabIndex = 121;
		this.btvie.Text = ResourceStrings.Lookup(507007057);
		this.btvie.UseVisualStyleBackColor = true;
		this.btvie.Click += new EventHandler(this.btvie_Click);
		this.lbl1.AutoSize = true;
		this.lbl1.BackColor = Color.Transparent;
		this.lbl1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.lbl1.ImeMode = ImeMode.NoControl;
		this.lbl1.Location = new Point(258, 8);
		this.lbl1.Name = ResourceStrings.Lookup(507003240);
		this.lbl1.Size = new Size(39, 13);
		this.lbl1.TabIndex = 101;
		this.lbl1.Text = ResourceStrings.Lookup(507095222);
		this.groper1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		this.groper1.AutoCompleteSource = AutoCompleteSource.ListItems;
		this.groper1.FormattingEnabled = true;
		this.groper1.Location = new Point(59, 4);
		this.groper1.Name = ResourceStrings.Lookup(507046356);
		this.groper1.RightToLeft = RightToLeft.Yes;
		this.groper1.Size = new Size(196, 21);
		this.groper1.TabIndex = 0;
		this.groper1.SelectedIndexChanged += new EventHandler(this.groper1_SelectedIndexChanged);
		this.dgvsell.AllowUserToAddRows = false;
		this.dgvsell.AllowUserToDeleteRows = false;
		this.dgvsell.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.dgvsell.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvsell.Columns.AddRange(new DataGridViewColumn[]
		{
			this.dgvintcal,
			this.dgvphone,
			this.dgvexpl,
			this.dgvedit
		});
		this.dgvsell.Location = new Point(37, 105);
		this.dgvsell.Name = ResourceStrings.Lookup(507012196);
		this.dgvsell.ReadOnly = true;
		this.dgvsell.RightToLeft = RightToLeft.Yes;
		this.dgvsell.RowHeadersWidth = 5;
		this.dgvsell.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dgvsell.Size = new Size(1010, 422);
		this.dgvsell.TabIndex = 48;
		this.dgvsell.CellClick += new DataGridViewCellEventHandler(this.dgvsell_CellClick);
		this.dgvintcal.DataPropertyName = ResourceStrings.Lookup(507095193);
		this.dgvintcal.HeaderText = ResourceStrings.Lookup(507011897);
		this.dgvintcal.Name = ResourceStrings.Lookup(507012485);
		this.dgvintcal.ReadOnly = true;
		this.dgvintcal.Visible = false;
		this.dgvphone.DataPropertyName = ResourceStrings.Lookup(507011883);
		this.dgvphone.HeaderText = ResourceStrings.Lookup(507095222);
		this.dgvphone.Name = ResourceStrings.Lookup(507011883);
		this.dgvphone.ReadOnly = true;
		this.dgvphone.Width = 250;
		this.dgvexpl.DataPropertyName = ResourceStrings.Lookup(507012093);
		this.dgvexpl.HeaderText = ResourceStrings.Lookup(507011007);
		this.dgvexpl.MinimumWidth = 80;
		this.dgvexpl.Name = ResourceStrings.Lookup(507016737);
		this.dgvexpl.ReadOnly = true;
		this.dgvedit.HeaderText = string.Empty;
		this.dgvedit.Name = ResourceStrings.Lookup(507011661);
		this.dgvedit.ReadOnly = true;
		this.dgvedit.Text = ResourceStrings.Lookup(507095205);
		this.dgvedit.UseColumnTextForButtonValue = true;
		this.dgvedit.Width = 120;
		this.btccan.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.btccan.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
		this.btccan.Location = new Point(37, 538);
		this.btccan.Name = ResourceStrings.Lookup(507012255);
		this.btccan.Size = new Size(112, 35);
		this.btccan.TabIndex = 47;
		this.btccan.Text = ResourceStrings.Lookup(507012226);
		this.btccan.UseVisualStyleBackColor = true;
		this.btccan.Click += new EventHandler(this.btccan_Click);
		this.lbtexpl.AutoSize = true;
		this.lbtexpl.BackColor = Color.Transparent;
		this.lbtexpl.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
		this.lbtexpl.ForeColor = Color.Black;
		this.lbtexpl.Location = new Point(417, 9);
		this.lbtexpl.Name = ResourceStrings.Lookup(507008219);
		this.lbtexpl.Size = new Size(277, 43);
		this.lbtexpl.TabIndex = 50;
		this.lbtexpl.Text = ResourceStrings.Lookup(507246224);
		this.lbtexpl.TextAlign = ContentAlignment.MiddleCenter;
		this.lbtsum.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.lbtsum.AutoSize = true;
		this.lbtsum.BackColor = Color.Transparent;
		this.lbtsum.ImeMode = ImeMode.NoControl;
		this.lbtsum.Location = new Point(119, 6);
		this.lbtsum.Name = ResourceStrings.Lookup(507003645);
		this.lbtsum.Size = new Size(73, 13);
		this.lbtsum.TabIndex = 126;
		this.lbtsum.Text = ResourceStrings.Lookup(507012302);
		this.txtsum.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.txtsum.BackColor = Color.White;
		this.txtsum.Location = new Point(3, 3);
		this.txtsum.Name = ResourceStrings.Lookup(507012335);
		this.txtsum.ReadOnly = true;
		this.txtsum.Size = new Size(110, 20);
		this.txtsum.TabIndex = 125;
		this.txtsum.TabStop = false;
		this.txtsum.TextAlign = HorizontalAlignment.Center;
		this.panel1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.panel1.BackColor = Color.Transparent;
		this.panel1.Controls.Add(this.lbtsum);
		this.panel1.Controls.Add(this.txtsum);
		this.panel1.Location = new Point(553, 538);
		this.panel1.Name = ResourceStrings.Lookup(507011859);
		this.panel1.Size = new Size(198, 33);
		this.panel1.TabIndex = 129;
		this.button1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.button1.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
		this.button1.Location = new Point(175, 538);
		this.button1.Name = ResourceStrings.Lookup(507011774);
		this.button1.Size = new Size(112, 35);
		this.button1.TabIndex = 131;
		this.button1.Text = ResourceStrings.Lookup(507011754);
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new EventHandler(this.button1_Click);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		base.ClientSize = new Size(1088, 589);
		base.Controls.Add(this.button1);
		base.Controls.Add(this.panel1);
		base.Controls.Add(this.lbtexpl);
		base.Controls.Add(this.pnfll);
		base.Controls.Add(this.dgvsell);
		base.Controls.Add(this.btccan);
		base.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(507246241);
		this.Text = ResourceStrings.Lookup(507246300);
		base.Load += new EventHandler(this.Form36_Load);
		base.Paint += new PaintEventHandler(this.Form36_Paint);
		base.KeyDown += new KeyEventHandler(this.Form36_KeyDown);
		base.Resize += new EventHandler(this.Form36_Resize);
		this.pnfll.ResumeLayout(false);
		this.pnfll.PerformLayout();
		((ISupportInitialize)this.dgvsell).EndInit();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
