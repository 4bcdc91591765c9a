/*
 * Lists records from CredentialReader in a grid and lets the user add, edit, delete or restore
 * them through an input panel. On load, pnl_pedidos2 resets the form to browse mode and dgvload
 * fills the grid. New and Edit switch to edit mode through pnl_pedidos1, and Save builds a
 * Customer from the fields and reloads the grid. tx_normentosan holds the current record id, or a
 * placeholder text that marks a new record. Each visible combo is paired with a hidden one that
 * holds the matching codes or ids, and the handlers keep the pair on the same SelectedIndex.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed partial class RecordManagerForm2 : Form
{
    public RecordManagerForm2()
    {
        InitializeComponent();
        // The two price-line combos must be filled in step because they are synced by index, not
        // by value. Codes are added in the order 0, 1, 3, 2, 4, 5, each only when its condition
        // holds. For example, if CanOverride is false and CanCancel is true, index 1 holds code 3.
        cb_kodetipharga.Items.Add(0);
        cb_cmb_kodetipharga.Items.Add(string.Empty);

        if (RuntimeFlags.CanOverride())
        {
            cb_kodetipharga.Items.Add(1);
            cb_cmb_kodetipharga.Items.Add(CredentialReader.PriceLineNames[1]);
        }

        if (RuntimeFlags.CanCancel())
        {
            cb_kodetipharga.Items.Add(3);
            cb_cmb_kodetipharga.Items.Add(CredentialReader.PriceLineNames[3]);
        }

        if (RuntimeFlags.HasItems())
        {
            cb_kodetipharga.Items.Add(2);
            cb_cmb_kodetipharga.Items.Add(CredentialReader.PriceLineNames[2]);
        }

        if (ConfigLoader.Options.ServiceLineEnabled)
        {
            cb_kodetipharga.Items.Add(4);
            cb_cmb_kodetipharga.Items.Add(CredentialReader.PriceLineNames[4]);
        }

        if (ConfigLoader.Options.BranchLevel > 1)
        {
            cb_kodetipharga.Items.Add(5);
            cb_cmb_kodetipharga.Items.Add(CredentialReader.PriceLineNames[5]);
        }

        // Below branch level 2, the supplier picker in the input panel and the supplier filter
        // above the grid are both hidden.
        if (ConfigLoader.Options.BranchLevel < 2)
        {
            cb_suppliertipharga.Visible = false;
            lbl_suppliertipharga.Visible = false;

            cb_rad.Visible = false;
            lbl_kodesuppliertipharga.Visible = false;
            bt_show.Visible = false;
        }

        ItemRecord2[] str;
        ItemRepository2 us = new ItemRepository2();
        str = us.GetAllItems();

        for (int i = 0; i < str.Length; i++)
        {
            cb_suppliertipharga.Items.Add(str[i].Name);
            cb_cmb_suppliertipharga.Items.Add(str[i].Id);
        }

        // The first filter entry has no item id behind it. dgvload reads the hidden combo's text
        // with int.TryParse, so any text that does not parse becomes 0.
        cb_rad.Items.Add(ResourceStrings.Lookup(507358549));
        cb_cmb_rad.Items.Add(ResourceStrings.Lookup(507010920));
        for (int i = 0; i < str.Length; i++)
        {
            cb_rad.Items.Add(str[i].Name);
            cb_cmb_rad.Items.Add(str[i].Id);
        }

        // Selecting the first entry fires cb_rad_SelectedIndexChanged, which copies the index to
        // cb_cmb_rad. This puts a filter in place before the Load handler calls dgvload.
        cb_rad.SelectedIndex = 0;
    }
    private void bt_new_Click(object sender, EventArgs e)
    {
        // Resetting must come first. pnl_pedidos2 disables the input panel and hides Save and
        // Cancel, and pnl_pedidos1 then turns them back on.
        pnl_pedidos2();
        pnl_pedidos1();
    }
    private void dgv_ped_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            // Column indexes follow the grid's column order: 0 is the id, 4 is the edit button and
            // 5 is the delete button.
            if (e.ColumnIndex == 4)            //edit
            {
                CredentialReader md = new CredentialReader();
                int fg = int.Parse(dgv_ped.Rows[e.RowIndex].Cells[0].Value.ToString());
                // Default records cannot be edited. The user only gets a message.
                if (md.GetById(fg).IsDefault)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507358582));
                }
                else
                {
                    pnl_pedidos1();
                    tx_normentosan.Text = dgv_ped.Rows[e.RowIndex].Cells[0].Value.ToString();
                    edi();
                }
            }
            else if (e.ColumnIndex == 5)        //delete
            {
                CredentialReader md = new CredentialReader();
                int fg = int.Parse(dgv_ped.Rows[e.RowIndex].Cells[0].Value.ToString());

                // For a default record, the delete button asks whether to restore it instead of
                // deleting it. Either way, after confirmation the form resets and the grid reloads
                // the full list, not the current search results.
                if (md.GetById(fg).IsDefault)
                {
                    DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(507358713), ResourceStrings.Lookup(507358256), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        md.Restore(fg);
                        pnl_pedidos2();
                        dgvload(new string[0]);
                    }
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(507358603), ResourceStrings.Lookup(507358682), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        md.Delete(fg);
                        pnl_pedidos2();
                        dgvload(new string[0]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// An empty array loads everything through GetAll. One element is passed to Search as the
    /// search term. Both calls are filtered by the id parsed from cb_cmb_rad, which is 0 if the
    /// text does not parse.
    /// </summary>
    private void dgvload(string[] ss)
    {
        dgv_ped.Rows.Clear();
        Customer[] rows;
        CredentialReader md = new CredentialReader();
        int so = 0;
        int.TryParse(cb_cmb_rad.Text, out so);

        if (ss.Length == 0)
        {
            rows = md.GetAll(so);
        }
        else
        {
            rows = md.Search(so, ss[0]);
        }

        for (int js = 0; js < rows.Length; js++)
        {
            // The grid was cleared above, so each added row lands at index js.
            dgv_ped.Rows.Add();
            dgv_ped.Rows[js].Cells[0].Value = rows[js].Id;        //cod
            dgv_ped.Rows[js].Cells[1].Value = rows[js].Name;      //nama
            dgv_ped.Rows[js].Cells[2].Value = rows[js].Website;   //telp
            // Level is used as an index into PriceLineNames, so the grid shows the price-line name
            // rather than the code.
            dgv_ped.Rows[js].Cells[3].Value = CredentialReader.PriceLineNames[rows[js].Level];
            // Default rows are shaded silver, and their delete cell gets a tooltip, matching the
            // restore behaviour in dgv_ped_CellClick.
            if (rows[js].IsDefault)
            {
                dgv_ped.Rows[js].Cells[5].ToolTipText = ResourceStrings.Lookup(507358299);
                dgv_ped.Rows[js].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                dgv_ped.Rows[js].Cells[5].ToolTipText = string.Empty;
                dgv_ped.Rows[js].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
    private void pnl_pedidos1()
    {
        bt_save.Visible = true;
        bt_cancel.Visible = true;
        // The grid and search box are disabled while editing, so dgv_ped_CellEnter cannot
        // overwrite the fields with another row's data.
        dgv_ped.Enabled = false;
        tx_cari.Enabled = false;
        bt_new.Visible = false;
        pn_input.Enabled = true;

        // At branch level 0, the first supplier is preselected. For an edit, edi then overwrites
        // this choice.
        if (ConfigLoader.Options.BranchLevel == 0)
            cb_cmb_suppliertipharga.SelectedIndex = 0;
    }
    private void pnl_pedidos2()
    {
        dgv_ped.Enabled = true;
        tx_cari.Enabled = true;
        bt_new.Visible = true;
        pn_input.Enabled = false;

        bt_save.Visible = false;
        bt_cancel.Visible = false;

        // bt_save_Click compares the id box with this placeholder text to decide that the record
        // is new and gets Id 0.
        tx_normentosan.Text = ResourceStrings.Lookup(507017431);
        tx_alamat.ResetText();
        tx_kota.ResetText();
        tx_address.ResetText();
        tx_fax.ResetText();
        tx_telp1.ResetText();
        tx_npwp.ResetText();
        tx_telp2.ResetText();
        cb_kota.ResetText();
        dt_tgl.Value = DateTime.Now;
        dt_requestdate.Value = DateTime.Now;
        tx_rate.ResetText();
        tx_notes.ResetText();

        // Clearing the code combo fires its handler, which clears the visible price-line combo.
        // With index -1, the supplier enable logic is skipped.
        cb_kodetipharga.SelectedIndex = -1;
        cb_cmb_suppliertipharga.SelectedIndex = -1;
        cb_pkp.Checked = false;
    }
    private void edi()
    {
        CredentialReader us = new CredentialReader();
        // Loads the record whose id is in tx_normentosan, so callers must set that box before
        // calling this method.
        Customer zzz = us.GetById(int.Parse(tx_normentosan.Text.ToString()));

        tx_alamat.Text = zzz.Name.ToString();
        tx_kota.Text = zzz.City.ToString();
        tx_address.Text = zzz.Address.ToString();
        tx_fax.Text = zzz.Fax.ToString();
        tx_telp1.Text = zzz.Phone.ToString();
        tx_npwp.Text = zzz.Email.ToString();
        cb_kota.Text = zzz.Region.ToString();
        dt_tgl.Value = zzz.StartDate;
        dt_requestdate.Value = zzz.EndDate;
        tx_rate.Text = zzz.Rate.ToString();
        tx_notes.Text = zzz.Notes.ToString();
        cb_pkp.Checked = zzz.IsActive;
        // The stored codes are written as text so the combos can match them against their items.
        // The paired handlers then update the visible lists.
        cb_kodetipharga.Text = zzz.Level.ToString();
        cb_cmb_suppliertipharga.Text = zzz.Priority.ToString();
        tx_telp2.Text = zzz.Website.ToString();
    }
    private void bt_save_Click(object sender, EventArgs e)
    {
        if (tx_alamat.Text != string.Empty)
        {
            int ios = 0;
            int.TryParse(cb_kodetipharga.Text.ToString(), out ios);
            // A price-line code above 0 requires a supplier. For example, code 2 with no supplier
            // chosen shows a message and puts focus back on the supplier combo.
            if (cb_cmb_suppliertipharga.SelectedIndex == -1 && ios > 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507358366));
                cb_suppliertipharga.Focus();
                return;
            }
            Customer zzz;
            zzz = new Customer();
            if (tx_normentosan.Text == ResourceStrings.Lookup(507017431))
            {
                zzz.Id = 0;
            }
            else
            {
                zzz.Id = int.Parse(tx_normentosan.Text.ToString());
            }
            zzz.Name = tx_alamat.Text.ToString();
            zzz.City = tx_kota.Text.ToString();
            zzz.Address = tx_address.Text.ToString();
            zzz.Fax = tx_fax.Text.ToString();
            zzz.Phone = tx_telp1.Text.ToString();
            zzz.Email = tx_npwp.Text.ToString();
            zzz.Region = cb_kota.Text.ToString();
            zzz.StartDate = dt_tgl.Value;
            zzz.EndDate = dt_requestdate.Value;
            // TryParse leaves Rate, Level and Priority at 0 when the text is empty or not a
            // number.
            double.TryParse(tx_rate.Text.ToString(), out zzz.Rate);
            zzz.Notes = tx_notes.Text.ToString();
            zzz.IsActive = cb_pkp.Checked;
            int.TryParse(cb_kodetipharga.Text.ToString(), out zzz.Level);

            int.TryParse(cb_cmb_suppliertipharga.Text.ToString(), out zzz.Priority);

            zzz.Website = tx_telp2.Text.ToString();

            CredentialReader us = new CredentialReader();
            // The record is saved only if IsUnique accepts it. Otherwise focus returns to the name
            // box.
            if (us.IsUnique(zzz))
            {
                us.Save(zzz);
                pnl_pedidos2();
                dgvload(new string[0]);
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507358369));
                tx_alamat.Focus();
            }

        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507358438));
            tx_alamat.Focus();
        }
    }

    private void bt_cancel_Click(object sender, EventArgs e)
    {
        pnl_pedidos2();
    }

    private void isKeyNumeric(object sender, KeyPressEventArgs e)
    {
        // Only digits and backspace (character code 8) pass. Every other typed character is
        // swallowed.
        if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void RecordManagerForm2_Load(object sender, EventArgs e)
    {
        pnl_pedidos2();
        dgvload(new string[0]);
        // The form is maximized after the data loads. The resulting Resize recenters the title.
        WindowState = FormWindowState.Maximized;
    }

    private void RecordManagerForm2_Resize(object sender, EventArgs e)
    {
        // Centers the title horizontally, then repaints the gradient for the new size. For
        // example, a width of 1028 with a 282-wide label gives Left = 373.
        label1.Left = (Width - label1.Width) / 2; this.Invalidate();
    }

    private void RecordManagerForm2_Paint(object sender, PaintEventArgs e)
    {
        // Any drawing exception is swallowed, so a paint failure leaves the background unpainted
        // instead of ending the form.
        try
        {
            float hs = 0.0f;
            float sh = 0.0f;
            // The brush runs from the bottom edge (position 0) to the top edge (position 1). The
            // Red start and end colors are replaced by the three-color blend below.
            LinearGradientBrush sdh = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[] { 0.0f, hs, 1.0f };
            sdh.InterpolationColors = blend;
            e.Graphics.FillRectangle(sdh, this.ClientRectangle);
            sdh.Dispose();
            hs += sh;
            if (hs > 1.0f || hs < 0.0f)
                sh = -sh;
        }
        catch { }
    }
    private void pnl_data_Paint(object sender, PaintEventArgs e)
    {

    }
    private void cb_cmb_kodetipharga_SelectedIndexChanged(object o, EventArgs v)
    {
        // Setting an index equal to the current one does not raise SelectedIndexChanged again,
        // which stops the two sync handlers from calling each other forever.
        cb_kodetipharga.SelectedIndex = cb_cmb_kodetipharga.SelectedIndex;
    }
    private void cb_kodetipharga_SelectedIndexChanged(object o, EventArgs v)
    {
        cb_cmb_kodetipharga.SelectedIndex = cb_kodetipharga.SelectedIndex;
        if (cb_kodetipharga.SelectedIndex != -1)
        {
            int so = 0;
            int.TryParse(cb_kodetipharga.Text.ToString(), out so);
            // A code above 0 means a supplier is needed, so the supplier combo is enabled. Code 0
            // disables it and clears the supplier choice.
            if (so > 0)
            {
                cb_suppliertipharga.Enabled = true;
                if (ConfigLoader.Options.BranchLevel == 0) cb_suppliertipharga.SelectedIndex = 0;
            }
            else
            {
                cb_suppliertipharga.Enabled = false;
                cb_suppliertipharga.SelectedIndex = -1;
            }
        }
    }
    private void dgv_ped_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        // Header cells have index -1 and are ignored. Clicking again on the row already shown does
        // not reload it, because the ids match.
        if (e.RowIndex != -1 && e.ColumnIndex != -1)
        {
            CredentialReader wr = new CredentialReader();
            int ade = 0;
            try
            {
                // A cell value that is null or not a number throws here, and the catch ignores it.
                ade = int.Parse(dgv_ped.Rows[e.RowIndex].Cells[0].Value.ToString());
                if (ade.ToString() != tx_normentosan.Text.ToString())
                {
                    tx_normentosan.Text = ade.ToString();
                    edi();
                }
            }
            catch
            {
            }
        }
    }

    private void tx_cari_TextChanged(object sender, EventArgs e)
    {
        // The grid is searched again on every text change, using the current supplier filter.
        dgvload(new string[] { tx_cari.Text.ToString() });
    }

    private void cb_cmb_suppliertipharga_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_suppliertipharga.SelectedIndex = cb_cmb_suppliertipharga.SelectedIndex;
    }

    private void cb_suppliertipharga_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_cmb_suppliertipharga.SelectedIndex = cb_suppliertipharga.SelectedIndex;
    }
    private void bt_show_Click(object sender, EventArgs e)
    {
        // Changing the supplier filter only copies the index into cb_cmb_rad. The grid reloads
        // when this button is clicked.
        dgvload(new string[0]);
    }

    private void cb_rad_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_cmb_rad.SelectedIndex = cb_rad.SelectedIndex;
    }

    private void cb_cmb_rad_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
}
