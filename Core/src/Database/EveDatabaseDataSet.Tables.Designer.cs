namespace Core.Database {
    
    
    public partial class EveDatabaseDataSet : global::System.Data.DataSet {
        
        private versionDataTable tableversion;
        
        private invTypesDataTable tableinvTypes;
        
        private invMarketGroupsDataTable tableinvMarketGroups;
        
        private mapRegionsDataTable tablemapRegions;
        
        private mapSolarSystemJumpsDataTable tablemapSolarSystemJumps;
        
        private mapSolarSystemsDataTable tablemapSolarSystems;
        
        private staStationsDataTable tablestaStations;
        
        private dgmAttributeTypesDataTable tabledgmAttributeTypes;
        
        private dgmTypeAttributesDataTable tabledgmTypeAttributes;
        
        private eveGraphicsDataTable tableeveGraphics;
        
        private invBlueprintTypesDataTable tableinvBlueprintTypes;
        
        private invMetaTypesDataTable tableinvMetaTypes;
        
        private invTypeMaterialsDataTable tableinvTypeMaterials;
        
        private ramTypeRequirementsDataTable tableramTypeRequirements;
        
        private invFlagsDataTable tableinvFlags;
        
        private invControlTowerResourcePurposesDataTable tableinvControlTowerResourcePurposes;
        
        private invControlTowerResourcesDataTable tableinvControlTowerResources;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EveDatabaseDataSet() {
            this.DataSetName = "EveDatabaseDataSet";
            this.tableversion = new versionDataTable();
            base.Tables.Add(this.tableversion);
            this.tableinvTypes = new invTypesDataTable();
            base.Tables.Add(this.tableinvTypes);
            this.tableinvMarketGroups = new invMarketGroupsDataTable();
            base.Tables.Add(this.tableinvMarketGroups);
            this.tablemapRegions = new mapRegionsDataTable();
            base.Tables.Add(this.tablemapRegions);
            this.tablemapSolarSystemJumps = new mapSolarSystemJumpsDataTable();
            base.Tables.Add(this.tablemapSolarSystemJumps);
            this.tablemapSolarSystems = new mapSolarSystemsDataTable();
            base.Tables.Add(this.tablemapSolarSystems);
            this.tablestaStations = new staStationsDataTable();
            base.Tables.Add(this.tablestaStations);
            this.tabledgmAttributeTypes = new dgmAttributeTypesDataTable();
            base.Tables.Add(this.tabledgmAttributeTypes);
            this.tabledgmTypeAttributes = new dgmTypeAttributesDataTable();
            base.Tables.Add(this.tabledgmTypeAttributes);
            this.tableeveGraphics = new eveGraphicsDataTable();
            base.Tables.Add(this.tableeveGraphics);
            this.tableinvBlueprintTypes = new invBlueprintTypesDataTable();
            base.Tables.Add(this.tableinvBlueprintTypes);
            this.tableinvMetaTypes = new invMetaTypesDataTable();
            base.Tables.Add(this.tableinvMetaTypes);
            this.tableinvTypeMaterials = new invTypeMaterialsDataTable();
            base.Tables.Add(this.tableinvTypeMaterials);
            this.tableramTypeRequirements = new ramTypeRequirementsDataTable();
            base.Tables.Add(this.tableramTypeRequirements);
            this.tableinvFlags = new invFlagsDataTable();
            base.Tables.Add(this.tableinvFlags);
            this.tableinvControlTowerResourcePurposes = new invControlTowerResourcePurposesDataTable();
            base.Tables.Add(this.tableinvControlTowerResourcePurposes);
            this.tableinvControlTowerResources = new invControlTowerResourcesDataTable();
            base.Tables.Add(this.tableinvControlTowerResources);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public versionDataTable version {
            get {
                return this.tableversion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invTypesDataTable invTypes {
            get {
                return this.tableinvTypes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invMarketGroupsDataTable invMarketGroups {
            get {
                return this.tableinvMarketGroups;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mapRegionsDataTable mapRegions {
            get {
                return this.tablemapRegions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mapSolarSystemJumpsDataTable mapSolarSystemJumps {
            get {
                return this.tablemapSolarSystemJumps;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mapSolarSystemsDataTable mapSolarSystems {
            get {
                return this.tablemapSolarSystems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public staStationsDataTable staStations {
            get {
                return this.tablestaStations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dgmAttributeTypesDataTable dgmAttributeTypes {
            get {
                return this.tabledgmAttributeTypes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dgmTypeAttributesDataTable dgmTypeAttributes {
            get {
                return this.tabledgmTypeAttributes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public eveGraphicsDataTable eveGraphics {
            get {
                return this.tableeveGraphics;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invBlueprintTypesDataTable invBlueprintTypes {
            get {
                return this.tableinvBlueprintTypes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invMetaTypesDataTable invMetaTypes {
            get {
                return this.tableinvMetaTypes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invTypeMaterialsDataTable invTypeMaterials {
            get {
                return this.tableinvTypeMaterials;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ramTypeRequirementsDataTable ramTypeRequirements {
            get {
                return this.tableramTypeRequirements;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invFlagsDataTable invFlags {
            get {
                return this.tableinvFlags;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invControlTowerResourcePurposesDataTable invControlTowerResourcePurposes {
            get {
                return this.tableinvControlTowerResourcePurposes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invControlTowerResourcesDataTable invControlTowerResources {
            get {
                return this.tableinvControlTowerResources;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class versionDataTable : global::System.Data.TypedTableBase<versionRow> {
            
            private global::System.Data.DataColumn columndb_Version;
            
            private global::System.Data.DataColumn columndb_Name;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public versionDataTable() {
                this.TableName = "version";
                this.columndb_Version = new global::System.Data.DataColumn("db_Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndb_Version);
                this.columndb_Name = new global::System.Data.DataColumn("db_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndb_Name);
                this.columndb_Version.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn db_VersionColumn {
                get {
                    return this.columndb_Version;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn db_NameColumn {
                get {
                    return this.columndb_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public versionRow this[int index] {
                get {
                    return ((versionRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new versionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(versionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invTypesDataTable : global::System.Data.TypedTableBase<invTypesRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columntypeName;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columngraphicID;
            
            private global::System.Data.DataColumn columnradius;
            
            private global::System.Data.DataColumn columnmass;
            
            private global::System.Data.DataColumn columnvolume;
            
            private global::System.Data.DataColumn columncapacity;
            
            private global::System.Data.DataColumn columnportionSize;
            
            private global::System.Data.DataColumn columnraceID;
            
            private global::System.Data.DataColumn columnbasePrice;
            
            private global::System.Data.DataColumn columnpublished;
            
            private global::System.Data.DataColumn columnmarketGroupID;
            
            private global::System.Data.DataColumn columnchanceOfDuplicating;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invTypesDataTable() {
                this.TableName = "invTypes";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columntypeName = new global::System.Data.DataColumn("typeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeName);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columngraphicID = new global::System.Data.DataColumn("graphicID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngraphicID);
                this.columnradius = new global::System.Data.DataColumn("radius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradius);
                this.columnmass = new global::System.Data.DataColumn("mass", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmass);
                this.columnvolume = new global::System.Data.DataColumn("volume", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvolume);
                this.columncapacity = new global::System.Data.DataColumn("capacity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncapacity);
                this.columnportionSize = new global::System.Data.DataColumn("portionSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnportionSize);
                this.columnraceID = new global::System.Data.DataColumn("raceID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnraceID);
                this.columnbasePrice = new global::System.Data.DataColumn("basePrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbasePrice);
                this.columnpublished = new global::System.Data.DataColumn("published", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpublished);
                this.columnmarketGroupID = new global::System.Data.DataColumn("marketGroupID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarketGroupID);
                this.columnchanceOfDuplicating = new global::System.Data.DataColumn("chanceOfDuplicating", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchanceOfDuplicating);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columntypeID}, true));
                this.columntypeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeNameColumn {
                get {
                    return this.columntypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn graphicIDColumn {
                get {
                    return this.columngraphicID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusColumn {
                get {
                    return this.columnradius;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn massColumn {
                get {
                    return this.columnmass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn volumeColumn {
                get {
                    return this.columnvolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn capacityColumn {
                get {
                    return this.columncapacity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn portionSizeColumn {
                get {
                    return this.columnportionSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn raceIDColumn {
                get {
                    return this.columnraceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn basePriceColumn {
                get {
                    return this.columnbasePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn publishedColumn {
                get {
                    return this.columnpublished;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marketGroupIDColumn {
                get {
                    return this.columnmarketGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chanceOfDuplicatingColumn {
                get {
                    return this.columnchanceOfDuplicating;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invTypesRow FindBytypeID(short typeID) {
                return ((invTypesRow)(this.Rows.Find(new object[] {
                            typeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invMarketGroupsDataTable : global::System.Data.TypedTableBase<invMarketGroupsRow> {
            
            private global::System.Data.DataColumn columnmarketGroupID;
            
            private global::System.Data.DataColumn columnparentGroupID;
            
            private global::System.Data.DataColumn columnmarketGroupName;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columngraphicID;
            
            private global::System.Data.DataColumn columnhasTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invMarketGroupsDataTable() {
                this.TableName = "invMarketGroups";
                this.columnmarketGroupID = new global::System.Data.DataColumn("marketGroupID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarketGroupID);
                this.columnparentGroupID = new global::System.Data.DataColumn("parentGroupID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentGroupID);
                this.columnmarketGroupName = new global::System.Data.DataColumn("marketGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarketGroupName);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columngraphicID = new global::System.Data.DataColumn("graphicID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngraphicID);
                this.columnhasTypes = new global::System.Data.DataColumn("hasTypes", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasTypes);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnmarketGroupID}, true));
                this.columnmarketGroupID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marketGroupIDColumn {
                get {
                    return this.columnmarketGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parentGroupIDColumn {
                get {
                    return this.columnparentGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marketGroupNameColumn {
                get {
                    return this.columnmarketGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn graphicIDColumn {
                get {
                    return this.columngraphicID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasTypesColumn {
                get {
                    return this.columnhasTypes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invMarketGroupsRow FindBymarketGroupID(short marketGroupID) {
                return ((invMarketGroupsRow)(this.Rows.Find(new object[] {
                            marketGroupID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invMarketGroupsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invMarketGroupsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class mapRegionsDataTable : global::System.Data.TypedTableBase<mapRegionsRow> {
            
            private global::System.Data.DataColumn columnregionID;
            
            private global::System.Data.DataColumn columnregionName;
            
            private global::System.Data.DataColumn columnx;
            
            private global::System.Data.DataColumn columny;
            
            private global::System.Data.DataColumn columnz;
            
            private global::System.Data.DataColumn columnxMin;
            
            private global::System.Data.DataColumn columnxMax;
            
            private global::System.Data.DataColumn columnyMin;
            
            private global::System.Data.DataColumn columnyMax;
            
            private global::System.Data.DataColumn columnzMin;
            
            private global::System.Data.DataColumn columnzMax;
            
            private global::System.Data.DataColumn columnfactionID;
            
            private global::System.Data.DataColumn columnradius;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public mapRegionsDataTable() {
                this.TableName = "mapRegions";
                this.columnregionID = new global::System.Data.DataColumn("regionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregionID);
                this.columnregionName = new global::System.Data.DataColumn("regionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregionName);
                this.columnx = new global::System.Data.DataColumn("x", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columny = new global::System.Data.DataColumn("y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new global::System.Data.DataColumn("z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnxMin = new global::System.Data.DataColumn("xMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMin);
                this.columnxMax = new global::System.Data.DataColumn("xMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMax);
                this.columnyMin = new global::System.Data.DataColumn("yMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyMin);
                this.columnyMax = new global::System.Data.DataColumn("yMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyMax);
                this.columnzMin = new global::System.Data.DataColumn("zMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzMin);
                this.columnzMax = new global::System.Data.DataColumn("zMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzMax);
                this.columnfactionID = new global::System.Data.DataColumn("factionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactionID);
                this.columnradius = new global::System.Data.DataColumn("radius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradius);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnregionID}, true));
                this.columnregionID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionIDColumn {
                get {
                    return this.columnregionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionNameColumn {
                get {
                    return this.columnregionName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zColumn {
                get {
                    return this.columnz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xMinColumn {
                get {
                    return this.columnxMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xMaxColumn {
                get {
                    return this.columnxMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yMinColumn {
                get {
                    return this.columnyMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yMaxColumn {
                get {
                    return this.columnyMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zMinColumn {
                get {
                    return this.columnzMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zMaxColumn {
                get {
                    return this.columnzMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factionIDColumn {
                get {
                    return this.columnfactionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusColumn {
                get {
                    return this.columnradius;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public mapRegionsRow FindByregionID(int regionID) {
                return ((mapRegionsRow)(this.Rows.Find(new object[] {
                            regionID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new mapRegionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(mapRegionsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class mapSolarSystemJumpsDataTable : global::System.Data.TypedTableBase<mapSolarSystemJumpsRow> {
            
            private global::System.Data.DataColumn columnfromRegionID;
            
            private global::System.Data.DataColumn columnfromConstellationID;
            
            private global::System.Data.DataColumn columnfromSolarSystemID;
            
            private global::System.Data.DataColumn columntoSolarSystemID;
            
            private global::System.Data.DataColumn columntoConstellationID;
            
            private global::System.Data.DataColumn columntoRegionID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public mapSolarSystemJumpsDataTable() {
                this.TableName = "mapSolarSystemJumps";
                this.columnfromRegionID = new global::System.Data.DataColumn("fromRegionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfromRegionID);
                this.columnfromConstellationID = new global::System.Data.DataColumn("fromConstellationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfromConstellationID);
                this.columnfromSolarSystemID = new global::System.Data.DataColumn("fromSolarSystemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfromSolarSystemID);
                this.columntoSolarSystemID = new global::System.Data.DataColumn("toSolarSystemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntoSolarSystemID);
                this.columntoConstellationID = new global::System.Data.DataColumn("toConstellationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntoConstellationID);
                this.columntoRegionID = new global::System.Data.DataColumn("toRegionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntoRegionID);
                this.columnfromSolarSystemID.AllowDBNull = false;
                this.columntoSolarSystemID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fromRegionIDColumn {
                get {
                    return this.columnfromRegionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fromConstellationIDColumn {
                get {
                    return this.columnfromConstellationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fromSolarSystemIDColumn {
                get {
                    return this.columnfromSolarSystemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn toSolarSystemIDColumn {
                get {
                    return this.columntoSolarSystemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn toConstellationIDColumn {
                get {
                    return this.columntoConstellationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn toRegionIDColumn {
                get {
                    return this.columntoRegionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new mapSolarSystemJumpsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(mapSolarSystemJumpsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class mapSolarSystemsDataTable : global::System.Data.TypedTableBase<mapSolarSystemsRow> {
            
            private global::System.Data.DataColumn columnregionID;
            
            private global::System.Data.DataColumn columnconstellationID;
            
            private global::System.Data.DataColumn columnsolarSystemID;
            
            private global::System.Data.DataColumn columnsolarSystemName;
            
            private global::System.Data.DataColumn columnx;
            
            private global::System.Data.DataColumn columny;
            
            private global::System.Data.DataColumn columnz;
            
            private global::System.Data.DataColumn columnxMin;
            
            private global::System.Data.DataColumn columnxMax;
            
            private global::System.Data.DataColumn columnyMin;
            
            private global::System.Data.DataColumn columnyMax;
            
            private global::System.Data.DataColumn columnzMin;
            
            private global::System.Data.DataColumn columnzMax;
            
            private global::System.Data.DataColumn columnluminosity;
            
            private global::System.Data.DataColumn columnborder;
            
            private global::System.Data.DataColumn columnfringe;
            
            private global::System.Data.DataColumn columncorridor;
            
            private global::System.Data.DataColumn columnhub;
            
            private global::System.Data.DataColumn columninternational;
            
            private global::System.Data.DataColumn columnregional;
            
            private global::System.Data.DataColumn columnconstellation;
            
            private global::System.Data.DataColumn columnsecurity;
            
            private global::System.Data.DataColumn columnfactionID;
            
            private global::System.Data.DataColumn columnradius;
            
            private global::System.Data.DataColumn columnsunTypeID;
            
            private global::System.Data.DataColumn columnsecurityClass;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public mapSolarSystemsDataTable() {
                this.TableName = "mapSolarSystems";
                this.columnregionID = new global::System.Data.DataColumn("regionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregionID);
                this.columnconstellationID = new global::System.Data.DataColumn("constellationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconstellationID);
                this.columnsolarSystemID = new global::System.Data.DataColumn("solarSystemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolarSystemID);
                this.columnsolarSystemName = new global::System.Data.DataColumn("solarSystemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolarSystemName);
                this.columnx = new global::System.Data.DataColumn("x", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columny = new global::System.Data.DataColumn("y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new global::System.Data.DataColumn("z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnxMin = new global::System.Data.DataColumn("xMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMin);
                this.columnxMax = new global::System.Data.DataColumn("xMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMax);
                this.columnyMin = new global::System.Data.DataColumn("yMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyMin);
                this.columnyMax = new global::System.Data.DataColumn("yMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyMax);
                this.columnzMin = new global::System.Data.DataColumn("zMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzMin);
                this.columnzMax = new global::System.Data.DataColumn("zMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzMax);
                this.columnluminosity = new global::System.Data.DataColumn("luminosity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnluminosity);
                this.columnborder = new global::System.Data.DataColumn("border", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnborder);
                this.columnfringe = new global::System.Data.DataColumn("fringe", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfringe);
                this.columncorridor = new global::System.Data.DataColumn("corridor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorridor);
                this.columnhub = new global::System.Data.DataColumn("hub", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhub);
                this.columninternational = new global::System.Data.DataColumn("international", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninternational);
                this.columnregional = new global::System.Data.DataColumn("regional", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregional);
                this.columnconstellation = new global::System.Data.DataColumn("constellation", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconstellation);
                this.columnsecurity = new global::System.Data.DataColumn("security", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsecurity);
                this.columnfactionID = new global::System.Data.DataColumn("factionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactionID);
                this.columnradius = new global::System.Data.DataColumn("radius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradius);
                this.columnsunTypeID = new global::System.Data.DataColumn("sunTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsunTypeID);
                this.columnsecurityClass = new global::System.Data.DataColumn("securityClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsecurityClass);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnsolarSystemID}, true));
                this.columnsolarSystemID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionIDColumn {
                get {
                    return this.columnregionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn constellationIDColumn {
                get {
                    return this.columnconstellationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solarSystemIDColumn {
                get {
                    return this.columnsolarSystemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solarSystemNameColumn {
                get {
                    return this.columnsolarSystemName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zColumn {
                get {
                    return this.columnz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xMinColumn {
                get {
                    return this.columnxMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xMaxColumn {
                get {
                    return this.columnxMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yMinColumn {
                get {
                    return this.columnyMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yMaxColumn {
                get {
                    return this.columnyMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zMinColumn {
                get {
                    return this.columnzMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zMaxColumn {
                get {
                    return this.columnzMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn luminosityColumn {
                get {
                    return this.columnluminosity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn borderColumn {
                get {
                    return this.columnborder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fringeColumn {
                get {
                    return this.columnfringe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn corridorColumn {
                get {
                    return this.columncorridor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hubColumn {
                get {
                    return this.columnhub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn internationalColumn {
                get {
                    return this.columninternational;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionalColumn {
                get {
                    return this.columnregional;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn constellationColumn {
                get {
                    return this.columnconstellation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn securityColumn {
                get {
                    return this.columnsecurity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factionIDColumn {
                get {
                    return this.columnfactionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusColumn {
                get {
                    return this.columnradius;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sunTypeIDColumn {
                get {
                    return this.columnsunTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn securityClassColumn {
                get {
                    return this.columnsecurityClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public mapSolarSystemsRow FindBysolarSystemID(int solarSystemID) {
                return ((mapSolarSystemsRow)(this.Rows.Find(new object[] {
                            solarSystemID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new mapSolarSystemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(mapSolarSystemsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class staStationsDataTable : global::System.Data.TypedTableBase<staStationsRow> {
            
            private global::System.Data.DataColumn columnstationID;
            
            private global::System.Data.DataColumn columnstationName;
            
            private global::System.Data.DataColumn columnsolarSystemID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public staStationsDataTable() {
                this.TableName = "staStations";
                this.columnstationID = new global::System.Data.DataColumn("stationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstationID);
                this.columnstationName = new global::System.Data.DataColumn("stationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstationName);
                this.columnsolarSystemID = new global::System.Data.DataColumn("solarSystemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolarSystemID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnstationID}, true));
                this.columnstationID.AllowDBNull = false;
                this.columnstationName.AllowDBNull = false;
                this.columnsolarSystemID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stationIDColumn {
                get {
                    return this.columnstationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stationNameColumn {
                get {
                    return this.columnstationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solarSystemIDColumn {
                get {
                    return this.columnsolarSystemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public staStationsRow FindBystationID(int stationID) {
                return ((staStationsRow)(this.Rows.Find(new object[] {
                            stationID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new staStationsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(staStationsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dgmAttributeTypesDataTable : global::System.Data.TypedTableBase<dgmAttributeTypesRow> {
            
            private global::System.Data.DataColumn columnattributeID;
            
            private global::System.Data.DataColumn columnattributeName;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columngraphicID;
            
            private global::System.Data.DataColumn columndefaultValue;
            
            private global::System.Data.DataColumn columnpublished;
            
            private global::System.Data.DataColumn columndisplayName;
            
            private global::System.Data.DataColumn columnunitID;
            
            private global::System.Data.DataColumn columnstackable;
            
            private global::System.Data.DataColumn columnhighIsGood;
            
            private global::System.Data.DataColumn columncategoryID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dgmAttributeTypesDataTable() {
                this.TableName = "dgmAttributeTypes";
                this.columnattributeID = new global::System.Data.DataColumn("attributeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnattributeID);
                this.columnattributeName = new global::System.Data.DataColumn("attributeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnattributeName);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columngraphicID = new global::System.Data.DataColumn("graphicID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngraphicID);
                this.columndefaultValue = new global::System.Data.DataColumn("defaultValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndefaultValue);
                this.columnpublished = new global::System.Data.DataColumn("published", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpublished);
                this.columndisplayName = new global::System.Data.DataColumn("displayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndisplayName);
                this.columnunitID = new global::System.Data.DataColumn("unitID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunitID);
                this.columnstackable = new global::System.Data.DataColumn("stackable", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstackable);
                this.columnhighIsGood = new global::System.Data.DataColumn("highIsGood", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhighIsGood);
                this.columncategoryID = new global::System.Data.DataColumn("categoryID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategoryID);
                this.columnattributeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn attributeIDColumn {
                get {
                    return this.columnattributeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn attributeNameColumn {
                get {
                    return this.columnattributeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn graphicIDColumn {
                get {
                    return this.columngraphicID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultValueColumn {
                get {
                    return this.columndefaultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn publishedColumn {
                get {
                    return this.columnpublished;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn displayNameColumn {
                get {
                    return this.columndisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn unitIDColumn {
                get {
                    return this.columnunitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stackableColumn {
                get {
                    return this.columnstackable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn highIsGoodColumn {
                get {
                    return this.columnhighIsGood;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn categoryIDColumn {
                get {
                    return this.columncategoryID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dgmAttributeTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dgmAttributeTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dgmTypeAttributesDataTable : global::System.Data.TypedTableBase<dgmTypeAttributesRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnattributeID;
            
            private global::System.Data.DataColumn columnvalueInt;
            
            private global::System.Data.DataColumn columnvalueFloat;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dgmTypeAttributesDataTable() {
                this.TableName = "dgmTypeAttributes";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnattributeID = new global::System.Data.DataColumn("attributeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnattributeID);
                this.columnvalueInt = new global::System.Data.DataColumn("valueInt", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalueInt);
                this.columnvalueFloat = new global::System.Data.DataColumn("valueFloat", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalueFloat);
                this.columntypeID.AllowDBNull = false;
                this.columnattributeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn attributeIDColumn {
                get {
                    return this.columnattributeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn valueIntColumn {
                get {
                    return this.columnvalueInt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn valueFloatColumn {
                get {
                    return this.columnvalueFloat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dgmTypeAttributesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dgmTypeAttributesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class eveGraphicsDataTable : global::System.Data.TypedTableBase<eveGraphicsRow> {
            
            private global::System.Data.DataColumn columngraphicID;
            
            private global::System.Data.DataColumn columnurl3D;
            
            private global::System.Data.DataColumn columnurlWeb;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnpublished;
            
            private global::System.Data.DataColumn columnobsolete;
            
            private global::System.Data.DataColumn columnicon;
            
            private global::System.Data.DataColumn columnurlSound;
            
            private global::System.Data.DataColumn columnexplosionID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eveGraphicsDataTable() {
                this.TableName = "eveGraphics";
                this.columngraphicID = new global::System.Data.DataColumn("graphicID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngraphicID);
                this.columnurl3D = new global::System.Data.DataColumn("url3D", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl3D);
                this.columnurlWeb = new global::System.Data.DataColumn("urlWeb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurlWeb);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnpublished = new global::System.Data.DataColumn("published", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpublished);
                this.columnobsolete = new global::System.Data.DataColumn("obsolete", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobsolete);
                this.columnicon = new global::System.Data.DataColumn("icon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnicon);
                this.columnurlSound = new global::System.Data.DataColumn("urlSound", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurlSound);
                this.columnexplosionID = new global::System.Data.DataColumn("explosionID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexplosionID);
                this.columngraphicID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn graphicIDColumn {
                get {
                    return this.columngraphicID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn url3DColumn {
                get {
                    return this.columnurl3D;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn urlWebColumn {
                get {
                    return this.columnurlWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn publishedColumn {
                get {
                    return this.columnpublished;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obsoleteColumn {
                get {
                    return this.columnobsolete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iconColumn {
                get {
                    return this.columnicon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn urlSoundColumn {
                get {
                    return this.columnurlSound;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn explosionIDColumn {
                get {
                    return this.columnexplosionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new eveGraphicsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(eveGraphicsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invBlueprintTypesDataTable : global::System.Data.TypedTableBase<invBlueprintTypesRow> {
            
            private global::System.Data.DataColumn columnblueprintTypeID;
            
            private global::System.Data.DataColumn columnparentBlueprintTypeID;
            
            private global::System.Data.DataColumn columnproductTypeID;
            
            private global::System.Data.DataColumn columnproductionTime;
            
            private global::System.Data.DataColumn columntechLevel;
            
            private global::System.Data.DataColumn columnresearchProductivityTime;
            
            private global::System.Data.DataColumn columnresearchMaterialTime;
            
            private global::System.Data.DataColumn columnresearchCopyTime;
            
            private global::System.Data.DataColumn columnresearchTechTime;
            
            private global::System.Data.DataColumn columnproductivityModifier;
            
            private global::System.Data.DataColumn columnmaterialModifier;
            
            private global::System.Data.DataColumn columnwasteFactor;
            
            private global::System.Data.DataColumn columnmaxProductionLimit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invBlueprintTypesDataTable() {
                this.TableName = "invBlueprintTypes";
                this.columnblueprintTypeID = new global::System.Data.DataColumn("blueprintTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnblueprintTypeID);
                this.columnparentBlueprintTypeID = new global::System.Data.DataColumn("parentBlueprintTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentBlueprintTypeID);
                this.columnproductTypeID = new global::System.Data.DataColumn("productTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproductTypeID);
                this.columnproductionTime = new global::System.Data.DataColumn("productionTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproductionTime);
                this.columntechLevel = new global::System.Data.DataColumn("techLevel", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechLevel);
                this.columnresearchProductivityTime = new global::System.Data.DataColumn("researchProductivityTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearchProductivityTime);
                this.columnresearchMaterialTime = new global::System.Data.DataColumn("researchMaterialTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearchMaterialTime);
                this.columnresearchCopyTime = new global::System.Data.DataColumn("researchCopyTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearchCopyTime);
                this.columnresearchTechTime = new global::System.Data.DataColumn("researchTechTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearchTechTime);
                this.columnproductivityModifier = new global::System.Data.DataColumn("productivityModifier", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproductivityModifier);
                this.columnmaterialModifier = new global::System.Data.DataColumn("materialModifier", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaterialModifier);
                this.columnwasteFactor = new global::System.Data.DataColumn("wasteFactor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwasteFactor);
                this.columnmaxProductionLimit = new global::System.Data.DataColumn("maxProductionLimit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxProductionLimit);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnblueprintTypeID}, true));
                this.columnblueprintTypeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn blueprintTypeIDColumn {
                get {
                    return this.columnblueprintTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parentBlueprintTypeIDColumn {
                get {
                    return this.columnparentBlueprintTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn productTypeIDColumn {
                get {
                    return this.columnproductTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn productionTimeColumn {
                get {
                    return this.columnproductionTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn techLevelColumn {
                get {
                    return this.columntechLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researchProductivityTimeColumn {
                get {
                    return this.columnresearchProductivityTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researchMaterialTimeColumn {
                get {
                    return this.columnresearchMaterialTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researchCopyTimeColumn {
                get {
                    return this.columnresearchCopyTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researchTechTimeColumn {
                get {
                    return this.columnresearchTechTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn productivityModifierColumn {
                get {
                    return this.columnproductivityModifier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn materialModifierColumn {
                get {
                    return this.columnmaterialModifier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wasteFactorColumn {
                get {
                    return this.columnwasteFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxProductionLimitColumn {
                get {
                    return this.columnmaxProductionLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invBlueprintTypesRow FindByblueprintTypeID(short blueprintTypeID) {
                return ((invBlueprintTypesRow)(this.Rows.Find(new object[] {
                            blueprintTypeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invBlueprintTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invBlueprintTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invMetaTypesDataTable : global::System.Data.TypedTableBase<invMetaTypesRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnparentTypeID;
            
            private global::System.Data.DataColumn columnmetaGroupID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invMetaTypesDataTable() {
                this.TableName = "invMetaTypes";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnparentTypeID = new global::System.Data.DataColumn("parentTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentTypeID);
                this.columnmetaGroupID = new global::System.Data.DataColumn("metaGroupID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmetaGroupID);
                this.columntypeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parentTypeIDColumn {
                get {
                    return this.columnparentTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn metaGroupIDColumn {
                get {
                    return this.columnmetaGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invMetaTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invMetaTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invTypeMaterialsDataTable : global::System.Data.TypedTableBase<invTypeMaterialsRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnmaterialTypeID;
            
            private global::System.Data.DataColumn columnquantity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invTypeMaterialsDataTable() {
                this.TableName = "invTypeMaterials";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnmaterialTypeID = new global::System.Data.DataColumn("materialTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaterialTypeID);
                this.columnquantity = new global::System.Data.DataColumn("quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquantity);
                this.columntypeID.AllowDBNull = false;
                this.columnmaterialTypeID.AllowDBNull = false;
                this.columnquantity.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn materialTypeIDColumn {
                get {
                    return this.columnmaterialTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn quantityColumn {
                get {
                    return this.columnquantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invTypeMaterialsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invTypeMaterialsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ramTypeRequirementsDataTable : global::System.Data.TypedTableBase<ramTypeRequirementsRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnactivityID;
            
            private global::System.Data.DataColumn columnrequiredTypeID;
            
            private global::System.Data.DataColumn columnquantity;
            
            private global::System.Data.DataColumn columndamagePerJob;
            
            private global::System.Data.DataColumn columnrecycle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ramTypeRequirementsDataTable() {
                this.TableName = "ramTypeRequirements";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnactivityID = new global::System.Data.DataColumn("activityID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactivityID);
                this.columnrequiredTypeID = new global::System.Data.DataColumn("requiredTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequiredTypeID);
                this.columnquantity = new global::System.Data.DataColumn("quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquantity);
                this.columndamagePerJob = new global::System.Data.DataColumn("damagePerJob", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndamagePerJob);
                this.columnrecycle = new global::System.Data.DataColumn("recycle", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecycle);
                this.columntypeID.AllowDBNull = false;
                this.columnactivityID.AllowDBNull = false;
                this.columnrequiredTypeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn activityIDColumn {
                get {
                    return this.columnactivityID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn requiredTypeIDColumn {
                get {
                    return this.columnrequiredTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn quantityColumn {
                get {
                    return this.columnquantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn damagePerJobColumn {
                get {
                    return this.columndamagePerJob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn recycleColumn {
                get {
                    return this.columnrecycle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ramTypeRequirementsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ramTypeRequirementsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invFlagsDataTable : global::System.Data.TypedTableBase<invFlagsRow> {
            
            private global::System.Data.DataColumn columnflagID;
            
            private global::System.Data.DataColumn columnflagName;
            
            private global::System.Data.DataColumn columnflagText;
            
            private global::System.Data.DataColumn columnflagType;
            
            private global::System.Data.DataColumn columnorderID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invFlagsDataTable() {
                this.TableName = "invFlags";
                this.columnflagID = new global::System.Data.DataColumn("flagID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflagID);
                this.columnflagName = new global::System.Data.DataColumn("flagName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflagName);
                this.columnflagText = new global::System.Data.DataColumn("flagText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflagText);
                this.columnflagType = new global::System.Data.DataColumn("flagType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflagType);
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columnflagID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flagIDColumn {
                get {
                    return this.columnflagID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flagNameColumn {
                get {
                    return this.columnflagName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flagTextColumn {
                get {
                    return this.columnflagText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flagTypeColumn {
                get {
                    return this.columnflagType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIDColumn {
                get {
                    return this.columnorderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invFlagsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invFlagsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invControlTowerResourcePurposesDataTable : global::System.Data.TypedTableBase<invControlTowerResourcePurposesRow> {
            
            private global::System.Data.DataColumn columnpurpose;
            
            private global::System.Data.DataColumn columnpurposeText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invControlTowerResourcePurposesDataTable() {
                this.TableName = "invControlTowerResourcePurposes";
                this.columnpurpose = new global::System.Data.DataColumn("purpose", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpurpose);
                this.columnpurposeText = new global::System.Data.DataColumn("purposeText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpurposeText);
                this.columnpurpose.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn purposeColumn {
                get {
                    return this.columnpurpose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn purposeTextColumn {
                get {
                    return this.columnpurposeText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invControlTowerResourcePurposesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invControlTowerResourcePurposesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invControlTowerResourcesDataTable : global::System.Data.TypedTableBase<invControlTowerResourcesRow> {
            
            private global::System.Data.DataColumn columncontrolTowerTypeID;
            
            private global::System.Data.DataColumn columnresourceTypeID;
            
            private global::System.Data.DataColumn columnpurpose;
            
            private global::System.Data.DataColumn columnquantity;
            
            private global::System.Data.DataColumn columnminSecurityLevel;
            
            private global::System.Data.DataColumn columnfactionID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public invControlTowerResourcesDataTable() {
                this.TableName = "invControlTowerResources";
                this.columncontrolTowerTypeID = new global::System.Data.DataColumn("controlTowerTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrolTowerTypeID);
                this.columnresourceTypeID = new global::System.Data.DataColumn("resourceTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresourceTypeID);
                this.columnpurpose = new global::System.Data.DataColumn("purpose", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpurpose);
                this.columnquantity = new global::System.Data.DataColumn("quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquantity);
                this.columnminSecurityLevel = new global::System.Data.DataColumn("minSecurityLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminSecurityLevel);
                this.columnfactionID = new global::System.Data.DataColumn("factionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactionID);
                this.columncontrolTowerTypeID.AllowDBNull = false;
                this.columnresourceTypeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn controlTowerTypeIDColumn {
                get {
                    return this.columncontrolTowerTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn resourceTypeIDColumn {
                get {
                    return this.columnresourceTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn purposeColumn {
                get {
                    return this.columnpurpose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn quantityColumn {
                get {
                    return this.columnquantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minSecurityLevelColumn {
                get {
                    return this.columnminSecurityLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factionIDColumn {
                get {
                    return this.columnfactionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new invControlTowerResourcesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(invControlTowerResourcesRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class versionRow : global::System.Data.DataRow {
            
            private versionDataTable tableversion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal versionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableversion = ((versionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string db_Version {
                get {
                    return ((string)(this[this.tableversion.db_VersionColumn]));
                }
                set {
                    this[this.tableversion.db_VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string db_Name {
                get {
                    try {
                        return ((string)(this[this.tableversion.db_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'db_Name\' in table \'version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableversion.db_NameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class staStationsRow : global::System.Data.DataRow {
            
            private staStationsDataTable tablestaStations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal staStationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablestaStations = ((staStationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stationID {
                get {
                    return ((int)(this[this.tablestaStations.stationIDColumn]));
                }
                set {
                    this[this.tablestaStations.stationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stationName {
                get {
                    return ((string)(this[this.tablestaStations.stationNameColumn]));
                }
                set {
                    this[this.tablestaStations.stationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int solarSystemID {
                get {
                    return ((int)(this[this.tablestaStations.solarSystemIDColumn]));
                }
                set {
                    this[this.tablestaStations.solarSystemIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ramTypeRequirementsRow : global::System.Data.DataRow {
            
            private ramTypeRequirementsDataTable tableramTypeRequirements;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ramTypeRequirementsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableramTypeRequirements = ((ramTypeRequirementsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short typeID {
                get {
                    return ((short)(this[this.tableramTypeRequirements.typeIDColumn]));
                }
                set {
                    this[this.tableramTypeRequirements.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte activityID {
                get {
                    return ((byte)(this[this.tableramTypeRequirements.activityIDColumn]));
                }
                set {
                    this[this.tableramTypeRequirements.activityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short requiredTypeID {
                get {
                    return ((short)(this[this.tableramTypeRequirements.requiredTypeIDColumn]));
                }
                set {
                    this[this.tableramTypeRequirements.requiredTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int quantity {
                get {
                    try {
                        return ((int)(this[this.tableramTypeRequirements.quantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'quantity\' in table \'ramTypeRequirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableramTypeRequirements.quantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double damagePerJob {
                get {
                    try {
                        return ((double)(this[this.tableramTypeRequirements.damagePerJobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'damagePerJob\' in table \'ramTypeRequirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableramTypeRequirements.damagePerJobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte recycle {
                get {
                    try {
                        return ((byte)(this[this.tableramTypeRequirements.recycleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'recycle\' in table \'ramTypeRequirements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableramTypeRequirements.recycleColumn] = value;
                }
            }
        }
    }
}
