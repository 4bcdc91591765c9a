/* Structures/ReportSettings.cs */
#pragma warning disable 169
internal struct ReportSettings
{
    /// <summary>
    /// ReportSettings is internal, so only code in the same assembly can use it. Like the public
    /// structs, it is copied in full on assignment.
    /// </summary>
    public bool Option01;

    public bool Option02;

    /// <summary>
    /// Level, Level2 and the Count fields are ints with no range check.
    /// </summary>
    public int Level;

    public bool Option04;

    public bool Option05;

    public bool Option06;

    public bool Option07;

    public bool Option08;

    public bool Option09;

    public bool Option10;

    public bool Option11;

    public bool Option12;

    public bool Option13;

    public bool Option14;

    public bool Option15;

    public bool Option16;

    public bool Option17;

    public bool Option18;

    public bool Option19;

    /// <summary>
    /// Rate1, Rate2 and the Amount fields are doubles, 0 by default, so dividing by an unset one
    /// gives infinity or NaN rather than an exception.
    /// </summary>
    public double Rate1;

    public double Rate2;

    public bool Option22;

    public bool Option23;

    public bool Option24;

    public bool Option25;

    public bool Option26;

    public bool Option27;

    public bool Option28;

    public int Count1;

    public int Count2;

    public bool Option31;

    public bool Option32;

    public bool Option33;

    public bool Option34;

    public bool Option35;

    public bool Option36;

    public bool Option37;

    public int Level2;

    public bool Option39;

    public bool Option40;

    public bool Option41;

    public bool Option42;

    public bool Option43;

    public bool Option44;

    public bool Option45;

    public double Amount1;

    public bool Option47;

    /// <summary>
    /// Text1 to Text25 are strings, null by default, so calling a method on an unset one throws
    /// NullReferenceException.
    /// </summary>
    public string Text1;

    public string Text2;

    public bool Option50;

    public string Text3;

    public bool Option52;

    public bool Option53;

    public bool Option54;

    public string Text4;

    public double Amount2;

    public bool Option57;

    public bool Option58;

    public string Text5;

    public bool Option60;

    public bool Option61;

    public double Amount3;

    public double Amount4;

    public bool Option64;

    public bool Option65;

    public bool Option66;

    public string Text6;

    public string Text7;

    public string Text8;

    public string Text9;

    public string Text10;

    public string Text11;

    public string Text12;

    public string Text13;

    public int Count3;

    public bool Option71;

    public bool Option72;

    public bool Option73;

    public int Count4;

    public bool Option75;

    public string Text14;

    public string Text15;

    public bool Option78;

    public bool Option79;

    public bool Option80;

    public bool Option81;

    public bool Option82;

    public bool Option83;

    public bool Option84;

    public bool Option85;

    public string Text16;

    public string Text17;

    public string Text18;

    public int Count5;

    public int Count6;

    /// <summary>
    /// ReceiptLayout is an int, not a bool like the Option fields around it.
    /// </summary>
    public int ReceiptLayout;

    public bool Option92;

    public double Amount5;

    public int Count8;

    public bool Option95;

    public bool Option96;

    public bool Option97;

    public bool Option98;

    public string Text19;

    public string Text20;

    public string Text21;

    public string Text22;

    public string Text23;

    public string Text24;

    public int Count9;

    public string Text25;

    public int Count10;

    public int Count11;

    public int Count12;

    /// <summary>
    /// The settings below are read by the screens under these names. AppState.LoadSettings does
    /// not fill them, so each keeps its default (false, 0 or null).
    /// </summary>
    public string FooterText;

    public bool PrintNumberAsText;

    public bool InvoiceOnlyReturns;

    public bool UseDetailedPrint;

    public bool PickFromInvoiceOnly;

    /// <summary>
    /// HidePrices and ShowPrices are separate flags, so both can be true at once.
    /// </summary>
    public bool HidePrices;

    /// <summary>
    /// ShowItemId, ShowItemIdColumn, ShowIds, ShowIdColumn and ShowProductId are five independent
    /// flags, and setting one changes none of the others.
    /// </summary>
    public bool ShowItemId;

    public bool DisableOnlineReport;

    public bool UseCompactReport;

    public bool RequireInvoice;

    public bool AutoProcessEnabled;

    /// <summary>
    /// SaleMode, PrinterMode and SaleReportLayout are plain ints, not enums, so any integer fits.
    /// </summary>
    public int SaleMode;

    public bool ShowIds;

    public bool UseCustomerDetails;

    public bool AskPayment;

    public bool ShowPrices;

    public bool PrintSecondCopy;

    public bool ShowFirstColumn;

    /// <summary>
    /// PrintInvoice, PrintReceipt and PrintSecondCopy are independent flags.
    /// </summary>
    public bool PrintInvoice;

    public bool PrintReceipt;

    public int MaxSaveMinutes;

    public string UserPassword;

    /// <summary>
    /// EditCode1 to EditCode4 and PrintCode1 to PrintCode4 are declared in the order 2, 3, 1, 4.
    /// That order sets only the field layout, so code that reads them by name is unaffected.
    /// </summary>
    public string EditCode2;

    public string EditCode3;

    public string EditCode1;

    public string EditCode4;

    public string PrintCode2;

    public string PrintCode3;

    public string PrintCode1;

    public string PrintCode4;

    /// <summary>
    /// Password and UserPassword are two separate strings, each null until set.
    /// </summary>
    public string Password;

    public bool ShowDateColumn;

    public bool ShowProductId;

    /// <summary>
    /// WarehouseId is 0 in a default instance.
    /// </summary>
    public int WarehouseId;

    public bool RoundToUnit;

    public bool HideProfit;

    public int PrinterMode;

    public bool HideLineDiscounts;

    public bool UseDetailedQuery;

    public bool ShowIdColumn;

    public bool PrintSaleReport;

    public int SaleReportLayout;

    public bool UseShortHeader;

    /// <summary>
    /// UseAlternateReport also exists in ReportOptions as a separate field.
    /// </summary>
    public bool UseAlternateReport;

    /// <summary>
    /// ShowBalance here is unrelated to ReportOptions.ShowBalance; the two structs share the name
    /// but no storage.
    /// </summary>
    public bool ShowBalance;

    public bool CapacityByName;

    public bool RequireSourceInvoice;

    public bool ShowItemIdColumn;

    public bool FocusInvoicePickerOnLoad;

    public bool AskForTableNumberInSales;

    public bool AllowMandoubModifyCurrency;

    public bool Unified;

    public bool UseMandoubAreaNumber;
}
