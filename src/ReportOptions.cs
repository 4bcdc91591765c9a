/* Structures/ReportOptions.cs */
#pragma warning disable 169
public struct ReportOptions
{
    /// <summary>
    /// In a default instance every Show flag is false and every number zero, so all optional parts
    /// stay hidden until set.
    /// </summary>
    public string ReportTitle;

    public bool ShowHeader;

    public string Footer;

    public bool ShowFooter;

    public string Logo;

    public bool ShowLogo;

    /// <summary>
    /// PageWidth and PageHeight are unchecked ints, both zero by default.
    /// </summary>
    public int PageWidth;

    public int PageHeight;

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

    public bool ShowLogoLeft;

    public bool ShowLogoRight;

    public bool ShowTitle;

    public bool ShowSubtitle;

    public bool ShowDueDate;

    public int Spacing;

    public bool ShowAttachments;

    public bool ShowSeal;

    /// <summary>
    /// Copying the struct copies only this array reference, so both copies share one
    /// AllowedMachineIds array; default is null.
    /// </summary>
    public string[] AllowedMachineIds;

    public int Margin;
}
