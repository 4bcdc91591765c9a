/* Structures/ReportOptions.cs */
#pragma warning disable 169
public struct ReportOptions
{
    /// <summary>
    /// ReportOptions is a large value type. Every assignment, by-value argument or return copies
    /// all its fields, so a method that changes a copy must hand it back or take it by ref.
    /// </summary>
    public string ReportTitle;

    /// <summary>
    /// ShowHeader and the other Show flags start false in default(ReportOptions); nothing here sets
    /// any of them to true.
    /// </summary>
    public bool ShowHeader;

    public string Footer;

    public bool ShowFooter;

    /// <summary>
    /// Logo is a string here, unlike the byte[] Logo in FormData.
    /// </summary>
    public string Logo;

    public bool ShowLogo;

    /// <summary>
    /// PageWidth and PageHeight are plain ints with no range check, so 0 or negative values are
    /// accepted.
    /// </summary>
    public int PageWidth;

    public int PageHeight;

    /// <summary>
    /// ShowDate and ShowTime are separate flags, as are ShowTime and ShowPrintTime.
    /// </summary>
    public bool ShowDate;

    public bool ShowTime;

    public bool ShowPageNumber;

    public bool ShowTotals;

    public bool ShowTax;

    public bool ShowDiscount;

    public bool ShowCustomer;

    public bool ShowSupplier;

    public bool ShowItemCode;

    public bool ShowBarcode;

    public bool ShowUnit;

    public bool ShowQuantity;

    public bool ShowPrice;

    /// <summary>
    /// FontSize, MarginTop and MarginBottom are ints. Margin further down is a separate field, not
    /// a sum of these two.
    /// </summary>
    public int FontSize;

    public int MarginTop;

    public int MarginBottom;

    public bool ShowSignature;

    public bool ShowStamp;

    public bool ShowNotes;

    public bool ShowBalance;

    public bool ShowPaid;

    public bool ShowRemaining;

    public bool ShowCashier;

    public bool ShowBranch;

    public bool ShowCreator;

    public bool ShowPrintTime;

    public bool ShowLineNumbers;

    public bool ShowCurrency;

    public bool ShowExchangeRate;

    public bool ShowWeight;

    public int Columns;

    /// <summary>
    /// Copies, Columns, Orientation, Alignment and Density are ints with no range check. Copies is
    /// 0 in a default instance.
    /// </summary>
    public int Copies;

    public int Orientation;

    public int Alignment;

    public int Density;

    public bool ShowHeaderLine;

    public bool ShowFooterLine;

    public bool ShowGrid;

    public bool ShowBorder;

    public bool ShowWatermark;

    public bool ShowQrCode;

    public bool ShowVatNumber;

    public bool ShowCompanyInfo;

    public bool ShowBankInfo;

    public bool ShowAddress;

    public bool ShowPhone;

    public bool ShowEmail;

    public bool ShowWebsite;

    /// <summary>
    /// ShowLogoLeft and ShowLogoRight are independent, so both can be true at once. ShowLogo is a
    /// third, separate flag.
    /// </summary>
    public bool ShowLogoLeft;

    public bool ShowLogoRight;

    /// <summary>
    /// ShowTitle and ShowSubtitle are independent, so ShowSubtitle can be true while ShowTitle is
    /// false.
    /// </summary>
    public bool ShowTitle;

    public bool ShowSubtitle;

    public bool ShowDueDate;

    /// <summary>
    /// Spacing is an int placed among bools. Field order here sets only the memory layout.
    /// </summary>
    public int Spacing;

    public bool ShowAttachments;

    public bool ShowSeal;

    /// <summary>
    /// Copying the struct copies only this array reference, so both copies share one
    /// AllowedMachineIds array; default is null.
    /// </summary>
    public string[] AllowedMachineIds;

    public int Margin;

    /// <summary>
    /// The options below are read by the screens under these names. Parse and CreateDefaults do not
    /// fill them, so each keeps its zero value (false, 0 or null).
    /// </summary>
    public bool ExtendedMode;

    public bool TrackStores;

    public bool MultiUnit;

    public bool ExtendedPrinting;

    public bool LinkedItems;

    public bool UseStockTables;

    public bool ShowUnits;

    public bool TracItemsInInvoice;

    /// <summary>
    /// isPrintAfterSave and UseDirectPrint are separate flags, and one does not imply the other.
    /// </summary>
    public bool isPrintAfterSave;

    public bool FilterLotsByUnit;

    public int BranchLevel;

    public bool LookupByNumber;

    public bool UnitMeasures;

    public int LevelMode;

    /// <summary>
    /// MaxRecords, RecordLimit and MaxEntries are separate ints, and none caps another.
    /// </summary>
    public int MaxRecords;

    public int GroupMode;

    public int Level;

    public bool Online;

    public bool UseTwoDepartments;

    public bool UseUnits;

    public int CurrencyMode;

    public bool UseDirectPrint;

    public bool UseOptionsDialog;

    public bool FixedLotQuantity;

    public bool MultiBranch;

    public bool UseItemRate;

    public bool TranReturn;

    public bool FixedStatus;

    public bool EnableVouchers;

    public bool ShowCustomerTypes;

    public bool IsArabic;

    /// <summary>
    /// showDeletedItems is lower-case, as are showtel and isPrintAfterSave. Code that reads these
    /// by reflection or serialisation must match that case.
    /// </summary>
    public bool showDeletedItems;

    public int ParentsEnabled;

    public int UsersEnabled;

