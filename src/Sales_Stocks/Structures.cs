/*
 * Declares the plain data records and enumerations that the rest of the program passes around:
 * customers, addresses, stock and bank movements, bills, orders, permissions and settings. Every
 * type here holds fields only, with no methods, constructors or checks, so nothing keeps related
 * fields in step except the code that fills them. The structs are value types, so assigning or
 * passing one copies its fields, but array fields such as ALL_address, SaleBill_Item, photo and
 * HDD_Serials stay shared between the copies. General_Sets lists the GeneralSets fields by name in
 * the same order, so each member's value equals that field's zero-based position.
 */
using System;

namespace Sales_Stocks
{
    /// <summary>
    /// A default Delivery_Address has addresscode, resturantid and areacode at 0 and every text
    /// field null rather than empty, so code that reads an address nobody set has to allow for null
    /// strings.
    /// </summary>
    public struct Delivery_Address
    {
        public int addresscode;
        public int resturantid;
        public int areacode;
        public string address;
        public string build_no;
        public string floor;
        public string flatno;
        public string mark;
        public string notes;
    }

    /// <summary>
    /// Holds one customer with a single embedded address plus an array of addresses. The single
    /// address is its own copy, so changing an entry in ALL_address does not change address, and
    /// the reverse holds too. In a default customer ALL_address is null, not an empty array.
    /// </summary>
    public struct Delivry_Customer
    {
        public int custid;
        public string custname;
        public string tel1;
        public string tel2;
        public string tel3;
        public string notes;
        public bool i;
        public Delivery_Address address;
        /// <summary>
        /// Copying a Delivry_Customer copies only the reference to this array, so both copies see
        /// and change the same address elements.
        /// </summary>
        public Delivery_Address[] ALL_address;
    }

    public struct Department
    {
        public int departid;
        public string departname;
        public string notes;
        public bool i;
    }

    /// <summary>
    /// The key here is spelled expenselisttid, while expense points at a list through
    /// expenselistid; the two can be matched only by value, not by name.
    /// </summary>
    public struct ExpenseList
    {
        public int expenselisttid;
        public string expenselist;
    }

    /// <summary>
    /// Has the same fields as IncomingProcess, with expenseid in place of incomingid plus the extra
    /// item_ExpireCode key. In a default value edate is DateTime.MinValue and amount and every key
    /// are 0.
    /// </summary>
    public struct ExpenseProcess
    {
        public int processno;
        public DateTime edate;
        public int expenseid;
        public double amount;
        public int bankid;
        public string person;
        public string notes;
        public int item_ExpireCode;
    }

    /// <summary>
    /// Members take the values 0 to 3 in declaration order, ItemStartSearchMode = 0 through
    /// barcodeMode = 3, so a default FormMode is ItemStartSearchMode. Reordering the members
    /// changes the meaning of any integer already stored or compared.
    /// </summary>
    internal enum FormMode
    {
        ItemStartSearchMode,
        searchMode,
        ClassingMode,
        barcodeMode
    }

