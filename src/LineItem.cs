/* Structures/LineItem.cs */
#pragma warning disable 169
public struct LineItem
{
    /// <summary>
    /// Cost, Price, WholesalePrice and RetailPrice are four separate prices; none is computed from
    /// another here.
    /// </summary>
    public int ProductId;

    public int CategoryId;

    public int UnitId;

    public int SupplierId;

    public double Cost;

    public double Price;

    public double WholesalePrice;

    public double RetailPrice;

    public bool IsActive;

    public string Name;

    public int TaxId;

    public double Weight;

    public double Length;

    public double Width;

    public bool IsService;

    public string Barcode;

    public string Sku;

    public string Brand;

    public string Model;
}
