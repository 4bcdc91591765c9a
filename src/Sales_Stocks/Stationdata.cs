using System;
using System.Collections.Generic;
using System.Drawing;

namespace Sales_Stocks
{
    /// <summary>
    /// The station (this PC) the Sales_Stocks classes work for: its id in stations, its branch,
    /// its receipt printer code and its default bank. 0 means not set.
    /// </summary>
    static class Stationdata
    {
        public static int StationID;
        public static int BranchID;
        public static int PrinterCode;
        public static int DBankID;
    }

    /// <summary>
    /// The open cashier shift (shiftslog serial); 0 when none is open.
    /// </summary>
    static class logs
    {
        public static int ShiftSN;
    }

    /// <summary>
    /// Date text used in report titles.
    /// </summary>
    static class cashier
    {
        public static string formatdate(DateTime d)
        {
            return d.ToString("yyyy/MM/dd");
        }
    }

    /// <summary>
    /// Process ids that are not in processes: rows of raw-material items and loss bills, which
    /// the bill numbering leaves out. Their values follow the last processes member.
    /// </summary>
    enum enProcess
    {
        صنف_خامة = 35,
        خاسرة = 36
    }

    /// <summary>
    /// Program-wide switches of the Sales_Stocks screens, read from the edition
    /// (Versions.ProgramVersion), plus the colours of the screen backgrounds, the process names and
    /// the station's receipt printer.
    /// </summary>
    static class Sale_Stock
    {
        public static bool CashierSystem { get { return Versions.ProgramVersion.Cashier_System; } }
        public static bool DeliverySystem { get { return Versions.ProgramVersion.delivery; } }
        public static bool Expiring_Items { get { return Versions.ProgramVersion.Expire_date; } }
        /// <summary>
        /// True when items carry no control code: no expiry date, serial number or chassis number.
        /// </summary>
        public static bool NO_Control_Items { get { return !Versions.ProgramVersion.Expire_date && !Versions.ProgramVersion.SerialNumber && !Versions.ProgramVersion.CarsSystem; } }
        /// <summary>
        /// Name of the items' control code as the screens label it.
        /// </summary>
        public static string Control_string
        {
            get
            {
                if (Versions.ProgramVersion.CarsSystem) return "رقم الشاسية";
                if (Versions.ProgramVersion.SerialNumber) return "الرقم التسلسلى";
                return "تاريخ الصلاحية";
            }
        }
        public static bool NoUnits { get { return !Versions.ProgramVersion.units_system; } }
        public static bool NOBarcode { get { return !Versions.ProgramVersion.barcode; } }
        /// <summary>
        /// A single warehouse needs no warehouse column on bills.
        /// </summary>
        public static bool NoBillStocks { get { return Versions.ProgramVersion.stocks_count <= 1; } }
        public static bool Half_total_Price { get { return Versions.ProgramVersion.halftotal_price; } }
        public static bool Total_Price { get { return Versions.ProgramVersion.totalprice; } }
        public static bool CustPrice { get { return Versions.ProgramVersion.custprice; } }
        public static bool CustPrice_Partial_price_Precentage { get { return Versions.ProgramVersion.cust_partial; } }
        public static bool CustPrice_Half_Total_price_Precentage { get { return Versions.ProgramVersion.cust_halfTotal; } }
        public static bool CustPrice_Total_price_Precentage { get { return Versions.ProgramVersion.cust_total; } }
        /// <summary>
        /// True when any price besides the retail price is on.
        /// </summary>
        public static bool Multi_Price
        {
            get { return Half_total_Price || Total_Price || CustPrice || CustPrice_Partial_price_Precentage || CustPrice_Half_Total_price_Precentage || CustPrice_Total_price_Precentage; }
        }

        /// <summary>
        /// Titles of the price modes, by their prices value.
        /// </summary>
        public static string[] pricemodetitle = { "سعر القطاعى", "سعر نصف الجملة", "سعر الجملة", "سعر العميل", "قطاعى بنسبة العميل", "نصف جملة بنسبة العميل", "جملة بنسبة العميل" };

        public static Color color1_sets = Color.LightSteelBlue;
        public static Color color2_sets = Color.White;
        public static Color color3_sets = Color.LightSteelBlue;
        public static Color color1_data = Color.LightSteelBlue;
        public static Color color2_data = Color.White;
        public static Color color3_data = Color.LightSteelBlue;

        /// <summary>
        /// The station's receipt printer, set when the station's settings are loaded.
        /// </summary>
        public static string default_Cashier_bill_printer = "";

        static string[] processNames;
        /// <summary>
        /// Process names by process id, read once from the processes table; an id with no row
        /// has "".
        /// </summary>
        public static string[] process
        {
            get
            {
                if (processNames == null)
                {
                    con cn = new con();
                    Dictionary<int, string> names = new Dictionary<int, string>();
                    int max = 0;
                    cn.cmd1.CommandText = "SELECT proessid, process FROM processes";
                    cn.rd = cn.cmd1.ExecuteReader();
                    while (cn.rd.Read())
                    {
                        int id = int.Parse(cn.rd["proessid"].ToString());
                        names[id] = cn.rd["process"].ToString();
                        max = Math.Max(max, id);
                    }
                    cn.rd.Close();
                    cn.cnn.Close();
                    string[] p = new string[max + 1];
                    for (int i = 0; i <= max; i++)
                        p[i] = names.ContainsKey(i) ? names[i] : "";
                    processNames = p;
                }
                return processNames;
            }
        }
    }
}