    /// <summary>
    /// Holds 114 settings as separate fields whose names and order match General_Sets member for
    /// member. The type is internal, so only this assembly can use it. A default instance has every
    /// flag false, every number 0 and every text field, including the password and server fields,
    /// null.
    /// </summary>
    internal struct GeneralSets
    {
        public bool MinceStockALlowed;
        public bool showItemCodeInMainProcesses;
        public int ItemsDefaultEntery;
        public bool resetSearchTextWithAdding;
        public bool prinSuppProcessReciept;
        public bool SuppRetrunBillNo;
        public bool Purchases_retrun_item_select;
        public bool Purchases_ShowItemNote;
        public bool Purchases_PrintItemNote;
        public bool AdminStockAlert;
        public bool printStock_Recieve_Permission;
        public bool purchasePriceAsLastPrice;
        public bool HidePriceInStockTransfer;
        public bool quantityOneInSaleBill;
        public bool changePriceInSaleBill;
        public bool SaleBillItemDiscountPercent;
        public bool PrintItemdiscountprcntInSaleBill;
        public bool sumDiscountOnBillEnd;
        public bool changeItemTotalInSaleBill;
        /// <summary>
        /// Both maximum discount settings are doubles, so they can carry a fractional percentage.
        /// Nothing here limits them to a range such as 0 to 100.
        /// </summary>
        public double DiscountOnCustBill_MaxPercent;
        public double DiscountOnCashBill_MaxPercent;
        public bool printStockDeliveryPermission;
        public bool printStockDeliveryPermissionWithDefualtUnits;
        public bool EnterPaidInRecipit;
        public bool showItemStockInSaleBill;
        public bool checkForSaleLessThanCost;
        public bool noticeForSaleLessThanCost;
        public bool stopSaleLessThanCost;
        public int custbillSale_price_id;
        public int cashbillSale_price_id;
        public bool unPrint_expiredateInCusts;
        public bool FullScreenModeInSaleBill;
        public bool ShowItemCostInSaleBillByGrant;
        public bool Sales_ShowItemNote;
        public bool Sales_PrintItemNote;
        public bool CustRetrunBillNo;
        public bool Sales_retrun_item_select;
        public int default_sale_bill_paper;
        public bool allowTotalPriceLessThanMinium;
        public bool AreaMiterSquareAdjustingToInt;
        public bool print_preAcc_inBills;
        public bool show_OnlyAvaliableItemsInCashier;
        public bool showUnitPriceInCashier;
        public bool addNewRequestWhenRepeatedInCashier;
        public bool addToExitRequestInRepeatationInCashier;
        public double MaxAllowedDiscountWithpassInCashier;
        public bool hide_discount_add_Cashier;
        public string PassForDefinedDiscountInCashier;
        public string PassForundefinedDiscountInCashier;
        public bool end_table_Print_sheek;
        public string edit_table_order_Pass;
        public bool delivery_order_out_PrintSheek;
        public bool printDeliveryTicketForDeliveryMan;
        public bool ApassForHostOrder;
        public string hostOrderPass;
        public double takeAwaySerivcePercent;
        public bool unprintTakawayWithKitchenPrint;
        public bool printTakawayTicket;
        public string PassForCancelOrderForDelivery;
        public bool ViewBusyOnAddMode;
        public bool CashierFixedDiscountPrcnt;
        public double CashierFixedDiscountPrcntVal;
        public double FixedDiscountAfterTotal;
        public bool PaidEqualRequestoAuto;
        public bool HideItemVAT_FromReceipt;
        public bool PriceInculdeVAT;
        public string EditResturantOrderPass;
        public string EditDeliveryOrderPass;
        public string EditTakeAwayOrderPass;
        public string EditHostOrderPass;
        public string printResturantOrderPass;
        public string printDeliveryOrderPass;
        public string printTakeAwayOrderPass;
        public string printHostOrderPass;
        public int delivery_prepare_time;
        public bool print_kitchenbones;
        public bool unprintItemsWithoutKitchin;
        public bool control_sheek;
        public int control_sheek_printercode;
        public bool controlSheekIsFullSheek;
        public string readShiftIncome;
        public string shiftrepprint;
        public bool autoDirectDeliveryToOut;
        public bool autoRecieveCallCenterOrder;
        public bool EnterPaidCashInCashierRecipit;
        public bool printSheekSerial;
        public bool unprintShiftSerial;
        public bool printCustName_Tel_InCheck;
        public bool BankJardInShiftStart;
        public bool BankJardInShiftEnd;
        public string ShiftBanksCodes;
        public string sheekFooter;
        public string sheekHeader;
        public int sheekHeaderfontSize;
        public int sheekFooterfontSize;
        public int sheekDesginID;
        public bool printAdditionalControlSheek;
        /// <summary>
        /// The loyalty rate is a double, while addationalCardPoints is an int, so only the rate can
        /// be fractional.
        /// </summary>
        public double Loyality_PointsToOneCash;
        public int addationalCardPoints;
        public bool Shift_Per_PC;
        public bool Separted_count_OrderType;
        public bool Separted_count_Shift;
        public bool Separted_count_Manual;
        public string Separted_count_Manual_pass;
        public string elastix_server_ip;
        public string server_port;
        public string server_user_name;
        public string server_passwd;
        public string ElastixsAgent;
        /// <summary>
        /// The scale barcode layout is held in five fields read together: a total length, a
        /// starting text, and an index and two lengths that describe positions inside the code. The
        /// struct does not check that the index plus the lengths fit within
        /// ScaleWeightBarcodeLength.
        /// </summary>
        public int ScaleWeightBarcodeLength;
        public string ScaleWeightBarcodeStart;
        public int ScaleWeightUnitcodeIndex;
        public int ScaleWeightUnitCodeLength;
        public int ScaleWeightQuantityLength;
    }

