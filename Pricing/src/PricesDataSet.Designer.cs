namespace Pricing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PricesDataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PricesDataSet : global::System.Data.DataSet {
        
        private PricesTableDataTable tablePricesTable;
        
        private PricesDefaultRegionsDataTable tablePricesDefaultRegions;
        
        private PriceDataSourceDataTable tablePriceDataSource;
        
        private ItemTypeDefaultsDataTable tableItemTypeDefaults;
        
        private OrdersCacheTimeDataTable tableOrdersCacheTime;
        
        private OrdersDataTable tableOrders;
        
        private PriceHistoryDataTable tablePriceHistory;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PricesDataSet() {
            this.DataSetName = "PricesDataSet";
            this.Namespace = "http://tempuri.org/PricesDataSet.xsd";
            this.tablePricesTable = new PricesTableDataTable();
            base.Tables.Add(this.tablePricesTable);
            this.tablePricesDefaultRegions = new PricesDefaultRegionsDataTable();
            base.Tables.Add(this.tablePricesDefaultRegions);
            this.tablePriceDataSource = new PriceDataSourceDataTable();
            base.Tables.Add(this.tablePriceDataSource);
            this.tableItemTypeDefaults = new ItemTypeDefaultsDataTable();
            base.Tables.Add(this.tableItemTypeDefaults);
            this.tableOrdersCacheTime = new OrdersCacheTimeDataTable();
            base.Tables.Add(this.tableOrdersCacheTime);
            this.tableOrders = new OrdersDataTable();
            base.Tables.Add(this.tableOrders);
            this.tablePriceHistory = new PriceHistoryDataTable();
            base.Tables.Add(this.tablePriceHistory);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PricesTableDataTable PricesTable {
            get {
                return this.tablePricesTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PricesDefaultRegionsDataTable PricesDefaultRegions {
            get {
                return this.tablePricesDefaultRegions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PriceDataSourceDataTable PriceDataSource {
            get {
                return this.tablePriceDataSource;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ItemTypeDefaultsDataTable ItemTypeDefaults {
            get {
                return this.tableItemTypeDefaults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrdersCacheTimeDataTable OrdersCacheTime {
            get {
                return this.tableOrdersCacheTime;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrdersDataTable Orders {
            get {
                return this.tableOrders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PriceHistoryDataTable PriceHistory {
            get {
                return this.tablePriceHistory;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PricesTableDataTable : global::System.Data.TypedTableBase<PricesTableRow> {
            
            private global::System.Data.DataColumn columnDataSourceID;
            
            private global::System.Data.DataColumn columnRegionID;
            
            private global::System.Data.DataColumn columnTypeID;
            
            private global::System.Data.DataColumn columnBuyMean;
            
            private global::System.Data.DataColumn columnBuyHigh;
            
            private global::System.Data.DataColumn columnBuyLow;
            
            private global::System.Data.DataColumn columnBuyMedian;
            
            private global::System.Data.DataColumn columnBuyLast;
            
            private global::System.Data.DataColumn columnSellMean;
            
            private global::System.Data.DataColumn columnSellHigh;
            
            private global::System.Data.DataColumn columnSellLow;
            
            private global::System.Data.DataColumn columnSellMedian;
            
            private global::System.Data.DataColumn columnSellOptimal;
            
            private global::System.Data.DataColumn columnBuildCost;
            
            private global::System.Data.DataColumn columnLastUpdated;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PricesTableDataTable() {
                this.TableName = "PricesTable";
                this.columnDataSourceID = new global::System.Data.DataColumn("DataSourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSourceID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionID);
                this.columnTypeID = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeID);
                this.columnBuyMean = new global::System.Data.DataColumn("BuyMean", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyMean);
                this.columnBuyHigh = new global::System.Data.DataColumn("BuyHigh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyHigh);
                this.columnBuyLow = new global::System.Data.DataColumn("BuyLow", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyLow);
                this.columnBuyMedian = new global::System.Data.DataColumn("BuyMedian", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyMedian);
                this.columnBuyLast = new global::System.Data.DataColumn("BuyLast", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyLast);
                this.columnSellMean = new global::System.Data.DataColumn("SellMean", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellMean);
                this.columnSellHigh = new global::System.Data.DataColumn("SellHigh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellHigh);
                this.columnSellLow = new global::System.Data.DataColumn("SellLow", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellLow);
                this.columnSellMedian = new global::System.Data.DataColumn("SellMedian", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellMedian);
                this.columnSellOptimal = new global::System.Data.DataColumn("SellOptimal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellOptimal);
                this.columnBuildCost = new global::System.Data.DataColumn("BuildCost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildCost);
                this.columnLastUpdated = new global::System.Data.DataColumn("LastUpdated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdated);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PricesTableKey", new global::System.Data.DataColumn[] {
                                this.columnDataSourceID,
                                this.columnRegionID,
                                this.columnTypeID}, true));
                this.columnDataSourceID.AllowDBNull = false;
                this.columnDataSourceID.DefaultValue = ((int)(0));
                this.columnRegionID.AllowDBNull = false;
                this.columnTypeID.AllowDBNull = false;
                this.columnBuyMean.AllowDBNull = false;
                this.columnBuyMean.DefaultValue = ((decimal)(0m));
                this.columnBuyHigh.AllowDBNull = false;
                this.columnBuyHigh.DefaultValue = ((decimal)(0m));
                this.columnBuyLow.AllowDBNull = false;
                this.columnBuyLow.DefaultValue = ((decimal)(0m));
                this.columnBuyMedian.AllowDBNull = false;
                this.columnBuyMedian.DefaultValue = ((decimal)(0m));
                this.columnBuyLast.AllowDBNull = false;
                this.columnBuyLast.DefaultValue = ((decimal)(0m));
                this.columnSellMean.AllowDBNull = false;
                this.columnSellMean.DefaultValue = ((decimal)(0m));
                this.columnSellHigh.AllowDBNull = false;
                this.columnSellHigh.DefaultValue = ((decimal)(0m));
                this.columnSellLow.AllowDBNull = false;
                this.columnSellLow.DefaultValue = ((decimal)(0m));
                this.columnSellMedian.AllowDBNull = false;
                this.columnSellMedian.DefaultValue = ((decimal)(0m));
                this.columnSellOptimal.AllowDBNull = false;
                this.columnSellOptimal.DefaultValue = ((decimal)(0m));
                this.columnBuildCost.AllowDBNull = false;
                this.columnBuildCost.DefaultValue = ((decimal)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceIDColumn {
                get {
                    return this.columnDataSourceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegionIDColumn {
                get {
                    return this.columnRegionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeIDColumn {
                get {
                    return this.columnTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyMeanColumn {
                get {
                    return this.columnBuyMean;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyHighColumn {
                get {
                    return this.columnBuyHigh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyLowColumn {
                get {
                    return this.columnBuyLow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyMedianColumn {
                get {
                    return this.columnBuyMedian;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyLastColumn {
                get {
                    return this.columnBuyLast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellMeanColumn {
                get {
                    return this.columnSellMean;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellHighColumn {
                get {
                    return this.columnSellHigh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellLowColumn {
                get {
                    return this.columnSellLow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellMedianColumn {
                get {
                    return this.columnSellMedian;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellOptimalColumn {
                get {
                    return this.columnSellOptimal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuildCostColumn {
                get {
                    return this.columnBuildCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastUpdatedColumn {
                get {
                    return this.columnLastUpdated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPricesTableRow(PricesTableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PricesTableRow NewPricesTableRow() {
                return ((PricesTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PricesTableRow FindByDataSourceIDRegionIDTypeID(int DataSourceID, int RegionID, int TypeID) {
                return ((PricesTableRow)(this.Rows.Find(new object[] {
                            DataSourceID,
                            RegionID,
                            TypeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PricesTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PricesTableRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PricesDefaultRegionsDataTable : global::System.Data.TypedTableBase<PricesDefaultRegionsRow> {
            
            private global::System.Data.DataColumn columnRegionID;
            
            private global::System.Data.DataColumn columnisDefault;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PricesDefaultRegionsDataTable() {
                this.TableName = "PricesDefaultRegions";
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionID);
                this.columnisDefault = new global::System.Data.DataColumn("isDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDefault);
                this.columnRegionID.AllowDBNull = false;
                this.columnisDefault.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegionIDColumn {
                get {
                    return this.columnRegionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDefaultColumn {
                get {
                    return this.columnisDefault;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PricesDefaultRegionsRow AddPricesDefaultRegionsRow(int RegionID, bool isDefault) {
                PricesDefaultRegionsRow rowPricesDefaultRegionsRow = ((PricesDefaultRegionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        RegionID,
                        isDefault};
                rowPricesDefaultRegionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPricesDefaultRegionsRow);
                return rowPricesDefaultRegionsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PricesDefaultRegionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PricesDefaultRegionsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PriceDataSourceDataTable : global::System.Data.TypedTableBase<PriceDataSourceRow> {
            
            private global::System.Data.DataColumn columndataSourceID;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnpriority;
            
            private global::System.Data.DataColumn columncolor;
            
            private global::System.Data.DataColumn columnenabled;
            
            private global::System.Data.DataColumn columnpath;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceDataSourceDataTable() {
                this.TableName = "PriceDataSource";
                this.columndataSourceID = new global::System.Data.DataColumn("dataSourceID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndataSourceID);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnpriority = new global::System.Data.DataColumn("priority", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriority);
                this.columncolor = new global::System.Data.DataColumn("color", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolor);
                this.columnenabled = new global::System.Data.DataColumn("enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenabled);
                this.columnpath = new global::System.Data.DataColumn("path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpath);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PriceDataSourceKey", new global::System.Data.DataColumn[] {
                                this.columndataSourceID}, true));
                this.columndataSourceID.AllowDBNull = false;
                this.columnname.AllowDBNull = false;
                this.columnpriority.AllowDBNull = false;
                this.columncolor.AllowDBNull = false;
                this.columnenabled.AllowDBNull = false;
                this.columnpath.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataSourceIDColumn {
                get {
                    return this.columndataSourceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priorityColumn {
                get {
                    return this.columnpriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorColumn {
                get {
                    return this.columncolor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn enabledColumn {
                get {
                    return this.columnenabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pathColumn {
                get {
                    return this.columnpath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPriceDataSourceRow(PriceDataSourceRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceDataSourceRow NewPriceDataSourceRow() {
                return ((PriceDataSourceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceDataSourceRow FindBydataSourceID(short dataSourceID) {
                return ((PriceDataSourceRow)(this.Rows.Find(new object[] {
                            dataSourceID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriceDataSourceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PriceDataSourceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ItemTypeDefaultsDataTable : global::System.Data.TypedTableBase<ItemTypeDefaultsRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnregionID;
            
            private global::System.Data.DataColumn columnpriority;
            
            private global::System.Data.DataColumn columnpricingType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemTypeDefaultsDataTable() {
                this.TableName = "ItemTypeDefaults";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnregionID = new global::System.Data.DataColumn("regionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregionID);
                this.columnpriority = new global::System.Data.DataColumn("priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriority);
                this.columnpricingType = new global::System.Data.DataColumn("pricingType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpricingType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ItemTypeDefaultsKey", new global::System.Data.DataColumn[] {
                                this.columntypeID,
                                this.columnname}, true));
                this.columntypeID.AllowDBNull = false;
                this.columnname.AllowDBNull = false;
                this.columnregionID.AllowDBNull = false;
                this.columnpriority.AllowDBNull = false;
                this.columnpricingType.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionIDColumn {
                get {
                    return this.columnregionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priorityColumn {
                get {
                    return this.columnpriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pricingTypeColumn {
                get {
                    return this.columnpricingType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddItemTypeDefaultsRow(ItemTypeDefaultsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemTypeDefaultsRow NewItemTypeDefaultsRow() {
                return ((ItemTypeDefaultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemTypeDefaultsRow FindBytypeIDname(int typeID, string name) {
                return ((ItemTypeDefaultsRow)(this.Rows.Find(new object[] {
                            typeID,
                            name})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemTypeDefaultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ItemTypeDefaultsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrdersCacheTimeDataTable : global::System.Data.TypedTableBase<OrdersCacheTimeRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnregionID;
            
            private global::System.Data.DataColumn columnlastUpdated;
            
            private global::System.Data.DataColumn columnDataSourceID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersCacheTimeDataTable() {
                this.TableName = "OrdersCacheTime";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnregionID = new global::System.Data.DataColumn("regionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregionID);
                this.columnlastUpdated = new global::System.Data.DataColumn("lastUpdated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastUpdated);
                this.columnDataSourceID = new global::System.Data.DataColumn("DataSourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSourceID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("OrdersCacheTimeKey", new global::System.Data.DataColumn[] {
                                this.columntypeID,
                                this.columnregionID,
                                this.columnDataSourceID}, true));
                this.columntypeID.AllowDBNull = false;
                this.columnregionID.AllowDBNull = false;
                this.columnlastUpdated.AllowDBNull = false;
                this.columnDataSourceID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionIDColumn {
                get {
                    return this.columnregionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastUpdatedColumn {
                get {
                    return this.columnlastUpdated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceIDColumn {
                get {
                    return this.columnDataSourceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersCacheTimeRow AddOrdersCacheTimeRow(int typeID, int regionID, global::System.DateTime lastUpdated, int DataSourceID) {
                OrdersCacheTimeRow rowOrdersCacheTimeRow = ((OrdersCacheTimeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        typeID,
                        regionID,
                        lastUpdated,
                        DataSourceID};
                rowOrdersCacheTimeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOrdersCacheTimeRow);
                return rowOrdersCacheTimeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersCacheTimeRow FindBytypeIDregionIDDataSourceID(int typeID, int regionID, int DataSourceID) {
                return ((OrdersCacheTimeRow)(this.Rows.Find(new object[] {
                            typeID,
                            regionID,
                            DataSourceID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrdersCacheTimeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrdersCacheTimeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrdersDataTable : global::System.Data.TypedTableBase<OrdersRow> {
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columnuniqueID;
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnregionID;
            
            private global::System.Data.DataColumn columnstationID;
            
            private global::System.Data.DataColumn columnrange;
            
            private global::System.Data.DataColumn columnbid;
            
            private global::System.Data.DataColumn columnprice;
            
            private global::System.Data.DataColumn columnvolEntered;
            
            private global::System.Data.DataColumn columnvolRemaining;
            
            private global::System.Data.DataColumn columnissued;
            
            private global::System.Data.DataColumn columnduration;
            
            private global::System.Data.DataColumn columnDataSourceID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersDataTable() {
                this.TableName = "Orders";
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columnuniqueID = new global::System.Data.DataColumn("uniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuniqueID);
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnregionID = new global::System.Data.DataColumn("regionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregionID);
                this.columnstationID = new global::System.Data.DataColumn("stationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstationID);
                this.columnrange = new global::System.Data.DataColumn("range", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrange);
                this.columnbid = new global::System.Data.DataColumn("bid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbid);
                this.columnprice = new global::System.Data.DataColumn("price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprice);
                this.columnvolEntered = new global::System.Data.DataColumn("volEntered", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvolEntered);
                this.columnvolRemaining = new global::System.Data.DataColumn("volRemaining", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvolRemaining);
                this.columnissued = new global::System.Data.DataColumn("issued", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnissued);
                this.columnduration = new global::System.Data.DataColumn("duration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduration);
                this.columnDataSourceID = new global::System.Data.DataColumn("DataSourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSourceID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("OrdersKey", new global::System.Data.DataColumn[] {
                                this.columnorderID}, true));
                this.columnorderID.AllowDBNull = false;
                this.columntypeID.AllowDBNull = false;
                this.columnregionID.AllowDBNull = false;
                this.columnDataSourceID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIDColumn {
                get {
                    return this.columnorderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uniqueIDColumn {
                get {
                    return this.columnuniqueID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionIDColumn {
                get {
                    return this.columnregionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stationIDColumn {
                get {
                    return this.columnstationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rangeColumn {
                get {
                    return this.columnrange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bidColumn {
                get {
                    return this.columnbid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceColumn {
                get {
                    return this.columnprice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn volEnteredColumn {
                get {
                    return this.columnvolEntered;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn volRemainingColumn {
                get {
                    return this.columnvolRemaining;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn issuedColumn {
                get {
                    return this.columnissued;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn durationColumn {
                get {
                    return this.columnduration;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceIDColumn {
                get {
                    return this.columnDataSourceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrdersRow(OrdersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersRow NewOrdersRow() {
                return ((OrdersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersRow FindByorderID(int orderID) {
                return ((OrdersRow)(this.Rows.Find(new object[] {
                            orderID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrdersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrdersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PriceHistoryDataTable : global::System.Data.TypedTableBase<PriceHistoryRow> {
            
            private global::System.Data.DataColumn columntypeID;
            
            private global::System.Data.DataColumn columnregionID;
            
            private global::System.Data.DataColumn columnDataSourceID;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columnaverage;
            
            private global::System.Data.DataColumn columnmaximum;
            
            private global::System.Data.DataColumn columnminimum;
            
            private global::System.Data.DataColumn columnmovement;
            
            private global::System.Data.DataColumn columnorders;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceHistoryDataTable() {
                this.TableName = "PriceHistory";
                this.columntypeID = new global::System.Data.DataColumn("typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeID);
                this.columnregionID = new global::System.Data.DataColumn("regionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregionID);
                this.columnDataSourceID = new global::System.Data.DataColumn("DataSourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSourceID);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columnaverage = new global::System.Data.DataColumn("average", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaverage);
                this.columnmaximum = new global::System.Data.DataColumn("maximum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaximum);
                this.columnminimum = new global::System.Data.DataColumn("minimum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminimum);
                this.columnmovement = new global::System.Data.DataColumn("movement", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmovement);
                this.columnorders = new global::System.Data.DataColumn("orders", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorders);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PriceHistoryKey", new global::System.Data.DataColumn[] {
                                this.columntypeID,
                                this.columnregionID,
                                this.columnDataSourceID,
                                this.columndate}, true));
                this.columntypeID.AllowDBNull = false;
                this.columnregionID.AllowDBNull = false;
                this.columnDataSourceID.AllowDBNull = false;
                this.columndate.AllowDBNull = false;
                this.columnaverage.AllowDBNull = false;
                this.columnmaximum.AllowDBNull = false;
                this.columnminimum.AllowDBNull = false;
                this.columnmovement.AllowDBNull = false;
                this.columnorders.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeIDColumn {
                get {
                    return this.columntypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regionIDColumn {
                get {
                    return this.columnregionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceIDColumn {
                get {
                    return this.columnDataSourceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateColumn {
                get {
                    return this.columndate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn averageColumn {
                get {
                    return this.columnaverage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maximumColumn {
                get {
                    return this.columnmaximum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minimumColumn {
                get {
                    return this.columnminimum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn movementColumn {
                get {
                    return this.columnmovement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ordersColumn {
                get {
                    return this.columnorders;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPriceHistoryRow(PriceHistoryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceHistoryRow NewPriceHistoryRow() {
                return ((PriceHistoryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceHistoryRow FindBytypeIDregionIDDataSourceIDdate(int typeID, int regionID, int DataSourceID, global::System.DateTime date) {
                return ((PriceHistoryRow)(this.Rows.Find(new object[] {
                            typeID,
                            regionID,
                            DataSourceID,
                            date})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriceHistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PriceHistoryRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PricesTableRow : global::System.Data.DataRow {
            
            private PricesTableDataTable tablePricesTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PricesTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePricesTable = ((PricesTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataSourceID {
                get {
                    return ((int)(this[this.tablePricesTable.DataSourceIDColumn]));
                }
                set {
                    this[this.tablePricesTable.DataSourceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RegionID {
                get {
                    return ((int)(this[this.tablePricesTable.RegionIDColumn]));
                }
                set {
                    this[this.tablePricesTable.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TypeID {
                get {
                    return ((int)(this[this.tablePricesTable.TypeIDColumn]));
                }
                set {
                    this[this.tablePricesTable.TypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyMean {
                get {
                    return ((decimal)(this[this.tablePricesTable.BuyMeanColumn]));
                }
                set {
                    this[this.tablePricesTable.BuyMeanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyHigh {
                get {
                    return ((decimal)(this[this.tablePricesTable.BuyHighColumn]));
                }
                set {
                    this[this.tablePricesTable.BuyHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyLow {
                get {
                    return ((decimal)(this[this.tablePricesTable.BuyLowColumn]));
                }
                set {
                    this[this.tablePricesTable.BuyLowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyMedian {
                get {
                    return ((decimal)(this[this.tablePricesTable.BuyMedianColumn]));
                }
                set {
                    this[this.tablePricesTable.BuyMedianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyLast {
                get {
                    return ((decimal)(this[this.tablePricesTable.BuyLastColumn]));
                }
                set {
                    this[this.tablePricesTable.BuyLastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SellMean {
                get {
                    return ((decimal)(this[this.tablePricesTable.SellMeanColumn]));
                }
                set {
                    this[this.tablePricesTable.SellMeanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SellHigh {
                get {
                    return ((decimal)(this[this.tablePricesTable.SellHighColumn]));
                }
                set {
                    this[this.tablePricesTable.SellHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SellLow {
                get {
                    return ((decimal)(this[this.tablePricesTable.SellLowColumn]));
                }
                set {
                    this[this.tablePricesTable.SellLowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SellMedian {
                get {
                    return ((decimal)(this[this.tablePricesTable.SellMedianColumn]));
                }
                set {
                    this[this.tablePricesTable.SellMedianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SellOptimal {
                get {
                    return ((decimal)(this[this.tablePricesTable.SellOptimalColumn]));
                }
                set {
                    this[this.tablePricesTable.SellOptimalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuildCost {
                get {
                    return ((decimal)(this[this.tablePricesTable.BuildCostColumn]));
                }
                set {
                    this[this.tablePricesTable.BuildCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime LastUpdated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePricesTable.LastUpdatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastUpdated\' in table \'PricesTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePricesTable.LastUpdatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastUpdatedNull() {
                return this.IsNull(this.tablePricesTable.LastUpdatedColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PricesDefaultRegionsRow : global::System.Data.DataRow {
            
            private PricesDefaultRegionsDataTable tablePricesDefaultRegions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PricesDefaultRegionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePricesDefaultRegions = ((PricesDefaultRegionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RegionID {
                get {
                    return ((int)(this[this.tablePricesDefaultRegions.RegionIDColumn]));
                }
                set {
                    this[this.tablePricesDefaultRegions.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDefault {
                get {
                    return ((bool)(this[this.tablePricesDefaultRegions.isDefaultColumn]));
                }
                set {
                    this[this.tablePricesDefaultRegions.isDefaultColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PriceDataSourceRow : global::System.Data.DataRow {
            
            private PriceDataSourceDataTable tablePriceDataSource;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PriceDataSourceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePriceDataSource = ((PriceDataSourceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short dataSourceID {
                get {
                    return ((short)(this[this.tablePriceDataSource.dataSourceIDColumn]));
                }
                set {
                    this[this.tablePriceDataSource.dataSourceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tablePriceDataSource.nameColumn]));
                }
                set {
                    this[this.tablePriceDataSource.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short priority {
                get {
                    return ((short)(this[this.tablePriceDataSource.priorityColumn]));
                }
                set {
                    this[this.tablePriceDataSource.priorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int color {
                get {
                    return ((int)(this[this.tablePriceDataSource.colorColumn]));
                }
                set {
                    this[this.tablePriceDataSource.colorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool enabled {
                get {
                    return ((bool)(this[this.tablePriceDataSource.enabledColumn]));
                }
                set {
                    this[this.tablePriceDataSource.enabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string path {
                get {
                    return ((string)(this[this.tablePriceDataSource.pathColumn]));
                }
                set {
                    this[this.tablePriceDataSource.pathColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ItemTypeDefaultsRow : global::System.Data.DataRow {
            
            private ItemTypeDefaultsDataTable tableItemTypeDefaults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemTypeDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItemTypeDefaults = ((ItemTypeDefaultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int typeID {
                get {
                    return ((int)(this[this.tableItemTypeDefaults.typeIDColumn]));
                }
                set {
                    this[this.tableItemTypeDefaults.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableItemTypeDefaults.nameColumn]));
                }
                set {
                    this[this.tableItemTypeDefaults.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int regionID {
                get {
                    return ((int)(this[this.tableItemTypeDefaults.regionIDColumn]));
                }
                set {
                    this[this.tableItemTypeDefaults.regionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priority {
                get {
                    return ((int)(this[this.tableItemTypeDefaults.priorityColumn]));
                }
                set {
                    this[this.tableItemTypeDefaults.priorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int pricingType {
                get {
                    return ((int)(this[this.tableItemTypeDefaults.pricingTypeColumn]));
                }
                set {
                    this[this.tableItemTypeDefaults.pricingTypeColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrdersCacheTimeRow : global::System.Data.DataRow {
            
            private OrdersCacheTimeDataTable tableOrdersCacheTime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrdersCacheTimeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrdersCacheTime = ((OrdersCacheTimeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int typeID {
                get {
                    return ((int)(this[this.tableOrdersCacheTime.typeIDColumn]));
                }
                set {
                    this[this.tableOrdersCacheTime.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int regionID {
                get {
                    return ((int)(this[this.tableOrdersCacheTime.regionIDColumn]));
                }
                set {
                    this[this.tableOrdersCacheTime.regionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime lastUpdated {
                get {
                    return ((global::System.DateTime)(this[this.tableOrdersCacheTime.lastUpdatedColumn]));
                }
                set {
                    this[this.tableOrdersCacheTime.lastUpdatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataSourceID {
                get {
                    return ((int)(this[this.tableOrdersCacheTime.DataSourceIDColumn]));
                }
                set {
                    this[this.tableOrdersCacheTime.DataSourceIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrdersRow : global::System.Data.DataRow {
            
            private OrdersDataTable tableOrders;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrders = ((OrdersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    return ((int)(this[this.tableOrders.orderIDColumn]));
                }
                set {
                    this[this.tableOrders.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uniqueID {
                get {
                    try {
                        return ((string)(this[this.tableOrders.uniqueIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uniqueID\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.uniqueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int typeID {
                get {
                    return ((int)(this[this.tableOrders.typeIDColumn]));
                }
                set {
                    this[this.tableOrders.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int regionID {
                get {
                    return ((int)(this[this.tableOrders.regionIDColumn]));
                }
                set {
                    this[this.tableOrders.regionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stationID {
                get {
                    try {
                        return ((int)(this[this.tableOrders.stationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stationID\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.stationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int range {
                get {
                    try {
                        return ((int)(this[this.tableOrders.rangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'range\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.rangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bid {
                get {
                    try {
                        return ((bool)(this[this.tableOrders.bidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bid\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.bidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal price {
                get {
                    try {
                        return ((decimal)(this[this.tableOrders.priceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.priceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int volEntered {
                get {
                    try {
                        return ((int)(this[this.tableOrders.volEnteredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'volEntered\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.volEnteredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int volRemaining {
                get {
                    try {
                        return ((int)(this[this.tableOrders.volRemainingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'volRemaining\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.volRemainingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime issued {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrders.issuedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'issued\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.issuedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int duration {
                get {
                    try {
                        return ((int)(this[this.tableOrders.durationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'duration\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.durationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataSourceID {
                get {
                    return ((int)(this[this.tableOrders.DataSourceIDColumn]));
                }
                set {
                    this[this.tableOrders.DataSourceIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PriceHistoryRow : global::System.Data.DataRow {
            
            private PriceHistoryDataTable tablePriceHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PriceHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePriceHistory = ((PriceHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int typeID {
                get {
                    return ((int)(this[this.tablePriceHistory.typeIDColumn]));
                }
                set {
                    this[this.tablePriceHistory.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int regionID {
                get {
                    return ((int)(this[this.tablePriceHistory.regionIDColumn]));
                }
                set {
                    this[this.tablePriceHistory.regionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataSourceID {
                get {
                    return ((int)(this[this.tablePriceHistory.DataSourceIDColumn]));
                }
                set {
                    this[this.tablePriceHistory.DataSourceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime date {
                get {
                    return ((global::System.DateTime)(this[this.tablePriceHistory.dateColumn]));
                }
                set {
                    this[this.tablePriceHistory.dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal average {
                get {
                    return ((decimal)(this[this.tablePriceHistory.averageColumn]));
                }
                set {
                    this[this.tablePriceHistory.averageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal maximum {
                get {
                    return ((decimal)(this[this.tablePriceHistory.maximumColumn]));
                }
                set {
                    this[this.tablePriceHistory.maximumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal minimum {
                get {
                    return ((decimal)(this[this.tablePriceHistory.minimumColumn]));
                }
                set {
                    this[this.tablePriceHistory.minimumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal movement {
                get {
                    return ((decimal)(this[this.tablePriceHistory.movementColumn]));
                }
                set {
                    this[this.tablePriceHistory.movementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orders {
                get {
                    return ((int)(this[this.tablePriceHistory.ordersColumn]));
                }
                set {
                    this[this.tablePriceHistory.ordersColumn] = value;
                }
            }
        }
    }
}
