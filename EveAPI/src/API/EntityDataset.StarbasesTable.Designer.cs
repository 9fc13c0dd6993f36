namespace EveAPI.API {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class EntityDataset : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class StarbasesDataTable : global::System.Data.TypedTableBase<StarbasesRow> {
            
            private global::System.Data.DataColumn columnitemID;
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnlocationID;
            
            private global::System.Data.DataColumn columnmoonID;
            
            private global::System.Data.DataColumn columnstate;
            
            private global::System.Data.DataColumn columnstateTimestamp;
            
            private global::System.Data.DataColumn columnonlineTimestamp;
            
            private global::System.Data.DataColumn columndetailsCachedUntil;
            
            private global::System.Data.DataColumn columnusageFlags;
            
            private global::System.Data.DataColumn columndeployFlags;
            
            private global::System.Data.DataColumn columnallowCorporationMembers;
            
            private global::System.Data.DataColumn columnallowAllianceMembers;
            
            private global::System.Data.DataColumn columnonStandingDrop;
            
            private global::System.Data.DataColumn columnonStatusDropEnabled;
            
            private global::System.Data.DataColumn columnonStatusDropStanding;
            
            private global::System.Data.DataColumn columnonAggression;
            
            private global::System.Data.DataColumn columnonCorporationWar;
            
            private global::System.Data.DataColumn columndetailStateTimestamp;
            
            private global::System.Data.DataColumn columndisplayName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StarbasesDataTable() {
                this.TableName = "Starbases";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StarbasesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected StarbasesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemIDColumn {
                get {
                    return this.columnitemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn locationIDColumn {
                get {
                    return this.columnlocationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn moonIDColumn {
                get {
                    return this.columnmoonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stateColumn {
                get {
                    return this.columnstate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stateTimestampColumn {
                get {
                    return this.columnstateTimestamp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onlineTimestampColumn {
                get {
                    return this.columnonlineTimestamp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detailsCachedUntilColumn {
                get {
                    return this.columndetailsCachedUntil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn usageFlagsColumn {
                get {
                    return this.columnusageFlags;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deployFlagsColumn {
                get {
                    return this.columndeployFlags;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn allowCorporationMembersColumn {
                get {
                    return this.columnallowCorporationMembers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn allowAllianceMembersColumn {
                get {
                    return this.columnallowAllianceMembers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onStandingDropColumn {
                get {
                    return this.columnonStandingDrop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onStatusDropEnabledColumn {
                get {
                    return this.columnonStatusDropEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onStatusDropStandingColumn {
                get {
                    return this.columnonStatusDropStanding;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onAggressionColumn {
                get {
                    return this.columnonAggression;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onCorporationWarColumn {
                get {
                    return this.columnonCorporationWar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detailStateTimestampColumn {
                get {
                    return this.columndetailStateTimestamp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn displayNameColumn {
                get {
                    return this.columndisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StarbasesRow this[int index] {
                get {
                    return ((StarbasesRow)(this.Rows[index]));
                }
            }
            
            public event StarbasesRowChangeEventHandler StarbasesRowChanging;
            
            public event StarbasesRowChangeEventHandler StarbasesRowChanged;
            
            public event StarbasesRowChangeEventHandler StarbasesRowDeleting;
            
            public event StarbasesRowChangeEventHandler StarbasesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStarbasesRow(StarbasesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StarbasesRow AddStarbasesRow(int itemID, int typeID, int locationID, int moonID, int state, System.DateTime stateTimestamp, System.DateTime onlineTimestamp, System.DateTime detailsCachedUntil, int usageFlags, int deployFlags, bool allowCorporationMembers, bool allowAllianceMembers, int onStandingDrop, bool onStatusDropEnabled, int onStatusDropStanding, bool onAggression, bool onCorporationWar, System.DateTime detailStateTimestamp, string displayName) {
                StarbasesRow rowStarbasesRow = ((StarbasesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        itemID,
                        typeID,
                        locationID,
                        moonID,
                        state,
                        stateTimestamp,
                        onlineTimestamp,
                        detailsCachedUntil,
                        usageFlags,
                        deployFlags,
                        allowCorporationMembers,
                        allowAllianceMembers,
                        onStandingDrop,
                        onStatusDropEnabled,
                        onStatusDropStanding,
                        onAggression,
                        onCorporationWar,
                        detailStateTimestamp,
                        displayName};
                rowStarbasesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStarbasesRow);
                return rowStarbasesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StarbasesRow FindByitemID(int itemID) {
                return ((StarbasesRow)(this.Rows.Find(new object[] {
                            itemID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StarbasesDataTable cln = ((StarbasesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StarbasesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnitemID = base.Columns["itemID"];
                this.columntypeID = base.Columns["typeID"];
                this.columnlocationID = base.Columns["locationID"];
                this.columnmoonID = base.Columns["moonID"];
                this.columnstate = base.Columns["state"];
                this.columnstateTimestamp = base.Columns["stateTimestamp"];
                this.columnonlineTimestamp = base.Columns["onlineTimestamp"];
                this.columndetailsCachedUntil = base.Columns["detailsCachedUntil"];
                this.columnusageFlags = base.Columns["usageFlags"];
                this.columndeployFlags = base.Columns["deployFlags"];
                this.columnallowCorporationMembers = base.Columns["allowCorporationMembers"];
                this.columnallowAllianceMembers = base.Columns["allowAllianceMembers"];
                this.columnonStandingDrop = base.Columns["onStandingDrop"];
                this.columnonStatusDropEnabled = base.Columns["onStatusDropEnabled"];
                this.columnonStatusDropStanding = base.Columns["onStatusDropStanding"];
                this.columnonAggression = base.Columns["onAggression"];
                this.columnonCorporationWar = base.Columns["onCorporationWar"];
                this.columndetailStateTimestamp = base.Columns["detailStateTimestamp"];
                this.columndisplayName = base.Columns["displayName"];
            }
        }
    }
}