    /// <summary>
    /// Each member names the GeneralSets field of the same name in the same position, so its value
    /// is that field's zero-based index, for example MinceStockALlowed = 0, ItemsDefaultEntery = 2
    /// and ScaleWeightQuantityLength = 113. Adding, removing or moving a setting in only one of the
    /// two lists breaks that name-and-position match for every later entry.
    /// </summary>
    internal enum General_Sets
    {
        MinceStockALlowed,
        showItemCodeInMainProcesses,
        ItemsDefaultEntery,
        resetSearchTextWithAdding,
        prinSuppProcessReciept,
        SuppRetrunBillNo,
        Purchases_retrun_item_select,
        Purchases_ShowItemNote,
        Purchases_PrintItemNote,
        AdminStockAlert,
        printStock_Recieve_Permission,
        purchasePriceAsLastPrice,
        HidePriceInStockTransfer,
        quantityOneInSaleBill,
        changePriceInSaleBill,
        SaleBillItemDiscountPercent,
        PrintItemdiscountprcntInSaleBill,
        sumDiscountOnBillEnd,
        changeItemTotalInSaleBill,
        DiscountOnCustBill_MaxPercent,
        DiscountOnCashBill_MaxPercent,
        printStockDeliveryPermission,
        printStockDeliveryPermissionWithDefualtUnits,
        EnterPaidInRecipit,
        showItemStockInSaleBill,
        checkForSaleLessThanCost,
        noticeForSaleLessThanCost,
        stopSaleLessThanCost,
        custbillSale_price_id,
        cashbillSale_price_id,
        unPrint_expiredateInCusts,
        FullScreenModeInSaleBill,
        ShowItemCostInSaleBillByGrant,
        Sales_ShowItemNote,
        Sales_PrintItemNote,
        CustRetrunBillNo,
        Sales_retrun_item_select,
        default_sale_bill_paper,
        allowTotalPriceLessThanMinium,
        AreaMiterSquareAdjustingToInt,
        print_preAcc_inBills,
        show_OnlyAvaliableItemsInCashier,
        showUnitPriceInCashier,
        addNewRequestWhenRepeatedInCashier,
        addToExitRequestInRepeatationInCashier,
        MaxAllowedDiscountWithpassInCashier,
        hide_discount_add_Cashier,
        PassForDefinedDiscountInCashier,
        PassForundefinedDiscountInCashier,
        end_table_Print_sheek,
        edit_table_order_Pass,
        delivery_order_out_PrintSheek,
        printDeliveryTicketForDeliveryMan,
        ApassForHostOrder,
        hostOrderPass,
        takeAwaySerivcePercent,
        unprintTakawayWithKitchenPrint,
        printTakawayTicket,
        PassForCancelOrderForDelivery,
        ViewBusyOnAddMode,
        CashierFixedDiscountPrcnt,
        CashierFixedDiscountPrcntVal,
        FixedDiscountAfterTotal,
        PaidEqualRequestoAuto,
        HideItemVAT_FromReceipt,
        PriceInculdeVAT,
        EditResturantOrderPass,
        EditDeliveryOrderPass,
        EditTakeAwayOrderPass,
        EditHostOrderPass,
        printResturantOrderPass,
        printDeliveryOrderPass,
        printTakeAwayOrderPass,
        printHostOrderPass,
        delivery_prepare_time,
        print_kitchenbones,
        unprintItemsWithoutKitchin,
        control_sheek,
        control_sheek_printercode,
        controlSheekIsFullSheek,
        readShiftIncome,
        shiftrepprint,
        autoDirectDeliveryToOut,
        autoRecieveCallCenterOrder,
        EnterPaidCashInCashierRecipit,
        printSheekSerial,
        unprintShiftSerial,
        printCustName_Tel_InCheck,
        BankJardInShiftStart,
        BankJardInShiftEnd,
        ShiftBanksCodes,
        sheekFooter,
        sheekHeader,
        sheekHeaderfontSize,
        sheekFooterfontSize,
        sheekDesginID,
        printAdditionalControlSheek,
        Loyality_PointsToOneCash,
        addationalCardPoints,
        Shift_Per_PC,
        Separted_count_OrderType,
        Separted_count_Shift,
        Separted_count_Manual,
        Separted_count_Manual_pass,
        elastix_server_ip,
        server_port,
        server_user_name,
        server_passwd,
        ElastixsAgent,
        ScaleWeightBarcodeLength,
        ScaleWeightBarcodeStart,
        ScaleWeightUnitcodeIndex,
        ScaleWeightUnitCodeLength,
        ScaleWeightQuantityLength
    }

    public struct Incoming
    {
        public int incomingid;
        public string incoming;
        public bool i;
    }

    /// <summary>
    /// Mirrors ExpenseProcess without item_ExpireCode, with incomingid as the category key. Amount
    /// is a double, and bankid is a plain int that defaults to 0.
    /// </summary>
    public struct IncomingProcess
    {
        public int processno;
        public DateTime edate;
        public int incomingid;
        public double amount;
        public int bankid;
        public string person;
        public string notes;
    }

    /// <summary>
    /// Each reference is kept twice, as an id and as display text: itemcode with itemName,
    /// outstockid with outstockName, instockid with instockName and runitid with unitName. The
    /// struct does not tie each pair together, so changing an id leaves its name as it was until
    /// that is set again.
    /// </summary>
    public struct Industry_Process
    {
        public int Processno;
        public DateTime edate;
        public int itemcode;
        public string itemName;
        public int outstockid;
        public string outstockName;
        public int instockid;
        public string instockName;
        public int compoundid;
        public double rq;
        public int runitid;
        public string unitName;
        public double cost;
        public string notes;
    }

    /// <summary>
    /// Jard_Item, Taswya_Item and Transfer_Item share one row layout. Taswya_Item adds an int type
    /// after stockid, and Transfer_Item drops stockid and stock. Each row carries numeric keys next
    /// to their display text (item, unit, stock), and nothing links the two, so updating a key
    /// leaves its text unchanged.
    /// </summary>
    public struct Jard_Item
    {
        public int itemcode;
        public int unitid;
        public int stockid;
        public double quantity;
        public double price;
        public double netprice;
        /// <summary>
        /// Expiry is held as a flag, two strings and an int code rather than as a DateTime, so any
        /// date comparison needs parsing first. When expiring is false the other three keep
        /// whatever they were last set to, which is null, null and 0 by default.
        /// </summary>
        public bool expiring;
        public string expiredate;
        public int expirecode;
        public string item;
        public string unit;
        public string stock;
        public string str_expiredate;
    }

