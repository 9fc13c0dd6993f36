/*
 * Copies rows of the dgmAttributeTypes table between a SQLite database and the typed
 * EveDatabaseDataSet table. It reads all eleven columns with one SELECT and writes changes with
 * parameterized INSERT, UPDATE and DELETE statements. The data adapter, the connection and the
 * query command array are each built on first access, and every command is pointed at the same
 * SQLiteConnection; assigning Connection or Transaction pushes the new value into the commands
 * already built. Fill and GetData make the single SELECT the adapter's select command. The batch
 * Update overloads hand rows to the data adapter, while Insert, Delete and the field-by-field
 * Update fill the adapter's commands by parameter position and run them directly. Updates and
 * deletes only touch a row whose every original column value, nulls included, still matches, so a
 * row changed elsewhere is left alone and zero is reported.
 */
namespace Core.Database.EveDatabaseDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dgmAttributeTypesTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Holds the data adapter once InitAdapter has built it, with its table mapping and its
        /// delete, insert and update commands. The other members reach it through the Adapter
        /// property, which builds it on first use, so they never see it half made or null.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// The one connection shared by the SELECT command and the three write commands. It is null
        /// until the Connection getter builds it from the application settings or a caller assigns
        /// one. Nothing here disposes it.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Keeps the last transaction given to the Transaction setter so the getter can hand it
        /// back. The setter has already copied it onto each command, so changing this field
        /// directly would not reach the commands.
        /// </summary>
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        /// <summary>
        /// Query commands used by Fill and GetData. After InitCommandCollection runs it has exactly
        /// one slot, index 0, holding the SELECT of all columns.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill. Its language default is false, but the constructor
        /// turns it on.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Sets only the fill option. The adapter, connection and commands are left to be built
        /// lazily, so constructing an instance touches neither the settings nor the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dgmAttributeTypesTableAdapter() {
            // With this on, each Fill first empties the target table, so the table holds just what
            // the latest SELECT returned instead of adding the rows on top of earlier fills.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Lazily built data adapter that carries the table mapping and the three write commands.
        /// It is also the object whose SelectCommand Fill and GetData swap in before reading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                // The first read builds the adapter. Because InitAdapter assigns Connection to
                // each write command as it creates it, this also forces the connection to be
                // created if it was not yet.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Connection used by every command here. Reading it creates one from the settings if none
        /// exists. Assigning it retargets the write commands and the query commands so all of them
        /// keep using the same connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                // Lazy creation only builds and configures the object; it is not opened here.
                // Fill, Insert, Delete and Update open it when needed.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter is read. If the adapter does not exist yet,
                // the Adapter getter builds it now, and its commands pick up this new value
                // through the Connection getter, so the assignments below just repeat the same
                // value.
                this._connection = value;
                // Each write command is checked before it is retargeted. InitAdapter creates all
                // three, so in this class each test passes once the adapter exists.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds the SELECT command if it did not exist, so
                // the query used by Fill and GetData also moves to the new connection, not only
                // the write commands.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Transaction applied to every command. Setting it affects later Fill, Insert, Update and
        /// Delete calls alike, so they all run inside the caller's transaction until it is
        /// replaced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get { return _transaction; }
            set {
                _transaction = value;
                // Reading CommandCollection builds the SELECT command if needed, so a later Fill
                // also runs in the transaction. InitCommandCollection fills every slot, so each
                // element can take the transaction without a null test.
                for (int i = 0; (i < this.CommandCollection.Length); i++) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // The Adapter getter builds the adapter on demand, so the tests that matter are on
                // each command. Giving the delete, insert and update commands the same transaction
                // means a batch Update through the adapter commits or rolls back together with the
                // caller's other work.
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;


                }
            }
        }
        
        /// <summary>
        /// Lazily built array of the query commands. Fill and GetData both use index 0. Connection
        /// and Transaction walk the whole array, so any command added to it later would be
        /// retargeted too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
 
        /// <summary>
        /// Chooses whether Fill empties the target table before loading. It is true after
        /// construction. Set it to false to load into a table that already holds rows; GetData
        /// ignores it because it always starts from a new table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        /// <summary>
        /// Builds the data adapter in a fixed order: the table mapping, then the delete, insert and
        /// update commands, each bound to the shared Connection and given its parameters. The typed
        /// Insert, Delete and Update methods later set those parameters by index, so the order of
        /// the Parameters.Add calls below is part of their contract.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            // DbDataAdapter names the first result set of a fill "Table". This mapping sends that
            // result into the dataset table named dgmAttributeTypes.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "dgmAttributeTypes";
            // Each database column maps to a dataset column of the same name. Renaming a column on
            // either side requires a matching change here and in the SQL text below.
            tableMapping.ColumnMappings.Add("attributeID", "attributeID");
            tableMapping.ColumnMappings.Add("attributeName", "attributeName");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("graphicID", "graphicID");
            tableMapping.ColumnMappings.Add("defaultValue", "defaultValue");
            tableMapping.ColumnMappings.Add("published", "published");
            tableMapping.ColumnMappings.Add("displayName", "displayName");
            tableMapping.ColumnMappings.Add("unitID", "unitID");
            tableMapping.ColumnMappings.Add("stackable", "stackable");
            tableMapping.ColumnMappings.Add("highIsGood", "highIsGood");
            tableMapping.ColumnMappings.Add("categoryID", "categoryID");
            this._adapter.TableMappings.Add(tableMapping);
            // Delete command used both by the adapter, for rows marked Deleted during a batch
            // Update, and by the typed Delete method, which fills the same parameters by hand.
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // The row is matched on attributeID plus every other column's original value. Each
            // nullable column uses a flag pair: with graphicID originally null, @IsNull_graphicID
            // is 1 and the test becomes graphicID IS NULL; with graphicID 42, the flag is 0 and
            // the test becomes graphicID = 42. If another writer changed any column, nothing
            // matches and zero rows are affected.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [dgmAttributeTypes] WHERE (([attributeID] = @Original_attributeID) A" +
                "ND ((@IsNull_attributeName = 1 AND [attributeName] IS NULL) OR ([attributeName] " +
                "= @Original_attributeName)) AND ((@IsNull_description = 1 AND [description] IS " +
                "NULL) OR ([description] = @Original_description)) AND ((@IsNull_graphicID = 1 A" +
                "ND [graphicID] IS NULL) OR ([graphicID] = @Original_graphicID)) AND ((@IsNull_de" +
                "faultValue = 1 AND [defaultValue] IS NULL) OR ([defaultValue] = @Original_defau" +
                "ltValue)) AND ((@IsNull_published = 1 AND [published] IS NULL) OR ([published] " +
                "= @Original_published)) AND ((@IsNull_displayName = 1 AND [displayName] IS NULL" +
                ") OR ([displayName] = @Original_displayName)) AND ((@IsNull_unitID = 1 AND [uni" +
                "tID] IS NULL) OR ([unitID] = @Original_unitID)) AND ((@IsNull_stackable = 1 AND " +
                "[stackable] IS NULL) OR ([stackable] = @Original_stackable)) AND ((@IsNull_highIs" +
                "Good = 1 AND [highIsGood] IS NULL) OR ([highIsGood] = @Original_highIsGood)) AND" +
                " ((@IsNull_categoryID = 1 AND [categoryID] IS NULL) OR ([categoryID] = @Original" +
                "_categoryID)))";
            // Plain SQL text, not a stored procedure name. The named parameters below are bound to
            // the @ names written in the statement.
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Parameter 0 is the key. It reads the row's Original version, so during a batch
            // Update the row is found by the key it had when loaded, even if the caller has since
            // edited it in memory.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_attributeID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeID", global::System.Data.DataRowVersion.Original, false, null));
            // A null-flag parameter. Its true source-column-null-mapping argument makes the
            // adapter set it to 1 when the original attributeName is null and 0 otherwise, which
            // is the value the @IsNull_ tests in the WHERE clause compare against.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_attributeName", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeName", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_attributeName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeName", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_description", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "description", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_description", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "description", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_graphicID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "graphicID", global::System.Data.DataRowVersion.Original, true, null));
            // graphicID is bound as Int16, like attributeID, while its null flag is Int32. The
            // typed methods pass a short to match.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_graphicID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "graphicID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_defaultValue", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "defaultValue", global::System.Data.DataRowVersion.Original, true, null));
            // defaultValue is compared with plain equality on a double. The original value
            // therefore has to be the exact value read from the database, or the row will not
            // match.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_defaultValue", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "defaultValue", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_published", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "published", global::System.Data.DataRowVersion.Original, true, null));
            // published, unitID, stackable, highIsGood and categoryID are all bound as Byte. The
            // typed methods take nullable bytes for them, so values range from 0 to 255.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_published", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "published", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_displayName", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "displayName", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_displayName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "displayName", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_unitID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "unitID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_unitID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "unitID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_stackable", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stackable", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_stackable", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stackable", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_highIsGood", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "highIsGood", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_highIsGood", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "highIsGood", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_categoryID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "categoryID", global::System.Data.DataRowVersion.Original, true, null));
            // This completes the delete parameters: index 0 is the key, then ten pairs, 21 in all.
            // The tenth column, categoryID, takes indices 19 and 20, following flag at 2k−1 and
            // value at 2k for the k-th nullable column.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_categoryID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "categoryID", global::System.Data.DataRowVersion.Original, false, null));
            // Insert command used for rows marked Added during a batch Update and by the typed
            // Insert method.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // attributeID is written explicitly with the other columns, so each new row must carry
            // its own key. A key already in the table makes the statement fail, assuming the
            // column is declared unique in the database.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dgmAttributeTypes] ([attributeID], [attributeName], [description], " +
                "[graphicID], [defaultValue], [published], [displayName], [unitID], [stackable], " +
                "[highIsGood], [categoryID]) VALUES (@attributeID, @attributeName, @description, " +
                "@graphicID, @defaultValue, @published, @displayName, @unitID, @stackable, @highI" +
                "sGood, @categoryID)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert parameters read the Current row version, the values as edited in memory.
            // There are 11 of them, indices 0 to 10, in the same column order as the statement.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@attributeID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@attributeName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeName", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@description", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "description", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@graphicID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "graphicID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@defaultValue", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "defaultValue", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@published", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "published", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@displayName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "displayName", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@unitID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "unitID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@stackable", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stackable", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@highIsGood", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "highIsGood", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@categoryID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "categoryID", global::System.Data.DataRowVersion.Current, false, null));
            // Update command used for rows marked Modified during a batch Update and by the two
            // typed Update overloads.
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET writes all eleven columns, attributeID included, so a row's key can be changed.
            // The WHERE clause is the same optimistic match as the delete statement, so an update
            // whose original values no longer match changes nothing.
            this._adapter.UpdateCommand.CommandText = @"UPDATE [dgmAttributeTypes] SET [attributeID] = @attributeID, [attributeName] = @attributeName, [description] = @description, [graphicID] = @graphicID, [defaultValue] = @defaultValue, [published] = @published, [displayName] = @displayName, [unitID] = @unitID, [stackable] = @stackable, [highIsGood] = @highIsGood, [categoryID] = @categoryID WHERE (([attributeID] = @Original_attributeID) AND ((@IsNull_attributeName = 1 AND [attributeName] IS NULL) OR ([attributeName] = @Original_attributeName)) AND ((@IsNull_description = 1 AND [description] IS NULL) OR ([description] = @Original_description)) AND ((@IsNull_graphicID = 1 AND [graphicID] IS NULL) OR ([graphicID] = @Original_graphicID)) AND ((@IsNull_defaultValue = 1 AND [defaultValue] IS NULL) OR ([defaultValue] = @Original_defaultValue)) AND ((@IsNull_published = 1 AND [published] IS NULL) OR ([published] = @Original_published)) AND ((@IsNull_displayName = 1 AND [displayName] IS NULL) OR ([displayName] = @Original_displayName)) AND ((@IsNull_unitID = 1 AND [unitID] IS NULL) OR ([unitID] = @Original_unitID)) AND ((@IsNull_stackable = 1 AND [stackable] IS NULL) OR ([stackable] = @Original_stackable)) AND ((@IsNull_highIsGood = 1 AND [highIsGood] IS NULL) OR ([highIsGood] = @Original_highIsGood)) AND ((@IsNull_categoryID = 1 AND [categoryID] IS NULL) OR ([categoryID] = @Original_categoryID)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Indices 0 to 10 carry the new values from the Current row version, in column order,
            // for the SET clause.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@attributeID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@attributeName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeName", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@description", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "description", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@graphicID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "graphicID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@defaultValue", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "defaultValue", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@published", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "published", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@displayName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "displayName", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@unitID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "unitID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@stackable", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stackable", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@highIsGood", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "highIsGood", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@categoryID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "categoryID", global::System.Data.DataRowVersion.Current, false, null));
            // From index 11 on come the WHERE parameters, read from the Original row version: the
            // old key at 11, then ten flag and value pairs. The k-th nullable column has its flag
            // at 10+2k and its value at 11+2k, so categoryID uses 30 and 31, for 32 parameters in
            // all.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_attributeID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_attributeName", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeName", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_attributeName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "attributeName", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_description", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "description", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_description", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "description", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_graphicID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "graphicID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_graphicID", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, 0, 0, "graphicID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_defaultValue", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "defaultValue", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_defaultValue", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "defaultValue", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_published", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "published", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_published", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "published", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_displayName", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "displayName", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_displayName", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "displayName", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_unitID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "unitID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_unitID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "unitID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_stackable", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stackable", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_stackable", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stackable", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_highIsGood", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "highIsGood", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_highIsGood", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "highIsGood", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_categoryID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "categoryID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_categoryID", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, 0, 0, "categoryID", global::System.Data.DataRowVersion.Original, false, null));
        }
        
        /// <summary>
        /// Creates the shared connection and gives it the connection string stored in the
        /// application's settings. It does not open it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            // The connection string is read once, when the connection is first needed. A later
            // change to the setting does not reach an existing instance unless a new Connection is
            // assigned.
            this._connection.ConnectionString = Core.Properties.Settings.Default.EveDatabaseConnectionString;
        }
        
        /// <summary>
        /// Builds the query command array used by Fill and GetData, bound to the shared connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // One slot, because this adapter has a single query. Fill and GetData reach it by
            // index 0.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Reads every row and all eleven columns with no filter. There is no ORDER BY, so the
            // order of rows in the filled table is whatever SQLite returns.
            this._commandCollection[0].CommandText = "SELECT [attributeID], [attributeName], [description], [graphicID], [defaultValue" +
                "], [published], [displayName], [unitID], [stackable], [highIsGood], [categoryID" +
                "] FROM [dgmAttributeTypes]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads the rows returned by the SELECT into a caller-supplied table and returns how many
        /// rows the adapter added or refreshed. An empty database table gives 0 and, with
        /// ClearBeforeFill on, leaves the table empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(EveDatabaseDataSet.dgmAttributeTypesDataTable dataTable) {
            // Installs the query as the adapter's select command on each call, so Fill uses the
            // current connection and transaction held by that command.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Clearing is skipped when ClearBeforeFill is false. Rows already in the table then
            // stay there, and the fetched rows are loaded alongside them.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // DbDataAdapter.Fill opens the connection if it is closed and closes it again when
            // done. If the caller already opened it, it stays open.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a new table filled with every row of the query. It does the same work as Fill
        /// but never clears anything, because the table it loads is new.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual EveDatabaseDataSet.dgmAttributeTypesDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            EveDatabaseDataSet.dgmAttributeTypesDataTable dataTable = new EveDatabaseDataSet.dgmAttributeTypesDataTable();
            // The count Fill returns is dropped here. Callers can use the table's Rows.Count
            // instead.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Writes every pending change in the table. The adapter inserts rows marked Added, updates
        /// rows marked Modified and deletes rows marked Deleted, using the three commands built in
        /// InitAdapter. It returns the number of rows it wrote.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(EveDatabaseDataSet.dgmAttributeTypesDataTable dataTable) {
            // If a generated UPDATE or DELETE affects zero rows because the original values no
            // longer match, the data adapter treats it as a concurrency violation and raises
            // DBConcurrencyException by default, instead of silently skipping the row.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Writes only the pending changes of the dataset's dgmAttributeTypes table. Other tables
        /// in the same dataset are not touched by this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(EveDatabaseDataSet dataSet) {
            // The table name passed here picks the table inside the dataset. It has to match the
            // DataSetTable name used in the mapping, or this overload would find no rows to write.
            return this.Adapter.Update(dataSet, "dgmAttributeTypes");
        }
        
        /// <summary>
        /// Writes the pending change of a single row by wrapping it in a one-element array. A row
        /// in the Unchanged state produces no statement and returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Writes the pending changes of the given rows, which must belong to a table with the
        /// dgmAttributeTypes columns. Each row goes through the insert, update or delete command
        /// that matches its row state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes one row directly, outside any DataTable. Every argument is the value the caller
        /// last read. A null string or an empty nullable means the column was null, and the call
        /// returns 0 when any value no longer matches the stored row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(short Original_attributeID, string Original_attributeName, string Original_description, System.Nullable<short> Original_graphicID, System.Nullable<double> Original_defaultValue, System.Nullable<byte> Original_published, string Original_displayName, System.Nullable<byte> Original_unitID, System.Nullable<byte> Original_stackable, System.Nullable<byte> Original_highIsGood, System.Nullable<byte> Original_categoryID) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((short)(Original_attributeID));
            // For reference-type columns, null selects the IS NULL branch of the WHERE clause: the
            // flag is 1 and the value is DBNull. Otherwise the flag is 0 and the string is
            // compared with equality.
            if ((Original_attributeName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_attributeName));
            }
            // Same flag and value pair for description at indices 3 and 4. The order of these
            // blocks has to follow the parameter order set in InitAdapter.
            if ((Original_description == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_description));
            }
            // For nullable value types the test is reversed, checking HasValue. A value sets the
            // flag to 0 and binds the value; an empty nullable sets the flag to 1 and binds
            // DBNull, so Original_graphicID = null matches only rows whose graphicID IS NULL.
            if ((Original_graphicID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((short)(Original_graphicID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // The double is bound as given. Because the WHERE clause uses equality, a rounded or
            // recomputed value will not match the stored one.
            if ((Original_defaultValue.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((double)(Original_defaultValue.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // published occupies indices 9 and 10. Each byte column from here to the end follows
            // the same two-slot pattern.
            if ((Original_published.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((byte)(Original_published.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // displayName is a string, so null is tested with == null instead of HasValue, at
            // indices 11 and 12.
            if ((Original_displayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((string)(Original_displayName));
            }
            // unitID occupies indices 13 and 14.
            if ((Original_unitID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((byte)(Original_unitID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // stackable occupies indices 15 and 16.
            if ((Original_stackable.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((byte)(Original_stackable.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // highIsGood occupies indices 17 and 18.
            if ((Original_highIsGood.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((byte)(Original_highIsGood.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // categoryID, the last column, occupies indices 19 and 20, the final delete
            // parameters.
            if ((Original_categoryID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((byte)(Original_categoryID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // The state is recorded before anything is opened so the finally block can restore it.
            // A connection the caller opened, for example for a transaction, must not be closed by
            // this call.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // The test looks at the Open bit instead of comparing the whole value, so a connection
            // whose state includes Open alongside other flags counts as already open.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery returns the number of deleted rows. Since attributeID is part of
                // every match, the result is 0 when the row is gone or changed, and otherwise
                // normally 1.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The connection is closed only if it was closed before the call, and this also
                // runs when the statement throws. A connection that was open is left open, so the
                // caller's transaction survives.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Inserts one row directly from the given values and returns the number of rows inserted.
        /// Null strings and empty nullables are written as SQL NULL. The key must be supplied
        /// because the statement sets attributeID explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(short attributeID, string attributeName, string description, System.Nullable<short> graphicID, System.Nullable<double> defaultValue, System.Nullable<byte> published, string displayName, System.Nullable<byte> unitID, System.Nullable<byte> stackable, System.Nullable<byte> highIsGood, System.Nullable<byte> categoryID) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((short)(attributeID));
            // Insert uses no null flags; a null string simply binds DBNull, so the column is
            // stored as NULL.
            if ((attributeName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(attributeName));
            }
            if ((description == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(description));
            }
            // An empty nullable binds DBNull and a present value is bound as a short. The same
            // pattern repeats for each nullable column below, at indices 3 to 10.
            if ((graphicID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((short)(graphicID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // defaultValue at index 4 is bound as a double, or DBNull when empty.
            if ((defaultValue.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((double)(defaultValue.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((published.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((byte)(published.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // displayName at index 6 is a string, so it is null-tested instead of using HasValue.
            if ((displayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(displayName));
            }
            if ((unitID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((byte)(unitID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((stackable.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((byte)(stackable.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((highIsGood.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((byte)(highIsGood.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // categoryID at index 10 is the last insert parameter, so all 11 positions are now
            // set.
            if ((categoryID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((byte)(categoryID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // Same open-if-needed, close-if-it-was-closed handling as Delete, so a caller-opened
            // connection and its transaction stay intact.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                // Returns the number of rows inserted. A constraint error from SQLite surfaces as
                // an exception, and the finally block still restores the connection state.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection that started Closed is closed again.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Updates one row directly. The first eleven arguments are the new values, attributeID
        /// included, so the key can change. The last eleven are the values last read, used for the
        /// optimistic match. It returns 0 when the stored row no longer matches the originals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short attributeID, string attributeName, string description, System.Nullable<short> graphicID, System.Nullable<double> defaultValue, System.Nullable<byte> published, string displayName, System.Nullable<byte> unitID, System.Nullable<byte> stackable, System.Nullable<byte> highIsGood, System.Nullable<byte> categoryID, short Original_attributeID, string Original_attributeName, string Original_description, System.Nullable<short> Original_graphicID, System.Nullable<double> Original_defaultValue, System.Nullable<byte> Original_published, string Original_displayName, System.Nullable<byte> Original_unitID, System.Nullable<byte> Original_stackable, System.Nullable<byte> Original_highIsGood, System.Nullable<byte> Original_categoryID) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((short)(attributeID));
            // New values at indices 0 to 10 follow the insert pattern: null or empty becomes
            // DBNull with no flag parameter.
            if ((attributeName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(attributeName));
            }
            if ((description == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(description));
            }
            if ((graphicID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((short)(graphicID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((defaultValue.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((double)(defaultValue.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((published.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((byte)(published.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((displayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(displayName));
            }
            if ((unitID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((byte)(unitID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((stackable.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((byte)(stackable.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((highIsGood.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((byte)(highIsGood.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // categoryID at index 10 is the last SET value. The next assignment binds the original
            // key at index 11, which starts the WHERE parameters.
            if ((categoryID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((byte)(categoryID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((short)(Original_attributeID));
            // From here on each nullable original column fills a flag at 10+2k and a value at
            // 11+2k. For Original_attributeName, k is 1, which gives indices 12 and 13.
            if ((Original_attributeName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(Original_attributeName));
            }
            if ((Original_description == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(Original_description));
            }
            // Original_graphicID, k = 3, uses indices 16 and 17: flag 0 with the short when
            // present, flag 1 with DBNull when empty.
            if ((Original_graphicID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((short)(Original_graphicID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            // Original_defaultValue uses indices 18 and 19. As in Delete, the match is by exact
            // double equality.
            if ((Original_defaultValue.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((double)(Original_defaultValue.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((Original_published.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((byte)(Original_published.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            // Original_displayName, a string, uses indices 22 and 23 and is null-tested with ==
            // null.
            if ((Original_displayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((string)(Original_displayName));
            }
            if ((Original_unitID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((byte)(Original_unitID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((Original_stackable.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((byte)(Original_stackable.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            if ((Original_highIsGood.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((byte)(Original_highIsGood.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            // Original_categoryID, k = 10, uses the last two indices, 30 and 31.
            if ((Original_categoryID.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((byte)(Original_categoryID.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // Same connection state handling as Insert and Delete: opened only if not already
            // open, and closed afterwards only if it started Closed.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // Returns the number of rows changed. It is 0 when any original value differs from
                // the stored row or the original key no longer exists.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Runs whether or not the statement succeeded, so a connection this method opened
                // is never left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Variant of the field-by-field Update that takes no new key. Every other column can be
        /// changed, but attributeID stays as it was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string attributeName, string description, System.Nullable<short> graphicID, System.Nullable<double> defaultValue, System.Nullable<byte> published, string displayName, System.Nullable<byte> unitID, System.Nullable<byte> stackable, System.Nullable<byte> highIsGood, System.Nullable<byte> categoryID, short Original_attributeID, string Original_attributeName, string Original_description, System.Nullable<short> Original_graphicID, System.Nullable<double> Original_defaultValue, System.Nullable<byte> Original_published, string Original_displayName, System.Nullable<byte> Original_unitID, System.Nullable<byte> Original_stackable, System.Nullable<byte> Original_highIsGood, System.Nullable<byte> Original_categoryID) {
            // Passes Original_attributeID both as the new key and as the key to match. For
            // example, with Original_attributeID 5, the SET writes 5 again and the WHERE looks for
            // 5, so only the non-key columns change.
            return this.Update(Original_attributeID, attributeName, description, graphicID, defaultValue, published, displayName, unitID, stackable, highIsGood, categoryID, Original_attributeID, Original_attributeName, Original_description, Original_graphicID, Original_defaultValue, Original_published, Original_displayName, Original_unitID, Original_stackable, Original_highIsGood, Original_categoryID);
        }
    }
}
#pragma warning restore 1591
