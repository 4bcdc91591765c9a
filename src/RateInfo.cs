/* Structures/RateInfo.cs */
#pragma warning disable 169
public struct RateInfo
{
    public int ContactId;

    public string ContactName;

    /// <summary>
    /// Balance is a double and starts at 0 by default.
    /// </summary>
    public double Balance;

    public string Email;

    public bool IsActive;
}