    /// <summary>
    /// Holds no array of item rows, unlike Machine_File with its SaleBill_Item array, so a header
    /// and its rows travel as separate values. FullJard defaults to false and taswyaNo to 0.
    /// </summary>
    public struct Jard_Process
    {
        public int Processno;
        public DateTime edate;
        public double JardSum;
        public bool FullJard;
        public string notes;
        public int taswyaNo;
    }

    /// <summary>
    /// LoyalityCardNo is text, so a card number with leading zeros keeps them, which the int
    /// LoyalityCardid could not do. SpecialCard defaults to false, and AddingDate defaults to
    /// DateTime.MinValue.
    /// </summary>
    public struct LoyalityCard
    {
        public int LoyalityCardid;
        public string LoyalityCardNo;
        public int CardsCategoryid;
        public int CustID;
        public DateTime AddingDate;
        public bool SpecialCard;
    }

    /// <summary>
    /// Combines a file's rental terms with nested records: an array of SaleBill_Item rows and a
    /// CustProcess value. Inside this struct the names SaleBill_Item and CustProcess denote both a
    /// field and a type, and C# resolves each use by context. Copying a Machine_File shares its
    /// SaleBill_Item array with the copy.
    /// </summary>
    public struct Machine_File
    {
        public int fileID;
        public int fileno;
        public string fileName;
        public string fileCode;
        public bool Renting;
        public string notes;
        public int CustID;
        public DateTime ProcessDate;
        public bool Closed;
        public bool MaintanenceRequested;
        public int ProcessID;
        public DateTime RentStartDate;
        /// <summary>
        /// The period length is an int count of months, and PeroidCost is a double. A default file
        /// has both at 0, and RentStartDate and LastPayedDate at DateTime.MinValue.
        /// </summary>
        public int peroidByMonth;
        public double PeroidCost;
        public bool InculdingMaintence;
        public DateTime LastPayedDate;
        public int allowedCopies;
        public double additionalCopyCost;
        public int lastCopiesCount;
        public int itemOrderID;
        public SaleBill_Item[] SaleBill_Item;
        public CustProcess CustProcess;
    }

    /// <summary>
    /// billsum, added and substracted are separate doubles, as are credit and debit. The struct
    /// does not derive any of them from the others, so each must be set on its own.
    /// </summary>
    public struct Maintan_Process
    {
        public int orderid;
        public DateTime edate;
        public double substracted;
        public double added;
        public double billsum;
        public int Custid;
        public int bankid;
        public string notes;
        public int fileID;
        public double credit;
        public double debit;
        public int MndobId;
    }

    public struct Mndob
    {
        public int mndobid;
        public string mndobName;
        public string notes;
        public bool i;
    }

    /// <summary>
    /// Numbering starts at Waiting = 1, so the rest follow as In_Progress = 2, Ready = 3 and so on
    /// up to Refused = 10, and no member equals 0. Because order.OrderStatus is a plain int, a
    /// default order holds 0, and casting that value gives an unnamed OrderStatus rather than an
    /// error.
    /// </summary>
    public enum OrderStatus
    {
        Waiting = 1,
        In_Progress,
        Ready,
        For_Delivery,
        Delivered,
        Cancelled,
        Reserved,
        UnderEditing,
        WaitingCustomer,
        Refused
    }

    /// <summary>
    /// Values run MarketRetrun = 0, takeaway = 1, delivery = 2, resturant = 3 and hosting = 4.
    /// Because order.OrderType is an int that defaults to 0, an unset order reads as MarketRetrun
    /// once it is cast.
    /// </summary>
    public enum OrderType
    {
        MarketRetrun,
        takeaway,
        delivery,
        resturant,
        hosting
    }

    /// <summary>
    /// code is text, not a Permissions value, so relating the two needs a conversion such as the
    /// member's name. grant defaults to false.
    /// </summary>
    public struct Permission
    {
        public string code;
        public string permision;
        public bool grant;
    }

