namespace EveAPI.API
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class EntityDataset : global::System.Data.DataSet
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WalletTransactionsRow : global::System.Data.DataRow
        {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetquantityNull()
            {
                this[this.tableWalletTransactions.quantityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNameNull()
            {
                return this.IsNull(this.tableWalletTransactions.typeNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNameNull()
            {
                this[this.tableWalletTransactions.typeNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeIDNull()
            {
                return this.IsNull(this.tableWalletTransactions.typeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeIDNull()
            {
                this[this.tableWalletTransactions.typeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclientIDNull()
            {
                return this.IsNull(this.tableWalletTransactions.clientIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclientIDNull()
            {
                this[this.tableWalletTransactions.clientIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclientNameNull()
            {
                return this.IsNull(this.tableWalletTransactions.clientNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclientNameNull()
            {
                this[this.tableWalletTransactions.clientNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstationIDNull()
            {
                return this.IsNull(this.tableWalletTransactions.stationIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstationIDNull()
            {
                this[this.tableWalletTransactions.stationIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstationNameNull()
            {
                return this.IsNull(this.tableWalletTransactions.stationNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstationNameNull()
            {
                this[this.tableWalletTransactions.stationNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransactionTypeNull()
            {
                return this.IsNull(this.tableWalletTransactions.transactionTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransactionTypeNull()
            {
                this[this.tableWalletTransactions.transactionTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceNull()
            {
                return this.IsNull(this.tableWalletTransactions.priceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceNull()
            {
                this[this.tableWalletTransactions.priceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransactionForNull()
            {
                return this.IsNull(this.tableWalletTransactions.transactionForColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransactionForNull()
            {
                this[this.tableWalletTransactions.transactionForColumn] = global::System.Convert.DBNull;
            }
        }


        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OrdersRow : global::System.Data.DataRow
        {

            private OrdersDataTable tableOrders;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableOrders = ((OrdersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableOrders.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrders.orderIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int typeID
            {
                get
                {
                    return ((int)(this[this.tableOrders.typeIDColumn]));
                }
                set
                {
                    this[this.tableOrders.typeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int charID
            {
                get
                {
                    return ((int)(this[this.tableOrders.charIDColumn]));
                }
                set
                {
                    this[this.tableOrders.charIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int regionID
            {
                get
                {
                    return ((int)(this[this.tableOrders.regionIDColumn]));
                }
                set
                {
                    this[this.tableOrders.regionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stationID
            {
                get
                {
                    return ((int)(this[this.tableOrders.stationIDColumn]));
                }
                set
                {
                    this[this.tableOrders.stationIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int range
            {
                get
                {
                    return ((int)(this[this.tableOrders.rangeColumn]));
                }
                set
                {
                    this[this.tableOrders.rangeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bid
            {
                get
                {
                    return ((int)(this[this.tableOrders.bidColumn]));
                }
                set
                {
                    this[this.tableOrders.bidColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal price
            {
                get
                {
                    return ((decimal)(this[this.tableOrders.priceColumn]));
                }
                set
                {
                    this[this.tableOrders.priceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int volEntered
            {
                get
                {
                    return ((int)(this[this.tableOrders.volEnteredColumn]));
                }
                set
                {
                    this[this.tableOrders.volEnteredColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int volRemaining
            {
                get
                {
                    return ((int)(this[this.tableOrders.volRemainingColumn]));
                }
                set
                {
                    this[this.tableOrders.volRemainingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime issued
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableOrders.issuedColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'issued\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrders.issuedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderState
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableOrders.orderStateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderState\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrders.orderStateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int accountKey
            {
                get
                {
                    return ((int)(this[this.tableOrders.accountKeyColumn]));
                }
                set
                {
                    this[this.tableOrders.accountKeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int duration
            {
                get
                {
                    return ((int)(this[this.tableOrders.durationColumn]));
                }
                set
                {
                    this[this.tableOrders.durationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isCorp
            {
                get
                {
                    return ((bool)(this[this.tableOrders.isCorpColumn]));
                }
                set
                {
                    this[this.tableOrders.isCorpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int solarSystemID
            {
                get
                {
                    return ((int)(this[this.tableOrders.solarSystemIDColumn]));
                }
                set
                {
                    this[this.tableOrders.solarSystemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal escrow
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableOrders.escrowColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'escrow\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrders.escrowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime expired
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableOrders.expiredColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'expired\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrders.expiredColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime lastUpdated
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableOrders.lastUpdatedColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastUpdated\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrders.lastUpdatedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uniqueID {
                get
                {
                    return ((string)(this[this.tableOrders.uniqueIDColumn]));
                }
                set
                {
                    this[this.tableOrders.uniqueIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull()
            {
                return this.IsNull(this.tableOrders.orderIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull()
            {
                this[this.tableOrders.orderIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsissuedNull()
            {
                return this.IsNull(this.tableOrders.issuedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetissuedNull()
            {
                this[this.tableOrders.issuedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderStateNull()
            {
                return this.IsNull(this.tableOrders.orderStateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderStateNull()
            {
                this[this.tableOrders.orderStateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsescrowNull()
            {
                return this.IsNull(this.tableOrders.escrowColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetescrowNull()
            {
                this[this.tableOrders.escrowColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsexpiredNull()
            {
                return this.IsNull(this.tableOrders.expiredColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetexpiredNull()
            {
                this[this.tableOrders.expiredColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastUpdatedNull()
            {
                return this.IsNull(this.tableOrders.lastUpdatedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastUpdatedNull()
            {
                this[this.tableOrders.lastUpdatedColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WalletJournalRow : global::System.Data.DataRow
        {

            private WalletJournalDataTable tableWalletJournal;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WalletJournalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableWalletJournal = ((WalletJournalDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int accountKey
            {
                get
                {
                    return ((int)(this[this.tableWalletJournal.accountKeyColumn]));
                }
                set
                {
                    this[this.tableWalletJournal.accountKeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long refID
            {
                get
                {
                    return ((long)(this[this.tableWalletJournal.refIDColumn]));
                }
                set
                {
                    this[this.tableWalletJournal.refIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refTypeID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableWalletJournal.refTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'refTypeID\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.refTypeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferenceText
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableWalletJournal.ReferenceTextColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReferenceText\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.ReferenceTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime date
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableWalletJournal.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.dateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ownerName1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableWalletJournal.ownerName1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ownerName1\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.ownerName1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ownerID1
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableWalletJournal.ownerID1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ownerID1\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.ownerID1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ownerName2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableWalletJournal.ownerName2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ownerName2\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.ownerName2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ownerID2
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableWalletJournal.ownerID2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ownerID2\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.ownerID2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string argName1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableWalletJournal.argName1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'argName1\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.argName1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int argID1
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableWalletJournal.argID1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'argID1\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.argID1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableWalletJournal.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'amount\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.amountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal balance
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableWalletJournal.balanceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'balance\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.balanceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reason
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableWalletJournal.reasonColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'reason\' in table \'WalletJournal\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWalletJournal.reasonColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uniqueID
            {
                get
                {
                    return ((string)(this[this.tableWalletJournal.uniqueIDColumn]));
                }
                set
                {
                    this[this.tableWalletJournal.uniqueIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeIDNull()
            {
                return this.IsNull(this.tableWalletJournal.refTypeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeIDNull()
            {
                this[this.tableWalletJournal.refTypeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferenceTextNull()
            {
                return this.IsNull(this.tableWalletJournal.ReferenceTextColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferenceTextNull()
            {
                this[this.tableWalletJournal.ReferenceTextColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateNull()
            {
                return this.IsNull(this.tableWalletJournal.dateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateNull()
            {
                this[this.tableWalletJournal.dateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsownerName1Null()
            {
                return this.IsNull(this.tableWalletJournal.ownerName1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetownerName1Null()
            {
                this[this.tableWalletJournal.ownerName1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsownerID1Null()
            {
                return this.IsNull(this.tableWalletJournal.ownerID1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetownerID1Null()
            {
                this[this.tableWalletJournal.ownerID1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsownerName2Null()
            {
                return this.IsNull(this.tableWalletJournal.ownerName2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetownerName2Null()
            {
                this[this.tableWalletJournal.ownerName2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsownerID2Null()
            {
                return this.IsNull(this.tableWalletJournal.ownerID2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetownerID2Null()
            {
                this[this.tableWalletJournal.ownerID2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsargName1Null()
            {
                return this.IsNull(this.tableWalletJournal.argName1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetargName1Null()
            {
                this[this.tableWalletJournal.argName1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsargID1Null()
            {
                return this.IsNull(this.tableWalletJournal.argID1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetargID1Null()
            {
                this[this.tableWalletJournal.argID1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountNull()
            {
                return this.IsNull(this.tableWalletJournal.amountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountNull()
            {
                this[this.tableWalletJournal.amountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbalanceNull()
            {
                return this.IsNull(this.tableWalletJournal.balanceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbalanceNull()
            {
                this[this.tableWalletJournal.balanceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreasonNull()
            {
                return this.IsNull(this.tableWalletJournal.reasonColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreasonNull()
            {
                this[this.tableWalletJournal.reasonColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ShareholdersRow : global::System.Data.DataRow
        {

            private ShareholdersDataTable tableShareholders;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShareholdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableShareholders = ((ShareholdersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shareholderID
            {
                get
                {
                    return ((int)(this[this.tableShareholders.shareholderIDColumn]));
                }
                set
                {
                    this[this.tableShareholders.shareholderIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string shareholderName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableShareholders.shareholderNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'shareholderName\' in table \'Shareholders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableShareholders.shareholderNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shareholderCorporationID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableShareholders.shareholderCorporationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'shareholderCorporationID\' in table \'Shareholders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableShareholders.shareholderCorporationIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string shareholderCorporationName
            {
                get
                {
                    if (this.IsshareholderCorporationNameNull())
                    {
                        return null;
                    }
                    else
                    {
                        return ((string)(this[this.tableShareholders.shareholderCorporationNameColumn]));
                    }
                }
                set
                {
                    this[this.tableShareholders.shareholderCorporationNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int shares
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableShareholders.sharesColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'shares\' in table \'Shareholders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableShareholders.sharesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshareholderNameNull()
            {
                return this.IsNull(this.tableShareholders.shareholderNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshareholderNameNull()
            {
                this[this.tableShareholders.shareholderNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshareholderCorporationIDNull()
            {
                return this.IsNull(this.tableShareholders.shareholderCorporationIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshareholderCorporationIDNull()
            {
                this[this.tableShareholders.shareholderCorporationIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshareholderCorporationNameNull()
            {
                return this.IsNull(this.tableShareholders.shareholderCorporationNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshareholderCorporationNameNull()
            {
                this[this.tableShareholders.shareholderCorporationNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssharesNull()
            {
                return this.IsNull(this.tableShareholders.sharesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsharesNull()
            {
                this[this.tableShareholders.sharesColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssetsRow : global::System.Data.DataRow
        {

            private AssetsDataTable tableAssets;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssetsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableAssets = ((AssetsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itemID
            {
                get
                {
                    return ((int)(this[this.tableAssets.itemIDColumn]));
                }
                set
                {
                    this[this.tableAssets.itemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int typeID
            {
                get
                {
                    return ((int)(this[this.tableAssets.typeIDColumn]));
                }
                set
                {
                    this[this.tableAssets.typeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int quantity
            {
                get
                {
                    return ((int)(this[this.tableAssets.quantityColumn]));
                }
                set
                {
                    this[this.tableAssets.quantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int flag
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableAssets.flagColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'flag\' in table \'Assets\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAssets.flagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool singleton
            {
                get
                {
                    return ((bool)(this[this.tableAssets.singletonColumn]));
                }
                set
                {
                    this[this.tableAssets.singletonColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int locationID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableAssets.locationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'locationID\' in table \'Assets\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAssets.locationIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int locationTypeID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableAssets.locationTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'locationTypeID\' in table \'Assets\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAssets.locationTypeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNull()
            {
                return this.IsNull(this.tableAssets.flagColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNull()
            {
                this[this.tableAssets.flagColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocationIDNull()
            {
                return this.IsNull(this.tableAssets.locationIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocationIDNull()
            {
                this[this.tableAssets.locationIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslocationTypeIDNull()
            {
                return this.IsNull(this.tableAssets.locationTypeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlocationTypeIDNull()
            {
                this[this.tableAssets.locationTypeIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IndustryRow : global::System.Data.DataRow
        {

            private IndustryDataTable tableIndustry;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndustryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableIndustry = ((IndustryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int jobID
            {
                get
                {
                    return ((int)(this[this.tableIndustry.jobIDColumn]));
                }
                set
                {
                    this[this.tableIndustry.jobIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int assemblyLineID
            {
                get
                {
                    return ((int)(this[this.tableIndustry.assemblyLineIDColumn]));
                }
                set
                {
                    this[this.tableIndustry.assemblyLineIDColumn] = value;
                }
            }
        }
#pragma warning restore 1591
    }
}
