using System;
using System.Data;

namespace EveAPI.API {
    
    
    public partial class EntityDataset : DataSet {
        private BlueprintsDataTable tableBlueprints;
        private IndustryDataTable tableIndustry;
        private AssetsDataTable tableAssets;
        private MemberTrackingDataTable tableMemberTracking;
        private OrdersDataTable tableOrders;
        private StandingsDataTable tableStandings;
        private StarbaseFuelDataTable tableStarbaseFuel;
        private StarbasesDataTable tableStarbases;
        private WalletDataTable tableWallet;
        private WalletJournalDataTable tableWalletJournal;
        private WalletTransactionsDataTable tableWalletTransactions;
        private ShareholdersDataTable tableShareholders;
        
        public EntityDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public BlueprintsDataTable Blueprints { get { return this.tableBlueprints; } }
        public IndustryDataTable Industry { get { return this.tableIndustry; } }
        public AssetsDataTable Assets { get { return this.tableAssets; } }
        public MemberTrackingDataTable MemberTracking { get { return this.tableMemberTracking; } }
        public OrdersDataTable Orders { get { return this.tableOrders; } }
        public StandingsDataTable Standings { get { return this.tableStandings; } }
        public StarbaseFuelDataTable StarbaseFuel { get { return this.tableStarbaseFuel; } }
        public StarbasesDataTable Starbases { get { return this.tableStarbases; } }
        public WalletDataTable Wallet { get { return this.tableWallet; } }
        public WalletJournalDataTable WalletJournal { get { return this.tableWalletJournal; } }
        public WalletTransactionsDataTable WalletTransactions { get { return this.tableWalletTransactions; } }
        public ShareholdersDataTable Shareholders { get { return this.tableShareholders; } }
        
        private void InitClass() {
            this.DataSetName = "EntityDataset";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EntityDataset.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(this.tableBlueprints = new BlueprintsDataTable());
            base.Tables.Add(this.tableIndustry = new IndustryDataTable());
            base.Tables.Add(this.tableAssets = new AssetsDataTable());
            base.Tables.Add(this.tableMemberTracking = new MemberTrackingDataTable());
            base.Tables.Add(this.tableOrders = new OrdersDataTable());
            base.Tables.Add(this.tableStandings = new StandingsDataTable());
            base.Tables.Add(this.tableStarbaseFuel = new StarbaseFuelDataTable());
            base.Tables.Add(this.tableStarbases = new StarbasesDataTable());
            base.Tables.Add(this.tableWallet = new WalletDataTable());
            base.Tables.Add(this.tableWalletJournal = new WalletJournalDataTable());
            base.Tables.Add(this.tableWalletTransactions = new WalletTransactionsDataTable());
            base.Tables.Add(this.tableShareholders = new ShareholdersDataTable());
        }
        
        public delegate void BlueprintsRowChangeEventHandler(object sender, BlueprintsRowChangeEvent e);
        
        public delegate void StarbasesRowChangeEventHandler(object sender, StarbasesRowChangeEvent e);
        
        public class BlueprintsRowChangeEvent : EventArgs {
            public BlueprintsRowChangeEvent(BlueprintsRow row, DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public BlueprintsRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }
        
        public class StarbasesRowChangeEvent : EventArgs {
            public StarbasesRowChangeEvent(StarbasesRow row, DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public StarbasesRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }
        
