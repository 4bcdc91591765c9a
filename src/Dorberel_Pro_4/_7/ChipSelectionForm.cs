/*
 * Collects a cash payment against a fixed invoice amount. Each denomination button adds a chip to
 * the list and adds its value to the paid total. A selected chip can be removed, which subtracts
 * its value again, and the change figure is recomputed whenever the paid text changes. The paid
 * amount can also be typed, but the box turns read-only once a chip is added and becomes editable
 * again only when the list is empty. Confirming (button or Enter) stores the paid total in the
 * static Result and closes only if that total covers the invoice, while Cancel stores -1. The
 * constructor resets Result to -1 first, so a caller reading it after the form closes sees -1
 * unless a payment was confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dorberel_Pro_4._7
    {
    public sealed class ChipSelectionForm : Form
        {
        private FlowLayoutPanel flp_Cash;
        private Button b_20;
        private Button b_50;
        private Button b_100;
        private Button b_half;
        private Button b_5;
        private Button b_10;
        private Button b_quarter;
        private Button b_1;
        private TextBox tb_Amount_Paid;
        private ListBox lst_AmountReceived;
        private Button btn_delCash;
        private Button btn_Confirm;
        private Button btn_Cancel;
        private Label lbl_Invoice_Amount;
        private Label lbl_Amount_Paid;
        private Label lbl_ToPay;
        private TextBox tb_Invoice_Amount;
        private TextBox tb_ToPay;
        private Label lbl_Hint;
        private Button b_500;
        private Label lbl_Warning;
        /// <summary>
        /// Set once in the constructor; it is the threshold for confirming and the base for the
        /// change figure.
        /// </summary>
        private double Invoice_Amount = 0;
        /// <summary>
        /// Kept parallel to lst_AmountReceived.Items, so the same index holds that entry's value.
        /// It is needed because the half and quarter entries show fixed text instead of their
        /// number.
        /// </summary>
        private List<double> chipValues = new List<double>();
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows the amount read-only and resets the shared Result before the form is used.
        /// </summary>
        public ChipSelectionForm(double Amount)
            {
            InitializeComponents();
            Result = -1;
            Invoice_Amount = Amount;
            tb_Invoice_Amount.Text = Amount.ToString();
            }
        /// <summary>
        /// Static, so every instance shares one value and the last form to write it wins. The
        /// initial 0 is replaced by -1 as soon as a form is constructed.
        /// </summary>
        public static double Result = 0;

        private void ChipSelectionForm_Load(object sender, EventArgs e)
            {
            // Brings the form forward and focuses the paid box, so typing lands there and Enter
            // can confirm at once.
            Activate();
            tb_Amount_Paid.Focus();
            }
        private void cash_btn_Click(object sender, EventArgs e)
            {
                double valCash = 0;
                // Drops the first two characters of the control name, for example "b_500" becomes
                // "500" and "b_half" becomes "half". The value therefore depends entirely on the
                // names given in SetupCashButton.
                string buttonTitle = ((Button)sender).Name; buttonTitle = buttonTitle.Remove(0, 2);
                if (buttonTitle == "half")
                {
                    valCash = 0.5;
                    lst_AmountReceived.Items.Add("??????");
                }
                else if (buttonTitle == "quarter")
                {
                    valCash = 0.25;
                    lst_AmountReceived.Items.Add("??????");
                }
                else
                {
                    // Any name suffix other than half or quarter must be numeric, or Parse throws
                    // a FormatException.
                    valCash = double.Parse(buttonTitle);
                    lst_AmountReceived.Items.Add(buttonTitle);
                }

                chipValues.Add(valCash);
                double txt = 0;
                // If parsing fails, txt stays 0, so unreadable text counts as nothing paid.
                double.TryParse(tb_Amount_Paid.Text.ToString(), out txt);

                // The first chip replaces any typed amount instead of adding to it. For example,
                // typed 30 then a click on 50 gives 50, and a further click on 20 gives 70.
                if (lst_AmountReceived.Items.Count == 1)
                {
                    txt = valCash;
                }
                else
                {
                    txt = txt + valCash;
                }

                // Rounding to 2 decimals keeps typed fractions such as 10.1 from showing binary
                // residue after addition. Setting Text also raises TextChanged, which refreshes
                // the change box.
                tb_Amount_Paid.Text = Math.Round(txt, 2).ToString();
                // Once chips drive the total, typing is locked so the list and the total cannot
                // drift apart.
                tb_Amount_Paid.ReadOnly = true;
            }
        /// <summary>
        /// The list is owner-drawn: each item is a red box inset 3 pixels, with bold Tahoma text
        /// centred in it. An Index of -1 arrives when there is no item to paint and is skipped.
        /// </summary>
        private void lst_AmountReceived_DrawItem(object sender, DrawItemEventArgs e)
            {
            if (e.Index != -1)
                {
                Rectangle r = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10,
                    e.Bounds.Height - 8);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), r);

                string strText = string.Empty;
                strText += ((ListBox)sender).Items[e.Index].ToString();

                e.Graphics.FillRectangle(new SolidBrush(Color.Red), r);
                e.Graphics.DrawString(strText,
                    new Font("Tahoma", 14, FontStyle.Bold),
                    new SolidBrush(Color.Black), r, sf);
                }

            }
        private void btn_delCash_Click(object sender, EventArgs e)
            {
            // With nothing selected, the click does nothing.
            if (lst_AmountReceived.SelectedIndex != -1)
                {
                               
                // The value is read by the selected index before anything is removed. chipValues
                // is trimmed before Items, because removing the list item changes SelectedIndex
                // and would misalign the second removal.
                double iiCurr = chipValues[lst_AmountReceived.SelectedIndex];
                double Received = 0;
                double.TryParse(tb_Amount_Paid.Text.ToString(), out Received);
                // Subtracts from whatever the box currently holds. For example, chips 50 and 20
                // give 70, and deleting the 20 leaves 50.
                tb_Amount_Paid.Text = Math.Round(Received - iiCurr ,2).ToString();
                chipValues.RemoveAt(lst_AmountReceived.SelectedIndex);
                lst_AmountReceived.Items.RemoveAt(lst_AmountReceived.SelectedIndex);
                // An empty list hands the amount back to manual entry.
                if (lst_AmountReceived.Items.Count == 0)
                    {
                    tb_Amount_Paid.ReadOnly  = false;
                    }
                }
            }
        private void lst_AmountReceived_SelectedIndexChanged(object sender, EventArgs e)
            {
            // The delete button shows a localized prefix with the selected entry's text on a new
            // line; with no selection, its text is cleared.
            if (lst_AmountReceived.SelectedIndex != -1)
                {
                btn_delCash.Text = MainForm6.GetLocalizedText ("??? ")+ "\n" + lst_AmountReceived.Text.ToString();
                }
            else
                {
                btn_delCash.Text = string.Empty;
                }

            }
        private void confirmation_button_Click(object sender, EventArgs e)
            {
            confirmation_button();
             
            }
        /// <summary>
        /// Shared by the Confirm button and the Enter key. A shortfall shows a message ending with
        /// the invoice amount and leaves the form open. For example, with an invoice of 75, paying
        /// 70 is refused and paying 100 sets Result to 100 and closes. Unparseable text counts as 0
        /// and passes only when the invoice is 0 or less.
        /// </summary>
        private void confirmation_button()
            {
            double txtReceived = 0;
            double.TryParse(tb_Amount_Paid.Text.ToString (), out txtReceived);
            if (txtReceived < Invoice_Amount)
            {
            MessageBox.Show(MainForm6.GetLocalizedText("?????? ???? ?????") + "\n"+ Invoice_Amount.ToString());
                return;
            }
            Result = txtReceived;
            Close();
            
            }
        private void cancel_button_Click(object sender, EventArgs e)
            {
            // Writes -1 so the caller can tell cancellation from a real payment.
            Result = -1;
            Close();
            }    
        /// <summary>
        /// The change figure is paid minus invoice, rounded to 2 places, and stays negative while
        /// the payment is short. For example, paid 50 against 75 shows -25.
        /// </summary>
        private void tx_Received_TextChanged(object sender, EventArgs e)
            {
            double txtReceived = 0;
            double.TryParse(tb_Amount_Paid.Text.ToString(), out txtReceived);
            this.tb_ToPay.Text = Math.Round(txtReceived  - Invoice_Amount,2).ToString();
            }
        private void tx_Received_KeyPress(object sender, KeyPressEventArgs e)
            {
            // Character 13 is the Enter key. Every other key reaches the text box unchanged.
            if (e.KeyChar == (char)13 )
                { confirmation_button(); }
            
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
        /// Applies resource layout and the shared red and white styling, sets the Name that
        /// cash_btn_Click parses for the value, and wires every denomination button to that one
        /// handler.
        /// </summary>
        private void SetupCashButton(ComponentResourceManager resources, Button button, string name)
            {
            resources.ApplyResources(button, name);
            button.BackColor = Color.Snow;
            button.FlatAppearance.BorderColor = Color.Red;
            button.FlatAppearance.BorderSize = 2;
            button.FlatAppearance.CheckedBackColor = Color.Yellow;
            button.FlatAppearance.MouseDownBackColor = Color.Lime;
            button.FlatAppearance.MouseOverBackColor = Color.Red;
            button.Name = name;
            button.UseVisualStyleBackColor = false;
            button.Click += new EventHandler(this.cash_btn_Click);
            }

        /// <summary>
        /// Builds every control with layout suspended, so positions from the resources are applied
        /// in one pass when layout resumes at the end.
        /// </summary>
        private void InitializeComponents()
            {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChipSelectionForm));
            this.flp_Cash = new FlowLayoutPanel();
            this.b_500 = new Button();
            this.b_100 = new Button();
            this.b_50 = new Button();
            this.b_20 = new Button();
            this.b_10 = new Button();
            this.b_5 = new Button();
            this.b_1 = new Button();
            this.b_half = new Button();
            this.b_quarter = new Button();
            this.tb_Amount_Paid = new TextBox();
            this.lst_AmountReceived = new ListBox();
            this.btn_delCash = new Button();
            this.btn_Confirm = new Button();
            this.btn_Cancel = new Button();
            this.lbl_Invoice_Amount = new Label();
            this.lbl_Amount_Paid = new Label();
            this.lbl_ToPay = new Label();
            this.tb_Invoice_Amount = new TextBox();
            this.tb_ToPay = new TextBox();
            this.lbl_Hint = new Label();
            this.lbl_Warning = new Label();
            this.flp_Cash.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.flp_Cash, "flp_Cash");
            this.flp_Cash.AllowDrop = true;
            this.flp_Cash.BackColor = Color.Transparent;
            // The add order sets the flow order, which runs from the largest denomination to the
            // smallest.
            this.flp_Cash.Controls.Add(this.b_500);
            this.flp_Cash.Controls.Add(this.b_100);
            this.flp_Cash.Controls.Add(this.b_50);
            this.flp_Cash.Controls.Add(this.b_20);
            this.flp_Cash.Controls.Add(this.b_10);
            this.flp_Cash.Controls.Add(this.b_5);
            this.flp_Cash.Controls.Add(this.b_1);
            this.flp_Cash.Controls.Add(this.b_half);
            this.flp_Cash.Controls.Add(this.b_quarter);
            this.flp_Cash.Name = "flp_Cash";

            // These name strings double as the chip values, so a new denomination needs a name of
            // the form "b_" followed by its number.
            SetupCashButton(resources, this.b_500, "b_500");
            SetupCashButton(resources, this.b_100, "b_100");
            SetupCashButton(resources, this.b_50, "b_50");
            SetupCashButton(resources, this.b_20, "b_20");
            SetupCashButton(resources, this.b_10, "b_10");
            SetupCashButton(resources, this.b_5, "b_5");
            SetupCashButton(resources, this.b_1, "b_1");
            SetupCashButton(resources, this.b_half, "b_half");
            SetupCashButton(resources, this.b_quarter, "b_quarter");

            resources.ApplyResources(this.tb_Amount_Paid, "tb_Amount_Paid");
            this.tb_Amount_Paid.BackColor = Color.White;
            this.tb_Amount_Paid.Name = "tb_Amount_Paid";
            // Typing into the paid box refreshes the change figure, and Enter confirms.
            this.tb_Amount_Paid.TextChanged += new EventHandler(this.tx_Received_TextChanged);
            this.tb_Amount_Paid.KeyPress += new KeyPressEventHandler(this.tx_Received_KeyPress);

            resources.ApplyResources(this.lst_AmountReceived, "lst_AmountReceived");
            // OwnerDrawFixed is required for the DrawItem handler to be raised at all.
            this.lst_AmountReceived.DrawMode = DrawMode.OwnerDrawFixed;
            this.lst_AmountReceived.FormattingEnabled = true;
            this.lst_AmountReceived.Name = "lst_AmountReceived";
            this.lst_AmountReceived.DrawItem += new DrawItemEventHandler(this.lst_AmountReceived_DrawItem);
            this.lst_AmountReceived.SelectedIndexChanged += new EventHandler(this.lst_AmountReceived_SelectedIndexChanged);

            resources.ApplyResources(this.btn_delCash, "btn_delCash");
            this.btn_delCash.Name = "btn_delCash";
            this.btn_delCash.UseVisualStyleBackColor = true;
            this.btn_delCash.Click += new EventHandler(this.btn_delCash_Click);

            resources.ApplyResources(this.btn_Confirm, "btn_Confirm");
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new EventHandler(this.confirmation_button_Click);

            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.cancel_button_Click);

            resources.ApplyResources(this.lbl_Invoice_Amount, "lbl_Invoice_Amount");
            this.lbl_Invoice_Amount.Name = "lbl_Invoice_Amount";

            resources.ApplyResources(this.lbl_Amount_Paid, "lbl_Amount_Paid");
            this.lbl_Amount_Paid.Name = "lbl_Amount_Paid";

            resources.ApplyResources(this.lbl_ToPay, "lbl_ToPay");
            this.lbl_ToPay.Name = "lbl_ToPay";

            resources.ApplyResources(this.tb_Invoice_Amount, "tb_Invoice_Amount");
            this.tb_Invoice_Amount.Name = "tb_Invoice_Amount";
            this.tb_Invoice_Amount.ReadOnly = true;

            resources.ApplyResources(this.tb_ToPay, "tb_ToPay");
            this.tb_ToPay.Name = "tb_ToPay";
            this.tb_ToPay.ReadOnly = true;

            resources.ApplyResources(this.lbl_Hint, "lbl_Hint");
            this.lbl_Hint.ForeColor = Color.Red;
            this.lbl_Hint.Name = "lbl_Hint";

            resources.ApplyResources(this.lbl_Warning, "lbl_Warning");
            this.lbl_Warning.ForeColor = Color.Red;
            this.lbl_Warning.Name = "lbl_Warning";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            // With no control box there is no close button, so Confirm and Cancel are the intended
            // ways out.
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Warning);
            this.Controls.Add(this.lbl_Hint);
            this.Controls.Add(this.tb_ToPay);
            this.Controls.Add(this.tb_Invoice_Amount);
            this.Controls.Add(this.lbl_Invoice_Amount);
            this.Controls.Add(this.lbl_Amount_Paid);
            this.Controls.Add(this.lbl_ToPay);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.btn_delCash);
            this.Controls.Add(this.tb_Amount_Paid);
            this.Controls.Add(this.flp_Cash);
            this.Controls.Add(this.lst_AmountReceived);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "ChipSelectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            // Keeps the payment window above the calling form while it is open.
            this.TopMost = true;
            this.Load += new EventHandler(this.ChipSelectionForm_Load);
            this.flp_Cash.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
