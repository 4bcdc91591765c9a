/*
 * Manages CategoryRow2 records with the same pattern as the item repository: one ReportDataCommand
 * per instance, whose parameters are cleared, refilled and given looked-up query text on every
 * call. Save chooses between add and edit depending on whether Id2 is zero, and IsAvailable
 * reports whether a lookup finds no row. DeleteIfUnused runs up to three checks before its delete.
 * The read methods copy Id2, Code and my_license (here a string) from each row.
 */
using System;
using System.Linq;

sealed class UserRepository2
{
    private ReportDataCommand data = new ReportDataCommand();

    public UserRepository2() { }

    /// <summary>
    /// True only when the query for this Code and Id2 returns no row. Any existing row makes the
    /// result false, whatever its contents.
    /// </summary>
    public bool IsAvailable(CategoryRow2 lic)
    {
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507204554);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507204183);
        data.mys.Value = lic.Code;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507204162);
        data.mys.Value = lic.Id2;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        data.myr.Read();
        bool temp = !data.myr.HasRows;
        data.myr.Close();
        return temp;
    }

    public void Save(CategoryRow2 lic)
    {
        if (lic.Id2 == 0)
        {
            add(lic);
        }
        else
        {
            edit(lic);
        }
    }

    /// <summary>
    /// Runs up to three lookups on the same id, clearing the reused command's parameters before
    /// each one. The first lookup that returns a row stops the method with false, and nothing is
    /// deleted. Only when all three come back empty does the fourth command run, and true is then
    /// returned without checking how many rows it affected.
    /// </summary>
    public bool DeleteIfUnused(int id)
    {
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507204209);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507204312);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        data.myr.Read();
        bool temp = data.myr.HasRows;
        data.myr.Close();

        // false here means a blocking row was found, not that the id is missing. An id with no
        // rows anywhere passes all three checks and reaches the delete.
        if (temp)
        {
            return false;
        }
        else
        {
            data.myp.Parameters.Clear();
            query = ResourceStrings.Lookup( 507204337);
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507204312);
            data.mys.Value = id;
            data.myp.Parameters.Add(data.mys);
            data.myp.CommandText = query;
            data.myr = data.myp.ExecuteReader();
            data.myr.Read();
            temp = data.myr.HasRows;
            data.myr.Close();
            if (temp)
            {
                return false;
            }
            else
            {
                data.myp.Parameters.Clear();
                query = ResourceStrings.Lookup(507203903);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507204312);
                data.mys.Value = id;
                data.myp.Parameters.Add(data.mys);
                data.myp.CommandText = query;
                data.myr = data.myp.ExecuteReader();
                data.myr.Read();
                temp = data.myr.HasRows;
                data.myr.Close();
                if (temp)
                {
                    return false;
                }
                else
                {
                    data.myp.Parameters.Clear();
                    query = ResourceStrings.Lookup(507203941);
                    data.myy();
                    data.mys.ParameterName = ResourceStrings.Lookup(507204312);
                    data.mys.Value = id;
                    data.myp.Parameters.Add(data.mys);
                    data.myp.CommandText = query;
                    data.myp.ExecuteNonQuery();
                    return true;
                }
            }
        }
    }

    public int Count()
    {
        data.myp.Parameters.Clear();
        data.myp.CommandText = ResourceStrings.Lookup(507204012);
        string id = data.myp.ExecuteScalar().ToString();
        int myid = 0;
        // The scalar's text goes through int.TryParse, so any text that is not a whole number
        // within int range yields 0 instead of throwing; for example, 1.5 or a count above
        // int.MaxValue both give 0.
        int.TryParse(id, out myid);
        return myid;
    }

    public CategoryRow2 GetById(int id)
    {
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507204077);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507204312);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        CategoryRow2 temp = new CategoryRow2();
        // Columns are read right after a single Read, without checking HasRows, so the id must
        // match a row. Unlike the item repository's GetById, there is no default result for a
        // missing id.
        data.myr.Read();
        temp.Id2 = int.Parse(data.myr[ResourceStrings.Lookup(507153266)].ToString());
        temp.Code = data.myr[ResourceStrings.Lookup(507153248)].ToString();
        // my_license is copied as text, with no parsing, so a null column becomes an empty string
        // here instead of causing an error.
        temp.my_license = data.myr[ResourceStrings.Lookup(507203667)].ToString();
        data.myr.Close();
        return temp;
    }

    public CategoryRow2[] GetAll()
    {
        CategoryRow2[] lics = new CategoryRow2[0];
        data.myp.Parameters.Clear();
        // GetAll and ListAll fill the same three fields in the same way and differ only in their
        // query key, so which rows they return depends entirely on the looked-up text.
        string query = ResourceStrings.Lookup(507203663);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        while (data.myr.Read())
        {
            // Grows by one slot per row, so no rows gives an empty array, not null.
            int i = lics.Length;
            System.Array.Resize(ref lics, i + 1);
            lics[i].Id2 = int.Parse(data.myr[ResourceStrings.Lookup(507153266)].ToString());
            lics[i].Code = data.myr[ResourceStrings.Lookup(507153248)].ToString();
            lics[i].my_license = data.myr[ResourceStrings.Lookup(507203667)].ToString();
        }
        data.myr.Close();
        return lics;
    }

    public CategoryRow2[] ListAll()
    {
        CategoryRow2[] lics = new CategoryRow2[0];
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507203716);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        while (data.myr.Read())
        {
            int i = lics.Length;
            System.Array.Resize(ref lics, i + 1);
            lics[i].Id2 = int.Parse(data.myr[ResourceStrings.Lookup(507153266)].ToString());
            lics[i].Code = data.myr[ResourceStrings.Lookup(507153248)].ToString();
            lics[i].my_license = data.myr[ResourceStrings.Lookup(507203667)].ToString();
        }
        data.myr.Close();
        return lics;
    }

    private void add(CategoryRow2 lic)
    {
        // Sends only Code and my_license, each set up with myv, as string values are elsewhere.
        // Id2 is not sent.
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507203830);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507204183);
        data.mys.Value = lic.Code;
        data.myp.Parameters.Add(data.mys);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507207508);
        data.mys.Value = lic.my_license;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myp.ExecuteNonQuery();
    }

    private void edit(CategoryRow2 lic)
    {
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507207489);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507204183);
        data.mys.Value = lic.Code;
        data.myp.Parameters.Add(data.mys);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507207508);
        data.mys.Value = lic.my_license;
        data.myp.Parameters.Add(data.mys);
        // Adds Id2 after the two values that add sends, under the same name IsAvailable uses for
        // it.
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507204162);
        data.mys.Value = lic.Id2;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myp.ExecuteNonQuery();
    }
}
