/*
 * Runs a set of page operations that take integer indices, all through one shared command object
 * held in temp_bassy.myp. Each method builds its command text by joining ResourceStrings lookups
 * with its integer arguments. It then clears the parameters, assigns the text, and runs the
 * command as a non-query, a reader or a scalar. All methods reuse the same command and the same
 * temp_bassy.myr reader, so calls must not overlap. The reader-based methods close the reader
 * before they return, so the next call can run.
 */
using System;

internal sealed class Converter
{
    /// <summary>
    /// Created once per Converter and reused by every method, so CommandText and Parameters are
    /// overwritten on each call.
    /// </summary>
    private ReportDataCommand temp_bassy = new ReportDataCommand();
    public Converter()
    {
    }

    public void UpdatePage(int b_index, int currindex)
    {
        // The integers are joined into the text with b_index first and currindex second. No
        // parameters are added, so clearing only drops anything a previous call left behind.
        string standardusemethod = ResourceStrings.Lookup(507160956) + b_index + ResourceStrings.Lookup(506989385) + currindex + ResourceStrings.Lookup(507000367);
        temp_bassy.myp.Parameters.Clear();
        temp_bassy.myp.CommandText = standardusemethod;
        temp_bassy.myp.ExecuteNonQuery();
        // Clearing again after execution leaves the shared command with no parameters for
        // whichever method runs next.
        temp_bassy.myp.Parameters.Clear();
    }

    public int ModifyPage(int b_index, int currindex)
    {
        // Here currindex comes before b_index in the text, the reverse of UpdatePage and
        // InsertPage.
        string standardusemethod = ResourceStrings.Lookup(507161022) + currindex + ResourceStrings.Lookup(507161038) + b_index + ResourceStrings.Lookup(507161069);
        int standardusemethod2 = 0;
        temp_bassy.myp.Parameters.Clear();
        temp_bassy.myp.CommandText = standardusemethod;
        // Whatever count ExecuteNonQuery reports is returned unchanged.
        standardusemethod2 = temp_bassy.myp.ExecuteNonQuery();
        return standardusemethod2;
    }

    public void InsertPage(int b_index, int currindex)
    {
        // Unlike UpdatePage, no lookup fragment follows currindex.
        string standardusemethod = ResourceStrings.Lookup(507160620) + b_index + ResourceStrings.Lookup(507160703) + currindex;
        temp_bassy.myp.Parameters.Clear();
        temp_bassy.myp.CommandText = standardusemethod;
        temp_bassy.myp.ExecuteNonQuery();
    }

    public int DeletePage(int currindex)
    {
        string standardusemethod = ResourceStrings.Lookup(507160681) + currindex;
        temp_bassy.myp.Parameters.Clear();
        temp_bassy.myp.CommandText = standardusemethod;
        int reacheight = temp_bassy.myp.ExecuteNonQuery();
        return reacheight;
    }

    public bool PageExists(int currindex)
    {
        string standardusemethod = ResourceStrings.Lookup(507160743) + currindex;
        temp_bassy.myp.Parameters.Clear();
        temp_bassy.myp.CommandText = standardusemethod;
        temp_bassy.myr = temp_bassy.myp.ExecuteReader();
        // The result of Read is ignored. HasRows alone decides, so any returned row gives true.
        temp_bassy.myr.Read();
        bool wonfift = temp_bassy.myr.HasRows;
        // The reader is closed before returning, so the shared command can run its next query.
        temp_bassy.myr.Close();
        return wonfift;
    }

    public ItemInfo[] GetPages(int currindex)
    {
        // Starts empty, so an empty array is returned when the reader yields no rows.
        ItemInfo[] standardusemethod = new ItemInfo[0];
        temp_bassy.myp.Parameters.Clear();
        string standardusemethod2 = ResourceStrings.Lookup(507160820);
        // The text is four lookups, with currindex placed between the second and the third.
        standardusemethod2 = standardusemethod2 + ResourceStrings.Lookup(507205400) + currindex + ResourceStrings.Lookup(507070927);
        standardusemethod2 += ResourceStrings.Lookup(507205481);
        temp_bassy.myp.CommandText = standardusemethod2;
        temp_bassy.myr = temp_bassy.myp.ExecuteReader();
        while (temp_bassy.myr.Read())
        {
            int num = standardusemethod.Length;
            // The array grows by one per row. For the third row num is 2, the array becomes length
            // 3, and index 2 is filled.
            Array.Resize<ItemInfo>(ref standardusemethod, num + 1);
            standardusemethod[num].Id = int.Parse(temp_bassy.myr[ResourceStrings.Lookup(507018536)].ToString());
            standardusemethod[num].Name = temp_bassy.myr[ResourceStrings.Lookup(507018572)].ToString();
        }
        temp_bassy.myr.Close();
        return standardusemethod;
    }

    public string GetPageText(int currindex)
    {
        string standardusemethod = ResourceStrings.Lookup(507205513) + currindex;
        temp_bassy.myp.Parameters.Clear();
        temp_bassy.myp.CommandText = standardusemethod;
        string result = string.Empty;
        try
        {
            // Any exception here, including ToString on a null scalar, is swallowed and leaves
            // result as the empty string.
            result = temp_bassy.myp.ExecuteScalar().ToString();
        }
        catch
        {
        }
        return result;
    }

    public int GetPageCount(int currindex)
    {
        string standardusemethod = ResourceStrings.Lookup(507205168) + currindex + ResourceStrings.Lookup(507000367);
        temp_bassy.myp.Parameters.Clear();
        temp_bassy.myp.CommandText = standardusemethod;
        string val = string.Empty;
        int result = default(int);
        try
        {
            val = temp_bassy.myp.ExecuteScalar().ToString();
        }
        catch
        {
        }
        try
        {
            // An empty or non-numeric val makes TryParse return false and leaves result at 0. For
            // example, "12" gives 12 and "" gives 0.
            int.TryParse(val, out result);
        }
        catch
        {
        }

        return result;
    }
}
