/*
 * Lets the user edit one customer or supplier record, with the mode chosen by the constructor's
 * p_is_sup flag. The constructor fills two parallel combo boxes from the same catalog entries,
 * names in one and codes in the other, and hides sections according to the configuration options
 * and the mode. The two SelectedIndexChanged handlers keep those combos on the same index. OK
 * builds a BalanceResult (customer) or AmountTotals (supplier) from the text boxes, checks it,
 * saves it and puts the outcome in the static ResultId and ResultName before closing. Cancel and
 * Escape reset both statics to zero and empty.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;

public sealed partial class RecordEditorForm : Form
{
    #region Class Constructors - first to be executed when class used

    /// <summary>
    /// Record number from the constructor; the load methods pass it to the data classes to fetch
    /// the record shown.
    /// </summary>
    int come_from = 0;
    /// <summary>
    /// Chooses between the supplier path (true) and the customer path (false) in the constructor
    /// and in button_ok_Click.
    /// </summary>
    bool is_sup = false;

    public RecordEditorForm(int p_label_edit_no, bool p_is_sup)
    {

        InitializeComponent();
        come_from = p_label_edit_no;
        is_sup = p_is_sup;

        CatalogEntry[] edr;
        CustomerRepository ccy = new CustomerRepository();

        // Each entry adds its Name to the type combo and its Code to the code combo at the same
        // position, so a shared index links a name to its code.
        edr = ccy.LoadFilteredCustomers(new bool[0]);

        foreach (CatalogEntry cr in edr)
        {
            combo_to_cust_type.Items.Add(cr.Name);
            combo_to_rel.Items.Add(cr.Code);
        }

        // The hidden code combo stays usable, because button_ok_Click reads its index and text
        // even when the type selector is hidden.
        if (ConfigLoader.Options.ShowCustomerTypes == false || p_is_sup == true)
        {
            combo_to_cust_type.Visible = false;
            label_relationship.Visible = false;
        }

        if (ConfigLoader.Options.ShowTaxOptions == false || p_is_sup == true)
        {
            label_tax.Visible = false;
            panel_payment_method.Visible = false;
        }

        if (p_is_sup == true)
        {
            this.Text = ResourceStrings.Lookup(507095270);
            label_usermanage.Text = this.Text;
        }
        else
        {
            this.Text = ResourceStrings.Lookup(507139867);
            label_usermanage.Text = this.Text;

            // With the type selector hidden, this resource text is placed in the code combo so the
            // customer save path still has a type code to read.
            if (ConfigLoader.Options.ShowCustomerTypes == false)
                combo_to_rel.Text = ResourceStrings.Lookup(507010920);
        }
    }

    #endregion

    #region class static vars

    /// <summary>
    /// Read by the caller after the form closes; a cancel leaves 0 and an empty name.
    /// </summary>
    public static int ResultId = 0;
    public static string ResultName = string.Empty;

    #endregion Class Variables

    #region setting label in the middle


    private void modify_cust_Load(object sender, EventArgs e)
    {
        // Centres the title. For example, a form 370 wide and a label 166 wide give Left = (370 -
        // 166) / 2 = 102.
        label_usermanage.Left = (this.Width - label_usermanage.Width) / 2;
    }

    #endregion

    #region Filling in the data needed for the modify_cust form

    private void LoadSupplier()
    {
        ItemSearch ac = new ItemSearch();
        // Fetches the supplier named by come_from and copies its fields into the text boxes.
        AmountTotals ab = ac.LoadRecordWithTotals(come_from);

        text_no.Text = ab.Number.ToString();

        text_name.Text = ab.Name.ToString();

        text_hp.Text = ab.Phone.ToString();

        text_office.Text = ab.Office.ToString();

        text_fax.Text = ab.Fax.ToString();

        text_address2.Text = ab.Address2.ToString();

        text_address1.Text = ab.Address.ToString();

        text_email.Text = ab.Email;
    }

    private void LoadCustomer()
    {
        TotalsCalculator ab = new TotalsCalculator();

        BalanceResult cm = ab.LoadWithTotals(come_from);

        text_no.Text = cm.Number.ToString();

        text_name.Text = cm.Name.ToString();

        text_hp.Text = cm.Phone.ToString();

        text_office.Text = cm.Office.ToString();

        text_fax.Text = cm.Fax.ToString();

        text_address2.Text = cm.Address2.ToString();

        text_address1.Text = cm.Address.ToString();

        text_email.Text = cm.Email;

        // The two radio buttons always hold opposite states, and the tax panel is enabled only for
        // a tax-exempt customer.
        tar_no.Checked = cm.TaxExempt;

        tar_yes.Checked = !cm.TaxExempt;

        panel_payment_method.Enabled = cm.TaxExempt;

        // The type code goes in as text; a matching item in the code combo then drives the type
        // combo through the sync handlers.
        combo_to_rel.Text = cm.TypeCode.ToString();

    }

    #endregion

    #region Leaving the from

    private void Modify_Cust_Leave(object sender, EventArgs e)
    {
    }

    #endregion

    #region KeyBoard Shortcuts

    private void Modify_Cust_KeyDown(object sender, KeyEventArgs e)
    {
        // Compares the KeyData text, so a key pressed with modifiers, such as Shift+Escape, does
        // not match. KeyPreview, set on the form, lets these keys reach the form first.
        if (e.KeyData.ToString() == Keys.Escape.ToString())
        {
            ResultId = 0;
            ResultName = string.Empty;
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // Enter moves focus to the next control, the same as Tab.
            SendKeys.Send("{TAB}");
        }
    }

    #endregion

    #region Gradiant Color in form Background

    private void Modify_Cust_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float percnt = 0;
            float intensity = 0;
            //calculate % to change > 0<%100 to colorblend > 0<%50<%100
            LinearGradientBrush gradientBrush = new LinearGradientBrush(new Point(0, ClientSize.Height),
            new Point(0, 0), Color.Red, Color.Red);

            ColorBlend blend = new ColorBlend();
            // The brush runs from the bottom edge to the top, and these three colours replace its
            // Red endpoints.
            blend.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            // percnt is 0 here, so the middle colour stop sits at position 0 beside the first one.
            blend.Positions = new float[] { 0.0f, percnt, 1f };

            gradientBrush.InterpolationColors = blend;

            e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
            // Any exception while painting is caught and ignored by the empty catch below.
            gradientBrush.Dispose();

            percnt += intensity;
            if (percnt > 1.0f || percnt < 0)
                intensity = -intensity;
        }
        catch { }
    }

    #endregion

    #region Cancel button

    private void button_cancel_Click(object sender, EventArgs e)
    {
        ResultId = 0;
        ResultName = string.Empty;
        Close();
    }

    #endregion

    #region Ok button

    private void button_ok_Click(object sender, EventArgs e)
    {
        // A customer needs a name and a selected type; a supplier needs only a name.
        if (!is_sup)
        {
            if (text_name.Text != string.Empty)
            {
                // Checks the code combo, but the message sends focus to the visible type combo.
                if (combo_to_rel.SelectedIndex != -1)
                {
                    BalanceResult lp_j1a = new BalanceResult();

                    // When the number box holds this resource text, Number is 0. Otherwise the
                    // text must be an integer, as Int32.Parse throws on any other text.
                    if (text_no.Text == ResourceStrings.Lookup(507017431))
                        lp_j1a.Number = 0;
                    else
                        lp_j1a.Number = Int32.Parse(text_no.Text.ToString());
                    lp_j1a.Name = text_name.Text.Trim();
                    lp_j1a.Phone = text_hp.Text.ToString();
                    lp_j1a.Office = text_office.Text.ToString();
                    lp_j1a.Fax = text_fax.Text.ToString();
                    lp_j1a.Address2 = text_address2.Text.ToString();
                    lp_j1a.Address = text_address1.Text.ToString();
                    lp_j1a.Email = text_email.Text.ToString();

                    lp_j1a.TaxExempt = tar_no.Checked;

                    // Parsed from the code combo, which the sync handlers keep on the same index
                    // as the chosen type name.
                    lp_j1a.TypeCode = Int32.Parse(combo_to_rel.Text.ToString());

                    TotalsCalculator clsj1a = new TotalsCalculator();

                    // Saves only when IsUnique accepts the record; Save returns the id that the
                    // caller reads from ResultId.
                    if (clsj1a.IsUnique(lp_j1a) == true)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        ResultId = clsj1a.Save(lp_j1a);
                        ResultName = text_name.Text.Trim();
                        this.Cursor = Cursors.Default;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507139900));
                        text_name.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507139929));
                    combo_to_cust_type.Focus();
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507139962));
                text_name.Focus();
            }
        }
        else
        {
            if (text_name.Text != string.Empty)
            {
                AmountTotals lp_sj1a = new AmountTotals();

                if (text_no.Text == ResourceStrings.Lookup(507017431))
                    lp_sj1a.Number = 0;
                else
                    lp_sj1a.Number = Int32.Parse(text_no.Text.ToString());
                lp_sj1a.Name = text_name.Text.Trim();
                lp_sj1a.Phone = text_hp.Text.ToString();
                lp_sj1a.Office = text_office.Text.ToString();
                lp_sj1a.Fax = text_fax.Text.ToString();
                lp_sj1a.Address2 = text_address2.Text.ToString();
                lp_sj1a.Address = text_address1.Text.ToString();
                lp_sj1a.Email = text_email.Text.ToString();

                ItemSearch clssj1a = new ItemSearch();

                // The supplier path checks IsCodeAvailable instead of IsUnique before saving
                // through ItemSearch.
                if (clssj1a.IsCodeAvailable(lp_sj1a) == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ResultId = clssj1a.SaveRecord(lp_sj1a);
                    ResultName = text_name.Text.Trim();
                    this.Cursor = Cursors.Default;
                    Close();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507139975));
                    text_name.Focus();
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507140000));
                text_name.Focus();
            }
        }
    }
    #endregion
    #region add combo boxes
    private void combo_to_rel_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Setting SelectedIndex to the value it already has raises no event, so the two handlers
        // stop after one round instead of calling each other forever.
        combo_to_cust_type.SelectedIndex = combo_to_rel.SelectedIndex;
    }
    #endregion

    private void combo_to_cust_type_SelectedIndexChanged(object sender, EventArgs e)
    {
        combo_to_rel.SelectedIndex = combo_to_cust_type.SelectedIndex;
    }  
}
