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
    public class Sections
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

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Table
    {
        public Table(string name) { Name = name; }
        public string Name { get; private set; }

        /// <summary>The rows the caller bound (null until then).</summary>
        public DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable) { DataSource = dataTable; }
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

        internal void Set(string name, object value)
        {
            foreach (ParameterFieldDefinition p in list)
                if (p.Name == name) { p.CurrentValue = value; return; }
            list.Add(new ParameterFieldDefinition(name) { CurrentValue = value });
        }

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
