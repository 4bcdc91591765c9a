using System;
using System.Linq;
using System.Data;

internal sealed class RecordGateway
{

    private ReportDataCommand sqlCon = new ReportDataCommand();

    public RecordGateway() { }

    /// <summary>
    /// An Id2 of 0 marks a record that is not stored yet and goes to Insert; any other value goes
    /// to Update.
    /// </summary>
    public void Save(Record4 record)
    {
        if (record.Id2 == 0)
        {
            Insert(record);
        }
        else
        {
            Update(record);
        }
    }

    public void DeleteById(int User_Id)
    {
        // The command is shared by every method of this class, so parameters left from the last
        // call are removed first; a second @User_Id would make the command fail.
        sqlCon.myCommand.Parameters.Clear();
        string cmd = "delete from tbUsers where User_Id=@User_Id";

        // Parameter_Int puts a fresh parameter in the slot, and that must come before the name and
        // value are set; otherwise the parameter already added by an earlier call would be
        // renamed.
        sqlCon.Parameter_Int();

        sqlCon.myParameters.ParameterName = "@User_Id";
        sqlCon.myParameters.Value = User_Id;
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);




        sqlCon.myCommand.CommandText = cmd;

        // Reading myCommand opens the connection when it is not open, so no separate open step is
        // needed here.
        sqlCon.myCommand.ExecuteNonQuery();

    }

    public Record4 GetById(int User_Id)
    {
        sqlCon.myCommand.Parameters.Clear();
        string cmd = "select * from tbUsers where User_Id=@User_ID";

        sqlCon.Parameter_Int();

        sqlCon.myParameters.ParameterName = "@User_Id";
        sqlCon.myParameters.Value = User_Id;

        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);




        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();

        Record4 record = new Record4();


        // Every column goes through ToString and then Parse, so a NULL column reaches Parse as an
        // empty string and Parse throws FormatException.
        sqlCon.myReader.Read();
        record.UserId = int.Parse(sqlCon.myReader["User_Id"].ToString());
        record.Login = sqlCon.myReader["User_Login"].ToString();
        record.Id2 = int.Parse(sqlCon.myReader["User_Level"].ToString());
        record.Date = DateTime.Parse(sqlCon.myReader["User_Date"].ToString());


        // The reader is closed before returning because the connection runs one command at a time;
        // an open reader would make the next ExecuteReader or ExecuteNonQuery on it throw.
        sqlCon.myReader.Close();

        return record;


    }

    public Record4[] GetAll()
    {
        // Starting from an empty array means a table with no rows returns a zero-length array, not
        // null.
        Record4[] records = new Record4[0];

        sqlCon.myCommand.Parameters.Clear();
        string cmd = "select * from tbUsers";

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myReader = sqlCon.myCommand.ExecuteReader();


        while (sqlCon.myReader.Read())
        {

            int i = records.Length;
            // The array grows by one slot per row; three rows resize it to lengths 1, 2 and 3.
            Array.Resize(ref records, i + 1);

            records[i].UserId = int.Parse(sqlCon.myReader["User_Id"].ToString());
            records[i].Login = sqlCon.myReader["User_Login"].ToString();
            records[i].Id2 = int.Parse(sqlCon.myReader["User_Level"].ToString());
            records[i].Date = DateTime.Parse(sqlCon.myReader["User_Date"].ToString());



        }

        // The reader is closed before returning, as in GetById, so the shared connection is free
        // for the next command.
        sqlCon.myReader.Close();

        return records;
    }

    private void Insert(Record4 record)
    {
        sqlCon.myCommand.Parameters.Clear();
        string cmd = "insert into tbUsers (User_Login,User_Level,User_Date) " +
                    " values (@User_Login,@User_Level,@User_Date)";

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = record.UserId;
        sqlCon.myParameters.ParameterName = "@User_Login";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.Value = record.Login;
        sqlCon.myParameters.ParameterName = "@User_Level";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Date();
        sqlCon.myParameters.Value = record.Date;
        sqlCon.myParameters.ParameterName = "@User_Date";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();
    }

    private void Update(Record4 record)
    {
        sqlCon.myCommand.Parameters.Clear();
        string cmd = "update tbUsers set User_Login=@User_Login,User_Level=@User_Level," +
                    "User_HourPass=@User_HourPass,User_Date=@User_Date where User_Id=@User_Id";

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = record.UserId;
        sqlCon.myParameters.ParameterName = "@User_Login";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Text();
        sqlCon.myParameters.Value = record.Login;
        sqlCon.myParameters.ParameterName = "@User_Level";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Date();
        sqlCon.myParameters.Value = record.Date;
        sqlCon.myParameters.ParameterName = "@User_Date";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.Parameter_Int();
        sqlCon.myParameters.Value = record.Id2;
        sqlCon.myParameters.ParameterName = "@User_Id";
        sqlCon.myCommand.Parameters.Add(sqlCon.myParameters);

        sqlCon.myCommand.CommandText = cmd;

        sqlCon.myCommand.ExecuteNonQuery();
    }
}
