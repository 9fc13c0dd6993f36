using System;
using System.Data;

namespace EveAPI.API {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GlobalDataset : DataSet {
        private SkillsDataTable tableSkills;
        private SkillGroupsDataTable tableSkillGroups;
        private CacheTimesDataTable tableCacheTimes;
        private OutpostsDataTable tableOutposts;
        
        public GlobalDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public SkillsDataTable Skills { get { return this.tableSkills; } }
        public SkillGroupsDataTable SkillGroups { get { return this.tableSkillGroups; } }
        public CacheTimesDataTable CacheTimes { get { return this.tableCacheTimes; } }
        public OutpostsDataTable Outposts { get { return this.tableOutposts; } }
        
        private void InitClass() {
            this.DataSetName = "GlobalDataset";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/GlobalDataset.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(this.tableSkills = new SkillsDataTable());
            base.Tables.Add(this.tableSkillGroups = new SkillGroupsDataTable());
            base.Tables.Add(this.tableCacheTimes = new CacheTimesDataTable());
            base.Tables.Add(this.tableOutposts = new OutpostsDataTable());
        }
        
        public class SkillsDataTable : TypedTableBase<SkillsRow> {
            private DataColumn columntypeID;
            private DataColumn columngroupID;
            private DataColumn columntypeName;
            private DataColumn columnrank;
            private DataColumn columndescription;
            public SkillsDataTable() {
                this.TableName = "Skills";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn typeIDColumn { get { return this.columntypeID; } }
            public DataColumn groupIDColumn { get { return this.columngroupID; } }
            public DataColumn typeNameColumn { get { return this.columntypeName; } }
            public DataColumn rankColumn { get { return this.columnrank; } }
            public DataColumn descriptionColumn { get { return this.columndescription; } }
            public SkillsRow NewSkillsRow() { return ((SkillsRow)(this.NewRow())); }
            public void AddSkillsRow(SkillsRow row) { this.Rows.Add(row); }
            public SkillsRow FindBytypeID(int typeID) { return ((SkillsRow)(this.Rows.Find(new object[] { typeID }))); }
            private void InitClass() {
                base.Columns.Add(this.columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columngroupID = new DataColumn("groupID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columntypeName = new DataColumn("typeName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnrank = new DataColumn("rank", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columndescription = new DataColumn("description", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columntypeID }, true));
                this.columntypeID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SkillsRow(builder); }
            protected override Type GetRowType() { return typeof(SkillsRow); }
        }
        
        public class SkillsRow : DataRow {
            private SkillsDataTable tableSkills;
            internal SkillsRow(DataRowBuilder rb) : base(rb) { this.tableSkills = ((SkillsDataTable)(this.Table)); }
            public int typeID {
                get { return ((int)(this[this.tableSkills.typeIDColumn])); }
                set { this[this.tableSkills.typeIDColumn] = value; }
            }
            public int groupID {
                get { return ((int)(this[this.tableSkills.groupIDColumn])); }
                set { this[this.tableSkills.groupIDColumn] = value; }
            }
            public string typeName {
                get { return ((string)(this[this.tableSkills.typeNameColumn])); }
                set { this[this.tableSkills.typeNameColumn] = value; }
            }
            public int rank {
                get { return ((int)(this[this.tableSkills.rankColumn])); }
                set { this[this.tableSkills.rankColumn] = value; }
            }
            public string description {
                get { return ((string)(this[this.tableSkills.descriptionColumn])); }
                set { this[this.tableSkills.descriptionColumn] = value; }
            }
        }
        
        public class SkillGroupsDataTable : TypedTableBase<SkillGroupsRow> {
            private DataColumn columngroupID;
            private DataColumn columngroupName;
            public SkillGroupsDataTable() {
                this.TableName = "SkillGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn groupIDColumn { get { return this.columngroupID; } }
            public DataColumn groupNameColumn { get { return this.columngroupName; } }
            public SkillGroupsRow NewSkillGroupsRow() { return ((SkillGroupsRow)(this.NewRow())); }
            public void AddSkillGroupsRow(SkillGroupsRow row) { this.Rows.Add(row); }
            private void InitClass() {
                base.Columns.Add(this.columngroupID = new DataColumn("groupID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columngroupName = new DataColumn("groupName", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columngroupID }, true));
                this.columngroupID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SkillGroupsRow(builder); }
            protected override Type GetRowType() { return typeof(SkillGroupsRow); }
        }
        
        public class SkillGroupsRow : DataRow {
            private SkillGroupsDataTable tableSkillGroups;
            internal SkillGroupsRow(DataRowBuilder rb) : base(rb) { this.tableSkillGroups = ((SkillGroupsDataTable)(this.Table)); }
            public int groupID {
                get { return ((int)(this[this.tableSkillGroups.groupIDColumn])); }
                set { this[this.tableSkillGroups.groupIDColumn] = value; }
            }
            public string groupName {
                get { return ((string)(this[this.tableSkillGroups.groupNameColumn])); }
                set { this[this.tableSkillGroups.groupNameColumn] = value; }
            }
        }
        
        public class CacheTimesDataTable : TypedTableBase<CacheTimesRow> {
            private DataColumn columnTableName;
            private DataColumn columnCacheTime;
            public CacheTimesDataTable() {
                this.TableName = "CacheTimes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn TableNameColumn { get { return this.columnTableName; } }
            public DataColumn CacheTimeColumn { get { return this.columnCacheTime; } }
            public CacheTimesRow AddCacheTimesRow(string TableName, DateTime CacheTime) {
                CacheTimesRow row = ((CacheTimesRow)(this.NewRow()));
                row.ItemArray = new object[] { TableName, CacheTime };
                this.Rows.Add(row);
                return row;
            }
            public CacheTimesRow FindByTableName(string TableName) { return ((CacheTimesRow)(this.Rows.Find(new object[] { TableName }))); }
            private void InitClass() {
                base.Columns.Add(this.columnTableName = new DataColumn("TableName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnCacheTime = new DataColumn("CacheTime", typeof(DateTime), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnTableName }, true));
                this.columnTableName.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CacheTimesRow(builder); }
            protected override Type GetRowType() { return typeof(CacheTimesRow); }
        }
        
        public class CacheTimesRow : DataRow {
            private CacheTimesDataTable tableCacheTimes;
            internal CacheTimesRow(DataRowBuilder rb) : base(rb) { this.tableCacheTimes = ((CacheTimesDataTable)(this.Table)); }
            public string TableName {
                get { return ((string)(this[this.tableCacheTimes.TableNameColumn])); }
                set { this[this.tableCacheTimes.TableNameColumn] = value; }
            }
            public DateTime CacheTime {
                get { return ((DateTime)(this[this.tableCacheTimes.CacheTimeColumn])); }
                set { this[this.tableCacheTimes.CacheTimeColumn] = value; }
            }
        }
        
        public class OutpostsDataTable : TypedTableBase<OutpostsRow> {
            private DataColumn columnstationID;
            private DataColumn columnstationName;
            private DataColumn columnstationTypeID;
            private DataColumn columnsolarSystemID;
            private DataColumn columncorporationID;
            private DataColumn columncorporationName;
            public OutpostsDataTable() {
                this.TableName = "Outposts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn stationIDColumn { get { return this.columnstationID; } }
            public DataColumn stationNameColumn { get { return this.columnstationName; } }
            public DataColumn stationTypeIDColumn { get { return this.columnstationTypeID; } }
            public DataColumn solarSystemIDColumn { get { return this.columnsolarSystemID; } }
            public DataColumn corporationIDColumn { get { return this.columncorporationID; } }
            public DataColumn corporationNameColumn { get { return this.columncorporationName; } }
            public OutpostsRow NewOutpostsRow() { return ((OutpostsRow)(this.NewRow())); }
            public void AddOutpostsRow(OutpostsRow row) { this.Rows.Add(row); }
            public OutpostsRow FindBystationID(int stationID) { return ((OutpostsRow)(this.Rows.Find(new object[] { stationID }))); }
            private void InitClass() {
                base.Columns.Add(this.columnstationID = new DataColumn("stationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnstationName = new DataColumn("stationName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnstationTypeID = new DataColumn("stationTypeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnsolarSystemID = new DataColumn("solarSystemID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncorporationID = new DataColumn("corporationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncorporationName = new DataColumn("corporationName", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnstationID }, true));
                this.columnstationID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OutpostsRow(builder); }
            protected override Type GetRowType() { return typeof(OutpostsRow); }
        }
        
        public class OutpostsRow : DataRow {
            private OutpostsDataTable tableOutposts;
            internal OutpostsRow(DataRowBuilder rb) : base(rb) { this.tableOutposts = ((OutpostsDataTable)(this.Table)); }
            public string stationName {
                get { return ((string)(this[this.tableOutposts.stationNameColumn])); }
                set { this[this.tableOutposts.stationNameColumn] = value; }
            }
            public int solarSystemID {
                get { return ((int)(this[this.tableOutposts.solarSystemIDColumn])); }
                set { this[this.tableOutposts.solarSystemIDColumn] = value; }
            }
        }
    }
}
