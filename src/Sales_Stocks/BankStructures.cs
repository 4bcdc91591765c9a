using System;

namespace Sales_Stocks
{
    /// <summary>
    /// A bank (cash box) row. StartValue is the opening amount, its processid 0 row in banksmoves;
    /// i is true for a hidden bank.
    /// </summary>
    public struct Bank
    {
        public int bankid;
        public string bankname;
        public string notes;
        public int branchid;
        public double StartValue;
        public bool i;
    }

    /// <summary>
    /// A bank movement (banksmoves row). amount is the moved value; shiftSN and shiftStart name
    /// the cashier shift a movement opens or closes, shiftSN 0 for none.
    /// </summary>
    public struct BankProcess
    {
        public int processid;
        public int processno;
        public int bankid;
        public DateTime edate;
        public double amount;
        public double balance;
        public string notes;
        public int shiftSN;
        public bool shiftStart;
    }

    /// <summary>
    /// A customer bill, payment or check (orders row): the sums, the customer, the bank and the
    /// sales man, as the sales and cash classes save and read it.
    /// </summary>
    public struct CustProcess
    {
        public int orderid;
        public int Processno;
        public int processid;
        public int Custid;
        public string CustClitentName;
        public DateTime edate;
        public DateTime worth_date;
        public double billsum;
        public double added;
        public double substracted;
        public double credit;
        public double debit;
        public double Total_VAT;
        public bool cash_sale_or_retrun;
        public bool NotDelivered;
        public int MndobId;
        public int bankid;
        public int branchid;
        public int shiftsn;
        public int checkbillno;
        public int reversebillno;
        public int bill_order_NoTxt;
        public string notes;
    }

    /// <summary>
    /// An item as the item lists and the sticker screen read it: its units (itemunit rows), the
    /// units type (0 for a single fixed unit), the default unit dunitid, and whether it has expiry
    /// batches. available is false for an item marked unavailable in a branch.
    /// </summary>
    public struct item
    {
        public int itemcode;
        public string itemname;
        public bool available;
        public itemunit[] units;
        public int unitstype;
        public int dunitid;
        public bool expiring;
    }
}
