// Stand-in for Crystal Reports: the report's definition objects (sections, tables, parameter fields,
// print options) as far as the program reaches them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    /// <summary>The layout's sections. With no layout file the sections are made as they are first named,
    /// in index order.</summary>
    public class Sections : IEnumerable
    {
        private readonly List<Section> list = new List<Section>();

        public Section this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException("index");
                while (list.Count <= index) list.Add(new Section("Section" + (list.Count + 1)));
                return list[index];
            }
        }

        public Section this[string name]
        {
            get
            {
                foreach (Section s in list) if (s.Name == name) return s;
                Section added = new Section(name);
                list.Add(added);
                return added;
            }
        }

        public int Count { get { return list.Count; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Section
    {
        public Section(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class Database
    {
        private readonly Tables tables = new Tables();
        public Tables Tables { get { return tables; } }
    }

    /// <summary>The report's tables, in the order their data came.</summary>
    public class Tables : IEnumerable
    {
        private readonly List<Table> list = new List<Table>();

        public Table this[int index] { get { return list[index]; } }

        public Table this[string name]
        {
            get
            {
                foreach (Table t in list) if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) return t;
                Table added = new Table(name);
                list.Add(added);
                return added;
            }
        }

        public int Count { get { return list.Count; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Table
    {
        public Table(string name) { Name = name; }
        public string Name { get; private set; }

        /// <summary>What the caller bound: a DataTable, DataView, DataSet or list.</summary>
        public object DataSource { get; private set; }

        public void SetDataSource(object dataSource) { DataSource = dataSource; }
        public void SetDataSource(DataTable dataTable) { DataSource = dataTable; }
        public void SetDataSource(DataSet dataSet) { DataSource = dataSet; }

        /// <summary>The bound rows as a DataTable (null when nothing is bound).</summary>
        public DataTable ToDataTable()
        {
            object source = DataSource;
            if (source == null) return null;
            DataTable table = source as DataTable;
            if (table != null) return table;
            DataView view = source as DataView;
            if (view != null) return view.ToTable(Name);
            DataSet set = source as DataSet;
            if (set != null)
                return set.Tables.Contains(Name) ? set.Tables[Name] : set.Tables.Count > 0 ? set.Tables[0] : null;
            IDataReader reader = source as IDataReader;
            if (reader != null)
            {
                DataTable read = new DataTable(Name);
                read.Load(reader);
                DataSource = read;
                return read;
            }
            DataTable result = new DataTable(Name);
            IEnumerable items = source as IEnumerable;
            if (items == null) items = new object[] { source };
            foreach (object item in items)
            {
                if (result.Columns.Count == 0)
                    foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(item))
                        result.Columns.Add(p.Name, typeof(object));
                DataRow row = result.NewRow();
                foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(item))
                    if (result.Columns.Contains(p.Name)) row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                result.Rows.Add(row);
            }
            return result;
        }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get { return parameterFields; } }
    }

    /// <summary>The report's parameters, in the order they were first given a value.</summary>
    public class ParameterFieldDefinitions : IEnumerable
    {
        private readonly List<ParameterFieldDefinition> list = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[int index] { get { return list[index]; } }

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                foreach (ParameterFieldDefinition p in list) if (p.Name == name) return p;
                throw new ArgumentException("No parameter field named " + name);
            }
        }

        internal void Set(string name, object value)
        {
            foreach (ParameterFieldDefinition p in list)
                if (p.Name == name) { p.CurrentValue = value; return; }
            list.Add(new ParameterFieldDefinition(name) { CurrentValue = value });
        }

        public int Count { get { return list.Count; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        public ParameterFieldDefinition(string name) { Name = name; }
        public string Name { get; private set; }
        public object CurrentValue { get; set; }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
