/*
 * Reads and writes rows of the ramTypeRequirements SQLite table, moving them between the database
 * and the matching typed data table. Fill and GetData run the single SELECT held in the command
 * collection. The Update overloads that take tables, data sets or rows hand changed rows to the
 * adapter's INSERT, UPDATE and DELETE commands. Insert, Delete and the value-based Update
 * overloads instead set those same commands' parameters by position and execute them directly. The
 * adapter, connection and command collection are each built on first access and share one
 * SQLiteConnection, which the Connection setter re-points on every existing command. Transaction
 * copies its value onto every command, and setting Connection afterwards leaves those transactions
 * as they were.
 */
namespace Core.Database.EveDatabaseDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ramTypeRequirementsTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Holds the data adapter with its INSERT, UPDATE and DELETE commands. It stays null until
        /// the Adapter getter first runs InitAdapter, so members read it through that property
        /// rather than this field.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// The connection shared by every command. The Connection getter creates it from the
        /// application settings on first read, unless a caller assigns one first.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// The transaction last assigned through the Transaction property. It stays null until
        /// then, because the constructor does not set it.
        /// </summary>
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        /// <summary>
        /// Commands used by Fill and GetData. The array is built on first read of CommandCollection
        /// and holds one SELECT at index 0.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        /// <summary>
        /// Backing value for ClearBeforeFill; the constructor starts it at true.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Creates the component without building or opening anything. The adapter, connection and
        /// commands are all deferred until first use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ramTypeRequirementsTableAdapter() {
            // Defaults Fill to replacing the table's contents. Calling Fill twice on the same
            // table therefore does not pile up a second copy of the rows unless a caller turns
            // this off.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Returns the adapter, building it with its table mapping and write commands on first
        /// access. Reading this property from the Connection or Transaction setters is enough to
        /// trigger that first build.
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
        /// The connection shared by every command. When none has been assigned, the getter creates
        /// one from the configured connection string but does not open it.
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
                // The field is assigned before the Adapter getter runs below. If the adapter has
                // not been built yet, InitAdapter then reads this new connection through the
                // getter instead of creating a default one.
                this._connection = value;
                // Each write command is re-pointed separately, because the adapter may already
                // exist with commands bound to the previous connection.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds the SELECT command if needed, so it too
                // ends up on the new connection. The loop runs over the array's length, so a
                // command added in InitCommandCollection would be covered without changes here.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// The transaction applied to every command this adapter runs. The getter only returns the
        /// stored value, while the setter copies it onto the SELECT command and each write command;
        /// assigning null clears it from all of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // Reading CommandCollection builds it if needed. InitCommandCollection fills its
                // single slot, so every entry is non-null when this loop runs.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Reading Adapter here builds the adapter first if needed, so the DELETE, INSERT
                // and UPDATE commands exist and receive the transaction.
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
        /// Read commands, built on first access. Index 0 is the SELECT of all six columns, which
        /// Fill and GetData install as the adapter's select command before each read.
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
        /// When true, Fill empties the passed table before loading. When false, rows read from the
        /// database are added alongside whatever the table already holds. GetData does not consult
        /// this setting, because it always fills a fresh table.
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
        /// Builds the adapter: first a mapping from the result set to the data table's columns,
        /// then DELETE, INSERT and UPDATE commands whose parameters are bound to row columns.
        /// Parameters are added in a fixed order, and Delete, Insert and the value-based Update
        /// reach them by index. Reordering or inserting any Add call here would therefore shift the
        /// indexes those methods write to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the source name the adapter gives an unnamed result set. This mapping
            // routes SELECT results into the ramTypeRequirements data table, with each column
            // mapped to the column of the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ramTypeRequirements";
            tableMapping.ColumnMappings.Add("typeID", "typeID");
            tableMapping.ColumnMappings.Add("activityID", "activityID");
            tableMapping.ColumnMappings.Add("requiredTypeID", "requiredTypeID");
            tableMapping.ColumnMappings.Add("quantity", "quantity");
            tableMapping.ColumnMappings.Add("damagePerJob", "damagePerJob");
            tableMapping.ColumnMappings.Add("recycle", "recycle");
            this._adapter.TableMappings.Add(tableMapping);
            // 
            // _adapter
            // 
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes a row only if every column still holds the value originally read; if any
            // column changed since the row was loaded, nothing matches and zero rows are affected.
            // Each nullable column has an @IsNull_ flag so that a null original can match IS NULL.
            // Example: an original quantity of null gives @IsNull_quantity = 1, and the clause
            // reduces to quantity IS NULL. An original quantity of 5 gives flag 0, and the clause
            // reduces to quantity = 5.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [ramTypeRequirements] WHERE (([typeID] = @Original_typeID) AND ([activityID] = @Original_activityID) AND ([requiredTypeID] = @Original_requiredTypeID) AND ((@IsNull_quantity = 1 AND [quantity] IS NULL) OR ([quantity] = @Original_quantity)) AND ((@IsNull_damagePerJob = 1 AND [damagePerJob] IS NULL) OR ([damagePerJob] = @Original_damagePerJob)) AND ((@IsNull_recycle = 1 AND [recycle] IS NULL) OR ([recycle] = @Original_recycle)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // These parameters read the row's Original version, so the WHERE clause matches the
            // values as loaded rather than any pending edits.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_typeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "typeID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_activityID", DbType = global::System.Data.DbType.Byte, SourceColumn = "activityID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_requiredTypeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "requiredTypeID", SourceVersion = global::System.Data.DataRowVersion.Original });
            // SourceColumnNullMapping makes the adapter set this parameter from whether the
            // original column value is null, instead of passing the value itself. It therefore
            // pairs with the @Original_ parameter on the next line.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@IsNull_quantity", DbType = global::System.Data.DbType.Int32, SourceColumn = "quantity", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_quantity", DbType = global::System.Data.DbType.Int32, SourceColumn = "quantity", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@IsNull_damagePerJob", DbType = global::System.Data.DbType.Int32, SourceColumn = "damagePerJob", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_damagePerJob", DbType = global::System.Data.DbType.Double, SourceColumn = "damagePerJob", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@IsNull_recycle", DbType = global::System.Data.DbType.Int32, SourceColumn = "recycle", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_recycle", DbType = global::System.Data.DbType.Byte, SourceColumn = "recycle", SourceVersion = global::System.Data.DataRowVersion.Original });
            // Insert parameters do not set SourceVersion, so they take the row's Current version
            // and new rows are written with the values they hold now.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [ramTypeRequirements] ([typeID], [activityID], [requiredTypeID], [qua" +
                "ntity], [damagePerJob], [recycle]) VALUES (@typeID, @activityID, @requiredTypeID" +
                ", @quantity, @damagePerJob, @recycle)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@typeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "typeID" });
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@activityID", DbType = global::System.Data.DbType.Byte, SourceColumn = "activityID" });
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@requiredTypeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "requiredTypeID" });
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@quantity", DbType = global::System.Data.DbType.Int32, SourceColumn = "quantity" });
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@damagePerJob", DbType = global::System.Data.DbType.Double, SourceColumn = "damagePerJob" });
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@recycle", DbType = global::System.Data.DbType.Byte, SourceColumn = "recycle" });
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Sets all six columns from the current row values. It is guarded by the same
            // original-value WHERE clause as the DELETE, so updating a row that was changed since
            // it was read affects zero rows.
            this._adapter.UpdateCommand.CommandText = @"UPDATE [ramTypeRequirements] SET [typeID] = @typeID, [activityID] = @activityID, [requiredTypeID] = @requiredTypeID, [quantity] = @quantity, [damagePerJob] = @damagePerJob, [recycle] = @recycle WHERE (([typeID] = @Original_typeID) AND ([activityID] = @Original_activityID) AND ([requiredTypeID] = @Original_requiredTypeID) AND ((@IsNull_quantity = 1 AND [quantity] IS NULL) OR ([quantity] = @Original_quantity)) AND ((@IsNull_damagePerJob = 1 AND [damagePerJob] IS NULL) OR ([damagePerJob] = @Original_damagePerJob)) AND ((@IsNull_recycle = 1 AND [recycle] IS NULL) OR ([recycle] = @Original_recycle)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The six new-value parameters come first, at indexes 0 to 5. They are followed by the
            // nine original-value and null-flag parameters at indexes 6 to 14, in the same order
            // as the DELETE command's parameters.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@typeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "typeID" });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@activityID", DbType = global::System.Data.DbType.Byte, SourceColumn = "activityID" });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@requiredTypeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "requiredTypeID" });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@quantity", DbType = global::System.Data.DbType.Int32, SourceColumn = "quantity" });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@damagePerJob", DbType = global::System.Data.DbType.Double, SourceColumn = "damagePerJob" });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@recycle", DbType = global::System.Data.DbType.Byte, SourceColumn = "recycle" });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_typeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "typeID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_activityID", DbType = global::System.Data.DbType.Byte, SourceColumn = "activityID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_requiredTypeID", DbType = global::System.Data.DbType.Int16, SourceColumn = "requiredTypeID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@IsNull_quantity", DbType = global::System.Data.DbType.Int32, SourceColumn = "quantity", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_quantity", DbType = global::System.Data.DbType.Int32, SourceColumn = "quantity", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@IsNull_damagePerJob", DbType = global::System.Data.DbType.Int32, SourceColumn = "damagePerJob", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_damagePerJob", DbType = global::System.Data.DbType.Double, SourceColumn = "damagePerJob", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@IsNull_recycle", DbType = global::System.Data.DbType.Int32, SourceColumn = "recycle", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter() { ParameterName = "@Original_recycle", DbType = global::System.Data.DbType.Byte, SourceColumn = "recycle", SourceVersion = global::System.Data.DataRowVersion.Original });
        }
        
        /// <summary>
        /// Creates the default connection from the connection string in the application settings
        /// and leaves it closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::Core.Properties.Settings.Default.EveDatabaseConnectionString;
        }
        
        /// <summary>
        /// Builds the read commands: a single SELECT of the six mapped columns with no WHERE
        /// clause, so every row of the table is read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        private void InitCommandCollection() {
            // The array holds one command. The Connection and Transaction setters loop over its
            // full length.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            // Bound to the shared connection. A later assignment to Connection re-points it.
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [typeID], [activityID], [requiredTypeID], [quantity], [damagePerJob], [rec" +
                "ycle] FROM [ramTypeRequirements]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads all table rows into the caller's data table and returns the count the adapter
        /// reports as added or refreshed. The connection need not be open beforehand, because the
        /// adapter opens a closed connection for the read and closes it again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(EveDatabaseDataSet.ramTypeRequirementsDataTable dataTable) {
            // Installs the SELECT as the adapter's select command on every call, because the
            // adapter built by InitAdapter has no select command of its own.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // With ClearBeforeFill at its default of true, the table is emptied first. A table
            // holding 10 rows before a fill that reads 8 rows therefore ends with 8.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a new data table filled with every row. Unlike Fill, it leaves any existing
        /// table alone, so ClearBeforeFill plays no part here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual EveDatabaseDataSet.ramTypeRequirementsDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            EveDatabaseDataSet.ramTypeRequirementsDataTable dataTable = new EveDatabaseDataSet.ramTypeRequirementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Writes every pending change in the table back to the database, running the INSERT,
        /// UPDATE or DELETE command according to each row's state. It returns the number of rows
        /// affected. If an UPDATE or DELETE matches no row because the original values no longer
        /// hold, the adapter throws a DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(EveDatabaseDataSet.ramTypeRequirementsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Same as the table overload, but finds the table in the data set by the name
        /// ramTypeRequirements, which is the DataSetTable name given to the mapping in InitAdapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(EveDatabaseDataSet dataSet) {
            return this.Adapter.Update(dataSet, "ramTypeRequirements");
        }
        
        /// <summary>
        /// Writes a single row by passing it to the adapter as a one-element array. The INSERT,
        /// UPDATE or DELETE command is chosen from that row's state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Writes only the given rows. Rows in the same table that are not in the array keep their
        /// pending changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes the rows matching all six original values given as arguments, without using a
        /// data table. It returns the number of rows deleted, which is 0 when nothing matches.
        /// Parameters are set by index 0 to 8, in the order InitAdapter added them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(short Original_typeID, byte Original_activityID, short Original_requiredTypeID, global::System.Nullable<int> Original_quantity, global::System.Nullable<double> Original_damagePerJob, global::System.Nullable<byte> Original_recycle) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((short)(Original_typeID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((byte)(Original_activityID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((short)(Original_requiredTypeID));
            // Each nullable argument sets a flag and value pair. Example: an Original_quantity of
            // 12 sets index 3 to 0 and index 4 to 12, so the clause requires quantity = 12. A null
            // Original_quantity sets index 3 to 1 and index 4 to DBNull, so the clause requires
            // quantity IS NULL.
            if ((Original_quantity.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((int)(Original_quantity.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Original_damagePerJob.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((double)(Original_damagePerJob.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_recycle.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((byte)(Original_recycle.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // Records the connection's state so it can be left as found. A connection the caller
            // already opened, for example one carrying a transaction, stays open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Tests the Open bit rather than comparing for equality, so a connection whose state
            // includes Open alongside another flag is not opened a second time.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Closes only if the connection started out Closed. Doing this in finally means a
                // statement that throws does not leave a connection opened here behind. A
                // connection that started in some other non-open state is opened above but not
                // closed here.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one row from the argument values and returns the rows affected. Unlike Delete,
        /// nullable arguments need no flag: null is sent as DBNull, so the column is stored as
        /// NULL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(short typeID, byte activityID, short requiredTypeID, global::System.Nullable<int> quantity, global::System.Nullable<double> damagePerJob, global::System.Nullable<byte> recycle) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((short)(typeID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((byte)(activityID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((short)(requiredTypeID));
            if ((quantity.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(quantity.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((damagePerJob.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((double)(damagePerJob.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((recycle.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((byte)(recycle.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // Uses the same open-if-needed and close-only-if-found-closed handling as Delete,
            // applied to the insert command's connection, which is the shared connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Updates the rows whose six columns still equal the Original_ arguments, setting all six
        /// columns to the new arguments. It returns the rows affected, which is 0 if no row
        /// matches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short typeID, byte activityID, short requiredTypeID, global::System.Nullable<int> quantity, global::System.Nullable<double> damagePerJob, global::System.Nullable<byte> recycle, short Original_typeID, byte Original_activityID, short Original_requiredTypeID, global::System.Nullable<int> Original_quantity, global::System.Nullable<double> Original_damagePerJob, global::System.Nullable<byte> Original_recycle) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((short)(typeID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((byte)(activityID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((short)(requiredTypeID));
            // New nullable values are sent as the value or as DBNull with no flag, as in Insert.
            // Only the Original_ values below need flag pairs, because only they appear in the
            // WHERE clause.
            if ((quantity.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(quantity.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((damagePerJob.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((double)(damagePerJob.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((recycle.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((byte)(recycle.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((short)(Original_typeID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((byte)(Original_activityID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((short)(Original_requiredTypeID));
            // Indexes 9 to 14 are the flag and value pairs for the original nullable columns, laid
            // out like indexes 3 to 8 of the DELETE command.
            if ((Original_quantity.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_quantity.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_damagePerJob.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((double)(Original_damagePerJob.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_recycle.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((byte)(Original_recycle.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // Connection handling mirrors Delete and Insert: the connection is opened only if it
            // is not open, and closed afterwards only if it started Closed.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Updates only quantity, damagePerJob and recycle of the row matched by the original
        /// values. It passes the original typeID, activityID and requiredTypeID as the new values
        /// as well, so those three columns stay unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> quantity, global::System.Nullable<double> damagePerJob, global::System.Nullable<byte> recycle, short Original_typeID, byte Original_activityID, short Original_requiredTypeID, global::System.Nullable<int> Original_quantity, global::System.Nullable<double> Original_damagePerJob, global::System.Nullable<byte> Original_recycle) {
            // Example: Update(20, null, 1, 34, 1, 35, 10, null, 1) passes 34, 1 and 35 as both the
            // new and the original typeID, activityID and requiredTypeID. The matched row keeps
            // those three values, quantity changes from 10 to 20, damagePerJob stays null and
            // recycle stays 1.
            return this.Update(Original_typeID, Original_activityID, Original_requiredTypeID, quantity, damagePerJob, recycle, Original_typeID, Original_activityID, Original_requiredTypeID, Original_quantity, Original_damagePerJob, Original_recycle);
        }
    }
}
