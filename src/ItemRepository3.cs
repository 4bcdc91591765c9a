/*
 * Reads and writes Item records through one ReportDataCommand held per instance, with every query
 * text and parameter name taken from ResourceStrings.Lookup by number. Every method clears the
 * shared command's parameters, adds its own, sets the command text last and then executes, so
 * calls on one instance each replace the setup of the call before. Save sends an Item to the
 * private add or edit depending on whether Id2 is zero. The Is methods turn whether a result row
 * exists into a bool. The Get methods copy reader columns into Item values and close the reader
 * before returning.
 */
using System;
using System.Linq;

sealed class ItemRepository3
{
    /// <summary>
    /// Shared by every method. Each call clears the command's parameters and sets new command text,
    /// so parameters and text from an earlier call are not reused. Each reading call also replaces
    /// the reader stored here.
    /// </summary>
    private ReportDataCommand data = new ReportDataCommand();

    public ItemRepository3() { }

    /// <summary>
    /// An Id2 of zero marks an Item that has not been stored yet and takes the add path. Any other
    /// value, including a negative one, goes to edit, which sends Id2 as its last parameter.
    /// </summary>
    public void Save(Item pkg)
    {
        if (pkg.Id2 == 0)
        {
            add(pkg);
        }
        else
        {
            edit(pkg);
        }
    }

