/*
 * Shows a report-selection form where the user picks a date range or a single number, a report
 * type and two option flags. It then either prints a one-page receipt-style layout through one of
 * two PrintDocument objects, or hands the same choices to ReportDataAccess3 to show a report. The
 * constructor uses RuntimeFlags and ConfigLoader to decide which type radio buttons stay visible.
 * Load fills two index-aligned combo boxes, and CheckedChanged handlers keep the checkboxes and
 * buttons consistent with the current choice. Each button handler first orders the dates and
 * extends the end to the end of its day, and most also parse the number box into selectedNumber.
 * The PrintPage handlers then read the controls and fields and write text down the page at a
 * running y offset.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
/// <summary>
/// Sealed form; all report state lives in its controls plus the two int fields below, so the print
/// and report paths read whatever the user last selected.
/// </summary>
public sealed class PrintReportForm : Form
{
#region Methods 
/// <summary>
/// Printed by OnPrintDetailedClick and by PrintCompactNumber; its PrintPage handler is
/// OnDetailedPrintPage.
/// </summary>
private PrintDocument detailedPrintDocument;
private Button printDetailedButton;
/// <summary>
/// These three and the three on the type line further down share optionsPanel, so WinForms treats
/// them as one exclusive group: checking one clears the others and fires their CheckedChanged
/// handlers.
/// </summary>
private RadioButton typeFourRadioButton, allTypesRadioButton, standardTypeRadioButton;
private Panel mainPanel, filterPanel;
private Label toLabel, fromLabel;
private DateTimePicker toDatePicker, fromDatePicker;
private RadioButton typeTwoRadioButton, typeOneRadioButton, typeThreeRadioButton;
/// <summary>
/// Printed by OnPrintCompactClick and by PrintDetailNumber; its PrintPage handler is
/// OnCompactPrintPage.
/// </summary>
private Button printCompactButton; private PrintDocument compactPrintDocument;
/// <summary>
/// Both flags are passed to BuildSummaryLines and to the report calls; the type handlers clear them
/// and set whether each may be ticked.
/// </summary>
private CheckBox extraOptionCheckBox, summaryOptionCheckBox;
private Panel optionsPanel;
/// <summary>
/// idComboBox is hidden and holds item ids in the same order as the names in nameComboBox, so one
/// selected index maps a name to its id.
/// </summary>
private ComboBox idComboBox, nameComboBox;
private Label titleLabel, leftCaptionLabel;
private Button standardReportButton, fullReportButton;
private Label rightCaptionLabel;
/// <summary>
/// These two share filterPanel and form a separate exclusive pair from the type buttons; date range
/// is checked by default.
/// </summary>
private RadioButton dateRangeRadioButton, numberRadioButton;
private Label numberHintLabel, numberLabel;
private Button simpleReportButton;
private TextBox numberTextBox;
private CheckBox extendedCheckBox;
/// <summary>
/// Written by int.TryParse in most click handlers and by the public print methods, then read by the
/// PrintPage handlers; a failed parse leaves 0.
/// </summary>
private int selectedNumber = 0;
/// <summary>
/// Set only from idComboBox's text; it stays 0 while the first (non-item) entry is selected or the
/// text is not a whole number.
/// </summary>
private int selectedItemId = 0;
/// <summary>
/// Never assigned in InitializeComponent, so Dispose skips it.
/// </summary>
private System.ComponentModel.IContainer components = null;
/// <summary>
/// Builds the controls first, then hides type choices the runtime state does not allow, counting
/// them in hiddenCount to decide whether any choice is left to show.
/// </summary>
public PrintReportForm()
    {
        InitializeComponent();
        // Both documents are aimed at the same printer before anything is printed; the click
        // handlers set it again before each print. typeOne is hidden and counted when IsLocked is
        // false.
        compactPrintDocument.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName; detailedPrintDocument.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName; int hiddenCount = 0; if (!RuntimeFlags.IsLocked()) { typeOneRadioButton.Visible = false; hiddenCount++; }
        // Only the label changes here; BuildReportTitle checks the same ExtendedMode flag to pick
        // the matching title text for typeOne.
        if (ConfigLoader.Options.ExtendedMode) typeOneRadioButton.Text = ResourceStrings.Lookup(507441929);
        if (!RuntimeFlags.CanOverride()) { typeTwoRadioButton.Visible = false; hiddenCount++; }
        if (!RuntimeFlags.HasItems()) { typeThreeRadioButton.Visible = false; hiddenCount++; }
        // Hiding extraOptionCheckBox is not counted, because it is a flag and not a type choice.
        if (!RuntimeFlags.IsActive) { extraOptionCheckBox.Visible = false; }
        // Without ShowQrCode two buttons disappear but hiddenCount rises by one, so it counts the
        // four conditions, not buttons. Checking allTypes moves the default away from the
        // now-hidden standard button.
        if (!ConfigLoader.Options.ShowQrCode) { typeFourRadioButton.Visible = false; standardTypeRadioButton.Visible = false; allTypesRadioButton.Text = ResourceStrings.Lookup(507441996); allTypesRadioButton.Checked = true; hiddenCount++; }
        // hiddenCount equals four minus the number of true conditions. At exactly 3, only one
        // condition holds, so that one type is checked and hidden, fixing the type with no visible
        // choice; for example only ShowQrCode true gives typeFour. At 4 none matches and the
        // hidden allTypes stays checked. Checking a button also runs its handler, which sets the
        // checkboxes.
        if (hiddenCount >= 3) { summaryOptionCheckBox.Visible = false; allTypesRadioButton.Visible = false; if (RuntimeFlags.IsLocked()) { typeOneRadioButton.Visible = false; typeOneRadioButton.Checked = true; } if (RuntimeFlags.CanOverride()) { typeTwoRadioButton.Visible = false; typeTwoRadioButton.Checked = true; } if (RuntimeFlags.HasItems()) { typeThreeRadioButton.Visible = false; typeThreeRadioButton.Checked = true; } if (ConfigLoader.Options.ShowQrCode) { typeFourRadioButton.Visible = false; typeFourRadioButton.Checked = true; } }
} 
/// <summary>
/// Fills both combo boxes in the same order so their indices stay aligned, then maximizes the form,
/// which raises Resize to centre the panels.
/// </summary>
private void OnFormLoad(object sender, EventArgs e)
{
// Index 0 of both lists is a looked-up entry rather than an item; the handlers treat index 0 as
// "no item" by disabling extraOptionCheckBox and leaving selectedItemId at 0. The name list is
// locked unless ItemGateway.GetMode() returns 1.
nameComboBox.Items.Add(ResourceStrings.Lookup(507004141)); idComboBox.Items.Add(ResourceStrings.Lookup(507010920)); ItemRecord2[] items; ItemRepository2 repository = new ItemRepository2(); items = repository.GetAllItems(); foreach (ItemRecord2 item in items) { nameComboBox.Items.Add(item.Name); idComboBox.Items.Add(item.Id); } idComboBox.Text = EntryRepository.GetCurrentLevel().ToString(); if (ItemGateway.GetMode() != 1) nameComboBox.Enabled = false; WindowState = FormWindowState.Maximized; }
/// <summary>
/// Centres the panel and title horizontally, e.g. width 969 and panel width 525 give Left = 222.
/// Invalidate repaints the gradient background at the new size.
/// </summary>
private void OnFormResize(object sender, EventArgs e) { mainPanel.Left = (this.Width - mainPanel.Width) / 2; titleLabel.Left = (this.Width - titleLabel.Width) / 2; this.Invalidate(); }
/// <summary>
/// Setting the other box's SelectedIndex fires its handler, which sets this one back to the same
/// index; no further event follows because the index does not change.
/// </summary>
private void OnNameSelectedIndexChanged(object sender, EventArgs e) { idComboBox.SelectedIndex = nameComboBox.SelectedIndex; if (nameComboBox.SelectedIndex == 0) { extraOptionCheckBox.Enabled = false; } else { extraOptionCheckBox.Enabled = true; } }
/// <summary>
/// Mirrors the name selection and re-parses the id text; unparsable text such as the first entry
/// makes selectedItemId 0.
/// </summary>
private void OnIdSelectedIndexChanged(object sender, EventArgs e) { nameComboBox.SelectedIndex = idComboBox.SelectedIndex; int.TryParse(idComboBox.Text.ToString(), out selectedItemId); }
/// <summary>
/// Fills the client area with a vertical blend from the bottom edge (position 0) to the top
/// (position 1). With blendPosition at 0, the first two colours share the bottom stop, so the
/// gradient runs from the second colour to the third. The brush's two red colours are only
/// placeholders for the constructor, replaced by InterpolationColors. Any exception while painting
/// is dropped, so painting never stops the form.
/// </summary>
private void OnFormPaint(object sender, PaintEventArgs e) { try { float blendPosition = 0.0f; LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red); ColorBlend blend = new ColorBlend(); blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor }; blend.Positions = new float[] { 0, blendPosition, 1 }; brush.InterpolationColors = blend; e.Graphics.FillRectangle(brush, this.ClientRectangle); brush.Dispose(); } catch { } }
/// <summary>
/// Public entry that prints detailedPrintDocument for one number. It bypasses the click handler, so
/// the number box is not parsed and the dates are not normalised. Checking numberRadioButton first
/// makes the page handler take the number branch.
/// </summary>
public void PrintCompactNumber(int number) { numberRadioButton.Checked = true; selectedNumber = number; summaryOptionCheckBox.Checked = true; detailedPrintDocument.Print(); }
/// <summary>
/// Same as the method above but prints compactPrintDocument. Ticking summaryOptionCheckBox sets the
/// summary flag passed to BuildSummaryLines.
/// </summary>
public void PrintDetailNumber(int number) { numberRadioButton.Checked = true; selectedNumber = number; summaryOptionCheckBox.Checked = true; compactPrintDocument.Print(); }
/// <summary>
/// The name list is enabled only in mode 1, matching OnFormLoad, and the extra option only while a
/// real item (index above 0) is selected. Leaving date mode disables the date inputs and the simple
/// report button.
/// </summary>
private void OnDateRangeCheckedChanged(object sender, EventArgs e) { if (dateRangeRadioButton.Checked) { nameComboBox.Enabled = ItemGateway.GetMode() == 1; fromDatePicker.Enabled = true; toDatePicker.Enabled = true; simpleReportButton.Enabled = true; if (nameComboBox.SelectedIndex != 0) extraOptionCheckBox.Enabled = true; else extraOptionCheckBox.Enabled = false; } else { nameComboBox.Enabled = false; fromDatePicker.Enabled = false; toDatePicker.Enabled = false; simpleReportButton.Enabled = false; } }
/// <summary>
/// Runs alongside the date handler whenever the pair switches, and both agree that the simple
/// report button is available only in date mode.
/// </summary>
private void OnNumberCheckedChanged(object sender, EventArgs e) { if (numberRadioButton.Checked) { numberTextBox.Enabled = true; extraOptionCheckBox.Enabled = true; simpleReportButton.Enabled = false; } else { numberTextBox.Enabled = false; simpleReportButton.Enabled = true; } }
/// <summary>
/// All-types and standard leave both option flags usable but clear them, so a flag ticked under
/// another type is not carried over.
/// </summary>
private void OnAllTypesCheckedChanged(object sender, EventArgs e) { if (allTypesRadioButton.Checked) { summaryOptionCheckBox.Checked = false; summaryOptionCheckBox.Enabled = true; extraOptionCheckBox.Checked = false; extraOptionCheckBox.Enabled = true; } }
private void OnStandardTypeCheckedChanged(object sender, EventArgs e) { if (standardTypeRadioButton.Checked) { summaryOptionCheckBox.Checked = false; summaryOptionCheckBox.Enabled = true; extraOptionCheckBox.Checked = false; extraOptionCheckBox.Enabled = true; } }
/// <summary>
/// typeFour, typeOne and typeTwo turn off both flags entirely.
/// </summary>
private void OnTypeFourCheckedChanged(object sender, EventArgs e) { if (typeFourRadioButton.Checked) { summaryOptionCheckBox.Checked = false; summaryOptionCheckBox.Enabled = false; extraOptionCheckBox.Checked = false; extraOptionCheckBox.Enabled = false; } }
/// <summary>
/// typeThree turns off the summary flag but still allows the extra option.
/// </summary>
private void OnTypeThreeCheckedChanged(object sender, EventArgs e) { if (typeThreeRadioButton.Checked) { summaryOptionCheckBox.Checked = false; summaryOptionCheckBox.Enabled = false; extraOptionCheckBox.Checked = false; extraOptionCheckBox.Enabled = true; } }
private void OnTypeOneCheckedChanged(object sender, EventArgs e) { if (typeOneRadioButton.Checked) { summaryOptionCheckBox.Checked = false; summaryOptionCheckBox.Enabled = false; extraOptionCheckBox.Checked = false; extraOptionCheckBox.Enabled = false; } }
private void OnTypeTwoCheckedChanged(object sender, EventArgs e) { if (typeTwoRadioButton.Checked) { summaryOptionCheckBox.Checked = false; summaryOptionCheckBox.Enabled = false; extraOptionCheckBox.Checked = false; extraOptionCheckBox.Enabled = false; } }
/// <summary>
/// Maps the checked type to the code passed to ReportDataAccess3: all types gives -1, the numbered
/// buttons give 2, 4, 3 or 1, and anything else, including the standard button, gives 0.
/// </summary>
private int GetSelectedType() { int type = 0; if (allTypesRadioButton.Checked) { type = -1; } else { if (typeTwoRadioButton.Checked) { type = 2; } else if (typeFourRadioButton.Checked) { type = 4; } else if (typeThreeRadioButton.Checked) { type = 3; } else if (typeOneRadioButton.Checked) { type = 1; } else { type = 0; } } return type; }
/// <summary>
/// In date mode the title starts with the selected name and a separator, then adds the text for the
/// checked type; for example date mode with all types gives name + separator + all-types text.
/// Number mode gets only the type text, and typeOne's text depends on ExtendedMode.
/// </summary>
private string BuildReportTitle() { string title = string.Empty; if (!numberRadioButton.Checked) { title += nameComboBox.Text; title += ResourceStrings.Lookup(507008510); } if (allTypesRadioButton.Checked) { title += ResourceStrings.Lookup(507136486); return title; } else if (typeFourRadioButton.Checked) { title += ResourceStrings.Lookup(507442067); return title; } else if (typeTwoRadioButton.Checked) { title += ResourceStrings.Lookup(507442108); return title; } else if (typeThreeRadioButton.Checked) { title += ResourceStrings.Lookup(507442119); return title; } else if (typeOneRadioButton.Checked) { if (ConfigLoader.Options.ExtendedMode) title += ResourceStrings.Lookup(507442146); else title += ResourceStrings.Lookup(507441675); return title; } else { title += ResourceStrings.Lookup(507441744); return title; } }
/// <summary>
/// Puts the dates in order, then widens them to whole days: a from time of 14:30 becomes 00:00:00
/// that day, and a to time becomes 23:59:59 of its own day. In number mode an empty or non-numeric
/// box gives 0 and nothing prints. Print raises PrintPage, which reads these values.
/// </summary>
private void OnPrintCompactClick(object sender, EventArgs e) { DateTime swap; if (toDatePicker.Value < fromDatePicker.Value) { swap = toDatePicker.Value; toDatePicker.Value = fromDatePicker.Value; fromDatePicker.Value = swap; } fromDatePicker.Value = fromDatePicker.Value.Date; toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1); int.TryParse(numberTextBox.Text, out selectedNumber); if (numberRadioButton.Checked && selectedNumber == 0) return; compactPrintDocument.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName; compactPrintDocument.Print(); }
/// <summary>
/// Draws the whole compact page in one pass, so HasMorePages ends false and content past the page
/// bottom is not continued. In number mode the filter repeats the number as both ends of its range.
/// In date mode, exactly two numbers with an item selected become a first/last range; otherwise the
/// numbers are joined and the trailing separator character is removed, e.g. {5, 7} with a
/// one-character separator gives 5, separator, 7. The list is printed only under five numbers.
/// labels and values are read by the same index, so values must be at least as long.
/// </summary>
private void OnCompactPrintPage(object sender, PrintPageEventArgs e) { e.HasMorePages = true; StringFormat format = new StringFormat(0, 1); format.Alignment = StringAlignment.Near; format.LineAlignment = StringAlignment.Near; format.SetDigitSubstitution(1, StringDigitSubstitute.Traditional); format.FormatFlags = StringFormatFlags.DirectionRightToLeft; Font smallFont = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Regular, GraphicsUnit.Millimeter); Font regularFont = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Regular, GraphicsUnit.Millimeter); Font boldFont = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Bold, GraphicsUnit.Millimeter); FormDataStore formStore = new FormDataStore(); GroupRepository groupRepository = new GroupRepository(); ReportDataAccess3 reportData = new ReportDataAccess3(); int y = 10; e.Graphics.DrawString(nameComboBox.Text.ToString(), boldFont, Brushes.Black, 200, y, format); y += 20; string firstNumber = string.Empty; string lastNumber = string.Empty; string filter = string.Empty; string[] values, labels; if (numberRadioButton.Checked) { e.Graphics.DrawString(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507441785)), boldFont, Brushes.Black, 260, y, format); y += 20; e.Graphics.DrawString(selectedNumber.ToString(), regularFont, Brushes.Black, 240, y, format); e.Graphics.DrawString(reportData.GetNameById(selectedNumber).ToString(), regularFont, Brushes.Black, 180, y, format); y += 20; e.Graphics.DrawString(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507441808)), regularFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetDateTimeLabel(selectedNumber), regularFont, Brushes.Black, 230, y, format); y += 20; e.Graphics.DrawString(MainForm6.GetLocalizedText(ResourceStrings.Lookup(507441799)), regularFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetOptionalDateTimeLabel(selectedNumber), regularFont, Brushes.Black, 230, y, format); y += 20; firstNumber = selectedNumber.ToString(); lastNumber = selectedNumber.ToString(); filter = ResourceStrings.Lookup(507182477) + firstNumber + ResourceStrings.Lookup(507009537) + firstNumber; } else if (dateRangeRadioButton.Checked) { e.Graphics.DrawString(ResourceStrings.Lookup(507441804), boldFont, Brushes.Black, 260, y, format); y += 25; e.Graphics.DrawString(ResourceStrings.Lookup(507035402), regularFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(DateFormatter.FormatDate(fromDatePicker.Value), regularFont, Brushes.Black, 240, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507035441), regularFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(DateFormatter.FormatDate(toDatePicker.Value), regularFont, Brushes.Black, 240, y, format); y += 20; int[] numbers = reportData.GetDateRangeCounts(selectedItemId, fromDatePicker.Value, toDatePicker.Value); if (numbers.Length == 2 && selectedItemId != 0) { firstNumber = numbers[0].ToString(); lastNumber = numbers[1].ToString(); e.Graphics.DrawString(ResourceStrings.Lookup(507441869), regularFont, Brushes.Black, 270, y, format); e.Graphics.DrawString(firstNumber, regularFont, Brushes.Black, 180, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507035441), regularFont, Brushes.Black, 140, y, format); e.Graphics.DrawString(lastNumber, regularFont, Brushes.Black, 100, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507035402), regularFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetDateTimeLabel(numbers[0]), regularFont, Brushes.Black, 230, y, format); y += 18; e.Graphics.DrawString(ResourceStrings.Lookup(507035441), regularFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetOptionalDateTimeLabel(numbers[1]), regularFont, Brushes.Black, 230, y, format); y += 18; filter = ResourceStrings.Lookup(507182477) + numbers[0] + ResourceStrings.Lookup(507009537) + numbers[1]; } else { string numberList = string.Empty; if (numbers.Length > 0) { foreach (int number in numbers) numberList += number + ResourceStrings.Lookup(506989385); numberList = numberList.Remove(numberList.Length - 1); } if (numbers.Length < 5) { e.Graphics.DrawString(ResourceStrings.Lookup(507182525), regularFont, Brushes.Black, 270, y, format); e.Graphics.DrawString(numberList, regularFont, Brushes.Black, 270, y, format); } filter = ResourceStrings.Lookup(507182546) + numberList + ResourceStrings.Lookup(507000367); } } e.Graphics.DrawString(BuildReportTitle(), boldFont, Brushes.Black, 250, y, format); y += 36; e.Graphics.DrawString(ResourceStrings.Lookup(507035426), boldFont, Brushes.Black, 280, y, format); y += 18; values = new string[0]; labels = new string[0]; labels = reportData.BuildSummaryLines(out values, selectedItemId, filter, summaryOptionCheckBox.Checked, extraOptionCheckBox.Checked, GetSelectedType()); for (int i = 0; i < labels.Length; i++) { e.Graphics.DrawString(labels[i], smallFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(values[i], smallFont, Brushes.Black, 140, y, format); y += 20; } e.Graphics.DrawString(ResourceStrings.Lookup(507035426), boldFont, Brushes.Black, 280, y, format); y += 16; e.Graphics.DrawString(DateTime.Now.ToString(), regularFont, Brushes.Black, 285, y, format); y += 16; e.Graphics.DrawString(ResourceStrings.Lookup(507064190), smallFont, Brushes.Black, 0, y, format); e.HasMorePages = false; }
    
/// <summary>
/// Same ordering, whole-day widening and zero-number check as the compact handler, but prints the
/// detailed document.
/// </summary>
private void OnPrintDetailedClick(object sender, EventArgs e) { DateTime swap; if (toDatePicker.Value < fromDatePicker.Value) { swap = toDatePicker.Value; toDatePicker.Value = fromDatePicker.Value; fromDatePicker.Value = swap; } fromDatePicker.Value = fromDatePicker.Value.Date; toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1); int.TryParse(numberTextBox.Text, out selectedNumber); if (numberRadioButton.Checked && selectedNumber == 0) return; detailedPrintDocument.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName; detailedPrintDocument.Print(); }
/// <summary>
/// Draws the detailed page in one pass with the same header logic as the compact page, except that
/// number mode uses a single-number filter. It also re-checks date order here, which only affects
/// the page when printing bypassed the click handler, and it does not reset the times. Each group
/// id from GetIdsByName gets its name, a row table with four columns and the per-group total
/// returned through the out parameter. ExtendedMode with type -1 or 0 adds a second section from
/// GetIdsByCode and GetDetailTable in the same layout. Summary lines and the timestamp follow.
/// </summary>
private void OnDetailedPrintPage(object sender, PrintPageEventArgs e) { e.HasMorePages = true; StringFormat format = new StringFormat(0, 1); format.Alignment = StringAlignment.Near; format.LineAlignment = StringAlignment.Near; format.SetDigitSubstitution(1, StringDigitSubstitute.Traditional); format.FormatFlags = StringFormatFlags.DirectionRightToLeft; Font smallFont = new Font(ResourceStrings.Lookup(507007745), 3, FontStyle.Regular, GraphicsUnit.Millimeter); Font regularFont = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Regular, GraphicsUnit.Millimeter); Font textFont = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Regular, GraphicsUnit.Millimeter); Font boldFont = new Font(ResourceStrings.Lookup(507007745), 4, FontStyle.Bold, GraphicsUnit.Millimeter); FormDataStore formStore = new FormDataStore(); GroupRepository groupRepository = new GroupRepository(); ReportDataAccess3 reportData = new ReportDataAccess3(); string filter = string.Empty; int y = 10; e.Graphics.DrawString(nameComboBox.Text.ToString(), boldFont, Brushes.Black, 200, y, format); y += 20; string firstNumber = string.Empty; string lastNumber = string.Empty; int[] groupIds; double total; string[] values, labels; if (numberRadioButton.Checked) { e.Graphics.DrawString(ResourceStrings.Lookup(507441892), boldFont, Brushes.Black, 260, y, format); y += 20; e.Graphics.DrawString(selectedNumber.ToString(), textFont, Brushes.Black, 240, y, format); e.Graphics.DrawString(reportData.GetNameById(selectedNumber).ToString(), textFont, Brushes.Black, 180, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507035402), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetDateTimeLabel(selectedNumber), textFont, Brushes.Black, 230, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507035441), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetOptionalDateTimeLabel(selectedNumber), textFont, Brushes.Black, 230, y, format); y += 20; firstNumber = selectedNumber.ToString(); lastNumber = selectedNumber.ToString(); filter = ResourceStrings.Lookup(507326122) + firstNumber; } else if (dateRangeRadioButton.Checked) { int[] numbers; if (toDatePicker.Value < fromDatePicker.Value) { DateTime swap = toDatePicker.Value; toDatePicker.Value = fromDatePicker.Value; fromDatePicker.Value = swap; } e.Graphics.DrawString(ResourceStrings.Lookup(507441804), boldFont, Brushes.Black, 260, y, format); y += 25; e.Graphics.DrawString(ResourceStrings.Lookup(507035402), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(DateFormatter.FormatDate(fromDatePicker.Value), textFont, Brushes.Black, 240, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507035441), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(DateFormatter.FormatDate(toDatePicker.Value), textFont, Brushes.Black, 240, y, format); y += 20; numbers = reportData.GetDateRangeCounts(selectedItemId, fromDatePicker.Value, toDatePicker.Value); if (numbers.Length == 2 && selectedItemId != 0) { firstNumber = numbers[0].ToString(); lastNumber = numbers[1].ToString(); e.Graphics.DrawString(ResourceStrings.Lookup(507441869), textFont, Brushes.Black, 270, y, format); e.Graphics.DrawString(firstNumber, textFont, Brushes.Black, 180, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507035441), textFont, Brushes.Black, 140, y, format); e.Graphics.DrawString(lastNumber, textFont, Brushes.Black, 100, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507035402), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetDateTimeLabel(numbers[0]), textFont, Brushes.Black, 230, y, format); y += 18; e.Graphics.DrawString(ResourceStrings.Lookup(507035441), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(reportData.GetOptionalDateTimeLabel(numbers[1]), textFont, Brushes.Black, 230, y, format); y += 18; filter = ResourceStrings.Lookup(507182477) + numbers[0] + ResourceStrings.Lookup(507009537) + numbers[1]; } else { string numberList = string.Empty; if (numbers.Length > 0) { foreach (int number in numbers) numberList += number + ResourceStrings.Lookup(506989385); numberList = numberList.Remove(numberList.Length - 1); } if (numbers.Length < 5) { e.Graphics.DrawString(ResourceStrings.Lookup(507182525), textFont, Brushes.Black, 270, y, format); e.Graphics.DrawString(numberList, textFont, Brushes.Black, 270, y, format); } filter = ResourceStrings.Lookup(507182546) + numberList + ResourceStrings.Lookup(507000367); } } y += 8; e.Graphics.DrawString(BuildReportTitle(), boldFont, Brushes.Black, 250, y, format); y += 36; e.Graphics.DrawString(ResourceStrings.Lookup(507035426), boldFont, Brushes.Black, 285, y, format); y += 18; if (numberRadioButton.Checked) { groupIds = reportData.GetIdsByName(selectedItemId, filter, GetSelectedType()); } else { groupIds = reportData.GetIdsByName(selectedItemId, filter, GetSelectedType()); } e.Graphics.DrawString(ResourceStrings.Lookup(507218821), textFont, Brushes.Black, 280, y, format); y += 18; e.Graphics.DrawString(ResourceStrings.Lookup(507063861), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507018655), textFont, Brushes.Black, 135, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507018673), textFont, Brushes.Black, 95, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507060979), textFont, Brushes.Black, 55, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507441447), boldFont, Brushes.Black, 285, y, format); y += 12; total = 0; foreach (int groupId in groupIds) { string[,] rows; if (numberRadioButton.Checked) { rows = reportData.GetSummaryTable(out total, selectedItemId, filter, groupId, GetSelectedType()); } else { rows = reportData.GetSummaryTable(out total, selectedItemId, filter, groupId, GetSelectedType()); } e.Graphics.DrawString(groupRepository.GetById(groupId).Name.ToString(), boldFont, Brushes.Black, 200, y, format); y += 22; for (int row = 0; row < rows.GetLength(0); row++) { e.Graphics.DrawString(rows[row, 0].ToString(), smallFont, Brushes.Black, 285, y, format); e.Graphics.DrawString(rows[row, 1].ToString(), regularFont, Brushes.Black, 130, y, format); e.Graphics.DrawString(rows[row, 2].ToString(), regularFont, Brushes.Black, 95, y, format); e.Graphics.DrawString(rows[row, 3].ToString(), regularFont, Brushes.Black, 50, y, format); y += 20; } e.Graphics.DrawString(ResourceStrings.Lookup(507441510), regularFont, Brushes.Black, 70, y, format); y += 16; e.Graphics.DrawString(total.ToString(), regularFont, Brushes.Black, 69, y, format); y += 12; e.Graphics.DrawString(ResourceStrings.Lookup(507013283), regularFont, Brushes.Black, 285, y, format); y += 12; } e.Graphics.DrawString(ResourceStrings.Lookup(507441513), boldFont, Brushes.Black, 285, y, format); if (ConfigLoader.Options.ExtendedMode && (GetSelectedType() == -1 || GetSelectedType() == 0)) { if (numberRadioButton.Checked) { groupIds = reportData.GetIdsByCode(selectedItemId, filter, GetSelectedType()); } else { groupIds = reportData.GetIdsByCode(selectedItemId, filter, GetSelectedType()); } y += 18; e.Graphics.DrawString(ResourceStrings.Lookup(507441588), textFont, Brushes.Black, 280, y, format); y += 18; e.Graphics.DrawString(ResourceStrings.Lookup(507063861), textFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507018655), textFont, Brushes.Black, 135, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507018673), textFont, Brushes.Black, 95, y, format); e.Graphics.DrawString(ResourceStrings.Lookup(507060979), textFont, Brushes.Black, 55, y, format); y += 20; e.Graphics.DrawString(ResourceStrings.Lookup(507441447), boldFont, Brushes.Black, 285, y, format); y += 12; total = 0; foreach (int groupId in groupIds) { string[,] rows; if (numberRadioButton.Checked) { rows = reportData.GetDetailTable(out total, selectedItemId, filter, groupId, GetSelectedType()); } else { rows = reportData.GetDetailTable(out total, selectedItemId, filter, groupId, GetSelectedType()); } e.Graphics.DrawString(groupRepository.GetById(groupId).Name.ToString(), boldFont, Brushes.Black, 200, y, format); y += 22; for (int row = 0; row < rows.GetLength(0); row++) { e.Graphics.DrawString(rows[row, 0].ToString(), smallFont, Brushes.Black, 285, y, format); e.Graphics.DrawString(rows[row, 1].ToString(), regularFont, Brushes.Black, 130, y, format); e.Graphics.DrawString(rows[row, 2].ToString(), regularFont, Brushes.Black, 95, y, format); e.Graphics.DrawString(rows[row, 3].ToString(), regularFont, Brushes.Black, 50, y, format); y += 20; } e.Graphics.DrawString(ResourceStrings.Lookup(507441510), regularFont, Brushes.Black, 70, y, format); y += 16; e.Graphics.DrawString(total.ToString(), regularFont, Brushes.Black, 69, y, format); y += 12; e.Graphics.DrawString(ResourceStrings.Lookup(507013283), regularFont, Brushes.Black, 285, y, format); y += 12; } e.Graphics.DrawString(ResourceStrings.Lookup(507441513), boldFont, Brushes.Black, 285, y, format); } y += 18; values = new string[0]; labels = new string[0]; labels = reportData.BuildSummaryLines(out values, selectedItemId, filter, summaryOptionCheckBox.Checked, extraOptionCheckBox.Checked, GetSelectedType()); for (int i = 0; i < labels.Length; i++) { e.Graphics.DrawString(labels[i], regularFont, Brushes.Black, 280, y, format); e.Graphics.DrawString(values[i], regularFont, Brushes.Black, 140, y, format); y += 20; } e.Graphics.DrawString(ResourceStrings.Lookup(507035426), boldFont, Brushes.Black, 280, y, format); y += 16; e.Graphics.DrawString(DateTime.Now.ToString(), textFont, Brushes.Black, 285, y, format); y += 16; e.Graphics.DrawString(ResourceStrings.Lookup(507063598), regularFont, Brushes.Black, 0, y, format); e.HasMorePages = false; }
/// <summary>
/// Normalises the inputs like the print handlers, then passes every selection, including
/// extendedCheckBox, to ShowFullReport instead of printing.
/// </summary>
private void OnFullReportClick(object sender, EventArgs e) { DateTime swap; if (toDatePicker.Value < fromDatePicker.Value) { swap = toDatePicker.Value; toDatePicker.Value = fromDatePicker.Value; fromDatePicker.Value = swap; } fromDatePicker.Value = fromDatePicker.Value.Date; toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1); int.TryParse(numberTextBox.Text, out selectedNumber); if (numberRadioButton.Checked && selectedNumber == 0) return; ReportDataAccess3 reportData = new ReportDataAccess3(); reportData.ShowFullReport(selectedItemId, numberRadioButton.Checked, selectedNumber, fromDatePicker.Value, toDatePicker.Value, summaryOptionCheckBox.Checked, extraOptionCheckBox.Checked, GetSelectedType(), BuildReportTitle(), extendedCheckBox.Checked); }
/// <summary>
/// Same as the full report path without the extended flag.
/// </summary>
private void OnStandardReportClick(object sender, EventArgs e) { DateTime swap; if (toDatePicker.Value < fromDatePicker.Value) { swap = toDatePicker.Value; toDatePicker.Value = fromDatePicker.Value; fromDatePicker.Value = swap; } fromDatePicker.Value = fromDatePicker.Value.Date; toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1); int.TryParse(numberTextBox.Text, out selectedNumber); if (numberRadioButton.Checked && selectedNumber == 0) return; ReportDataAccess3 reportData = new ReportDataAccess3(); reportData.ShowStandardReport(selectedItemId, numberRadioButton.Checked, selectedNumber, fromDatePicker.Value, toDatePicker.Value, summaryOptionCheckBox.Checked, extraOptionCheckBox.Checked, GetSelectedType(), BuildReportTitle()); }
/// <summary>
/// Skips the number parse and zero check and passes selectedNumber as last set by a parse or public
/// print call. The button is enabled only in date mode, so numberRadioButton.Checked is normally
/// false here.
/// </summary>
private void OnSimpleReportClick(object sender, EventArgs e) { DateTime swap; if (toDatePicker.Value < fromDatePicker.Value) { swap = toDatePicker.Value; toDatePicker.Value = fromDatePicker.Value; fromDatePicker.Value = swap; } fromDatePicker.Value = fromDatePicker.Value.Date; toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1); ReportDataAccess3 reportData = new ReportDataAccess3(); reportData.ShowSimpleReport(selectedItemId, numberRadioButton.Checked, selectedNumber, fromDatePicker.Value, toDatePicker.Value, nameComboBox.Text); }
/// <summary>
/// Lets only digits and backspace (char 8) reach the box. char.IsDigit also accepts non-ASCII
/// digits, and pasted text raises no KeyPress, so the click handlers still depend on TryParse
/// returning 0 for text it cannot read.
/// </summary>
private void OnNumberKeyPress(object sender, KeyPressEventArgs e) { if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)8) { e.Handled = false; } else { e.Handled = true; } }
#endregion 
#region Cleaning
/// <summary>
/// Standard dispose pattern; since components is never created, only the base form's disposal does
/// any work.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing && components != null)
{
components.Dispose();
}
base.Dispose(disposing);
}
#endregion
#region Designer code
/// <summary>
/// Creates and lays out the controls with layout suspended until the end. Each radio button's
/// default Checked value is set before its CheckedChanged handler is attached, so the handlers do
/// not run at startup. The enabled states therefore start from these defaults until the constructor
/// or the user changes a selection.
/// </summary>
private void InitializeComponent()
{
detailedPrintDocument = new PrintDocument();
printDetailedButton = new Button();
typeFourRadioButton = new RadioButton();
allTypesRadioButton = new RadioButton();
standardTypeRadioButton = new RadioButton();
mainPanel = new Panel();
extendedCheckBox = new CheckBox();
simpleReportButton = new Button();
standardReportButton = new Button();
fullReportButton = new Button();
rightCaptionLabel = new Label();
leftCaptionLabel = new Label();
filterPanel = new Panel();
numberTextBox = new TextBox();
numberHintLabel = new Label();
numberLabel = new Label();
numberRadioButton = new RadioButton();
dateRangeRadioButton = new RadioButton();
toLabel = new Label();
fromLabel = new Label();
toDatePicker = new DateTimePicker();
fromDatePicker = new DateTimePicker();
idComboBox = new ComboBox();
nameComboBox = new ComboBox();
optionsPanel = new Panel();
extraOptionCheckBox = new CheckBox();
summaryOptionCheckBox = new CheckBox();
typeTwoRadioButton = new RadioButton();
typeOneRadioButton = new RadioButton();
typeThreeRadioButton = new RadioButton();
printCompactButton = new Button();
compactPrintDocument = new PrintDocument();
titleLabel = new Label();

mainPanel.SuspendLayout();
filterPanel.SuspendLayout();
optionsPanel.SuspendLayout();
SuspendLayout();
//
// detailedPrintDocument
//
detailedPrintDocument.PrintPage +=new PrintPageEventHandler(OnDetailedPrintPage);
//
// printDetailedButton
//
printDetailedButton.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
printDetailedButton.Location = new Point(14, 250);
printDetailedButton.Name = ResourceStrings.Lookup(507441581);
printDetailedButton.Size = new Size(241, 45);
printDetailedButton.TabIndex = 5; printDetailedButton.Text = ResourceStrings.Lookup(507441624);
printDetailedButton.UseVisualStyleBackColor = true;
printDetailedButton.Click += new EventHandler(OnPrintDetailedClick);
//
// typeFourRadioButton
//
typeFourRadioButton.AutoSize = true;
typeFourRadioButton.Location = new Point(17, 41);
typeFourRadioButton.Name = ResourceStrings.Lookup(507441179);
typeFourRadioButton.RightToLeft = RightToLeft.Yes;
typeFourRadioButton.Size = new Size(146, 17);
typeFourRadioButton.TabIndex = 2; typeFourRadioButton.Text = ResourceStrings.Lookup(507441206);
typeFourRadioButton.UseVisualStyleBackColor = true;
typeFourRadioButton.CheckedChanged += new EventHandler(OnTypeFourCheckedChanged);
//
// allTypesRadioButton
//
allTypesRadioButton.AutoSize = true;
allTypesRadioButton.Location = new Point(333, 7);
allTypesRadioButton.Name = ResourceStrings.Lookup(507441231);
allTypesRadioButton.RightToLeft = RightToLeft.Yes;
allTypesRadioButton.Size = new Size(180, 17);
allTypesRadioButton.TabIndex = 0; allTypesRadioButton.Text = ResourceStrings.Lookup(507441269);
allTypesRadioButton.UseVisualStyleBackColor = true;
allTypesRadioButton.CheckedChanged += new EventHandler(OnAllTypesCheckedChanged);
//
// standardTypeRadioButton
//
standardTypeRadioButton.AutoSize = true;
standardTypeRadioButton.Checked = true;
standardTypeRadioButton.Location = new Point(197, 7);
standardTypeRadioButton.Name = ResourceStrings.Lookup(507441340);
standardTypeRadioButton.RightToLeft = RightToLeft.Yes;
standardTypeRadioButton.Size = new Size(130, 17);
standardTypeRadioButton.TabIndex = 1; standardTypeRadioButton.TabStop = true;
standardTypeRadioButton.Text = ResourceStrings.Lookup(507441326);
standardTypeRadioButton.UseVisualStyleBackColor = true;
standardTypeRadioButton.CheckedChanged += new EventHandler(OnStandardTypeCheckedChanged);
//
// mainPanel
//
mainPanel.BackColor = Color.Transparent;
mainPanel.Controls.Add(extendedCheckBox);
mainPanel.Controls.Add(simpleReportButton);
mainPanel.Controls.Add(standardReportButton);
mainPanel.Controls.Add(fullReportButton);
mainPanel.Controls.Add(rightCaptionLabel);
mainPanel.Controls.Add(leftCaptionLabel);
mainPanel.Controls.Add(filterPanel);
mainPanel.Controls.Add(optionsPanel);
mainPanel.Controls.Add(printCompactButton);
mainPanel.Controls.Add(printDetailedButton);
mainPanel.Location = new Point(224, 65);
mainPanel.Name = ResourceStrings.Lookup(507007047);
mainPanel.Size = new Size(525, 402);
mainPanel.TabIndex = 0;
//
// extendedCheckBox
//
extendedCheckBox.AutoSize = true;
extendedCheckBox.Location = new Point(310, 209);
extendedCheckBox.Name = ResourceStrings.Lookup(506988948);
extendedCheckBox.RightToLeft = RightToLeft.Yes;
extendedCheckBox.Size = new Size(170, 17);
extendedCheckBox.TabIndex = 8; extendedCheckBox.Text = ResourceStrings.Lookup(506988931);
extendedCheckBox.UseVisualStyleBackColor = true;
//
// simpleReportButton
//
simpleReportButton.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
simpleReportButton.Location = new Point(15, 352);
simpleReportButton.Name = ResourceStrings.Lookup(507441403);
simpleReportButton.Size = new Size(499, 45);
simpleReportButton.TabIndex = 173; simpleReportButton.Text = ResourceStrings.Lookup(507445013);
simpleReportButton.UseVisualStyleBackColor = true;
simpleReportButton.Click += new EventHandler(OnSimpleReportClick);
//
// standardReportButton
//
standardReportButton.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
standardReportButton.Location = new Point(284, 301);
standardReportButton.Name = ResourceStrings.Lookup(507445086);
standardReportButton.Size = new Size(230, 45);
standardReportButton.TabIndex = 172; standardReportButton.Text = ResourceStrings.Lookup(507445066);
standardReportButton.UseVisualStyleBackColor = true;
standardReportButton.Click += new EventHandler(OnStandardReportClick);
//
// fullReportButton
//
fullReportButton.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
fullReportButton.Location = new Point(284, 250);
fullReportButton.Name = ResourceStrings.Lookup(507445151);
fullReportButton.Size = new Size(230, 45);
fullReportButton.TabIndex = 171; fullReportButton.Text = ResourceStrings.Lookup(507445130);
fullReportButton.UseVisualStyleBackColor = true;
fullReportButton.Click += new EventHandler(OnFullReportClick);
//
// rightCaptionLabel
//
rightCaptionLabel.AutoSize = true;
rightCaptionLabel.BackColor = Color.Transparent;
rightCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
rightCaptionLabel.ImeMode = ImeMode.NoControl;
rightCaptionLabel.Location = new Point(391, 230);
rightCaptionLabel.Name = ResourceStrings.Lookup(507005180);
rightCaptionLabel.Size = new Size(22, 13);
rightCaptionLabel.TabIndex = 170; rightCaptionLabel.Text = ResourceStrings.Lookup(507445199);
//
// leftCaptionLabel
//
leftCaptionLabel.AutoSize = true;
leftCaptionLabel.BackColor = Color.Transparent;
leftCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
leftCaptionLabel.ImeMode = ImeMode.NoControl;
leftCaptionLabel.Location = new Point(119, 230);
leftCaptionLabel.Name = ResourceStrings.Lookup(507007306);
leftCaptionLabel.Size = new Size(53, 13);
leftCaptionLabel.TabIndex = 169; leftCaptionLabel.Text = ResourceStrings.Lookup(507445236);
//
// filterPanel
//
filterPanel.BorderStyle = BorderStyle.FixedSingle;
filterPanel.Controls.Add(numberTextBox);
filterPanel.Controls.Add(numberHintLabel);
filterPanel.Controls.Add(numberLabel);
filterPanel.Controls.Add(numberRadioButton);
filterPanel.Controls.Add(dateRangeRadioButton);
filterPanel.Controls.Add(toLabel);
filterPanel.Controls.Add(fromLabel);
filterPanel.Controls.Add(toDatePicker);
filterPanel.Controls.Add(fromDatePicker);
filterPanel.Controls.Add(idComboBox);
filterPanel.Controls.Add(nameComboBox);
filterPanel.Location = new Point(5, 3);
filterPanel.Name = ResourceStrings.Lookup(507007390);
filterPanel.Size = new Size(515, 98);
filterPanel.TabIndex = 22;
//
// numberTextBox
//
numberTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
numberTextBox.Location = new Point(39, 32);
numberTextBox.Name = ResourceStrings.Lookup(507445217);
numberTextBox.Size = new Size(125, 20);
numberTextBox.TabIndex = 171;
numberTextBox.TextAlign = HorizontalAlignment.Center;
numberTextBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
//
// numberHintLabel
//
numberHintLabel.AutoSize = true;
numberHintLabel.ForeColor = Color.Red;
numberHintLabel.Location = new Point(56, 73);
numberHintLabel.Name = ResourceStrings.Lookup(507010775);
numberHintLabel.Size = new Size(82, 13);
numberHintLabel.TabIndex = 174; numberHintLabel.Text = ResourceStrings.Lookup(507444764);
//
// numberLabel
//
numberLabel.AutoSize = true;
numberLabel.Location = new Point(397, 44);
numberLabel.Name = ResourceStrings.Lookup(507007096);
numberLabel.Size = new Size(77, 13);
numberLabel.TabIndex = 173; numberLabel.Text = ResourceStrings.Lookup(507444775);
//
// numberRadioButton
//
numberRadioButton.AutoSize = true;
numberRadioButton.Location = new Point(59, 9);
numberRadioButton.Name = ResourceStrings.Lookup(507444804);
numberRadioButton.RightToLeft = RightToLeft.Yes;
numberRadioButton.Size = new Size(98, 17);
numberRadioButton.TabIndex = 172; numberRadioButton.Text = ResourceStrings.Lookup(507444855);
numberRadioButton.UseVisualStyleBackColor = true;
numberRadioButton.CheckedChanged += new EventHandler(OnNumberCheckedChanged);
//
// dateRangeRadioButton
//
dateRangeRadioButton.AutoSize = true;
dateRangeRadioButton.Checked = true;
dateRangeRadioButton.Location = new Point(423, 9);
dateRangeRadioButton.Name = ResourceStrings.Lookup(507444840);
dateRangeRadioButton.RightToLeft = RightToLeft.Yes;
dateRangeRadioButton.Size = new Size(70, 17);
dateRangeRadioButton.TabIndex = 171;
dateRangeRadioButton.TabStop = true; dateRangeRadioButton.Text = ResourceStrings.Lookup(507444888);
dateRangeRadioButton.UseVisualStyleBackColor = true;
dateRangeRadioButton.CheckedChanged += new EventHandler(OnDateRangeCheckedChanged);
//
// toLabel
//
toLabel.AutoSize = true;
toLabel.Location = new Point(367, 73);
toLabel.Name = ResourceStrings.Lookup(507010761);
toLabel.Size = new Size(27, 13);
toLabel.TabIndex = 14; toLabel.Text = ResourceStrings.Lookup(507072853);
//
// fromLabel
//
fromLabel.AutoSize = true;
fromLabel.Location = new Point(367, 39);
fromLabel.Name = ResourceStrings.Lookup(507005021);
fromLabel.Size = new Size(24, 13);
fromLabel.TabIndex = 13; fromLabel.Text = ResourceStrings.Lookup(507072836);
//
// toDatePicker
//
toDatePicker.Location = new Point(213, 73);
toDatePicker.Name = ResourceStrings.Lookup(507096228);
toDatePicker.RightToLeft = RightToLeft.Yes;
toDatePicker.RightToLeftLayout = true;
toDatePicker.Size = new Size(151, 20);
toDatePicker.TabIndex = 3;
//
// fromDatePicker
//
fromDatePicker.Location = new Point(214, 38);
fromDatePicker.Name = ResourceStrings.Lookup(507096255);
fromDatePicker.RightToLeft = RightToLeft.Yes;
fromDatePicker.RightToLeftLayout = true;
fromDatePicker.Size = new Size(150, 20);
fromDatePicker.TabIndex = 2;
//
// idComboBox
//
idComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
idComboBox.FormattingEnabled = true;
idComboBox.Location = new Point(234, 11);
idComboBox.Name = ResourceStrings.Lookup(507003503);
idComboBox.Size = new Size(10, 21);
idComboBox.TabIndex = 167; idComboBox.Visible = false;
idComboBox.SelectedIndexChanged += new EventHandler(OnIdSelectedIndexChanged);
//
// nameComboBox
//
nameComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
nameComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
nameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
nameComboBox.FormattingEnabled = true;
nameComboBox.Location = new Point(213, 7);
nameComboBox.Name = ResourceStrings.Lookup(507014937);
nameComboBox.RightToLeft = RightToLeft.Yes;
nameComboBox.Size = new Size(207, 21);
nameComboBox.TabIndex = 166;
nameComboBox.SelectedIndexChanged+= new EventHandler(OnNameSelectedIndexChanged);
//
// optionsPanel
//
optionsPanel.BorderStyle = BorderStyle.FixedSingle;
optionsPanel.Controls.Add(extraOptionCheckBox);
optionsPanel.Controls.Add(summaryOptionCheckBox);
optionsPanel.Controls.Add(typeTwoRadioButton);
optionsPanel.Controls.Add(typeOneRadioButton);
optionsPanel.Controls.Add(typeThreeRadioButton);
optionsPanel.Controls.Add(typeFourRadioButton);
optionsPanel.Controls.Add(allTypesRadioButton);
optionsPanel.Controls.Add(standardTypeRadioButton);
optionsPanel.Location = new Point(6, 105);
optionsPanel.Name = ResourceStrings.Lookup(507051624);
optionsPanel.Size = new Size(516, 98);
optionsPanel.TabIndex = 0;
//
// extraOptionCheckBox
//
extraOptionCheckBox.AutoSize = true;
extraOptionCheckBox.Location = new Point(11, 73);
extraOptionCheckBox.Name = ResourceStrings.Lookup(507444913);
extraOptionCheckBox.RightToLeft = RightToLeft.Yes;
extraOptionCheckBox.Size = new Size(205, 17);
extraOptionCheckBox.TabIndex = 7; extraOptionCheckBox.Text = ResourceStrings.Lookup(507444897);
extraOptionCheckBox.UseVisualStyleBackColor = true;
//
// summaryOptionCheckBox
//
summaryOptionCheckBox.AutoSize = true;
summaryOptionCheckBox.Location = new Point(308, 73);
summaryOptionCheckBox.Name = ResourceStrings.Lookup(507444496);
summaryOptionCheckBox.RightToLeft = RightToLeft.Yes;
summaryOptionCheckBox.Size = new Size(203, 17);
summaryOptionCheckBox.TabIndex = 6; summaryOptionCheckBox.Text = ResourceStrings.Lookup(507444482);
summaryOptionCheckBox.UseVisualStyleBackColor = true;
//
// typeTwoRadioButton
//
typeTwoRadioButton.AutoSize = true;
typeTwoRadioButton.Location = new Point(11, 7);
typeTwoRadioButton.Name = ResourceStrings.Lookup(507073220);
typeTwoRadioButton.RightToLeft = RightToLeft.Yes;
typeTwoRadioButton.Size = new Size(153, 17);
typeTwoRadioButton.TabIndex = 5; typeTwoRadioButton.Text = ResourceStrings.Lookup(507444595);
typeTwoRadioButton.UseVisualStyleBackColor = true;
typeTwoRadioButton.CheckedChanged += new EventHandler(OnTypeTwoCheckedChanged);
//
// typeOneRadioButton
//
typeOneRadioButton.AutoSize = true;
typeOneRadioButton.Location = new Point(170, 41);
typeOneRadioButton.Name = ResourceStrings.Lookup(507444662);
typeOneRadioButton.RightToLeft = RightToLeft.Yes;
typeOneRadioButton.Size = new Size(157, 17);
typeOneRadioButton.TabIndex = 4; typeOneRadioButton.Text = ResourceStrings.Lookup(507444665);
typeOneRadioButton.UseVisualStyleBackColor = true;
typeOneRadioButton.CheckedChanged += new EventHandler(OnTypeOneCheckedChanged);
//
// typeThreeRadioButton
//
typeThreeRadioButton.AutoSize = true;
typeThreeRadioButton.Location = new Point(373, 41);
typeThreeRadioButton.Name = ResourceStrings.Lookup(507444730);
typeThreeRadioButton.RightToLeft = RightToLeft.Yes;
typeThreeRadioButton.Size = new Size(140, 17);
typeThreeRadioButton.TabIndex = 3; typeThreeRadioButton.Text = ResourceStrings.Lookup(507444714);
typeThreeRadioButton.UseVisualStyleBackColor = true;
typeThreeRadioButton.CheckedChanged += new EventHandler(OnTypeThreeCheckedChanged);
//
// printCompactButton
//
printCompactButton.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
printCompactButton.Location = new Point(14, 301);
printCompactButton.Name = ResourceStrings.Lookup(507444261);
printCompactButton.Size = new Size(241, 45);
printCompactButton.TabIndex = 26; printCompactButton.Text = ResourceStrings.Lookup(507444318);
printCompactButton.UseVisualStyleBackColor = true;
printCompactButton.Click += new EventHandler(OnPrintCompactClick);
//
// compactPrintDocument
//
compactPrintDocument.PrintPage +=new PrintPageEventHandler(OnCompactPrintPage);
//
// titleLabel
//
titleLabel.AutoSize = true;
titleLabel.BackColor = Color.Transparent;
titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27, FontStyle.Bold);
titleLabel.ForeColor = Color.FromArgb(0, 0, 192);
titleLabel.Location = new Point(359, 19);
titleLabel.Name = ResourceStrings.Lookup(507008219);
titleLabel.Size = new Size(259, 43);
titleLabel.TabIndex = 170; titleLabel.Text = ResourceStrings.Lookup(507444335);
titleLabel.TextAlign = ContentAlignment.MiddleCenter;
//
// PrintReportForm
//
AutoScaleDimensions = new SizeF(6, 13);
AutoScaleMode = AutoScaleMode.Font;
BackColor = Color.White;
ClientSize = new Size(969, 472);
Controls.Add(titleLabel);
Controls.Add(mainPanel);
Name = ResourceStrings.Lookup(507444390);
Text = ResourceStrings.Lookup(507444437);
Load +=new EventHandler(OnFormLoad);
Paint +=new PaintEventHandler(OnFormPaint);
Resize +=new EventHandler(OnFormResize);
mainPanel.ResumeLayout(false);
mainPanel.PerformLayout();
filterPanel.ResumeLayout(false);
filterPanel.PerformLayout();
optionsPanel.ResumeLayout(false);
optionsPanel.PerformLayout();
ResumeLayout(false);
PerformLayout();
}
#endregion
}
