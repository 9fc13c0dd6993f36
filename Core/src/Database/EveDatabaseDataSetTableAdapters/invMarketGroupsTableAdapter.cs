/*
 * Reads and writes rows of the invMarketGroups SQLite table through a typed DataTable. Rows move
 * either in bulk through a SQLiteDataAdapter or one at a time through the Insert, Update and
 * Delete methods that take column values. The adapter, the connection and the single SELECT
 * command are each built on first access, and every command gets the connection that the
 * Connection property returns, so setting Connection or Transaction repoints all of them at once.
 * Fill and GetData run the SELECT. The Update overloads that take tables, data sets or rows let
 * the adapter pick the insert, update or delete command from each row's state. Delete and Update
 * only touch a row whose six stored values still equal the original values given.
 */
namespace Core.Database.EveDatabaseDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class invMarketGroupsTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built by InitAdapter the first time Adapter is read. It holds the table mapping and the
        /// delete, insert and update commands. Fill and GetData set its SelectCommand just before
        /// each query.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// Created from the application settings' connection string by InitConnection the first
        /// time Connection is read, unless a caller assigns one first. Each command built in this
        /// class points at whatever this field holds when that command is built.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Only stored here and copied onto each command by the Transaction setter; no method in
        /// this class begins, commits or rolls back a transaction.
        /// </summary>
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        /// <summary>
        /// Holds the query commands; InitCommandCollection fills it with a single element, the
        /// unfiltered SELECT at index 0 that Fill and GetData use.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        /// <summary>
        /// Read by Fill only; GetData always loads into a new, empty table, so this setting has no
        /// effect there.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Only sets ClearBeforeFill to true. No connection, adapter or command is created here, so
        /// constructing the component neither reads the connection string nor touches the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invMarketGroupsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Builds the adapter on first read. That first read also creates the connection, because
        /// InitAdapter reads Connection for each command it builds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Reading returns the shared connection, creating it from settings if none exists yet.
        /// Writing repoints the adapter's three commands and each query command to the new
        /// connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before Adapter and CommandCollection are touched, because
                // those getters may run InitAdapter or InitCommandCollection, which read
                // Connection; in this order the commands they build get the new value. Assigning
                // null leaves the commands with null, and the next read of Connection builds a new
                // connection from the settings string.
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds the SELECT command if it does not exist
                // yet, so it also ends up on the new connection; null slots are skipped.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Setting a transaction forces both the adapter and the query commands into existence and
        /// stamps the transaction onto each of them. Later Fill, GetData, Insert, Update and Delete
        /// calls therefore run with it until it is replaced or set to null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // InitCommandCollection fills the single slot of its array, so the one element
                // visited here is the SELECT command.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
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
        /// Built on first read; the array has one entry, so CommandCollection[0] is the only query
        /// this class runs.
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
        /// True by default. When false, Fill does not empty the target table before loading, so the
        /// rows already in it are not removed first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter, maps its result set onto the typed table, and creates the delete,
        /// insert and update commands with parameters in a fixed order. The value-taking Delete,
        /// Insert and Update methods set those parameters by position, so adding, removing or
        /// reordering a parameter here shifts the indices they write to. The SourceColumn and
        /// SourceVersion on each parameter let the adapter fill it from a DataRow during Update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            // Maps "Table", the default name the adapter gives the first result set, onto the data
            // set's invMarketGroups table. The six column mappings use the same name on both
            // sides, so a column renamed in the SELECT must also be renamed here and in the typed
            // table.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "invMarketGroups";
            tableMapping.ColumnMappings.Add("marketGroupID", "marketGroupID");
            tableMapping.ColumnMappings.Add("parentGroupID", "parentGroupID");
            tableMapping.ColumnMappings.Add("marketGroupName", "marketGroupName");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("graphicID", "graphicID");
            tableMapping.ColumnMappings.Add("hasTypes", "hasTypes");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes the row only if its key and all five other columns still equal their
            // original values. Each nullable column is tested through a flag and a value
            // parameter, because column = NULL is never true in SQL: when the flag is 1 the clause
            // matches a stored NULL instead. If nothing matches, the statement affects zero rows.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [invMarketGroups] WHERE (([marketGroupID] = @Original_marketGroupID) " +
                "AND ((@IsNull_parentGroupID = 1 AND [parentGroupID] IS NULL) OR ([parentGroupID] " +
                "= @Original_parentGroupID)) AND ((@IsNull_marketGroupName = 1 AND [marketGroupNa" +
                "me] IS NULL) OR ([marketGroupName] = @Original_marketGroupName)) AND ((@IsNull_d" +
                "escription = 1 AND [description] IS NULL) OR ([description] = @Original_descrip" +
                "tion)) AND ((@IsNull_graphicID = 1 AND [graphicID] IS NULL) OR ([graphicID] = @O" +
                "riginal_graphicID)) AND ((@IsNull_hasTypes = 1 AND [hasTypes] IS NULL) OR ([has" +
                "Types] = @Original_hasTypes)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Index 0 of the delete command is the original key, typed Int16 to match the short
            // marketGroupID that Delete takes.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter35 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter35)).ParameterName = "@Original_marketGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter35)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter35)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter35)).SourceColumn = "marketGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter35)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter35);
            // Index 1: because SourceColumnNullMapping is set, the adapter supplies 1 here when
            // the row's original parentGroupID is null and 0 otherwise, so the WHERE picks either
            // the IS NULL test or the equality test.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter36 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter36)).ParameterName = "@IsNull_parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter36)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter36)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter36)).SourceColumn = "parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter36)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter36)).SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter36);
            // Index 2 carries the original parentGroupID for the equality test. It only matters
            // when the flag at index 1 is 0; the value-taking Delete sends DBNull here when the
            // flag is 1.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter37 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter37)).ParameterName = "@Original_parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter37)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter37)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter37)).SourceColumn = "parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter37)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter37);
            // Indices 3 and 4 repeat the flag-and-value pair for marketGroupName; the value
            // parameter is a string.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter38 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter38)).ParameterName = "@IsNull_marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter38)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter38)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter38)).SourceColumn = "marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter38)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter38)).SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter38);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter39 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter39)).ParameterName = "@Original_marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter39)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter39)).SourceColumn = "marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter39)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter39);
            // Indices 5 and 6 are the flag-and-value pair for description.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter40 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter40)).ParameterName = "@IsNull_description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter40)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter40)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter40)).SourceColumn = "description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter40)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter40)).SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter40);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter41 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter41)).ParameterName = "@Original_description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter41)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter41)).SourceColumn = "description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter41)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter41);
            // Indices 7 and 8 are the flag-and-value pair for graphicID, with the value typed
            // Int16.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter42 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter42)).ParameterName = "@IsNull_graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter42)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter42)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter42)).SourceColumn = "graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter42)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter42)).SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter42);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter43 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter43)).ParameterName = "@Original_graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter43)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter43)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter43)).SourceColumn = "graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter43)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter43);
            // Indices 9 and 10 are the pair for hasTypes, with the value typed Byte to match the
            // byte the value-taking methods accept.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter44 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter44)).ParameterName = "@IsNull_hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter44)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter44)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter44)).SourceColumn = "hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter44)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter44)).SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter44);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter45 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter45)).ParameterName = "@Original_hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter45)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter45)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter45)).SourceColumn = "hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter45)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(sqliteParameter45);
            // The insert lists marketGroupID with the other columns, so the key always comes from
            // the row or the caller. No statement reads a value back from the database after
            // inserting.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [invMarketGroups] ([marketGroupID], [parentGroupID], [marketGroupNam" +
                "e], [description], [graphicID], [hasTypes]) VALUES (@marketGroupID, @parentGrou" +
                "pID, @marketGroupName, @description, @graphicID, @hasTypes)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert parameters 0 to 5 follow the column-list order. They take the row's current
            // values, since SourceVersion defaults to Current. They need no null flags, because a
            // NULL is simply inserted.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter46 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter46)).ParameterName = "@marketGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter46)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter46)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter46)).SourceColumn = "marketGroupID";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter46);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter47 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter47)).ParameterName = "@parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter47)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter47)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter47)).SourceColumn = "parentGroupID";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter47);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter48 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter48)).ParameterName = "@marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter48)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter48)).SourceColumn = "marketGroupName";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter48);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter49 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter49)).ParameterName = "@description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter49)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter49)).SourceColumn = "description";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter49);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter50 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter50)).ParameterName = "@graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter50)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter50)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter50)).SourceColumn = "graphicID";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter50);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter51 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter51)).ParameterName = "@hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter51)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter51)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter51)).SourceColumn = "hasTypes";
            this._adapter.InsertCommand.Parameters.Add(sqliteParameter51);
            // The update command is bound to the same connection and gets its parameters in the
            // order the value-taking Update writes them.
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The SET list writes all six columns, including the key, and the WHERE repeats the
            // delete's six-column original-value check. A changed key is therefore written while
            // the row is still found by its old key, and each column is rewritten even if only one
            // changed.
            this._adapter.UpdateCommand.CommandText = @"UPDATE [invMarketGroups] SET [marketGroupID] = @marketGroupID, [parentGroupID] = @parentGroupID, [marketGroupName] = @marketGroupName, [description] = @description, [graphicID] = @graphicID, [hasTypes] = @hasTypes WHERE (([marketGroupID] = @Original_marketGroupID) AND ((@IsNull_parentGroupID = 1 AND [parentGroupID] IS NULL) OR ([parentGroupID] = @Original_parentGroupID)) AND ((@IsNull_marketGroupName = 1 AND [marketGroupName] IS NULL) OR ([marketGroupName] = @Original_marketGroupName)) AND ((@IsNull_description = 1 AND [description] IS NULL) OR ([description] = @Original_description)) AND ((@IsNull_graphicID = 1 AND [graphicID] IS NULL) OR ([graphicID] = @Original_graphicID)) AND ((@IsNull_hasTypes = 1 AND [hasTypes] IS NULL) OR ([hasTypes] = @Original_hasTypes)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Update parameters 0 to 5 are the new values in SET order, taken from the row's
            // current version.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter52 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter52)).ParameterName = "@marketGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter52)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter52)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter52)).SourceColumn = "marketGroupID";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter52);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter53 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter53)).ParameterName = "@parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter53)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter53)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter53)).SourceColumn = "parentGroupID";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter53);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter54 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter54)).ParameterName = "@marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter54)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter54)).SourceColumn = "marketGroupName";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter54);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter55 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter55)).ParameterName = "@description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter55)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter55)).SourceColumn = "description";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter55);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter56 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter56)).ParameterName = "@graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter56)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter56)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter56)).SourceColumn = "graphicID";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter56);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter57 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter57)).ParameterName = "@hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter57)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter57)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter57)).SourceColumn = "hasTypes";
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter57);
            // Update parameters 6 to 16 mirror delete parameters 0 to 10 exactly: the original key
            // first, then a flag-and-value pair per nullable column. The value-taking Update
            // writes them at these shifted indices.
            global::System.Data.SQLite.SQLiteParameter sqliteParameter58 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter58)).ParameterName = "@Original_marketGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter58)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter58)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter58)).SourceColumn = "marketGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter58)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter58);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter59 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter59)).ParameterName = "@IsNull_parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter59)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter59)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter59)).SourceColumn = "parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter59)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter59)).SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter59);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter60 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter60)).ParameterName = "@Original_parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter60)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter60)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter60)).SourceColumn = "parentGroupID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter60)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter60);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter61 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter61)).ParameterName = "@IsNull_marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter61)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter61)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter61)).SourceColumn = "marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter61)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter61)).SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter61);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter62 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter62)).ParameterName = "@Original_marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter62)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter62)).SourceColumn = "marketGroupName";
            ((global::System.Data.Common.DbParameter)(sqliteParameter62)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter62);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter63 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter63)).ParameterName = "@IsNull_description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter63)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter63)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter63)).SourceColumn = "description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter63)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter63)).SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter63);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter64 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter64)).ParameterName = "@Original_description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter64)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(sqliteParameter64)).SourceColumn = "description";
            ((global::System.Data.Common.DbParameter)(sqliteParameter64)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter64);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter65 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter65)).ParameterName = "@IsNull_graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter65)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter65)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter65)).SourceColumn = "graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter65)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter65)).SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter65);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter66 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter66)).ParameterName = "@Original_graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter66)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter66)).DbType = global::System.Data.DbType.Int16;
            ((global::System.Data.Common.DbParameter)(sqliteParameter66)).SourceColumn = "graphicID";
            ((global::System.Data.Common.DbParameter)(sqliteParameter66)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter66);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter67 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter67)).ParameterName = "@IsNull_hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter67)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter67)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(sqliteParameter67)).SourceColumn = "hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter67)).SourceVersion = global::System.Data.DataRowVersion.Original;
            ((global::System.Data.Common.DbParameter)(sqliteParameter67)).SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter67);
            global::System.Data.SQLite.SQLiteParameter sqliteParameter68 = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(sqliteParameter68)).ParameterName = "@Original_hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter68)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter68)).DbType = global::System.Data.DbType.Byte;
            ((global::System.Data.Common.DbParameter)(sqliteParameter68)).SourceColumn = "hasTypes";
            ((global::System.Data.Common.DbParameter)(sqliteParameter68)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(sqliteParameter68);
        }
        
        /// <summary>
        /// Creates an unopened connection from the application settings. It is opened later either
        /// by the adapter during Fill and Update or by the value-taking methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::Core.Properties.Settings.Default.EveDatabaseConnectionString;
        }
        
        /// <summary>
        /// Creates the single query. It selects every column of every row with no filter and no
        /// ORDER BY, so the fetched rows come back in whatever order SQLite returns them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The selected column names must match the mapping names in InitAdapter; the mapping
            // works by name, not by position.
            this._commandCollection[0].CommandText = "SELECT [marketGroupID], [parentGroupID], [marketGroupName], [description], [graph" +
                "icID], [hasTypes] FROM [invMarketGroups]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads all rows into a table the caller owns and returns the count reported by the
        /// adapter's Fill. The adapter opens a closed connection for the query and closes it again
        /// afterwards. A connection that is already open, such as one carrying a Transaction, stays
        /// open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(EveDatabaseDataSet.invMarketGroupsDataTable dataTable) {
            // The adapter gets its SelectCommand only here and in GetData, so this assignment is
            // what lets Fill run on a freshly built adapter whose SelectCommand is still unset.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Clearing makes repeated Fill calls replace the table's contents. It also discards
            // any unsaved changes in the table, so call Update first if those changes must reach
            // the database.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The count is the number of rows the adapter loaded or refreshed; an empty
            // invMarketGroups table gives 0.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a newly created table holding every row. ClearBeforeFill plays no part because
        /// the table starts empty, and the row count from Fill is not returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual EveDatabaseDataSet.invMarketGroupsDataTable GetData() {
            // Set here as well as in Fill, so GetData works even if Fill was never called on this
            // instance.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            EveDatabaseDataSet.invMarketGroupsDataTable dataTable = new EveDatabaseDataSet.invMarketGroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Sends the pending changes of each row in the table: added rows run the insert command,
        /// modified rows the update command and deleted rows the delete command, while unchanged
        /// rows are skipped. The return value is the total number of rows affected. If an update or
        /// delete affects zero rows because the stored values changed, the adapter throws a
        /// DBConcurrencyException under its default settings, which this class leaves as they are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(EveDatabaseDataSet.invMarketGroupsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Works like the table overload, but takes the table named invMarketGroups from the data
        /// set; other tables in the data set are not saved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(EveDatabaseDataSet dataSet) {
            return this.Adapter.Update(dataSet, "invMarketGroups");
        }
        
        /// <summary>
        /// Wraps one row in an array for the adapter. An unchanged row sends nothing and yields 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the given rows, in array order, each through the command matching its
        /// RowState. The adapter accepts the changes of each row it saves, so a second call does
        /// not send them again; an empty array returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes one row from column values instead of a DataRow. The arguments are the values
        /// the row is expected to hold, and a null argument means the column is expected to be
        /// NULL. For example, Delete(5, null, "Ships", null, 20, 1) sets parameters 0 to 10 to 5,
        /// 1, DBNull, 0, "Ships", 1, DBNull, 0, 20, 0, 1. The WHERE then requires key 5,
        /// parentGroupID IS NULL, name 'Ships', description IS NULL, graphicID 20 and hasTypes 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(short Original_marketGroupID, global::System.Nullable<short> Original_parentGroupID, string Original_marketGroupName, string Original_description, global::System.Nullable<short> Original_graphicID, global::System.Nullable<byte> Original_hasTypes) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((short)(Original_marketGroupID));
            // Nullable value types set the flag from HasValue. A value gives flag 0 plus the value
            // itself; no value gives flag 1 plus DBNull, which selects the IS NULL branch.
            if ((Original_parentGroupID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((short)(Original_parentGroupID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // Strings test the reference for null instead. An empty string is not null, so it sets
            // flag 0 and is compared with =, which never matches a stored NULL.
            if ((Original_marketGroupName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_marketGroupName));
            }
            if ((Original_description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((string)(Original_description));
            }
            if ((Original_graphicID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((short)(Original_graphicID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // hasTypes follows the same pattern. The byte is written as given, so the method does
            // not limit it to 0 or 1.
            if ((Original_hasTypes.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((byte)(Original_hasTypes.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // The state is saved so the finally block can restore it: a connection this call opens
            // is closed again, while one the caller had open stays open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // The test checks the Open flag rather than comparing the whole state, so any state
            // without that flag leads to Open being called.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                // Returns the number of rows deleted. When the stored values differ from the
                // originals this is 0, and no exception is raised.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection that was exactly Closed before the call is closed here. An
                // exception from ExecuteNonQuery still runs this block before it reaches the
                // caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Inserts one row from column values, storing null arguments as NULL, and returns the rows
        /// affected, 1 on success. A failing insert throws from ExecuteNonQuery, and the connection
        /// state is restored as in Delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(short marketGroupID, global::System.Nullable<short> parentGroupID, string marketGroupName, string description, global::System.Nullable<short> graphicID, global::System.Nullable<byte> hasTypes) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((short)(marketGroupID));
            // Insert values need no flags, because a missing nullable value becomes DBNull
            // directly. For example, Insert(7, 5, "Frigates", null, null, 1) writes 7, 5,
            // "Frigates", DBNull, DBNull and 1 into parameters 0 to 5.
            if ((parentGroupID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((short)(parentGroupID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            // Only a null reference maps to DBNull; an empty name is stored as an empty string,
            // not as NULL.
            if ((marketGroupName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(marketGroupName));
            }
            if ((description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(description));
            }
            if ((graphicID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((short)(graphicID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((hasTypes.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((byte)(hasTypes.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // Uses the same open-and-restore pattern as Delete, on the insert command's
            // connection, which the Connection setter keeps in line with the other commands.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Updates one row from column values. The first six arguments are the new values and the
        /// last six are the values the row must still hold, with the same null-flag handling as
        /// Delete. Returns the rows affected, which is 0 with no exception when the originals do
        /// not match. Because marketGroupID is in the SET list, a new key different from
        /// Original_marketGroupID changes the row's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short marketGroupID, global::System.Nullable<short> parentGroupID, string marketGroupName, string description, global::System.Nullable<short> graphicID, global::System.Nullable<byte> hasTypes, short Original_marketGroupID, global::System.Nullable<short> Original_parentGroupID, string Original_marketGroupName, string Original_description, global::System.Nullable<short> Original_graphicID, global::System.Nullable<byte> Original_hasTypes) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((short)(marketGroupID));
            // New values need no flags; nulls become DBNull in parameters 1 to 5.
            if ((parentGroupID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((short)(parentGroupID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((marketGroupName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(marketGroupName));
            }
            if ((description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(description));
            }
            if ((graphicID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((short)(graphicID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((hasTypes.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((byte)(hasTypes.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((short)(Original_marketGroupID));
            // From here the original values go into parameters 6 to 16 in the order InitAdapter
            // added them, each nullable column as a flag followed by a value.
            if ((Original_parentGroupID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((short)(Original_parentGroupID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // A null original name sets flag 1 at index 9, so the WHERE requires marketGroupName
            // IS NULL; an empty string would require '' instead.
            if ((Original_marketGroupName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(Original_marketGroupName));
            }
            if ((Original_description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(Original_description));
            }
            if ((Original_graphicID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((short)(Original_graphicID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // The hasTypes pair at indices 15 and 16 is last because InitAdapter added the
            // original hasTypes parameters after all the others.
            if ((Original_hasTypes.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((byte)(Original_hasTypes.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // Opens the connection only if needed and closes it afterwards only if it had been
            // Closed. Calls made on a connection or transaction the caller manages therefore leave
            // it open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // SQLite counts each row the WHERE matched as updated, so a matching row gives 1
                // even when the new values equal the old ones.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Overload without a new-key argument: it forwards Original_marketGroupID as both the new
        /// and the original key. For example, Update(5, "Frigates", null, 20, 1, 7, 5, "Old", null,
        /// 20, 1) calls the twelve-argument Update with new key 7, so the SET writes 7 back over
        /// the key it matched on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<short> parentGroupID, string marketGroupName, string description, global::System.Nullable<short> graphicID, global::System.Nullable<byte> hasTypes, short Original_marketGroupID, global::System.Nullable<short> Original_parentGroupID, string Original_marketGroupName, string Original_description, global::System.Nullable<short> Original_graphicID, global::System.Nullable<byte> Original_hasTypes) {
            // Argument order matters here: the first slot of the called overload is the new key
            // and the seventh is the original key, and both receive Original_marketGroupID.
            return this.Update(Original_marketGroupID, parentGroupID, marketGroupName, description, graphicID, hasTypes, Original_marketGroupID, Original_parentGroupID, Original_marketGroupName, Original_description, Original_graphicID, Original_hasTypes);
        }
    }
}
#pragma warning restore 1591