    public int StoreCount;

    public bool ShowEntries;

    public int RecordLimit;

    public bool WideLayout;

    public bool UseAlternateItemText;

    public bool AllowDelete;

    public bool AllowExport;

    public bool AllowImport;

    public bool AllowRefresh;

    public bool AllowEdit;

    public bool AllowSave;

    public bool ReadOnlyMode;

    public bool ShowTruck;

    public bool DetailedItemReport;

    public bool ShowClientFilter;

    public bool UseProductLines;

    public bool ShowCardPanel;

    public bool ShowCommissionPanel;

    public bool Feature6Enabled;

    public int Feature11Level;

    public bool AdvancedSettingsEnabled;

    public int ModuleLevel;

    public bool TelephonyEnabled;

    public bool DeviceIntegrationEnabled;

    public bool ShowCostTotal;

    public bool UseItemReport;

    public bool UseSecondaryName;

    public bool UseCustomers;

    public bool UseAlternateCaptions;

    public bool IsCentralized;

    public bool ForcedDeductionEnabled;

    public int MaxEntries;

    public int WorkplaceCount;

    public bool ShowSubItems;

    public int CurrencyType;

    public bool showtel;

    public int AlternatePrintMode;

    public int CountFree;

    public int LicenseChksum;

    public bool UseEditor;

    public bool CostByTerms;

    public bool CostByLot;

    public bool ConfirmNonFirstLot;

    public bool ShowGrossTotal;

    public bool UseExternalNumbers;

    public bool AllowLotLookup;

    /// <summary>
    /// PeriodMode, YearMode and CurrencyMode are plain ints, not enums, so any integer fits.
    /// </summary>
    public int PeriodMode;

    public bool SkipStockCheck;

    public bool EnablePartyType3;

    public int PartyType2Level;

    public bool EnablePartyType4;

    public bool EnablePartyType1;

    public bool ShowInstallments;

    public bool ShowPointsSummary;

    public bool ShowAccountStatement;

    public bool AdvancedFilter;

    public bool UseReceiptPrinter;

    public bool UseSecondCurrency;

    public int ItemsMode;

    public bool ShowTaxOptions;

    public bool ShowRates;

    public bool ServiceLineEnabled;

    public bool CustomerFilterEnabled;

    public bool ShowTaxable;

    public bool ShowExtraTotals;

    public bool ShowZeroTypeTotal;

    public bool ShowFirstExtraValue;

    public bool ShowSecondExtraValue;

    public bool ShowBreakdown;

    public bool ExtendedStatusEnabled;

    public int ReturnLevel;

    public bool RepackagingEnabled;

    public bool ShowCompanyFilter;

    public bool UseRatioRecords;

    public bool ShowDetailsOption;

    public bool StockCard;

    public int EditionLevel;

    public int LevelCount;

    public bool ShowMovementFilter;

    public bool UseAlternateReport;

    /// <summary>
    /// AllowRetry, AllowSkip, AllowCancel and AllowOverride are independent, and the struct does
    /// not stop all of them being false.
    /// </summary>
    public bool AllowRetry;

    public bool AllowSkip;

    public bool AllowCancel;

    public bool AllowOverride;

    /// <summary>
    /// Active, Blocked, Locked and Restricted are separate flags, so contradictory pairs such as
    /// Active and Blocked both true can be stored.
    /// </summary>
    public bool Active;

    public bool Locked;

    public bool AllowPrint;

    public bool Blocked;

    public bool LocalSource;

    public bool Restricted;

    public bool PrintItemizedReceipt;

    public bool AutoCalculateTotal;

    public int PrivilegeLevel;

    public bool ShowExtraOption;

    public bool ShowFooterNote;

    public int YearMode;

    public bool DataAccess;

    public int ShowItemFilter;

    /// <summary>
    /// ZeroPadding and ShowItemFilter are ints. ShowItemFilter is not a bool like the other Show
    /// fields.
    /// </summary>
    public int ZeroPadding;

    public bool BranchesEnabled;

    public bool ShowCatalogFilter;

    public bool AllowExtraPrintMode;

    public bool ShowCheckOption;

    public int AccountCount;

    public bool ShowDiscountOptions;

    public bool HideLimitOptions;

    /// <summary>
    /// GeneralMultiPrinter is an int, not a bool like its neighbours, so it can hold more than two
    /// states.
    /// </summary>
    public int GeneralMultiPrinter;

    /// <summary>
    /// The Feature fields are numbered but not declared in numeric order: Feature6Enabled and
    /// Feature11Level sit higher up.
    /// </summary>
    public bool Feature1Enabled;

    public bool Feature2Enabled;

    public int Feature3Level;

    public int Feature4Level;

    public bool Feature5Enabled;

    public bool Feature7Enabled;

    public int Feature8Level;

    public bool Feature9Enabled;

    public bool Feature10Enabled;

    public bool Feature12Enabled;

    public bool Feature13Enabled;

    public int Feature14Level;

    public bool Feature15Enabled;

    public bool Feature16Enabled;

    public int Feature17Level;

    public bool Feature18Enabled;

    public bool Feature19Enabled;

    public bool Feature20Enabled;

    public bool Feature21Enabled;

    public bool Feature22Enabled;

    public bool Feature23Enabled;

    public bool Feature24Enabled;

    /// <summary>
    /// UseExtendedLayout is distinct from ExtendedMode and WideLayout, and setting it changes
    /// neither.
    /// </summary>
    public bool UseExtendedLayout;
}
