/* Structures/FormData.cs */
#pragma warning disable 169
public struct FormData
{
    public string Name;

    public string Address;

    public string Phone;

    public string Email;

    public string City;

    public string Country;

    /// <summary>
    /// Logo is an array reference, so copies of FormData share the same bytes. A default instance
    /// has null.
    /// </summary>
    public byte[] Logo;

    public bool IsActive;
}
