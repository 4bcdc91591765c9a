/*
 * Runs a client list screen: a grid of records from ItemSearch, a search box, and an edit panel
 * that is open only while a record is being added or edited. btnHide and btnShow switch between
 * the browse state (grid and search on, panel locked) and the edit state (grid off, save and
 * cancel shown). Every change made through ItemSearch (save, delete, MarkActive, MarkInactive) is
 * followed by FillGrid, which rebuilds the grid from scratch. F2, F3 and F4 act like the new,
 * cancel and save buttons, but only while the matching button is visible.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed partial class MainForm22 : Form
{
    public MainForm22()
    {
        InitializeComponent();

    }

    /// <summary>
    /// Starts maximized and in the browse state, then fills the grid with all records, because an
    /// empty query array selects GetAllRecords.
    /// </summary>
    private void MainForm22_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        btnHide();
        FillGrid(new string[] { });
    }

    /// <summary>
    /// Row index -1 is the header row and is ignored. Column 8 is the Edit button column and column
    /// 9 is the Delete button column, matching the order the columns were added to the grid.
    /// </summary>
    private void clientsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1)
        {
        }
        else
        {
            if (e.ColumnIndex == 8)
            {
                ItemSearch save = new ItemSearch();
                // Column 0 holds the record Id, so the click is resolved back to a stored record
                // rather than read from the row's cells.
                int ido = int.Parse(clientsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());

                AmountTotals saved = save.FindRecord(ido);

                // A record with IsActive set cannot be edited, and the edit panel stays closed. In
                // the grid these are the rows that FillGrid paints silver.
                if (saved.IsActive)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507297320));
                }
                else
                {
                    btnShow();

                    // Each property goes into the same box that SaveClient reads it back from:
                    // Code in ipTextBox, Address in countryCodeTextBox, Phone in telTextBox, Email
                    // in mobileTextBox, City in emailTextBox, Country in addressTextBox. Keep both
                    // methods in step if this mapping changes.
                    idTextBox.Text = saved.Id.ToString();
                    nameTextBox.Text = saved.Name.ToString();
                    ipTextBox.Text = saved.Code.ToString();
                    countryCodeTextBox.Text = saved.Address.ToString();
                    telTextBox.Text = saved.Phone.ToString();
                    mobileTextBox.Text = saved.Email.ToString();
                    emailTextBox.Text = saved.City.ToString();
                    addressTextBox.Text = saved.Country;
                }
            }
            else if (e.ColumnIndex == 9) // delete
            {
                ItemSearch save = new ItemSearch();
                int ido = int.Parse(clientsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());

                AmountTotals saved = save.FindRecord(ido);

                // A non-zero Volume or Weight blocks every delete action before any dialog is
                // shown.
                if (saved.Volume != 0 || saved.Weight != 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507297387));
                    return;
                }

                DialogResult dr;

                // Three outcomes, chosen in order. If IsIdUnused reports true, the record is
                // deleted outright. Otherwise an inactive record is set active through MarkActive,
                // and an active one is set inactive through MarkInactive. Each step asks for a
                // Yes/No confirmation and refreshes the grid only on Yes.
                if (save.IsIdUnused(ido))
                {
                    dr = MessageBox.Show(ResourceStrings.Lookup(507297452), ResourceStrings.Lookup(507297505), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        save.DeleteRecord(ido);

                        FillGrid(new string[] { });
                    }
                }
                else if (!saved.IsActive)
                {
                    dr = MessageBox.Show(ResourceStrings.Lookup(507297024), ResourceStrings.Lookup(507297505), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        save.MarkActive(ido);

                        FillGrid(new string[] { });
                    }
                }
                else
                {
                    dr = MessageBox.Show(ResourceStrings.Lookup(507297107), ResourceStrings.Lookup(507297134), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        save.MarkInactive(ido);

                        FillGrid(new string[] { });
                    }
                }

            }
        }
    }

    /// <summary>
    /// An empty q loads every record. A non-empty q searches on q[0] only, with the flag set when
    /// the name search option is checked. The grid is cleared first.
    /// </summary>
    private void FillGrid(string[] q)
    {
        clientsGrid.Rows.Clear();

        AmountTotals[] dt;

        ItemSearch save = new ItemSearch();
        if (q.Length == 0)
            dt = save.GetAllRecords();
        else
        {
            bool all = false;
            if (nameSearchRadioButton.Checked)
                all = true;
            else
                all = false;
            dt = save.SearchRecords(q[0], all);
        }

        for (int i = 0; i < dt.Length; i++)
        {
            // Rows[i] after Rows.Add() is the row just added, because the grid was cleared and
            // AllowUserToAddRows is false, so there is no trailing new row.
            clientsGrid.Rows.Add();
            clientsGrid.Rows[i].Cells[0].Value = dt[i].Id;
            clientsGrid.Rows[i].Cells[1].Value = dt[i].Name;
            clientsGrid.Rows[i].Cells[2].Value = dt[i].Code;
            clientsGrid.Rows[i].Cells[3].Value = dt[i].Address;
            clientsGrid.Rows[i].Cells[4].Value = dt[i].Phone;
            clientsGrid.Rows[i].Cells[5].Value = dt[i].Email;
            clientsGrid.Rows[i].Cells[6].Value = dt[i].City;
            clientsGrid.Rows[i].Cells[7].Value = dt[i].Country;
            // Active rows get a silver background and a tooltip on their Delete cell. Other rows
            // have both reset, because row styles are otherwise kept across refills.
            if (dt[i].IsActive)
            {
                clientsGrid.Rows[i].Cells[9].ToolTipText = ResourceStrings.Lookup(507297165);
                clientsGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                clientsGrid.Rows[i].Cells[9].ToolTipText = string.Empty;
                clientsGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }

    /// <summary>
    /// Returns to the browse state and clears every edit box. idTextBox gets the lookup string that
    /// SaveClient compares against to recognise a new record, so the two must use the same key.
    /// </summary>
    private void btnHide()
    {
        saveButton.Visible = false;
        saveKeyLabel.Visible = false;
        cancelButton.Visible = false;
        cancelKeyLabel.Visible = false;
        clientsGrid.Enabled = true;
        newButton.Visible = true;
        newKeyLabel.Visible = true;
        editPanel.Enabled = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        ipTextBox.ResetText();
        countryCodeTextBox.ResetText();
        telTextBox.ResetText();
        mobileTextBox.ResetText();
        emailTextBox.ResetText();
        searchPanel.Visible = true;
        addressTextBox.ResetText();
    }
    /// <summary>
    /// Leaves the box contents alone. The edit path fills them after calling this, and the new path
    /// relies on btnHide having cleared them.
    /// </summary>
    private void btnShow()
    {
        saveButton.Visible = true;
        saveKeyLabel.Visible = true;
        cancelKeyLabel.Visible = true;
        cancelButton.Visible = true;
        clientsGrid.Enabled = false;
        newKeyLabel.Visible = false;
        newButton.Visible = false;

        editPanel.Enabled = true;
        searchPanel.Visible = false;
    }
    private void newButton_Click(object sender, EventArgs e)
    {
        NewClient();

    }
    private void NewClient()
    {
        ItemSearch save = new ItemSearch(); ;

        // A new record is refused unless LicenseChksum is 0 or the count is below CountFree. It is
        // also refused whenever ShowLogo is set and the count is 10 or more. For example,
        // with a non-zero checksum, CountFree 50 and 50 records, the new record is refused.
        if (!(ConfigLoader.Options.LicenseChksum == 0 || save.CountRecords() < ConfigLoader.Options.CountFree) || (ConfigLoader.Options.ShowLogo && save.CountRecords() >= 10))
        {
            MessageBox.Show(ResourceStrings.Lookup(507297224));
            return;
        }
        btnShow();
    }
    private void saveButton_Click(object sender, EventArgs e)
    {
        SaveClient();
    }
    /// <summary>
    /// A name of exactly empty text is refused with a message and focus goes back to the name box.
    /// The edit panel stays open in both failure cases.
    /// </summary>
    private void SaveClient()
    {
        if (!nameTextBox.Text.Equals(string.Empty))
        {
            AmountTotals m = default(AmountTotals);

            // The sentinel Id text means a new record and is sent as Id 0. Any other text is
            // parsed as the Id of the record being edited.
            if (idTextBox.Text == (ResourceStrings.Lookup(507017431)))
            {
                m.Id = 0;
            }
            else
                m.Id = int.Parse(idTextBox.Text.ToString());

            m.Name = nameTextBox.Text.Trim();
            m.Code = ipTextBox.Text.ToString();
            m.Address = countryCodeTextBox.Text.ToString();
            m.Phone = telTextBox.Text.ToString();
            m.Email = mobileTextBox.Text.ToString();
            m.City = emailTextBox.Text.ToString();
            m.Country = addressTextBox.Text.ToString();

            ItemSearch save = new ItemSearch(); ;


            // SaveRecord runs only when IsCodeAvailable accepts the record. On success the form
            // returns to browse mode and reloads all records, which drops any search filter.
            if (save.IsCodeAvailable(m))
            {
                save.SaveRecord(m);

                btnHide();

                FillGrid(new string[] { });
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507139975));
                nameTextBox.Focus();
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507140000));
            nameTextBox.Focus();
        }
    }
    private void cancelButton_Click(object sender, EventArgs e)
    {
        btnHide();
    }
    /// <summary>
    /// Lets through digits and character 8 (backspace). Every other typed character is swallowed by
    /// setting Handled.
    /// </summary>
    private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    /// <summary>
    /// Every keystroke runs a new query. Empty text still sends a one-element array, so it goes
    /// through SearchRecords with "" rather than GetAllRecords.
    /// </summary>
    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        FillGrid(new string[] { searchTextBox.Text });
    }

    private void searchTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {

        // The digit filter applies only in number search mode. Name mode accepts any character.
        if (numberSearchRadioButton.Checked)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
    /// <summary>
    /// Clearing the box raises TextChanged, which refills the grid with an empty query.
    /// </summary>
    private void nameSearchRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        searchTextBox.ResetText();
    }
    private void MainForm22_Resize(object sender, EventArgs e)
    {
        // Centers horizontally, e.g. a width of 1256 with a topPanel width of 891 gives Left =
        // 182. Invalidate repaints the gradient background at the new size.
        topPanel.Left = (this.Width - topPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        Invalidate();
    }

    /// <summary>
    /// Works because KeyPreview is set, so the form sees these keys before the focused control.
    /// </summary>
    private void MainForm22_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            if (newButton.Visible == true)
                NewClient();
        }
        else if (e.KeyCode == Keys.F3)
        {
            if (cancelButton.Visible == true)
                btnHide();
        }
        else if (e.KeyCode == Keys.F4)
        {
            if (saveButton.Visible == true)
                SaveClient();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            System.Windows.Forms.SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    /// <summary>
    /// Fills the client area with a three-colour vertical gradient whose start point is the bottom
    /// edge. Any exception while painting is swallowed.
    /// </summary>
    private void MainForm22_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float end = 0;
            float fbb = 0;


            System.Drawing.Drawing2D.LinearGradientBrush r = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[3] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[3] { 0f, end, 1f };
            r.InterpolationColors = blend;
            e.Graphics.FillRectangle(r, this.ClientRectangle);
            r.Dispose();
            end = end + fbb; if (end > 1f || end < 0f) fbb = -fbb;
        }
        catch
        { }
    }

    private void topPanel_Paint(object sender, PaintEventArgs e)
    {
    }
}
