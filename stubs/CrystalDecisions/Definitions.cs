// Stand-in for Crystal Reports: the report's definition objects (sections, tables, parameter fields)
// as far as the program reaches them.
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
                while (list.Count <= index) list.Add(new Section());
                return list[index];
            }
        }
    }

    public class Section
    {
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

    /// <summary>The layout's parameter fields; with no layout file there are none.</summary>
    public class ParameterFieldDefinitions
    {
        private readonly List<IParameterField> list = new List<IParameterField>();

        public IParameterField this[int index] { get { return list[index]; } }
    }
}
