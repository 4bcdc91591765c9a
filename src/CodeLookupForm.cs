/*
 * A Windows Forms screen that links an entry picked in cbExTypeList with an item picked in
 * cbAccTypeDesc, and lists, adds and deletes those links through DataAccessLayer. Visible name
 * combos are paired by index with hidden id combos, so picking a name selects the matching id, and
 * the id handlers reload the dependent lists. The field val holds the id of the current
 * cbExTypeList entry. ShowQuikEntry, btnRunReport, F12 and grid deletion all read val. The two
 * radio buttons choose which side drives the grid: rbPart keys it by val, and rbAll keys it by the
 * selected cbAccTypeCode id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dorberel_Pro_4._7;

public sealed class CodeLookupForm : Form
{
	private Label lblTitle;
	private Panel panQuickSearch;
	private Label label1;
	private ComboBox cbExCodeNum;
	private ComboBox cbExNum;
	private ComboBox cbAccCodeNum;
	private ComboBox cbAccNum;
	private Label label2;
	private Panel panFullSearch;
	private Label label17;
	private TextBox tbExName;
	private Label label16;
	private TextBox tbEx;
	private Label label5;
	private ComboBox cbExTypeList;
	private Label label18;
	private TextBox tbAccName;
	private ComboBox cbAccTypeCode;
	private ComboBox cbAccTypeDesc;
	private Label label21;
	private Label label20;
	private Label label13;
	private Label label14;
	private Label label15;
	private Label label19;
	private DataGridView grdResult;
	private RadioButton rbPart;
	private RadioButton rbAll;
	private Button btnRunReport;
	private Button btnResetList;
	private Button btnClose;
	private Button btnResetStatus;
	private Panel panResult;
	private Label lblDebt;
	private Label lblCredit;
	private DataGridViewTextBoxColumn NumA;
	private DataGridViewTextBoxColumn Dat;
	private DataGridViewButtonColumn Clmn;
	private Button btnPrint;
	private Button btnPrintCrd;
	private Button btnPrintRdb;

	/// <summary>
	/// Id of the selected cbExTypeList entry, parsed from SelectedValue; 0 means no usable
	/// selection, and every caller tests for 0 before using it.
	/// </summary>
	private int val = 0;

	private System.ComponentModel.IContainer components = null;

	public CodeLookupForm()
	{
		InitializeComponent();
		// When IsNotRestricted returns true, the code-entry box and its label are hidden.
		if (RuntimeFlags.IsNotRestricted())
		{
			tbExName.Visible = false;
			label18.Visible = false;
		}
	}

	/// <summary>
	/// Load handler. It fills the group combos, and when ShowQrCode is set it also fills the
	/// category combos with every page (0 means no filter). It then binds cbExTypeList to the full
	/// name search, which replaces the list bound by fillExchangeList. Setting rbAll.Checked raises
	/// rbAll_CheckedChanged, which loads the grid.
	/// </summary>
	private void Initialize_Form(object sender, EventArgs e)
	{
        fillAccountList();
        if (ConfigLoader.Options.ShowQrCode) fillAccountList(0);
		fillExchangeList(0, 0);
		PriceCalculator exchange = new PriceCalculator();
		DataSet dlr = exchange.LoadProductDataSetByName(string.Empty, new bool[0]);
		cbExTypeList.DataSource = dlr.Tables[0];
		cbExTypeList.DisplayMember = "ExchangeDescA";
		cbExTypeList.ValueMember = "ExchangeNum";
		cbExTypeList.ResetText();
		cbExTypeList.DroppedDown = false;
		ItemSearch clsA = new ItemSearch();
		foreach (AmountTotals s in clsA.GetActiveRecords())
		{
			cbAccTypeDesc.Items.Add(s.Name);
			cbAccTypeCode.Items.Add(s.Id);
		}
		rbAll.Checked = true;
		WindowState = FormWindowState.Maximized;
	}

	/// <summary>
	/// The visible name combo drives its hidden id twin. This works because both lists are filled
	/// in the same loop, so index n in one matches index n in the other.
	/// </summary>
	private void CbAccNum_SelectedIndexChanged(object sender, EventArgs e)
	{
		cbExNum.SelectedIndex = cbAccNum.SelectedIndex;
	}

	private void CbAccCodeNum_SelectedIndexChanged(object sender, EventArgs e)
	{
		cbExCodeNum.SelectedIndex = cbAccCodeNum.SelectedIndex;
	}

	/// <summary>
	/// Without ShowQrCode, the hidden group id filters the category combos, and int.Parse throws if
	/// the text is not numeric. With ShowQrCode, both ids filter cbExTypeList instead, and an id
	/// that fails to parse becomes 0.
	/// </summary>
	private void CbExCodeNum_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cbExCodeNum.SelectedIndex != -1)
		{
			if (!ConfigLoader.Options.ShowQrCode)
				fillAccountList(int.Parse(cbExCodeNum.Text.ToString()));
			else
			{
				int ex = 0;
				int.TryParse(cbExNum.Text.ToString(), out ex);
				int acc = 0;
				int.TryParse(cbExCodeNum.Text.ToString(), out acc);
				fillExchangeList(ex, acc);
			}
		}
	}

	private void CbExNum_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cbExNum.SelectedIndex != -1)
		{
			int ex = 0;
			int.TryParse(cbExNum.Text.ToString(), out ex);
			int acc = 0;
			if (ConfigLoader.Options.ShowQrCode)
				int.TryParse(cbExCodeNum.Text.ToString(), out acc);
			fillExchangeList(ex,acc);
		}
	}

	/// <summary>
	/// Rebinds cbExTypeList to entries filtered by both ids. DisplayMember and ValueMember must be
	/// set after DataSource, so SelectedValue yields the ExchangeNum column that val is parsed
	/// from.
	/// </summary>
	private void fillExchangeList(int exNum, int accnum)
	{
		PriceCalculator clsE = new PriceCalculator();
		DataSet rst = clsE.LoadProductSearchDataSet(exNum, accnum, new bool[0]);
		cbExTypeList.DataSource = rst.Tables[0];
		cbExTypeList.DisplayMember = "ExchangeDescA";
		cbExTypeList.ValueMember = "ExchangeNum";
		cbExTypeList.ResetText();
	}

	private void fillAccountList()
	{
		GroupRepository clsA = new GroupRepository();
		GroupInfo[] accs = clsA.GetGroups(new bool[0]);
		cbAccCodeNum.Items.Clear();
		cbExCodeNum.Items.Clear();
		foreach (GroupInfo acc in accs)
		{
			cbAccCodeNum.Items.Add(acc.Name);
			cbExCodeNum.Items.Add(acc.Id);
		}
	}

	/// <summary>
	/// An exNum of 0 loads every page; any other value loads only the pages filtered by that id.
	/// Both combos are cleared first so their indexes stay aligned.
	/// </summary>
	private void fillAccountList(int exNum)
	{
		cbAccNum.Items.Clear();
		cbExNum.Items.Clear();
		CategoryRepository clsA = new CategoryRepository();
		CategoryRow[] accs;
		if (exNum != 0)
		{
			accs = clsA.GetFilteredPages(exNum);
		}
		else
		{
			accs = clsA.ListPages();
		}
		foreach (CategoryRow acc in accs)
		{
			cbAccNum.Items.Add(acc.Name);
			cbExNum.Items.Add(acc.Id);
		}
	}

	private void cbExTypeList_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			// A failed parse (for example a DataRowView seen before ValueMember is set) sets val
			// to 0. A null SelectedValue throws instead, and the catch also sets val to 0.
			int.TryParse(cbExTypeList.SelectedValue.ToString(), out val);
		}
		catch
		{
			val = 0;
		}
		// In rbPart mode, a real selection shows the links for val. When there is no selection,
		// the grid falls back to the key-0 listing. In rbAll mode the grid is left unchanged here.
		if (0 != val && -1 != cbExTypeList.SelectedIndex && rbPart.Checked)
		{
			ShowQuikEntry();
		}
        else if (rbPart.Checked)
        {
            btnShowAll();
        }
	}

	private void tbExName_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Key code 13 is Enter.
		if ((int)e.KeyChar == 13)
		{
			PriceCalculator clsEx = new PriceCalculator();
			string tbexcodenum = tbExName.Text.ToString();
			// This local shadows the field, so val is not written here directly. The field can
			// still change through cbExTypeList_SelectedIndexChanged when setting Text selects an
			// item.
			int val = 0;
			string acctype = string.Empty;
			int ret = clsEx.ResolveProductCode(ref tbexcodenum, out val, out acctype);
			if (ret > 0)
			{
				string exDesc = clsEx.GetStringValueById(ret);
				cbExTypeList.Text = exDesc;
				// If the description is not in the current, possibly filtered, list, the full list
				// is rebound and the text is applied again.
				if (cbExTypeList.SelectedIndex == -1)
				{
					tbEx.ResetText();
					DataSet retEx = clsEx.LoadProductDataSetByName(string.Empty, new bool[0]);
					cbExTypeList.DataSource = retEx.Tables[0];
					cbExTypeList.DisplayMember = "ExchangeDescA";
					cbExTypeList.ValueMember = "ExchangeNum";
					cbExTypeList.Text = exDesc;
					cbExTypeList.DroppedDown = false;

				}
			}
			else
			{
				tbExName.ResetText();
				tbExName.Focus();
				MessageBox.Show("الرمز غير موجود");
			}
		}
	}

	private void tbEx_TextChanged(object sender, EventArgs e)
	{
		cbExTypeList.DroppedDown = true;
		// The Focused check keeps text set in code, such as the placeholder written by
		// tbExDesc_Leave, from running a search.
		if (tbEx.Focused)
		{
			PriceCalculator clsEx = new PriceCalculator();
			DataSet rst = clsEx.LoadProductDataSetByName(tbEx.Text.ToString(), new bool[0]);
			// The dropdown opens only when the search returned rows.
			if (0 == rst.Tables[0].Rows.Count)
			{
				cbExTypeList.DroppedDown = false;
			}
			else
			{
				cbExTypeList.DroppedDown = true;
			}
			Cursor.Current = Cursors.Default;
			cbExTypeList.DataSource = rst.Tables[0];
			cbExTypeList.DisplayMember = "ExchangeDescA";
			cbExTypeList.ValueMember = "ExchangeNum";
		}
	}

	private void tbExDesc_Leave(object sender, EventArgs e)
	{
		if (!tbEx.Focused)
		{
			if (tbEx.Text.ToString() == string.Empty)
			{
				// This placeholder must match the string tested in tbExDesc_Enter and the
				// designer's initial text, or the box will not clear on entry.
				tbEx.Text = "البحث باسم الحساب";
				tbEx.ForeColor = Color.Gray;
			}
		}
	}

	private void tbExDesc_Enter(object sender, EventArgs e)
	{
		if (tbEx.Text.ToString() == "البحث باسم الحساب")
		{
			tbEx.ForeColor = Color.Black;
			tbEx.ResetText();
		}
	}

	/// <summary>
	/// This handler is wired to cbAccTypeDesc, despite its name. It mirrors the visible description
	/// index onto the hidden code combo.
	/// </summary>
	private void cbAcTypeCode_Selected(object sender, EventArgs e)
	{
		cbAccTypeCode.SelectedIndex = cbAccTypeDesc.SelectedIndex;
	}
	/// <summary>
	/// This handler is wired to cbAccTypeCode and mirrors the code index back onto the description.
	/// In rbAll mode it then shows the links for the selected code, or the key-0 listing when
	/// nothing is selected.
	/// </summary>
	private void cbAcTypeDesc_Selected(object sender, EventArgs e)
	{
		cbAccTypeDesc.SelectedIndex = cbAccTypeCode.SelectedIndex;
        if (cbAccTypeCode.SelectedIndex != -1 && rbAll.Checked)
		{
			ShowQuikEntry();
		}
        else if (rbAll.Checked)
        {
            btnShowAll();
        }
	}

	private void tbAccName_TextChanged(object sender, EventArgs e)
	{
		if (tbAccName.Focused)
		{
			// Both combos are rebuilt from the same result set in one loop, which keeps the
			// description and code indexes paired.
			cbAccTypeDesc.Items.Clear();
			cbAccTypeCode.Items.Clear();
			ItemSearch clsA = new ItemSearch();
			foreach (AmountTotals s in clsA.SearchRecords(tbAccName.Text.ToString(), true))
			{
				cbAccTypeDesc.Items.Add(s.Name);
				cbAccTypeCode.Items.Add(s.Id);
			}

			cbAccTypeDesc.ResetText();
		}
	}
	private void tbAccName_Enter(object sender, EventArgs e)
	{
		if (tbAccName.Text.ToString() == "ابحث باسم التبويب")
		{
			tbAccName.ForeColor = Color.Black;
			tbAccName.ResetText();
		}
	}

	private void CreateObjects_KeyDown(object sender, KeyEventArgs e)
	{
		// KeyPreview lets the form see these keys before the focused control. KeyData is compared
		// as text, so a key pressed with a modifier does not match.
		if (e.KeyData.ToString() == Keys.Enter.ToString())
		{
			// Enter moves focus between the search box and the result combo. From an empty combo
			// it goes back to the box, and from the box it opens the combo's list.
			if (cbExTypeList.Focused && 0 == cbExTypeList.Text.Length)
			{
				tbEx.Focus();
			}
            else
            {
                if (tbEx.Focused)
                {
                    cbExTypeList.Focus();
                    cbExTypeList.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
            }
		}
		else if (e.KeyData.ToString() == Keys.F1.ToString())
		{
			panFullSearch.Visible = true;
			panQuickSearch.Visible = false;
			tbEx.Focus();
		}
		else if (e.KeyData.ToString() == Keys.F2.ToString())
		{
			panFullSearch.Visible = false;
			panQuickSearch.Visible = true;
			cbAccCodeNum.Focus();
		}
		else if (e.KeyData.ToString() == Keys.F11.ToString())
		{
			// F11 opens DetailForm for the selected code. int.Parse throws if the hidden combo
			// text is not numeric.
			if (!(cbAccTypeCode.SelectedIndex == -1))
			{
				int num = int.Parse(cbAccTypeCode.Text.ToString());
				DetailForm a = new DetailForm(num, true);
				a.Show();
			}
			else
			{
				cbAccTypeDesc.Focus();
			}
		}
		else if (e.KeyData.ToString() == Keys.F12.ToString())
		{
			int num = val;
			if (num != 0)
			{
				DetailsForm exchlist = new DetailsForm(num);
				exchlist.Show();
			}
		}
	}

	private void rbPart_CheckedChanged(object sender, EventArgs e)
	{
		if (rbPart.Checked)
		{
			btnRunReport.Text = "عرض الحساب";
			grdResult.Columns["Dat"].HeaderText = "التاريخ";
			btnResetStatus.Visible = true;
			btnResetList.Visible = false;
		}
	}

	/// <summary>
	/// This handler runs both when rbAll gains and when it loses its check, so switching modes in
	/// either direction reloads the key-0 listing.
	/// </summary>
	private void rbAll_CheckedChanged(object sender, EventArgs e)
	{
		if (rbAll.Checked)
		{
			btnRunReport.Text = "عرض الحركة";
			grdResult.Columns["Dat"].HeaderText = "الحساب";
			btnResetList.Visible = true;
			btnResetStatus.Visible = false;
		}
		btnShowAll();
	}

	/// <summary>
	/// In rbAll mode with a code selected, the grid shows that code's links. Otherwise it shows
	/// val's links, and if val is 0 the grid keeps its current data.
	/// </summary>
	private void ShowQuikEntry()
	{
		DataAccessLayer clsEnt = new DataAccessLayer();
		if (rbAll.Checked && cbAccTypeCode.SelectedIndex != -1)
		{
			int accNum = int.Parse(cbAccTypeCode.Text.ToString());
			grdResult.DataSource = clsEnt.GetRecordSetByKey(accNum).Tables[0];
		}
		else
		{
			if (0 != val)
				grdResult.DataSource = clsEnt.GetRecordSet(val).Tables[0];
		}
	}

	private void btnRunReport_Click(object sender, EventArgs e)
	{
		if (0 == val)
		{
			MessageBox.Show("يجب ان يتم تحديد بيانات التبويب");
		}
		else if ((cbAccTypeCode.SelectedIndex == -1 || cbAccTypeDesc.Text == string.Empty))
		{
			MessageBox.Show("يجب ان يتم تحديد الحساب");
		}
		else
		{
			DataAccessLayer clsEnt = new DataAccessLayer();
			int NumAc = int.Parse(cbAccTypeCode.Text.ToString());
			// RecordExists is checked before SaveRecord so the same val and code pair is not
			// stored twice.
			if (clsEnt.RecordExists(val, NumAc))
			{
				MessageBox.Show("تم تحديد الحساب سابقا");
			}
			else
			{
				clsEnt.SaveRecord(val, NumAc);
				MessageBox.Show("تم تحديد الحساب بنجاح");
				ShowQuikEntry();
			}
		}
	}
	private void btnShowAll()
	{
		DataAccessLayer clsEnt = new DataAccessLayer();
		grdResult.DataSource = clsEnt.GetRecordSetByKey(0).Tables[0];
	}

	private void grdResult_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		// Row -1 is the header and column -1 is the row-header column. Both are ignored, along
		// with clicks outside the Clmn button column.
		if (!(-1 == e.RowIndex) && e.ColumnIndex >= 0)
		{
			if (grdResult.Columns[e.ColumnIndex].Name == "Clmn")
			{
				int ExNum = 0;
				int AccNum = 0;
				// The NumA cell holds a different id in each mode. Example: in rbPart with val 7
				// and a row whose NumA is 12, the call is DeleteRecord(7, 12). In rbAll with code
				// 5 and NumA 9, the call is DeleteRecord(9, 5).
				if (rbAll.Checked)
				{
					int.TryParse(grdResult.Rows[e.RowIndex].Cells["NumA"].Value.ToString(), out ExNum);
					int.TryParse(cbAccTypeCode.Text.ToString(), out AccNum);
				}
				else if (rbPart.Checked)
				{
					int.TryParse(grdResult.Rows[e.RowIndex].Cells["NumA"].Value.ToString(), out AccNum);
					ExNum = val;
				}
				if (rbPart.Checked && 0 == val)
				{
					MessageBox.Show("يجب ان يتم تحديد بيانات التبويب");
				}
				else if (rbAll.Checked && cbAccTypeCode.SelectedIndex == -1)
				{
					MessageBox.Show("يجب ان يتم تحديد الحساب");
				}
				else
				{
					// Deletion happens only after a Yes answer, and the grid is then reloaded
					// through ShowQuikEntry.
					DialogResult result = MessageBox.Show("هل تريد حذف الحساب", "معلومة", MessageBoxButtons.YesNo);
					if (result == DialogResult.Yes)
					{
						DataAccessLayer clsEnt = new DataAccessLayer();
						clsEnt.DeleteRecord(ExNum, AccNum);
						ShowQuikEntry();
					}
				}
			}
		}
	}

	private void btnResetList_Click(object sender, EventArgs e)
	{
		if ((cbAccTypeCode.SelectedIndex == -1 || cbAccTypeDesc.Text == string.Empty))
		{
			MessageBox.Show("يجب ان يتم تحديد الحساب");
		}
		else
		{
			ShowQuikEntry();
		}
	}

	private void btnResetStatus_Click(object sender, EventArgs e)
	{
		if (0 == val)
		{
			MessageBox.Show("يجب ان يتم تحديد بيانات التبويب");
		}
		else
		{
			ShowQuikEntry();
		}
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void OnResize(object sender, EventArgs e)
	{
		// Centers the title, the search panel and the grid horizontally, and stretches the grid to
		// leave 50 pixels below it. Example: with Width 1000 and a grid 398 wide, the grid's Left
		// is 301.
		lblTitle.Left = (Width - lblTitle.Width) / 2;
		panResult.Left = (Width - panResult.Width) / 2;
		grdResult.Left = (Width - grdResult.Width) / 2;
		grdResult.Height = Height - (grdResult.Top + 50);
		// Forces a repaint so the gradient covers the new client size.
		Invalidate();
	}

	private void Form_Title1_Paint(object sender, PaintEventArgs e)
	{
		try
		{
			float dx = 0;
			float startx = 0;
			// Builds a bottom-to-top gradient across the client area from three RuntimeFlags
			// colors placed at positions 0, dx and 1.
			System.Drawing.Drawing2D.LinearGradientBrush ShadowGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
			System.Drawing.Drawing2D.ColorBlend lin = new System.Drawing.Drawing2D.ColorBlend();
			lin.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
			lin.Positions = new float[] { 0, dx, 1 };
			ShadowGradientBrush.InterpolationColors = lin;


			//Do the actual fill
			e.Graphics.FillRectangle(ShadowGradientBrush, this.ClientRectangle);
			ShadowGradientBrush.Dispose();

			dx = dx + startx;
			if ((dx > 1) || (dx < 0)) startx = -startx;
		}
		catch
		{
		}
	}

	private void btnPrint_Click(object sender, EventArgs e)
	{
		DataAccessLayer clsEnt = new DataAccessLayer();
		// Shows the count in the confirmation prompt. After Yes, it reports the number returned by
		// DeleteFilteredRows and refreshes the grid.
		int count = clsEnt.CountFilteredRows();
		if ((DialogResult.Yes == MessageBox.Show("هل تريد طباعة قيد الديون" + count.ToString() + "قيد؟", "رسالة نظامية", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
		{
			count = clsEnt.DeleteFilteredRows();
			MessageBox.Show("تم طباعة " + count.ToString() + " قيود بنجاح");
			ShowQuikEntry();
		}
	}

	private void btnPrintCrd_Click(object sender, EventArgs e)
	{
		DataAccessLayer clsEnt = new DataAccessLayer();
		// Same flow as btnPrint_Click, using CountAllRecords and DeleteAllRows.
		int count = clsEnt.CountAllRecords();
		if ((DialogResult.Yes == MessageBox.Show("هل تريد طباعة قيد" + count.ToString() + "قيد؟", "رسالة نظامية", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
		{
			count = clsEnt.DeleteAllRows();
			MessageBox.Show("تم طباعة " + count.ToString() + " قيود بنجاح");
			ShowQuikEntry();
		}
	}

	private void btnPrintRdb_Click(object sender, EventArgs e)
	{
		DataAccessLayer clsEnt = new DataAccessLayer();
		// Same flow again, using CountRows and DeleteRows.
		int count = clsEnt.CountRows();
		if ((DialogResult.Yes == MessageBox.Show("هل تريد طباعة قيد" + count.ToString() + "قيد؟", "رسالة نظامية", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
		{
			count = clsEnt.DeleteRows();
			MessageBox.Show("تم طباعة " + count.ToString() + " قيود بنجاح");
			ShowQuikEntry();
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
	/// Builds the layout and wires every event handler named above. The id combos are 10 pixels
	/// wide and hidden, so they hold values without being seen. The grid's NumA and Dat columns
	/// bind by DataPropertyName to the loaded tables' columns of the same names. rbPart starts
	/// checked, so the check that Load sets on rbAll raises the change events.
	/// </summary>
	private void InitializeComponent()
	{
        lblTitle = new Label();
        panQuickSearch = new Panel();
        label2 = new Label();
        cbExCodeNum = new ComboBox();
        cbExNum = new ComboBox();
        cbAccCodeNum = new ComboBox();
        cbAccNum = new ComboBox();
        label1 = new Label();
        panFullSearch = new Panel();
        label18 = new Label();
        tbExName = new TextBox();
        label19 = new Label();
        tbEx = new TextBox();
        label15 = new Label();
        cbExTypeList = new ComboBox();
        label17 = new Label();
        tbAccName = new TextBox();
        cbAccTypeCode = new ComboBox();
        cbAccTypeDesc = new ComboBox();
        label21 = new Label();
        label20 = new Label();
        label16 = new Label();
        label5 = new Label();
        label14 = new Label();
        label13 = new Label();
        grdResult = new DataGridView();
        NumA = new DataGridViewTextBoxColumn();
        Dat = new DataGridViewTextBoxColumn();
        Clmn = new DataGridViewButtonColumn();
        rbPart = new RadioButton();
        rbAll = new RadioButton();
        btnRunReport = new Button();
        btnResetList = new Button();
        btnResetStatus = new Button();
        btnClose = new Button();
        panResult = new Panel();
        lblDebt = new Label();
        lblCredit = new Label();
        btnPrint = new Button();
        btnPrintCrd = new Button();
        btnPrintRdb = new Button();
        panQuickSearch.SuspendLayout();
        panFullSearch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)grdResult).BeginInit();
        panResult.SuspendLayout();
        SuspendLayout();
        // 
        // lblTitle
        // 
        lblTitle.AutoSize = true;
        lblTitle.BackColor = Color.Transparent;
        lblTitle.Font = new Font("DejaVu Sans Mono", 27F, FontStyle.Bold);
        lblTitle.ForeColor = Color.Black;
        lblTitle.Location = new Point(351, 18);
        lblTitle.Name = "lblTitle";
        lblTitle.Size = new Size(279, 43);
        lblTitle.TabIndex = 112;
        lblTitle.Text = "قيد الحسابات السريع";
        lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // panQuickSearch
        // 
        panQuickSearch.BackColor = Color.Transparent;
        panQuickSearch.Controls.Add(label2);
        panQuickSearch.Controls.Add(cbExCodeNum);
        panQuickSearch.Controls.Add(cbExNum);
        panQuickSearch.Controls.Add(cbAccCodeNum);
        panQuickSearch.Controls.Add(cbAccNum);
        panQuickSearch.Controls.Add(label1);
        panQuickSearch.Location = new Point(48, 43);
        panQuickSearch.Name = "panQuickSearch";
        panQuickSearch.Size = new Size(235, 52);
        panQuickSearch.TabIndex = 125;
        panQuickSearch.Visible = false;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.ImeMode = ImeMode.NoControl;
        label2.Location = new Point(183, 8);
        label2.Name = "label2";
        label2.Size = new Size(48, 13);
        label2.TabIndex = 101;
        label2.Text = "الحساب";
        // 
        // cbExCodeNum
        // 
        cbExCodeNum.FormattingEnabled = true;
        cbExCodeNum.Location = new Point(9, 3);
        cbExCodeNum.Name = "cbExCodeNum";
        cbExCodeNum.Size = new Size(10, 21);
        cbExCodeNum.TabIndex = 100;
        cbExCodeNum.Visible = false;
        cbExCodeNum.SelectedIndexChanged += new EventHandler(CbExCodeNum_SelectedIndexChanged);
        // 
        // cbExNum
        // 
        cbExNum.FormattingEnabled = true;
        cbExNum.Location = new Point(9, 28);
        cbExNum.Name = "cbExNum";
        cbExNum.Size = new Size(10, 21);
        cbExNum.TabIndex = 97;
        cbExNum.Visible = false;
        cbExNum.SelectedIndexChanged += new EventHandler(CbExNum_SelectedIndexChanged);
        // 
        // cbAccCodeNum
        // 
        cbAccCodeNum.DropDownStyle = ComboBoxStyle.DropDownList;
        cbAccCodeNum.FormattingEnabled = true;
        cbAccCodeNum.Location = new Point(4, 3);
        cbAccCodeNum.Name = "cbAccCodeNum";
        cbAccCodeNum.RightToLeft = RightToLeft.Yes;
        cbAccCodeNum.Size = new Size(173, 21);
        cbAccCodeNum.TabIndex = 1;
        cbAccCodeNum.SelectedIndexChanged += new EventHandler(CbAccCodeNum_SelectedIndexChanged);
        // 
        // cbAccNum
        // 
        cbAccNum.DropDownStyle = ComboBoxStyle.DropDownList;
        cbAccNum.FormattingEnabled = true;
        cbAccNum.Location = new Point(4, 30);
        cbAccNum.Name = "cbAccNum";
        cbAccNum.RightToLeft = RightToLeft.Yes;
        cbAccNum.Size = new Size(174, 21);
        cbAccNum.TabIndex = 96;
        cbAccNum.SelectedIndexChanged += new EventHandler(CbAccNum_SelectedIndexChanged);
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.ImeMode = ImeMode.NoControl;
        label1.Location = new Point(180, 33);
        label1.Name = "label1";
        label1.Size = new Size(52, 13);
        label1.TabIndex = 98;
        label1.Text = "رقم الحساب";
        // 
        // panFullSearch
        // 
        panFullSearch.BackColor = Color.Transparent;
        panFullSearch.Controls.Add(label18);
        panFullSearch.Controls.Add(tbExName);
        panFullSearch.Controls.Add(label19);
        panFullSearch.Controls.Add(tbEx);
        panFullSearch.Location = new Point(47, 46);
        panFullSearch.Name = "panFullSearch";
        panFullSearch.Size = new Size(234, 54);
        panFullSearch.TabIndex = 124;
        // 
        // label18
        // 
        label18.AutoSize = true;
        label18.ImeMode = ImeMode.NoControl;
        label18.Location = new Point(190, 11);
        label18.Name = "label18";
        label18.Size = new Size(32, 13);
        label18.TabIndex = 104;
        label18.Text = "الحساب";
        label18.Visible = false;
        // 
        // tbExName
        // 
        tbExName.Location = new Point(10, 8);
        tbExName.Name = "tbExName";
        tbExName.Size = new Size(174, 20);
        tbExName.TabIndex = 103;
        tbExName.TextAlign = HorizontalAlignment.Center;
        tbExName.Visible = false;
        tbExName.KeyPress += new KeyPressEventHandler(tbExName_KeyPress);
        // 
        // label19
        // 
        label19.AutoSize = true;
        label19.ImeMode = ImeMode.NoControl;
        label19.Location = new Point(191, 34);
        label19.Name = "label19";
        label19.Size = new Size(33, 13);
        label19.TabIndex = 102;
        label19.Text = "بحث";
        // 
        // tbEx
        // 
        tbEx.ForeColor = Color.Gray;
        tbEx.Location = new Point(10, 31);
        tbEx.Name = "tbEx";
        tbEx.Size = new Size(174, 20);
        tbEx.TabIndex = 0;
        tbEx.Text = "البحث باسم الحساب";
        tbEx.TextAlign = HorizontalAlignment.Center;
        tbEx.TextChanged += new EventHandler(tbEx_TextChanged);
        tbEx.Enter += new EventHandler(tbExDesc_Enter);
        tbEx.Leave += new EventHandler(tbExDesc_Leave);
        // 
        // label15
        // 
        label15.AutoSize = true;
        label15.BackColor = Color.Transparent;
        label15.ImeMode = ImeMode.NoControl;
        label15.Location = new Point(240, 106);
        label15.Name = "label15";
        label15.Size = new Size(48, 13);
        label15.TabIndex = 127;
        label15.Text = "الحساب";
        // 
        // cbExTypeList
        // 
        cbExTypeList.AutoCompleteMode = AutoCompleteMode.Suggest;
        cbExTypeList.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbExTypeList.FormattingEnabled = true;
        cbExTypeList.Location = new Point(54, 103);
        cbExTypeList.Name = "cbExTypeList";
        cbExTypeList.RightToLeft = RightToLeft.Yes;
        cbExTypeList.Size = new Size(178, 21);
        cbExTypeList.TabIndex = 126;
        cbExTypeList.SelectedIndexChanged += new EventHandler(cbExTypeList_SelectedIndexChanged);
        // 
        // label17
        // 
        label17.AutoSize = true;
        label17.BackColor = Color.Transparent;
        label17.ImeMode = ImeMode.NoControl;
        label17.Location = new Point(615, 108);
        label17.Name = "label17";
        label17.Size = new Size(40, 13);
        label17.TabIndex = 131;
        label17.Text = "التبويب";
        // 
        // tbAccName
        // 
        tbAccName.ForeColor = Color.Gray;
        tbAccName.Location = new Point(376, 79);
        tbAccName.Name = "tbAccName";
        tbAccName.Size = new Size(232, 20);
        tbAccName.TabIndex = 128;
        tbAccName.Text = "ابحث باسم التبويب";
        tbAccName.TextAlign = HorizontalAlignment.Center;
        tbAccName.TextChanged += new EventHandler(tbAccName_TextChanged);
        tbAccName.Enter += new EventHandler(tbAccName_Enter);
        // 
        // cbAccTypeCode
        // 
        cbAccTypeCode.FormattingEnabled = true;
        cbAccTypeCode.Location = new Point(399, 105);
        cbAccTypeCode.Name = "cbAccTypeCode";
        cbAccTypeCode.Size = new Size(10, 21);
        cbAccTypeCode.TabIndex = 129;
        cbAccTypeCode.Visible = false;
        cbAccTypeCode.SelectedIndexChanged += new EventHandler(cbAcTypeDesc_Selected);
        // 
        // cbAccTypeDesc
        // 
        cbAccTypeDesc.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbAccTypeDesc.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbAccTypeDesc.FormattingEnabled = true;
        cbAccTypeDesc.Location = new Point(376, 103);
        cbAccTypeDesc.Name = "cbAccTypeDesc";
        cbAccTypeDesc.RightToLeft = RightToLeft.Yes;
        cbAccTypeDesc.Size = new Size(233, 21);
        cbAccTypeDesc.TabIndex = 130;
        cbAccTypeDesc.SelectedIndexChanged += new EventHandler(cbAcTypeCode_Selected);
        // 
        // label21
        // 
        label21.AutoSize = true;
        label21.BackColor = Color.Transparent;
        label21.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        label21.ImeMode = ImeMode.NoControl;
        label21.Location = new Point(47, 40);
        label21.Name = "label21";
        label21.Size = new Size(42, 13);
        label21.TabIndex = 137;
        label21.Text = "الحساب";
        // 
        // label20
        // 
        label20.AutoSize = true;
        label20.BackColor = Color.Transparent;
        label20.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        label20.ImeMode = ImeMode.NoControl;
        label20.Location = new Point(22, 40);
        label20.Name = "label20";
        label20.Size = new Size(20, 13);
        label20.TabIndex = 136;
        label20.Text = "رقم";
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.BackColor = Color.Transparent;
        label16.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        label16.ImeMode = ImeMode.NoControl;
        label16.Location = new Point(48, 21);
        label16.Name = "label16";
        label16.Size = new Size(30, 13);
        label16.TabIndex = 135;
        label16.Text = "التبويب";
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.BackColor = Color.Transparent;
        label5.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        label5.ImeMode = ImeMode.NoControl;
        label5.Location = new Point(22, 21);
        label5.Name = "label5";
        label5.Size = new Size(20, 13);
        label5.TabIndex = 134;
        label5.Text = "رقم";
        // 
        // label14
        // 
        label14.AutoSize = true;
        label14.BackColor = Color.Transparent;
        label14.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        label14.ImeMode = ImeMode.NoControl;
        label14.Location = new Point(50, 78);
        label14.Name = "label14";
        label14.Size = new Size(107, 13);
        label14.TabIndex = 133;
        label14.Text = "الإجمالي المدين : ";
        // 
        // label13
        // 
        label13.AutoSize = true;
        label13.BackColor = Color.Transparent;
        label13.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        label13.ImeMode = ImeMode.NoControl;
        label13.Location = new Point(22, 78);
        label13.Name = "label13";
        label13.Size = new Size(27, 13);
        label13.TabIndex = 132;
        label13.Text = "امدين";
        // 
        // grdResult
        // 
        grdResult.AllowUserToAddRows = false;
        grdResult.AllowUserToDeleteRows = false;
        grdResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        grdResult.Columns.AddRange(new DataGridViewColumn[] { NumA, Dat, Clmn });
        grdResult.Location = new Point(350, 228);
        grdResult.Name = "grdResult";
        grdResult.ReadOnly = true;
        grdResult.RightToLeft = RightToLeft.Yes;
        grdResult.RowHeadersWidth = 5;
        grdResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grdResult.Size = new Size(398, 310);
        grdResult.TabIndex = 138;
        grdResult.CellClick += new DataGridViewCellEventHandler(grdResult_CellClick);
        // 
        // NumA
        // 
        NumA.DataPropertyName = "NumA";
        NumA.HeaderText = "-";
        NumA.MinimumWidth = 20;
        NumA.Name = "NumA";
        NumA.ReadOnly = true;
        NumA.Resizable = DataGridViewTriState.True;
        NumA.Visible = false;
        NumA.Width = 55;
        // 
        // Dat
        // 
        Dat.DataPropertyName = "Dat";
        Dat.HeaderText = "التبويب";
        Dat.MinimumWidth = 80;
        Dat.Name = "Dat";
        Dat.ReadOnly = true;
        Dat.Width = 250;
        // 
        // Clmn
        // 
        Clmn.HeaderText = "";
        Clmn.Name = "Clmn";
        Clmn.ReadOnly = true;
        Clmn.Resizable = DataGridViewTriState.True;
        Clmn.SortMode = DataGridViewColumnSortMode.Automatic;
        Clmn.Text = "حذف";
        Clmn.UseColumnTextForButtonValue = true;
        // 
        // rbPart
        // 
        rbPart.AutoSize = true;
        rbPart.BackColor = Color.Transparent;
        rbPart.Checked = true;
        rbPart.Location = new Point(237, 21);
        rbPart.Name = "rbPart";
        rbPart.RightToLeft = RightToLeft.Yes;
        rbPart.Size = new Size(87, 17);
        rbPart.TabIndex = 140;
        rbPart.TabStop = true;
        rbPart.Text = "حساب معين";
        rbPart.UseVisualStyleBackColor = false;
        rbPart.CheckedChanged += new EventHandler(rbPart_CheckedChanged);
        // 
        // rbAll
        // 
        rbAll.AutoSize = true;
        rbAll.BackColor = Color.Transparent;
        rbAll.Location = new Point(558, 21);
        rbAll.Name = "rbAll";
        rbAll.RightToLeft = RightToLeft.Yes;
        rbAll.Size = new Size(84, 17);
        rbAll.TabIndex = 139;
        rbAll.Text = "حركة تبويب";
        rbAll.UseVisualStyleBackColor = false;
        rbAll.CheckedChanged += new EventHandler(rbAll_CheckedChanged);
        // 
        // btnRunReport
        // 
        btnRunReport.Font = new Font("DejaVu Sans Mono", 9F, FontStyle.Bold);
        btnRunReport.ImeMode = ImeMode.NoControl;
        btnRunReport.Location = new Point(180, 132);
        btnRunReport.Name = "btnRunReport";
        btnRunReport.Size = new Size(298, 25);
        btnRunReport.TabIndex = 141;
        btnRunReport.Text = "عرض الحساب";
        btnRunReport.UseVisualStyleBackColor = true;
        btnRunReport.Click += new EventHandler(btnRunReport_Click);
        // 
        // btnResetList
        // 
        btnResetList.Font = new Font("DejaVu Sans Mono", 9F, FontStyle.Bold);
        btnResetList.ImeMode = ImeMode.NoControl;
        btnResetList.Location = new Point(325, 99);
        btnResetList.Name = "btnResetList";
        btnResetList.Size = new Size(45, 25);
        btnResetList.TabIndex = 142;
        btnResetList.Text = "زيادة";
        btnResetList.UseVisualStyleBackColor = true;
        btnResetList.Visible = false;
        btnResetList.Click += new EventHandler(btnResetList_Click);
        // 
        // btnResetStatus
        // 
        btnResetStatus.Font = new Font("DejaVu Sans Mono", 9F, FontStyle.Bold);
        btnResetStatus.ImeMode = ImeMode.NoControl;
        btnResetStatus.Location = new Point(7, 102);
        btnResetStatus.Name = "btnResetStatus";
        btnResetStatus.Size = new Size(45, 25);
        btnResetStatus.TabIndex = 143;
        btnResetStatus.Text = "زيادة";
        btnResetStatus.UseVisualStyleBackColor = true;
        btnResetStatus.Visible = false;
        btnResetStatus.Click += new EventHandler(btnResetStatus_Click);
        // 
        // btnClose
        // 
        btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnClose.Font = new Font("DejaVu Sans Mono", 9F, FontStyle.Bold);
        btnClose.ImeMode = ImeMode.NoControl;
        btnClose.Location = new Point(25, 497);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(141, 41);
        btnClose.TabIndex = 144;
        btnClose.Text = "إغلاق";
        btnClose.UseVisualStyleBackColor = true;
        btnClose.Click += new EventHandler(btnClose_Click);
        // 
        // panResult
        // 
        panResult.BackColor = Color.Transparent;
        panResult.Controls.Add(btnResetStatus);
        panResult.Controls.Add(btnResetList);
        panResult.Controls.Add(btnRunReport);
        panResult.Controls.Add(rbPart);
        panResult.Controls.Add(rbAll);
        panResult.Controls.Add(label17);
        panResult.Controls.Add(tbAccName);
        panResult.Controls.Add(cbAccTypeCode);
        panResult.Controls.Add(cbAccTypeDesc);
        panResult.Controls.Add(label15);
        panResult.Controls.Add(cbExTypeList);
        panResult.Controls.Add(panFullSearch);
        panResult.Controls.Add(panQuickSearch);
        panResult.Location = new Point(190, 65);
        panResult.Name = "panResult";
        panResult.Size = new Size(656, 160);
        panResult.TabIndex = 145;
        // 
        // lblDebt
        // 
        lblDebt.AutoSize = true;
        lblDebt.BackColor = Color.Transparent;
        lblDebt.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        lblDebt.ImeMode = ImeMode.NoControl;
        lblDebt.Location = new Point(55, 59);
        lblDebt.Name = "lblDebt";
        lblDebt.Size = new Size(104, 13);
        lblDebt.TabIndex = 147;
        lblDebt.Text = "الإجمالي الدائن : ";
        // 
        // lblCredit
        // 
        lblCredit.AutoSize = true;
        lblCredit.BackColor = Color.Transparent;
        lblCredit.Font = new Font("DejaVu Sans Mono", 8F, FontStyle.Bold);
        lblCredit.ImeMode = ImeMode.NoControl;
        lblCredit.Location = new Point(22, 59);
        lblCredit.Name = "lblCredit";
        lblCredit.Size = new Size(27, 13);
        lblCredit.TabIndex = 146;
        lblCredit.Text = "دائن";
        // 
        // btnPrint
        // 
        btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnPrint.Font = new Font("DejaVu Sans Mono", 9F, FontStyle.Bold);
        btnPrint.ImeMode = ImeMode.NoControl;
        btnPrint.Location = new Point(25, 309);
        btnPrint.Name = "btnPrint";
        btnPrint.Size = new Size(141, 43);
        btnPrint.TabIndex = 144;
        btnPrint.Text = "طباعة القيد";
        btnPrint.UseVisualStyleBackColor = true;
        btnPrint.Click += new EventHandler(btnPrint_Click);
        // 
        // btnPrintCrd
        // 
        btnPrintCrd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnPrintCrd.Font = new Font("DejaVu Sans Mono", 9F, FontStyle.Bold);
        btnPrintCrd.ImeMode = ImeMode.NoControl;
        btnPrintCrd.Location = new Point(25, 432);
        btnPrintCrd.Name = "btnPrintCrd";
        btnPrintCrd.Size = new Size(141, 43);
        btnPrintCrd.TabIndex = 148;
        btnPrintCrd.Text = "طباعة قيد الأئتمان";
        btnPrintCrd.UseVisualStyleBackColor = true;
        btnPrintCrd.Click += new EventHandler(btnPrintCrd_Click);
        // 
        // btnPrintRdb
        // 
        btnPrintRdb.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnPrintRdb.Font = new Font("DejaVu Sans Mono", 9F, FontStyle.Bold);
        btnPrintRdb.ImeMode = ImeMode.NoControl;
        btnPrintRdb.Location = new Point(25, 370);
        btnPrintRdb.Name = "btnPrintRdb";
        btnPrintRdb.Size = new Size(141, 43);
        btnPrintRdb.TabIndex = 149;
        btnPrintRdb.Text = "طباعة قيد الديون";
        btnPrintRdb.UseVisualStyleBackColor = true;
        btnPrintRdb.Click += new EventHandler(btnPrintRdb_Click);
        // 
        // CodeLookupForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(981, 550);
        Controls.Add(btnPrintRdb);
        Controls.Add(btnPrintCrd);
        Controls.Add(btnPrint);
        Controls.Add(lblDebt);
        Controls.Add(lblCredit);
        Controls.Add(panResult);
        Controls.Add(btnClose);
        Controls.Add(grdResult);
        Controls.Add(label21);
        Controls.Add(label20);
        Controls.Add(label16);
        Controls.Add(label5);
        Controls.Add(label14);
        Controls.Add(label13);
        Controls.Add(lblTitle);
        KeyPreview = true;
        Name = "CodeLookupForm";
        Text = "Quick Entry";
        Load += new EventHandler(Initialize_Form);
        Paint += new PaintEventHandler(Form_Title1_Paint);
        KeyDown += new KeyEventHandler(CreateObjects_KeyDown);
        Resize += new EventHandler(OnResize);
        panQuickSearch.ResumeLayout(false);
        panQuickSearch.PerformLayout();
        panFullSearch.ResumeLayout(false);
        panFullSearch.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)grdResult).EndInit();
        panResult.ResumeLayout(false);
        panResult.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
