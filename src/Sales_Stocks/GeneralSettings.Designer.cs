using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    partial class GeneralSettings
    {
        void databind()
        {
            GeneralSetting gs = new GeneralSetting();
            GeneralSets sets = gs.GetSets(BranchID);
            this.allowStockMince.Checked = sets.MinceStockALlowed;
            this.showItemCodeInMainProcesses.Checked = sets.showItemCodeInMainProcesses;
            this.suppretrunbillno.Checked = sets.SuppRetrunBillNo;
            this.ItemsDefaultEntery.SelectedIndex = sets.ItemsDefaultEntery;
            this.resetSearchTextWithAdding.Checked = sets.resetSearchTextWithAdding;
            this.prinSuppProcessReciept.Checked = sets.prinSuppProcessReciept;
            this.Purchases_retrun_item_select.Checked = sets.Purchases_retrun_item_select;
            this.radioButton3.Checked = !sets.Purchases_retrun_item_select;
            this.Purchases_ShowItemNote.Checked = sets.Purchases_ShowItemNote;
            this.Purchases_PrintItemNote.Checked = sets.Purchases_PrintItemNote;
            this.FullScreenModeInSaleBill.Checked = sets.FullScreenModeInSaleBill;
            this.AdminStockAlert.Checked = sets.AdminStockAlert;
            this.printStock_Recieve_Permission.Checked = sets.printStock_Recieve_Permission;

            this.purchasePriceAsLastPrice.Checked = sets.purchasePriceAsLastPrice;
            this.HidePriceInStockTransfer.Checked = sets.HidePriceInStockTransfer;
            if (Versions.ProgramVersion.CustSystem)
            {
                this.quantityOneInSaleBill.Checked = sets.quantityOneInSaleBill;
                this.changePriceInSaleBill.Checked = sets.changePriceInSaleBill;
                this.itemdiscountprcntInSaleBill.Checked = sets.SaleBillItemDiscountPercent;
                this.PrintItemdiscountprcntInSaleBill.Checked = sets.PrintItemdiscountprcntInSaleBill;
                this.sumDiscountOnBillEnd.Checked = sets.sumDiscountOnBillEnd;
                this.changeItemTotalInSaleBill.Checked = sets.changeItemTotalInSaleBill;
                this.custmaxDiscount.Value = (decimal)sets.DiscountOnCustBill_MaxPercent;
                this.CashmaxDiscount.Value = (decimal)sets.DiscountOnCashBill_MaxPercent;
                this.printStockDeliveryPermission.Checked = sets.printStockDeliveryPermission;
                this.printStockDeliveryPermissionWithDefualtUnits.Checked = sets.printStockDeliveryPermissionWithDefualtUnits;
                this.EnterPaidInRecipit.Checked = sets.EnterPaidInRecipit;
                this.showItemStockInSaleBill.Checked = sets.showItemStockInSaleBill;

                this.checkForSaleLessThanCost.Checked = sets.checkForSaleLessThanCost;
                this.noticeForSaleLessThanCost.Checked = sets.noticeForSaleLessThanCost;
                this.stopSaleLessThanCost.Checked = sets.stopSaleLessThanCost;
                this.custbillSale_price_id.Text = sets.custbillSale_price_id.ToString();
                this.cashbillSale_price_id.Text = sets.cashbillSale_price_id.ToString();
                this.unPrint_expiredateInCusts.Checked = sets.unPrint_expiredateInCusts;
                this.ShowItemCostInSaleBillByGrant.Checked = sets.ShowItemCostInSaleBillByGrant;
                this.custRetrun_billnoRequest.Checked = sets.CustRetrunBillNo;
                this.Sales_retrun_item_select.Checked = sets.Sales_retrun_item_select;
                this.radioButton2.Checked = !sets.Sales_retrun_item_select;
                this.print_paper.SelectedIndex = sets.default_sale_bill_paper;
                this.allowTotalPriceLessThanMinium.Checked = sets.allowTotalPriceLessThanMinium;
                this.AreaMiterSquareAdjustingToInt.Checked = sets.AreaMiterSquareAdjustingToInt;
                saleBillFooter.Rtf = GeneralSetting.GetSaleBillFooter(BranchID);
                this.Sales_ShowItemNote.Checked = sets.Sales_ShowItemNote;
                this.Sales_PrintItemNote.Checked = sets.Sales_PrintItemNote;
                this.print_preAcc_inBills.Checked = sets.print_preAcc_inBills;


            }
            if (Sale_Stock.CashierSystem)
            {
                this.show_OnlyAvaliableItemsInCashier.Checked = sets.show_OnlyAvaliableItemsInCashier;

                this.showUnitPriceInCashier.Checked = sets.showUnitPriceInCashier;
                this.addNewRequestWhenRepeatedInCashier.Checked = sets.addNewRequestWhenRepeatedInCashier;
                this.addToExitRequestInRepeatationInCashier.Checked = sets.addToExitRequestInRepeatationInCashier;
                this.MaxAllowedDiscountWithpassInCashier.Value = (decimal)sets.MaxAllowedDiscountWithpassInCashier;
                this.hide_discount_add_Cashier.Checked = sets.hide_discount_add_Cashier;
                this.PassForDefinedDiscountInCashier.Text = sets.PassForDefinedDiscountInCashier;
                this.PassForundefinedDiscountInCashier.Text = sets.PassForundefinedDiscountInCashier;
                this.end_table_Print_sheek.Checked = sets.end_table_Print_sheek;
                this.edit_table_order_Pass.Text = sets.edit_table_order_Pass;
                this.delivery_order_out_PrintSheek.Checked = sets.delivery_order_out_PrintSheek;
                this.printDeliveryTicketForDeliveryMan.Checked = sets.printDeliveryTicketForDeliveryMan;
                this.passForHostOrder.Checked = sets.ApassForHostOrder;
                this.hostOrderPass.Text = sets.hostOrderPass;
                this.takeAwaySerivcePercent.Value = (decimal)sets.takeAwaySerivcePercent;
                this.unprintTakawayWithKitchenPrint.Checked = sets.unprintTakawayWithKitchenPrint;
                this.printTakawayTicket.Checked = sets.printTakawayTicket;
                this.PassForCancelOrderForDelivery.Text = sets.PassForCancelOrderForDelivery;
                this.ViewBusyOnAddMode.Checked = sets.ViewBusyOnAddMode;
                this.CashierFixedDiscountPrcnt.Checked = sets.CashierFixedDiscountPrcnt;
                this.CashierFixedDiscountPrcntVal.Value = (decimal)sets.CashierFixedDiscountPrcntVal;
                this.FixedDiscountAfterTotal_label.Checked = (sets.FixedDiscountAfterTotal > 0);
                this.FixedDiscountAfterTotal.Value = (decimal)sets.FixedDiscountAfterTotal;
                this.PaidEqualRequestoAuto.Checked = sets.PaidEqualRequestoAuto;
                this.HideItemVAT_FromReceipt.Checked = sets.HideItemVAT_FromReceipt;
                this.PriceInculdeVAT.Checked = sets.PriceInculdeVAT;
                this.EditResturantOrderPass.Text = sets.EditResturantOrderPass;
                this.EditDeliveryOrderPass.Text = sets.EditDeliveryOrderPass;
                this.EditTakeAwayOrderPass.Text = sets.EditTakeAwayOrderPass;
                this.EditHostOrderPass.Text = sets.EditHostOrderPass;
                this.printResturantOrderPass.Text = sets.printResturantOrderPass;
                this.printDeliveryOrderPass.Text = sets.printDeliveryOrderPass;
                this.printTakeAwayOrderPass.Text = sets.printTakeAwayOrderPass;
                this.printHostOrderPass.Text = sets.printHostOrderPass;
                this.delivery_prepar.Value = (decimal)sets.delivery_prepare_time;
                this.kitchenbones.Checked = sets.print_kitchenbones;
                this.unprintItemsWithoutKitchin.Checked = sets.unprintItemsWithoutKitchin;
                this.print_control_sheek.Checked = sets.control_sheek;
                this.printercode.Text = sets.control_sheek_printercode.ToString();
                this.controlSheekIsFullSheek.Checked = sets.controlSheekIsFullSheek;
                this.controlsheekIsPreparingOnly.Checked = !sets.controlSheekIsFullSheek;
                this.readShiftIncomePass.Text = sets.readShiftIncome;
                this.shiftrepprint.Text = sets.shiftrepprint;

                this.ShiftPerPC.Checked = sets.Shift_Per_PC;
                this.radioButton1.Checked = !sets.Shift_Per_PC;

                this.ordertype_count.Checked = sets.Separted_count_OrderType;
                this.shift_count.Checked = sets.Separted_count_Shift;
                this.continued_count.Checked = !sets.Separted_count_Shift;
                this.manual_count.Checked = sets.Separted_count_Manual;
                this.restart_count_pass.Text = sets.Separted_count_Manual_pass;

                this.Loyality_PointsToOneCash.Text = sets.Loyality_PointsToOneCash.ToString();
                this.addationalCardPoints.Value = (decimal)sets.addationalCardPoints;
                this.autoRecieveCallCenterOrder.Checked = sets.autoRecieveCallCenterOrder;
                this.EnterPaidCashInCashierRecipit.Checked = sets.EnterPaidCashInCashierRecipit;
                this.printSheekSerial.Checked = sets.printSheekSerial;
                this.unprintShiftSerial.Checked = sets.unprintShiftSerial;
                this.printCustName_Tel_InCheck.Checked = sets.printCustName_Tel_InCheck;

                this.autoDirectDeliveryToOut.Checked = sets.autoDirectDeliveryToOut;
                this.bankJardShiftStart.Checked = sets.BankJardInShiftStart;
                this.bankJardShiftEnd.Checked = sets.BankJardInShiftEnd;
                banks banks = new banks();
                foreach (Bank item in banks.GetBranchBanks(BranchID))
                {
                    bankname.Items.Add(item.bankname);
                    bankid.Items.Add(item.bankid);
                }
                foreach (Bank item in banks.GetShiftBanks(sets.ShiftBanksCodes))
                {
                    int rowindex = dataGridView1.Rows.Count;
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[rowindex].Cells[0].Value = item.bankid;
                    dataGridView1.Rows[rowindex].Cells[1].Value = item.bankname;
                }
            }
            if (Versions.ProgramVersion.cashier_printers_count > 0)
            {
                this.sheekDesginID.SelectedIndex = sets.sheekDesginID;
                this.sheek_footer.Text = sets.sheekFooter;
                this.sheekHeader.Text = sets.sheekHeader;
                if (sets.sheekHeaderfontSize != 0)
                    this.sheekHeaderfontSize.Value = (decimal)sets.sheekHeaderfontSize;
                if (sets.sheekFooterfontSize != 0)
                    this.sheekFooterfontSize.Value = (decimal)sets.sheekFooterfontSize;
                this.printAdditionalControlSheek.Checked = sets.printAdditionalControlSheek;
                byte[] logo = GeneralSetting.logo(BranchID);

                if (logo != null && logo.Length > 0)
                {
                    System.IO.MemoryStream memo = new System.IO.MemoryStream(logo, true);
                    memo.Write(logo, 0, logo.Length);
                    memo.Position = 0;

                    System.Drawing.Image p1 = System.Drawing.Image.FromStream(memo, true);
                    PictureBox1.Image = p1;
                    PictureBox1.Refresh();
                }
            }
            if (Versions.ProgramVersion.callCenter)
            {
                this.server_ip.Text = sets.elastix_server_ip;
                this.port_no.Text = sets.server_port;
                this.user_name.Text = sets.server_user_name;
                this.passwd.Text = sets.server_passwd;
                this.agent_txt.Text = sets.ElastixsAgent;
            }
            if (Versions.ProgramVersion.Weight_Scale)
            {
                if (sets.ScaleWeightBarcodeLength != 0)
                {
                    this.ScaleWeightBarcodeLength.Value = (decimal)sets.ScaleWeightBarcodeLength;
                    this.ScaleWeightBarcodeStart.Text = sets.ScaleWeightBarcodeStart;
                    this.ScaleWeightUnitcodeIndex.Value = (decimal)sets.ScaleWeightUnitcodeIndex;
                    this.ScaleWeightUnitCodeLength.Value = (decimal)sets.ScaleWeightUnitCodeLength;
                    this.ScaleWeightQuantityLength.Value = (decimal)sets.ScaleWeightQuantityLength;
                }
            }
        }
        private void GeneralSettings_Paint(object sender, PaintEventArgs e)
        {
            // ده الفانكشن المتحكمه فى الالوان فى الخلفيه 
            try
            {
                float xpos = 0;
                float ypos = 0;

                System.Drawing.Drawing2D.LinearGradientBrush myBrush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                    new System.Drawing.Point(0, this.ClientSize.Height),
                    new System.Drawing.Point(0, 0),
                    System.Drawing.Color.Red,   // Starting color
                    System.Drawing.Color.Red); // Ending color

                System.Drawing.Drawing2D.ColorBlend oBlend = new System.Drawing.Drawing2D.ColorBlend();

                oBlend.Colors = new System.Drawing.Color[3] { Sale_Stock.color1_sets, Sale_Stock.color2_sets, Sale_Stock.color3_sets }; 
                oBlend.Positions = new float[3] { 0, xpos, 1 };
                myBrush.InterpolationColors = oBlend;
                e.Graphics.FillRectangle(myBrush, this.ClientRectangle);
                myBrush.Dispose();
                xpos += ypos;
                // Reverse the direction of the color gradient every 1.0F units.
                if (xpos > 1.0F || xpos < 0.0F)
                    ypos = -ypos;
            }
            catch
            {
            }
        }
        private void GeneralSettings_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
            panel1.Left = (this.Width - panel1.Width) / 2;
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (Sale_Stock.CashierSystem)
            {
                if (hostOrderPass.Visible && passForHostOrder.Checked && hostOrderPass.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد اوردر الضيافة");
                    hostOrderPass.Focus();return;
                }
                if (PassForDefinedDiscountInCashier.Visible && PassForDefinedDiscountInCashier.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد الخصم");
                    PassForDefinedDiscountInCashier.Focus(); return;
                }
                if (edit_table_order_Pass.Visible && edit_table_order_Pass.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد تعديل الاوردر");
                    edit_table_order_Pass.Focus(); return;
                }
                if (readShiftIncomePass.Visible && readShiftIncomePass.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد قراءة رصيد الكاشير");
                    readShiftIncomePass.Focus(); return;
                }
                if (shiftrepprint.Visible && shiftrepprint.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد باسورد طباعة تقرير متابعة الشفت ");
                    shiftrepprint.Focus(); return;
                }
                if (restart_count_pass.Visible && manual_count.Checked && restart_count_pass.Text == "")
                {
                    MessageBox.Show("ادخل باسورد باسورد اعادة بدء ترقيم جديد ");
                    restart_count_pass.Focus(); return;
                }
                if (manual_count.Checked && !GeneralSetting.Settings.Separted_count_Manual)
                {
                    MessageBox.Show("يرجى بدء ترقيم جديد الان\nلبدء الترقيم بشكل صحيح", "تبيه هام", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }




            GeneralSetting sett = new GeneralSetting();


            string[] s = new string[GeneralSetting.SETS.Length];
            s[0] = allowStockMince.Checked.ToString();
            s[1] = showItemCodeInMainProcesses.Checked.ToString();
            s[5] = suppretrunbillno.Checked.ToString();
            s[2] = ItemsDefaultEntery.SelectedIndex.ToString();
            s[3] = resetSearchTextWithAdding.Checked.ToString();
            s[4] = prinSuppProcessReciept.Checked.ToString();
            s[6] = Purchases_retrun_item_select.Checked.ToString();
            s[7] = Purchases_ShowItemNote.Checked.ToString();
            s[8] = Purchases_PrintItemNote.Checked.ToString();
            s[31] = FullScreenModeInSaleBill.Checked.ToString();
            s[9] = AdminStockAlert.Checked.ToString();
            s[10] = printStock_Recieve_Permission.Checked.ToString();
            s[11] = purchasePriceAsLastPrice.Checked.ToString();
            s[12] = HidePriceInStockTransfer.Checked.ToString();

            if (Versions.ProgramVersion.CustSystem)
            {
                s[13] = quantityOneInSaleBill.Checked.ToString();
                s[14] = changePriceInSaleBill.Checked.ToString();
                s[15] = itemdiscountprcntInSaleBill.Checked.ToString();
                s[16] = PrintItemdiscountprcntInSaleBill.Checked.ToString();
                s[17] = sumDiscountOnBillEnd.Checked.ToString();
                s[18] = changeItemTotalInSaleBill.Checked.ToString();
                s[19] = custmaxDiscount.Value.ToString();
                s[20] = CashmaxDiscount.Value.ToString();
                s[21] = printStockDeliveryPermission.Checked.ToString();
                s[22] = printStockDeliveryPermissionWithDefualtUnits.Checked.ToString();
                s[23] = EnterPaidInRecipit.Checked.ToString();
                s[24] = showItemStockInSaleBill.Checked.ToString();

                s[25] = checkForSaleLessThanCost.Checked.ToString();
                s[26] = noticeForSaleLessThanCost.Checked.ToString();
                s[27] = stopSaleLessThanCost.Checked.ToString();
                s[28] = custbillSale_price_id.Text.ToString();
                s[29] = cashbillSale_price_id.Text.ToString();
                s[30] = unPrint_expiredateInCusts.Checked.ToString();
                s[32] = ShowItemCostInSaleBillByGrant.Checked.ToString();
                s[35] = custRetrun_billnoRequest.Checked.ToString();
                s[36] = Sales_retrun_item_select.Checked.ToString();

                s[37] = print_paper.SelectedIndex.ToString();
                sett.setSaleBillFooter(BranchID, saleBillFooter.Rtf.ToString());
                s[38] = allowTotalPriceLessThanMinium.Checked.ToString();
                s[39] = AreaMiterSquareAdjustingToInt.Checked.ToString();
                s[33] = Sales_ShowItemNote.Checked.ToString();
                s[34] = Sales_PrintItemNote.Checked.ToString();
                s[40] = print_preAcc_inBills.Checked.ToString();



            }


            if (Sale_Stock.CashierSystem)
            {
                s[41] = show_OnlyAvaliableItemsInCashier.Checked.ToString();

                s[42] = showUnitPriceInCashier.Checked.ToString();
                s[43] = addNewRequestWhenRepeatedInCashier.Checked.ToString();
                s[44] = addToExitRequestInRepeatationInCashier.Checked.ToString();
                s[45] = MaxAllowedDiscountWithpassInCashier.Value.ToString();
                s[46] = hide_discount_add_Cashier.Checked.ToString();
                s[47] = PassForDefinedDiscountInCashier.Text.ToString();
                s[48] = PassForundefinedDiscountInCashier.Text.ToString();
                s[49] = end_table_Print_sheek.Checked.ToString();
                s[50] = edit_table_order_Pass.Text;
                s[51] = delivery_order_out_PrintSheek.Checked.ToString();
                s[52] = printDeliveryTicketForDeliveryMan.Checked.ToString();
                s[53] = passForHostOrder.Checked.ToString();
                s[54] = hostOrderPass.Text;
                s[55] = takeAwaySerivcePercent.Value.ToString();
                s[56] = unprintTakawayWithKitchenPrint.Checked.ToString();
                s[57] = printTakawayTicket.Checked.ToString();
                s[58] = PassForCancelOrderForDelivery.Text.ToString();
                s[59] = ViewBusyOnAddMode.Checked.ToString();
                s[60] = CashierFixedDiscountPrcnt.Checked.ToString();
                s[61] = CashierFixedDiscountPrcntVal.Value.ToString();
                s[62] = FixedDiscountAfterTotal.Value.ToString();
                s[63] = PaidEqualRequestoAuto.Checked.ToString();
                s[64] = HideItemVAT_FromReceipt.Checked.ToString();
                s[65] = PriceInculdeVAT.Checked.ToString();
                s[66] = EditResturantOrderPass.Text.ToString();
                s[67] = EditDeliveryOrderPass.Text.ToString();
                s[68] = EditTakeAwayOrderPass.Text.ToString();
                s[69] = EditHostOrderPass.Text.ToString();
                s[70] = printResturantOrderPass.Text.ToString();
                s[71] = printDeliveryOrderPass.Text.ToString();
                s[72] = printTakeAwayOrderPass.Text.ToString();
                s[73] = printHostOrderPass.Text.ToString();
                s[74] = delivery_prepar.Value.ToString();
                s[75] = kitchenbones.Checked.ToString();
                s[76] = unprintItemsWithoutKitchin.Checked.ToString();
                s[77] = print_control_sheek.Checked.ToString();
                s[78] = printercode.Text;
                s[79] = controlSheekIsFullSheek.Checked.ToString();
                s[80] = readShiftIncomePass.Text;
                s[81] = shiftrepprint.Text;
                s[100] = ordertype_count.Checked.ToString();
                s[99] = ShiftPerPC.Checked.ToString();
                s[101] = shift_count.Checked.ToString();
                s[102] = manual_count.Checked.ToString();
                s[103] = restart_count_pass.Text.ToString();
                s[82] = autoDirectDeliveryToOut.Checked.ToString();
                s[84] = EnterPaidCashInCashierRecipit.Checked.ToString();
                s[85] = printSheekSerial.Checked.ToString();
                s[86] = unprintShiftSerial.Checked.ToString();
                s[87] = printCustName_Tel_InCheck.Checked.ToString();
                s[83] = autoRecieveCallCenterOrder.Checked.ToString();
                s[97] = Loyality_PointsToOneCash.Text.ToString();
                s[98] = addationalCardPoints.Text.ToString();

                s[88] = bankJardShiftStart.Checked.ToString();
                s[89] = bankJardShiftEnd.Checked.ToString();
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار الخزائن أولاُ");
                    return;
                }
                string banks = "";
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    banks += dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
                }
                banks = banks.Remove(banks.Length - 1);
                s[90] = banks;
            }

            if (Versions.ProgramVersion.cashier_printers_count > 0)
            {
                s[91] = sheek_footer.Text.ToString();
                s[92] = sheekHeader.Text.ToString();
                s[93] = sheekHeaderfontSize.Value.ToString();
                s[94] = sheekFooterfontSize.Value.ToString();
                s[95] = sheekDesginID.SelectedIndex.ToString();
                s[96] = printAdditionalControlSheek.Checked.ToString();

                System.Drawing.Image bmp1 = PictureBox1.Image;
                ReceiptLogo rl = new ReceiptLogo();
                rl.photo = ConvertImageToByteArray(bmp1);
                rl.photoRemoved = photoremoved;
                sett.Setimage(BranchID, rl);
            }
            if (Versions.ProgramVersion.callCenter)
            {
                s[104] = server_ip.Text.ToString();
                s[105] = port_no.Text.ToString();
                s[106] = user_name.Text.ToString();
                s[107] = passwd.Text.ToString();
                s[108] = agent_txt.Text.ToString();
            }
            if (Versions.ProgramVersion.Weight_Scale)
            {
                s[109] = ScaleWeightBarcodeLength.Value.ToString();
                s[110] = ScaleWeightBarcodeStart.Text.ToString();
                s[111] = ScaleWeightUnitcodeIndex.Value.ToString();
                s[112] = ScaleWeightUnitCodeLength.Value.ToString();
                s[113] = ScaleWeightQuantityLength.Value.ToString();
            }

            sett.SetSets(BranchID, s);
            MessageBox.Show("تم الحفظ");
        }
        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void custmaxDiscount_TextChanged(object sender, EventArgs e)
        {
            double x = 0;
            double.TryParse(custmaxDiscount.Text.ToString(), out x);
            if (x > 100)
            {
                custmaxDiscount.Text = "100";
            }
        }
        private void CashmaxDiscount_TextChanged(object sender, EventArgs e)
        {
            double x = 0;
            double.TryParse(CashmaxDiscount.Text.ToString(), out x);
            if (x > 100)
            {
                CashmaxDiscount.Text = "100";
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Load_image();
        }
        void Load_image()
        {
            OpenFileDialog dlgopen = new OpenFileDialog();
            dlgopen.Filter = "Files(*.jpg)|*.jpg|Files(*.gif)|*.gif|Files(*.bmp)|*.bmp";
            dlgopen.FileName = "";
            if (dlgopen.ShowDialog() == DialogResult.OK)
            {
                PictureBox1.Image = resizeImage(dlgopen.FileName, PictureBox1.Width, PictureBox1.Height);
                photoremoved = false;
            }
        }

        private Image resizeImage(String Filename, int width, int height)
        {
            Image imgToResize = Image.FromFile(Filename);
            Image b = new Bitmap(width, height);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.DrawImage(imgToResize, 0, 0, width, height);

            System.Drawing.Imaging.ImageCodecInfo[] info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();


            System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters(1);

            ep.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)100);
            return b;
        }

        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            Load_image();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            PictureBox1.Image = null;
            photoremoved = true;
        }
        private byte[] ConvertImageToByteArray(Image imageToConvert)
        {
            byte[] picarr = new byte[0];
            try
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    imageToConvert.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    picarr = ms.ToArray();
                }
            }
            catch
            {
            }
            return picarr;
        }
        private void printername_SelectedIndexChanged(object sender, EventArgs e)
        {
            printercode.SelectedIndex = printername.SelectedIndex;
        }
        private void printercode_SelectedIndexChanged(object sender, EventArgs e)
        {
            printername.SelectedIndex = printercode.SelectedIndex;
        }
        private void print_control_sheek_CheckedChanged(object sender, EventArgs e)
        {
            if (print_control_sheek.Checked && controlSheekIsFullSheek.Checked)
            {
                printAdditionalControlSheek.Enabled = true;
            }
            else
            {
                printAdditionalControlSheek.Enabled = false;
                printAdditionalControlSheek.Checked = false;
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            label15.Visible = radioButton1.Checked;
        }

        private void ShiftPerPC_CheckedChanged(object sender, EventArgs e)
        {
            label18.Visible = ShiftPerPC.Checked;
            if (ShiftPerPC.Checked && shift_count.Checked)
            {
                continued_count.Checked = true;
            }
            shift_count.Enabled = !ShiftPerPC.Checked;
        }

        private void manual_count_CheckedChanged(object sender, EventArgs e)
        {
            if (manual_count.Checked)
            {
                restart_count_label.Visible = true;
                restart_count_pass.Visible = true;
            }
            else
            {
                restart_count_label.Visible = false;
                restart_count_pass.Visible = false;
            }
        }

        private void shift_count_CheckedChanged(object sender, EventArgs e)
        {
            label19.Visible = shift_count.Checked;
        }

        private void cashbillSale_price_SelectedIndexChanged(object sender, EventArgs e)
        {
            cashbillSale_price_id.SelectedIndex = cashbillSale_price.SelectedIndex;
        }

        private void cashbillSale_price_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            cashbillSale_price.SelectedIndex = cashbillSale_price_id.SelectedIndex;
        }

        private void custbillSale_price_SelectedIndexChanged(object sender, EventArgs e)
        {
            custbillSale_price_id.SelectedIndex = custbillSale_price.SelectedIndex;
        }

        private void custbillSale_price_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            custbillSale_price.SelectedIndex = custbillSale_price_id.SelectedIndex;
        }

        private void saleBillFooter_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void custRetrun_billnoRequest_CheckedChanged(object sender, EventArgs e)
        {
            if (custRetrun_billnoRequest.Checked)
            {
                Sales_retrun_item_select.Enabled = true;
            }
            else
            {
                Sales_retrun_item_select.Checked = false;
                Sales_retrun_item_select.Enabled = false;
                this.radioButton2.Checked = true;
            }
        }

        private void suppretrunbillno_CheckedChanged(object sender, EventArgs e)
        {
            if (suppretrunbillno.Checked)
            {
                Purchases_retrun_item_select.Enabled = true;
            }
            else
            {
                Purchases_retrun_item_select.Checked = false;
                Purchases_retrun_item_select.Enabled = false;
                this.radioButton3.Checked = true;
            }
        }

        private void printStockDeliveryPermission_CheckedChanged(object sender, EventArgs e)
        {
            if (!printStockDeliveryPermission.Checked)
            {
                printStockDeliveryPermissionWithDefualtUnits.Checked = false;
                printStockDeliveryPermissionWithDefualtUnits.Enabled = false;
            }
            else
                printStockDeliveryPermissionWithDefualtUnits.Enabled = true;
        }

        private void autoDirectDeliveryToOut_CheckedChanged(object sender, EventArgs e)
        {
            if (autoDirectDeliveryToOut.Checked)
            {
                print_control_sheek.Enabled = false;
                print_control_sheek.Checked = false;                
            }
            else
            {
                print_control_sheek.Enabled = true;
            }
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة اولاً");
                bankname.Focus();
                return;
            }
            else
            {
                if (added())
                {
                    MessageBox.Show("هذه الخزينة مضافة بالفعل");
                }
                else
                {
                    int rowindex = dataGridView1.Rows.Count;
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[rowindex].Cells[0].Value = bankid.Text;
                    dataGridView1.Rows[rowindex].Cells[1].Value = bankname.Text;
                }
            }
        }
        bool added()
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == bankid.Text)
                {
                    return true;
                }
            }
            return false;
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void controlSheekIsFullSheek_CheckedChanged(object sender, EventArgs e)
        {
            if (print_control_sheek.Checked && controlSheekIsFullSheek.Checked)
            {
                printAdditionalControlSheek.Enabled = true;
            }
            else
            {
                printAdditionalControlSheek.Enabled = false;
                printAdditionalControlSheek.Checked = false;
            }
        }

        private void tabPage8_Click(object sender, EventArgs e)
        {

        }
    }
}
