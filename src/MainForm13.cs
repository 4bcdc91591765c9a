/*
 * Lists record summaries from ItemSearch in a grid and edits one record's two numeric values in a
 * panel above it. The form has two modes, switched by MyGroubBox_enable: browse mode, with the
 * grid and search panel active, and edit mode, with the edit panel and its save and cancel buttons
 * active. Clicking a row's edit button loads that record into the panel. Saving sends the values
 * to SaveBalances, returns to browse mode and reloads the whole grid. F3 and F4 act as cancel and
 * save, but only while those buttons are visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm13 : Form
{
    public MainForm13()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Starts in browse mode with every record listed.
    /// </summary>
    private void Expenses_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        ResetControls();
        ShowAllExpenses(new String[0]);


    }

    private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // A RowIndex of -1 is a header click. Column 4 is the button column, the fifth one added
        // to the grid.
        if (e.RowIndex != -1)
        {
            if (e.ColumnIndex == 4)
            {
                var m = new ItemSearch();
                var child_id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                var d = m.LoadRecordWithTotals(child_id);
                // An active record is not opened; a message is shown and the form stays in browse
                // mode.
                if (d.IsActive)
                {
                    MessageBox.Show("رجاء اختيار المدخل أولاً");
                    return;
                }
                // Dieseltb gets Height and discounttb gets Width; OKbuttonview reads them back
                // with the same mapping. Ntb gets the Id, which the save step parses.
                MyGroubBox_enable(false);
                Dieseltb.Text = d.Height.ToString();
                Ntb.Text = d.Id.ToString();
                discounttb.Text = d.Width.ToString();
                labelIDTxt.Text = d.Name.ToString();
            }
        }
    }
    /// <summary>
    /// An empty array loads all records. Otherwise choose[0] is the search text, and
    /// radioButton1.Checked selects which search SearchRecordSummaries runs.
    /// </summary>
    private void ShowAllExpenses(string[] choose)
    {
        dataGridView1.Rows.Clear();
        AmountTotals[] mr;
        var m = new ItemSearch();
        if (choose.Length == 0)
        {
            mr = m.GetRecordSummaries();
        }
        else
        {
          
            mr = m.SearchRecordSummaries(choose[0],(radioButton1.Checked ? true : false));
        } 
        // Row index e matches array index e because the grid was just cleared and users cannot add
        // rows.
        for (var e = 0; e < mr.Length; e++)
        {
            dataGridView1.Rows.Add();
            dataGridView1.Rows[e].Cells[0].Value = mr[e].Id;
            dataGridView1.Rows[e].Cells[1].Value = mr[e].Name;
            dataGridView1.Rows[e].Cells[2].Value = mr[e].Height;
            dataGridView1.Rows[e].Cells[3].Value = mr[e].Width;
        }
    }
    /// <summary>
    /// true selects browse mode and false selects edit mode; each control is set to one of these
    /// two states.
    /// </summary>
    private void MyGroubBox_enable(bool change_)
    {
        groupBox1.Enabled = !change_;
        editbutton1.Visible = !change_;
        label3.Visible = !change_;
        label1.Visible = !change_;
        cancelbutton.Visible = !change_;
        dataGridView1.Enabled = change_;
        panel1.Visible = change_;
    }
    private void ResetControls()
    {
        MyGroubBox_enable(true);
        Dieseltb.ResetText();
        // Ntb goes back to its placeholder text, which is not a number. Saving is only reachable
        // once a grid click has put an Id there.
        Ntb.Text = "لا يوجد اسم";
        labelIDTxt.ResetText();
        discounttb.ResetText();
    }

    private void cancelbutton_Click(object sender, EventArgs e)
    {
        ResetControls();
    }
    private void OKbutton_Click(object sender, EventArgs e)
    {
        OKbuttonview();
    }
    private void OKbuttonview()
    {
        var m = new AmountTotals();
        // int.Parse throws unless Ntb holds the Id loaded from the grid.
        m.Id = int.Parse(Ntb.Text.ToString());

        double doub1 = 0, doub2=0;
        // A box that fails to parse leaves its value at 0, so an empty box saves 0.
        double.TryParse(Dieseltb.Text.ToString(), out doub1);
        double.TryParse(discounttb.Text.ToString(), out doub2);
      
        m.Width = doub2;
        m.Height = doub1;

        var n = new ItemSearch();
        n.SaveBalances(m);
        ResetControls();
        ShowAllExpenses(new String[0]);
    }
    private void editbutton_Click(object sender, EventArgs e)
    {
        MyGroubBox_enable(false);
    }

    private void number_KeyPress(object sender, KeyPressEventArgs e)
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

    private void searchtbid_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only search by number restricts keys to digits and backspace (8); search by name accepts
        // any key.
        if (radioButton2.Checked)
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

    private void searchtbname_TextChanged(object sender, EventArgs e)
    {
        ShowAllExpenses(new String[] { searchtbname.Text });
    }

    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
        // This fires whenever either radio button is chosen. Clearing the box raises TextChanged,
        // which runs a search with an empty string.
        searchtbname.ResetText();
    }

    private void Expenses_Resize(object sender, EventArgs e)
    {
        // Centres the header panel horizontally, then repaints so the gradient fills the new size.
        panel4.Left = (this.Width - panel4.Width) / 2;
        this.Invalidate();
    
    }

    private void Expenses_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            if(cancelbutton.Visible)
                ResetControls();
        }

        if (e.KeyCode == Keys.F4)
        {
            if(editbutton1.Visible)
                OKbuttonview();
        }
        // Enter moves focus to the next control by sending a Tab key.
        if (e.KeyData.ToString() == Keys.Return.ToString())
            SendKeys.Send("{Tab}");
    }

    private void Dieseltb_TextChanged(object sender, EventArgs e)
    {
        CalcRealtb();
    }

    private void discounttb_TextChanged(object sender, EventArgs e)
    {
        CalcRealtb();
    }
    private void CalcRealtb() { 
         
        double doub1 = 0,
            doub2=0;
        double.TryParse(Dieseltb.Text.ToString(), out doub1);
        double.TryParse(discounttb.Text.ToString(), out doub2);
        
    }

    private void TB_KeyPress(object sender, KeyPressEventArgs e)
    {
        //for enter the number of tb - end
        String word = ((TextBox)sender).Text.ToString();
        // Allows at most two decimal places. For "12.34" (length 5), the last '.' is at index 2,
        // which equals 5 - 3, so every key except backspace is rejected. The length > 2 test stops
        // "12" from matching, since there -1 equals 2 - 3.
        int find = word.LastIndexOf('.');
        if (find == word.Length - 3 && word.Length>2 && e.KeyChar != 8) {
            e.Handled = true;
            return;
        }
        //  avoid (.) from writer more than 1
        if (e.KeyChar.ToString() == ".")
        {
            String d = word;
            for (int i = 0; i < d.Length; i++)
            {
                if (d[i].ToString() == ".")
                {
                    e.Handled = true;
                    break;
                }
            }

        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else {
            e.Handled = true;
        }
    }
    //BackgroundColorChangingSincro
    private void Expenses_Paint(object sender, PaintEventArgs e)
    {
        // Any exception raised while painting is caught and ignored, so it never leaves this
        // handler.
        try
        {
            // x and inc start at 0 on every paint, so the blend positions are always 0, 0, 1.
            float x = 0f, inc = 0f; //increment
            // The brush runs from the bottom edge (position 0) to the top (position 1).
            System.Drawing.Drawing2D.LinearGradientBrush lgb =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                        new Point(0, this.ClientSize.Height),
                        new Point(0, 0),
                        Color.Red, Color.Red);


            System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
            cb.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            cb.Positions = new float[] { 0, x, 1 };

            lgb.InterpolationColors = cb;

            e.Graphics.FillRectangle(lgb, this.ClientRectangle);
            lgb.Dispose();
            x += inc;
            if (x > 1 || x < 0)
                inc = -inc;
        }
        catch
        {
        }
    }
}
