using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sends bytes to a printer as they are, past the driver's page layout, through the Windows
/// spooler. ReceiptPrintForm.OpenCashDrawer uses it to send the five-byte drawer kick to the
/// receipt printer.
/// </summary>
internal static class RawPrinter
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private class DocInfo
    {
        [MarshalAs(UnmanagedType.LPWStr)] public string DocName;
        [MarshalAs(UnmanagedType.LPWStr)] public string OutputFile;
        [MarshalAs(UnmanagedType.LPWStr)] public string DataType;
    }

    [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

    [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
    private static extern bool ClosePrinter(IntPtr printer);

    [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool StartDocPrinter(IntPtr printer, int level, [In] DocInfo docInfo);

    [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
    private static extern bool EndDocPrinter(IntPtr printer);

    [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
    private static extern bool StartPagePrinter(IntPtr printer);

    [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
    private static extern bool EndPagePrinter(IntPtr printer);

    [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
    private static extern bool WritePrinter(IntPtr printer, IntPtr bytes, int count, out int written);

    /// <summary>
    /// Writes count bytes from bytes to printerName as one RAW document. True only when the
    /// printer opened and every byte was written.
    /// </summary>
    public static bool SendBytes(string printerName, IntPtr bytes, int count)
    {
        IntPtr printer;
        int written = 0;
        bool success = false;
        DocInfo docInfo = new DocInfo();
        docInfo.DocName = "RAW";
        docInfo.DataType = "RAW";

        if (OpenPrinter(printerName.Normalize(), out printer, IntPtr.Zero))
        {
            if (StartDocPrinter(printer, 1, docInfo))
            {
                if (StartPagePrinter(printer))
                {
                    success = WritePrinter(printer, bytes, count, out written) && written == count;
                    EndPagePrinter(printer);
                }
                EndDocPrinter(printer);
            }
            ClosePrinter(printer);
        }
        return success;
    }
}
