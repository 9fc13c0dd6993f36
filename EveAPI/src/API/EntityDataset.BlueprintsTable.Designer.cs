namespace EveAPI.API {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class EntityDataset : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BlueprintsDataTable : global::System.Data.TypedTableBase<BlueprintsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BlueprintsDataTable(global::System.Data.DataTable table) {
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
            protected BlueprintsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn MEColumn {
                get {
                    return this.columnME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PEColumn {
                get {
                    return this.columnPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn runsColumn {
                get {
                    return this.columnruns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn completionTimeColumn {
                get {
                    return this.columncompletionTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ownerIDColumn {
                get {
                    return this.columnownerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ownerColumn {
                get {
                    return this.columnowner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn currentActionColumn {
                get {
                    return this.columncurrentAction;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn validColumn {
                get {
                    return this.columnvalid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeNameColumn {
                get {
                    return this.columntypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn locationColumn {
                get {
                    return this.columnlocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn locationIDColumn {
                get {
                    return this.columnlocationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn installTimeColumn {
                get {
                    return this.columninstallTime;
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
            public BlueprintsRow this[int index] {
                get {
                    return ((BlueprintsRow)(this.Rows[index]));
                }
            }
            
            public event BlueprintsRowChangeEventHandler BlueprintsRowChanging {
                add {
                    this.blueprintsRowChanging += value;
                }
                remove {
                    this.blueprintsRowChanging -= value;
                }
            }
            
            public event BlueprintsRowChangeEventHandler BlueprintsRowChanged {
                add {
                    this.blueprintsRowChanged += value;
                }
                remove {
                    this.blueprintsRowChanged -= value;
                }
            }
            
            public event BlueprintsRowChangeEventHandler BlueprintsRowDeleting {
                add {
                    this.blueprintsRowDeleting += value;
                }
                remove {
                    this.blueprintsRowDeleting -= value;
                }
            }
            
            public event BlueprintsRowChangeEventHandler BlueprintsRowDeleted {
                add {
                    this.blueprintsRowDeleted += value;
                }
                remove {
                    this.blueprintsRowDeleted -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBlueprintsRow(BlueprintsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BlueprintsRow AddBlueprintsRow(int itemID, int typeID, int ME, int PE, int runs, System.DateTime completionTime, int ownerID, string owner, string currentAction, bool valid, string typeName, string location, int locationID, System.DateTime installTime) {
                BlueprintsRow rowBlueprintsRow = ((BlueprintsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        itemID,
                        typeID,
                        ME,
                        PE,
                        runs,
                        completionTime,
                        ownerID,
                        owner,
                        currentAction,
                        valid,
                        typeName,
                        location,
                        locationID,
                        installTime};
                rowBlueprintsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBlueprintsRow);
                return rowBlueprintsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BlueprintsRow FindByitemID(int itemID) {
                return ((BlueprintsRow)(this.Rows.Find(new object[] {
                            itemID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BlueprintsDataTable cln = ((BlueprintsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BlueprintsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnitemID = base.Columns["itemID"];
                this.columntypeID = base.Columns["typeID"];
                this.columnME = base.Columns["ME"];
                this.columnPE = base.Columns["PE"];
                this.columnruns = base.Columns["runs"];
                this.columncompletionTime = base.Columns["completionTime"];
                this.columnownerID = base.Columns["ownerID"];
                this.columnowner = base.Columns["owner"];
                this.columncurrentAction = base.Columns["currentAction"];
                this.columnvalid = base.Columns["valid"];
                this.columntypeName = base.Columns["typeName"];
                this.columnlocation = base.Columns["location"];
                this.columnlocationID = base.Columns["locationID"];
                this.columninstallTime = base.Columns["installTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnitemID = new global::System.Data.DataColumn("itemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemID);
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnPE = new global::System.Data.DataColumn("PE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPE);
                this.columnruns = new global::System.Data.DataColumn("runs", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnruns);
                this.columncompletionTime = new global::System.Data.DataColumn("completionTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncompletionTime);
                this.columnownerID = new global::System.Data.DataColumn("ownerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnownerID);
                this.columnowner = new global::System.Data.DataColumn("owner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnowner);
                this.columncurrentAction = new global::System.Data.DataColumn("currentAction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncurrentAction);
                this.columnvalid = new global::System.Data.DataColumn("valid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid);
                this.columntypeName = new global::System.Data.DataColumn("typeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeName);
                this.columnlocation = new global::System.Data.DataColumn("location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlocation);
                this.columnlocationID = new global::System.Data.DataColumn("locationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlocationID);
                this.columninstallTime = new global::System.Data.DataColumn("installTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninstallTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnitemID}, true));
                this.columnitemID.AllowDBNull = false;
                this.columnitemID.Unique = true;
                this.columnitemID.DefaultValue = 0;
                this.columntypeID.AllowDBNull = false;
                this.columntypeID.DefaultValue = 0;
                this.columnME.AllowDBNull = false;
                this.columnME.DefaultValue = 0;
                this.columnPE.AllowDBNull = false;
                this.columnPE.DefaultValue = 0;
                this.columnruns.AllowDBNull = false;
                this.columnruns.DefaultValue = -1;
                this.columnownerID.DefaultValue = 0;
                this.columnvalid.DefaultValue = true;
                this.columntypeName.DefaultValue = "\"\"";
                this.columnlocation.DefaultValue = "";
                this.columnlocationID.DefaultValue = 0;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BlueprintsRow NewBlueprintsRow() {
                return ((BlueprintsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BlueprintsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BlueprintsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.blueprintsRowChanged != null)) {
                    this.blueprintsRowChanged(this, new BlueprintsRowChangeEvent(((BlueprintsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.blueprintsRowChanging != null)) {
                    this.blueprintsRowChanging(this, new BlueprintsRowChangeEvent(((BlueprintsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.blueprintsRowDeleted != null)) {
                    this.blueprintsRowDeleted(this, new BlueprintsRowChangeEvent(((BlueprintsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.blueprintsRowDeleting != null)) {
                    this.blueprintsRowDeleting(this, new BlueprintsRowChangeEvent(((BlueprintsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBlueprintsRow(BlueprintsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                EntityDataset ds = new EntityDataset();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BlueprintsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
