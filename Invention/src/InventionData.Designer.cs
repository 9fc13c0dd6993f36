using System;
using System.Data;

namespace Invention {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class InventionData : DataSet {
        private InventionRunsDataTable tableInventionRuns;
        private InventionDataTable tableInvention;
        
        public InventionData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public InventionRunsDataTable InventionRuns { get { return this.tableInventionRuns; } }
        public InventionDataTable Invention { get { return this.tableInvention; } }
        
        private void InitClass() {
            this.DataSetName = "InventionData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/InventionData.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(this.tableInventionRuns = new InventionRunsDataTable());
            base.Tables.Add(this.tableInvention = new InventionDataTable());
        }
        
        public class InventionRunsDataTable : TypedTableBase<InventionRunsRow> {
            private DataColumn columninstallerID;
            private DataColumn columnjobID;
            private DataColumn columninstalledDate;
            public InventionRunsDataTable() {
                this.TableName = "InventionRuns";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn installerIDColumn { get { return this.columninstallerID; } }
            public DataColumn jobIDColumn { get { return this.columnjobID; } }
            public DataColumn installedDateColumn { get { return this.columninstalledDate; } }
            public InventionRunsRow NewInventionRunsRow() { return ((InventionRunsRow)(this.NewRow())); }
            public void AddInventionRunsRow(InventionRunsRow row) { this.Rows.Add(row); }
            public InventionRunsRow FindByinstallerIDjobID(int installerID, int jobID) { return ((InventionRunsRow)(this.Rows.Find(new object[] { installerID, jobID }))); }
            private void InitClass() {
                base.Columns.Add(this.columninstallerID = new DataColumn("installerID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnjobID = new DataColumn("jobID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledDate = new DataColumn("installedDate", typeof(DateTime), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columninstallerID, this.columnjobID }, true));
                this.columninstallerID.AllowDBNull = false;
                this.columnjobID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new InventionRunsRow(builder); }
            protected override Type GetRowType() { return typeof(InventionRunsRow); }
        }
        
        public class InventionRunsRow : DataRow {
            private InventionRunsDataTable tableInventionRuns;
            internal InventionRunsRow(DataRowBuilder rb) : base(rb) { this.tableInventionRuns = ((InventionRunsDataTable)(this.Table)); }
            public int installerID {
                get { return ((int)(this[this.tableInventionRuns.installerIDColumn])); }
                set { this[this.tableInventionRuns.installerIDColumn] = value; }
            }
            public int jobID {
                get { return ((int)(this[this.tableInventionRuns.jobIDColumn])); }
                set { this[this.tableInventionRuns.jobIDColumn] = value; }
            }
            public DateTime installedDate {
                get { return ((DateTime)(this[this.tableInventionRuns.installedDateColumn])); }
                set { this[this.tableInventionRuns.installedDateColumn] = value; }
            }
        }
        
        public class InventionDataTable : TypedTableBase<InventionRow> {
            private DataColumn columninstallerID;
            private DataColumn columninstalledItemTypeID;
            private DataColumn columncompleted;
            private DataColumn columncompletedSuccessfully;
            private DataColumn columnlastUpdate;
            public InventionDataTable() {
                this.TableName = "Invention";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn installerIDColumn { get { return this.columninstallerID; } }
            public DataColumn installedItemTypeIDColumn { get { return this.columninstalledItemTypeID; } }
            public DataColumn completedColumn { get { return this.columncompleted; } }
            public DataColumn completedSuccessfullyColumn { get { return this.columncompletedSuccessfully; } }
            public DataColumn lastUpdateColumn { get { return this.columnlastUpdate; } }
            public InventionRow NewInventionRow() { return ((InventionRow)(this.NewRow())); }
            public void AddInventionRow(InventionRow row) { this.Rows.Add(row); }
            public InventionRow FindByinstallerIDinstalledItemTypeID(int installerID, int installedItemTypeID) { return ((InventionRow)(this.Rows.Find(new object[] { installerID, installedItemTypeID }))); }
            private void InitClass() {
                base.Columns.Add(this.columninstallerID = new DataColumn("installerID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemTypeID = new DataColumn("installedItemTypeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncompleted = new DataColumn("completed", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncompletedSuccessfully = new DataColumn("completedSuccessfully", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnlastUpdate = new DataColumn("lastUpdate", typeof(DateTime), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columninstallerID, this.columninstalledItemTypeID }, true));
                this.columninstallerID.AllowDBNull = false;
                this.columninstalledItemTypeID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new InventionRow(builder); }
            protected override Type GetRowType() { return typeof(InventionRow); }
        }
        
        public class InventionRow : DataRow {
            private InventionDataTable tableInvention;
            internal InventionRow(DataRowBuilder rb) : base(rb) { this.tableInvention = ((InventionDataTable)(this.Table)); }
            public int installerID {
                get { return ((int)(this[this.tableInvention.installerIDColumn])); }
                set { this[this.tableInvention.installerIDColumn] = value; }
            }
            public int installedItemTypeID {
                get { return ((int)(this[this.tableInvention.installedItemTypeIDColumn])); }
                set { this[this.tableInvention.installedItemTypeIDColumn] = value; }
            }
            public int completed {
                get { return ((int)(this[this.tableInvention.completedColumn])); }
                set { this[this.tableInvention.completedColumn] = value; }
            }
            public int completedSuccessfully {
                get { return ((int)(this[this.tableInvention.completedSuccessfullyColumn])); }
                set { this[this.tableInvention.completedSuccessfullyColumn] = value; }
            }
            public DateTime lastUpdate {
                get { return ((DateTime)(this[this.tableInvention.lastUpdateColumn])); }
                set { this[this.tableInvention.lastUpdateColumn] = value; }
            }
        }
    }
}
