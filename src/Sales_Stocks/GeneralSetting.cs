/*
 * Loads and saves each branch's configuration. Settings live as property/setting text rows in a
 * settings table keyed by branch, while the receipt logo and sale bill footer live in the branchs
 * row. SETS fixes a position for every property name. SetSets stores the caller's array entry i
 * under SETS[i], and GetSets reads the rows back into SettingTable and parses each name into a
 * field of GeneralSets. When the branch is the station's own (Stationdata.BranchID), the static
 * caches Settings, control_sheek_printer, LOGO_image, SaleBillFooter and the cashier printer are
 * refreshed. Instance methods share one con object and its command and reader, so calls on one
 * instance must not overlap.
 */
using System.Linq;
using System.Data;


namespace Sales_Stocks
{
    class GeneralSetting
    {
        /// <summary>
        /// Shared by every instance method; each statement clears cmd1.Parameters first because the
        /// same command object is reused. The static methods logo and GetSaleBillFooter create
        /// their own con instead.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Static cache of the station branch's footer text, set by GetSets when it loads
        /// Stationdata.BranchID.
        /// </summary>
        public static string SaleBillFooter;
        /// <summary>
        /// The position of each name is the contract between callers, SetSets and GetSets. SetSets
        /// saves xs[i] under SETS[i], and GetSets reads fixed indexes into fixed fields. A new
        /// setting therefore belongs at the end, because inserting one shifts every later index.
        /// For example, xs[19] = "10" is stored as DiscountOnCustBill_MaxPercent and read back into
        /// that double field.
        /// </summary>
        public static string[] SETS ={
                                      "MinceStockALlowed"//0
                                     ,"showItemCodeInMainProcesses" //1
                                     ,"ItemsDefaultEntery"//2
                                     ,"resetSearchTextWithAdding"//3
                                     ,"prinSuppProcessReciept"//4
                                     ,"SuppRetrunBillNo" //5
                                     ,"Purchases_retrun_item_select" //6
                                     ,"Purchases_ShowItemNote" //7
                                     ,"Purchases_PrintItemNote"//8
                                     ,"AdminStockAlert"//9
                                     ,"printStock_Recieve_Permission" //10
                                     ,"purchasePriceAsLastPrice" //11
                                     ,"HidePriceInStockTransfer" //12

                                     ,"quantityOneInSaleBill"//13
                                     ,"changePriceInSaleBill" //14
                                     ,"SaleBillItemDiscountPercent" //15
                                     ,"PrintItemdiscountprcntInSaleBill"//16
                                     ,"sumDiscountOnBillEnd"//17
                                     ,"changeItemTotalInSaleBill"//18
                                     ,"DiscountOnCustBill_MaxPercent"//19
                                     ,"DiscountOnCashBill_MaxPercent"//20
                                     ,"printStockDeliveryPermission"//21
                                     ,"printStockDeliveryPermissionWithDefualtUnits"//22
                                     ,"EnterPaidInRecipit"//23
                                     ,"showItemStockInSaleBill"//24
                                     ,"checkForSaleLessThanCost"//25
                                     ,"noticeForSaleLessThanCost"//26
                                     ,"stopSaleLessThanCost"//27
                                     ,"custbillSale_price_id"//28
                                     ,"cashbillSale_price_id"//29
                                     ,"unPrint_expiredateInCusts"//30
                                     ,"FullScreenModeInSaleBill"//31
                                     ,"ShowItemCostInSaleBillByGrant"//32
                                     ,"Sales_ShowItemNote"//33
                                     ,"Sales_PrintItemNote"//34
                                     ,"CustRetrunBillNo"//35
                                     ,"Sales_retrun_item_select"//36
                                     ,"default_sale_bill_paper"//37
                                     ,"allowTotalPriceLessThanMinium"//38
                                     ,"AreaMiterSquareAdjustingToInt"//39
                                     ,"print_preAcc_inBills"//40
                                     
                                     
                                     ,"show_OnlyAvaliableItemsInCashier"//41
                                     ,"showUnitPriceInCashier"//42
                                     ,"addNewRequestWhenRepeatedInCashier"//43
                                     ,"addToExitRequestInRepeatationInCashier"//44
                                     ,"MaxAllowedDiscountWithpassInCashier"//45
                                     ,"hide_discount_add_Cashier"//46
                                     ,"PassForDefinedDiscountInCashier"//47
                                     ,"PassForundefinedDiscountInCashier"//48
                                     ,"end_table_Print_sheek"//49
                                     ,"edit_table_order_Pass"//50
                                     ,"delivery_order_out_PrintSheek"//51
                                     ,"printDeliveryTicketForDeliveryMan"//52
                                     ,"ApassForHostOrder"//53
                                     ,"hostOrderPass"//54
                                     ,"takeAwaySerivcePercent"//55
                                     ,"unprintTakawayWithKitchenPrint"//56
                                     ,"printTakawayTicket"//57
                                     ,"PassForCancelOrderForDelivery"//58
                                     ,"ViewBusyOnAddMode"//59
                                     ,"CashierFixedDiscountPrcnt"//60
                                     ,"CashierFixedDiscountPrcntVal"//61
                                     ,"FixedDiscountAfterTotal"//62
                                     ,"PaidEqualRequestoAuto"//63
                                     ,"HideItemVAT_FromReceipt"//64 
                                     ,"PriceInculdeVAT"//65
                                     ,"EditResturantOrderPass"//66
                                     ,"EditDeliveryOrderPass"//67
                                     ,"EditTakeAwayOrderPass"//68
                                     ,"EditHostOrderPass"//69
                                     ,"printResturantOrderPass"//70
                                     ,"printDeliveryOrderPass"//71
                                     ,"printTakeAwayOrderPass"//72
                                     ,"printHostOrderPass"//73
                                     ,"delivery_prepare_time"//74
                                     ,"print_kitchenbones"//75
                                     ,"unprintItemsWithoutKitchin"//76
                                     ,"control_sheek"//77
                                     ,"control_sheek_printercode"//78
                                     ,"controlSheekIsFullSheek"//79
                                     ,"readShiftIncome"//80
                                     ,"shiftrepprint"//81
                                     ,"autoDirectDeliveryToOut"//82
                                     ,"autoRecieveCallCenterOrder"//83
                                     ,"EnterPaidCashInCashierRecipit"//84
                                     ,"printSheekSerial"//85
                                     ,"unprintShiftSerial"//86
                                     ,"printCustName_Tel_InCheck"//87
                                     ,"BankJardInShiftStart"//88
                                     ,"BankJardInShiftEnd"//89
                                     ,"ShiftBanksCodes"//90
                                     ,"sheekFooter"//91
                                     ,"sheekHeader"//92
                                     ,"sheekHeaderfontSize"//93
                                     ,"sheekFooterfontSize"//94
                                     ,"sheekDesginID"//95
                                     ,"printAdditionalControlSheek"//96
                                     ,"Loyality_PointsToOneCash"//97
                                     ,"addationalCardPoints"//98
                                     ,"Shift_Per_PC"//99
                                     ,"Separted_count_OrderType"//100
                                     ,"Separted_count_Shift"//101
                                     ,"Separted_count_Manual"//102
                                     ,"Separted_count_Manual_pass"//103
                                     
                                     ,"elastix_server_ip"//104
                                     ,"server_port"//105
                                     ,"server_user_name"//106
                                     ,"server_passwd"//107
                                     ,"ElastixsAgent"//108

                                     ,"ScaleWeightBarcodeLength"//109
                                     ,"ScaleWeightBarcodeStart"//110
                                     ,"ScaleWeightUnitcodeIndex"//111
                                     ,"ScaleWeightUnitCodeLength"//112
                                     ,"ScaleWeightQuantityLength"//113
                                     
                                     };