    /// <summary>
    /// Members take the values 0 to 160 in declaration order, for example infoedit = 0, salebill =
    /// 54 and earn_report = 160. Inserting a member anywhere but the end shifts every later value
    /// by one, so stored integers would then name different rights.
    /// </summary>
    public enum Permissions
    {
        infoedit,
        branchs,
        departs,
        groups,
        units,
        items,
        items_components,
        items_supps,
        items_strval,
        items_barcode,
        pricing_ITEMSunits,
        Market_Promotions,
        sectionsdata,
        tablesdata,
        shiftsdata,
        deliveries_data,
        suppliers,
        suppliers_strval,
        customers_groups,
        customers,
        csutomers_strval,
        stocks,
        pos,
        banks,
        banks_strval,
        expenses,
        incomings,
        employees,
        stock_transfere,
        stock_transfere_recieve,
        stock_transfere_show,
        stock_transfere_edit,
        stock_taswya,
        stock_taswya_edit,
        stock_taswya_show,
        talf,
        talfedit,
        talfshow,
        stock_jard,
        industry,
        industry_archive,
        industry_archive_edit,
        jardStock,
        jardStock_archive,
        purchaseBill,
        purchaseBill_additem,
        purchaseBill_addsupp,
        purchaseBill_suppcash,
        purchaseRetrun,
        supp_check,
        supp_alter_acc,
        showsuppprocess,
        supps_accs_edit,
        supps_accs_show,
        salebill,
        salebill_addcust,
        salebill_showitemcost,
        cashSaleBill,
        saleRetrun,
        cust_check,
        cust_aler_acc,
        showcustsprocess,
        custs_accs_edit,
        custs_accs_show,
        cash_accs_edit,
        cash_accs_show,
        priceoffer,
        priceoffers_show,
        priceoffers_edit,
        newmachinefile,
        editmachinefile,
        machinefileshow,
        machinefileedit,
        machinedelivery,
        subscriptionPayment,
        restoremachine,
        maintanenceRequest,
        maintanence,
        closemachinefile,
        maintenceRequestReport,
        machinefileReport,
        custpaymentReport,
        rentpaymentReport,
        callcenterserviceitems,
        CallCenterScreen,
        CallCenterOrdersRecieve,
        reservedOrdersRecieve,
        PerpearingOrders,
        DeliveryFollowup,
        ReservedTablesFollowup,
        change_deliverycost,
        StartingShift,
        ClosingShift,
        print_Check,
        View_Check,
        Followup_delivery,
        refuse_order,
        change_deliveryman,
        expensing,
        incoming,
        expensing_archieve,
        expensing_archieve_edit,
        incoming_archieve,
        incoming_archieve_edit,
        bank_in_out,
        bank_taswya,
        bank_jard,
        bank_transfere,
        bank_transfere_recieve,
        bank_archieve,
        bank_archieve_edit,
        users_sets,
        general_sets,
        print_barcode,
        items_unavliable,
        items_kitchens,
        cashierprinters,
        kitchens,
        kitchen_printers,
        areas,
        items_menu,
        items_datas,
        items_order,
        items_order_alert,
        item_purchases,
        item_sales,
        item_moves,
        items_transfering,
        Item_saling,
        sales_compontents_report,
        consumed_items_report,
        Stock_value_jard,
        stocktransferTotals,
        taswyaTotals,
        talfTotals,
        sythensisConsumedItems,
        SythensisTotals,
        custsdata_rpt,
        cust_bills,
        custs_bills_earns,
        cust_esal,
        cust_debits,
        mnobinMoves,
        mndobinOrders,
        cust_moves,
        cashier_shifts_reports,
        cashier_shifts_allBranchs_reports,
        cashier_sales_report,
        delivery_miters_orders,
        delivery_reports,
        miters_reports,
        agent_reports,
        custservericeRecords,
        suppsdata_rpt,
        supp_credits,
        supps_moves,
        Cust_statics,
        peroids_statics,
        items_static,
        expense_Analysis,
        earn_report
    }

    /// <summary>
    /// Values run none = 0, a4 = 1, a5 = 2, a42copy = 3 and sheek_reciept = 4, so a default value
    /// is none.
    /// </summary>
    public enum Print_Papers
    {
        none,
        a4,
        a5,
        a42copy,
        sheek_reciept
    }

    /// <summary>
    /// Gathers fields for account entries, bank and file keys, payment periods and copy counts into
    /// one record. Fields a given entry does not use stay at 0, false, null or DateTime.MinValue.
    /// peroids_count is a double, so it can hold a fractional count such as 1.5.
    /// </summary>
    public struct Process
    {
        public int OrderID;
        public int ProcessNo;
        public DateTime Edate;
        public int CustomerID;
        public int ProcessID;
        public int fileid;
        public int BankID;
        public double credit;
        public double debit;
        public string notes;
        public DateTime Payed_date;
        public DateTime Payed_Enddate;
        public double peroids_count;
        public bool change;
        public bool pre_balance;
        public int ItemOrderID;
        public int lastCopiesCount;
        public int CurrentCopiesCount;
        public int allowedCopies;
        public double additionalCopyCost;
        public double adds;
        public double subs;
    }

    /// <summary>
    /// photo holds raw image bytes, and photoRemoved is a separate flag that neither field sets
    /// from the other. A default logo has photo null and photoRemoved false, and a copy of the
    /// struct shares the same byte array.
    /// </summary>
    public struct ReceiptLogo
    {
        public byte[] photo;
        public bool photoRemoved;
    }

    /// <summary>
    /// Internal to this assembly, with values machinesFiles = 0, SubscritionStatus = 1 and
    /// endSubscritions = 2.
    /// </summary>
    internal enum ReportType
    {
        machinesFiles,
        SubscritionStatus,
        endSubscritions
    }

    /// <summary>
    /// A bill line holding keys, amounts and display text. netprice, unitnetprice and VAT_Value are
    /// stored next to quantity, price, discountprcnt and VAT rather than computed from them, so
    /// changing an input leaves the stored results as they were until they are set again. Edited
    /// defaults to false.
    /// </summary>
    public struct SaleBill_Item
    {
        public int compoundid;
        public int itemcompoundid;
        public int unitid;
        public int stockid;
        public double quantity;
        public double price;
        public double discountprcnt;
        public double netprice;
        public bool expiring;
        public string expiredate;
        public int expirecode;
        public double unitnetprice;
        public double VAT;
        public double VAT_Value;
        public bool Edited;
        public string item;
        public string unit;
        public string stock;
        public string str_expiredate;
    }

