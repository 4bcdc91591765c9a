/* Structures/CurrencyRate.cs */
#pragma warning disable 169
public struct CurrencyRate
{
    public int RentId;

    public string Name;

    /// <summary>
    /// Months is an int, and the struct computes nothing. Months 3 at MonthlyRate 50 does not yield
    /// an Amount of 150.
    /// </summary>
    public int Months;

    public double MonthlyRate;

    /// <summary>
    /// Discount is an int, so it cannot hold a fractional discount.
    /// </summary>
    public int Discount;

    public int SizeType;

    public int Kind;

    public string Description;

    public double Amount;

    public int RefId;

    public string CurrencyName;

    public int BaseId;

    public double Factor;

    public string Caption;

    public int CategoryId;
}
