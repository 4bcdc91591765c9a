/* Structures/ProductInfo.cs */
#pragma warning disable 169
public struct ProductInfo
{
    public int Id;

    public string Name;

    public string Address;

    public string Phone;

    public string Email;

    public string Note;

    public bool IsActive;

    /// <summary>
    /// Parent is an embedded AccountInfo that is copied by value with the struct. Children is an
    /// array reference that copies share.
    /// </summary>
    public AccountInfo Parent;

    public AccountInfo[] Children;

    public string ProductCode;

    public string Code;

    public double Cost;

    public double Tax;

    public double Price;
}