        /// <summary>
        /// Parsed settings of the station's branch. They are replaced whenever GetSets loads that
        /// branch, including the reload at the end of SetSets.
        /// </summary>
        public static GeneralSets Settings;

        /// <summary>
        /// Device name returned by GetControlPrinter for the station's branch. It may be the
        /// cashier printer or the default printer when the configured one is not installed.
        /// </summary>
        public static string control_sheek_printer;

      
        /// <summary>
        /// Logo bytes of the station's branch as returned by logo(). The value is null when the
        /// branch has no logo or no row.
        /// </summary>
        public static byte[] LOGO_image;
        /// <summary>
        /// An empty photo is written only when photoRemoved is set, so an empty picture without
        /// that flag leaves the stored logo as it is. Any non-empty photo overwrites it. Example:
        /// Length 0 with photoRemoved false causes no update, while Length 0 with photoRemoved true
        /// stores the empty array.
        /// </summary>
        public void Setimage(int branchid, ReceiptLogo x)
        {


            if (x.photo.Length == 0)
            {
                if (x.photoRemoved)
                {
                    EditImage(branchid, x.photo);


                }
            }
            else
            {
                // A non-empty picture replaces the stored logo regardless of photoRemoved.
                EditImage(branchid, x.photo);

            }

        }





        /// <summary>
        /// Writes the bytes into the logo column of the branchs row for branchid. The bytes are
        /// bound as a varbinary parameter, while the integer id is placed into the SQL text. If no
        /// row has that id, nothing is updated and no error is raised.
        /// </summary>
        void EditImage(int branchid, byte[] x)
        {
            // Clearing is needed because cmd1 is shared, and parameters left from an earlier
            // statement would otherwise be sent with this one.
            cn.cmd1.Parameters.Clear();
            string s = "UPDATE branchs SET logo=@photo   where branchid=" + branchid;
            cn.cmd1.CommandText = s;

            cn.pa_VarBinary();
            cn.pa.ParameterName = "@photo";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.ExecuteNonQuery();
        }