        public partial class BlueprintsDataTable {
            private DataColumn columnitemID;
            private DataColumn columntypeID;
            private DataColumn columnME;
            private DataColumn columnPE;
            private DataColumn columnruns;
            private DataColumn columncompletionTime;
            private DataColumn columnownerID;
            private DataColumn columnowner;
            private DataColumn columncurrentAction;
            private DataColumn columnvalid;
            private DataColumn columntypeName;
            private DataColumn columnlocation;
            private DataColumn columnlocationID;
            private DataColumn columninstallTime;
            private BlueprintsRowChangeEventHandler blueprintsRowChanging, blueprintsRowChanged, blueprintsRowDeleting, blueprintsRowDeleted;
            public BlueprintsDataTable() {
                this.TableName = "Blueprints";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
        
        public partial class BlueprintsRow {
            public int locationID {
                get { return ((int)(this[this.tableBlueprints.locationIDColumn])); }
                set { this[this.tableBlueprints.locationIDColumn] = value; }
            }
            public DateTime installTime {
                get { return ((DateTime)(this[this.tableBlueprints.installTimeColumn])); }
                set { this[this.tableBlueprints.installTimeColumn] = value; }
            }
            public bool IsinstallTimeNull() { return this.IsNull(this.tableBlueprints.installTimeColumn); }
        }
        
        public partial class StarbasesDataTable {
            public StarbasesRow NewStarbasesRow() { return ((StarbasesRow)(this.NewRow())); }
            private void InitClass() {
                base.Columns.Add(this.columnitemID = new DataColumn("itemID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnlocationID = new DataColumn("locationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnmoonID = new DataColumn("moonID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnstate = new DataColumn("state", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnstateTimestamp = new DataColumn("stateTimestamp", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnonlineTimestamp = new DataColumn("onlineTimestamp", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columndetailsCachedUntil = new DataColumn("detailsCachedUntil", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnusageFlags = new DataColumn("usageFlags", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columndeployFlags = new DataColumn("deployFlags", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnallowCorporationMembers = new DataColumn("allowCorporationMembers", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columnallowAllianceMembers = new DataColumn("allowAllianceMembers", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columnonStandingDrop = new DataColumn("onStandingDrop", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnonStatusDropEnabled = new DataColumn("onStatusDropEnabled", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columnonStatusDropStanding = new DataColumn("onStatusDropStanding", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnonAggression = new DataColumn("onAggression", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columnonCorporationWar = new DataColumn("onCorporationWar", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columndetailStateTimestamp = new DataColumn("detailStateTimestamp", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columndisplayName = new DataColumn("displayName", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnitemID }, true));
                this.columnitemID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StarbasesRow(builder); }
            protected override Type GetRowType() { return typeof(StarbasesRow); }
        }
        
        public class StarbasesRow : DataRow {
            private StarbasesDataTable tableStarbases;
            internal StarbasesRow(DataRowBuilder rb) : base(rb) { this.tableStarbases = ((StarbasesDataTable)(this.Table)); }
            public int itemID {
                get { return ((int)(this[this.tableStarbases.itemIDColumn])); }
                set { this[this.tableStarbases.itemIDColumn] = value; }
            }
            public int typeID {
                get { return ((int)(this[this.tableStarbases.typeIDColumn])); }
                set { this[this.tableStarbases.typeIDColumn] = value; }
            }
            public int locationID {
                get { return ((int)(this[this.tableStarbases.locationIDColumn])); }
                set { this[this.tableStarbases.locationIDColumn] = value; }
            }
            public int moonID {
                get { return ((int)(this[this.tableStarbases.moonIDColumn])); }
                set { this[this.tableStarbases.moonIDColumn] = value; }
            }
            public int state {
                get { return ((int)(this[this.tableStarbases.stateColumn])); }
                set { this[this.tableStarbases.stateColumn] = value; }
            }
            public DateTime stateTimestamp {
                get { return ((DateTime)(this[this.tableStarbases.stateTimestampColumn])); }
                set { this[this.tableStarbases.stateTimestampColumn] = value; }
            }
            public DateTime onlineTimestamp {
                get { return ((DateTime)(this[this.tableStarbases.onlineTimestampColumn])); }
                set { this[this.tableStarbases.onlineTimestampColumn] = value; }
            }
            public DateTime detailsCachedUntil {
                get { return ((DateTime)(this[this.tableStarbases.detailsCachedUntilColumn])); }
                set { this[this.tableStarbases.detailsCachedUntilColumn] = value; }
            }
            public int usageFlags {
                get { return ((int)(this[this.tableStarbases.usageFlagsColumn])); }
                set { this[this.tableStarbases.usageFlagsColumn] = value; }
            }
            public int deployFlags {
                get { return ((int)(this[this.tableStarbases.deployFlagsColumn])); }
                set { this[this.tableStarbases.deployFlagsColumn] = value; }
            }
            public bool allowCorporationMembers {
                get { return ((bool)(this[this.tableStarbases.allowCorporationMembersColumn])); }
                set { this[this.tableStarbases.allowCorporationMembersColumn] = value; }
            }
            public bool allowAllianceMembers {
                get { return ((bool)(this[this.tableStarbases.allowAllianceMembersColumn])); }
                set { this[this.tableStarbases.allowAllianceMembersColumn] = value; }
            }
            public int onStandingDrop {
                get { return ((int)(this[this.tableStarbases.onStandingDropColumn])); }
                set { this[this.tableStarbases.onStandingDropColumn] = value; }
            }
            public bool onStatusDropEnabled {
                get { return ((bool)(this[this.tableStarbases.onStatusDropEnabledColumn])); }
                set { this[this.tableStarbases.onStatusDropEnabledColumn] = value; }
            }
            public int onStatusDropStanding {
                get { return ((int)(this[this.tableStarbases.onStatusDropStandingColumn])); }
                set { this[this.tableStarbases.onStatusDropStandingColumn] = value; }
            }
            public bool onAggression {
                get { return ((bool)(this[this.tableStarbases.onAggressionColumn])); }
                set { this[this.tableStarbases.onAggressionColumn] = value; }
            }
            public bool onCorporationWar {
                get { return ((bool)(this[this.tableStarbases.onCorporationWarColumn])); }
                set { this[this.tableStarbases.onCorporationWarColumn] = value; }
            }
            public DateTime detailStateTimestamp {
                get { return ((DateTime)(this[this.tableStarbases.detailStateTimestampColumn])); }
                set { this[this.tableStarbases.detailStateTimestampColumn] = value; }
            }
            public string displayName {
                get { return ((string)(this[this.tableStarbases.displayNameColumn])); }
                set { this[this.tableStarbases.displayNameColumn] = value; }
            }
            public bool IsdisplayNameNull() { return this.IsNull(this.tableStarbases.displayNameColumn); }
        }
        
        public class StarbaseFuelDataTable : TypedTableBase<StarbaseFuelRow> {
            private DataColumn columnposID;
            private DataColumn columntypeID;
            private DataColumn columnquantity;
            private DataColumn columnusePerHour;
            public StarbaseFuelDataTable() {
                this.TableName = "StarbaseFuel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn posIDColumn { get { return this.columnposID; } }
            public DataColumn typeIDColumn { get { return this.columntypeID; } }
            public DataColumn quantityColumn { get { return this.columnquantity; } }
            public DataColumn usePerHourColumn { get { return this.columnusePerHour; } }
            public StarbaseFuelRow NewStarbaseFuelRow() { return ((StarbaseFuelRow)(this.NewRow())); }
            public void AddStarbaseFuelRow(StarbaseFuelRow row) { this.Rows.Add(row); }
            public StarbaseFuelRow FindByposIDtypeID(int posID, int typeID) { return ((StarbaseFuelRow)(this.Rows.Find(new object[] { posID, typeID }))); }
            private void InitClass() {
                base.Columns.Add(this.columnposID = new DataColumn("posID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnquantity = new DataColumn("quantity", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnusePerHour = new DataColumn("usePerHour", typeof(int), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnposID, this.columntypeID }, true));
                this.columnposID.AllowDBNull = false;
                this.columntypeID.AllowDBNull = false;
                this.columnusePerHour.DefaultValue = 0;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StarbaseFuelRow(builder); }
            protected override Type GetRowType() { return typeof(StarbaseFuelRow); }
        }
        
        public class StarbaseFuelRow : DataRow {
            private StarbaseFuelDataTable tableStarbaseFuel;
            internal StarbaseFuelRow(DataRowBuilder rb) : base(rb) { this.tableStarbaseFuel = ((StarbaseFuelDataTable)(this.Table)); }
            public int posID {
                get { return ((int)(this[this.tableStarbaseFuel.posIDColumn])); }
                set { this[this.tableStarbaseFuel.posIDColumn] = value; }
            }
            public int typeID {
                get { return ((int)(this[this.tableStarbaseFuel.typeIDColumn])); }
                set { this[this.tableStarbaseFuel.typeIDColumn] = value; }
            }
            public int quantity {
                get { return ((int)(this[this.tableStarbaseFuel.quantityColumn])); }
                set { this[this.tableStarbaseFuel.quantityColumn] = value; }
            }
            public int usePerHour {
                get { return ((int)(this[this.tableStarbaseFuel.usePerHourColumn])); }
                set { this[this.tableStarbaseFuel.usePerHourColumn] = value; }
            }
        }
        
        public class WalletTransactionsDataTable : TypedTableBase<WalletTransactionsRow> {
            private DataColumn columntransactionDateTime;
            private DataColumn columntransactionID;
            private DataColumn columnquantity;
            private DataColumn columntypeName;
            private DataColumn columntypeID;
            private DataColumn columnprice;
            private DataColumn columnclientID;
            private DataColumn columnclientName;
            private DataColumn columnstationID;
            private DataColumn columnstationName;
            private DataColumn columntransactionType;
            private DataColumn columntransactionFor;
            private DataColumn columnaccountKey;
            private DataColumn columnuniqueID;
            public WalletTransactionsDataTable() {
                this.TableName = "WalletTransactions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn transactionDateTimeColumn { get { return this.columntransactionDateTime; } }
            public DataColumn transactionIDColumn { get { return this.columntransactionID; } }
            public DataColumn quantityColumn { get { return this.columnquantity; } }
            public DataColumn typeNameColumn { get { return this.columntypeName; } }
            public DataColumn typeIDColumn { get { return this.columntypeID; } }
            public DataColumn priceColumn { get { return this.columnprice; } }
            public DataColumn clientIDColumn { get { return this.columnclientID; } }
            public DataColumn clientNameColumn { get { return this.columnclientName; } }
            public DataColumn stationIDColumn { get { return this.columnstationID; } }
            public DataColumn stationNameColumn { get { return this.columnstationName; } }
            public DataColumn transactionTypeColumn { get { return this.columntransactionType; } }
            public DataColumn transactionForColumn { get { return this.columntransactionFor; } }
            public DataColumn accountKeyColumn { get { return this.columnaccountKey; } }
            public DataColumn uniqueIDColumn { get { return this.columnuniqueID; } }
            public WalletTransactionsRow NewWalletTransactionsRow() { return ((WalletTransactionsRow)(this.NewRow())); }
            public void AddWalletTransactionsRow(WalletTransactionsRow row) { this.Rows.Add(row); }
            public WalletTransactionsRow FindByuniqueID(string uniqueID) { return ((WalletTransactionsRow)(this.Rows.Find(new object[] { uniqueID }))); }
            private void InitClass() {
                base.Columns.Add(this.columntransactionDateTime = new DataColumn("transactionDateTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columntransactionID = new DataColumn("transactionID", typeof(long), null, MappingType.Element));
                base.Columns.Add(this.columnquantity = new DataColumn("quantity", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columntypeName = new DataColumn("typeName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnprice = new DataColumn("price", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(this.columnclientID = new DataColumn("clientID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnclientName = new DataColumn("clientName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnstationID = new DataColumn("stationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnstationName = new DataColumn("stationName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columntransactionType = new DataColumn("transactionType", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columntransactionFor = new DataColumn("transactionFor", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnaccountKey = new DataColumn("accountKey", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnuniqueID = new DataColumn("uniqueID", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnuniqueID }, true));
                this.columnuniqueID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WalletTransactionsRow(builder); }
            protected override Type GetRowType() { return typeof(WalletTransactionsRow); }
        }
        
        public partial class WalletTransactionsRow {
            private WalletTransactionsDataTable tableWalletTransactions;
            internal WalletTransactionsRow(DataRowBuilder rb) : base(rb) { this.tableWalletTransactions = ((WalletTransactionsDataTable)(this.Table)); }
            public DateTime transactionDateTime {
                get { return ((DateTime)(this[this.tableWalletTransactions.transactionDateTimeColumn])); }
                set { this[this.tableWalletTransactions.transactionDateTimeColumn] = value; }
            }
            public long transactionID {
                get { return ((long)(this[this.tableWalletTransactions.transactionIDColumn])); }
                set { this[this.tableWalletTransactions.transactionIDColumn] = value; }
            }
            public int quantity {
                get { return ((int)(this[this.tableWalletTransactions.quantityColumn])); }
                set { this[this.tableWalletTransactions.quantityColumn] = value; }
            }
            public string typeName {
                get { return ((string)(this[this.tableWalletTransactions.typeNameColumn])); }
                set { this[this.tableWalletTransactions.typeNameColumn] = value; }
            }
            public int typeID {
                get { return ((int)(this[this.tableWalletTransactions.typeIDColumn])); }
                set { this[this.tableWalletTransactions.typeIDColumn] = value; }
            }
            public decimal price {
                get { return ((decimal)(this[this.tableWalletTransactions.priceColumn])); }
                set { this[this.tableWalletTransactions.priceColumn] = value; }
            }
            public int clientID {
                get { return ((int)(this[this.tableWalletTransactions.clientIDColumn])); }
                set { this[this.tableWalletTransactions.clientIDColumn] = value; }
            }
            public string clientName {
                get { return ((string)(this[this.tableWalletTransactions.clientNameColumn])); }
                set { this[this.tableWalletTransactions.clientNameColumn] = value; }
            }
            public int stationID {
                get { return ((int)(this[this.tableWalletTransactions.stationIDColumn])); }
                set { this[this.tableWalletTransactions.stationIDColumn] = value; }
            }
            public string stationName {
                get { return ((string)(this[this.tableWalletTransactions.stationNameColumn])); }
                set { this[this.tableWalletTransactions.stationNameColumn] = value; }
            }
            public string transactionType {
                get { return ((string)(this[this.tableWalletTransactions.transactionTypeColumn])); }
                set { this[this.tableWalletTransactions.transactionTypeColumn] = value; }
            }
            public string transactionFor {
                get { return ((string)(this[this.tableWalletTransactions.transactionForColumn])); }
                set { this[this.tableWalletTransactions.transactionForColumn] = value; }
            }
            public int accountKey {
                get { return ((int)(this[this.tableWalletTransactions.accountKeyColumn])); }
                set { this[this.tableWalletTransactions.accountKeyColumn] = value; }
            }
            public string uniqueID {
                get { return ((string)(this[this.tableWalletTransactions.uniqueIDColumn])); }
                set { this[this.tableWalletTransactions.uniqueIDColumn] = value; }
            }
        }
    }
}
