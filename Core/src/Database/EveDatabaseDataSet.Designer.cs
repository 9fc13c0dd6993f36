namespace Core.Database
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("EveDatabaseDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class EveDatabaseDataSet : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class invControlTowerResourcesRow : global::System.Data.DataRow
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double minSecurityLevel
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableinvControlTowerResources.minSecurityLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'minSecurityLevel\' in table \'invControlTowerResources\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tableinvControlTowerResources.minSecurityLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int factionID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableinvControlTowerResources.factionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'factionID\' in table \'invControlTowerResources\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvControlTowerResources.factionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspurposeNull()
            {
                return this.IsNull(this.tableinvControlTowerResources.purposeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpurposeNull()
            {
                this[this.tableinvControlTowerResources.purposeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsquantityNull()
            {
                return this.IsNull(this.tableinvControlTowerResources.quantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetquantityNull()
            {
                this[this.tableinvControlTowerResources.quantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminSecurityLevelNull()
            {
                return this.IsNull(this.tableinvControlTowerResources.minSecurityLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminSecurityLevelNull()
            {
                this[this.tableinvControlTowerResources.minSecurityLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactionIDNull()
            {
                return this.IsNull(this.tableinvControlTowerResources.factionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactionIDNull()
            {
                this[this.tableinvControlTowerResources.factionIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invFlagsRow : global::System.Data.DataRow
        {
            
            private invFlagsDataTable tableinvFlags;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invFlagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableinvFlags = ((invFlagsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte flagID
            {
                get
                {
                    return ((byte)(this[this.tableinvFlags.flagIDColumn]));
                }
                set
                {
                    this[this.tableinvFlags.flagIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string flagName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableinvFlags.flagNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'flagName\' in table \'invFlags\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvFlags.flagNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string flagText
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableinvFlags.flagTextColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'flagText\' in table \'invFlags\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvFlags.flagTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string flagType
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableinvFlags.flagTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'flagType\' in table \'invFlags\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvFlags.flagTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short orderID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvFlags.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'invFlags\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvFlags.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNameNull()
            {
                return this.IsNull(this.tableinvFlags.flagNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNameNull()
            {
                this[this.tableinvFlags.flagNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagTextNull()
            {
                return this.IsNull(this.tableinvFlags.flagTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagTextNull()
            {
                this[this.tableinvFlags.flagTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagTypeNull()
            {
                return this.IsNull(this.tableinvFlags.flagTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagTypeNull()
            {
                this[this.tableinvFlags.flagTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull()
            {
                return this.IsNull(this.tableinvFlags.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull()
            {
                this[this.tableinvFlags.orderIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invMarketGroupsRow : global::System.Data.DataRow
        {
            
            private invMarketGroupsDataTable tableinvMarketGroups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invMarketGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableinvMarketGroups = ((invMarketGroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short marketGroupID
            {
                get
                {
                    return ((short)(this[this.tableinvMarketGroups.marketGroupIDColumn]));
                }
                set
                {
                    this[this.tableinvMarketGroups.marketGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short parentGroupID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvMarketGroups.parentGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'parentGroupID\' in table \'invMarketGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvMarketGroups.parentGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string marketGroupName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableinvMarketGroups.marketGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'marketGroupName\' in table \'invMarketGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvMarketGroups.marketGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableinvMarketGroups.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'invMarketGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvMarketGroups.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short graphicID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvMarketGroups.graphicIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'graphicID\' in table \'invMarketGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvMarketGroups.graphicIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte hasTypes
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableinvMarketGroups.hasTypesColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'hasTypes\' in table \'invMarketGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvMarketGroups.hasTypesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsparentGroupIDNull()
            {
                return this.IsNull(this.tableinvMarketGroups.parentGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetparentGroupIDNull()
            {
                this[this.tableinvMarketGroups.parentGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmarketGroupNameNull()
            {
                return this.IsNull(this.tableinvMarketGroups.marketGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmarketGroupNameNull()
            {
                this[this.tableinvMarketGroups.marketGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull()
            {
                return this.IsNull(this.tableinvMarketGroups.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull()
            {
                this[this.tableinvMarketGroups.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgraphicIDNull()
            {
                return this.IsNull(this.tableinvMarketGroups.graphicIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgraphicIDNull()
            {
                this[this.tableinvMarketGroups.graphicIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshasTypesNull()
            {
                return this.IsNull(this.tableinvMarketGroups.hasTypesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethasTypesNull()
            {
                this[this.tableinvMarketGroups.hasTypesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invMetaTypesRow : global::System.Data.DataRow
        {
            
            private invMetaTypesDataTable tableinvMetaTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invMetaTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableinvMetaTypes = ((invMetaTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short typeID
            {
                get
                {
                    return ((short)(this[this.tableinvMetaTypes.typeIDColumn]));
                }
                set
                {
                    this[this.tableinvMetaTypes.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short parentTypeID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvMetaTypes.parentTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'parentTypeID\' in table \'invMetaTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvMetaTypes.parentTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short metaGroupID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvMetaTypes.metaGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'metaGroupID\' in table \'invMetaTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvMetaTypes.metaGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsparentTypeIDNull()
            {
                return this.IsNull(this.tableinvMetaTypes.parentTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetparentTypeIDNull()
            {
                this[this.tableinvMetaTypes.parentTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmetaGroupIDNull()
            {
                return this.IsNull(this.tableinvMetaTypes.metaGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmetaGroupIDNull()
            {
                this[this.tableinvMetaTypes.metaGroupIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invTypeMaterialsRow : global::System.Data.DataRow
        {
            
            private invTypeMaterialsDataTable tableinvTypeMaterials;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invTypeMaterialsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableinvTypeMaterials = ((invTypeMaterialsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short typeID
            {
                get
                {
                    return ((short)(this[this.tableinvTypeMaterials.typeIDColumn]));
                }
                set
                {
                    this[this.tableinvTypeMaterials.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short materialTypeID
            {
                get
                {
                    return ((short)(this[this.tableinvTypeMaterials.materialTypeIDColumn]));
                }
                set
                {
                    this[this.tableinvTypeMaterials.materialTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int quantity
            {
                get
                {
                    return ((int)(this[this.tableinvTypeMaterials.quantityColumn]));
                }
                set
                {
                    this[this.tableinvTypeMaterials.quantityColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invTypesRow : global::System.Data.DataRow
        {
            
            private invTypesDataTable tableinvTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableinvTypes = ((invTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short typeID
            {
                get
                {
                    return ((short)(this[this.tableinvTypes.typeIDColumn]));
                }
                set
                {
                    this[this.tableinvTypes.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short groupID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvTypes.groupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupID\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.groupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string typeName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableinvTypes.typeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'typeName\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.typeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableinvTypes.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short graphicID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvTypes.graphicIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'graphicID\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.graphicIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radius
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableinvTypes.radiusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'radius\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.radiusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double mass
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableinvTypes.massColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'mass\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.massColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double volume
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableinvTypes.volumeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'volume\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.volumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double capacity
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableinvTypes.capacityColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'capacity\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.capacityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int portionSize
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableinvTypes.portionSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'portionSize\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.portionSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte raceID
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableinvTypes.raceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'raceID\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.raceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double basePrice
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableinvTypes.basePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'basePrice\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.basePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte published
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableinvTypes.publishedColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'published\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.publishedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short marketGroupID
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableinvTypes.marketGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'marketGroupID\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.marketGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double chanceOfDuplicating
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableinvTypes.chanceOfDuplicatingColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'chanceOfDuplicating\' in table \'invTypes\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableinvTypes.chanceOfDuplicatingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupIDNull()
            {
                return this.IsNull(this.tableinvTypes.groupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupIDNull()
            {
                this[this.tableinvTypes.groupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNameNull()
            {
                return this.IsNull(this.tableinvTypes.typeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNameNull()
            {
                this[this.tableinvTypes.typeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull()
            {
                return this.IsNull(this.tableinvTypes.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull()
            {
                this[this.tableinvTypes.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgraphicIDNull()
            {
                return this.IsNull(this.tableinvTypes.graphicIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgraphicIDNull()
            {
                this[this.tableinvTypes.graphicIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusNull()
            {
                return this.IsNull(this.tableinvTypes.radiusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusNull()
            {
                this[this.tableinvTypes.radiusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmassNull()
            {
                return this.IsNull(this.tableinvTypes.massColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmassNull()
            {
                this[this.tableinvTypes.massColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvolumeNull()
            {
                return this.IsNull(this.tableinvTypes.volumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvolumeNull()
            {
                this[this.tableinvTypes.volumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscapacityNull()
            {
                return this.IsNull(this.tableinvTypes.capacityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcapacityNull()
            {
                this[this.tableinvTypes.capacityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsportionSizeNull()
            {
                return this.IsNull(this.tableinvTypes.portionSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetportionSizeNull()
            {
                this[this.tableinvTypes.portionSizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsraceIDNull()
            {
                return this.IsNull(this.tableinvTypes.raceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetraceIDNull()
            {
                this[this.tableinvTypes.raceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbasePriceNull()
            {
                return this.IsNull(this.tableinvTypes.basePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbasePriceNull()
            {
                this[this.tableinvTypes.basePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspublishedNull()
            {
                return this.IsNull(this.tableinvTypes.publishedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpublishedNull()
            {
                this[this.tableinvTypes.publishedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmarketGroupIDNull()
            {
                return this.IsNull(this.tableinvTypes.marketGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmarketGroupIDNull()
            {
                this[this.tableinvTypes.marketGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IschanceOfDuplicatingNull()
            {
                return this.IsNull(this.tableinvTypes.chanceOfDuplicatingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetchanceOfDuplicatingNull()
            {
                this[this.tableinvTypes.chanceOfDuplicatingColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class mapRegionsRow : global::System.Data.DataRow
        {
            
            private mapRegionsDataTable tablemapRegions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal mapRegionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablemapRegions = ((mapRegionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int regionID
            {
                get
                {
                    return ((int)(this[this.tablemapRegions.regionIDColumn]));
                }
                set
                {
                    this[this.tablemapRegions.regionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string regionName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablemapRegions.regionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'regionName\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablemapRegions.regionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double x
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablemapRegions.xColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablemapRegions.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablemapRegions.yColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablemapRegions.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablemapRegions.zColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablemapRegions.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double xMin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablemapRegions.xMinColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'xMin\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablemapRegions.xMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double xMax
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablemapRegions.xMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'xMax\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablemapRegions.xMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yMin
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablemapRegions.yMinColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'yMin\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablemapRegions.yMinColumn] = value;
                }
            }
        }
    }
}
