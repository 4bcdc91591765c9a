/*
 * Runs the cashier payment dialog for one order. It loads the shift's cash boxes into two pairs of
 * combo boxes and fills the add, discount and VAT boxes, which are recomputed whenever they
 * change. TextChanged handlers form a chain: total, addu, subu and Total_VAT feed calcMain, which
 * writes finalcost. finalcost_TextChanged sets Requested to finalcost minus points_discount, and
 * Requested_TextChanged sets ChangeTxt to totalPaid minus Requested. The paid boxes feed
 * totalPaid, which also refreshes ChangeTxt. Saving validates everything, then writes the results
 * into the static PayingOrder and paid_units for the caller; closing without saving leaves
 * paid_units at -1.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class CashierPaymentFrm : Form
    {
        /// <summary>
        /// Builds the screen in a fixed order: banks, hidden fields, stored amounts, totals, the
        /// order-type service rules, points and stored payments, fixed discount, then the default
        /// paid amount. Later steps read boxes that earlier steps filled. The percent handlers
        /// convert a percent into an amount only while their own box has focus, so each Focus call
        /// comes before the Text write it goes with.
        /// </summary>
        public CashierPaymentFrm(order _PayingOrder)
        {
            InitializeComponent();
            // With loyalty cards turned off, the form shrinks to the accounts panel plus a margin,
            // and the card group box is hidden.
            if (!Versions.ProgramVersion.Loyality_Cards)
            {
                this.Width = accounts_panel.Width + 35;
                accounts_panel.Left = 5; groupBox1.Visible = false;
            }
            // Each shift bank is added to all four combos in the same order, so index i names the
            // same bank in the name and id lists. The SelectedIndexChanged handlers depend on this
            // when they copy an index from one list to the other.
            banks banks = new banks();
            foreach (Bank bnk in banks.GetShiftBanks(GeneralSetting.Settings.ShiftBanksCodes))
            {
                bankname.Items.Add(bnk.bankname);
                bankid.Items.Add(bnk.bankid);
                bank2name.Items.Add(bnk.bankname);
                bank2id.Items.Add(bnk.bankid);
            }
            // Tries the station's default bank first. The following SelectedIndex check tells
            // whether that text matched an item. If it did not, the text is cleared and the first
            // bank, if any, is selected.
            bankid.Text = Stationdata.DBankID.ToString();
            if (bankid.SelectedIndex == -1)
                bankid.ResetText();
            if (bankid.SelectedIndex == -1 && bankid.Items.Count>0)
                bankid.SelectedIndex = 0;
            // The second cash box starts with nothing selected; it is only used once bank2 is
            // checked.
            if (bank2id.SelectedIndex == -1)
                bank2id.ResetText();


            #region hide
            // When the setting is on, every add and discount control and the total box are hidden.
            // They still take part in the calculations.
            if (GeneralSetting.Settings.hide_discount_add_Cashier)
            {
                label12.Visible = false;
                tosub.Visible  = false;
                add_label.Visible = false;
                addep.Visible = false;
                addu.Visible = false;
                subu.Visible = false;
                subep.Visible = false;
                label10.Visible = false;
                label11.Visible = false;
                total.Visible = false;
            }
            #endregion

            // -1 means no payment was saved. Only a completed saves call replaces it, with the
            // paid total.
            paid_units = -1;
            required = _PayingOrder.billsum;
            // For a stored order, its saved added and substracted amounts are written into the
            // amount boxes. The added amount is skipped for order type 3, whose service is set
            // from the table's section further down.
            if (_PayingOrder.orderid > 0)
            {
                orders orders = new orders();
                order order = orders.GetOrder(_PayingOrder.orderid);
                if (_PayingOrder.OrderType != 3)
                {
                    addu.Focus(); addu.Text = order.added.ToString();
                }
                subu.Focus(); subu.Text = order.substracted.ToString();

                calcMain();
            }

            // Writing total runs calcMain. Writing Total_VAT runs it again, so the final cost
            // includes VAT once both are set.
            total.Text = _PayingOrder.billsum.ToString();
            Total_VAT.Text = _PayingOrder.Total_VAT.ToString();

            // Take-away orders get the configured service percent. addep_TextChanged turns it into
            // an amount only when addep has focus, and calcMain then rewrites addep from addu.
            if (_PayingOrder.OrderType == 1)
            {
                addep.Text = GeneralSetting.Settings.takeAwaySerivcePercent.ToString();
                calcMain();
            }
            if (_PayingOrder.OrderType == 2)
            {
                this.Width = accounts_panel.Width + 20;
            }

            // An unpaid order of type 2 cannot take payment here. saves then skips every bank
            // check and stores the order as unpaid with bank 0.
            if (_PayingOrder.OrderType == 2 &&  ! _PayingOrder.paid)
            {
                paying_panel.Enabled = false;
            }

            // Kept in a static field so the event handlers and the code that opened the form share
            // the same order object.
            PayingOrder = _PayingOrder;

            total_points = 0;

            //for delivers
            if (PayingOrder.OrderType == 3)
            {
                sections sections = new sections();
                tables tables = new tables();
                // The service percent comes from the section of the order's table. If the current
                // percent differs, the percent box is zeroed and the service is set as an amount
                // instead. Example: total 200 and section percent 12 give addu 24.
                double OrderServicePercent = sections.GetSection(tables.GetTable(PayingOrder.tableno).sectionid).servicepercent;
                double CurrentServicePercent = double.Parse(addep.Text.ToString());
                if (OrderServicePercent < CurrentServicePercent
                    || !(CurrentServicePercent == OrderServicePercent)
                    )
                {
                    addep.Focus(); addep.Text = "0";
                    double cost = double.Parse(total.Text.ToString());
                    double SerivceAmount = Math.Round(cost / 100 * OrderServicePercent, 2);
                    addu.Focus(); addu.Text = SerivceAmount.ToString();
                    calcMain();                    
                }
            }

            if (_PayingOrder.orderid > 0)
            {
                orders orders = new orders();
                order order = orders.GetOrder(_PayingOrder.orderid);
                // subep now holds the discount percent that calcMain derived from the stored
                // amount. A stored discount above the configured limit raises the cap to 100, so a
                // resave is not rejected. Example with a limit of 10: a stored 15% gives a cap of
                // 100, and a stored 5% gives a cap of 10.
                double sub_prcnt = double.Parse(subep.Text.ToString());
                if (sub_prcnt > 0)  
                {
                    subep.Enabled = true;
                    subu.Enabled = true;

                    if (sub_prcnt > GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier)
                    {
                        maxDiscountPercent = 100;
                    }
                    else
                        maxDiscountPercent = GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier;
                }

                //1 apply points
                if (order.CardID > 0)
                {                    
                    Loyality_Cards_Processes lcp = new Loyality_Cards_Processes();
                    
                    // Shows the balance returned by getCustPointsBalancePreOrder for the order's
                    // customer and id. The card controls are set as if a card had just been read,
                    // so the card cannot be entered again, only cancelled.
                    Points_Label.Text = Loyality_Cards_Processes.getCustPointsBalancePreOrder(order.DeliveryCustID, order.orderid).ToString();
                    usePoints.Enabled = true;
                    cardid_Label.Text = PayingOrder.CardID.ToString();
                    Cancel_Kart.Enabled = true;
                    passKart.Enabled = false;
                    points_panel.Enabled = true;
                    // If points were used before, PointToUse is run again on the current final
                    // cost. It fills the points discount and new points on PayingOrder. Writing
                    // points_discount lowers Requested through its TextChanged handler.
                    if (order.usedPoints > 0)
                    {
                        double oldFinalCost = 0;
                        double.TryParse(finalcost.Text.ToString(), out oldFinalCost);
                        PayingOrder.usedPoints = lcp.PointToUse(true, order.CardID, order.DeliveryCustID, oldFinalCost,
                            out PayingOrder.DiscountForPoints, out PayingOrder.newPoints, new int[]{order.orderid});
                        
                        usedPoints_Label.Text = PayingOrder.usedPoints.ToString();
                        discount_amount_label.Text = PayingOrder.DiscountForPoints.ToString();
                        points_discount.Text = PayingOrder.DiscountForPoints.ToString();                        
                    }
                }

                //2 apply other accounts
                if (order.Bankid != 0)
                {
                    // Setting the id text selects the matching bank, and writing the paid amount
                    // refreshes totalPaid and the change.
                    bankid.Text = order.Bankid.ToString();
                    Bank1Paid.Text = order.Bank1paid.ToString();
                }
                if (order.Bank2id != 0)
                {
                    bank2id.Text = order.Bank2id.ToString();
                    Bank2Paid.Text = order.Bank2Paid.ToString();
                    // Checking bank2 runs bank2_CheckedChanged, which enables the second box's
                    // controls.
                    bank2.Checked = true;
                }
            }

           
            //fixed caption percent
            if (GeneralSetting.Settings.CashierFixedDiscountPrcnt)
            {
                // The automatic discount applies to new orders and to stored orders that have no
                // discount turned on. tosub's CheckedChanged handler is only attached in
                // CashierPayment_Load, so checking it here asks for no password.
                if ((PayingOrder.orderid > 0 && !tosub.Checked) || PayingOrder.orderid == 0)
                {
                    // Example with a threshold of 500 and a percent of 5: a bill of 600 gets subep
                    // 5 and subu 30. A bill of 400 gets nothing.
                    double billsum = double.Parse(total.Text.ToString());
                    if (billsum >= GeneralSetting.Settings.FixedDiscountAfterTotal)
                    {
                        tosub.Checked = true;
                        subu.Enabled = true;
                        subep.Enabled = true;
                        maxDiscountPercent = GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier;
                        // subu is written after subep, so calcMain ends by deriving subep back
                        // from the rounded amount.
                        subep.Focus(); subep.Text = GeneralSetting.Settings.CashierFixedDiscountPrcntVal.ToString();
                        subu.Focus(); subu.Text = Math.Round(_PayingOrder.billsum / 100*GeneralSetting.Settings.CashierFixedDiscountPrcntVal,2).ToString();                      
                    }
                }

            }

            // Defaults the first cash box's payment to the full amount due, so the change starts
            // at zero.
            if (GeneralSetting.Settings.PaidEqualRequestoAuto)
            {
                Bank1Paid.Text = Requested.Text;
            }

        }

        /// <summary>
        /// The tosub handler is attached only here, after the constructor has run, so checks made
        /// in the constructor skip the password prompt.
        /// </summary>
        private void CashierPayment_Load(object sender, EventArgs e)
        {
            tosub.CheckedChanged += new EventHandler(tosub_CheckedChanged);
            this.Activate();

            #region flash tabe to calculate products count funnction
            // SendKeys.Send sends one Tab keystroke to the active window, which moves focus to the
            // next control.
            SendKeys.Send("{tab}");
            #endregion
        }

        /// <summary>
        /// Closes without saving; -1 tells the caller that no payment was made.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            paid_units = -1;
            this.Close();
        }

        /// <summary>
        /// Enter reads the card. ReadCard fills the customer id and card id on PayingOrder and the
        /// points total. Any error text is shown whether or not the read succeeded. On success the
        /// points area opens and the card box locks. On failure every card field is cleared.
        /// </summary>
        private void card_no_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                Loyality_Cards_Processes lcp = new Loyality_Cards_Processes();
                string errMSG = "";
                bool ok = lcp.ReadCard(card_no_txt.Text, out PayingOrder.DeliveryCustID, out PayingOrder.CardID, out total_points, out errMSG);
                if (errMSG != "") MessageBox.Show(errMSG); 
                Points_Label.Text = total_points.ToString();
                if (ok)
                {
                    usePoints.Enabled = true;
                    usedPoints_Label.Text = "0.00";
                    discount_amount_label.Text = "0.00";
                    cardid_Label.Text = PayingOrder.CardID.ToString();
                    accounts_panel.Enabled = true;
                    points_panel.Enabled = true;
                    card_panel.Enabled = false;                    
                }
                else
                {
                    cardid_Label.ResetText();
                    card_no_txt.ResetText();
                    usePoints.Enabled = false;
                    usedPoints_Label.Text = "0.00";
                    discount_amount_label.Text = "0.00";
                }
            }
        }



        private void total_TextChanged_1(object sender, EventArgs e)
        {
            calcMain();
        }

        /// <summary>
        /// Zero or unparsable totals reset every box to 0, which also avoids dividing by zero
        /// below. Otherwise final = total + add - discount + VAT, rounded to 2 places, and both
        /// percents are derived back from the amounts. Example: total 200, add 20, discount 10, VAT
        /// 14 give final 224, add 10% and discount 5%.
        /// </summary>
        private void calcMain()
        {
            double cost = 0;
            double.TryParse(total.Text.ToString(), out cost);
            if (cost == 0)
            {
                subu.Text = "0";
                addu.Text = "0";
                subep.Text = "0";
                addep.Text = "0";
                finalcost.Text = "0";
                Total_VAT.Text = "0";
            }
            else
            {
                double subamount = 0;
                double.TryParse(subu.Text.ToString(), out subamount);
                double addamount = 0;
                double.TryParse(addu.Text.ToString(), out addamount);
                double total_vat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out total_vat);

                finalcost.Text = Math.Round(cost + addamount - subamount +total_vat,2).ToString();

                double addp = (addamount / cost) * 100;
                double subp = (subamount / cost) * 100;
                addep.Text = Math.Round(addp, 2).ToString();
                subep.Text = Math.Round(subp, 2).ToString();
            }
        }

        /// <summary>
        /// Typing an amount recomputes everything. The caret is put back at the end so typing
        /// continues after the last digit.
        /// </summary>
        private void addu_TextChanged(object sender, EventArgs e)
        {            
            calcMain();
        
            addu.SelectionStart = addu.Text.Length;
        }

        /// <summary>
        /// Runs only while addep has focus. calcMain also writes addep, and without this check that
        /// write would be turned back into a new amount. Percents above 100 are cut to 100.
        /// Example: total 250 and 8% give addu 20.
        /// </summary>
        private void addep_TextChanged(object sender, EventArgs e)
        {
            if (addep.Focused)
            {
                double cost = 0;
                double.TryParse(total.Text.ToString(), out cost);
                if (cost == 0)
                {
                    addep.Text = "0";
                    addu.Text = "0";
                }
                else
                {
                    double ep = 0;
                    double.TryParse(addep.Text.ToString(), out ep);
                    if (ep > 100) { addep.Text = "100"; ep = 100; }

                    double amountService = Math.Round((cost / 100) * ep, 2);

                    addu.Text = amountService.ToString();
                    addep.SelectionStart = addep.Text.Length;
                }
            }
        }

        /// <summary>
        /// Same as addu_TextChanged, for the discount amount.
        /// </summary>
        private void subu_TextChanged(object sender, EventArgs e)
        {
            calcMain();
        
            subu.SelectionStart = subu.Text.Length;
        }

        /// <summary>
        /// Mirrors addep_TextChanged for the discount. Example: total 300 and 10% give subu 30, and
        /// values above 100 are cut to 100.
        /// </summary>
        private void subep_TextChanged(object sender, EventArgs e)
        {
            if (subep.Focused)
            {
                double cost = 0;
                double.TryParse(total.Text.ToString(), out cost);
                if (cost == 0)
                {
                    subu.Text = "0";
                    subep.Text = "0";
                }
                else
                {
                    double ep = 0;
                    double.TryParse(subep.Text.ToString(), out ep);
                    if (ep > 100) { subep.Text = "100"; ep = 100; }

                    double amountService = Math.Round((cost / 100) * ep, 2);

                    subu.Text = amountService.ToString();
                    subep.SelectionStart = subep.Text.Length;
                }
            }
        }

        /// <summary>
        /// Amount due = final cost minus the points discount. Example: 224 - 15 = 209.
        /// </summary>
        private void finalcost_TextChanged(object sender, EventArgs e)
        {
            double bill = 0;
            double.TryParse(finalcost.Text.ToString(), out bill);
            double points_discount_value = 0;
            double.TryParse(points_discount.Text.ToString(), out points_discount_value);
            Requested.Text = Math.Round(bill - points_discount_value,2).ToString();                        
        }

        /// <summary>
        /// The change is paid minus due, rounded to 2 places. A negative value shows how much is
        /// still owed.
        /// </summary>
        private void totalPaid_TextChanged(object sender, EventArgs e)
        {
            double bill = 0;
            double.TryParse(Requested.Text.ToString(), out bill);
            double paid = 0;
            double.TryParse(totalPaid.Text.ToString(), out paid);
            ChangeTxt.Text = Math.Round(paid - bill, 2).ToString();
        }

        /// <summary>
        /// The Leave handlers turn an empty box or a lone dot into 0, so the double.Parse calls in
        /// saves do not fail on those inputs. saves calls all four before anything else.
        /// </summary>
        private void addep_Leave(object sender, EventArgs e)
        {
            if (addep.Text.ToString() == "" || addep.Text.ToString() == ".")
            {
                addep.Text = "0";
            }
        }

        private void subep_Leave(object sender, EventArgs e)
        {
            if (subep.Text.ToString() == "" || subep.Text.ToString() == ".")
            {
                subep.Text = "0";
            }
        }

        private void addu_Leave(object sender, EventArgs e)
        {
            if (addu.Text.ToString() == "" || addu.Text.ToString() == ".")
            {
                addu.Text = "0";
            }
        }

        private void subu_Leave(object sender, EventArgs e)
        {
            if (subu.Text.ToString() == "" || subu.Text.ToString() == ".")
            {
                subu.Text = "0";
            }
        }

        /// <summary>
        /// Shared by all money boxes: only digits, backspace (code 8) and a single dot get through.
        /// A dot is rejected if the box already holds one, and every other key, the minus sign
        /// included, is rejected.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char n in t.Text.ToCharArray())
                {
                    if (n.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both paid handlers compute the same sum, so editing either box keeps totalPaid equal to
        /// box 1 + box 2.
        /// </summary>
        private void Bank1Paid_TextChanged(object sender, EventArgs e)
        {
            double paid1 = 0;
            double.TryParse(Bank1Paid.Text.ToString(),out paid1);
            double paid2 = 0;
            double.TryParse(Bank2Paid.Text.ToString(),out paid2);

            totalPaid.Text = Math.Round(paid2 + paid1,2).ToString();
        }

        private void Bank2Paid_TextChanged(object sender, EventArgs e)
        {
            double paid1 = 0;
            double.TryParse(Bank1Paid.Text.ToString(), out paid1);
            double paid2 = 0;
            double.TryParse(Bank2Paid.Text.ToString(), out paid2);

            totalPaid.Text = Math.Round(paid2 + paid1, 2).ToString();
        }

        /// <summary>
        /// Checking tosub asks for a password through checksubpass, which also sets the allowed
        /// discount percent. On failure, unchecking re-enters this handler and clears the discount.
        /// The message appears only when something was typed. Unchecking zeroes the discount and
        /// sets the cap to 0.
        /// </summary>
        private void tosub_CheckedChanged(object sender, EventArgs e)
        {
            if (tosub.Checked)
            {
                Passes passes = new Passes();
                if(passes.checksubpass(out maxDiscountPercent))
                {
                    subep.Enabled = true;
                    subu.Enabled = true;
                }
                else
                {
                    tosub.Checked = false;
                    if (passes.PassString == "") return;
                    MessageBox.Show("باسورد خاطئ");                    
                }
            }
            else
            {
                subep.Enabled = false;
                subu.Enabled = false;
                subep.Text = "0";
                subu.Text = "0";
                maxDiscountPercent = 0;
            }
        }

        /// <summary>
        /// The four sync handlers copy the selected index between each name list and its id list.
        /// This relies on the shared order in which the constructor filled them.
        /// </summary>
        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        private void bank2name_SelectedIndexChanged(object sender, EventArgs e)
        {
            bank2id.SelectedIndex = bank2name.SelectedIndex;
        }

        private void bank2id_SelectedIndexChanged(object sender, EventArgs e)
        {
            bank2name.SelectedIndex = bank2id.SelectedIndex;
        }

        /// <summary>
        /// Unchecking clears the second box and its amount. Resetting Bank2Paid runs its
        /// TextChanged handler, which lowers totalPaid again.
        /// </summary>
        private void bank2_CheckedChanged(object sender, EventArgs e)
        {
            if (bank2.Checked)
            {
                bank2name.Enabled = true;
                Bank2Paid.Enabled = true;
                change_note.Visible = true;
            }
            else
            {
                bank2name.Enabled = false;
                Bank2Paid.Enabled = false;
                bank2id.SelectedIndex = -1;
                Bank2Paid.ResetText();

                change_note.Visible = false;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Checks run in order and each failure shows a message and returns with the form still
        /// open: bank selection and amounts, discount cap, table service, points, paid total, then
        /// cash box balances. Only when every check passes are the values written into PayingOrder
        /// and the form closed.
        /// </summary>
        private void saves()
        {
            addep_Leave(null, EventArgs.Empty); subep_Leave(null, EventArgs.Empty); addu_Leave(null, EventArgs.Empty); subu_Leave(null, EventArgs.Empty);
            double.TryParse(Requested.Text.ToString(), out required);

            double discountPrcnt, paid;
            if (paying_panel.Enabled)
            {
                if (bankid.SelectedIndex == -1)
                {
                    MessageBox.Show(MainForm6.GetLocalizedText("selectBankFirst")); return;
                }
                double paid1 = 0;
                double.TryParse(Bank1Paid.Text.ToString(), out paid1);
                // Something is due but nothing was entered for the first cash box.
                if (required > 0 && paid1 == 0)
                {
                    MessageBox.Show("يرجى ادخال المدفوع فى الخزينة أولاً");
                    Bank1Paid.ResetText();
                    Bank1Paid.Focus();
                    return;
                }
                if (bank2.Checked)
                {
                    if (bank2id.SelectedIndex == -1)
                    {
                        MessageBox.Show("يرجى اختيار الخزينة 2 أولاً"); return;
                    }
                    // The same cash box cannot be chosen twice; the ids are compared as text.
                    if (bank2id.Text == bankid.Text)
                    {
                        MessageBox.Show("لا يمكن تكرار الخزينة فى الدفع"); return;
                    }
                    double paid2 = 0;
                    double.TryParse(Bank2Paid.Text.ToString(), out paid2);
                    if (paid2 == 0)
                    {
                        MessageBox.Show("يرجى ادخال المدفوع فى الخزينة 2 أولاً");
                        Bank2Paid.ResetText();
                        Bank2Paid.Focus(); return;
                    }
                    // The second box must pay less than the amount due, and the first box covers
                    // the rest. Example: with 100 due, 100 in box 2 is rejected and 60 is
                    // accepted.
                    if (paid2 >= required)
                    {
                        MessageBox.Show("لا يمكن الدفع فى الخزينة 2 اكثر من المطلوب\nيكون الباقى من الخزينة 1 فقط");
                        return;
                    }
                }

            }
            // Example: with tosub unchecked the cap is 0, so any discount above 0% stops the save.
            discountPrcnt = double.Parse(subep.Text.ToString());
            if (discountPrcnt > maxDiscountPercent)
            {
                MessageBox.Show(MainForm6.GetLocalizedText("DiscountMoreThanAllowed") + "\n" + maxDiscountPercent.ToString());
                return;
            }


            #region for deliverName
            // Repeats the constructor's service check for order type 3. If the boxes had to
            // change, the cashier must confirm with Yes, or the save stops with the new service
            // amount already in place.
            if (PayingOrder.OrderType == 3)
            {
                sections sections = new sections();
                tables tables = new tables();
                double OrderServicePercent = sections.GetSection(tables.GetTable(PayingOrder.tableno).sectionid).servicepercent;
                double CurrentServicePercent = double.Parse(addep.Text.ToString());
                if (OrderServicePercent < CurrentServicePercent
                    || !(CurrentServicePercent == OrderServicePercent)
                    )
                {
                    addep.Focus(); addep.Text = "0";
                    double cost = double.Parse(total.Text.ToString());
                    double SerivceAmount = Math.Round(cost / 100 * OrderServicePercent, 2);
                    addu.Focus(); addu.Text = SerivceAmount.ToString();
                    calcMain();

                    DialogResult change = MessageBox.Show(MainForm6.GetLocalizedText("TableService1") + OrderServicePercent.ToString() + MainForm6.GetLocalizedText("TableService2"), MainForm6.GetLocalizedText("TableService3"), MessageBoxButtons.YesNo);
                    if (change != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }
            #endregion


            paid = 0;
            // PointToUse runs again before paying. It consumes points only if points were already
            // applied, and a -1 result stops the save.
            if (PayingOrder.CardID > 0)            
                if (! UsePoints( PayingOrder.usedPoints > 0)) return;


            
            if (paying_panel.Enabled)
            {
                // The total paid across both boxes must cover the amount due.
                double.TryParse(totalPaid.Text.ToString(), out paid);
                if (paid < required)
                {
                    MessageBox.Show(MainForm6.GetLocalizedText("PaidLessThanCost") + "\n" + required.ToString());
                    return;
                }

                //check balance all or just paid or none
                if (!checkBalance()) return;
            }

            // These parses run only after the Leave handlers above have normalized the boxes.
            // billsum takes the amount due after the points discount.
            PayingOrder.added = double.Parse(addu.Text.ToString());
            PayingOrder.substracted = double.Parse(subu.Text.ToString());
            PayingOrder.Total_VAT = double.Parse(Total_VAT.Text.ToString());
            PayingOrder.billsum = double.Parse(Requested.Text.ToString());
            PayingOrder.Bankid = int.Parse(bankid.Text);
            paid_units = paid;
            PayingOrder.Total_paid_print = paid.ToString();
            PayingOrder.change_print = ChangeTxt.Text;
            if (bank2.Checked)
            {
                PayingOrder.Bank2id = int.Parse(bank2id.Text);
                PayingOrder.Bank2Paid = double.Parse(Bank2Paid.Text);
            }
            else
            {
                PayingOrder.Bank2id = 0;
                PayingOrder.Bank2Paid = 0;
            }
            // Box 1 is credited with the net due, not the typed amount. Example: 209 due and 60 in
            // box 2 put 149 in box 1, even if 250 was typed.
            PayingOrder.Bank1paid = PayingOrder.billsum - PayingOrder.Bank2Paid;

            // With payment turned off, or nothing left for box 1, the order is stored as unpaid
            // with no bank.
            if (! paying_panel.Enabled || PayingOrder.Bank1paid == 0)
            {
                PayingOrder.Bankid = 0;
                PayingOrder.paid = false;
                PayingOrder.Bank1paid = 0;
            }
            this.Close();
        }

        /// <summary>
        /// Returns true at once for a new order (orderid 0). For an existing order, it takes the
        /// amount the stored order put in each box off that box's balance. If that box is
        /// picked again now, the newly typed amount is added back. No result may go below zero.
        /// Example: balance 50, earlier 80 and new typed 20 give -10, which stops the save.
        /// </summary>
        private bool checkBalance( )
        {
            if (PayingOrder.orderid == 0) return true;
            //check balance all or just paid or none
            orders orders = new orders();
            order order = orders.GetOrder(PayingOrder.orderid);
            banks banks = new banks();

            double paid1 = 0;
            double.TryParse(Bank1Paid.Text.ToString(), out paid1);
            double paid2 = 0;
            double.TryParse(Bank2Paid.Text.ToString(), out paid2);

            // PayingOrder.Bank1paid still holds the value the order arrived with, because saves
            // writes it only after this check. order.Bank2Paid comes from the stored order. In
            // each block, the box's current balance is checked with the stored amount taken off
            // and, if that box is chosen again, the new typed amount added back.
            if (order.Bankid != 0)
            {
                if (order.Bankid.ToString() == bankid.Text)
                {
                    double bb = banks.GetBankBalance(int.Parse(bankid.Text));
                    if (bb - PayingOrder.Bank1paid + paid1 < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة 1 بالسالب");
                        return false;
                    }
                }
                else if (order.Bankid.ToString() == bank2id.Text)
                {
                    double bb = banks.GetBankBalance(int.Parse(bank2id.Text));
                    if (bb - PayingOrder.Bank1paid + paid2 < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة 2 بالسالب");
                        return false;
                    }
                }
                else
                {
                    double bb = banks.GetBankBalance(order.Bankid);
                    if (bb - PayingOrder.Bank1paid < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة "+banks.GetBank(order.Bankid).bankname +" بالسالب");
                        return false;
                    }
                }
            }
            if ( order.Bank2id != 0)
            {
                if (order.Bank2id.ToString() == bankid.Text)
                {
                    double bb = banks.GetBankBalance(int.Parse(bankid.Text));
                    if (bb - order.Bank2Paid + paid1 < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة 1 بالسالب");
                        return false;
                    }
                }
                else if (order.Bank2id.ToString() == bank2id.Text)
                {
                    double bb = banks.GetBankBalance(int.Parse(bank2id.Text));
                    if (bb - order.Bank2Paid + paid2 < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة 2 بالسالب");
                        return false;
                    }
                }
                else
                {
                    double bb = banks.GetBankBalance(order.Bank2id);
                    if (bb - order.Bank2Paid < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة "+ banks.GetBank(order.Bank2id).bankname +" بالسالب");
                        return false;
                    }
                }
            }
            
            // This is only a notice. The save continues whichever way the typed total differs from
            // the amount due.
            double billsum = 0;
            double.TryParse(Requested.Text.ToString(), out billsum);
            if (paid1 + paid2 != billsum)
            {
                if (paid1 + paid2 < billsum)
                {
                    MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n" + Math.Round(billsum - (paid1 + paid2), 2).ToString());
                }
                else
                {
                    MessageBox.Show("يرجى العلم انه يجب دفع مبلغ للعميل قدره\n" + Math.Round(paid1 + paid2 - billsum, 2).ToString());
                }
            }
            return true;
        }

        private void usePoints_Click(object sender, EventArgs e)
        {
            UsePoints(true);
        }
        /// <summary>
        /// The use flag is passed straight to PointToUse, together with the current final cost. A
        /// result of -1 is reset to 0 and makes the caller stop. Otherwise the labels are updated,
        /// and points_discount lowers Requested.
        /// </summary>
        private bool UsePoints(bool use)
        {
            Loyality_Cards_Processes lcp = new Loyality_Cards_Processes();
            double bill = 0;
            double.TryParse(finalcost.Text.ToString(), out bill);

            PayingOrder.usedPoints = lcp.PointToUse(use, PayingOrder.CardID, PayingOrder.DeliveryCustID, bill, out PayingOrder.DiscountForPoints, out PayingOrder.newPoints,
                new int[] {PayingOrder.orderid});
            if (PayingOrder.usedPoints == -1)
            {
                PayingOrder.usedPoints = 0;
                MessageBox.Show("تم استخدام نقاط فى الطلبات التالية اكبر من النقاط المكتسبة فى الاوردر الحالى\nلا يمكن اكمال الاوردر");
                return false;
            }
            usedPoints_Label.Text = PayingOrder.usedPoints.ToString();
            discount_amount_label.Text = PayingOrder.DiscountForPoints.ToString();
            points_discount.Text = PayingOrder.DiscountForPoints.ToString();
            return true;
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void passKart_Click(object sender, EventArgs e)
        {
            passk();
        }
        /// <summary>
        /// While a card is being entered, the accounts and points areas are locked and only the
        /// card box is active.
        /// </summary>
        private void passk()
        {
            accounts_panel.Enabled = false;
            points_panel.Enabled = false;
            card_panel.Enabled = true;
            card_no_txt.Focus();
            Cancel_Kart.Enabled = true;
            passKart.Enabled = false;
        }

        private void Cancel_Kart_Click(object sender, EventArgs e)
        {
            cancel_k();            
        }

        /// <summary>
        /// Removes the card completely: labels, the card and customer ids on PayingOrder, and the
        /// points figures. Writing "0" to points_discount makes Requested equal the final cost
        /// again.
        /// </summary>
        private void cancel_k()
        {            
            accounts_panel.Enabled = true;
            points_panel.Enabled = false;
            card_panel.Enabled = false;
            Cancel_Kart.Enabled = false;
            passKart.Enabled = true;

            cardid_Label.ResetText();
            card_no_txt.ResetText();
            usePoints.Enabled = false;
            Points_Label.Text = "0.00";
            usedPoints_Label.Text = "0.00";
            discount_amount_label.Text = "0.00";
            points_discount.Text = "0";

            PayingOrder.CardID = 0;
            PayingOrder.DeliveryCustID = 0;
            PayingOrder.newPoints = 0;
            PayingOrder.usedPoints = 0;
            PayingOrder.DiscountForPoints = 0;
            total_points = 0;
        }

        private void points_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same change calculation as totalPaid_TextChanged, run when the amount due moves.
        /// </summary>
        private void Requested_TextChanged(object sender, EventArgs e)
        {
            double bill = 0;
            double.TryParse(Requested.Text.ToString(), out bill);
            double paid = 0;
            double.TryParse(totalPaid.Text.ToString(), out paid);
            ChangeTxt.Text = Math.Round(paid - bill, 2).ToString();
        }

        /// <summary>
        /// Same as finalcost_TextChanged, run when the points discount changes.
        /// </summary>
        private void points_discount_TextChanged(object sender, EventArgs e)
        {
            double bill = 0;
            double.TryParse(finalcost.Text.ToString(), out bill);
            double points_discount_value = 0;
            double.TryParse(points_discount.Text.ToString(), out points_discount_value);
            Requested.Text = Math.Round(bill - points_discount_value, 2).ToString();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Keys are matched on
        /// the KeyData string, so F4 with Shift ("F4, Shift") matches none of them. Enter saves
        /// only from a paid box. The F1 to F3 keys work only while their buttons are enabled.
        /// </summary>
        private void CashierPaymentFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Enter.ToString())
            {
                if (Bank1Paid.Focused || Bank2Paid.Focused)
                    saves();
            }
            else if (e.KeyData.ToString() == Keys.F1.ToString() && passKart.Enabled)
                passk();
            else if (e.KeyData.ToString() == Keys.F2.ToString() && Cancel_Kart.Enabled)
                cancel_k();
            else if (e.KeyData.ToString() == Keys.F3.ToString() && usePoints.Enabled)
                UsePoints(true);
            else if (e.KeyData.ToString() == Keys.F4.ToString())
                saves();
            else if (e.KeyData.ToString() == Keys.Escape.ToString())
            {
                paid_units = -1;
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.F5.ToString())
                Bank1Paid.Focus();
        }

        private void accounts_panel_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// VAT is part of the final cost, so any change to it reruns calcMain.
        /// </summary>
        private void Total_VAT_TextChanged(object sender, EventArgs e)
        {
            calcMain();
        }

        
    }
}