        /// <summary>
        /// Follows the same pattern as EditImage for the SaleBillFooter column. The static
        /// SaleBillFooter cache is not updated here; it changes on the next GetSets for the
        /// station's branch.
        /// </summary>
        public void setSaleBillFooter(int branchid, string footer)
        {
            cn.cmd1.Parameters.Clear();
            string s = "UPDATE branchs SET SaleBillFooter=@footer   where branchid=" + branchid;
            cn.cmd1.CommandText = s;

            cn.pa_Varchar();
            cn.pa.ParameterName = "@footer";
            cn.pa.Value = footer;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads the branch row with its own connection object. The result of Read is not checked.
        /// If there is no row, or the logo column holds DBNull, the indexer or the byte[] cast
        /// throws, the exception is swallowed, and null is returned.
        /// </summary>
        public static byte[] logo(int branchid)
        {
            con cn = new con();
            cn.cmd1.Parameters.Clear();
            string s = "select * from branchs where branchid=" + branchid;
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            // ReceiptLogo is declared without new, so its fields must be assigned before x.photo
            // can be read on the return path.
            ReceiptLogo x; x.photo = null;
            x.photoRemoved = false;
            try
            {
                x.photo = (byte[])cn.rd["logo"];
            }
            catch { }


            // The reader is closed before returning, including after a swallowed read or cast
            // failure.
            cn.rd.Close();
            return x.photo;

        }

        /// <summary>
        /// Uses the same lookup as logo. A DBNull footer becomes "" through ToString, and a missing
        /// row makes the indexer throw; the exception is swallowed and "" is returned.
        /// </summary>
        public static string GetSaleBillFooter(int branchid)
        {
            con cn = new con();
            cn.cmd1.Parameters.Clear();
            string s = "select * from branchs where branchid=" + branchid;
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();


            string result = "";
            try
            {
                result = cn.rd["SaleBillFooter"].ToString();
            }
            catch { }


            cn.rd.Close();
            return result;
        }

        /// <summary>
        /// Replaces the branch's settings instead of merging them: every existing row for branchid
        /// is deleted, then one row is inserted per non-null entry. Entries that are null end up
        /// with no row, so GetSets reads them as "" and they parse to false or 0. xs is indexed in
        /// step with SETS, so its length must not exceed SETS.Length. Example: {"True", null, "1"}
        /// leaves only MinceStockALlowed=True and ItemsDefaultEntery=1.
        /// </summary>
        public void SetSets(int branchid, string[] xs)
        {
            string s = " delete  FROM settings WHERE (branchid = @branchid)";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = s;

            cn.pa_int();
            cn.pa.Value = branchid;
            cn.pa.ParameterName = "@branchid";
            cn.cmd1.Parameters.Add(cn.pa);





            cn.cmd1.ExecuteNonQuery();


            for (int i = 0; i < xs.Length; i++)
            {
                // A null entry is skipped rather than stored, which removes that property for the
                // branch because of the delete above.
                if (xs[i] == null) { continue; }








                // Each insert rebuilds its three parameters after clearing, so no value from the
                // previous row is carried over.
                s = " insert into settings (branchid,property,setting) values (@branchid,@property,@setting)";
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = s;



                cn.pa_int();
                cn.pa.Value = branchid;
                cn.pa.ParameterName = "@branchid";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_Varchar();
                cn.pa.Value = SETS[i];
                cn.pa.ParameterName = "@property";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_Varchar();
                cn.pa.Value = xs[i];
                cn.pa.ParameterName = "@setting";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.ExecuteNonQuery();
            }
                
            // Only the station's own branch feeds the static caches; saving another branch leaves
            // them as they were.
            if(branchid ==Stationdata.BranchID){
                Settings = GetSets(Stationdata.BranchID);
                control_sheek_printer = GetControlPrinter(Stationdata.BranchID);
                LOGO_image = logo(Stationdata.BranchID);

            }
                
                
        }

       /// <summary>
       /// Holds the rows from the most recent GetSets on this instance. getProperty searches only
       /// this table, so it sees whichever branch was loaded last.
       /// </summary>
       DataTable SettingTable = new DataTable();

        /// <summary>
        /// Fills a fresh DataSet through cn.da, then parses each named row into a field. TryParse
        /// leaves false or 0 when the text is missing, empty or unparsable. bool.TryParse accepts
        /// "True" or "False" in any letter case, and double.TryParse uses the current culture's
        /// number format. Whole groups are read only when their program feature flag is on;
        /// otherwise those fields keep their defaults.
        /// </summary>
        public GeneralSets GetSets(int brachid)
        {
            GeneralSets s; s = new GeneralSets();

            cn.cmd1.Parameters.Clear();
            // The branch id is an int, so only its digits are concatenated into the query.
            string s1 = @"SELECT property,[setting] FROM settings WHERE (branchid = " + brachid + @") ";

            DataSet ds = new DataSet();

            cn.cmd1.CommandText = s1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "gset");


            // Only "gset" is filled into this new DataSet, so Tables[0] is that result.
            SettingTable = ds.Tables[0];


            // Indexes 0 to 5 are read whatever features are enabled. Each lookup is independent,
            // so the order of these lines does not matter.
            bool.TryParse(getProperty(SETS[0]), out s.MinceStockALlowed);
            bool.TryParse(getProperty(SETS[1]), out s.showItemCodeInMainProcesses);
            bool.TryParse(getProperty(SETS[5]), out s.SuppRetrunBillNo);
            int.TryParse(getProperty(SETS[2]),out s.ItemsDefaultEntery);
            bool.TryParse(getProperty(SETS[3]), out s.resetSearchTextWithAdding);
            bool.TryParse(getProperty(SETS[4]), out s.prinSuppProcessReciept);
            
            

            // If a name slot in SETS were null, TryParse would receive null, return false and
            // leave the field false or 0 without throwing.
            bool.TryParse(SETS[6] == null ? null : getProperty(SETS[6]), out s.Purchases_retrun_item_select);
            bool.TryParse(SETS[7] == null ? null : getProperty(SETS[7]), out s.Purchases_ShowItemNote);
            bool.TryParse(SETS[8] == null ? null : getProperty(SETS[8]), out s.Purchases_PrintItemNote);
            bool.TryParse(SETS[9] == null ? null : getProperty(SETS[9]), out s.AdminStockAlert);
            bool.TryParse(SETS[10] == null ? null : getProperty(SETS[10]), out s.printStock_Recieve_Permission);
            bool.TryParse(SETS[11] == null ? null : getProperty(SETS[11]), out s.purchasePriceAsLastPrice);
            bool.TryParse(SETS[12] == null ? null : getProperty(SETS[12]), out s.HidePriceInStockTransfer);
            bool.TryParse(SETS[31] == null ? null : getProperty(SETS[31]), out s.FullScreenModeInSaleBill);

            // Sale bill options, indexes 13 to 40, are loaded only when CustSystem is on. Index 31
            // was already read above for every configuration.
            if (Versions.ProgramVersion.CustSystem)
            {
                bool.TryParse(SETS[13] == null ? null : getProperty(SETS[13]), out s.quantityOneInSaleBill);
                bool.TryParse(SETS[14] == null ? null : getProperty(SETS[14]), out s.changePriceInSaleBill);
                bool.TryParse(SETS[15] == null ? null : getProperty(SETS[15]), out s.SaleBillItemDiscountPercent);
                bool.TryParse(SETS[16] == null ? null : getProperty(SETS[16]), out s.PrintItemdiscountprcntInSaleBill);
                bool.TryParse(SETS[17] == null ? null : getProperty(SETS[17]), out s.sumDiscountOnBillEnd);
                bool.TryParse(SETS[18] == null ? null : getProperty(SETS[18]), out s.changeItemTotalInSaleBill);
                // Maximum discount percentages are parsed as doubles. Text such as "abc" gives 0.
                double.TryParse(SETS[19] == null ? null : getProperty(SETS[19]), out s.DiscountOnCustBill_MaxPercent);
                double.TryParse(SETS[20] == null ? null : getProperty(SETS[20]), out s.DiscountOnCashBill_MaxPercent);
                bool.TryParse(SETS[21] == null ? null : getProperty(SETS[21]), out s.printStockDeliveryPermission);
                bool.TryParse(SETS[22] == null ? null : getProperty(SETS[22]), out s.printStockDeliveryPermissionWithDefualtUnits);
                bool.TryParse(SETS[23] == null ? null : getProperty(SETS[23]), out s.EnterPaidInRecipit);
                bool.TryParse(SETS[24] == null ? null : getProperty(SETS[24]), out s.showItemStockInSaleBill);
                bool.TryParse(SETS[25] == null ? null : getProperty(SETS[25]), out s.checkForSaleLessThanCost);
                bool.TryParse(SETS[26] == null ? null : getProperty(SETS[26]), out s.noticeForSaleLessThanCost);
                bool.TryParse(SETS[27] == null ? null : getProperty(SETS[27]), out s.stopSaleLessThanCost);
                // Price ids fall back to 0 when the row is missing or not an integer.
                int.TryParse(SETS[28] == null ? null : getProperty(SETS[28]), out s.custbillSale_price_id);
                int.TryParse(SETS[29] == null ? null : getProperty(SETS[29]), out s.cashbillSale_price_id);
                bool.TryParse(SETS[30] == null ? null : getProperty(SETS[30]), out s.unPrint_expiredateInCusts);
                bool.TryParse(SETS[32] == null ? null : getProperty(SETS[32]), out s.ShowItemCostInSaleBillByGrant);
                bool.TryParse(SETS[33] == null ? null : getProperty(SETS[33]), out s.Sales_ShowItemNote);
                bool.TryParse(SETS[34] == null ? null : getProperty(SETS[34]), out s.Sales_PrintItemNote);
                bool.TryParse(SETS[36] == null ? null : getProperty(SETS[36]), out s.Sales_retrun_item_select);
                int.TryParse(SETS[37] == null ? null : getProperty(SETS[37]), out s.default_sale_bill_paper);

                // Index 35 is read after 36 and 37; since each read is independent, the order has
                // no effect.
                bool.TryParse(SETS[35] == null ? null : getProperty(SETS[35]), out s.CustRetrunBillNo);

                bool.TryParse(SETS[38] == null ? null : getProperty(SETS[38]), out s.allowTotalPriceLessThanMinium);
                bool.TryParse(SETS[39] == null ? null : getProperty(SETS[39]), out s.AreaMiterSquareAdjustingToInt);


                bool.TryParse(SETS[40] == null ? null : getProperty(SETS[40]), out s.print_preAcc_inBills);

            }
            // Cashier options are loaded only when CashierSystem is on: indexes 41 to 90, plus 97
            // to 103. Pass and code fields are kept as raw text. When the row is missing they
            // become "" (getProperty's default), but they stay at the GeneralSets default when
            // this block is skipped, so callers should allow for both.
            if (Sale_Stock.CashierSystem)
            {


                bool.TryParse(SETS[41] == null ? null : getProperty(SETS[41]), out s.show_OnlyAvaliableItemsInCashier);
                bool.TryParse(SETS[42] == null ? null : getProperty(SETS[42]), out s.showUnitPriceInCashier);
                bool.TryParse(SETS[43] == null ? null : getProperty(SETS[43]), out s.addNewRequestWhenRepeatedInCashier);
                bool.TryParse(SETS[44] == null ? null : getProperty(SETS[44]), out s.addToExitRequestInRepeatationInCashier);
                double.TryParse(SETS[45] == null ? null : getProperty(SETS[45]), out s.MaxAllowedDiscountWithpassInCashier);
                bool.TryParse(SETS[46] == null ? null : getProperty(SETS[46]), out s.hide_discount_add_Cashier);

                // Kept as text rather than parsed, so any stored value, including "", is passed on
                // as it is.
                s.PassForDefinedDiscountInCashier = SETS[47] == null ? null : getProperty(SETS[47]);
                s.PassForundefinedDiscountInCashier = SETS[48] == null ? null : getProperty(SETS[48]);


                bool.TryParse(SETS[49] == null ? null : getProperty(SETS[49]), out s.end_table_Print_sheek);
                s.edit_table_order_Pass = SETS[50] == null ? null : getProperty(SETS[50]);
                bool.TryParse(SETS[51] == null ? null : getProperty(SETS[51]), out s.delivery_order_out_PrintSheek);
                bool.TryParse(SETS[52] == null ? null : getProperty(SETS[52]), out s.printDeliveryTicketForDeliveryMan);


                bool.TryParse(SETS[53] == null ? null : getProperty(SETS[53]), out s.ApassForHostOrder);
                s.hostOrderPass = SETS[54] == null ? null : getProperty(SETS[54]);


                // Service percent is parsed as a double. Example: "12" gives 12.0, and an empty
                // value gives 0.
                double.TryParse(SETS[55] == null ? null : getProperty(SETS[55]), out s.takeAwaySerivcePercent);
                bool.TryParse(SETS[56] == null ? null : getProperty(SETS[56]), out s.unprintTakawayWithKitchenPrint);
                bool.TryParse(SETS[57] == null ? null : getProperty(SETS[57]), out s.printTakawayTicket);




                s.PassForCancelOrderForDelivery = SETS[58] == null ? null : getProperty(SETS[58]);
                bool.TryParse(SETS[59] == null ? null : getProperty(SETS[59]), out s.ViewBusyOnAddMode);


                bool.TryParse(SETS[60] == null ? null : getProperty(SETS[60]), out s.CashierFixedDiscountPrcnt);
                double.TryParse(SETS[61] == null ? null : getProperty(SETS[61]), out s.CashierFixedDiscountPrcntVal);
                double.TryParse(SETS[62] == null ? null : getProperty(SETS[62]), out s.FixedDiscountAfterTotal);
                bool.TryParse(SETS[63] == null ? null : getProperty(SETS[63]), out s.PaidEqualRequestoAuto);
                bool.TryParse(SETS[64] == null ? null : getProperty(SETS[64]), out s.HideItemVAT_FromReceipt);
                bool.TryParse(SETS[65] == null ? null : getProperty(SETS[65]), out s.PriceInculdeVAT);



                s.EditResturantOrderPass = SETS[66] == null ? null : getProperty(SETS[66]);
                s.EditDeliveryOrderPass= SETS[67] == null ? null : getProperty(SETS[67]);
                s.EditTakeAwayOrderPass= SETS[68] == null ? null : getProperty(SETS[68]);
                s.EditHostOrderPass= SETS[69] == null ? null : getProperty(SETS[69]);



                s.printResturantOrderPass = SETS[70] == null ? null : getProperty(SETS[70]);
                s.printDeliveryOrderPass=SETS[71] == null ? null : getProperty(SETS[71]);
                s.printTakeAwayOrderPass=SETS[72] == null ? null : getProperty(SETS[72]);
                s.printHostOrderPass=SETS[73] == null ? null : getProperty(SETS[73]);


                int.TryParse(SETS[74] == null ? null : getProperty(SETS[74]), out s.delivery_prepare_time);
                 bool.TryParse(SETS[75] == null ? null : getProperty(SETS[75]), out s.print_kitchenbones);
                bool.TryParse(SETS[76] == null ? null : getProperty(SETS[76]), out s.unprintItemsWithoutKitchin);

                bool.TryParse(SETS[77] == null ? null : getProperty(SETS[77]), out s.control_sheek);
                // Read here from the loaded table. GetControlPrinter queries the same property
                // directly from the database instead.
                int.TryParse(SETS[78] == null ? null : getProperty(SETS[78]), out s.control_sheek_printercode);
                bool.TryParse(SETS[79] == null ? null : getProperty(SETS[79]), out s.controlSheekIsFullSheek);
                
                
                
                // Indexes 99 to 103 are read before 80 and 81; the order has no effect.
                bool.TryParse(SETS[99] == null ? null : getProperty(SETS[99]), out s.Shift_Per_PC);
                bool.TryParse(SETS[100] == null ? null : getProperty(SETS[100]), out s.Separted_count_OrderType);
                bool.TryParse(SETS[101] == null ? null : getProperty(SETS[101]), out s.Separted_count_Shift);
                bool.TryParse(SETS[102] == null ? null : getProperty(SETS[102]), out s.Separted_count_Manual);
                s.Separted_count_Manual_pass = SETS[103] == null ? null : getProperty(SETS[103]);

                s.readShiftIncome = SETS[80] == null ? null : getProperty(SETS[80]);
                s.shiftrepprint = SETS[81] == null ? null : getProperty(SETS[81]);


                bool.TryParse(SETS[82] == null ? null : getProperty(SETS[82]), out s.autoDirectDeliveryToOut);
                bool.TryParse(SETS[83] == null ? null : getProperty(SETS[83]), out s.autoRecieveCallCenterOrder);
                bool.TryParse(SETS[84] == null ? null : getProperty(SETS[84]), out s.EnterPaidCashInCashierRecipit);
                bool.TryParse(SETS[85] == null ? null : getProperty(SETS[85]), out s.printSheekSerial);
                bool.TryParse(SETS[86] == null ? null : getProperty(SETS[86]), out s.unprintShiftSerial);
                bool.TryParse(SETS[87] == null ? null : getProperty(SETS[87]), out s.printCustName_Tel_InCheck);
                bool.TryParse(SETS[88] == null ? null : getProperty(SETS[88]), out s.BankJardInShiftStart);
                bool.TryParse(SETS[89] == null ? null : getProperty(SETS[89]), out s.BankJardInShiftEnd);
                s.ShiftBanksCodes = SETS[90] == null ? null : getProperty(SETS[90]);
                // Points conversion is a double and extra card points an int; each is 0 when
                // missing.
                double.TryParse(SETS[97] == null ? null : getProperty(SETS[97]), out s.Loyality_PointsToOneCash);
                int.TryParse(SETS[98] == null ? null : getProperty(SETS[98]), out s.addationalCardPoints);

            }


            // Receipt header and footer text, font sizes and design id are loaded only when at
            // least one cashier printer is counted. Otherwise the numbers stay 0 and the text
            // keeps its default.
            if (Versions.ProgramVersion.cashier_printers_count > 0)
            {
                s.sheekFooter = SETS[91] == null ? null : getProperty(SETS[91]);
                s.sheekHeader = SETS[92] == null ? null : getProperty(SETS[92]);
                int.TryParse(SETS[93] == null ? null : getProperty(SETS[93]), out s.sheekHeaderfontSize);
                int.TryParse(SETS[94] == null ? null : getProperty(SETS[94]), out s.sheekFooterfontSize);
                int.TryParse(SETS[95] == null ? null : getProperty(SETS[95]), out s.sheekDesginID);
                bool.TryParse(SETS[96] == null ? null : getProperty(SETS[96]), out s.printAdditionalControlSheek);
            }

            // Call-center connection values are loaded only with the callCenter feature. All five
            // are kept as text; the port is not converted to a number here.
            if (Versions.ProgramVersion.callCenter)
            {
                s.elastix_server_ip = SETS[104] == null ? null : getProperty(SETS[104]);

                s.server_port= SETS[105] == null ? null : getProperty(SETS[105]);
                s.server_user_name = SETS[106] == null ? null : getProperty(SETS[106]);
                s.server_passwd = SETS[107] == null ? null : getProperty(SETS[107]);
                s.ElastixsAgent = SETS[108] == null ? null : getProperty(SETS[108]);
             
            }


            // The scale barcode layout is loaded only with Weight_Scale. ScaleWeightBarcodeStart
            // stays text, and the lengths and index are ints that fall back to 0.
            if (Versions.ProgramVersion.Weight_Scale)
            {
                int.TryParse(SETS[109] == null ? null : getProperty(SETS[109]), out s.ScaleWeightBarcodeLength);
                s.ScaleWeightBarcodeStart = SETS[110] == null ? null : getProperty(SETS[110]);

                int.TryParse(SETS[111] == null ? null : getProperty(SETS[111]), out s.ScaleWeightUnitcodeIndex);
                int.TryParse(SETS[112] == null ? null : getProperty(SETS[112]), out s.ScaleWeightUnitCodeLength);
                int.TryParse(SETS[113] == null ? null : getProperty(SETS[113]), out s.ScaleWeightQuantityLength);


             

            }

            // For the station's own branch, this also resolves the printers and reloads the logo
            // and footer. Each of those runs its own query after the settings have been parsed.
            if (brachid == Stationdata.BranchID)
            {
                Settings = s;


                // Resolved from Stationdata.PrinterCode, not from any value loaded above.
                Sale_Stock.default_Cashier_bill_printer = cashier_pinter();
                control_sheek_printer = GetControlPrinter(Stationdata.BranchID);
                LOGO_image = logo(Stationdata.BranchID);
                SaleBillFooter = GetSaleBillFooter(Stationdata.BranchID);

            }


            // The object is returned for any branch; the static caches are set only for the
            // station's branch.
            return s;


        }


