#pragma warning disable 1591

namespace EveAPI.API {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class EntityDataset : global::System.Data.DataSet {
        public partial class IndustryRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int containerID {
                get {
                    return ((int)(this[this.tableIndustry.containerIDColumn]));
                }
                set {
                    this[this.tableIndustry.containerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemID {
                get {
                    return ((int)(this[this.tableIndustry.installedItemIDColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemLocationID {
                get {
                    return ((int)(this[this.tableIndustry.installedItemLocationIDColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemLocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemQuantity {
                get {
                    return ((int)(this[this.tableIndustry.installedItemQuantityColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemQuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemProductivityLevel {
                get {
                    return ((int)(this[this.tableIndustry.installedItemProductivityLevelColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemProductivityLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemMaterialLevel {
                get {
                    return ((int)(this[this.tableIndustry.installedItemMaterialLevelColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemMaterialLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemLicensedProductionRunsRemaining {
                get {
                    return ((int)(this[this.tableIndustry.installedItemLicensedProductionRunsRemainingColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemLicensedProductionRunsRemainingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int outputLocationID {
                get {
                    return ((int)(this[this.tableIndustry.outputLocationIDColumn]));
                }
                set {
                    this[this.tableIndustry.outputLocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installerID {
                get {
                    return ((int)(this[this.tableIndustry.installerIDColumn]));
                }
                set {
                    this[this.tableIndustry.installerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int runs {
                get {
                    return ((int)(this[this.tableIndustry.runsColumn]));
                }
                set {
                    this[this.tableIndustry.runsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int licensedProductionRuns {
                get {
                    return ((int)(this[this.tableIndustry.licensedProductionRunsColumn]));
                }
                set {
                    this[this.tableIndustry.licensedProductionRunsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedInSolarSystemID {
                get {
                    return ((int)(this[this.tableIndustry.installedInSolarSystemIDColumn]));
                }
                set {
                    this[this.tableIndustry.installedInSolarSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int containerLocationID {
                get {
                    return ((int)(this[this.tableIndustry.containerLocationIDColumn]));
                }
                set {
                    this[this.tableIndustry.containerLocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double materialMultiplier {
                get {
                    return ((double)(this[this.tableIndustry.materialMultiplierColumn]));
                }
                set {
                    this[this.tableIndustry.materialMultiplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double charMaterialMultiplier {
                get {
                    return ((double)(this[this.tableIndustry.charMaterialMultiplierColumn]));
                }
                set {
                    this[this.tableIndustry.charMaterialMultiplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeMultiplier {
                get {
                    return ((double)(this[this.tableIndustry.timeMultiplierColumn]));
                }
                set {
                    this[this.tableIndustry.timeMultiplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double charTimeMultiplier {
                get {
                    return ((double)(this[this.tableIndustry.charTimeMultiplierColumn]));
                }
                set {
                    this[this.tableIndustry.charTimeMultiplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemTypeID {
                get {
                    return ((int)(this[this.tableIndustry.installedItemTypeIDColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int outputTypeID {
                get {
                    return ((int)(this[this.tableIndustry.outputTypeIDColumn]));
                }
                set {
                    this[this.tableIndustry.outputTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int containerTypeID {
                get {
                    return ((int)(this[this.tableIndustry.containerTypeIDColumn]));
                }
                set {
                    this[this.tableIndustry.containerTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool installedItemCopy {
                get {
                    return ((bool)(this[this.tableIndustry.installedItemCopyColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemCopyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool completed {
                get {
                    return ((bool)(this[this.tableIndustry.completedColumn]));
                }
                set {
                    this[this.tableIndustry.completedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool completedSuccessfully {
                get {
                    return ((bool)(this[this.tableIndustry.completedSuccessfullyColumn]));
                }
                set {
                    this[this.tableIndustry.completedSuccessfullyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int installedItemFlag {
                get {
                    return ((int)(this[this.tableIndustry.installedItemFlagColumn]));
                }
                set {
                    this[this.tableIndustry.installedItemFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int outputFlag {
                get {
                    return ((int)(this[this.tableIndustry.outputFlagColumn]));
                }
                set {
                    this[this.tableIndustry.outputFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int activityID {
                get {
                    return ((int)(this[this.tableIndustry.activityIDColumn]));
                }
                set {
                    this[this.tableIndustry.activityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int completedStatus {
                get {
                    return ((int)(this[this.tableIndustry.completedStatusColumn]));
                }
                set {
                    this[this.tableIndustry.completedStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime installTime {
                get {
                    return ((System.DateTime)(this[this.tableIndustry.installTimeColumn]));
                }
                set {
                    this[this.tableIndustry.installTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime beginProductionTime {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableIndustry.beginProductionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'beginProductionTime\' in table \'Industry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndustry.beginProductionTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime endProductionTime {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableIndustry.endProductionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'endProductionTime\' in table \'Industry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndustry.endProductionTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime pauseProductionTime {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableIndustry.pauseProductionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pauseProductionTime\' in table \'Industry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndustry.pauseProductionTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isCorp {
                get {
                    return ((bool)(this[this.tableIndustry.isCorpColumn]));
                }
                set {
                    this[this.tableIndustry.isCorpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uniqueID {
                get {
                    return ((string)(this[this.tableIndustry.uniqueIDColumn]));
                }
                set {
                    this[this.tableIndustry.uniqueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbeginProductionTimeNull() {
                return this.IsNull(this.tableIndustry.beginProductionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbeginProductionTimeNull() {
                this[this.tableIndustry.beginProductionTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsendProductionTimeNull() {
                return this.IsNull(this.tableIndustry.endProductionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetendProductionTimeNull() {
                this[this.tableIndustry.endProductionTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspauseProductionTimeNull() {
                return this.IsNull(this.tableIndustry.pauseProductionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpauseProductionTimeNull() {
                this[this.tableIndustry.pauseProductionTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StandingsRow : global::System.Data.DataRow {
            
            private StandingsDataTable tableStandings;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StandingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStandings = ((StandingsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fromID {
                get {
                    return ((int)(this[this.tableStandings.fromIDColumn]));
                }
                set {
                    this[this.tableStandings.fromIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fromName {
                get {
                    try {
                        return ((string)(this[this.tableStandings.fromNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fromName\' in table \'Standings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStandings.fromNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double standing {
                get {
                    return ((double)(this[this.tableStandings.standingColumn]));
                }
                set {
                    this[this.tableStandings.standingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfromNameNull() {
                return this.IsNull(this.tableStandings.fromNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfromNameNull() {
                this[this.tableStandings.fromNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WalletRow : global::System.Data.DataRow {
            
            private WalletDataTable tableWallet;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WalletRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWallet = ((WalletDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int accountKey {
                get {
                    return ((int)(this[this.tableWallet.accountKeyColumn]));
                }
                set {
                    this[this.tableWallet.accountKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal balance {
                get {
                    try {
                        return ((decimal)(this[this.tableWallet.balanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'balance\' in table \'Wallet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWallet.balanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    if (this.IsdescriptionNull()) {
                        return "Wallet";
                    }
                    else {
                        return ((string)(this[this.tableWallet.descriptionColumn]));
                    }
                }
                set {
                    this[this.tableWallet.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime lastUpdated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableWallet.lastUpdatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastUpdated\' in table \'Wallet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWallet.lastUpdatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbalanceNull() {
                return this.IsNull(this.tableWallet.balanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbalanceNull() {
                this[this.tableWallet.balanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableWallet.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableWallet.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastUpdatedNull() {
                return this.IsNull(this.tableWallet.lastUpdatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastUpdatedNull() {
                this[this.tableWallet.lastUpdatedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MemberTrackingRow : global::System.Data.DataRow {
            
            private MemberTrackingDataTable tableMemberTracking;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MemberTrackingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMemberTracking = ((MemberTrackingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int characterID {
                get {
                    return ((int)(this[this.tableMemberTracking.characterIDColumn]));
                }
                set {
                    this[this.tableMemberTracking.characterIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableMemberTracking.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime startDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMemberTracking.startDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'startDateTime\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.startDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int baseID {
                get {
                    try {
                        return ((int)(this[this.tableMemberTracking.baseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'baseID\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.baseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string baseName {
                get {
                    try {
                        return ((string)(this[this.tableMemberTracking.baseNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'baseName\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.baseNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string title {
                get {
                    try {
                        return ((string)(this[this.tableMemberTracking.titleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'title\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.titleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime logonDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMemberTracking.logonDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'logonDateTime\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.logonDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime logoffDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMemberTracking.logoffDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'logoffDateTime\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.logoffDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int locationID {
                get {
                    try {
                        return ((int)(this[this.tableMemberTracking.locationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'locationID\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.locationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string location {
                get {
                    try {
                        return ((string)(this[this.tableMemberTracking.locationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'location\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.locationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shipTypeID {
                get {
                    try {
                        return ((int)(this[this.tableMemberTracking.shipTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'shipTypeID\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.shipTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string shipType {
                get {
                    try {
                        return ((string)(this[this.tableMemberTracking.shipTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'shipType\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.shipTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long roles {
                get {
                    try {
                        return ((long)(this[this.tableMemberTracking.rolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roles\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.rolesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long grantableRoles {
                get {
                    try {
                        return ((long)(this[this.tableMemberTracking.grantableRolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grantableRoles\' in table \'MemberTracking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMemberTracking.grantableRolesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableMemberTracking.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableMemberTracking.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstartDateTimeNull() {
                return this.IsNull(this.tableMemberTracking.startDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstartDateTimeNull() {
                this[this.tableMemberTracking.startDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbaseIDNull() {
                return this.IsNull(this.tableMemberTracking.baseIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbaseIDNull() {
                this[this.tableMemberTracking.baseIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbaseNameNull() {
                return this.IsNull(this.tableMemberTracking.baseNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbaseNameNull() {
                this[this.tableMemberTracking.baseNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstitleNull() {
                return this.IsNull(this.tableMemberTracking.titleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettitleNull() {
                this[this.tableMemberTracking.titleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogonDateTimeNull() {
                return this.IsNull(this.tableMemberTracking.logonDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogonDateTimeNull() {
                this[this.tableMemberTracking.logonDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogoffDateTimeNull() {
                return this.IsNull(this.tableMemberTracking.logoffDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogoffDateTimeNull() {
                this[this.tableMemberTracking.logoffDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocationIDNull() {
                return this.IsNull(this.tableMemberTracking.locationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocationIDNull() {
                this[this.tableMemberTracking.locationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocationNull() {
                return this.IsNull(this.tableMemberTracking.locationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocationNull() {
                this[this.tableMemberTracking.locationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshipTypeIDNull() {
                return this.IsNull(this.tableMemberTracking.shipTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshipTypeIDNull() {
                this[this.tableMemberTracking.shipTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshipTypeNull() {
                return this.IsNull(this.tableMemberTracking.shipTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshipTypeNull() {
                this[this.tableMemberTracking.shipTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrolesNull() {
                return this.IsNull(this.tableMemberTracking.rolesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrolesNull() {
                this[this.tableMemberTracking.rolesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgrantableRolesNull() {
                return this.IsNull(this.tableMemberTracking.grantableRolesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgrantableRolesNull() {
                this[this.tableMemberTracking.grantableRolesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BlueprintsRow : global::System.Data.DataRow {
            
            private BlueprintsDataTable tableBlueprints;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BlueprintsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBlueprints = ((BlueprintsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itemID {
                get {
                    return ((int)(this[this.tableBlueprints.itemIDColumn]));
                }
                set {
                    this[this.tableBlueprints.itemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int typeID {
                get {
                    return ((int)(this[this.tableBlueprints.typeIDColumn]));
                }
                set {
                    this[this.tableBlueprints.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ME {
                get {
                    return ((int)(this[this.tableBlueprints.MEColumn]));
                }
                set {
                    this[this.tableBlueprints.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PE {
                get {
                    return ((int)(this[this.tableBlueprints.PEColumn]));
                }
                set {
                    this[this.tableBlueprints.PEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int runs {
                get {
                    return ((int)(this[this.tableBlueprints.runsColumn]));
                }
                set {
                    this[this.tableBlueprints.runsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime completionTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBlueprints.completionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'completionTime\' in table \'Blueprints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBlueprints.completionTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ownerID {
                get {
                    try {
                        return ((int)(this[this.tableBlueprints.ownerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ownerID\' in table \'Blueprints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBlueprints.ownerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string owner {
                get {
                    try {
                        return ((string)(this[this.tableBlueprints.ownerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'owner\' in table \'Blueprints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBlueprints.ownerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string currentAction {
                get {
                    try {
                        return ((string)(this[this.tableBlueprints.currentActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'currentAction\' in table \'Blueprints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBlueprints.currentActionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool valid {
                get {
                    try {
                        return ((bool)(this[this.tableBlueprints.validColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valid\' in table \'Blueprints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBlueprints.validColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string typeName {
                get {
                    try {
                        return ((string)(this[this.tableBlueprints.typeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typeName\' in table \'Blueprints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBlueprints.typeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string location {
                get {
                    try {
                        return ((string)(this[this.tableBlueprints.locationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'location\' in table \'Blueprints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBlueprints.locationColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