    public struct ServiceItem
    {
        public int serviceitemid;
        public string serviceitem;
        public int Serviceid;
        public string Servicename;
        public bool i;
    }

    /// <summary>
    /// The customer key is spelled csutid here, so code that matches it against Custid elsewhere
    /// goes by value only.
    /// </summary>
    public struct ServiceRecord
    {
        public int serviceitemid;
        public int csutid;
        public string ServiceContent;
    }

    /// <summary>
    /// Station_Code is text kept alongside the numeric stationid. Dstockid, Dbankid, branchid and
    /// PrinterCode are plain ints, and each is 0 in a default station.
    /// </summary>
    public struct Station
    {
        public int stationid;
        public string stationname;
        public string Station_Code;
        public int Dstockid;
        public int Dbankid;
        public int branchid;
        public int PrinterCode;
        public bool i;
    }

    /// <summary>
    /// Like Maintan_Process, it holds billsum, added, substracted, credit and debit as independent
    /// doubles. It adds Total_VAT, a reversebillno and a processid, with no relation among them
    /// enforced here.
    /// </summary>
    public struct SuppProcess
    {
        public int orderid;
        public int Processno;
        public int reversebillno;
        public DateTime edate;
        public double substracted;
        public double added;
        public double billsum;
        public double Total_VAT;
        public int suppid;
        public int bankid;
        public int processid;
        public double credit;
        public double debit;
        public string notes;
    }

    /// <summary>
    /// Refers to an item and its menu through SurveyItemCode and SurveyMenuID, the same two keys
    /// that SurveyItem carries next to their names.
    /// </summary>
    public struct Survey
    {
        public int SurveyMenuID;
        public int SurveyItemCode;
        public int custid;
        public int brnachid;
        public int areacode;
        public string Notes;
    }

    public struct SurveyItem
    {
        public int SurveyItemCode;
        public string SurveyItemName;
        public int SurveyMenuID;
        public string SurveyMenuName;
        public bool i;
    }

    /// <summary>
    /// Same layout as Jard_Item with an int type after stockid. The struct does not fix what each
    /// value of type means, and a default row has type 0.
    /// </summary>
    public struct Taswya_Item
    {
        public int itemcode;
        public int unitid;
        public int stockid;
        public int type;
        public double quantity;
        public double price;
        public double netprice;
        public bool expiring;
        public string expiredate;
        public int expirecode;
        public string item;
        public string unit;
        public string stock;
        public string str_expiredate;
    }

    /// <summary>
    /// AjazSum and ZydaSum are two separate totals, each 0 by default. Nothing here keeps them
    /// equal to the sums of any item rows.
    /// </summary>
    public struct Taswya_Process
    {
        public int Processno;
        public DateTime edate;
        public double AjazSum;
        public double ZydaSum;
        public int processid;
        public string notes;
    }

    /// <summary>
    /// Has no stockid or stock text. In the transfer pair, the only stock fields are instockid and
    /// outstockid on Transfer_Process.
    /// </summary>
    public struct Transfer_Item
    {
        public int itemcode;
        public int unitid;
        public double quantity;
        public double price;
        public double netprice;
        public bool expiring;
        public string expiredate;
        public int expirecode;
        public string item;
        public string unit;
        public string str_expiredate;
    }

    /// <summary>
    /// Recieved defaults to false, so a newly created value reads as not received until code sets
    /// the flag.
    /// </summary>
    public struct Transfer_Process
    {
        public int Processno;
        public DateTime edate;
        public int processid;
        public int instockid;
        public int outstockid;
        public string notes;
        public bool Recieved;
    }

    /// <summary>
    /// Inside the Sales_Stocks namespace the name Version binds to this struct before
    /// System.Version from the using directive, so code here that needs the framework type must
    /// write System.Version. A default value has every flag false, every count 0, and ConStr and
    /// HDD_Serials null.
    /// </summary>
    public struct Version
    {
        public string Title;
        public bool OnlineDataBase;
        public string ConStr;
        public bool Dual_OnLineConStr;
        public string CustID_OnLine;
        public bool demo;
        public int items_count;
        public int custs_count;
        public bool custs_advanced;
        public bool Mndobin;
        public bool halftotal_price;
        public bool totalprice;
        public bool custprice;
        public bool minim_price;
        public bool cust_partial;
        public bool cust_halfTotal;
        public bool cust_total;
        public bool touch_sale;
        public bool cust_groups;
        public bool cust_payByBill;
        public bool supps_advanced;
        public int supps_count;
        public int stocks_count;
        public int banks_count;
        public bool units_system;
        public bool barcode;
        public bool Expire_date;
        public bool SerialNumber;
        public bool bill_items_count;
        public bool MachinesFilesRenting;
        public bool IndustrySystem;
        public bool Cashier_System;
        public bool cost_control;
        public bool takeAway;
        public bool delivery;
        public bool hosting;
        public bool InResturant;
        public bool resturant_depart;
        public int restuerant_tables_count;
        public int cashier_printers_count;
        public int Branchs;
        public int Licenced_PCs;
        public int kitchens;
        public bool callCenter;
        public bool avaliable_items;
        public bool items_suppliers;
        public bool items_Pricing;
        public bool items_requestingQ;
        public bool groups_Separated_from_Departs;
        public bool Market_Promotions;
        public bool Loyality_Cards;
        public bool Price_Offers;
        public bool MarketCashInsteadOfCashier;
        public bool CustSystem;
        public bool units_separated;
        public bool CarsSystem;
        public bool Weight_Scale;
        public bool Suppliers;
        public bool Expenses;
        public bool Finicial_Menus;
        public bool VAT;
        public int NoTextLanguageBillReports;
        public bool Saudia_Jbs_units_compoundsBill;
        /// <summary>
        /// Read by the sale bill printing; no edition key fills it, so it stays false.
        /// </summary>
        public bool Saudia_Allaria_units_compoundsBill;
        public bool Call_link_throught_RS232;
        /// <summary>
        /// This is an array, so a default Version has it null rather than empty, and copies of a
        /// Version share the same array.
        /// </summary>
        public string[] HDD_Serials;
        public int program_code;
    }

