using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
internal sealed class ImageProvider
{
    private static ResourceManager cachedResourceManager;
    private static CultureInfo currentCulture;
    internal ImageProvider()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(cachedResourceManager, null))
        {
            ResourceManager resourceManager = new ResourceManager("سفاتجة_برو_4._7.az", typeof(ImageProvider).Assembly);
            cachedResourceManager = resourceManager;
        }
        return cachedResourceManager;
    }

    internal static CultureInfo GetCulture()
    {
        return currentCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        currentCulture = culture;
    }

    internal static Bitmap GetBitmap()
    {
        object @object = GetResourceManager().GetObject("CurrencyExchangeIcon", currentCulture);
        return (Bitmap) @object;
    }

    internal static byte[] GetBytes()
    {
        object @object = GetResourceManager().GetObject("currency_exchange", currentCulture);
        return (byte[]) @object;
    }

    internal static Icon GetIcon()
    {
        object @object = GetResourceManager().GetObject("MAP_ICON", currentCulture);
        return (Icon) @object;
    }

    internal static Bitmap GetImage()
    {
        object @object = GetResourceManager().GetObject("SP", currentCulture);
        return (Bitmap) @object;
    }
}
