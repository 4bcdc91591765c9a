/*
 * Turns an edition text into a Version record of licence limits and feature switches, and
 * publishes it in the static ProgramVersion. The text constructor splits the input on "---" into
 * entries of the form key:value and stores them in edition_arry. It then reads each Version field
 * through typed lookups, which return 0, "", false or an empty array when a key is missing. The
 * parameterless constructor skips parsing and fills a fixed set of values instead. Building either
 * kind of Versions overwrites ProgramVersion for every reader of it.
 */
using System;
using System.Collections.Generic;

namespace Sales_Stocks
{
    class Versions
    {
        /// <summary>
        /// Static and shared: each constructor call replaces it, so the most recently built
        /// Versions decides the values the rest of the program sees.
        /// </summary>
        public static Version ProgramVersion;
        /// <summary>
        /// Entries of the last parsed edition text. It is null until bulid_versions(string) runs,
        /// and every lookup helper loops over it.
        /// </summary>
        string[] edition_arry;

        public Versions()
        {
            // Uses the built-in values; edition_arry stays unset on this path.
            ProgramVersion = bulid_versions();
        }

        public Versions(string edition)
        {
            ProgramVersion =bulid_versions(edition);
        }

        /// <summary>
        /// Returns the value of the first entry that starts with module_name and contains exactly
        /// one colon, parsed as an integer. Matching is by prefix, so a key also matches entries
        /// whose key merely begins with it. Entries with no colon or several colons are skipped and
        /// the search goes on. Example: "stocks_count:10" gives 10, "stocks_count:ten" gives 0
        /// because TryParse leaves val at 0, and a missing key gives 0.
        /// </summary>
        int get_edition_int(string module_name)
        {
            foreach (string s in edition_arry)
            {
                if (s.StartsWith(module_name))
                {
                    string[] spl = s.Split(':');
                    if (spl.Length == 2)
                    {
                        string q = spl[1];
                        int val = 0;
                        int.TryParse(q, out val);
                        return val;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Uses the same first-prefix-match search, but splits only at the first colon, so the
        /// value may itself contain colons: "ConStr:a:b" gives "a:b". An entry with no colon is
        /// skipped, and a missing key yields an empty string.
        /// </summary>
        string get_edition_string(string module_name)
        {
            foreach (string s in edition_arry)
            {
                if (s.StartsWith(module_name))
                {
                    string[] spl = s.Split(new char[] { ':' }, 2);
                    if (spl.Length == 2)
                    {
                        string q = spl[1];
                        return q;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Only the exact text "1" counts as true; "true", "yes", " 1" or a missing key all give
        /// false. As in get_edition_int, an entry whose value holds another colon is passed over.
        /// </summary>
        bool get_edition_bool(string module_name)
        {
            foreach (string s in edition_arry)
            {
                if (s.StartsWith(module_name))
                {
                    string[] spl = s.Split(':');
                    if (spl.Length == 2)
                    {
                        string q = spl[1];
                        if (q == "1")
                            return true;
                        else
                            return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike the other helpers, this keeps the last matching entry; like get_edition_string,
        /// it splits only at the first colon. Example: "HDDSerials:A,B" gives {"A","B"}. A missing key gives an empty
        /// array.
        /// </summary>
        string[] get_edition_string_arry(string module_name)
        {
            string[] hh= new string[0];
            foreach (string s in edition_arry)
            {
                if (s.StartsWith(module_name))
                {
                    // With no colon, IndexOf returns -1 and Remove(0, 0) keeps the whole entry, so
                    // a bare "HDDSerials" becomes the one-element array {"HDDSerials"}.
                    hh = s.Remove(0,s.IndexOf(':')+1).Split(',');
                }
            }
            return hh ;
        }

        Version bulid_versions(string edition)
        {
            string[] c = { "---" };
            // Must run before any get_edition_* call, since they all read edition_arry. The
            // separator is the whole three-character string, so single dashes inside values are
            // kept. StringSplitOptions.None keeps empty entries, but an empty entry never starts
            // with a non-empty key, so it matches nothing.
            edition_arry = edition.Split(c, StringSplitOptions.None);
            // Starts from default(Version). Every field listed below is then overwritten from the
            // text, and a field whose key is absent gets the helper's fallback rather than a
            // leftover value.
            Version version = default(Version);
            version.program_code = get_edition_int("program_code");
            version.HDD_Serials = get_edition_string_arry("HDDSerials");
            version.Title = get_edition_string("Title");
            version.Title = "برنامج النجم اصدار 2017";
            version.OnlineDataBase = get_edition_bool("OnlineDataBase");
            version.ConStr = get_edition_string("ConStr");
            version.Dual_OnLineConStr = get_edition_bool("Dual_OnLineConStr");
            version.CustID_OnLine = get_edition_string("CustID_OnLine");
            version.demo = get_edition_bool("demo");
            version.items_count = get_edition_int("items_count");
            version.custs_count = get_edition_int("custs_count");
            version.custs_advanced = get_edition_bool("custs_advanced");
            version.Mndobin = get_edition_bool("Mndobin");
            version.halftotal_price = get_edition_bool("halftotal_price");
            version.totalprice = get_edition_bool("totalprice");
            version.custprice = get_edition_bool("custprice");
            version.minim_price = get_edition_bool("minim_price");
            version.cust_partial = get_edition_bool("cust_partial");
            version.cust_halfTotal = get_edition_bool("cust_halfTotal");
            version.cust_total = get_edition_bool("cust_total");
            version.touch_sale = get_edition_bool("touch_sale");
            version.cust_groups = get_edition_bool("cust_groups");
            version.cust_payByBill = get_edition_bool("cust_payByBill");
            version.supps_advanced = get_edition_bool("supps_advanced");
            version.supps_count = get_edition_int("supps_count");
            version.stocks_count = get_edition_int("stocks_count");
            version.banks_count = get_edition_int("banks_count");
            version.units_system = get_edition_bool("units_system");
            version.barcode = get_edition_bool("barcode");
            version.Expire_date = get_edition_bool("Expire_date");
            version.SerialNumber = get_edition_bool("SerialNumber");
            version.bill_items_count = get_edition_bool("bill_items_count");
            version.MachinesFilesRenting = get_edition_bool("MachinesFilesRenting");
            version.IndustrySystem = get_edition_bool("IndustrySystem");
            version.Cashier_System = get_edition_bool("Cashier_System");
            version.cost_control = get_edition_bool("cost_control");
            version.takeAway = get_edition_bool("takeAway");
            version.delivery = get_edition_bool("delivery");
            version.hosting = get_edition_bool("hosting");
            version.InResturant = get_edition_bool("InResturant");
            version.resturant_depart = get_edition_bool("resturant_depart");
            version.restuerant_tables_count = get_edition_int("restuerant_tables_count");
            version.cashier_printers_count = get_edition_int("cashier_printers_count");
            version.Branchs = get_edition_int("Branchs");
            version.Licenced_PCs = get_edition_int("Licenced_PCs");
            version.kitchens = get_edition_int("kitchens");
            version.callCenter = get_edition_bool("callCenter");
            version.avaliable_items = get_edition_bool("avaliable_items");
            version.items_suppliers = get_edition_bool("items_suppliers");
            version.items_Pricing = get_edition_bool("items_Pricing");
            version.items_requestingQ = get_edition_bool("items_requestingQ");
            version.groups_Separated_from_Departs = get_edition_bool("groups_Separated_from_Departs");
            version.Market_Promotions = get_edition_bool("Market_Promotions");
            version.Loyality_Cards = get_edition_bool("Loyality_Cards");
            version.MarketCashInsteadOfCashier = get_edition_bool("MarketCashInsteadOfCashier");
            version.CustSystem = get_edition_bool("CustSystem");
            version.Price_Offers = get_edition_bool("Price_Offers");
            version.units_separated = get_edition_bool("units_separated");
            version.CarsSystem = get_edition_bool("CarsSystem");
            version.Weight_Scale = get_edition_bool("Weight_Scale");
            version.Suppliers = get_edition_bool("Suppliers");
            version.Expenses = get_edition_bool("Expenses");
            version.Finicial_Menus = get_edition_bool("Finicial_Menus");
            version.VAT = get_edition_bool("VAT");
            version.NoTextLanguageBillReports = get_edition_int("NoTextLanguageBillReports");
            version.Saudia_Jbs_units_compoundsBill = get_edition_bool("Saudia_Jbs_units_compoundsBill");
            version.Call_link_throught_RS232 = get_edition_bool("Call_link_throught_RS232");
            return version;
        }

        /// <summary>
        /// Builds the fixed edition without reading any text. Fields not assigned here, such as
        /// program_code, demo, OnlineDataBase and HDD_Serials, keep their default(Version) values.
        /// HDD_Serials is therefore left at its default, not the empty array the parsing path gives
        /// for a missing key.
        /// </summary>
        Version bulid_versions()
        {
            Version version = default(Version);
            version.Title = "اصـدار 2015 بـرنـامـج الـوادي كـاشـيـر";
            version.Dual_OnLineConStr = true;
            version.CustID_OnLine = "DaldatraCashier";
            version.ConStr = "Data Source=dorberel.example;Initial Catalog=dorberel_ip;Integrated Security=false;User ID=dorberel_ip;Password=PASSWORD_PLACEHOLDER;";
            version.items_count = 0;
            version.custs_count = 0;
            version.Mndobin = true;
            version.halftotal_price = false;
            version.totalprice = false;
            version.custprice = false;
            version.minim_price = false;
            version.cust_partial = false;
            version.cust_halfTotal = false;
            version.cust_total = false;
            version.supps_count = 0;
            version.stocks_count = 10;
            version.banks_count = 20;
            version.units_system = true;
            version.barcode = false;
            version.CustSystem = false;
            version.Cashier_System = true;
            version.cost_control = true;
            version.takeAway = true;
            version.delivery = true;
            version.hosting = true;
            version.resturant_depart = true;
            version.restuerant_tables_count = 50;
            version.cashier_printers_count = 70;
            version.Expire_date = false;
            version.SerialNumber = false;
            version.Licenced_PCs = 30;
            version.Branchs = 7;
            version.kitchens = 4;
            version.callCenter = true;
            version.avaliable_items = true;
            version.IndustrySystem = true;
            version.items_suppliers = true;
            version.items_Pricing = true;
            version.items_requestingQ = true;
            return version;
        }

    }
}
