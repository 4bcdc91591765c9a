/*
 * Edits one record and its single price line in a fixed tool window. The constructor fills the
 * group and status lists, shows or hides controls from configuration and runtime flags, and loads
 * an existing record when given a positive id. The group, category and both currency name combo
 * boxes each have a partner combo box holding the matching ids at the same indexes, and the
 * SelectedIndexChanged handlers keep each pair on the same index, so the partner's Text is the
 * chosen id. Changing the status refills both currency pairs, and changing the group can refill
 * the categories. Saving validates the fields, builds an ItemInfo with one EntryDetail, stores it
 * through PriceCalculator, puts the resulting id in the static ResultId and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Callers read ResultId after the form closes: it holds the saved id, or 0 after cancel or a reset
/// to a new record.
/// </summary>
public sealed class RecordEditForm : Form
{
        private Button btn_save;
        private TextBox txt_name;
        private Label lbl_name;
        private TextBox txt_id;
        private TextBox txt_price;
        private Label lbl_price;
        private ComboBox cmb_category;
        /// <summary>
        /// Holds the category ids at the same indexes as the names in cmb_category, so setting its
        /// Text to an id string selects the matching item and, through the handlers, the name.
        /// </summary>
        private ComboBox cmb_category_id;
        private Label lbl_category;
        private Label lbl_group;
        private ComboBox cmb_group;
        private ComboBox cmb_group_id;
        private TextBox txt_code;
        private TextBox txt_price_b;
        private Label lbl_price_b;
        private Panel pn_main;
        private RadioButton rdb_kind1;
        private RadioButton rdb_kind_normal;
        private Label lbl_status;
        private ComboBox cmb_status;
        private Label lbl_currency;
        private ComboBox cmb_currency;
        private CheckBox chk_active;
        private ComboBox cmb_currency_id;
        private CheckBox chk_option;
        private Panel pn_prices;
        private TextBox txt_detail_id;
        private Label lbl_title;
        private Label lbl_amount2;
        private TextBox txt_amount2;
        private Label lbl_currency2;
        private Label lbl_currency2_id;
        private ComboBox cmb_currency2_id;
        private ComboBox cmb_currency2;
        private Panel pn_currency2;
        private Label lbl_code;
        private Label lbl_price_a;
        private TextBox txt_price_a;
        private Label lbl_price_c;
        private TextBox txt_price_c;
        private TextBox txt_description;
        private TextBox txt_price_d;
        private Label lbl_price_d;
        private Button btn_cancel;
        private Label lbl_description;
        private Label lbl_new;
        private Panel pn_info;
        private RadioButton rdb_kind2;
        private Label lbl_id;
        private Label lbl_factor;
        private TextBox txt_factor;
        private CheckBox chk_use_factor;
        /// <summary>
        /// Id of the record being edited, 0 while a new record is being entered; set from the first
        /// constructor value and cleared by lbl_new_Click.
        /// </summary>
        private Int32 _recordId = 0;
        /// <summary>
        /// LoadData uses this currency id to choose which entry of the record fills the price
        /// fields.
        /// </summary>
        private Int32 _currencyId = 0;
        private IContainer components = null;

        /// <summary>
        /// sel holds the record id, then the currency id. When sel[0] is positive, sel[1] must also
        /// be present. An empty array or a first value of 0 or less opens the form for a new
        /// record.
        /// </summary>
        public RecordEditForm(bool can_edit, params Int32[] sel)
        {
            InitializeComponent();
            LoadGroups();
            if (ConfigLoader.Options.ShowQrCode)
            {
                // With this option all categories are loaded once, for group 0, and
                // cmb_group_id_SelectedIndexChanged never reloads them. Without it, the list stays
                // empty until a group is chosen.
                LoadCategories(0);
            }

            // A caller without edit rights cannot start a new record and cannot touch the info
            // panel. At save, a disabled pn_info skips SaveProduct and stores only the price line
            // under the existing id.
            if (!can_edit)
            {
                lbl_new.Visible = false;
                pn_currency2.Visible = false;
                pn_info.Enabled = false;
                txt_code.ReadOnly = true;
            }
            for (int i = 0; i < RecordRepository.StatusMessages.Length; i++)
            {
                cmb_status.Items.Add(RecordRepository.StatusMessages[i]);
            }
            // Assigning index 0 to the freshly filled list raises cmb_status_SelectedIndexChanged,
            // which loads the currency lists for that status before the combo is hidden.
            if (RuntimeFlags.IsNotLocked())
            {
                cmb_status.SelectedIndex = 0;
                cmb_status.Visible = false;
                lbl_status.Visible = false;
            }
            if (RuntimeFlags.IsLevelZero() || !ConfigLoader.Options.UseSecondCurrency)
            {
                pn_currency2.Visible = false;
            }
            if (RuntimeFlags.IsNotRestricted())
            {
                txt_code.Visible = false;
                lbl_code.Visible = false;
            }
            if (RuntimeFlags.IsOffline())
            {
                chk_option.Visible = false;
            }
            else
            {
                chk_option.Text = RuntimeFlags.OptionText;
            }
            if (!RuntimeFlags.CanSkip())
            {
                rdb_kind1.Visible = false;
            }
            if (!RuntimeFlags.CanRetry())
            {
                rdb_kind2.Visible = false;
            }
            // When neither special kind is offered, the hidden normal radio is checked, so the
            // record always saves with IsKind1 and IsKind2 false.
            if (!RuntimeFlags.CanSkip() && !RuntimeFlags.CanRetry())
            {
                rdb_kind_normal.Visible = false;
                rdb_kind_normal.Checked = true;
            }
            if (!RuntimeFlags.CanCancel())
            {
                chk_active.Visible = false;
            }
            // A hidden price box still receives its value in LoadData and still goes into the
            // saved EntryDetail. An empty box saves as 0.
            if (!RuntimeFlags.CanEdit() && !RuntimeFlags.CanImport())
            {
                txt_price_a.Visible = false;
                lbl_price_a.Visible = false;
            }
            if (!RuntimeFlags.CanSave() && !RuntimeFlags.CanRefresh())
            {
                txt_price_b.Visible = false;
                lbl_price_b.Visible = false;
            }
            if (!RuntimeFlags.CanDelete() && !RuntimeFlags.CanImport() && !RuntimeFlags.CanRefresh() && !RuntimeFlags.CanExport())
            {
                txt_price_c.Visible = false;
                lbl_price_c.Visible = false;
            }
            if (!RuntimeFlags.CanPrint())
            {
                txt_price_d.Visible = false;
                lbl_price_d.Visible = false;
            }

            // LoadData runs last because it sets cmb_status.SelectedIndex, which needs the status
            // items added above. That change fills the currency lists before LoadData sets
            // cmb_currency_id.Text.
            if (sel.Length != 0 && sel[0] > 0)
            {
                _recordId = sel[0];
                _currencyId = sel[1];
                pn_currency2.Visible = false;
                LoadData();
            }
            else
            {
                // For a new record the panel is made visible here, after the flag checks above.
                pn_currency2.Visible = true;
            }
        }
        public static Int32 ResultId = 0;

        /// <summary>
        /// Assigning status index 1 raises cmb_status_SelectedIndexChanged and reloads the
        /// currencies for that status, replacing the lists the constructor loaded.
        /// </summary>
        private void RecordEditForm_Load(object sender, EventArgs e)
        {
            if (ConfigLoader.Options.FixedStatus)
            {
                lbl_name.Text = ResourceStrings.Lookup(507138113);
                lbl_description.Text = ResourceStrings.Lookup(507138146);
                lbl_group.Text = RuntimeFlags.StatusText;
                lbl_category.Text = RuntimeFlags.HintText;
                cmb_status.SelectedIndex = 1;
                cmb_status.Visible = false;
                lbl_status.Visible = false;
                lbl_currency.Text = ResourceStrings.Lookup(507138191);
            }
            txt_id.Visible = AppState.Settings.ShowIds;
            lbl_id.Visible = AppState.Settings.ShowIds;
        }

        /// <summary>
        /// Fills the controls from the stored product. Setting an id combo's Text to a matching id
        /// string selects that item, and the paired handler then selects the name.
        /// </summary>
        private void LoadData()
        {
            PriceCalculator calculator = new PriceCalculator();
            ItemInfo item = calculator.LoadProduct(_recordId);
            if (ConfigLoader.Options.ShowQrCode)
            {
                // All categories are already listed, so both ids can be set directly. The group
                // handler does not reload categories in this mode.
                cmb_group_id.Text = item.GroupId.ToString();
                cmb_category_id.Text = item.CategoryId.ToString();
            }
            else
            {
                // The group comes from the category's row. Setting cmb_group_id.Text first
                // triggers LoadCategories for that group, so the category id can be matched on the
                // next line. Swapping these two lines would leave the category unselected.
                CategoryRepository categories = new CategoryRepository();
                CategoryRow category = categories.GetPage(item.CategoryId);
                cmb_group_id.Text = category.GroupId.ToString();
                cmb_category_id.Text = item.CategoryId.ToString();
            }
            txt_id.Text = item.Id.ToString();
            txt_name.Text = item.Name;
            txt_description.Text = item.Description;
            cmb_status.SelectedIndex = item.Status;
            // The status can only be changed while HasNoReferences returns true for this record.
            cmb_status.Enabled = calculator.HasNoReferences(_recordId);
            rdb_kind1.Checked = item.IsKind1;
            rdb_kind2.Checked = item.IsKind2;
            rdb_kind_normal.Checked = !item.IsKind1 && !item.IsKind2;
            chk_active.Checked = item.IsActive;
            chk_option.Checked = item.HasOption;
            chk_use_factor.Checked = item.UsesFactor;
            txt_factor.Text = item.Factor.ToString();
            // Copies the entry whose currency equals _currencyId. If several match, the last one
            // wins. If none match, the price fields keep their current text.
            for (int i = 0; i < item.Items.Length; i++)
            {
                if (item.Items[i].CurrencyId == _currencyId)
                {
                    txt_detail_id.Text = item.Items[i].Id.ToString();
                    cmb_currency_id.Text = item.Items[i].CurrencyId.ToString();
                    txt_price.Text = item.Items[i].Price.ToString();
                    txt_price_a.Text = item.Items[i].PriceA.ToString();
                    txt_price_b.Text = item.Items[i].PriceB.ToString();
                    txt_price_c.Text = item.Items[i].PriceC.ToString();
                    txt_price_d.Text = item.Items[i].PriceD.ToString();
                    txt_code.Text = item.Items[i].Code;
                }
            }
            // Disabled after loading, so the line's currency stays fixed even when the status
            // handler enabled it.
            cmb_currency.Enabled = false;
            txt_amount2.Text = item.Amount.ToString();
            cmb_currency2_id.Text = item.CurrencyId.ToString();
        }

        /// <summary>
        /// Group names and ids are added at the same indexes, which the mirror handlers rely on.
        /// </summary>
        private void LoadGroups()
        {
            GroupRepository repository = new GroupRepository();
            GroupInfo[] groups = repository.GetGroups(new bool[] { true });
            cmb_group.Items.Clear();
            cmb_group_id.Items.Clear();
            foreach (GroupInfo group in groups)
            {
                cmb_group.Items.Add(group.Name);
                cmb_group_id.Items.Add(group.Id);
            }
        }

        /// <summary>
        /// groupId 0 lists every category, and any other value lists only the active ones of that
        /// group. Both combos are cleared first, so a reload replaces rather than appends.
        /// </summary>
        private void LoadCategories(int groupId)
        {
            cmb_category.Items.Clear();
            cmb_category_id.Items.Clear();
            CategoryRepository repository = new CategoryRepository();
            CategoryRow[] categories;
            if (groupId != 0)
                categories = repository.GetActivePages(groupId);
            else
                categories = repository.GetAllPages();
            foreach (CategoryRow category in categories)
            {
                cmb_category.Items.Add(category.Name);
                cmb_category_id.Items.Add(category.Id);
            }
            // A single category is selected at once, which also selects its id. Otherwise the list
            // is opened for the user when the combo is enabled.
            if (cmb_category.Items.Count == 1)
            {
                cmb_category.SelectedIndex = 0;
            }
            else
            {
                if (cmb_category.Enabled) cmb_category.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Resets the controls for a new record. When ShowQrCode is set, the category list is kept,
        /// because it covers all groups and is never reloaded.
        /// </summary>
        private void ClearForm()
        {
            cmb_group.SelectedIndex = -1;
            cmb_category.SelectedIndex = -1;
            if (!ConfigLoader.Options.ShowQrCode)
            {
                cmb_category.Items.Clear();
                cmb_category_id.Items.Clear();
            }
            ClearDetail();
            // Clearing to -1 first makes the following assignment of 0 or 1 a real change. The
            // status handler then reloads the currencies even if that index was selected before.
            cmb_status.SelectedIndex = -1;
            if (RuntimeFlags.IsNotLocked())
            {
                cmb_status.SelectedIndex = 0;
            }
            else if (ConfigLoader.Options.FixedStatus)
            {
                cmb_status.SelectedIndex = 1;
            }
            else
            {
                cmb_status.Enabled = true;
            }
            // btn_save_Click compares txt_id with this same looked-up text to recognise a new
            // record and send Id 0.
            txt_id.Text = ResourceStrings.Lookup(507017431);
            txt_name.ResetText();
            txt_description.ResetText();
            rdb_kind_normal.Checked = true;
            chk_active.Checked = true;
            chk_option.Checked = false;
            // The option box starts checked unless RuntimeFlags.IsOffline is true.
            if (!RuntimeFlags.IsOffline()) chk_option.Checked = true;
            txt_amount2.ResetText();
            cmb_currency2.SelectedIndex = -1;
            if (RuntimeFlags.IsLevelZero())
            {
                pn_currency2.Visible = false;
            }
            if (RuntimeFlags.IsNotRestricted())
            {
                txt_code.Visible = false;
                lbl_code.Visible = false;
            }
        }

        /// <summary>
        /// Each check stops at the first failure, shows its message and usually focuses the
        /// offending control. Nothing is written until every check and both uniqueness tests pass.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (cmb_group_id.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507138224) + RuntimeFlags.StatusText);
                cmb_group.Focus();
                return;
            }
            if (cmb_category_id.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507138224) + RuntimeFlags.HintText);
                cmb_category.Focus();
                return;
            }
            if (txt_name.Text == string.Empty)
            {
                MessageBox.Show(ResourceStrings.Lookup(507138209) + RuntimeFlags.TitleText);
                txt_name.Focus();
                return;
            }
            if (cmb_status.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507138242));
                cmb_status.Focus();
                return;
            }
            if (cmb_currency_id.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507141905));
                return;
            }
            // Rejects an empty price and a price consisting only of the one looked-up string that
            // NumberBox_KeyPress lets in once.
            if (txt_price.Text == string.Empty || txt_price.Text == ResourceStrings.Lookup(507006891))
            {
                MessageBox.Show(ResourceStrings.Lookup(507141940));
                txt_price.Focus();
                return;
            }
            if (txt_code.Text.Length < 6)
            {
                MessageBox.Show(ResourceStrings.Lookup(506992977));
                txt_code.Focus();
                return;
            }

            // The factor is read only when its checkbox is ticked. Text that does not parse gives
            // 0 and is rejected, so "abc" and "0" both stop the save. An unticked box saves factor
            // 0.
            double factor = 0d;
            if (chk_use_factor.Checked)
            {
                double.TryParse(txt_factor.Text, out factor);
                if (factor == 0d)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507141979));
                    txt_factor.Focus();
                    return;
                }
            }

            // ItemInfo and EntryDetail are value types here: default and a new one-element array
            // give usable zeroed instances whose fields are filled in below, including through out
            // arguments.
            ItemInfo item = default(ItemInfo);
            if (txt_id.Text == ResourceStrings.Lookup(507017431))
            {
                item.Id = 0;
            }
            else
            {
                item.Id = int.Parse(txt_id.Text);
            }
            item.Name = txt_name.Text;
            item.Description = txt_description.Text;
            item.CategoryId = int.Parse(cmb_category_id.Text);
            item.GroupId = int.Parse(cmb_group_id.Text);
            item.Status = cmb_status.SelectedIndex;
            item.IsKind1 = rdb_kind1.Checked;
            item.IsKind2 = rdb_kind2.Checked;
            // Only a normal record gets its own Id as ParentId. Special kinds keep the default 0,
            // and so does a new record, whose Id is still 0.
            if (!item.IsKind1 && !item.IsKind2)
            {
                item.ParentId = item.Id;
            }
            item.IsActive = chk_active.Checked;
            item.HasOption = chk_option.Checked;
            item.UsesFactor = chk_use_factor.Checked;
            item.Factor = factor;
            item.Items = new EntryDetail[1];
            // A detail id or currency id that fails to parse is stored as 0.
            int.TryParse(txt_detail_id.Text, out item.Items[0].Id);
            int.TryParse(cmb_currency_id.Text, out item.Items[0].CurrencyId);
            // The main price uses double.Parse, so text that is not a number throws here. The
            // other prices fall back to 0.
            item.Items[0].Price = double.Parse(txt_price.Text);
            double.TryParse(txt_price_b.Text, out item.Items[0].PriceB);
            double.TryParse(txt_price_a.Text, out item.Items[0].PriceA);
            double.TryParse(txt_price_c.Text, out item.Items[0].PriceC);
            double.TryParse(txt_price_d.Text, out item.Items[0].PriceD);
            item.Items[0].Code = txt_code.Text;
            int.TryParse(cmb_currency2_id.Text, out item.CurrencyId);
            double.TryParse(txt_amount2.Text, out item.Amount);

            PriceCalculator calculator = new PriceCalculator();
            // Both uniqueness tests run before any write, so a rejected save changes nothing in
            // storage.
            if (!calculator.IsProductUnique(item))
            {
                MessageBox.Show(ResourceStrings.Lookup(507142087));
                return;
            }
            if (!calculator.IsLineCodeFree(item.Items[0]))
            {
                MessageBox.Show(ResourceStrings.Lookup(507142032));
                txt_code.Focus();
                return;
            }
            // For an existing record whose status differs from the stored one, the line group,
            // rate and product lines are reset first. Only then is the product saved with its new
            // status.
            if (item.Id != 0 && cmb_status.SelectedIndex != calculator.LoadProduct(item.Id).Status)
            {
                calculator.UpdateLineGroup(item.Id, 0);
                calculator.SaveRate(item.Id, item.Amount, 0);
                calculator.DeleteProductLines(item.Id);
            }
            // If pn_info is disabled, the product row is not rewritten and savedId stays the
            // existing id.
            int savedId = item.Id;
            if (pn_info.Enabled) savedId = calculator.SaveProduct(item);
            // The line is saved unless the status index is 0 and the info panel is enabled.
            // Example: a new record with status 0 gets only SaveProduct. With status 1, the line
            // is also saved under the id SaveProduct returned.
            if (cmb_status.SelectedIndex != 0 || !pn_info.Enabled)
            {
                calculator.SaveProductLine(savedId, item.Items[0]);
            }
            ResultId = savedId;
            Close();
        }

        /// <summary>
        /// The mirror handlers do not loop: assigning an index a combo already has raises no
        /// further SelectedIndexChanged.
        /// </summary>
        private void cmb_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_category_id.SelectedIndex = cmb_category.SelectedIndex;
        }

        private void cmb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_group_id.SelectedIndex = cmb_group.SelectedIndex;
        }

        /// <summary>
        /// Mirrors the id to the name. Outside ShowQrCode mode, the categories are then reloaded
        /// for the chosen group, so the previous category selection is lost.
        /// </summary>
        private void cmb_group_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_group.SelectedIndex = cmb_group_id.SelectedIndex;
            if (cmb_group_id.SelectedIndex != -1)
            {
                if (!ConfigLoader.Options.ShowQrCode)
                    LoadCategories(Int32.Parse(cmb_group_id.Text));
                cmb_group.SelectedIndex = cmb_group_id.SelectedIndex;
            }
        }

        /// <summary>
        /// Asks RecordRepository for the rates of the selected status index and refills both
        /// currency pairs, keeping names and RentIds at the same indexes.
        /// </summary>
        private void cmb_status_SelectedIndexChanged(object sender, EventArgs e)
        {
            RecordRepository repository = new RecordRepository();
            CurrencyRate[] rates = repository.GetRecords(cmb_status.SelectedIndex);
            cmb_currency.Items.Clear();
            cmb_currency_id.Items.Clear();
            cmb_currency2.Items.Clear();
            cmb_currency2_id.Items.Clear();
            foreach (CurrencyRate rate in rates)
            {
                cmb_currency.Items.Add(rate.Name);
                cmb_currency_id.Items.Add(rate.RentId);
                cmb_currency2.Items.Add(rate.Name);
                cmb_currency2_id.Items.Add(rate.RentId);
            }
            // A single currency is selected in both pairs and locked. With none or several, both
            // combos are enabled for the user to choose.
            if (cmb_currency.Items.Count == 1)
            {
                cmb_currency.SelectedIndex = 0;
                cmb_currency2.SelectedIndex = 0;
                cmb_currency.Enabled = false;
                cmb_currency2.Enabled = false;
            }
            else
            {
                cmb_currency.Enabled = true;
                cmb_currency2.Enabled = true;
            }
        }

        private void cmb_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_currency_id.SelectedIndex = cmb_currency.SelectedIndex;
        }

        private void cmb_currency_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_currency.SelectedIndex = cmb_currency_id.SelectedIndex;
        }

        private void cmb_category_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_category.SelectedIndex = cmb_category_id.SelectedIndex;
        }

        /// <summary>
        /// The code box gets a looked-up placeholder text. txt_code_Enter and txt_code_Leave swap
        /// that text with an empty box.
        /// </summary>
        private void ClearDetail()
        {
            txt_detail_id.ResetText();
            txt_price.ResetText();
            txt_price_a.ResetText();
            txt_price_b.ResetText();
            txt_price_c.ResetText();
            txt_price_d.ResetText();
            txt_code.Text = ResourceStrings.Lookup(507048393);
            cmb_currency.SelectedIndex = -1;
            if (RuntimeFlags.IsNotRestricted())
            {
                txt_code.Visible = false;
                lbl_code.Visible = false;
            }
        }

        /// <summary>
        /// Shared by the numeric boxes. It lets through digits, backspace and one occurrence of the
        /// looked-up character. If the box already holds that character, a second one is swallowed.
        /// Every other key, such as a letter or minus, is swallowed too.
        /// </summary>
        private void NumberBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
            {
                string text = ((TextBox)sender).Text;
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i].ToString() == ResourceStrings.Lookup(507006891))
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Removes the placeholder on entry, so the user types into an empty box.
        /// </summary>
        private void txt_code_Enter(object sender, EventArgs e)
        {
            if (txt_code.Text == ResourceStrings.Lookup(507048393))
            {
                txt_code.ResetText();
            }
        }

        /// <summary>
        /// Puts the placeholder back when the box is left empty.
        /// </summary>
        private void txt_code_Leave(object sender, EventArgs e)
        {
            if (txt_code.Text == string.Empty)
            {
                txt_code.Text = ResourceStrings.Lookup(507048393);
            }
        }

        private void cmb_currency2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_currency2_id.SelectedIndex = cmb_currency2.SelectedIndex;
        }

        private void cmb_currency2_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_currency2.SelectedIndex = cmb_currency2_id.SelectedIndex;
        }

        /// <summary>
        /// Fills the client area with a vertical gradient running from the bottom edge to the top.
        /// The Red colours are only constructor arguments and are replaced by the three-stop blend.
        /// Any exception, such as from a zero-height client area giving equal brush points, is
        /// swallowed and that paint is skipped.
        /// </summary>
        private void RecordEditForm_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float position = 0f;
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
                blend.Positions = new float[] { 0f, position, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyPreview lets the form see Return before the focused control, and Return is translated
        /// into the looked-up key string through SendKeys.
        /// </summary>
        private void RecordEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
        }

        /// <summary>
        /// Choosing the first special kind disables the second-currency panel. Leaving it enables
        /// the panel again.
        /// </summary>
        private void rdb_kind1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_kind1.Checked)
            {
                pn_currency2.Enabled = false;
            }
            else
            {
                pn_currency2.Enabled = true;
            }
        }

        private void lbl_title_Click(object sender, EventArgs e)
        {
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            ResultId = 0;
            Close();
        }

        /// <summary>
        /// Switches to new-record mode without closing: the fields are cleared, both ids are set to
        /// 0, and the second-currency panel is shown.
        /// </summary>
        private void lbl_new_Click(object sender, EventArgs e)
        {
            ClearForm();
            ResultId = 0;
            _recordId = 0;
            _currencyId = 0;
            pn_currency2.Visible = true;
        }

        /// <summary>
        /// On the looked-up key, a nonzero integer code below 1000000 gets 1000000 added. For
        /// example, 4521 becomes 1004521. Text that does not parse gives 0 and is left alone.
        /// </summary>
        private void txt_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
            {
                int code = 0;
                int.TryParse(txt_code.Text, out code);
                if (code != 0 && code < 1000000)
                {
                    txt_code.Text = (code + 1000000).ToString();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The designer starts this box checked, so the factor box begins enabled.
        /// </summary>
        private void chk_use_factor_CheckedChanged(object sender, EventArgs e)
        {
            txt_factor.Enabled = chk_use_factor.Checked;
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, applies each control's layout and text from the form's
        /// resources by name, and wires all event handlers. Layout is suspended for the whole build
        /// and resumed at the end, so it is calculated once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditForm));
            btn_save = new Button();
            pn_main = new Panel();
            pn_currency2 = new Panel();
            lbl_amount2 = new Label();
            txt_amount2 = new TextBox();
            lbl_currency2 = new Label();
            lbl_currency2_id = new Label();
            cmb_currency2_id = new ComboBox();
            cmb_currency2 = new ComboBox();
            pn_prices = new Panel();
            txt_price_d = new TextBox();
            lbl_price_d = new Label();
            lbl_price_a = new Label();
            lbl_code = new Label();
            txt_price_a = new TextBox();
            txt_detail_id = new TextBox();
            lbl_price_c = new Label();
            cmb_currency_id = new ComboBox();
            txt_price_c = new TextBox();
            lbl_currency = new Label();
            lbl_price = new Label();
            txt_code = new TextBox();
            txt_price_b = new TextBox();
            lbl_price_b = new Label();
            txt_price = new TextBox();
            cmb_currency = new ComboBox();
            pn_info = new Panel();
            lbl_id = new Label();
            rdb_kind2 = new RadioButton();
            lbl_description = new Label();
            txt_description = new TextBox();
            cmb_status = new ComboBox();
            chk_option = new CheckBox();
            chk_active = new CheckBox();
            rdb_kind1 = new RadioButton();
            rdb_kind_normal = new RadioButton();
            lbl_status = new Label();
            txt_id = new TextBox();
            lbl_name = new Label();
            txt_name = new TextBox();
            cmb_category_id = new ComboBox();
            lbl_group = new Label();
            cmb_category = new ComboBox();
            lbl_category = new Label();
            cmb_group_id = new ComboBox();
            cmb_group = new ComboBox();
            lbl_title = new Label();
            btn_cancel = new Button();
            lbl_new = new Label();
            lbl_factor = new Label();
            txt_factor = new TextBox();
            chk_use_factor = new CheckBox();
            pn_main.SuspendLayout();
            pn_currency2.SuspendLayout();
            pn_prices.SuspendLayout();
            pn_info.SuspendLayout();
            this.SuspendLayout();
            //
            // btn_save
            //
            resources.ApplyResources(btn_save, ResourceStrings.Lookup(506993583));
            btn_save.Name = ResourceStrings.Lookup(506993583);
            btn_save.UseVisualStyleBackColor = true;
            btn_save.Click += new EventHandler(btn_save_Click);
            //
            // pn_main
            //
            pn_main.BackColor = Color.Transparent;
            pn_main.Controls.Add(pn_currency2);
            pn_main.Controls.Add(pn_prices);
            pn_main.Controls.Add(pn_info);
            resources.ApplyResources(pn_main, ResourceStrings.Lookup(507141660));
            pn_main.Name = ResourceStrings.Lookup(507141660);
            //
            // pn_currency2
            //
            resources.ApplyResources(pn_currency2, ResourceStrings.Lookup(507141645));
            pn_currency2.Controls.Add(lbl_amount2);
            pn_currency2.Controls.Add(txt_amount2);
            pn_currency2.Controls.Add(lbl_currency2);
            pn_currency2.Controls.Add(lbl_currency2_id);
            pn_currency2.Controls.Add(cmb_currency2_id);
            pn_currency2.Controls.Add(cmb_currency2);
            pn_currency2.Name = ResourceStrings.Lookup(507141645);
            //
            // lbl_amount2
            //
            resources.ApplyResources(lbl_amount2, ResourceStrings.Lookup(507007922));
            lbl_amount2.Name = ResourceStrings.Lookup(507007922);
            //
            // txt_amount2
            //
            resources.ApplyResources(txt_amount2, ResourceStrings.Lookup(507141689));
            txt_amount2.Name = ResourceStrings.Lookup(507141689);
            txt_amount2.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
            //
            // lbl_currency2
            //
            resources.ApplyResources(lbl_currency2, ResourceStrings.Lookup(507017821));
            lbl_currency2.Name = ResourceStrings.Lookup(507017821);
            //
            // lbl_currency2_id
            //
            resources.ApplyResources(lbl_currency2_id, ResourceStrings.Lookup(507005388));
            lbl_currency2_id.Name = ResourceStrings.Lookup(507005388);
            //
            // cmb_currency2_id
            //
            resources.ApplyResources(cmb_currency2_id, ResourceStrings.Lookup(507141672));
            cmb_currency2_id.FormattingEnabled = true;
            cmb_currency2_id.Name = ResourceStrings.Lookup(507141672);
            cmb_currency2_id.SelectedIndexChanged += new EventHandler(cmb_currency2_id_SelectedIndexChanged);
            //
            // cmb_currency2
            //
            resources.ApplyResources(cmb_currency2, ResourceStrings.Lookup(507141700));
            cmb_currency2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_currency2.FormattingEnabled = true;
            cmb_currency2.Name = ResourceStrings.Lookup(507141700);
            cmb_currency2.SelectedIndexChanged += new EventHandler(cmb_currency2_SelectedIndexChanged);
            //
            // pn_prices
            //
            resources.ApplyResources(pn_prices, ResourceStrings.Lookup(507141746));
            pn_prices.Controls.Add(txt_price_d);
            pn_prices.Controls.Add(lbl_price_d);
            pn_prices.Controls.Add(lbl_price_a);
            pn_prices.Controls.Add(lbl_code);
            pn_prices.Controls.Add(txt_price_a);
            pn_prices.Controls.Add(txt_detail_id);
            pn_prices.Controls.Add(lbl_price_c);
            pn_prices.Controls.Add(cmb_currency_id);
            pn_prices.Controls.Add(txt_price_c);
            pn_prices.Controls.Add(lbl_currency);
            pn_prices.Controls.Add(lbl_price);
            pn_prices.Controls.Add(txt_code);
            pn_prices.Controls.Add(txt_price_b);
            pn_prices.Controls.Add(lbl_price_b);
            pn_prices.Controls.Add(txt_price);
            pn_prices.Controls.Add(cmb_currency);
            pn_prices.Name = ResourceStrings.Lookup(507141746);
            //
            // txt_price_d
            //
            resources.ApplyResources(txt_price_d, ResourceStrings.Lookup(507141731));
            txt_price_d.Name = ResourceStrings.Lookup(507141731);
            txt_price_d.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
            //
            // lbl_price_d
            //
            resources.ApplyResources(lbl_price_d, ResourceStrings.Lookup(507141779));
            lbl_price_d.Name = ResourceStrings.Lookup(507141779);
            //
            // lbl_price_a
            //
            resources.ApplyResources(lbl_price_a, ResourceStrings.Lookup(507141773));
            lbl_price_a.BackColor = Color.Transparent;
            lbl_price_a.Name = ResourceStrings.Lookup(507141773);
            //
            // lbl_code
            //
            resources.ApplyResources(lbl_code, ResourceStrings.Lookup(507141796));
            lbl_code.Name = ResourceStrings.Lookup(507141796);
            //
            // txt_price_a
            //
            resources.ApplyResources(txt_price_a, ResourceStrings.Lookup(507141841));
            txt_price_a.Name = ResourceStrings.Lookup(507141841);
            txt_price_a.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
            //
            // txt_detail_id
            //
            resources.ApplyResources(txt_detail_id, ResourceStrings.Lookup(507141827));
            txt_detail_id.Name = ResourceStrings.Lookup(507141827);
            //
            // lbl_price_c
            //
            resources.ApplyResources(lbl_price_c, ResourceStrings.Lookup(507141875));
            lbl_price_c.Name = ResourceStrings.Lookup(507141875);
            //
            // cmb_currency_id
            //
            resources.ApplyResources(cmb_currency_id, ResourceStrings.Lookup(507018587));
            cmb_currency_id.FormattingEnabled = true;
            cmb_currency_id.Name = ResourceStrings.Lookup(507018587);
            cmb_currency_id.SelectedIndexChanged += new EventHandler(cmb_currency_id_SelectedIndexChanged);
            //
            // txt_price_c
            //
            resources.ApplyResources(txt_price_c, ResourceStrings.Lookup(507141866));
            txt_price_c.Name = ResourceStrings.Lookup(507141866);
            txt_price_c.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
            //
            // lbl_currency
            //
            resources.ApplyResources(lbl_currency, ResourceStrings.Lookup(507005370));
            lbl_currency.Name = ResourceStrings.Lookup(507005370);
            //
            // lbl_price
            //
            resources.ApplyResources(lbl_price, ResourceStrings.Lookup(507010775));
            lbl_price.Name = ResourceStrings.Lookup(507010775);
            //
            // txt_code
            //
            resources.ApplyResources(txt_code, ResourceStrings.Lookup(507141403));
            txt_code.Name = ResourceStrings.Lookup(507141403);
            txt_code.Enter += new EventHandler(txt_code_Enter);
            txt_code.KeyPress += new KeyPressEventHandler(txt_code_KeyPress);
            txt_code.Leave += new EventHandler(txt_code_Leave);
            //
            // txt_price_b
            //
            resources.ApplyResources(txt_price_b, ResourceStrings.Lookup(507141386));
            txt_price_b.Name = ResourceStrings.Lookup(507141386);
            txt_price_b.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
            //
            // lbl_price_b
            //
            resources.ApplyResources(lbl_price_b, ResourceStrings.Lookup(507141436));
            lbl_price_b.Name = ResourceStrings.Lookup(507141436);
            //
            // txt_price
            //
            resources.ApplyResources(txt_price, ResourceStrings.Lookup(507141460));
            txt_price.Name = ResourceStrings.Lookup(507141460);
            txt_price.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
            //
            // cmb_currency
            //
            resources.ApplyResources(cmb_currency, ResourceStrings.Lookup(507018638));
            cmb_currency.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_currency.FormattingEnabled = true;
            cmb_currency.Name = ResourceStrings.Lookup(507018638);
            cmb_currency.SelectedIndexChanged += new EventHandler(cmb_currency_SelectedIndexChanged);
            //
            // pn_info
            //
            pn_info.Controls.Add(lbl_factor);
            pn_info.Controls.Add(lbl_id);
            pn_info.Controls.Add(txt_factor);
            pn_info.Controls.Add(chk_use_factor);
            pn_info.Controls.Add(rdb_kind2);
            pn_info.Controls.Add(lbl_description);
            pn_info.Controls.Add(txt_description);
            pn_info.Controls.Add(cmb_status);
            pn_info.Controls.Add(chk_option);
            pn_info.Controls.Add(chk_active);
            pn_info.Controls.Add(rdb_kind1);
            pn_info.Controls.Add(rdb_kind_normal);
            pn_info.Controls.Add(lbl_status);
            pn_info.Controls.Add(txt_id);
            pn_info.Controls.Add(lbl_name);
            pn_info.Controls.Add(txt_name);
            pn_info.Controls.Add(cmb_category_id);
            pn_info.Controls.Add(lbl_group);
            pn_info.Controls.Add(cmb_category);
            pn_info.Controls.Add(lbl_category);
            pn_info.Controls.Add(cmb_group_id);
            pn_info.Controls.Add(cmb_group);
            resources.ApplyResources(pn_info, ResourceStrings.Lookup(507141465));
            pn_info.Name = ResourceStrings.Lookup(507141465);
            //
            // lbl_id
            //
            resources.ApplyResources(lbl_id, ResourceStrings.Lookup(507005180));
            lbl_id.Name = ResourceStrings.Lookup(507005180);
            //
            // rdb_kind2
            //
            resources.ApplyResources(rdb_kind2, ResourceStrings.Lookup(507141490));
            rdb_kind2.Name = ResourceStrings.Lookup(507141490);
            rdb_kind2.UseVisualStyleBackColor = true;
            //
            // lbl_description
            //
            resources.ApplyResources(lbl_description, ResourceStrings.Lookup(507007306));
            lbl_description.Name = ResourceStrings.Lookup(507007306);
            //
            // txt_description
            //
            resources.ApplyResources(txt_description, ResourceStrings.Lookup(506987063));
            txt_description.Name = ResourceStrings.Lookup(506987063);
            //
            // cmb_status
            //
            cmb_status.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_status.FormattingEnabled = true;
            resources.ApplyResources(cmb_status, ResourceStrings.Lookup(507141487));
            cmb_status.Name = ResourceStrings.Lookup(507141487);
            cmb_status.SelectedIndexChanged += new EventHandler(cmb_status_SelectedIndexChanged);
            //
            // chk_option
            //
            resources.ApplyResources(chk_option, ResourceStrings.Lookup(507141535));
            chk_option.Name = ResourceStrings.Lookup(507141535);
            chk_option.UseVisualStyleBackColor = true;
            //
            // chk_active
            //
            resources.ApplyResources(chk_active, ResourceStrings.Lookup(507039559));
            chk_active.Checked = true;
            chk_active.CheckState = CheckState.Checked;
            chk_active.Name = ResourceStrings.Lookup(507039559);
            chk_active.UseVisualStyleBackColor = true;
            //
            // rdb_kind1
            //
            resources.ApplyResources(rdb_kind1, ResourceStrings.Lookup(507141516));
            rdb_kind1.Name = ResourceStrings.Lookup(507141516);
            rdb_kind1.UseVisualStyleBackColor = true;
            rdb_kind1.CheckedChanged += new EventHandler(rdb_kind1_CheckedChanged);
            //
            // rdb_kind_normal
            //
            resources.ApplyResources(rdb_kind_normal, ResourceStrings.Lookup(507141567));
            rdb_kind_normal.Checked = true;
            rdb_kind_normal.Name = ResourceStrings.Lookup(507141567);
            rdb_kind_normal.TabStop = true;
            rdb_kind_normal.UseVisualStyleBackColor = true;
            //
            // lbl_status
            //
            resources.ApplyResources(lbl_status, ResourceStrings.Lookup(507141548));
            lbl_status.Name = ResourceStrings.Lookup(507141548);
            //
            // txt_id
            //
            resources.ApplyResources(txt_id, ResourceStrings.Lookup(506992665));
            txt_id.Name = ResourceStrings.Lookup(506992665);
            txt_id.ReadOnly = true;
            txt_id.TabStop = false;
            //
            // lbl_name
            //
            resources.ApplyResources(lbl_name, ResourceStrings.Lookup(507007096));
            lbl_name.Name = ResourceStrings.Lookup(507007096);
            //
            // txt_name
            //
            resources.ApplyResources(txt_name, ResourceStrings.Lookup(506992652));
            txt_name.Name = ResourceStrings.Lookup(506992652);
            //
            // cmb_category_id
            //
            cmb_category_id.FormattingEnabled = true;
            resources.ApplyResources(cmb_category_id, ResourceStrings.Lookup(507141574));
            cmb_category_id.Name = ResourceStrings.Lookup(507141574);
            cmb_category_id.SelectedIndexChanged += new EventHandler(cmb_category_id_SelectedIndexChanged);
            //
            // lbl_group
            //
            resources.ApplyResources(lbl_group, ResourceStrings.Lookup(507005021));
            lbl_group.Name = ResourceStrings.Lookup(507005021);
            //
            // cmb_category
            //
            cmb_category.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_category.FormattingEnabled = true;
            resources.ApplyResources(cmb_category, ResourceStrings.Lookup(507141623));
            cmb_category.Name = ResourceStrings.Lookup(507141623);
            cmb_category.SelectedIndexChanged += new EventHandler(cmb_category_SelectedIndexChanged);
            //
            // lbl_category
            //
            resources.ApplyResources(lbl_category, ResourceStrings.Lookup(507010761));
            lbl_category.Name = ResourceStrings.Lookup(507010761);
            //
            // cmb_group_id
            //
            cmb_group_id.FormattingEnabled = true;
            resources.ApplyResources(cmb_group_id, ResourceStrings.Lookup(507073736));
            cmb_group_id.Name = ResourceStrings.Lookup(507073736);
            cmb_group_id.SelectedIndexChanged += new EventHandler(cmb_group_id_SelectedIndexChanged);
            //
            // cmb_group
            //
            cmb_group.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_group.FormattingEnabled = true;
            resources.ApplyResources(cmb_group, ResourceStrings.Lookup(507073787));
            cmb_group.Name = ResourceStrings.Lookup(507073787);
            cmb_group.SelectedIndexChanged += new EventHandler(cmb_group_SelectedIndexChanged);
            //
            // lbl_title
            //
            resources.ApplyResources(lbl_title, ResourceStrings.Lookup(507008219));
            lbl_title.BackColor = Color.Transparent;
            lbl_title.ForeColor = Color.Black;
            lbl_title.Name = ResourceStrings.Lookup(507008219);
            lbl_title.Click += new EventHandler(lbl_title_Click);
            //
            // btn_cancel
            //
            resources.ApplyResources(btn_cancel, ResourceStrings.Lookup(507007410));
            btn_cancel.Name = ResourceStrings.Lookup(507007410);
            btn_cancel.UseVisualStyleBackColor = true;
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            //
            // lbl_new
            //
            resources.ApplyResources(lbl_new, ResourceStrings.Lookup(507141627));
            lbl_new.BorderStyle = BorderStyle.FixedSingle;
            lbl_new.ForeColor = Color.Navy;
            lbl_new.Name = ResourceStrings.Lookup(507141627);
            lbl_new.Click += new EventHandler(lbl_new_Click);
            //
            // lbl_factor
            //
            resources.ApplyResources(lbl_factor, ResourceStrings.Lookup(507003195));
            lbl_factor.Name = ResourceStrings.Lookup(507003195);
            //
            // txt_factor
            //
            resources.ApplyResources(txt_factor, ResourceStrings.Lookup(507141613));
            txt_factor.Name = ResourceStrings.Lookup(507141613);
            txt_factor.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
            //
            // chk_use_factor
            //
            resources.ApplyResources(chk_use_factor, ResourceStrings.Lookup(506991755));
            chk_use_factor.Checked = true;
            chk_use_factor.CheckState = CheckState.Checked;
            chk_use_factor.Name = ResourceStrings.Lookup(506991755);
            chk_use_factor.UseVisualStyleBackColor = true;
            chk_use_factor.CheckedChanged += new EventHandler(chk_use_factor_CheckedChanged);
            //
            // RecordEditForm
            //
            resources.ApplyResources(this, ResourceStrings.Lookup(507006831));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ControlBox = false;
            this.Controls.Add(lbl_new);
            this.Controls.Add(btn_cancel);
            this.Controls.Add(pn_main);
            this.Controls.Add(btn_save);
            this.Controls.Add(lbl_title);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = ResourceStrings.Lookup(507141151);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new EventHandler(RecordEditForm_Load);
            this.Paint += new PaintEventHandler(RecordEditForm_Paint);
            this.KeyDown += new KeyEventHandler(RecordEditForm_KeyDown);
            pn_main.ResumeLayout(false);
            pn_currency2.ResumeLayout(false);
            pn_currency2.PerformLayout();
            pn_prices.ResumeLayout(false);
            pn_prices.PerformLayout();
            pn_info.ResumeLayout(false);
            pn_info.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
}
