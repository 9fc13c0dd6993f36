/*
 * Strongly typed row classes nested in EveDatabaseDataSet give named, typed properties over the
 * columns of several tables, each one a thin layer over the generic DataRow indexer. Every row
 * caches its owning typed table in its constructor, and every property uses that table's column
 * object to read or write the field, unboxing reads to the declared CLR type. For nullable columns
 * the getter turns the InvalidCastException caused by DBNull into a StrongTypingException, and
 * paired IsXNull and SetXNull methods let callers test for and store DBNull. Callers should run
 * the IsXNull check before reading any guarded property, because a value-type property has no way
 * to return null.
 */
namespace Core.Database {
    public partial class EveDatabaseDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Row type for the eveGraphics table. graphicID is the one column here read without a
        /// DBNull guard and without an IsNull/SetNull pair. Each other column has a guarded getter
        /// plus a matching IsXNull and SetXNull method.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class eveGraphicsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, assigned once in the constructor and read by
            /// every accessor to reach the column objects; indexing by DataColumn skips the by-name
            /// column lookup that the string indexer would do.
            /// </summary>
            private eveGraphicsDataTable tableeveGraphics;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal eveGraphicsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base DataRow constructor has already bound the row to its table through the
                // builder, so this.Table is set by the time the cast runs; the cast throws
                // InvalidCastException if the builder belongs to a table of a different type.
                this.tableeveGraphics = ((eveGraphicsDataTable)(this.Table));
            }
            
            /// <summary>
            /// graphicID is a signed 16-bit value, range -32768 to 32767. An int such as 40000
            /// passed through an unchecked (short) cast becomes 40000 - 65536 = -25536, so larger
            /// identifiers cannot round-trip through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short graphicID {
                get {
                    // No try block here: if the column holds DBNull, the unboxing cast throws a
                    // plain InvalidCastException rather than StrongTypingException. Unboxing also
                    // needs the stored object to be exactly a boxed Int16; a boxed Int32 fails the
                    // same way.
                    return ((short)(this[this.tableeveGraphics.graphicIDColumn]));
                }
                set {
                    // The DataRow indexer checks the value against the column, raises the table's
                    // ColumnChanging and ColumnChanged events and, for an attached row in the
                    // Unchanged state, moves RowState to Modified.
                    this[this.tableeveGraphics.graphicIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string url3D {
                get {
                    // If the field holds DBNull, the string cast fails with InvalidCastException.
                    // The catch below rewraps that exception with the column and table named and
                    // keeps the original as InnerException.
                    try {
                        return ((string)(this[this.tableeveGraphics.url3DColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message always says DBNull, but any InvalidCastException from the
                        // cast lands here, including a stored object of another type. Calling
                        // Isurl3DNull first tells the two cases apart.
                        throw new global::System.Data.StrongTypingException("The value for column \'url3D\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.url3DColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string urlWeb {
                get {
                    try {
                        // Same guarded pattern as url3D. A row whose urlWeb is DBNull makes this
                        // getter throw StrongTypingException, so read it only after IsurlWebNull
                        // returns false.
                        return ((string)(this[this.tableeveGraphics.urlWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'urlWeb\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.urlWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        // A DBNull description throws StrongTypingException here; an empty string
                        // is a real stored value and is returned as-is, with IsdescriptionNull
                        // false.
                        return ((string)(this[this.tableeveGraphics.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.descriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Exposed as an unsigned byte, range 0 to 255, and returned exactly as stored with no
            /// mapping to bool. A value assigned through an unchecked (byte) cast wraps, so 300 is
            /// stored as 44.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte published {
                get {
                    try {
                        // Unboxing requires a boxed Byte; a column holding a boxed Int16 or
                        // Boolean also throws here and gets reported with the DBNull message.
                        return ((byte)(this[this.tableeveGraphics.publishedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'published\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.publishedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte obsolete {
                get {
                    try {
                        // Guarded byte read, same shape as published: DBNull surfaces as
                        // StrongTypingException, so check IsobsoleteNull first.
                        return ((byte)(this[this.tableeveGraphics.obsoleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'obsolete\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.obsoleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string icon {
                get {
                    try {
                        // The icon string is returned exactly as stored; a DBNull value throws
                        // rather than returning null.
                        return ((string)(this[this.tableeveGraphics.iconColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'icon\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.iconColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string urlSound {
                get {
                    try {
                        // Guarded string read; a DBNull urlSound throws StrongTypingException, so
                        // IsurlSoundNull is the way to detect absence without catching.
                        return ((string)(this[this.tableeveGraphics.urlSoundColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'urlSound\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.urlSoundColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike graphicID, explosionID is nullable and has a null check. Trace: on a row
            /// where explosionID is DBNull, IsexplosionIDNull returns true and reading explosionID
            /// throws; after explosionID = 5, IsexplosionIDNull returns false and the getter
            /// returns 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short explosionID {
                get {
                    try {
                        // Same short range rules as graphicID: the stored object must be a boxed
                        // Int16, and anything else, DBNull included, ends in the catch below.
                        return ((short)(this[this.tableeveGraphics.explosionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'explosionID\' in table \'eveGraphics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeveGraphics.explosionIDColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull reads the current version of the field and returns true only for
            /// DBNull. A new row starts with the column's DefaultValue, which is DBNull unless the
            /// table sets another default, so this is true until url3D is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isurl3DNull() {
                return this.IsNull(this.tableeveGraphics.url3DColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seturl3DNull() {
                // Convert.DBNull is the DBNull.Value singleton. If the column has AllowDBNull set
                // to false, the indexer throws NoNullAllowedException instead of storing it.
                this[this.tableeveGraphics.url3DColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsurlWebNull() {
                return this.IsNull(this.tableeveGraphics.urlWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeturlWebNull() {
                // After this call IsurlWebNull returns true, and a later read of urlWeb throws
                // until a string is assigned again.
                this[this.tableeveGraphics.urlWebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                // Tests the description column for DBNull using the cached table's column object.
                return this.IsNull(this.tableeveGraphics.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                // Stores DBNull in description; the same change events and RowState rules apply as
                // for an ordinary assignment.
                this[this.tableeveGraphics.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspublishedNull() {
                // True when published holds DBNull; a stored 0 is a real value and returns false.
                return this.IsNull(this.tableeveGraphics.publishedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpublishedNull() {
                // Clears published to DBNull. Reading published afterwards throws, so this differs
                // from storing 0.
                this[this.tableeveGraphics.publishedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsobsoleteNull() {
                // True only for DBNull; any byte from 0 to 255 counts as a value.
                return this.IsNull(this.tableeveGraphics.obsoleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetobsoleteNull() {
                // Stores DBNull in obsolete; the published and obsolete columns are cleared
                // independently of each other.
                this[this.tableeveGraphics.obsoleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiconNull() {
                // Guard for the icon getter; check it before reading icon on rows loaded from a
                // source that may leave the column empty.
                return this.IsNull(this.tableeveGraphics.iconColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeticonNull() {
                // Stores DBNull in icon; an empty string would instead count as a value and make
                // IsiconNull return false.
                this[this.tableeveGraphics.iconColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsurlSoundNull() {
                // Guard for urlSound, with the same rules as the other string columns of this row.
                return this.IsNull(this.tableeveGraphics.urlSoundColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeturlSoundNull() {
                // Stores DBNull in urlSound through the indexer, which raises the usual column
                // change events.
                this[this.tableeveGraphics.urlSoundColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsexplosionIDNull() {
                // The only way to see that the short explosionID is absent, since the property
                // itself cannot return null.
                return this.IsNull(this.tableeveGraphics.explosionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetexplosionIDNull() {
                // After this call explosionID reads throw StrongTypingException until a short is
                // assigned again.
                this[this.tableeveGraphics.explosionIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Row type for dgmTypeAttributes. typeID and attributeID are read without a DBNull guard,
        /// while each row also carries an int value column and a double value column, each nullable
        /// on its own. A row may hold either, both or neither, so a reader checks both IsNull
        /// methods.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dgmTypeAttributesRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table, set in the constructor; every accessor of this row reaches its
            /// columns through this field.
            /// </summary>
            private dgmTypeAttributesDataTable tabledgmTypeAttributes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dgmTypeAttributesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts the table already bound by the base constructor, as in the other row
                // types.
                this.tabledgmTypeAttributes = ((dgmTypeAttributesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short typeID {
                get {
                    // Unguarded read: a DBNull typeID raises a bare InvalidCastException, and a
                    // 16-bit range of -32768 to 32767 applies.
                    return ((short)(this[this.tabledgmTypeAttributes.typeIDColumn]));
                }
                set {
                    this[this.tabledgmTypeAttributes.typeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short attributeID {
                get {
                    // Same unguarded short read as typeID; typeID and attributeID are read
                    // independently of each other.
                    return ((short)(this[this.tabledgmTypeAttributes.attributeIDColumn]));
                }
                set {
                    this[this.tabledgmTypeAttributes.attributeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// valueInt holds a 32-bit signed int; the getter unboxes it and converts DBNull into
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int valueInt {
                get {
                    try {
                        return ((int)(this[this.tabledgmTypeAttributes.valueIntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valueInt\' in table \'dgmTypeAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledgmTypeAttributes.valueIntColumn] = value;
                }
            }
            
            /// <summary>
            /// The stored object must be a boxed Double. A boxed Single or Decimal also fails the
            /// unboxing cast and is reported with the DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double valueFloat {
                get {
                    try {
                        return ((double)(this[this.tabledgmTypeAttributes.valueFloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valueFloat\' in table \'dgmTypeAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledgmTypeAttributes.valueFloatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueIntNull() {
                return this.IsNull(this.tabledgmTypeAttributes.valueIntColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueIntNull() {
                // Clears valueInt only; valueFloat keeps whatever it holds.
                this[this.tabledgmTypeAttributes.valueIntColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueFloatNull() {
                // Tests valueFloat for DBNull. NaN is a stored double, not DBNull, so it makes
                // this return false.
                return this.IsNull(this.tabledgmTypeAttributes.valueFloatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueFloatNull() {
                // Clears valueFloat only; valueInt keeps whatever it holds.
                this[this.tabledgmTypeAttributes.valueFloatColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class dgmAttributeTypesRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table for the dgmAttributeTypes row type. In this class the byte
            /// columns unitID, stackable, highIsGood and categoryID have guarded getters and
            /// setters, and the remaining methods test or clear DBNull for further columns of the
            /// same table.
            /// </summary>
            private dgmAttributeTypesDataTable tabledgmAttributeTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dgmAttributeTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor binds the row to its table through the builder, so
                // this.Table is ready to cast here.
                this.tabledgmAttributeTypes = ((dgmAttributeTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte unitID {
                get {
                    try {
                        // unitID is an unsigned byte, 0 to 255. The stored object must be a boxed
                        // Byte, or the catch below reports it as DBNull.
                        return ((byte)(this[this.tabledgmAttributeTypes.unitIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'unitID\' in table \'dgmAttributeTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledgmAttributeTypes.unitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte stackable {
                get {
                    try {
                        // Returns the raw stored byte with no mapping to bool; DBNull becomes
                        // StrongTypingException.
                        return ((byte)(this[this.tabledgmAttributeTypes.stackableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stackable\' in table \'dgmAttributeTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledgmAttributeTypes.stackableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte highIsGood {
                get {
                    try {
                        // Guarded byte read; check IshighIsGoodNull before reading, because DBNull
                        // throws here.
                        return ((byte)(this[this.tabledgmAttributeTypes.highIsGoodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'highIsGood\' in table \'dgmAttributeTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledgmAttributeTypes.highIsGoodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte categoryID {
                get {
                    try {
                        // categoryID is limited to 0 to 255 by its byte type; a DBNull value
                        // throws StrongTypingException.
                        return ((byte)(this[this.tabledgmAttributeTypes.categoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'categoryID\' in table \'dgmAttributeTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledgmAttributeTypes.categoryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsattributeNameNull() {
                // Tests attributeName for DBNull using only the column object held by the cached
                // table.
                return this.IsNull(this.tabledgmAttributeTypes.attributeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetattributeNameNull() {
                // Stores DBNull in attributeName; NoNullAllowedException follows if that column
                // disallows nulls.
                this[this.tabledgmAttributeTypes.attributeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                // True when the description column of dgmAttributeTypes is DBNull.
                return this.IsNull(this.tabledgmAttributeTypes.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                // Clears description to DBNull through the indexer, raising the column change
                // events.
                this[this.tabledgmAttributeTypes.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgraphicIDNull() {
                // Tests graphicID on this table for DBNull; this is separate from the graphicID
                // column of eveGraphics.
                return this.IsNull(this.tabledgmAttributeTypes.graphicIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgraphicIDNull() {
                // Stores DBNull in this table's graphicID column.
                this[this.tabledgmAttributeTypes.graphicIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultValueNull() {
                // True when defaultValue holds DBNull.
                return this.IsNull(this.tabledgmAttributeTypes.defaultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultValueNull() {
                // Clears defaultValue to DBNull, which differs from storing zero.
                this[this.tabledgmAttributeTypes.defaultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspublishedNull() {
                // True when this table's published column holds DBNull.
                return this.IsNull(this.tabledgmAttributeTypes.publishedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpublishedNull() {
                // Clears published to DBNull.
                this[this.tabledgmAttributeTypes.publishedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdisplayNameNull() {
                // True when displayName holds DBNull.
                return this.IsNull(this.tabledgmAttributeTypes.displayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdisplayNameNull() {
                // Clears displayName to DBNull.
                this[this.tabledgmAttributeTypes.displayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsunitIDNull() {
                // Guard for the unitID getter; true means reading unitID would throw.
                return this.IsNull(this.tabledgmAttributeTypes.unitIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetunitIDNull() {
                // Clears unitID; a later unitID read throws until a byte is assigned again.
                this[this.tabledgmAttributeTypes.unitIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstackableNull() {
                // Guard for the stackable getter.
                return this.IsNull(this.tabledgmAttributeTypes.stackableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstackableNull() {
                // Clears stackable to DBNull.
                this[this.tabledgmAttributeTypes.stackableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshighIsGoodNull() {
                // Guard for the highIsGood getter.
                return this.IsNull(this.tabledgmAttributeTypes.highIsGoodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethighIsGoodNull() {
                // Clears highIsGood to DBNull.
                this[this.tabledgmAttributeTypes.highIsGoodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscategoryIDNull() {
                // Guard for the categoryID getter.
                return this.IsNull(this.tabledgmAttributeTypes.categoryIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcategoryIDNull() {
                // Clears categoryID to DBNull; later categoryID reads throw until a byte is
                // assigned.
                this[this.tabledgmAttributeTypes.categoryIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Row type for invBlueprintTypes. blueprintTypeID is read without a guard, and every other
        /// column shown is nullable, with a guarded getter and an IsXNull/SetXNull pair, so the row
        /// can be partly filled.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class invBlueprintTypesRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table; all accessors of this row go through it.
            /// </summary>
            private invBlueprintTypesDataTable tableinvBlueprintTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invBlueprintTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableinvBlueprintTypes = ((invBlueprintTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short blueprintTypeID {
                get {
                    // Unguarded short read; a DBNull key throws a bare InvalidCastException.
                    return ((short)(this[this.tableinvBlueprintTypes.blueprintTypeIDColumn]));
                }
                set {
                    this[this.tableinvBlueprintTypes.blueprintTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short parentBlueprintTypeID {
                get {
                    try {
                        // parentBlueprintTypeID is nullable, so a row without a parent holds
                        // DBNull here and this read throws; test IsparentBlueprintTypeIDNull
                        // first.
                        return ((short)(this[this.tableinvBlueprintTypes.parentBlueprintTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parentBlueprintTypeID\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.parentBlueprintTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short productTypeID {
                get {
                    try {
                        // Guarded short read of the product type; it shares the 16-bit range of
                        // blueprintTypeID.
                        return ((short)(this[this.tableinvBlueprintTypes.productTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'productTypeID\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.productTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int productionTime {
                get {
                    try {
                        // productionTime is a 32-bit int; the stored object must be a boxed Int32,
                        // not Int64, or the catch below fires.
                        return ((int)(this[this.tableinvBlueprintTypes.productionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'productionTime\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.productionTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short techLevel {
                get {
                    try {
                        // techLevel is stored as short rather than byte, so the column must hold
                        // boxed Int16 values.
                        return ((short)(this[this.tableinvBlueprintTypes.techLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'techLevel\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.techLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int researchProductivityTime {
                get {
                    try {
                        // Guarded int read; DBNull becomes StrongTypingException.
                        return ((int)(this[this.tableinvBlueprintTypes.researchProductivityTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'researchProductivityTime\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.researchProductivityTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int researchMaterialTime {
                get {
                    try {
                        // Same guarded int pattern as researchProductivityTime.
                        return ((int)(this[this.tableinvBlueprintTypes.researchMaterialTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'researchMaterialTime\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.researchMaterialTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int researchCopyTime {
                get {
                    try {
                        // Guarded int read of researchCopyTime.
                        return ((int)(this[this.tableinvBlueprintTypes.researchCopyTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'researchCopyTime\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.researchCopyTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int researchTechTime {
                get {
                    try {
                        // Guarded int read of researchTechTime.
                        return ((int)(this[this.tableinvBlueprintTypes.researchTechTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'researchTechTime\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.researchTechTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int productivityModifier {
                get {
                    try {
                        // productivityModifier is an int, while materialModifier below is a short;
                        // each getter needs its column's exact boxed type.
                        return ((int)(this[this.tableinvBlueprintTypes.productivityModifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'productivityModifier\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.productivityModifierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short materialModifier {
                get {
                    try {
                        // Short unboxing: a boxed Int32 here throws and is reported with the
                        // DBNull message.
                        return ((short)(this[this.tableinvBlueprintTypes.materialModifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialModifier\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.materialModifierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short wasteFactor {
                get {
                    try {
                        // wasteFactor is a short; DBNull throws StrongTypingException.
                        return ((short)(this[this.tableinvBlueprintTypes.wasteFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wasteFactor\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.wasteFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int maxProductionLimit {
                get {
                    try {
                        // Guarded int read; check IsmaxProductionLimitNull first.
                        return ((int)(this[this.tableinvBlueprintTypes.maxProductionLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxProductionLimit\' in table \'invBlueprintTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvBlueprintTypes.maxProductionLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsparentBlueprintTypeIDNull() {
                // True for a blueprint row with no parent type stored.
                return this.IsNull(this.tableinvBlueprintTypes.parentBlueprintTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetparentBlueprintTypeIDNull() {
                // Stores DBNull to mark the row as having no parent type.
                this[this.tableinvBlueprintTypes.parentBlueprintTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsproductTypeIDNull() {
                // Guard for productTypeID.
                return this.IsNull(this.tableinvBlueprintTypes.productTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetproductTypeIDNull() {
                // Clears productTypeID to DBNull.
                this[this.tableinvBlueprintTypes.productTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsproductionTimeNull() {
                // Guard for productionTime.
                return this.IsNull(this.tableinvBlueprintTypes.productionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetproductionTimeNull() {
                // Clears productionTime; this differs from storing 0.
                this[this.tableinvBlueprintTypes.productionTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstechLevelNull() {
                // Guard for techLevel.
                return this.IsNull(this.tableinvBlueprintTypes.techLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettechLevelNull() {
                // Clears techLevel to DBNull.
                this[this.tableinvBlueprintTypes.techLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresearchProductivityTimeNull() {
                // Guard for researchProductivityTime.
                return this.IsNull(this.tableinvBlueprintTypes.researchProductivityTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresearchProductivityTimeNull() {
                // Clears researchProductivityTime.
                this[this.tableinvBlueprintTypes.researchProductivityTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresearchMaterialTimeNull() {
                // Guard for researchMaterialTime.
                return this.IsNull(this.tableinvBlueprintTypes.researchMaterialTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresearchMaterialTimeNull() {
                // Clears researchMaterialTime.
                this[this.tableinvBlueprintTypes.researchMaterialTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresearchCopyTimeNull() {
                // Guard for researchCopyTime.
                return this.IsNull(this.tableinvBlueprintTypes.researchCopyTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresearchCopyTimeNull() {
                // Clears researchCopyTime.
                this[this.tableinvBlueprintTypes.researchCopyTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresearchTechTimeNull() {
                // Guard for researchTechTime.
                return this.IsNull(this.tableinvBlueprintTypes.researchTechTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresearchTechTimeNull() {
                // Clears researchTechTime.
                this[this.tableinvBlueprintTypes.researchTechTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsproductivityModifierNull() {
                // Guard for productivityModifier.
                return this.IsNull(this.tableinvBlueprintTypes.productivityModifierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetproductivityModifierNull() {
                // Clears productivityModifier.
                this[this.tableinvBlueprintTypes.productivityModifierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaterialModifierNull() {
                // Guard for materialModifier.
                return this.IsNull(this.tableinvBlueprintTypes.materialModifierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialModifierNull() {
                // Clears materialModifier.
                this[this.tableinvBlueprintTypes.materialModifierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswasteFactorNull() {
                // Guard for wasteFactor.
                return this.IsNull(this.tableinvBlueprintTypes.wasteFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwasteFactorNull() {
                // Clears wasteFactor.
                this[this.tableinvBlueprintTypes.wasteFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxProductionLimitNull() {
                // Guard for maxProductionLimit.
                return this.IsNull(this.tableinvBlueprintTypes.maxProductionLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxProductionLimitNull() {
                // Clears maxProductionLimit; a later read throws until an int is assigned.
                this[this.tableinvBlueprintTypes.maxProductionLimitColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class invControlTowerResourcesRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table for the invControlTowerResources row type. In this class the two
            /// type IDs are unguarded, purpose and quantity are guarded, and no IsNull/SetNull
            /// pairs are defined.
            /// </summary>
            private invControlTowerResourcesDataTable tableinvControlTowerResources;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invControlTowerResourcesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the cached table from the base row, like the other row types.
                this.tableinvControlTowerResources = ((invControlTowerResourcesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short controlTowerTypeID {
                get {
                    // Unguarded short read; a DBNull value throws a bare InvalidCastException.
                    return ((short)(this[this.tableinvControlTowerResources.controlTowerTypeIDColumn]));
                }
                set {
                    this[this.tableinvControlTowerResources.controlTowerTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short resourceTypeID {
                get {
                    // Same unguarded short read as controlTowerTypeID.
                    return ((short)(this[this.tableinvControlTowerResources.resourceTypeIDColumn]));
                }
                set {
                    this[this.tableinvControlTowerResources.resourceTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte purpose {
                get {
                    try {
                        // DBNull is rethrown as StrongTypingException. Check IspurposeNull first.
                        return ((byte)(this[this.tableinvControlTowerResources.purposeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'purpose\' in table \'invControlTowerResources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableinvControlTowerResources.purposeColumn] = value;
                }
            }
            
            /// <summary>
            /// The guarded quantity getter throws on DBNull. This class has no IsquantityNull, so
            /// the base DataRow.IsNull overloads are the way to test the field first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int quantity {
                get {
                    try {
                        // The stored object must be a boxed Int32; anything else, DBNull included,
                        // reaches the catch below.
                        return ((int)(this[this.tableinvControlTowerResources.quantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'quantity\' in table \'invControlTowerResources\' is DBNull.", e);
                    }
                }
                set {
                    // Assigns quantity through the indexer, raising the column change events.
                    this[this.tableinvControlTowerResources.quantityColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Row type for invControlTowerResourcePurposes. purpose is read without a guard, and
        /// purposeText is a nullable string with its own IsNull/SetNull pair. purpose is a byte
        /// here as in invControlTowerResourcesRow, so values from both rows compare without
        /// conversion.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class invControlTowerResourcePurposesRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table; all accessors of this row read columns through it.
            /// </summary>
            private invControlTowerResourcePurposesDataTable tableinvControlTowerResourcePurposes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal invControlTowerResourcePurposesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the cached table from the base row.
                this.tableinvControlTowerResourcePurposes = ((invControlTowerResourcePurposesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte purpose {
                get {
                    // Unguarded byte read; a DBNull purpose raises a bare InvalidCastException.
                    return ((byte)(this[this.tableinvControlTowerResourcePurposes.purposeColumn]));
                }
                set {
                    this[this.tableinvControlTowerResourcePurposes.purposeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string purposeText {
                get {
                    try {
                        // Guarded string read of purposeText; DBNull becomes
                        // StrongTypingException.
                        return ((string)(this[this.tableinvControlTowerResourcePurposes.purposeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The two string literals are joined at compile time into one constant
                        // message.
                        throw new global::System.Data.StrongTypingException("The value for column \'purposeText\' in table \'invControlTowerResourcePurposes\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableinvControlTowerResourcePurposes.purposeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspurposeTextNull() {
                // Guard for purposeText; true means reading it would throw.
                return this.IsNull(this.tableinvControlTowerResourcePurposes.purposeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpurposeTextNull() {
                // Stores DBNull in purposeText; NoNullAllowedException follows if the column
                // disallows nulls.
                this[this.tableinvControlTowerResourcePurposes.purposeTextColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