    public bool IsUnique(Item pkg)
    {
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507475226);
        // This pattern repeats throughout the class: myv comes before a string value such as Code,
        // myy before an int value and myx before a bool value, and only then is mys named, filled
        // and added.
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507475279);
        data.mys.Value = pkg.Code;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507475324);
        // A new item still sends its Id2 of zero here, together with its Code.
        data.mys.Value = pkg.Id2;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        // Only whether a first row exists matters. HasRows is checked after a single Read, and no
        // column is read, so any matching row makes the result false.
        data.myr.Read();
        bool temp = !data.myr.HasRows;
        data.myr.Close();
        return temp;
    }

    public void Publish(int id)
    {
        data.myp.Parameters.Clear();
        // Publish and Unpublish use the same lookup key and the same two parameter names. They
        // differ only in the bool sent first: true here and false in Unpublish.
        string query = ResourceStrings.Lookup(507475311);
        data.myx();
        data.mys.ParameterName = ResourceStrings.Lookup(507030077);
        data.mys.Value = true;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507475384);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        // The affected-row count is discarded, so the caller is never told whether any row matched
        // the id.
        data.myp.ExecuteNonQuery();
    }

    public void Delete(int id)
    {
        data.myp.Parameters.Clear();
        // Takes only the id, under the same parameter name that Publish and Unpublish use for it.
        // As with those methods, no row count is checked.
        string query = ResourceStrings.Lookup(507475370);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507475384);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myp.ExecuteNonQuery();
    }

    public void Unpublish(int id)
    {
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507475311);
        data.myx();
        data.mys.ParameterName = ResourceStrings.Lookup(507030077);
        data.mys.Value = false;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507475384);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myp.ExecuteNonQuery();
    }

    public bool IsFree(int id)
    {
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507475450);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507475324);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        data.myr.Read();
        // Same shape as IsUnique but with only the id, sent under the name IsUnique uses for Id2.
        // One matching row gives false, and no row gives true.
        bool temp = data.myr.HasRows;
        data.myr.Close();
        return !temp;
    }

    public Item GetById(int id)
    {
        data.myp.Parameters.Clear();
        Item pkg = new Item();
        // The id goes under a different parameter name from the one IsUnique and IsFree use. The
        // category queries below share this name.
        string query = ResourceStrings.Lookup(507474998);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507014781);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        // An id with no row leaves the package at its defaults.
        data.myr.Read();
        if (data.myr.HasRows)
        {
            // Each column is turned into text and then parsed. A null column becomes an empty
            // string, which makes int.Parse or bool.Parse throw. bool.Parse accepts True or False
            // in any letter case.
            pkg.Id2 = int.Parse(data.myr[ResourceStrings.Lookup(507438948)].ToString());
            pkg.Code = data.myr[ResourceStrings.Lookup(507439026)].ToString();
            pkg.my_license = int.Parse(data.myr[ResourceStrings.Lookup(507475034)].ToString());
            pkg.my_user = int.Parse(data.myr[ResourceStrings.Lookup(507360713)].ToString());
            pkg.my_class = int.Parse(data.myr[ResourceStrings.Lookup(507475022)].ToString());
            // Name and the two license-detail fields are not read here, so they keep their
            // defaults. Only GetByCategory and GetAll fill them.
            pkg.my_subject = data.myr[ResourceStrings.Lookup(507475059)].ToString();
            pkg.IsActive = bool.Parse(data.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        data.myr.Close();
        return pkg;
    }

    public Item[] GetUnpublishedByCategory(int id)
    {
        // Starts empty rather than null, so a category with no matching rows returns a zero-length
        // array.
        Item[] pkg = new Item[0];
        data.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507475041);
        data.myx();
        data.mys.ParameterName = ResourceStrings.Lookup(507030077);
        // Sends the same false value that Unpublish writes, together with the id under the name
        // GetById uses.
        data.mys.Value = false;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507014781);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        while (data.myr.Read())
        {
            // The array grows by one slot per row. With three rows it is resized from 0 to 1, then
            // 2, then 3, ending with one element per row read, and each row's fields are written
            // into the new last slot.
            int i = pkg.Length;
            System.Array.Resize(ref pkg, i + 1);
            pkg[i].Id2 = int.Parse(data.myr[ResourceStrings.Lookup(507438948)].ToString());
            pkg[i].Code = data.myr[ResourceStrings.Lookup(507439026)].ToString();
            pkg[i].my_license = int.Parse(data.myr[ResourceStrings.Lookup(507475034)].ToString());
            pkg[i].my_user = int.Parse(data.myr[ResourceStrings.Lookup(507360713)].ToString());
            pkg[i].my_class = int.Parse(data.myr[ResourceStrings.Lookup(507475022)].ToString());
            pkg[i].my_subject = data.myr[ResourceStrings.Lookup(507475059)].ToString();
            pkg[i].IsActive = bool.Parse(data.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        data.myr.Close();
        return pkg;
    }

    public Item[] GetByCategory(int id)
    {
        Item[] pkg = new Item[0];
        data.myp.Parameters.Clear();
        // Unlike GetUnpublishedByCategory, no bool is passed. Each row also fills Name and the two
        // license-detail fields, so the query must return those columns or the reader's indexer
        // fails.
        string query = ResourceStrings.Lookup(507475128);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507014781);
        data.mys.Value = id;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        while (data.myr.Read())
        {
            int i = pkg.Length;
            System.Array.Resize(ref pkg, i + 1);
            pkg[i].Id2 = int.Parse(data.myr[ResourceStrings.Lookup(507438948)].ToString());
            pkg[i].Code = data.myr[ResourceStrings.Lookup(507439026)].ToString();
            pkg[i].my_user = int.Parse(data.myr[ResourceStrings.Lookup(507360713)].ToString());
            pkg[i].Name = data.myr[ResourceStrings.Lookup(507360761)].ToString();
            pkg[i].my_license_length = int.Parse(data.myr[ResourceStrings.Lookup(507007774)].ToString());
            pkg[i].my_license_name = data.myr[ResourceStrings.Lookup(507010106)].ToString();
            pkg[i].my_license = int.Parse(data.myr[ResourceStrings.Lookup(507475034)].ToString());
            pkg[i].my_class = int.Parse(data.myr[ResourceStrings.Lookup(507475022)].ToString());
            pkg[i].my_subject = data.myr[ResourceStrings.Lookup(507475059)].ToString();
            pkg[i].IsActive = bool.Parse(data.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        data.myr.Close();
        return pkg;
    }

    public Item[] GetAll()
    {
        Item[] pkg = new Item[0];
        data.myp.Parameters.Clear();
        // No parameters are added after the clear. The columns read match GetByCategory's, in a
        // different order, which does not matter because they are read by name.
        string query = ResourceStrings.Lookup(507474800);
        data.myp.CommandText = query;
        data.myr = data.myp.ExecuteReader();
        while (data.myr.Read())
        {
            int i = pkg.Length;
            System.Array.Resize(ref pkg, i + 1);
            pkg[i].Id2 = int.Parse(data.myr[ResourceStrings.Lookup(507438948)].ToString());
            pkg[i].Code = data.myr[ResourceStrings.Lookup(507439026)].ToString();
            pkg[i].my_license = int.Parse(data.myr[ResourceStrings.Lookup(507475034)].ToString());
            pkg[i].Name = data.myr[ResourceStrings.Lookup(507360761)].ToString();
            pkg[i].my_user = int.Parse(data.myr[ResourceStrings.Lookup(507360713)].ToString());
            pkg[i].my_license_length = int.Parse(data.myr[ResourceStrings.Lookup(507007774)].ToString());
            pkg[i].my_license_name = data.myr[ResourceStrings.Lookup(507010106)].ToString();
            pkg[i].my_class = int.Parse(data.myr[ResourceStrings.Lookup(507475022)].ToString());
            pkg[i].my_subject = data.myr[ResourceStrings.Lookup(507475059)].ToString();
            pkg[i].IsActive = bool.Parse(data.myr[ResourceStrings.Lookup(507002982)].ToString());
        }
        data.myr.Close();
        return pkg;
    }

    private void add(Item pkg)
    {
        data.myp.Parameters.Clear();
        // Sends five values in this order: Code, my_class, my_subject, my_license and my_user. No
        // Id2 is sent.
        string query = ResourceStrings.Lookup(507474438);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507475279);
        data.mys.Value = pkg.Code;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507474564);
        data.mys.Value = pkg.my_class;
        data.myp.Parameters.Add(data.mys);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507474614);
        data.mys.Value = pkg.my_subject;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507474597);
        data.mys.Value = pkg.my_license;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507360600);
        data.mys.Value = pkg.my_user;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myp.ExecuteNonQuery();
    }

    private void edit(Item pkg)
    {
        data.myp.Parameters.Clear();
        // Sends the same five values in the same order as add.
        string query = ResourceStrings.Lookup(507474646);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507475279);
        data.mys.Value = pkg.Code;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507474564);
        data.mys.Value = pkg.my_class;
        data.myp.Parameters.Add(data.mys);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507474614);
        data.mys.Value = pkg.my_subject;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507474597);
        data.mys.Value = pkg.my_license;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507360600);
        data.mys.Value = pkg.my_user;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        // Id2 goes last, under the same name IsUnique uses for it, and the affected-row count is
        // not checked.
        data.mys.ParameterName = ResourceStrings.Lookup(507475324);
        data.mys.Value = pkg.Id2;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = query;
        data.myp.ExecuteNonQuery();
    }
}
