/* Structures/Category.cs */
#pragma warning disable 169
public struct Category
{
    public int Id;

    public string Name;

    /// <summary>
    /// Balance is a double, so sums over many balances can pick up binary rounding.
    /// </summary>
    public double Balance;

    public int Type;

    public string Phone;

    public string Email;

    public bool IsActive;

    public string Title;

    public string BranchName;
}
