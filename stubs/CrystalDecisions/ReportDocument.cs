// Stand-in for Crystal Reports: ReportDocument and ReportClass. A report keeps the data its caller binds
// per table; there is no layout renderer.
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly Database database = new Database();
        private readonly DataDefinition dataDefinition = new DataDefinition();

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public Database Database { get { return database; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }

        /// <summary>Binds a table, by its name, to the whole report.</summary>
        public void SetDataSource(DataTable dataTable)
        {
            database.Tables[dataTable.TableName].SetDataSource(dataTable);
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }
}
