/*
 * Prints receipts and related slips for a sale through eleven PrintDocument fields, and sends raw
 * bytes to the receipt printer to open the cash drawer. ExecutePrint stores the kind, invoice and
 * line items in fields, then calls Print on documents chosen by the kind and AppState settings.
 * Before each print in its per-id loops it sets itemRows and recordTitle, so each print call sees
 * the values for that id. isCopy is true only while the Option75 copy branch prints.
 * ApplyPrinterNames assigns default printer names, and ExecutePrint overwrites some of them during
 * a call.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Dorberel_Pro_4._7;

public sealed partial class ReceiptPrintForm : Form {
    /// <summary>
    /// Holds the kind passed to ExecutePrint; the branches there test the values 1 to 7.
    /// </summary>
    private int documentKind;
    private Invoice sale;
    private LineItem[] lineItems;

    private string recordTitle = string.Empty;
    /// <summary>
    /// Starts as an empty 0x0 table and is replaced for each id in the extra-print loops of
    /// ExecutePrint.
    /// </summary>
    private string[,] itemRows = new string[0, 0];
    /// <summary>
    /// ExecutePrint clears this at the start and sets it only around the Option75 prints to
    /// AppState.PrinterName.
    /// </summary>
    private bool isCopy = false;

    /// <summary>
    /// One and Ten print the per-id slips; Two, Six, Nine and Eleven print the main receipt by
    /// layout; Three prints under Option58; Five and Eight print to AppState.PrinterName.
    /// </summary>
    private PrintDocument PrintDocumentOne;
    private PrintDocument PrintDocumentTwo;
    private PrintDocument PrintDocumentThree;
    private PrintDocument PrintDocumentFour;
    private PrintDocument PrintDocumentFive;
    private PrintDocument PrintDocumentSix;
    private PrintDocument PrintDocumentSeven;
    private PrintDocument PrintDocumentEight;
    private PrintDocument PrintDocumentNine;
    private PrintDocument PrintDocumentTen;
    private PrintDocument PrintDocumentEleven;

    public ReceiptPrintForm() {
        InitializeComponent();
    }

    //Set printer setting
    private void ApplyPrinterNames( object sender, EventArgs e ) {
        // Five and Eight go to AppState.PrinterName and the rest to the receipt printer.
        // ExecutePrint later replaces the names on One and Ten, and under Option75 on the layout
        // document.
        PrintDocumentOne.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentTen.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentTwo.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentSix.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentNine.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentEleven.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentThree.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentFive.PrinterSettings.PrinterName = AppState.PrinterName;
        PrintDocumentEight.PrinterSettings.PrinterName = AppState.PrinterName;
        PrintDocumentFour.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
        PrintDocumentSeven.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
    }

    //Drawer Open
    public static void OpenCashDrawer() {
        // Exactly five bytes are copied to unmanaged memory and sent raw to the
        // RuntimeFlags.ReceiptPrinterName printer.
        byte[] byte1 = { 27, 112, 48, 55, 121 };
        // SendBytes takes a pointer and a length, so the managed array is first copied into
        // unmanaged memory and freed after the send.
        IntPtr ptrUnmanagedBytes = Marshal.AllocCoTaskMem( byte1.Length );
        Marshal.Copy( byte1, 0, ptrUnmanagedBytes, byte1.Length );
        RawPrinter.SendBytes( RuntimeFlags.ReceiptPrinterName, ptrUnmanagedBytes, byte1.Length );
        Marshal.FreeCoTaskMem( ptrUnmanagedBytes );
    }

    /// <summary>
    /// The only return in the method is true, so the result does not report whether anything
    /// printed.
    /// </summary>
    public bool ExecutePrint( int kind, bool printExtra, Invoice invoice, LineItem[] items ) {
        isCopy = false;
        documentKind = kind;
        sale = invoice;
        lineItems = items;

        string savedCode = sale.Code;
        sale.Code = string.Empty;
        if( kind == 1 ) {
            if( AppState.Settings.Option58 ) PrintDocumentThree.Print();
            // The main receipt is skipped only when Option57, printExtra and Option71 are all set. Otherwise
            // ReceiptLayout picks the layout.
            if( AppState.Settings.Option57 & printExtra & AppState.Settings.Option71 ) {
            } else {
                // ReceiptLayout picks the layout: 1 uses Six, 2 uses Nine, 3 uses Eleven, and any other
                // value, including 0, uses Two.
                if( AppState.Settings.ReceiptLayout == 1 ) { PrintDocumentSix.Print(); }
                else if( AppState.Settings.ReceiptLayout == 2 ) { PrintDocumentNine.Print(); }
                else if( AppState.Settings.ReceiptLayout == 3 ) { PrintDocumentEleven.Print(); }
                else { PrintDocumentTwo.Print(); }
            }
        }
        // For kind 1 the drawer opens whether or not the main receipt was skipped above.
        if( kind == 1 ) {
            OpenCashDrawer();
        }
        // Kinds 3, 5, 6 and 7 print the main receipt without the Option58 slip or the drawer.
        // Kinds 2 and 4 print no main receipt here.
        if( kind == 7 || kind == 3 || kind == 5 || kind == 6 ) {
            if( AppState.Settings.ReceiptLayout == 1 ) { PrintDocumentSix.Print(); }
            else if( AppState.Settings.ReceiptLayout == 2 ) { PrintDocumentNine.Print(); }
            else if( AppState.Settings.ReceiptLayout == 3 ) { PrintDocumentEleven.Print(); }
            else { PrintDocumentTwo.Print(); }
        }
        sale.Code = savedCode;

        if( printExtra && AppState.Settings.Option71 ) {
            SaleRepository2 sales = new SaleRepository2();
            PageSqlStore pageStore = new PageSqlStore();
            RecordRepository9 records = new RecordRepository9();
            // This is the same as Option78 || kind 1, 2 or 5. The kind 4 and 6 branch below is reached
            // only when Option78 is off.
            if( !( !AppState.Settings.Option78 && kind != 1 && kind != 2 ) || kind == 5 ) {
                // Ids come from the stored sale by invoice number, and each id gets its own
                // summary table before it prints.
                int[] ids = sales.LoadIds( invoice.Number );
                foreach( int I in ids ) {
                    itemRows = sales.LoadSummaryTable( invoice.Number, I );
                    // The printer is looked up per id and current level. Ten copies One's name so
                    // both layouts print to the same printer.
                    PrintDocumentOne.PrinterSettings.PrinterName = pageStore.GetPrinterNameOrDefault( I, EntryRepository.GetCurrentLevel() );
                    PrintDocumentTen.PrinterSettings.PrinterName = PrintDocumentOne.PrinterSettings.PrinterName;
                    // A non-zero id takes its title from the record with that id; layout 2 prints
                    // with Ten and every other layout with One.
                    if( I != 0 ) {
                        recordTitle = records.GetById( I ).Name;
                        if( AppState.Settings.ReceiptLayout == 2 ) { PrintDocumentTen.Print(); } else { PrintDocumentOne.Print(); }
                    }
                    else {
                        // Id 0 gets a resource title and is skipped entirely when Option72 is set.
                        if( !AppState.Settings.Option72 ) {
                            recordTitle = ResourceStrings.Lookup( 507061488 );
                            if( AppState.Settings.ReceiptLayout == 2 ) { PrintDocumentTen.Print(); } else { PrintDocumentOne.Print(); }
                        }
                    }
                }
            }
            else if( kind == 4 || kind == 6 ) {
                // This branch uses the passed line items instead of the stored invoice number to
                // find the ids and rows.
                int[] ids = sales.LoadIdsByLines( items );
                string[,] IStr = sales.BuildLineTable( items );
                foreach( int I in ids ) {
                    int idx = 0;
                    for( int i = 0; i < IStr.GetLength( 0 ); i++ ) {
                        if( IStr[i, 0] == I.ToString() ) {
                            idx++;
                        }
                    }
                    itemRows = new string[idx, 3];
                    idx = 0;
                    for( int i = 0; i < IStr.GetLength( 0 ); i++ ) {
                        if( IStr[i, 0] == I.ToString() ) {
                            itemRows[idx, 0] = IStr[i, 1];
                            itemRows[idx, 1] = IStr[i, 2];
                            itemRows[idx, 2] = IStr[i, 3];
                            idx++;
                        }
                    }
                    PrintDocumentOne.PrinterSettings.PrinterName = pageStore.GetPrinterNameOrDefault( I, EntryRepository.GetCurrentLevel() );
                    PrintDocumentTen.PrinterSettings.PrinterName = PrintDocumentOne.PrinterSettings.PrinterName;
                    if( I != 0 ) {
                        recordTitle = records.GetById( I ).Name;
                        if( AppState.Settings.ReceiptLayout == 2 ) { PrintDocumentTen.Print(); } else { PrintDocumentOne.Print(); }
                    }
                    else {
                        if( !AppState.Settings.Option72 ) {
                            recordTitle = ResourceStrings.Lookup( 507061488 );
                            if( AppState.Settings.ReceiptLayout == 2 ) { PrintDocumentTen.Print(); } else { PrintDocumentOne.Print(); }
                        }
                    }
                }
            }
        }
        // With ShowAddress set, this needs kind other than 1, Option73, a non-empty PrinterName and printExtra.
        // Without ShowAddress, it needs Option73, the name and printExtra, or else just kind 2.
        if( ( kind != 1 && ConfigLoader.Options.ShowAddress && AppState.Settings.Option73 && AppState.PrinterName != string.Empty ) & printExtra || ( ( AppState.Settings.Option73 && AppState.PrinterName != string.Empty ) & printExtra || kind == 2 ) && !ConfigLoader.Options.ShowAddress ) {
            // With Option75 the layout's receipt prints to AppState.PrinterName with isCopy set.
            // Otherwise Eight prints when ReceiptLayout is above 0, and Five prints for 0 or a
            // negative value.
            if( AppState.Settings.Option75 ) {
                isCopy = true;
                if( AppState.Settings.ReceiptLayout == 1 ) {
                    // The new name stays on this document after the call, so later prints with it
                    // go to AppState.PrinterName until ApplyPrinterNames runs again.
                    PrintDocumentSix.PrinterSettings.PrinterName = AppState.PrinterName;
                    PrintDocumentSix.Print();
                    // The second copy is printed only for kind 2 with Option92.
                    if( AppState.Settings.Option92 && kind == 2 ) PrintDocumentSix.Print();
                } else if( AppState.Settings.ReceiptLayout == 2 ) {
                    PrintDocumentNine.PrinterSettings.PrinterName = AppState.PrinterName;
                    PrintDocumentNine.Print();
                    if( AppState.Settings.Option92 && kind == 2 ) PrintDocumentNine.Print();
                } else if( AppState.Settings.ReceiptLayout == 3 ) {
                    PrintDocumentEleven.PrinterSettings.PrinterName = AppState.PrinterName;
                    PrintDocumentEleven.Print();
                    if( AppState.Settings.Option92 && kind == 2 ) PrintDocumentEleven.Print();
                } else {
                    PrintDocumentTwo.PrinterSettings.PrinterName = AppState.PrinterName;
                    PrintDocumentTwo.Print();
                    if( AppState.Settings.Option92 && kind == 2 ) PrintDocumentTwo.Print();
                }
                isCopy = false;
            }
            else {
                if( AppState.Settings.ReceiptLayout > 0 ) PrintDocumentEight.Print(); else PrintDocumentFive.Print();
            }
        }
        // The form's background image is cleared once all printing for the call is done.
        BackgroundImage = null;
        return true;
    }

    private System.ComponentModel.IContainer components = null;
}