    /// <summary>
    /// Carries the same photo and photoRemoved pair as ReceiptLogo, with the same defaults of null
    /// bytes and a false flag, and the same array sharing when copied.
    /// </summary>
    public struct companyinfo
    {
        public string companyname;
        public string tel1;
        public string tel2;
        public string tel3;
        public string site;
        public string taxRecord;
        public byte[] photo;
        public bool photoRemoved;
    }

    /// <summary>
    /// Bcompound is a separate bool next to compoundid, so a row can hold a nonzero id while the
    /// flag is false. unitname repeats unitid as text and is not updated with it.
    /// </summary>
    public struct compound
    {
        public int compoundid;
        public double quantity;
        public int unitid;
        public bool Bcompound;
        public int itemcode;
        public string unitname;
    }

    public struct cust_group
    {
        public int cust_groupid;
        public string cust_groupname;
        public string notes;
        public bool i;
    }

    /// <summary>
    /// The balances are four independent doubles, debit, credit, Fdebit and Fcredit, none computed
    /// from another; supplier repeats the same four. ByBill_Payment defaults to false.
    /// </summary>
    public struct customer
    {
        public int Custid;
        public string Custname;
        public string tel;
        public string mobile;
        public string fax;
        public string address;
        public int cust_groupid;
        public string email;
        public string notes;
        public bool i;
        public double debit;
        public double credit;
        public double Fdebit;
        public double Fcredit;
        public bool ByBill_Payment;
    }

    /// <summary>
    /// dateofbirth and dateofhiring default to DateTime.MinValue. jobtitle is text kept next to the
    /// numeric job_id, and the two are not linked.
    /// </summary>
    public struct employee
    {
        public int empid;
        public string empname;
        public string mobile;
        public string tel;
        public string status;
        public string address;
        public DateTime dateofbirth;
        public string certification;
        public DateTime dateofhiring;
        public double salary;
        public string NationalId;
        public bool User;
        public string jobtitle;
        public int job_id;
        public int branch_id;
        public string notes;
        public bool i;
    }

    /// <summary>
    /// Links to an ExpenseList only through the value of expenselistid, and expenselist copies its
    /// name as text.
    /// </summary>
    public struct expense
    {
        public int expenseid;
        public string Expense;
        public int expenselistid;
        public string expenselist;
        public bool i;
    }

    /// <summary>
    /// butoncolor and groupcolor are ints, and departid with departname repeats a Department key
    /// and name as separate fields.
    /// </summary>
    public struct group
    {
        public int groupcode;
        public string groupname;
        public int butoncolor;
        public int groupcolor;
        public int departid;
        public string departname;
        public bool i;
    }

    public struct itemcompontent
    {
        public int itemcompoundid;
        public int itemcode;
        public double quantity;
        public double cost;
        public int unitid;
        public string itemname;
        public string unitname;
    }

    /// <summary>
    /// Keeps five price columns side by side (custprice, price, hprice, tprice and Minprice), and
    /// Minprice is not enforced against the others here. unitcode and unitid are distinct int
    /// fields whose values need not match.
    /// </summary>
    public struct itemunit
    {
        public int unitcode;
        public int unitid;
        public string unitname;
        public double custprice;
        public double price;
        public double hprice;
        public double tprice;
        public double Minprice;
        public string barcode;
    }

    public struct kitchen
    {
        public int kitchenid;
        public string kitchenname;
        public string notes;
        public bool i;
    }

    /// <summary>
    /// Holds two separate int codes, kitchenPrintercode and Printercode, with kitchen and branch
    /// names copied as text next to their ids.
    /// </summary>
    public struct kitchenPrinter
    {
        public int kitchenPrintercode;
        public int Printercode;
        public string Printername;
        public int kitchenid;
        public string kitchenname;
        public int branchid;
        public string branchname;
    }

    public struct notification
    {
        public string note;
        public string printername;
        public int orderid;
        public int notifyid;
    }

