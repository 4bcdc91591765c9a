/*
 * Lets the user pick filters for a financial report and then opens it through one of four launcher
 * calls. Each list is a pair of controls: one shows names and a hidden twin holds ids at the same
 * index. The pair's SelectedIndexChanged handlers copy the index across, and every add and delete
 * handler changes both controls, so the two stay in step. The constructor and Load fill the
 * branch, level and group combos from repositories, and picking a level loads that level's
 * accounts. The checked radio decides which filter panel is shown and what GetSelectedIds packs
 * for the launcher. Config options and runtime flags choose the launcher set and hide some
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class FilterForm : Form {
    /// <summary>
    /// In the balance section (cmb_sul_bal_*, lst_sul_bal_*) the "_nam" control is the visible name
    /// one and the plain control holds ids; in every other pair the plain control shows names and
    /// the "_nam" control holds ids.
    /// </summary>
    private ComboBox cmb_acc_1_nam;
    private ComboBox cmb_acc_1;
    private Button btn_acc_1_add;
    private Panel pnl_acc_1;
    private ListBox lst_acc_1_nam;
    private ListBox lst_acc_1;
    private Button btn_acc_1_del;
    private Button btn_acc_close;
    private Label lbl_financial_reports;
    private Panel pnl_sales_remaining;
    private Button btn_sul_0_del;
    private ListBox lst_sul_acc_0_nam;
    private ListBox lst_sul_acc_0;
    private Button btn_sales_add;
    private ComboBox cmb_sul_acc_0_nam;
    private ComboBox cmb_sul_acc_0;
    private RadioButton rdo_acc_begcls;
    private RadioButton rdo_sales_remaining;
    private ComboBox cmb_sul_acc_1_nam;
    private ComboBox cmb_sul_acc_1;
    private RadioButton rdo_acc_allcls;
    private Button btn_sales_add_all;
    private Button btn_preview;
    private CheckBox chk_A4;
    private Label lbl_acc_0;
    private ComboBox cmb_acc_0_typ;
    private ComboBox cmb_acc_0_nam;
    private Button btn_sul_all;
    private Panel pnl_main;
    private CheckBox chk_all_prtsaf;
    private DateTimePicker dtp_all_prttim;
    private Panel pnl_all_prt;
    private ComboBox cmb_all_depth;
    private Label lbl_br;
    private ComboBox cmb_usr;
    private ComboBox cmb_br;
    private CheckBox chk_sul_all_showzero;
    private RadioButton rdo_sul_bal;
    private Panel pnl_sul_bal;
    private ComboBox cmb_sul_bal_1;
    private ComboBox cmb_sul_bal_1_nam;
    private Button btn_sul_bal_1_del;
    private ListBox lst_sul_bal_0;
    private ListBox lst_sul_bal_0_nam;
    private Button btn_sul_bal_0;
    private ComboBox cmb_sul_bal_0;
    private ComboBox cmb_sul_bal_0_nam;
    private Button btn_sul_bal_0_del;
    private ListBox lst_sul_bal_1;
    private ListBox lst_sul_bal_1_nam;
    private Button btn_sul_bal_1;
    private System.ComponentModel.IContainer components = null;

    public FilterForm() {
        this.InitializeComponent(); 

        ItemRecord2[] items;
        ItemRepository2 repository = new ItemRepository2();

        // Both combos get a resource-string header at index 0, so records start at index 1 and
        // each name in cmb_br sits at the same index as its id in cmb_usr.
        cmb_br.Items.Add(ResourceStrings.Lookup(507010935));
        cmb_usr.Items.Add(ResourceStrings.Lookup(507010920));

        items = repository.GetAllItems();

        foreach (ItemRecord2 item in items) {
            cmb_br.Items.Add(item.Name);
            cmb_usr.Items.Add(item.Id);
        }

        // With Orientation at zero the branch selector is hidden, and the report calls then send an empty
        // branch string.
        if (ConfigLoader.Options.Orientation == 0) {
            cmb_br.Visible = false;
            lbl_br.Visible = false;
        }

        // Setting the hidden level combo's text selects a matching id when one exists, which runs
        // cmb_usr_SelectedIndexChanged to mirror the branch and load that level's accounts.
        cmb_usr.Text = EntryRepository.GetCurrentLevel().ToString();

        // Offline always uses the A4 calls. Checking chk_A4 here also runs
        // chk_all_showpsw_CheckedChanged, which disables the print-date panel.
        if (RuntimeFlags.IsOffline()) {
            chk_A4.Checked = true;
            chk_A4.Visible = false;
        } else {
            chk_A4.Text = ResourceStrings.Lookup(507202667);
            chk_A4.Text += RuntimeFlags.hit;
        }

        // The print-date panel shows only when online.
        pnl_all_prt.Visible = RuntimeFlags.IsOnline();

        // Hiding btn_preview leaves no way to run btn_sul_0_all_Click.
        if (RuntimeFlags.IsBasicLevel()) {
            btn_preview.Visible = false;
        }
    }

    /// <summary>
    /// Fills the client area with a vertical blend from the bottom edge to the top, replacing the
    /// plain red the brush is built with. The blend stops are 0.0, num and 1.0, and num is 0.0 on
    /// each call, so the second colour sits at the same stop as the first.
    /// </summary>
    private void frm_fp_Paint(object sender, PaintEventArgs e) {
        try {
            float num = 0.0f;
            float incVal = 0.0f;

            System.Drawing.Drawing2D.LinearGradientBrush TransBrush =
                new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, this.ClientSize.Height),
                new Point(0, 0),
                Color.Red,
                Color.Red);

            // define the gradient colours and the blend positions 
            System.Drawing.Drawing2D.ColorBlend TransBlend = new System.Drawing.Drawing2D.ColorBlend();
            TransBlend.Colors = new Color[] {RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor};
            TransBlend.Positions = new float[] { 0.0f, num, 1.0f };
            TransBrush.InterpolationColors = TransBlend;
            // fill the form with the brush
            e.Graphics.FillRectangle(TransBrush, this.ClientRectangle);
            TransBrush.Dispose();
            num += incVal;
            if (num > 1.0f || num < 0.0f) incVal = -incVal;
        } catch {
            // *Just catch and discard the exception, there is nothing we can really do here. 
        }
    }

    /// <summary>
    /// Centres the title and the main panel horizontally. For example, a width of 922 and a panel
    /// width of 591 give Left = (922 - 591) / 2 = 165. Invalidate makes the gradient repaint for
    /// the new size.
    /// </summary>
    private void frm_financials_Resize(object sender, EventArgs e) {
        lbl_financial_reports.Left = (this.Width - lbl_financial_reports.Width) / 2;
        pnl_main.Left = (this.Width - pnl_main.Width) / 2;
        this.Invalidate();
    }

    private void frm_financials_Load(object sender, EventArgs e) {
        // Maximizing changes the size, which raises Resize and centres the title and panel.
        this.WindowState = FormWindowState.Maximized;
        // Starts at the first depth, so the report handlers pass detailed == false until index 1
        // is chosen.
        cmb_all_depth.SelectedIndex = 0;

        GroupRepository treasuries = new GroupRepository();

        GroupInfo[] groups = treasuries.GetGroups(new bool[0]);

        cmb_acc_1.Items.Clear();
        cmb_acc_1_nam.Items.Clear();

        cmb_sul_acc_0.Items.Clear();
        cmb_sul_acc_0_nam.Items.Clear();

        // Each group fills three pairs at the same index. The balance pair takes Name into
        // cmb_sul_bal_0_nam and Id into cmb_sul_bal_0, the reverse of the other two pairs, which
        // matches how btn_sul_bal_0_Click reads them. The balance combos are not cleared first.
        foreach (GroupInfo group in groups) {
            cmb_acc_1.Items.Add(group.Name);
            cmb_acc_1_nam.Items.Add(group.Id);

            cmb_sul_acc_0.Items.Add(group.Name);
            cmb_sul_acc_0_nam.Items.Add(group.Id);

            cmb_sul_bal_0_nam.Items.Add(group.Name);
            cmb_sul_bal_0.Items.Add(group.Id);
        }

        // With ShowQrCode on, children of parent 0 are loaded once here, and they also fill the balance
        // combos. The per-group reload in cmb_sul_acc_0_nam_SelectedIndexChanged is skipped.
        if (ConfigLoader.Options.ShowQrCode) {
            // dba_prt reads only the length of the one-element array. rdo_sul_bal is made visible
            // only here, because the designer hides it.
            dba_prt(0, new bool[] {true});

            rdo_sul_bal.Visible = true;
            cmb_sul_acc_0.Visible = false;
            btn_sales_add_all.Visible = false;
        }

        // All four radios sit in pnl_main, so checking one unchecks the others and runs both
        // CheckedChanged handlers. After these lines only rdo_acc_allcls is checked, all three
        // filter panels are hidden, and cmb_acc_1 has no selection.
        rdo_acc_begcls.Checked = true;
        rdo_sales_remaining.Checked = true;
        rdo_sul_bal.Checked = true;
        rdo_acc_allcls.Checked = true;
    }

    private void rdo_acc_begcls_CheckedChanged(object sender, EventArgs e) {
        if (rdo_acc_begcls.Checked) {
            pnl_acc_1.Visible = true;
        } else {
            // Clearing cmb_acc_1 also mirrors -1 into its hidden id combo, so a later add needs a
            // fresh pick.
            pnl_acc_1.Visible = false;
            cmb_acc_1.SelectedIndex = -1;
        }
    }

    private void cmb_acc_1_nam_SelectedIndexChanged(object sender, EventArgs e) {
        // Handles lst_acc_1.SelectedIndexChanged and copies that row into the hidden id list.
        lst_acc_1_nam.SelectedIndex = lst_acc_1.SelectedIndex;
    }

    private void btn_acc_1_del_Click(object sender, EventArgs e) {
        if (!(lst_acc_1.SelectedIndex == -1)) {
            // The id row is removed first, while lst_acc_1 still has its selection. Removing the
            // selected row from lst_acc_1 changes its SelectedIndex, so swapping these two lines
            // would point the second RemoveAt at the wrong row.
            lst_acc_1_nam.Items.RemoveAt(lst_acc_1.SelectedIndex);
            lst_acc_1.Items.RemoveAt(lst_acc_1.SelectedIndex);
        }
    }

    private void btn_acc_1_add_Click(object sender, EventArgs e) {
        // Duplicates are found by id: the hidden combo's text is compared with each hidden list
        // row. A match shows a message and adds nothing, so an id appears at most once in the
        // list.
        if (!(cmb_acc_1.SelectedIndex == -1)) {
            bool exists = false;
            for (int i = 0; i < lst_acc_1_nam.Items.Count; i++) {
                if (cmb_acc_1_nam.Text.ToString() == lst_acc_1_nam.Items[i].ToString()) {
                    exists = true;
                    break;
                }
            }

            if (exists) {
                MessageBox.Show(ResourceStrings.Lookup(507202803));
            } else {
                lst_acc_1.Items.Add(cmb_acc_1.Text.ToString());
                lst_acc_1_nam.Items.Add(cmb_acc_1_nam.Text.ToString());
            }
        } else {
            MessageBox.Show(ResourceStrings.Lookup(507202312));
        }
    }

    private void cmb_acc_1_SelectedIndexChanged(object sender, EventArgs e) {
        // Setting an index equal to the current one raises no SelectedIndexChanged, so each pair
        // of mirror handlers stops after one round trip.
        cmb_acc_1_nam.SelectedIndex = cmb_acc_1.SelectedIndex;
    }

    private void btn_acc_close_Click(object sender, EventArgs e) {
        Close();
    }

    private void cmb_acc_0_typ_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_acc_0_nam.SelectedIndex = cmb_acc_0_typ.SelectedIndex;
    }

    private void cmb_acc_0_nam_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_acc_0_typ.SelectedIndex = cmb_acc_0_nam.SelectedIndex;
    }

    /// <summary>
    /// Packs the ids of the panel whose radio is checked. A row that fails int.TryParse becomes 0.
    /// In balance mode the first list's ids come first, then the second list's, then the first
    /// list's count as the last element: ids "4", "9" and "12" give {4, 9, 12, 2}. With
    /// rdo_acc_allcls checked it returns an empty array.
    /// </summary>
    private int[] GetSelectedIds() {
        if (rdo_acc_begcls.Checked) {
            // The array is sized from the visible list and filled from the hidden one; the add and
            // delete handlers keep both counts equal.
            int[] arr_int = new int[lst_acc_1.Items.Count];

            for (int i = 0; i < lst_acc_1_nam.Items.Count; i++) {
                int.TryParse(lst_acc_1_nam.Items[i].ToString(), out arr_int[i]);
            }

            return arr_int;
        } else if (rdo_sales_remaining.Checked) {
            int[] arr_int = new int[lst_sul_acc_0.Items.Count];

            for (int i = 0; i < lst_sul_acc_0_nam.Items.Count; i++) {
                int.TryParse(lst_sul_acc_0_nam.Items[i].ToString(), out arr_int[i]);
            }

            return arr_int;
        } else if (rdo_sul_bal.Checked) {
            int[] arr_int = new int[lst_sul_bal_0.Items.Count];

            for (int i = 0; i < lst_sul_bal_0.Items.Count; i++) {
                int.TryParse(lst_sul_bal_0.Items[i].ToString(), out arr_int[i]);
            }

            // The array grows so the second list's ids follow the first, each written at its index
            // plus the first list's count.
            Array.Resize(ref arr_int, arr_int.Length + lst_sul_bal_1.Items.Count);

            for (int i = 0; i < lst_sul_bal_1.Items.Count; i++) {
                int.TryParse(lst_sul_bal_1.Items[i].ToString(), out arr_int[i + lst_sul_bal_0.Items.Count]);
            }

            // The extra last slot records where the first list ends inside the packed array.
            Array.Resize(ref arr_int, arr_int.Length + 1);
            arr_int[arr_int.Length - 1] = lst_sul_bal_0.Items.Count;

            return arr_int;
        } else {
            return new int[0];
        }
    }

    private void lst_sul_acc_0_SelectedIndexChanged(object sender, EventArgs e) {
        lst_sul_acc_0_nam.SelectedIndex = lst_sul_acc_0.SelectedIndex;
    }

    private void lst_sul_acc_0_nam_SelectedIndexChanged(object sender, EventArgs e) {
        lst_sul_acc_0.SelectedIndex = lst_sul_acc_0_nam.SelectedIndex;
    }

    private void btn_sul_0_del_Click(object sender, EventArgs e) {
        if (!(lst_sul_acc_0.SelectedIndex == -1)) {
            lst_sul_acc_0_nam.Items.RemoveAt(lst_sul_acc_0.SelectedIndex);
            lst_sul_acc_0.Items.RemoveAt(lst_sul_acc_0.SelectedIndex);
        }
    }

    private void cmb_sul_acc_0_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_acc_0_nam.SelectedIndex = cmb_sul_acc_0.SelectedIndex;
    }

    private void cmb_sul_acc_0_nam_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_acc_0.SelectedIndex = cmb_sul_acc_0_nam.SelectedIndex;

        if (!(cmb_sul_acc_0_nam.SelectedIndex == -1)) {
            // The empty array keeps dba_prt from touching the balance combos, so only
            // cmb_sul_acc_1 and its id twin are refilled. int.Parse throws if the hidden text is
            // not a number.
            if (!ConfigLoader.Options.ShowQrCode) dba_prt(int.Parse(cmb_sul_acc_0_nam.Text.ToString()), new bool[] { });
        }
    }

    /// <summary>
    /// Clears the child combo pair and refills it with name and id pairs from the rows under
    /// parentId. The fillBalance array is read only for its length: a non-empty array also appends
    /// each row to the balance child combos, which this method does not clear.
    /// </summary>
    private void dba_prt(int parentId, bool[] fillBalance) {
        int id = parentId;

        cmb_sul_acc_1.Items.Clear();
        cmb_sul_acc_1_nam.Items.Clear();
        CategoryRepository categories;
        categories = new CategoryRepository();
        CategoryRow[] rows = categories.GetFilteredPages(id);

        foreach (CategoryRow row in rows) {
            cmb_sul_acc_1.Items.Add(row.Name);
            cmb_sul_acc_1_nam.Items.Add(row.Id);

            if (fillBalance.Length != 0) {
                cmb_sul_bal_1_nam.Items.Add(row.Name);
                cmb_sul_bal_1.Items.Add(row.Id);
            }
        }
    }

    private void rdo_sales_remaining_CheckedChanged(object sender, EventArgs e) {
        if (rdo_sales_remaining.Checked) {
            pnl_sales_remaining.Visible = true;
        } else {
            pnl_sales_remaining.Visible = false;
        }
    }

    private void btn_sales_add_Click(object sender, EventArgs e) {
        // Uses the same rule as the other add buttons: a child must be picked, and its id must not
        // already be in lst_sul_acc_0_nam.
        if (!(cmb_sul_acc_1.SelectedIndex == -1)) {
            bool exists = false;
            for (int i = 0; i < lst_sul_acc_0_nam.Items.Count; i++) {
                if (cmb_sul_acc_1_nam.Text.ToString() == lst_sul_acc_0_nam.Items[i].ToString()) {
                    exists = true;
                    break;
                }
            }

            if (exists) {
                MessageBox.Show(ResourceStrings.Lookup(507202391));
            } else {
                lst_sul_acc_0.Items.Add(cmb_sul_acc_1.Text.ToString());
                lst_sul_acc_0_nam.Items.Add(cmb_sul_acc_1_nam.Text.ToString());
            }
        } else {
            MessageBox.Show(ResourceStrings.Lookup(507202454));
        }
    }

    private void cmb_sul_acc_1_nam_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_acc_1.SelectedIndex = cmb_sul_acc_1_nam.SelectedIndex;
    }

    private void cmb_sul_acc_1_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_acc_1_nam.SelectedIndex = cmb_sul_acc_1.SelectedIndex;
    }

    private void btn_sales_add_all_Click(object sender, EventArgs e) {
        // Needs a parent group picked in cmb_sul_acc_0. It then copies every child of
        // cmb_sul_acc_1 whose id is not yet listed and skips the listed ones without a message.
        // For example, children 5, 6 and 7 with 6 already listed adds 5 and 7.
        if (!(cmb_sul_acc_0.SelectedIndex == -1)) {
            for (int i = 0; i < cmb_sul_acc_1_nam.Items.Count; i++) {
                bool exists = false;
                for (int j = 0; j < lst_sul_acc_0_nam.Items.Count; j++) {
                    if (cmb_sul_acc_1_nam.Items[i].ToString() == lst_sul_acc_0_nam.Items[j].ToString()) {
                        exists = true;
                        break;
                    }
                }

                if (exists) {
                    continue;
                }

                lst_sul_acc_0.Items.Add(cmb_sul_acc_1.Items[i].ToString());
                lst_sul_acc_0_nam.Items.Add(cmb_sul_acc_1_nam.Items[i].ToString());
            }
        } else {
            MessageBox.Show(ResourceStrings.Lookup(507202312));
        }
    }

    private void btn_sul_all_Click(object sender, EventArgs e) {
        // Balance mode needs at least one row in each list before any other check.
        if (rdo_sul_bal.Checked) {
            if (lst_sul_bal_0_nam.Items.Count == 0) {
                MessageBox.Show(ResourceStrings.Lookup(507215217));
                return;
            } else if (lst_sul_bal_1_nam.Items.Count == 0) {
                MessageBox.Show(ResourceStrings.Lookup(507215242));
                return;
            }
        }

        // The account is read from the hidden id combo. When it is unset, focus goes to the
        // visible combo so the user can pick one.
        if (cmb_acc_0_nam.SelectedIndex == -1) {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cmb_acc_0_typ.Focus();
        } else {
            bool sulf_all = chk_sul_all_showzero.Checked;
            bool detailed = cmb_all_depth.SelectedIndex == 1;
            // Stays empty when the branch combo is hidden.
            string branch = string.Empty;

            if (cmb_br.Visible) {
                branch = cmb_br.Text;
            }

            // ShowEmail selects the second launcher set. chk_A4 then chooses between the A4 call and the
            // dated call that takes the print date.
            if (ConfigLoader.Options.ShowEmail) {
                if (chk_A4.Checked) {
                    ReportLauncher2.ShowReportByName(sulf_all, branch, detailed, int.Parse(cmb_acc_0_nam.Text.ToString()), rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, GetSelectedIds());
                } else {
                    ReportLauncher2.ShowDatedReportByName(sulf_all, branch, detailed, int.Parse(cmb_acc_0_nam.Text.ToString()), rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, chk_all_prtsaf.Checked, dtp_all_prttim.Value, GetSelectedIds());
                }
            } else {
                // Without ShowEmail, the first launcher set gets the same arguments in the same
                // order.
                if (chk_A4.Checked) {
                    ReportLauncher.ShowReportByName(sulf_all, branch, detailed, int.Parse(cmb_acc_0_nam.Text.ToString()), rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, GetSelectedIds());
                } else {
                    ReportLauncher.ShowReportByNameAndMonth(sulf_all, branch, detailed, int.Parse(cmb_acc_0_nam.Text.ToString()), rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, chk_all_prtsaf.Checked, dtp_all_prttim.Value, GetSelectedIds());
                }
            }
        }
    }

    /// <summary>
    /// Handles btn_preview.Click. It has the same balance guards as btn_sul_all_Click but takes the
    /// level id from the hidden cmb_usr text instead of an account, and it does not check the
    /// account combo. int.Parse throws if that text is not numeric.
    /// </summary>
    private void btn_sul_0_all_Click(object sender, EventArgs e) {
        if (rdo_sul_bal.Checked) {
            if (lst_sul_bal_0_nam.Items.Count == 0) {
                MessageBox.Show(ResourceStrings.Lookup(507215217));
                return;
            } else if (lst_sul_bal_1_nam.Items.Count == 0) {
                MessageBox.Show(ResourceStrings.Lookup(507215242));
                return;
            }
        }

        bool detailed = cmb_all_depth.SelectedIndex == 1;
        int levelId = int.Parse(cmb_usr.Text);
        string branch = string.Empty;

        if (cmb_br.Visible) {
            branch = cmb_br.Text;
        }

        if (ConfigLoader.Options.ShowEmail) {
            if (chk_A4.Checked) {
                ReportLauncher2.ShowReportById(chk_sul_all_showzero.Checked, levelId, branch, detailed, rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, GetSelectedIds());
            } else {
                ReportLauncher2.ShowDatedReportById(chk_sul_all_showzero.Checked, levelId, branch, detailed, rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, chk_all_prtsaf.Checked, dtp_all_prttim.Value, GetSelectedIds());
            }
        } else {
            if (chk_A4.Checked) {
                ReportLauncher.ShowReportByCode(chk_sul_all_showzero.Checked, levelId, branch, detailed, rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, GetSelectedIds());
            } else {
                ReportLauncher.ShowReportByCodeAndMonth(chk_sul_all_showzero.Checked, levelId, branch, detailed, rdo_acc_begcls.Checked, rdo_sales_remaining.Checked, rdo_sul_bal.Checked, chk_all_prtsaf.Checked, dtp_all_prttim.Value, GetSelectedIds());
            }
        }
    }

    /// <summary>
    /// Handles rdo_acc_allcls.CheckedChanged and does nothing, so that radio only hides the other
    /// panels by taking the check from them.
    /// </summary>
    private void btn_sul_all_prt_Click(object sender, EventArgs e) {
    }

    /// <summary>
    /// Handles pnl_main.Paint and draws nothing.
    /// </summary>
    private void frm_financials_Paint(object sender, PaintEventArgs e) {
    }

    /// <summary>
    /// The print-date picker is enabled only while this box is checked. Depth is locked to the
    /// first entry, so the dated calls get detailed == false.
    /// </summary>
    private void chk_all_prtsaf_CheckedChanged(object sender, EventArgs e) {
        if (chk_all_prtsaf.Checked) {
            dtp_all_prttim.Enabled = true;

            cmb_all_depth.Enabled = false;
            cmb_all_depth.SelectedIndex = 0;
        } else {
            dtp_all_prttim.Enabled = false;

            cmb_all_depth.Enabled = true;
        }
    }

    /// <summary>
    /// Handles chk_A4. Unchecking chk_all_prtsaf first runs its handler, which disables the picker
    /// and re-enables the depth combo, before the whole print panel is disabled.
    /// </summary>
    private void chk_all_showpsw_CheckedChanged(object sender, EventArgs e) {
        if (chk_A4.Checked) {
            chk_all_prtsaf.Checked = false;

            pnl_all_prt.Enabled = false;
        } else {
            pnl_all_prt.Enabled = true;
        }
    }

    private void cmb_br_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_usr.SelectedIndex = cmb_br.SelectedIndex;
    }

    private void cmb_usr_SelectedIndexChanged(object sender, EventArgs e) {
        // The account pair is cleared on every change, including a change to -1, so a stale
        // account id cannot reach the report calls.
        cmb_br.SelectedIndex = cmb_usr.SelectedIndex;

        cmb_acc_0_typ.Items.Clear();
        cmb_acc_0_nam.Items.Clear();

        if (!(cmb_usr.SelectedIndex == -1)) {
            int levelId = int.Parse(cmb_usr.Text);

            // Level 0 disables the account combo and btn_sul_all, so only the preview path can run
            // for it.
            if (levelId != 0) {
                cmb_acc_0_typ.Enabled = true;
                btn_sul_all.Enabled = true;

                AccountLookup lookup;
                lookup = new AccountLookup();

                foreach (CatalogItem account in lookup.GetByParent(levelId)) {
                    cmb_acc_0_typ.Items.Add(account.AccountName);
                    cmb_acc_0_nam.Items.Add(account.AccountId);
                }

                // Only for the current level, the current group is preselected by setting the
                // hidden id combo's text. When that text matches an item,
                // cmb_acc_0_nam_SelectedIndexChanged mirrors the selection into the visible combo.
                if (levelId == EntryRepository.GetCurrentLevel()) cmb_acc_0_nam.Text = EntryRepository.GetCurrentGroupId().ToString();
            } else {
                cmb_acc_0_typ.Enabled = false;
                btn_sul_all.Enabled = false;
            }
        }
    }

    private void chk_sul_bal_CheckedChanged(object sender, EventArgs e) {
        // Handles chk_sul_all_showzero. It shares the depth combo with chk_all_prtsaf, and
        // unchecking either box re-enables that combo whatever the other box's state.
        if (chk_sul_all_showzero.Checked) {
            cmb_all_depth.SelectedIndex = 0;
            cmb_all_depth.Enabled = false;
        } else {
            cmb_all_depth.Enabled = true;
        }
    }

    private void rdo_sul_bal_CheckedChanged(object sender, EventArgs e) {
        if (rdo_sul_bal.Checked) {
            pnl_sul_bal.Visible = true;
        } else {
            pnl_sul_bal.Visible = false;
        }
    }

    private void cmb_sul_bal_0_nam_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_bal_0.SelectedIndex = cmb_sul_bal_0_nam.SelectedIndex;
    }

    private void btn_sul_bal_0_Click(object sender, EventArgs e) {
        // The id from cmb_sul_bal_0 is checked against the hidden id list lst_sul_bal_0. The name
        // goes to the visible lst_sul_bal_0_nam at the same index.
        if (!(cmb_sul_bal_0_nam.SelectedIndex == -1)) {
            bool exists = false;
            for (int i = 0; i < lst_sul_bal_0.Items.Count; i++) {
                if (cmb_sul_bal_0.Text.ToString() == lst_sul_bal_0.Items[i].ToString()) {
                    exists = true;
                    break;
                }
            }

            if (exists) {
                MessageBox.Show(ResourceStrings.Lookup(507202803));
            } else {
                lst_sul_bal_0_nam.Items.Add(cmb_sul_bal_0_nam.Text.ToString());
                lst_sul_bal_0.Items.Add(cmb_sul_bal_0.Text.ToString());
            }
        } else {
            MessageBox.Show(ResourceStrings.Lookup(507202312));
        }
    }

    private void cmb_sul_bal_0_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_bal_0_nam.SelectedIndex = cmb_sul_bal_0.SelectedIndex;
    }

    private void lst_sul_bal_0_SelectedIndexChanged(object sender, EventArgs e) {
        lst_sul_bal_0_nam.SelectedIndex = lst_sul_bal_0.SelectedIndex;
    }

    private void lst_sul_bal_0_nam_SelectedIndexChanged(object sender, EventArgs e) {
        lst_sul_bal_0.SelectedIndex = lst_sul_bal_0_nam.SelectedIndex;
    }

    private void btn_sul_bal_0_del_Click(object sender, EventArgs e) {
        if (!(lst_sul_bal_0_nam.SelectedIndex == -1)) {
            // The hidden id row goes first, using the index of the visible lst_sul_bal_0_nam, for
            // the same ordering reason as the other delete handlers.
            lst_sul_bal_0.Items.RemoveAt(lst_sul_bal_0_nam.SelectedIndex);
            lst_sul_bal_0_nam.Items.RemoveAt(lst_sul_bal_0_nam.SelectedIndex);
        }
    }

    private void cmb_sul_bal_1_nam_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_bal_1.SelectedIndex = cmb_sul_bal_1_nam.SelectedIndex;
    }

    private void cmb_sul_bal_1_SelectedIndexChanged(object sender, EventArgs e) {
        cmb_sul_bal_1_nam.SelectedIndex = cmb_sul_bal_1.SelectedIndex;
    }

    private void btn_sul_bal_1_Click(object sender, EventArgs e) {
        // The second balance list follows the same rules. Its choices exist only after dba_prt
        // runs with a non-empty array, which happens in Load under ShowQrCode.
        if (!(cmb_sul_bal_1_nam.SelectedIndex == -1)) {
            bool exists = false;
            for (int i = 0; i < lst_sul_bal_1.Items.Count; i++) {
                if (cmb_sul_bal_1.Text.ToString() == lst_sul_bal_1.Items[i].ToString()) {
                    exists = true;
                    break;
                }
            }

            if (exists) {
                MessageBox.Show(ResourceStrings.Lookup(507202803));
            } else {
                lst_sul_bal_1_nam.Items.Add(cmb_sul_bal_1_nam.Text.ToString());
                lst_sul_bal_1.Items.Add(cmb_sul_bal_1.Text.ToString());
            }
        } else {
            MessageBox.Show(ResourceStrings.Lookup(507202454));
        }
    }

    private void lst_sul_bal_1_nam_SelectedIndexChanged(object sender, EventArgs e) {
        lst_sul_bal_1.SelectedIndex = lst_sul_bal_1_nam.SelectedIndex;
    }

    private void lst_sul_bal_1_SelectedIndexChanged(object sender, EventArgs e) {
        lst_sul_bal_1_nam.SelectedIndex = lst_sul_bal_1.SelectedIndex;
    }

    private void btn_sul_bal_1_del_Click(object sender, EventArgs e) {
        if (!(lst_sul_bal_1_nam.SelectedIndex == -1)) {
            // As above, the id row is removed before the visible row that supplies the index.
            lst_sul_bal_1.Items.RemoveAt(lst_sul_bal_1_nam.SelectedIndex);
            lst_sul_bal_1_nam.Items.RemoveAt(lst_sul_bal_1_nam.SelectedIndex);
        }
    }

    protected override void Dispose(bool disposing) {
        // Only a non-null container is disposed before the base form releases its controls.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and wires every control. The three filter panels overlap inside pnl_main at about
    /// (335, 67), each about 241 by 399, so only visibility decides which one shows. Some handlers
    /// are wired to controls other than their names: lst_acc_1 to
    /// cmb_acc_1_nam_SelectedIndexChanged, btn_preview to btn_sul_0_all_Click, chk_A4 to
    /// chk_all_showpsw_CheckedChanged and chk_sul_all_showzero to chk_sul_bal_CheckedChanged.
    /// </summary>
    private void InitializeComponent() {
        this.cmb_acc_1_nam = new ComboBox();
        this.cmb_acc_1 = new ComboBox();
        this.btn_acc_1_add = new Button();
        this.pnl_acc_1 = new Panel();
        this.btn_acc_1_del = new Button();
        this.lst_acc_1_nam = new ListBox();
        this.lst_acc_1 = new ListBox();
        this.btn_acc_close = new Button();
        this.lbl_financial_reports = new Label();
        this.pnl_sales_remaining = new Panel();
        this.btn_sales_add_all = new Button();
        this.cmb_sul_acc_1_nam = new ComboBox();
        this.cmb_sul_acc_1 = new ComboBox();
        this.btn_sul_0_del = new Button();
        this.lst_sul_acc_0_nam = new ListBox();
        this.lst_sul_acc_0 = new ListBox();
        this.btn_sales_add = new Button();
        this.cmb_sul_acc_0_nam = new ComboBox();
        this.cmb_sul_acc_0 = new ComboBox();
        this.rdo_acc_begcls = new RadioButton();
        this.rdo_sales_remaining = new RadioButton();
        this.rdo_acc_allcls = new RadioButton();
        this.btn_preview = new Button();
        this.chk_A4 = new CheckBox();
        this.lbl_acc_0 = new Label();
        this.cmb_acc_0_typ = new ComboBox();
        this.cmb_acc_0_nam = new ComboBox();
        this.btn_sul_all = new Button();
        this.pnl_main = new Panel();
        this.rdo_sul_bal = new RadioButton();
        this.chk_sul_all_showzero = new CheckBox();
        this.lbl_br = new Label();
        this.cmb_usr = new ComboBox();
        this.cmb_br = new ComboBox();
        this.cmb_all_depth = new ComboBox();
        this.pnl_all_prt = new Panel();
        this.dtp_all_prttim = new DateTimePicker();
        this.chk_all_prtsaf = new CheckBox();
        this.pnl_sul_bal = new Panel();
        this.btn_sul_bal_0_del = new Button();
        this.lst_sul_bal_1 = new ListBox();
        this.lst_sul_bal_1_nam = new ListBox();
        this.cmb_sul_bal_1 = new ComboBox();
        this.cmb_sul_bal_1_nam = new ComboBox();
        this.btn_sul_bal_1_del = new Button();
        this.lst_sul_bal_0 = new ListBox();
        this.lst_sul_bal_0_nam = new ListBox();
        this.btn_sul_bal_0 = new Button();
        this.cmb_sul_bal_0 = new ComboBox();
        this.cmb_sul_bal_0_nam = new ComboBox();
        this.btn_sul_bal_1 = new Button();
        this.pnl_acc_1.SuspendLayout();
        this.pnl_sales_remaining.SuspendLayout();
        this.pnl_main.SuspendLayout();
        this.pnl_all_prt.SuspendLayout();
        this.pnl_sul_bal.SuspendLayout();
        this.SuspendLayout();
        // 
        // cmb_acc_1_nam
        // 
        this.cmb_acc_1_nam.FormattingEnabled = true;
        this.cmb_acc_1_nam.Location = new Point(119, 3);
        this.cmb_acc_1_nam.Name = ResourceStrings.Lookup(506990833);
        this.cmb_acc_1_nam.Size = new Size(10, 21);
        this.cmb_acc_1_nam.TabIndex = 103;
        this.cmb_acc_1_nam.Visible = false;
        // 
        // cmb_acc_1
        // 
        this.cmb_acc_1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_acc_1.FormattingEnabled = true;
        this.cmb_acc_1.Location = new Point(75, 4);
        this.cmb_acc_1.Name = ResourceStrings.Lookup(506994448);
        this.cmb_acc_1.RightToLeft = RightToLeft.Yes;
        this.cmb_acc_1.Size = new Size(161, 21);
        this.cmb_acc_1.TabIndex = 0;
        this.cmb_acc_1.SelectedIndexChanged += new EventHandler(this.cmb_acc_1_SelectedIndexChanged);
        // 
        // btn_acc_1_add
        // 
        this.btn_acc_1_add.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_acc_1_add.ImeMode = ImeMode.NoControl;
        this.btn_acc_1_add.Location = new Point(26, 2);
        this.btn_acc_1_add.Name = ResourceStrings.Lookup(506994199);
        this.btn_acc_1_add.Size = new Size(45, 25);
        this.btn_acc_1_add.TabIndex = 104;
        this.btn_acc_1_add.Text = ResourceStrings.Lookup(507007057);
        this.btn_acc_1_add.UseVisualStyleBackColor = true;
        this.btn_acc_1_add.Click += new EventHandler(this.btn_acc_1_add_Click);
        // 
        // pnl_acc_1
        // 
        this.pnl_acc_1.BackColor = Color.Transparent;
        this.pnl_acc_1.Controls.Add(this.btn_acc_1_del);
        this.pnl_acc_1.Controls.Add(this.lst_acc_1_nam);
        this.pnl_acc_1.Controls.Add(this.lst_acc_1);
        this.pnl_acc_1.Controls.Add(this.btn_acc_1_add);
        this.pnl_acc_1.Controls.Add(this.cmb_acc_1_nam);
        this.pnl_acc_1.Controls.Add(this.cmb_acc_1);
        this.pnl_acc_1.Location = new Point(332, 70);
        this.pnl_acc_1.Name = ResourceStrings.Lookup(507202495);
        this.pnl_acc_1.Size = new Size(241, 399);
        this.pnl_acc_1.TabIndex = 3;
        // 
        // btn_acc_1_del
        // 
        this.btn_acc_1_del.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_acc_1_del.ImeMode = ImeMode.NoControl;
        this.btn_acc_1_del.Location = new Point(27, 365);
        this.btn_acc_1_del.Name = ResourceStrings.Lookup(507202475);
        this.btn_acc_1_del.Size = new Size(210, 25);
        this.btn_acc_1_del.TabIndex = 2;
        this.btn_acc_1_del.Text = ResourceStrings.Lookup(507202520);
        this.btn_acc_1_del.UseVisualStyleBackColor = true;
        this.btn_acc_1_del.Click += new EventHandler(this.btn_acc_1_del_Click);
        // 
        // lst_acc_1_nam
        // 
        this.lst_acc_1_nam.FormattingEnabled = true;
        this.lst_acc_1_nam.Location = new Point(11, 31);
        this.lst_acc_1_nam.Name = ResourceStrings.Lookup(507202555);
        this.lst_acc_1_nam.Size = new Size(10, 329);
        this.lst_acc_1_nam.TabIndex = 106;
        this.lst_acc_1_nam.Visible = false;
        // 
        // lst_acc_1
        // 
        this.lst_acc_1.FormattingEnabled = true;
        this.lst_acc_1.Location = new Point(27, 30);
        this.lst_acc_1.Name = ResourceStrings.Lookup(507202539);
        this.lst_acc_1.RightToLeft = RightToLeft.Yes;
        this.lst_acc_1.Size = new Size(210, 329);
        this.lst_acc_1.TabIndex = 1;
        this.lst_acc_1.SelectedIndexChanged += new EventHandler(this.cmb_acc_1_nam_SelectedIndexChanged);
        // 
        // btn_acc_close
        // 
        this.btn_acc_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btn_acc_close.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btn_acc_close.ImeMode = ImeMode.NoControl;
        this.btn_acc_close.Location = new Point(45, 476);
        this.btn_acc_close.Name = ResourceStrings.Lookup(507136757);
        this.btn_acc_close.Size = new Size(141, 46);
        this.btn_acc_close.TabIndex = 1;
        this.btn_acc_close.Text = ResourceStrings.Lookup(507202073);
        this.btn_acc_close.UseVisualStyleBackColor = true;
        this.btn_acc_close.Click += new EventHandler(this.btn_acc_close_Click);
        // 
        // lbl_financial_reports
        // 
        this.lbl_financial_reports.AutoSize = true;
        this.lbl_financial_reports.BackColor = Color.Transparent;
        this.lbl_financial_reports.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.lbl_financial_reports.ForeColor = Color.Black;
        this.lbl_financial_reports.Location = new Point(360, 6);
        this.lbl_financial_reports.Name = ResourceStrings.Lookup(507008219);
        this.lbl_financial_reports.Size = new Size(251, 43);
        this.lbl_financial_reports.TabIndex = 111;
        this.lbl_financial_reports.Text = ResourceStrings.Lookup(507215299);
        this.lbl_financial_reports.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // pnl_sales_remaining
        // 
        this.pnl_sales_remaining.BackColor = Color.Transparent;
        this.pnl_sales_remaining.Controls.Add(this.btn_sales_add_all);
        this.pnl_sales_remaining.Controls.Add(this.cmb_sul_acc_1_nam);
        this.pnl_sales_remaining.Controls.Add(this.cmb_sul_acc_1);
        this.pnl_sales_remaining.Controls.Add(this.btn_sul_0_del);
        this.pnl_sales_remaining.Controls.Add(this.lst_sul_acc_0_nam);
        this.pnl_sales_remaining.Controls.Add(this.lst_sul_acc_0);
        this.pnl_sales_remaining.Controls.Add(this.btn_sales_add);
        this.pnl_sales_remaining.Controls.Add(this.cmb_sul_acc_0_nam);
        this.pnl_sales_remaining.Controls.Add(this.cmb_sul_acc_0);
        this.pnl_sales_remaining.Location = new Point(335, 67);
        this.pnl_sales_remaining.Name = ResourceStrings.Lookup(507202113);
        this.pnl_sales_remaining.Size = new Size(241, 399);
        this.pnl_sales_remaining.TabIndex = 4;
        // 
        // btn_sales_add_all
        // 
        this.btn_sales_add_all.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_sales_add_all.ImeMode = ImeMode.NoControl;
        this.btn_sales_add_all.Location = new Point(27, 3);
        this.btn_sales_add_all.Name = ResourceStrings.Lookup(507202172);
        this.btn_sales_add_all.Size = new Size(45, 25);
        this.btn_sales_add_all.TabIndex = 110;
        this.btn_sales_add_all.Text = ResourceStrings.Lookup(507007057);
        this.btn_sales_add_all.UseVisualStyleBackColor = true;
        this.btn_sales_add_all.Click += new EventHandler(this.btn_sales_add_all_Click);
        // 
        // cmb_sul_acc_1_nam
        // 
        this.cmb_sul_acc_1_nam.FormattingEnabled = true;
        this.cmb_sul_acc_1_nam.Location = new Point(135, 30);
        this.cmb_sul_acc_1_nam.Name = ResourceStrings.Lookup(506986913);
        this.cmb_sul_acc_1_nam.Size = new Size(10, 21);
        this.cmb_sul_acc_1_nam.TabIndex = 109;
        this.cmb_sul_acc_1_nam.Visible = false;
        this.cmb_sul_acc_1_nam.SelectedIndexChanged += new EventHandler(this.cmb_sul_acc_1_nam_SelectedIndexChanged);
        // 
        // cmb_sul_acc_1
        // 
        this.cmb_sul_acc_1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_sul_acc_1.FormattingEnabled = true;
        this.cmb_sul_acc_1.Location = new Point(73, 31);
        this.cmb_sul_acc_1.Name = ResourceStrings.Lookup(506986960);
        this.cmb_sul_acc_1.RightToLeft = RightToLeft.Yes;
        this.cmb_sul_acc_1.Size = new Size(161, 21);
        this.cmb_sul_acc_1.TabIndex = 1;
        this.cmb_sul_acc_1.SelectedIndexChanged += new EventHandler(this.cmb_sul_acc_1_SelectedIndexChanged);
        // 
        // btn_sul_0_del
        // 
        this.btn_sul_0_del.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_sul_0_del.ImeMode = ImeMode.NoControl;
        this.btn_sul_0_del.Location = new Point(27, 365);
        this.btn_sul_0_del.Name = ResourceStrings.Lookup(507202199);
        this.btn_sul_0_del.Size = new Size(210, 25);
        this.btn_sul_0_del.TabIndex = 3;
        this.btn_sul_0_del.Text = ResourceStrings.Lookup(507202183);
        this.btn_sul_0_del.UseVisualStyleBackColor = true;
        this.btn_sul_0_del.Click += new EventHandler(this.btn_sul_0_del_Click);
        // 
        // lst_sul_acc_0_nam
        // 
        this.lst_sul_acc_0_nam.FormattingEnabled = true;
        this.lst_sul_acc_0_nam.Location = new Point(11, 56);
        this.lst_sul_acc_0_nam.Name = ResourceStrings.Lookup(507202212);
        this.lst_sul_acc_0_nam.Size = new Size(10, 303);
        this.lst_sul_acc_0_nam.TabIndex = 106;
        this.lst_sul_acc_0_nam.Visible = false;
        this.lst_sul_acc_0_nam.SelectedIndexChanged += new EventHandler(this.lst_sul_acc_0_nam_SelectedIndexChanged);
        // 
        // lst_sul_acc_0
        // 
        this.lst_sul_acc_0.FormattingEnabled = true;
        this.lst_sul_acc_0.Location = new Point(27, 56);
        this.lst_sul_acc_0.Name = ResourceStrings.Lookup(507202263);
        this.lst_sul_acc_0.RightToLeft = RightToLeft.Yes;
        this.lst_sul_acc_0.Size = new Size(210, 303);
        this.lst_sul_acc_0.TabIndex = 2;
        this.lst_sul_acc_0.SelectedIndexChanged += new EventHandler(this.lst_sul_acc_0_SelectedIndexChanged);
        // 
        // btn_sales_add
        // 
        this.btn_sales_add.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_sales_add.ImeMode = ImeMode.NoControl;
        this.btn_sales_add.Location = new Point(27, 30);
        this.btn_sales_add.Name = ResourceStrings.Lookup(507202244);
        this.btn_sales_add.Size = new Size(45, 25);
        this.btn_sales_add.TabIndex = 104;
        this.btn_sales_add.Text = ResourceStrings.Lookup(507007057);
        this.btn_sales_add.UseVisualStyleBackColor = true;
        this.btn_sales_add.Click += new EventHandler(this.btn_sales_add_Click);
        // 
        // cmb_sul_acc_0_nam
        // 
        this.cmb_sul_acc_0_nam.FormattingEnabled = true;
        this.cmb_sul_acc_0_nam.Location = new Point(135, 3);
        this.cmb_sul_acc_0_nam.Name = ResourceStrings.Lookup(506986949);
        this.cmb_sul_acc_0_nam.Size = new Size(10, 21);
        this.cmb_sul_acc_0_nam.TabIndex = 103;
        this.cmb_sul_acc_0_nam.Visible = false;
        this.cmb_sul_acc_0_nam.SelectedIndexChanged += new EventHandler(this.cmb_sul_acc_0_nam_SelectedIndexChanged);
        // 
        // cmb_sul_acc_0
        // 
        this.cmb_sul_acc_0.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_sul_acc_0.FormattingEnabled = true;
        this.cmb_sul_acc_0.Location = new Point(73, 4);
        this.cmb_sul_acc_0.Name = ResourceStrings.Lookup(506986997);
        this.cmb_sul_acc_0.RightToLeft = RightToLeft.Yes;
        this.cmb_sul_acc_0.Size = new Size(161, 21);
        this.cmb_sul_acc_0.TabIndex = 0;
        this.cmb_sul_acc_0.SelectedIndexChanged += new EventHandler(this.cmb_sul_acc_0_SelectedIndexChanged);
        // 
        // rdo_acc_begcls
        // 
        this.rdo_acc_begcls.AutoSize = true;
        this.rdo_acc_begcls.BackColor = Color.Transparent;
        this.rdo_acc_begcls.Location = new Point(476, 26);
        this.rdo_acc_begcls.Name = ResourceStrings.Lookup(506986607);
        this.rdo_acc_begcls.RightToLeft = RightToLeft.Yes;
        this.rdo_acc_begcls.Size = new Size(87, 17);
        this.rdo_acc_begcls.TabIndex = 2;
        this.rdo_acc_begcls.Text = ResourceStrings.Lookup(507215336);
        this.rdo_acc_begcls.UseVisualStyleBackColor = false;
        this.rdo_acc_begcls.CheckedChanged += new EventHandler(this.rdo_acc_begcls_CheckedChanged);
        // 
        // rdo_sales_remaining
        // 
        this.rdo_sales_remaining.AutoSize = true;
        this.rdo_sales_remaining.BackColor = Color.Transparent;
        this.rdo_sales_remaining.Location = new Point(462, 49);
        this.rdo_sales_remaining.Name = ResourceStrings.Lookup(506986567);
        this.rdo_sales_remaining.RightToLeft = RightToLeft.Yes;
        this.rdo_sales_remaining.Size = new Size(101, 17);
        this.rdo_sales_remaining.TabIndex = 1;
        this.rdo_sales_remaining.Text = ResourceStrings.Lookup(507214861);
        this.rdo_sales_remaining.UseVisualStyleBackColor = false;
        this.rdo_sales_remaining.CheckedChanged += new EventHandler(this.rdo_sales_remaining_CheckedChanged);
        // 
        // rdo_acc_allcls
        // 
        this.rdo_acc_allcls.AutoSize = true;
        this.rdo_acc_allcls.BackColor = Color.Transparent;
        this.rdo_acc_allcls.Checked = true;
        this.rdo_acc_allcls.Location = new Point(486, 3);
        this.rdo_acc_allcls.Name = ResourceStrings.Lookup(506986546);
        this.rdo_acc_allcls.RightToLeft = RightToLeft.Yes;
        this.rdo_acc_allcls.Size = new Size(77, 17);
        this.rdo_acc_allcls.TabIndex = 0;
        this.rdo_acc_allcls.TabStop = true;
        this.rdo_acc_allcls.Text = ResourceStrings.Lookup(506988996);
        this.rdo_acc_allcls.UseVisualStyleBackColor = false;
        this.rdo_acc_allcls.CheckedChanged += new EventHandler(this.btn_sul_all_prt_Click);
        // 
        // btn_preview
        // 
        this.btn_preview.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btn_preview.Location = new Point(25, 360);
        this.btn_preview.Name = ResourceStrings.Lookup(507214890);
        this.btn_preview.Size = new Size(275, 40);
        this.btn_preview.TabIndex = 7;
        this.btn_preview.Text = ResourceStrings.Lookup(507214941);
        this.btn_preview.UseVisualStyleBackColor = true;
        this.btn_preview.Click += new EventHandler(this.btn_sul_0_all_Click);
        // 
        // chk_A4
        // 
        this.chk_A4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.chk_A4.AutoSize = true;
        this.chk_A4.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chk_A4.Location = new Point(183, 124);
        this.chk_A4.Name = ResourceStrings.Lookup(507201919);
        this.chk_A4.RightToLeft = RightToLeft.Yes;
        this.chk_A4.Size = new Size(65, 17);
        this.chk_A4.TabIndex = 121;
        this.chk_A4.Text = ResourceStrings.Lookup(507018243);
        this.chk_A4.UseVisualStyleBackColor = true;
        this.chk_A4.CheckedChanged += new EventHandler(this.chk_all_showpsw_CheckedChanged);
        // 
        // lbl_acc_0
        // 
        this.lbl_acc_0.AutoSize = true;
        this.lbl_acc_0.BackColor = Color.Transparent;
        this.lbl_acc_0.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lbl_acc_0.ImeMode = ImeMode.NoControl;
        this.lbl_acc_0.Location = new Point(258, 89);
        this.lbl_acc_0.Name = ResourceStrings.Lookup(507007441);
        this.lbl_acc_0.Size = new Size(51, 13);
        this.lbl_acc_0.TabIndex = 72;
        this.lbl_acc_0.Text = ResourceStrings.Lookup(507214956);
        // 
        // cmb_acc_0_typ
        // 
        this.cmb_acc_0_typ.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_acc_0_typ.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.cmb_acc_0_typ.FormattingEnabled = true;
        this.cmb_acc_0_typ.Location = new Point(41, 86);
        this.cmb_acc_0_typ.Name = ResourceStrings.Lookup(507018972);
        this.cmb_acc_0_typ.RightToLeft = RightToLeft.Yes;
        this.cmb_acc_0_typ.Size = new Size(216, 21);
        this.cmb_acc_0_typ.TabIndex = 5;
        this.cmb_acc_0_typ.SelectedIndexChanged += new EventHandler(this.cmb_acc_0_typ_SelectedIndexChanged);
        // 
        // cmb_acc_0_nam
        // 
        this.cmb_acc_0_nam.FormattingEnabled = true;
        this.cmb_acc_0_nam.Location = new Point(25, 86);
        this.cmb_acc_0_nam.Name = ResourceStrings.Lookup(507018922);
        this.cmb_acc_0_nam.RightToLeft = RightToLeft.Yes;
        this.cmb_acc_0_nam.Size = new Size(10, 21);
        this.cmb_acc_0_nam.TabIndex = 69;
        this.cmb_acc_0_nam.Visible = false;
        this.cmb_acc_0_nam.SelectedIndexChanged += new EventHandler(this.cmb_acc_0_nam_SelectedIndexChanged);
        // 
        // btn_sul_all
        // 
        this.btn_sul_all.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btn_sul_all.Location = new Point(25, 304);
        this.btn_sul_all.Name = ResourceStrings.Lookup(507201888);
        this.btn_sul_all.Size = new Size(275, 40);
        this.btn_sul_all.TabIndex = 6;
        this.btn_sul_all.Text = ResourceStrings.Lookup(507214983);
        this.btn_sul_all.UseVisualStyleBackColor = true;
        this.btn_sul_all.Click += new EventHandler(this.btn_sul_all_Click);
        // 
        // pnl_main
        // 
        this.pnl_main.BackColor = Color.Transparent;
        this.pnl_main.Controls.Add(this.pnl_sul_bal);
        this.pnl_main.Controls.Add(this.rdo_sul_bal);
        this.pnl_main.Controls.Add(this.chk_sul_all_showzero);
        this.pnl_main.Controls.Add(this.lbl_br);
        this.pnl_main.Controls.Add(this.cmb_usr);
        this.pnl_main.Controls.Add(this.pnl_sales_remaining);
        this.pnl_main.Controls.Add(this.cmb_br);
        this.pnl_main.Controls.Add(this.cmb_all_depth);
        this.pnl_main.Controls.Add(this.pnl_all_prt);
        this.pnl_main.Controls.Add(this.btn_sul_all);
        this.pnl_main.Controls.Add(this.btn_preview);
        this.pnl_main.Controls.Add(this.chk_A4);
        this.pnl_main.Controls.Add(this.rdo_acc_allcls);
        this.pnl_main.Controls.Add(this.rdo_sales_remaining);
        this.pnl_main.Controls.Add(this.rdo_acc_begcls);
        this.pnl_main.Controls.Add(this.lbl_acc_0);
        this.pnl_main.Controls.Add(this.cmb_acc_0_typ);
        this.pnl_main.Controls.Add(this.cmb_acc_0_nam);
        this.pnl_main.Controls.Add(this.pnl_acc_1);
        this.pnl_main.Location = new Point(207, 62);
        this.pnl_main.Name = ResourceStrings.Lookup(507007390);
        this.pnl_main.Size = new Size(591, 482);
        this.pnl_main.TabIndex = 0;
        this.pnl_main.Paint += new PaintEventHandler(this.frm_financials_Paint);
        // 
        // rdo_sul_bal
        // 
        this.rdo_sul_bal.AutoSize = true;
        this.rdo_sul_bal.BackColor = Color.Transparent;
        this.rdo_sul_bal.Location = new Point(340, 3);
        this.rdo_sul_bal.Name = ResourceStrings.Lookup(506990404);
        this.rdo_sul_bal.RightToLeft = RightToLeft.Yes;
        this.rdo_sul_bal.Size = new Size(142, 17);
        this.rdo_sul_bal.TabIndex = 163;
        this.rdo_sul_bal.Text = ResourceStrings.Lookup(507215032);
        this.rdo_sul_bal.UseVisualStyleBackColor = false;
        this.rdo_sul_bal.Visible = false;
        this.rdo_sul_bal.CheckedChanged += new EventHandler(this.rdo_sul_bal_CheckedChanged);
        // 
        // chk_sul_all_showzero
        // 
        this.chk_sul_all_showzero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.chk_sul_all_showzero.AutoSize = true;
        this.chk_sul_all_showzero.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chk_sul_all_showzero.Location = new Point(108, 279);
        this.chk_sul_all_showzero.Name = ResourceStrings.Lookup(507213625);
        this.chk_sul_all_showzero.RightToLeft = RightToLeft.Yes;
        this.chk_sul_all_showzero.Size = new Size(149, 17);
        this.chk_sul_all_showzero.TabIndex = 162;
        this.chk_sul_all_showzero.Text = ResourceStrings.Lookup(507213653);
        this.chk_sul_all_showzero.UseVisualStyleBackColor = true;
        this.chk_sul_all_showzero.CheckedChanged += new EventHandler(this.chk_sul_bal_CheckedChanged);
        // 
        // lbl_br
        // 
        this.lbl_br.AutoSize = true;
        this.lbl_br.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lbl_br.Location = new Point(263, 54);
        this.lbl_br.Name = ResourceStrings.Lookup(507007794);
        this.lbl_br.Size = new Size(53, 13);
        this.lbl_br.TabIndex = 159;
        this.lbl_br.Text = ResourceStrings.Lookup(507007781);
        // 
        // cmb_usr
        // 
        this.cmb_usr.FormattingEnabled = true;
        this.cmb_usr.Location = new Point(76, 46);
        this.cmb_usr.Name = ResourceStrings.Lookup(507007774);
        this.cmb_usr.Size = new Size(10, 21);
        this.cmb_usr.TabIndex = 161;
        this.cmb_usr.Visible = false;
        this.cmb_usr.SelectedIndexChanged += new EventHandler(this.cmb_usr_SelectedIndexChanged);
        // 
        // cmb_br
        // 
        this.cmb_br.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_br.FormattingEnabled = true;
        this.cmb_br.Location = new Point(41, 47);
        this.cmb_br.Name = ResourceStrings.Lookup(507007814);
        this.cmb_br.RightToLeft = RightToLeft.Yes;
        this.cmb_br.Size = new Size(216, 21);
        this.cmb_br.TabIndex = 160;
        this.cmb_br.SelectedIndexChanged += new EventHandler(this.cmb_br_SelectedIndexChanged);
        // 
        // cmb_all_depth
        // 
        this.cmb_all_depth.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_all_depth.Font = new Font(ResourceStrings.Lookup(507007745), 11f);
        this.cmb_all_depth.FormattingEnabled = true;
        this.cmb_all_depth.Items.AddRange(new object[] { ResourceStrings.Lookup(507215049), ResourceStrings.Lookup(507215084) });
        this.cmb_all_depth.Location = new Point(57, 248);
        this.cmb_all_depth.Name = ResourceStrings.Lookup(507214607);
        this.cmb_all_depth.RightToLeft = RightToLeft.Yes;
        this.cmb_all_depth.Size = new Size(216, 26);
        this.cmb_all_depth.TabIndex = 124;
        // 
        // pnl_all_prt
        // 
        this.pnl_all_prt.Controls.Add(this.dtp_all_prttim);
        this.pnl_all_prt.Controls.Add(this.chk_all_prtsaf);
        this.pnl_all_prt.Location = new Point(41, 169);
        this.pnl_all_prt.Name = ResourceStrings.Lookup(507201932);
        this.pnl_all_prt.Size = new Size(239, 60);
        this.pnl_all_prt.TabIndex = 123;
        // 
        // dtp_all_prttim
        // 
        this.dtp_all_prttim.CustomFormat = ResourceStrings.Lookup(507201977);
        this.dtp_all_prttim.Enabled = false;
        this.dtp_all_prttim.Format = DateTimePickerFormat.Custom;
        this.dtp_all_prttim.Location = new Point(13, 27);
        this.dtp_all_prttim.Name = ResourceStrings.Lookup(507201961);
        this.dtp_all_prttim.RightToLeft = RightToLeft.Yes;
        this.dtp_all_prttim.RightToLeftLayout = true;
        this.dtp_all_prttim.ShowUpDown = true;
        this.dtp_all_prttim.Size = new Size(200, 20);
        this.dtp_all_prttim.TabIndex = 112;
        // 
        // chk_all_prtsaf
        // 
        this.chk_all_prtsaf.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.chk_all_prtsaf.AutoSize = true;
        this.chk_all_prtsaf.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chk_all_prtsaf.Location = new Point(7, 4);
        this.chk_all_prtsaf.Name = ResourceStrings.Lookup(507202009);
        this.chk_all_prtsaf.RightToLeft = RightToLeft.Yes;
        this.chk_all_prtsaf.Size = new Size(225, 17);
        this.chk_all_prtsaf.TabIndex = 122;
        this.chk_all_prtsaf.Text = ResourceStrings.Lookup(507202036);
        this.chk_all_prtsaf.UseVisualStyleBackColor = true;
        this.chk_all_prtsaf.CheckedChanged += new EventHandler(this.chk_all_prtsaf_CheckedChanged);
        // 
        // pnl_sul_bal
        // 
        this.pnl_sul_bal.BackColor = Color.Transparent;
        this.pnl_sul_bal.Controls.Add(this.btn_sul_bal_1);
        this.pnl_sul_bal.Controls.Add(this.btn_sul_bal_0_del);
        this.pnl_sul_bal.Controls.Add(this.lst_sul_bal_1);
        this.pnl_sul_bal.Controls.Add(this.lst_sul_bal_1_nam);
        this.pnl_sul_bal.Controls.Add(this.cmb_sul_bal_1);
        this.pnl_sul_bal.Controls.Add(this.cmb_sul_bal_1_nam);
        this.pnl_sul_bal.Controls.Add(this.btn_sul_bal_1_del);
        this.pnl_sul_bal.Controls.Add(this.lst_sul_bal_0);
        this.pnl_sul_bal.Controls.Add(this.lst_sul_bal_0_nam);
        this.pnl_sul_bal.Controls.Add(this.btn_sul_bal_0);
        this.pnl_sul_bal.Controls.Add(this.cmb_sul_bal_0);
        this.pnl_sul_bal.Controls.Add(this.cmb_sul_bal_0_nam);
        this.pnl_sul_bal.Location = new Point(338, 65);
        this.pnl_sul_bal.Name = ResourceStrings.Lookup(507214650);
        this.pnl_sul_bal.Size = new Size(235, 399);
        this.pnl_sul_bal.TabIndex = 111;
        // 
        // btn_sul_bal_0_del
        // 
        this.btn_sul_bal_0_del.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_sul_bal_0_del.ImeMode = ImeMode.NoControl;
        this.btn_sul_bal_0_del.Location = new Point(43, 174);
        this.btn_sul_bal_0_del.Name = ResourceStrings.Lookup(507214687);
        this.btn_sul_bal_0_del.Size = new Size(135, 25);
        this.btn_sul_bal_0_del.TabIndex = 113;
        this.btn_sul_bal_0_del.Text = ResourceStrings.Lookup(507214668);
        this.btn_sul_bal_0_del.UseVisualStyleBackColor = true;
        this.btn_sul_bal_0_del.Click += new EventHandler(this.btn_sul_bal_0_del_Click);
        // 
        // lst_sul_bal_1
        // 
        this.lst_sul_bal_1.FormattingEnabled = true;
        this.lst_sul_bal_1.Location = new Point(25, 235);
        this.lst_sul_bal_1.Name = ResourceStrings.Lookup(507214691);
        this.lst_sul_bal_1.Size = new Size(10, 134);
        this.lst_sul_bal_1.TabIndex = 112;
        this.lst_sul_bal_1.Visible = false;
        this.lst_sul_bal_1.SelectedIndexChanged += new EventHandler(this.lst_sul_bal_1_SelectedIndexChanged);
        // 
        // lst_sul_bal_1_nam
        // 
        this.lst_sul_bal_1_nam.FormattingEnabled = true;
        this.lst_sul_bal_1_nam.Location = new Point(5, 232);
        this.lst_sul_bal_1_nam.Name = ResourceStrings.Lookup(507214739);
        this.lst_sul_bal_1_nam.RightToLeft = RightToLeft.Yes;
        this.lst_sul_bal_1_nam.Size = new Size(210, 134);
        this.lst_sul_bal_1_nam.TabIndex = 111;
        this.lst_sul_bal_1_nam.SelectedIndexChanged += new EventHandler(this.lst_sul_bal_1_nam_SelectedIndexChanged);
        // 
        // cmb_sul_bal_1
        // 
        this.cmb_sul_bal_1.FormattingEnabled = true;
        this.cmb_sul_bal_1.Location = new Point(113, 206);
        this.cmb_sul_bal_1.Name = ResourceStrings.Lookup(507214725);
        this.cmb_sul_bal_1.Size = new Size(10, 21);
        this.cmb_sul_bal_1.TabIndex = 109;
        this.cmb_sul_bal_1.Visible = false;
        this.cmb_sul_bal_1.SelectedIndexChanged += new EventHandler(this.cmb_sul_bal_1_SelectedIndexChanged);
        // 
        // cmb_sul_bal_1_nam
        // 
        this.cmb_sul_bal_1_nam.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_sul_bal_1_nam.FormattingEnabled = true;
        this.cmb_sul_bal_1_nam.Location = new Point(58, 205);
        this.cmb_sul_bal_1_nam.Name = ResourceStrings.Lookup(507214772);
        this.cmb_sul_bal_1_nam.RightToLeft = RightToLeft.Yes;
        this.cmb_sul_bal_1_nam.Size = new Size(157, 21);
        this.cmb_sul_bal_1_nam.TabIndex = 1;
        this.cmb_sul_bal_1_nam.SelectedIndexChanged += new EventHandler(this.cmb_sul_bal_1_nam_SelectedIndexChanged);
        // 
        // btn_sul_bal_1_del
        // 
        this.btn_sul_bal_1_del.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_sul_bal_1_del.ImeMode = ImeMode.NoControl;
        this.btn_sul_bal_1_del.Location = new Point(44, 371);
        this.btn_sul_bal_1_del.Name = ResourceStrings.Lookup(507214777);
        this.btn_sul_bal_1_del.Size = new Size(135, 25);
        this.btn_sul_bal_1_del.TabIndex = 3;
        this.btn_sul_bal_1_del.Text = ResourceStrings.Lookup(507202183);
        this.btn_sul_bal_1_del.UseVisualStyleBackColor = true;
        this.btn_sul_bal_1_del.Click += new EventHandler(this.btn_sul_bal_1_del_Click);
        // 
        // lst_sul_bal_0
        // 
        this.lst_sul_bal_0.FormattingEnabled = true;
        this.lst_sul_bal_0.Location = new Point(15, 39);
        this.lst_sul_bal_0.Name = ResourceStrings.Lookup(507214761);
        this.lst_sul_bal_0.Size = new Size(20, 95);
        this.lst_sul_bal_0.TabIndex = 106;
        this.lst_sul_bal_0.Visible = false;
        this.lst_sul_bal_0.SelectedIndexChanged += new EventHandler(this.lst_sul_bal_0_SelectedIndexChanged);
        // 
        // lst_sul_bal_0_nam
        // 
        this.lst_sul_bal_0_nam.FormattingEnabled = true;
        this.lst_sul_bal_0_nam.Location = new Point(5, 34);
        this.lst_sul_bal_0_nam.Name = ResourceStrings.Lookup(507214790);
        this.lst_sul_bal_0_nam.RightToLeft = RightToLeft.Yes;
        this.lst_sul_bal_0_nam.Size = new Size(210, 134);
        this.lst_sul_bal_0_nam.TabIndex = 2;
        this.lst_sul_bal_0_nam.SelectedIndexChanged += new EventHandler(this.lst_sul_bal_0_nam_SelectedIndexChanged);
        // 
        // btn_sul_bal_0
        // 
        this.btn_sul_bal_0.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_sul_bal_0.ImeMode = ImeMode.NoControl;
        this.btn_sul_bal_0.Location = new Point(3, 3);
        this.btn_sul_bal_0.Name = ResourceStrings.Lookup(507214793);
        this.btn_sul_bal_0.Size = new Size(45, 25);
        this.btn_sul_bal_0.TabIndex = 104;
        this.btn_sul_bal_0.Text = ResourceStrings.Lookup(507007057);
        this.btn_sul_bal_0.UseVisualStyleBackColor = true;
        this.btn_sul_bal_0.Click += new EventHandler(this.btn_sul_bal_0_Click);
        // 
        // cmb_sul_bal_0
        // 
        this.cmb_sul_bal_0.FormattingEnabled = true;
        this.cmb_sul_bal_0.Location = new Point(54, 3);
        this.cmb_sul_bal_0.Name = ResourceStrings.Lookup(507214818);
        this.cmb_sul_bal_0.Size = new Size(10, 21);
        this.cmb_sul_bal_0.TabIndex = 103;
        this.cmb_sul_bal_0.Visible = false;
        this.cmb_sul_bal_0.SelectedIndexChanged += new EventHandler(this.cmb_sul_bal_0_SelectedIndexChanged);
        // 
        // cmb_sul_bal_0_nam
        // 
        this.cmb_sul_bal_0_nam.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_sul_bal_0_nam.FormattingEnabled = true;
        this.cmb_sul_bal_0_nam.Location = new Point(54, 5);
        this.cmb_sul_bal_0_nam.Name = ResourceStrings.Lookup(507214354);
        this.cmb_sul_bal_0_nam.RightToLeft = RightToLeft.Yes;
        this.cmb_sul_bal_0_nam.Size = new Size(161, 21);
        this.cmb_sul_bal_0_nam.TabIndex = 0;
        this.cmb_sul_bal_0_nam.SelectedIndexChanged += new EventHandler(this.cmb_sul_bal_0_nam_SelectedIndexChanged);
        // 
        // btn_sul_bal_1
        // 
        this.btn_sul_bal_1.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_sul_bal_1.ImeMode = ImeMode.NoControl;
        this.btn_sul_bal_1.Location = new Point(5, 202);
        this.btn_sul_bal_1.Name = ResourceStrings.Lookup(507214340);
        this.btn_sul_bal_1.Size = new Size(45, 25);
        this.btn_sul_bal_1.TabIndex = 114;
        this.btn_sul_bal_1.Text = ResourceStrings.Lookup(507007057);
        this.btn_sul_bal_1.UseVisualStyleBackColor = true;
        this.btn_sul_bal_1.Click += new EventHandler(this.btn_sul_bal_1_Click);
        // 
        // FilterForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(922, 556);
        this.Controls.Add(this.btn_acc_close);
        this.Controls.Add(this.pnl_main);
        this.Controls.Add(this.lbl_financial_reports);
        this.Name = ResourceStrings.Lookup(507214384);
        this.Text = ResourceStrings.Lookup(507215299);
        this.Load += new EventHandler(this.frm_financials_Load);
        this.Paint += new PaintEventHandler(this.frm_fp_Paint);
        this.Resize += new EventHandler(this.frm_financials_Resize);
        this.pnl_acc_1.ResumeLayout(false);
        this.pnl_sales_remaining.ResumeLayout(false);
        this.pnl_main.ResumeLayout(false);
        this.pnl_main.PerformLayout();
        this.pnl_all_prt.ResumeLayout(false);
        this.pnl_all_prt.PerformLayout();
        this.pnl_sul_bal.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
