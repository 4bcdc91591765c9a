/* Structures/EntryDetail.cs */
#pragma warning disable 169
public struct EntryDetail
{
    public int Id;

    public int ItemId;

    public string Name;

    public double Quantity;

    public double Price;

    public double Cost;

    public double Discount;

    public double Tax;

    public string Unit;

    public double ListPrice;

    /// <summary>
    /// BranchName is stored text beside BranchId, so the two can disagree.
    /// </summary>
    public string BranchName;

    public int BranchId;

    /// <summary>
    /// Price1, Price2, Price3 and PriceA through PriceD are seven separate doubles beside Price and
    /// ListPrice. None is derived from another.
    /// </summary>
    public double Price2;

    public double Price3;

    public double Price1;

    public string Code;

    public double Adjustment;

    public int CurrencyId;

    public double PriceA;

    public double PriceB;

    public double PriceC;

    public double PriceD;
}