    /// <summary>
    /// OrderType and OrderStatus are plain ints rather than the enums of the same names, so reading
    /// them needs a cast. Inside this struct, those two names in an expression refer to the fields.
    /// For example, a default order has OrderType 0, which is MarketRetrun once cast, and
    /// OrderStatus 0, which names no OrderStatus member.
    /// </summary>
    public struct order
    {
        public int Processno;
        public int orderid;
        public DateTime OrderDate;
        /// <summary>
        /// The date and the time are kept as two separate DateTime values, like odate and otime in
        /// tableorderAccs.
        /// </summary>
        public DateTime OrderTime;
        public double servicecost;
        public double added;
        public double substracted;
        public double Total_VAT;
        public double billsum;
        public bool paid;
        public int OrderType;
        public int OrderStatus;
        public int Branchid;
        public int tableno;
        public int EmpID;
        public int Bankid;
        /// <summary>
        /// Holds two bank keys, each with its own paid amount. The struct does not check that
        /// Bank1paid plus Bank2Paid equals billsum.
        /// </summary>
        public int Bank2id;
        public double Bank1paid;
        public double Bank2Paid;
        public int DeliveryCustID;
        public int DeliveryAddressID;
        public int DeliverierID;
        public int SectionId;
        public int MiterId;
        public int sequenceid;
        public int ShiftSn;
        public int processid;
        public DateTime worthdatetime;
        public string notes;
        public string check_notes;
        /// <summary>
        /// The paid and change values are also kept as strings, and these are not derived from any
        /// numeric field here.
        /// </summary>
        public string Total_paid_print;
        public string change_print;
        public int MndobID;
        public int CardID;
        /// <summary>
        /// Points and the discount for points are doubles that all default to 0, and CardID is 0 in
        /// an order with no card set.
        /// </summary>
        public double newPoints;
        public double usedPoints;
        public double DiscountForPoints;
    }

    /// <summary>
    /// The @ prefix marks partial as a plain identifier, so the member's name is partial. Values
    /// run partial = 0 through totalwithcust = 6.
    /// </summary>
    public enum prices
    {
        @partial,
        halftotal,
        total,
        cust,
        partialwithcust,
        halfwithcust,
        totalwithcust
    }

    /// <summary>
    /// Values follow declaration order, for example StartValue = 0, SaleBill = 3 and BankJard = 34,
    /// so a default value is StartValue. Adding a member anywhere but the end shifts every later
    /// value.
    /// </summary>
    public enum processes
    {
        StartValue,
        PurchaseBill,
        PurchaseRetrun,
        SaleBill,
        SaleRetrun,
        CashierBill,
        cashbill,
        cashRetrun,
        Taswya,
        talf,
        transfer,
        suppcashout,
        suppcashin,
        custincash,
        custoutcash,
        suppadd,
        suppsub,
        custadd,
        csutsub,
        BankAdd,
        BankSub,
        BankAjaz,
        BankZyda,
        BankTransfer,
        expensing,
        incoming,
        industry,
        RentedMachineDelivery,
        PayRentSubscription,
        RestoreRentedMachine,
        RequestMachineMaintenance,
        MaintenanceForMachine,
        CloseMachineFile,
        StockJard,
        BankJard
    }

    /// <summary>
    /// servicepercent is a double, so it can hold a fraction. Nothing here bounds its range.
    /// </summary>
    public struct section
    {
        public int sectionid;
        public string sectionname;
        public double servicepercent;
        public int branchid;
        public string branchname;
        public string notes;
        public bool i;
    }

    /// <summary>
    /// openpass and closepass are plain strings that are null by default. shiftorder is an int that
    /// is 0 unless set.
    /// </summary>
    public struct shift
    {
        public int shiftid;
        public string shiftname;
        public int shiftorder;
        public string openpass;
        public string closepass;
        public string notes;
        public bool i;
    }

    public struct shiftchnage
    {
        public int code;
        public int shiftid;
        public string shiftname;
        public DateTime changetime;
    }

    public struct stock
    {
        public int stockid;
        public string stockname;
        public int branchid;
        public string branchname;
        public string notes;
        public bool i;
    }

    public struct supplier
    {
        public int suppid;
        public string suppname;
        public string tel;
        public string mobile;
        public string fax;
        public string address;
        public string email;
        public string notes;
        public bool i;
        public double debit;
        public double credit;
        public double Fdebit;
        public double Fcredit;
    }

    public struct table
    {
        public int tableid;
        public string tablename;
        public int sectionid;
        public string sectionname;
        public int branchid;
        public string branchname;
        public int chairs;
        public string descrpition;
        public int stars;
        public bool i;
    }

    /// <summary>
    /// reserved defaults to false, and the order date and time sit in two DateTime fields, as in
    /// order.
    /// </summary>
    public struct tableorderAccs
    {
        public int tableno;
        public string tablename;
        public double cost;
        public int orderid;
        public bool reserved;
        public int miterid;
        public int sequenceid;
        public DateTime odate;
        public DateTime otime;
    }

    /// <summary>
    /// Values run none = 0, count = 1, weight = 2, length = 3 and area = 4, so a default value is
    /// none.
    /// </summary>
    public enum unitstypes
    {
        none,
        count,
        weight,
        length,
        area
    }
}
