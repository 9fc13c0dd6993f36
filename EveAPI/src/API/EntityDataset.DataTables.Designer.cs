using System;
using System.Data;

namespace EveAPI.API {
    
    
    public partial class EntityDataset : DataSet {
        public class OrdersDataTable : TypedTableBase<OrdersRow> {
            private DataColumn columnorderID;
            private DataColumn columntypeID;
            private DataColumn columncharID;
            private DataColumn columnregionID;
            private DataColumn columnstationID;
            private DataColumn columnrange;
            private DataColumn columnbid;
            private DataColumn columnprice;
            private DataColumn columnvolEntered;
            private DataColumn columnvolRemaining;
            private DataColumn columnissued;
            private DataColumn columnorderState;
            private DataColumn columnaccountKey;
            private DataColumn columnduration;
            private DataColumn columnisCorp;
            private DataColumn columnsolarSystemID;
            private DataColumn columnescrow;
            private DataColumn columnexpired;
            private DataColumn columnlastUpdated;
            private DataColumn columnuniqueID;
            public OrdersDataTable() {
                this.TableName = "Orders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn orderIDColumn { get { return this.columnorderID; } }
            public DataColumn typeIDColumn { get { return this.columntypeID; } }
            public DataColumn charIDColumn { get { return this.columncharID; } }
            public DataColumn regionIDColumn { get { return this.columnregionID; } }
            public DataColumn stationIDColumn { get { return this.columnstationID; } }
            public DataColumn rangeColumn { get { return this.columnrange; } }
            public DataColumn bidColumn { get { return this.columnbid; } }
            public DataColumn priceColumn { get { return this.columnprice; } }
            public DataColumn volEnteredColumn { get { return this.columnvolEntered; } }
            public DataColumn volRemainingColumn { get { return this.columnvolRemaining; } }
            public DataColumn issuedColumn { get { return this.columnissued; } }
            public DataColumn orderStateColumn { get { return this.columnorderState; } }
            public DataColumn accountKeyColumn { get { return this.columnaccountKey; } }
            public DataColumn durationColumn { get { return this.columnduration; } }
            public DataColumn isCorpColumn { get { return this.columnisCorp; } }
            public DataColumn solarSystemIDColumn { get { return this.columnsolarSystemID; } }
            public DataColumn escrowColumn { get { return this.columnescrow; } }
            public DataColumn expiredColumn { get { return this.columnexpired; } }
            public DataColumn lastUpdatedColumn { get { return this.columnlastUpdated; } }
            public DataColumn uniqueIDColumn { get { return this.columnuniqueID; } }
            public OrdersRow NewOrdersRow() { return ((OrdersRow)(this.NewRow())); }
            public void AddOrdersRow(OrdersRow row) { this.Rows.Add(row); }
            public OrdersRow FindByuniqueID(string uniqueID) { return ((OrdersRow)(this.Rows.Find(new object[] { uniqueID }))); }
            private void InitClass() {
                base.Columns.Add(this.columnorderID = new DataColumn("orderID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncharID = new DataColumn("charID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnregionID = new DataColumn("regionID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnstationID = new DataColumn("stationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnrange = new DataColumn("range", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnbid = new DataColumn("bid", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnprice = new DataColumn("price", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(this.columnvolEntered = new DataColumn("volEntered", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnvolRemaining = new DataColumn("volRemaining", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnissued = new DataColumn("issued", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnorderState = new DataColumn("orderState", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnaccountKey = new DataColumn("accountKey", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnduration = new DataColumn("duration", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnisCorp = new DataColumn("isCorp", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columnsolarSystemID = new DataColumn("solarSystemID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnescrow = new DataColumn("escrow", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(this.columnexpired = new DataColumn("expired", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnlastUpdated = new DataColumn("lastUpdated", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnuniqueID = new DataColumn("uniqueID", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnuniqueID }, true));
                this.columnuniqueID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrdersRow(builder); }
            protected override Type GetRowType() { return typeof(OrdersRow); }
        }
        
        public class WalletJournalDataTable : TypedTableBase<WalletJournalRow> {
            private DataColumn columnaccountKey;
            private DataColumn columnrefID;
            private DataColumn columnrefTypeID;
            private DataColumn columnReferenceText;
            private DataColumn columndate;
            private DataColumn columnownerName1;
            private DataColumn columnownerID1;
            private DataColumn columnownerName2;
            private DataColumn columnownerID2;
            private DataColumn columnargName1;
            private DataColumn columnargID1;
            private DataColumn columnamount;
            private DataColumn columnbalance;
            private DataColumn columnreason;
            private DataColumn columnuniqueID;
            public WalletJournalDataTable() {
                this.TableName = "WalletJournal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn accountKeyColumn { get { return this.columnaccountKey; } }
            public DataColumn refIDColumn { get { return this.columnrefID; } }
            public DataColumn refTypeIDColumn { get { return this.columnrefTypeID; } }
            public DataColumn ReferenceTextColumn { get { return this.columnReferenceText; } }
            public DataColumn dateColumn { get { return this.columndate; } }
            public DataColumn ownerName1Column { get { return this.columnownerName1; } }
            public DataColumn ownerID1Column { get { return this.columnownerID1; } }
            public DataColumn ownerName2Column { get { return this.columnownerName2; } }
            public DataColumn ownerID2Column { get { return this.columnownerID2; } }
            public DataColumn argName1Column { get { return this.columnargName1; } }
            public DataColumn argID1Column { get { return this.columnargID1; } }
            public DataColumn amountColumn { get { return this.columnamount; } }
            public DataColumn balanceColumn { get { return this.columnbalance; } }
            public DataColumn reasonColumn { get { return this.columnreason; } }
            public DataColumn uniqueIDColumn { get { return this.columnuniqueID; } }
            public WalletJournalRow NewWalletJournalRow() { return ((WalletJournalRow)(this.NewRow())); }
            public void AddWalletJournalRow(WalletJournalRow row) { this.Rows.Add(row); }
            public WalletJournalRow FindByuniqueID(string uniqueID) { return ((WalletJournalRow)(this.Rows.Find(new object[] { uniqueID }))); }
            private void InitClass() {
                base.Columns.Add(this.columnaccountKey = new DataColumn("accountKey", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnrefID = new DataColumn("refID", typeof(long), null, MappingType.Element));
                base.Columns.Add(this.columnrefTypeID = new DataColumn("refTypeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnReferenceText = new DataColumn("ReferenceText", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columndate = new DataColumn("date", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnownerName1 = new DataColumn("ownerName1", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnownerID1 = new DataColumn("ownerID1", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnownerName2 = new DataColumn("ownerName2", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnownerID2 = new DataColumn("ownerID2", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnargName1 = new DataColumn("argName1", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnargID1 = new DataColumn("argID1", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnamount = new DataColumn("amount", typeof(double), null, MappingType.Element));
                base.Columns.Add(this.columnbalance = new DataColumn("balance", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(this.columnreason = new DataColumn("reason", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnuniqueID = new DataColumn("uniqueID", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnuniqueID }, true));
                this.columnuniqueID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WalletJournalRow(builder); }
            protected override Type GetRowType() { return typeof(WalletJournalRow); }
        }
        
        public class ShareholdersDataTable : TypedTableBase<ShareholdersRow> {
            private DataColumn columnshareholderID;
            private DataColumn columnshareholderName;
            private DataColumn columnshareholderCorporationID;
            private DataColumn columnshareholderCorporationName;
            private DataColumn columnshares;
            public ShareholdersDataTable() {
                this.TableName = "Shareholders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn shareholderIDColumn { get { return this.columnshareholderID; } }
            public DataColumn shareholderNameColumn { get { return this.columnshareholderName; } }
            public DataColumn shareholderCorporationIDColumn { get { return this.columnshareholderCorporationID; } }
            public DataColumn shareholderCorporationNameColumn { get { return this.columnshareholderCorporationName; } }
            public DataColumn sharesColumn { get { return this.columnshares; } }
            private void InitClass() {
                base.Columns.Add(this.columnshareholderID = new DataColumn("shareholderID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnshareholderName = new DataColumn("shareholderName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnshareholderCorporationID = new DataColumn("shareholderCorporationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnshareholderCorporationName = new DataColumn("shareholderCorporationName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnshares = new DataColumn("shares", typeof(int), null, MappingType.Element));
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ShareholdersRow(builder); }
            protected override Type GetRowType() { return typeof(ShareholdersRow); }
        }
        
        public class AssetsDataTable : TypedTableBase<AssetsRow> {
            private DataColumn columnitemID;
            private DataColumn columntypeID;
            private DataColumn columnquantity;
            private DataColumn columnflag;
            private DataColumn columnsingleton;
            private DataColumn columnlocationID;
            private DataColumn columnlocationTypeID;
            public AssetsDataTable() {
                this.TableName = "Assets";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn itemIDColumn { get { return this.columnitemID; } }
            public DataColumn typeIDColumn { get { return this.columntypeID; } }
            public DataColumn quantityColumn { get { return this.columnquantity; } }
            public DataColumn flagColumn { get { return this.columnflag; } }
            public DataColumn singletonColumn { get { return this.columnsingleton; } }
            public DataColumn locationIDColumn { get { return this.columnlocationID; } }
            public DataColumn locationTypeIDColumn { get { return this.columnlocationTypeID; } }
            public AssetsRow NewAssetsRow() { return ((AssetsRow)(this.NewRow())); }
            public void AddAssetsRow(AssetsRow row) { this.Rows.Add(row); }
            public AssetsRow FindByitemID(int itemID) { return ((AssetsRow)(this.Rows.Find(new object[] { itemID }))); }
            private void InitClass() {
                base.Columns.Add(this.columnitemID = new DataColumn("itemID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnquantity = new DataColumn("quantity", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnflag = new DataColumn("flag", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnsingleton = new DataColumn("singleton", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columnlocationID = new DataColumn("locationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnlocationTypeID = new DataColumn("locationTypeID", typeof(int), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnitemID }, true));
                this.columnitemID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AssetsRow(builder); }
            protected override Type GetRowType() { return typeof(AssetsRow); }
        }
        
        public class IndustryDataTable : TypedTableBase<IndustryRow> {
            private DataColumn columnjobID;
            private DataColumn columnassemblyLineID;
            private DataColumn columncontainerID;
            private DataColumn columninstalledItemID;
            private DataColumn columninstalledItemLocationID;
            private DataColumn columninstalledItemQuantity;
            private DataColumn columninstalledItemProductivityLevel;
            private DataColumn columninstalledItemMaterialLevel;
            private DataColumn columninstalledItemLicensedProductionRunsRemaining;
            private DataColumn columnoutputLocationID;
            private DataColumn columninstallerID;
            private DataColumn columnruns;
            private DataColumn columnlicensedProductionRuns;
            private DataColumn columninstalledInSolarSystemID;
            private DataColumn columncontainerLocationID;
            private DataColumn columnmaterialMultiplier;
            private DataColumn columncharMaterialMultiplier;
            private DataColumn columntimeMultiplier;
            private DataColumn columncharTimeMultiplier;
            private DataColumn columninstalledItemTypeID;
            private DataColumn columnoutputTypeID;
            private DataColumn columncontainerTypeID;
            private DataColumn columninstalledItemCopy;
            private DataColumn columncompleted;
            private DataColumn columncompletedSuccessfully;
            private DataColumn columninstalledItemFlag;
            private DataColumn columnoutputFlag;
            private DataColumn columnactivityID;
            private DataColumn columncompletedStatus;
            private DataColumn columninstallTime;
            private DataColumn columnbeginProductionTime;
            private DataColumn columnendProductionTime;
            private DataColumn columnpauseProductionTime;
            private DataColumn columnisCorp;
            private DataColumn columnuniqueID;
            public IndustryDataTable() {
                this.TableName = "Industry";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn jobIDColumn { get { return this.columnjobID; } }
            public DataColumn assemblyLineIDColumn { get { return this.columnassemblyLineID; } }
            public DataColumn containerIDColumn { get { return this.columncontainerID; } }
            public DataColumn installedItemIDColumn { get { return this.columninstalledItemID; } }
            public DataColumn installedItemLocationIDColumn { get { return this.columninstalledItemLocationID; } }
            public DataColumn installedItemQuantityColumn { get { return this.columninstalledItemQuantity; } }
            public DataColumn installedItemProductivityLevelColumn { get { return this.columninstalledItemProductivityLevel; } }
            public DataColumn installedItemMaterialLevelColumn { get { return this.columninstalledItemMaterialLevel; } }
            public DataColumn installedItemLicensedProductionRunsRemainingColumn { get { return this.columninstalledItemLicensedProductionRunsRemaining; } }
            public DataColumn outputLocationIDColumn { get { return this.columnoutputLocationID; } }
            public DataColumn installerIDColumn { get { return this.columninstallerID; } }
            public DataColumn runsColumn { get { return this.columnruns; } }
            public DataColumn licensedProductionRunsColumn { get { return this.columnlicensedProductionRuns; } }
            public DataColumn installedInSolarSystemIDColumn { get { return this.columninstalledInSolarSystemID; } }
            public DataColumn containerLocationIDColumn { get { return this.columncontainerLocationID; } }
            public DataColumn materialMultiplierColumn { get { return this.columnmaterialMultiplier; } }
            public DataColumn charMaterialMultiplierColumn { get { return this.columncharMaterialMultiplier; } }
            public DataColumn timeMultiplierColumn { get { return this.columntimeMultiplier; } }
            public DataColumn charTimeMultiplierColumn { get { return this.columncharTimeMultiplier; } }
            public DataColumn installedItemTypeIDColumn { get { return this.columninstalledItemTypeID; } }
            public DataColumn outputTypeIDColumn { get { return this.columnoutputTypeID; } }
            public DataColumn containerTypeIDColumn { get { return this.columncontainerTypeID; } }
            public DataColumn installedItemCopyColumn { get { return this.columninstalledItemCopy; } }
            public DataColumn completedColumn { get { return this.columncompleted; } }
            public DataColumn completedSuccessfullyColumn { get { return this.columncompletedSuccessfully; } }
            public DataColumn installedItemFlagColumn { get { return this.columninstalledItemFlag; } }
            public DataColumn outputFlagColumn { get { return this.columnoutputFlag; } }
            public DataColumn activityIDColumn { get { return this.columnactivityID; } }
            public DataColumn completedStatusColumn { get { return this.columncompletedStatus; } }
            public DataColumn installTimeColumn { get { return this.columninstallTime; } }
            public DataColumn beginProductionTimeColumn { get { return this.columnbeginProductionTime; } }
            public DataColumn endProductionTimeColumn { get { return this.columnendProductionTime; } }
            public DataColumn pauseProductionTimeColumn { get { return this.columnpauseProductionTime; } }
            public DataColumn isCorpColumn { get { return this.columnisCorp; } }
            public DataColumn uniqueIDColumn { get { return this.columnuniqueID; } }
            public IndustryRow NewIndustryRow() { return ((IndustryRow)(this.NewRow())); }
            public void AddIndustryRow(IndustryRow row) { this.Rows.Add(row); }
            public IndustryRow FindByuniqueID(string uniqueID) { return ((IndustryRow)(this.Rows.Find(new object[] { uniqueID }))); }
            private void InitClass() {
                base.Columns.Add(this.columnjobID = new DataColumn("jobID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnassemblyLineID = new DataColumn("assemblyLineID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncontainerID = new DataColumn("containerID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemID = new DataColumn("installedItemID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemLocationID = new DataColumn("installedItemLocationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemQuantity = new DataColumn("installedItemQuantity", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemProductivityLevel = new DataColumn("installedItemProductivityLevel", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemMaterialLevel = new DataColumn("installedItemMaterialLevel", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemLicensedProductionRunsRemaining = new DataColumn("installedItemLicensedProductionRunsRemaining", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnoutputLocationID = new DataColumn("outputLocationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstallerID = new DataColumn("installerID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnruns = new DataColumn("runs", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnlicensedProductionRuns = new DataColumn("licensedProductionRuns", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledInSolarSystemID = new DataColumn("installedInSolarSystemID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncontainerLocationID = new DataColumn("containerLocationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnmaterialMultiplier = new DataColumn("materialMultiplier", typeof(double), null, MappingType.Element));
                base.Columns.Add(this.columncharMaterialMultiplier = new DataColumn("charMaterialMultiplier", typeof(double), null, MappingType.Element));
                base.Columns.Add(this.columntimeMultiplier = new DataColumn("timeMultiplier", typeof(double), null, MappingType.Element));
                base.Columns.Add(this.columncharTimeMultiplier = new DataColumn("charTimeMultiplier", typeof(double), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemTypeID = new DataColumn("installedItemTypeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnoutputTypeID = new DataColumn("outputTypeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncontainerTypeID = new DataColumn("containerTypeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemCopy = new DataColumn("installedItemCopy", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columncompleted = new DataColumn("completed", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columncompletedSuccessfully = new DataColumn("completedSuccessfully", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columninstalledItemFlag = new DataColumn("installedItemFlag", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnoutputFlag = new DataColumn("outputFlag", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnactivityID = new DataColumn("activityID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columncompletedStatus = new DataColumn("completedStatus", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columninstallTime = new DataColumn("installTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnbeginProductionTime = new DataColumn("beginProductionTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnendProductionTime = new DataColumn("endProductionTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnpauseProductionTime = new DataColumn("pauseProductionTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnisCorp = new DataColumn("isCorp", typeof(bool), null, MappingType.Element));
                base.Columns.Add(this.columnuniqueID = new DataColumn("uniqueID", typeof(string), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnuniqueID }, true));
                this.columnuniqueID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IndustryRow(builder); }
            protected override Type GetRowType() { return typeof(IndustryRow); }
        }
        
        public class StandingsDataTable : TypedTableBase<StandingsRow> {
            private DataColumn columnfromID;
            private DataColumn columnfromName;
            private DataColumn columnstanding;
            public StandingsDataTable() {
                this.TableName = "Standings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn fromIDColumn { get { return this.columnfromID; } }
            public DataColumn fromNameColumn { get { return this.columnfromName; } }
            public DataColumn standingColumn { get { return this.columnstanding; } }
            public StandingsRow NewStandingsRow() { return ((StandingsRow)(this.NewRow())); }
            public void AddStandingsRow(StandingsRow row) { this.Rows.Add(row); }
            private void InitClass() {
                base.Columns.Add(this.columnfromID = new DataColumn("fromID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnfromName = new DataColumn("fromName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnstanding = new DataColumn("standing", typeof(double), null, MappingType.Element));
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StandingsRow(builder); }
            protected override Type GetRowType() { return typeof(StandingsRow); }
        }
        
        public class WalletDataTable : TypedTableBase<WalletRow> {
            private DataColumn columnaccountKey;
            private DataColumn columnbalance;
            private DataColumn columndescription;
            private DataColumn columnlastUpdated;
            public WalletDataTable() {
                this.TableName = "Wallet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn accountKeyColumn { get { return this.columnaccountKey; } }
            public DataColumn balanceColumn { get { return this.columnbalance; } }
            public DataColumn descriptionColumn { get { return this.columndescription; } }
            public DataColumn lastUpdatedColumn { get { return this.columnlastUpdated; } }
            public WalletRow this[int index] { get { return ((WalletRow)(this.Rows[index])); } }
            public WalletRow NewWalletRow() { return ((WalletRow)(this.NewRow())); }
            public void AddWalletRow(WalletRow row) { this.Rows.Add(row); }
            private void InitClass() {
                base.Columns.Add(this.columnaccountKey = new DataColumn("accountKey", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnbalance = new DataColumn("balance", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(this.columndescription = new DataColumn("description", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnlastUpdated = new DataColumn("lastUpdated", typeof(DateTime), null, MappingType.Element));
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WalletRow(builder); }
            protected override Type GetRowType() { return typeof(WalletRow); }
        }
        
        public class MemberTrackingDataTable : TypedTableBase<MemberTrackingRow> {
            private DataColumn columncharacterID;
            private DataColumn columnname;
            private DataColumn columnstartDateTime;
            private DataColumn columnbaseID;
            private DataColumn columnbaseName;
            private DataColumn columntitle;
            private DataColumn columnlogonDateTime;
            private DataColumn columnlogoffDateTime;
            private DataColumn columnlocationID;
            private DataColumn columnlocation;
            private DataColumn columnshipTypeID;
            private DataColumn columnshipType;
            private DataColumn columnroles;
            private DataColumn columngrantableRoles;
            public MemberTrackingDataTable() {
                this.TableName = "MemberTracking";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public DataColumn characterIDColumn { get { return this.columncharacterID; } }
            public DataColumn nameColumn { get { return this.columnname; } }
            public DataColumn startDateTimeColumn { get { return this.columnstartDateTime; } }
            public DataColumn baseIDColumn { get { return this.columnbaseID; } }
            public DataColumn baseNameColumn { get { return this.columnbaseName; } }
            public DataColumn titleColumn { get { return this.columntitle; } }
            public DataColumn logonDateTimeColumn { get { return this.columnlogonDateTime; } }
            public DataColumn logoffDateTimeColumn { get { return this.columnlogoffDateTime; } }
            public DataColumn locationIDColumn { get { return this.columnlocationID; } }
            public DataColumn locationColumn { get { return this.columnlocation; } }
            public DataColumn shipTypeIDColumn { get { return this.columnshipTypeID; } }
            public DataColumn shipTypeColumn { get { return this.columnshipType; } }
            public DataColumn rolesColumn { get { return this.columnroles; } }
            public DataColumn grantableRolesColumn { get { return this.columngrantableRoles; } }
            public int Count { get { return this.Rows.Count; } }
            public MemberTrackingRow NewMemberTrackingRow() { return ((MemberTrackingRow)(this.NewRow())); }
            public void AddMemberTrackingRow(MemberTrackingRow row) { this.Rows.Add(row); }
            public MemberTrackingRow FindBycharacterID(int characterID) { return ((MemberTrackingRow)(this.Rows.Find(new object[] { characterID }))); }
            private void InitClass() {
                base.Columns.Add(this.columncharacterID = new DataColumn("characterID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnstartDateTime = new DataColumn("startDateTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnbaseID = new DataColumn("baseID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnbaseName = new DataColumn("baseName", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columntitle = new DataColumn("title", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnlogonDateTime = new DataColumn("logonDateTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnlogoffDateTime = new DataColumn("logoffDateTime", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(this.columnlocationID = new DataColumn("locationID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnlocation = new DataColumn("location", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnshipTypeID = new DataColumn("shipTypeID", typeof(int), null, MappingType.Element));
                base.Columns.Add(this.columnshipType = new DataColumn("shipType", typeof(string), null, MappingType.Element));
                base.Columns.Add(this.columnroles = new DataColumn("roles", typeof(long), null, MappingType.Element));
                base.Columns.Add(this.columngrantableRoles = new DataColumn("grantableRoles", typeof(long), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columncharacterID }, true));
                this.columncharacterID.AllowDBNull = false;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MemberTrackingRow(builder); }
            protected override Type GetRowType() { return typeof(MemberTrackingRow); }
        }
    }
}
