/*
 * Formats a date as day, month and year text joined by one looked-up separator, and picks a text
 * layout from a character count. The layout method walks a ladder of length thresholds. Each step
 * returns a characters-per-line count, a line count and a font whose size shrinks as the text
 * grows, and every font uses the same looked-up family name.
 */
using System;
using System.Drawing;

internal sealed class DateFormatter {
    public DateFormatter() {
    }

    /// <summary>
    /// Each part is the plain integer with no zero padding, so day 5 of month 3 gives "5", the
    /// separator, then "3". The same separator lookup sits between both pairs.
    /// </summary>
    public static string FormatDate(DateTime date) {
        string result = date.Day + ResourceStrings.Lookup(507008825) + date.Month + ResourceStrings.Lookup(507008825) + date.Year;
        return result;
    }

    /// <summary>
    /// Tiers are tested in ascending order and the first match returns, so a length of zero or
    /// below lands in the first tier. Each grid fits its tier's upper bound: 24 gives 7 × 5 = 35
    /// cells, and 42 gives 8 × 7 = 56. A new Font is made on every call, so the caller owns it and
    /// must dispose it.
    /// </summary>
    public void GetTextLayout(int textLength, out int charsPerLine, out int lineCount, out Font font) {
        if (textLength <= 10) {
            charsPerLine = 6;
            lineCount = 3;
            font = new Font(ResourceStrings.Lookup(507018133), 16f, FontStyle.Bold);
            return;
        }

        if (textLength <= 15) {
            charsPerLine = 6;
            lineCount = 4;
            font = new Font(ResourceStrings.Lookup(507018133), 15f, FontStyle.Bold);
            return;
        }

        if (textLength <= 20) {
            charsPerLine = 6;
            lineCount = 5;
            font = new Font(ResourceStrings.Lookup(507018133), 14f, FontStyle.Bold);
            return;
        }

        if (textLength <= 24) {
            charsPerLine = 7;
            lineCount = 5;
            font = new Font(ResourceStrings.Lookup(507018133), 13f, FontStyle.Bold);
            return;
        }

        if (textLength <= 30) {
            charsPerLine = 7;
            lineCount = 6;
            font = new Font(ResourceStrings.Lookup(507018133), 12f, FontStyle.Bold);
            return;
        }

        if (textLength <= 42) {
            charsPerLine = 8;
            lineCount = 7;
            font = new Font(ResourceStrings.Lookup(507018133), 11f, FontStyle.Bold);
            return;
        }

        // Unlike the other bounds, this one is strict. So 49 takes the 8 × 8 grid, and exactly 50
        // falls through to 9 × 8. Both use 10 points.
        if (textLength < 50) {
            charsPerLine = 8;
            lineCount = 8;
            font = new Font(ResourceStrings.Lookup(507018133), 10f, FontStyle.Bold);
            return;
        }

        if (textLength <= 56) {
            charsPerLine = 9;
            lineCount = 8;
            font = new Font(ResourceStrings.Lookup(507018133), 10f, FontStyle.Bold);
            return;
        }

        if (textLength <= 63) {
            charsPerLine = 10;
            lineCount = 8;
            font = new Font(ResourceStrings.Lookup(507018133), 9f, FontStyle.Bold);
            return;
        }

        if (textLength <= 70) {
            charsPerLine = 11;
            lineCount = 8;
            font = new Font(ResourceStrings.Lookup(507018133), 9f, FontStyle.Bold);
            return;
        }

        if (textLength <= 80) {
            charsPerLine = 11;
            lineCount = 9;
            font = new Font(ResourceStrings.Lookup(507018133), 8f, FontStyle.Bold);
            return;
        }

        if (textLength <= 90) {
            charsPerLine = 11;
            lineCount = 10;
            font = new Font(ResourceStrings.Lookup(507018133), 8f, FontStyle.Bold);
            return;
        }

        // Any length above 90 gets 11 × 11 = 121 cells and the only regular, not bold, font.
        // Longer text gets this same grid.
        charsPerLine = 11;
        lineCount = 11;
        font = new Font(ResourceStrings.Lookup(507018133), 8f, FontStyle.Regular);
    }
}