        /// <summary>
        /// Scans SettingTable from the first row on every call, comparing column 0 with == (exact
        /// and case-sensitive). The first matching row wins, so later duplicates are ignored. When
        /// nothing matches the result is ""; a DBNull setting also gives "" because ToString of
        /// DBNull is empty.
        /// </summary>
        string getProperty(string propertyName)
        {
            DataTableReader dr = SettingTable.CreateDataReader();

            string r = "";

            while (dr.Read())
            {
                if (dr.GetValue(0).ToString() == propertyName)
                {
                    try
                    {
                        r = dr.GetValue(1).ToString();
                    }
                    catch { }
                    // Stopping at the first match keeps one value per name even if the table holds
                    // duplicates.
                    break;
                }

            }

            return r;

        }
        /// <summary>
        /// Looks up the device configured for Stationdata.PrinterCode and keeps it only if it is
        /// among the installed printers. An empty name, or one that is not installed, falls back to
        /// the default printer, which is "" when none is found. Example: a configured "Bar" that is
        /// not installed returns the default printer's name.
        /// </summary>
        public static string cashier_pinter()
        {
            CashierPrinters cashier = new CashierPrinters();

            string cashier_p = cashier.GetCashierPrinter(Stationdata.PrinterCode).PrinterDevice.ToString();

            if (cashier_p != "")
            {


                bool inList = false;

                // Installed names are compared exactly, so a name differing only in letter case
                // counts as not installed.
                foreach (string printers in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    if (printers.ToString() == cashier_p)
                    {
                        inList = true;
                        break;

                    }



                }

                if (!inList) cashier_p = GetDefaultPrinter();






            }
            else
            {
                cashier_p = GetDefaultPrinter();
            }


            return cashier_p;


        }

