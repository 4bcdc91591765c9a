using System;

namespace Sales_Stocks
{
    /// <summary>
    /// A sign-in of an employee (users row).
    /// </summary>
    public struct user
    {
        public int empid;
        public string loginname;
        public string loginpass;
    }

    /// <summary>
    /// Data access for sign-ins. EmpId is the signed-in employee, 0 before sign-in.
    /// </summary>
    class users
    {
        public static int EmpId;

        con cn = new con();

        /// <summary>
        /// The sign-in with this id; an unknown id gives an empty user.
        /// </summary>
        public user GetUser(int userid)
        {
            user u = new user();
            u.loginname = "";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@userid"; cn.pa.Value = userid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT empid, loginname, loginpass FROM users WHERE (userid = @userid)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                u.empid = int.Parse(cn.rd["empid"].ToString());
                u.loginname = cn.rd["loginname"].ToString();
                u.loginpass = cn.rd["loginpass"].ToString();
            }
            cn.rd.Close();
            return u;
        }

        /// <summary>
        /// True when no other employee signs in with this login name.
        /// </summary>
        public bool Auser(user x)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginname"; cn.pa.Value = x.loginname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid"; cn.pa.Value = x.empid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT userid FROM users WHERE (loginname = @loginname) AND (empid <> @empid)";
            cn.rd = cn.cmd1.ExecuteReader();
            bool r = !cn.rd.HasRows;
            cn.rd.Close();
            return r;
        }

        /// <summary>
        /// Saves the login name and password of the employee's sign-in.
        /// </summary>
        public void EditUser(user x)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginname"; cn.pa.Value = x.loginname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginpass"; cn.pa.Value = x.loginpass; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid"; cn.pa.Value = x.empid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "UPDATE users SET loginname = @loginname, loginpass = @loginpass WHERE (empid = @empid)";
            cn.cmd1.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Data access for employees. An employee's job (employees.jobid) is a Jobs_Names value, and
    /// Jobs holds the job titles in the same order.
    /// </summary>
    class employees
    {
        public enum Jobs_Names
        {
            employee,
            cashier,
            miter,
            deliverier
        }

        public static string[] Jobs = { "موظف", "كاشير", "ميتر", "طيار" };

        con cn = new con();

        /// <summary>
        /// The employee with this id; an unknown id gives an empty employee.
        /// </summary>
        public employee GetEmployee(int empid)
        {
            employee e = new employee();
            e.empname = "";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@empid"; cn.pa.Value = empid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "SELECT empid, empname, mobile, tel, address, jobid, notes, i FROM employees WHERE (empid = @empid)";
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                e.empid = int.Parse(cn.rd["empid"].ToString());
                e.empname = cn.rd["empname"].ToString();
                e.mobile = cn.rd["mobile"].ToString();
                e.tel = cn.rd["tel"].ToString();
                e.address = cn.rd["address"].ToString();
                int.TryParse(cn.rd["jobid"].ToString(), out e.job_id);
                if (e.job_id >= 0 && e.job_id < Jobs.Length) e.jobtitle = Jobs[e.job_id];
                e.notes = cn.rd["notes"].ToString();
                bool.TryParse(cn.rd["i"].ToString(), out e.i);
            }
            cn.rd.Close();
            return e;
        }
    }
}