        /// <summary>
        /// Sets each installed printer on one PrinterSettings object in turn and returns the first
        /// one reporting IsDefaultPrinter. The result is empty when no printers are installed or
        /// none is the default.
        /// </summary>
        static string GetDefaultPrinter()
        {
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter)
                    return printer;
            }
            return string.Empty;
        }


        /// <summary>
        /// Reads control_sheek_printercode straight from the database, so it works even when the
        /// cashier group was not parsed into Settings. A code of 0, a missing row or unparsable
        /// text falls back to cashier_pinter. A non-zero code whose device is not installed falls
        /// back the same way, and cashier_pinter may in turn fall back to the default printer.
        /// Example: code 3 mapping to an installed "Kitchen" returns "Kitchen".
        /// </summary>
        public string GetControlPrinter(int brachid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from settings  where property='control_sheek_printercode' and branchid=" + brachid;
            cn.cmd1.CommandText = s;
            // The reader is closed before any further work, so the shared cn command is free for
            // the next statement.
            cn.rd = cn.cmd1.ExecuteReader();

            int printerCode = 0;
            // Only the first row is used if several exist for this branch; TryParse leaves 0 for
            // text that is not an integer.
            if (cn.rd.Read())
            {
                int.TryParse(cn.rd["setting"].ToString(), out printerCode);
            }
            cn.rd.Close();

            string cashier_p = "";
            // Gets printer by connected code this code
            if (printerCode != 0)
            {
                CashierPrinters cashier = new CashierPrinters();

                cashier_p = cashier.GetCashierPrinter(printerCode).PrinterDevice;

                bool inList = false;

                foreach (string printers in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    if (printers.ToString() == cashier_p)
                    {
                        inList = true;
                        break;

                    }



                }

                // An uninstalled device would not print, so the station's cashier printer is used
                // in its place.
                if (!inList)
                {
                    cashier_p = cashier_pinter();



                }
            }
            else
            {
                cashier_p = cashier_pinter();
            }



            return cashier_p;


        }


        


    }
}
