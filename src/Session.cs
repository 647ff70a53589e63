using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Teradata.Client.Provider;

namespace QueryAll
{
    /// <summary>
    /// A Session is a wrapper around standard objects plus an interactive class to facilitate playing around with any ADO .NET provider.
    /// Connection and Command objects are public and can be used in the Immediate Window and also in all code snippets as _session.Connection, _session.Command etc.
    /// Some methods are for Teradata only and are prefixed .isTeradata. Every session has 2 DbCommands: the standard one,
    /// and a second one with a collection of Parameters. Teradata also has some extra database schema queries.
    /// </summary>
    public class Session
    {
        public DbConnection Connection;
        public DbCommand Command;
        private DbCommand CommandWithParameters;
        private DbProviderFactory ProviderFactory;
        private DbTransaction CurrentTransaction;
        MainForm M;

        private string retConString;
        public string RetConString
        {
            get
            {
                return retConString;
            }
            set
            {
                retConString = value;
            }
        }

        
        /// <summary>
        /// Creates a session after creating an ADO .NET Provider Factory using assembly qualified name. All Providers must be in the computer's GAC.
        /// </summary>
        /// <param name="dbProviderIndex">which provider do you need exactly</param>
        public Session(int dbProviderIndex, MainForm form)
        {
            //Create ProviderFactory
            this.ProviderFactory = DbProviderFactories.GetFactory(
                            DbProviderFactories.GetFactoryClasses().Rows[dbProviderIndex]);
            M = form;
            M.AddExecutionLine( "ProviderFactory = DbProviderFactories.GetFactory(DbProviderFactories.GetFactoryClasses().Rows["
                + dbProviderIndex.ToString() + "])",false);
        }

        /// <summary>
        /// creates a connection and opens it.
        /// </summary>
        /// <param name="connStr">an ADO .NET connectin string</param>
        /// <returns>success</returns>
        public bool Open(string connStr)
        {
            // A new connection and two commands are created on every Open. Command runs the
            // statements, and CommandWithParameters only stores the user's parameter collection,
            // which is copied into Command at execution time.
            this.Connection = this.ProviderFactory.CreateConnection();
            M.AddExecutionLine("Connection = ProviderFactory.CreateConnection();",false);
            M.Objects.Add(Connection, "Connection", QAObjectType.Connection);
            Command = Connection.CreateCommand();
            M.AddExecutionLine("Command = Connection.CreateCommand();", false);
            M.Objects.Add(Command, "Command", QAObjectType.Command);
            CommandWithParameters = Connection.CreateCommand();
            M.AddExecutionLine("CommandWithParameters = Connection.CreateCommand();", false);
            M.Objects.Add(CommandWithParameters, "CommandWithParameters", QAObjectType.Command);
            // Failures from here on close the session and return false instead of throwing.
            // Creating the factory objects above is outside the try block, so exceptions there
            // still propagate.
            try
            {
                Command.Connection = Connection;
                M.AddExecutionLine("Command.Connection = Connection;", true);
                CommandWithParameters.Connection = Connection;
                M.AddExecutionLine("CommandWithParameters.Connection = Connection;", true);
                Connection.ConnectionString = connStr;
                M.AddExecutionLine("Connection.ConnectionString = \"" + connStr + "\";", true);
                Connection.Open();
                M.AddExecutionLine("Connection.Open();", false);
                // The connection string is read back after Open because a provider may normalise
                // or change it, for example by removing a password.
                retConString = Connection.ConnectionString;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // Close disposes both commands, so this Session object cannot be opened again
                // after a failed Open.
                Close();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Closes, and Disposes of the opened connection
        /// </summary>
        public void Close()
        {
            // Any exception, including one caused by a connection that was never created, is only
            // shown in a message box. Because all the steps share one try block, the steps after a
            // failing one are skipped.
            try
            {
                M.Objects.Remove(Connection);
                Connection.Close();
                M.AddExecutionLine("Connection.Close();", false);
                //now also dispose of the commands in the session. Make sure you don't use a Ssession more than once!
                M.Objects.Remove(Command);
                Command.Dispose();
                M.AddExecutionLine("Command.Dispose();", false);
                M.Objects.Remove(CommandWithParameters);
                CommandWithParameters.Dispose();
                M.AddExecutionLine("CommandWithParameters.Dispose();", false);
            }

            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// executes the SQL in the Command DbCommand, returning a DbDataReader
        /// </summary>
        /// <param name="SQL"></param>
        /// <returns></returns>
        public DbDataReader ExecReader(string SQL, int[] parIndices)
        {

            // The casts match the execReader flag: true returns a DbDataReader, and false returns
            // the affected-row count as Int32.
            return (DbDataReader)ExecuteQuery(SQL, parIndices, true);

        }

        public System.Int32 ExecNonQuery(string SQL, int[] parIndices)
        {

            return (System.Int32)ExecuteQuery(SQL, parIndices, false);
        }

        /// <summary>
        /// This is Teradata's standard way of creating a procedure. Should work on other providers too, with no issues, given that this
        /// is the standard way of create a procedure, but need to check ADO .NET Provider Specifications. 
        /// </summary>
        /// <param name="SQL">the create procedure text</param>
        /// <returns></returns>
        public System.Int32 ExecCreateProcedure(string SQL)
        {
            Command.CommandText = SQL;
            M.AddExecutionLine("Command.CommandText = " + SQL + ";", true);
            M.AddExecutionLine("((TdCommand)Command).ExecuteCreateProcedure(false);", false);
            // The cast throws InvalidCastException when the provider is not Teradata. The false
            // argument is passed unchanged to the provider method.
            return ((TdCommand)Command).ExecuteCreateProcedure(false);// this method exists only in Teradata
        }

        /// <summary>
        /// Does the hard work of all execution: Executes a certain SQL statement in the Command object, and optionally, passes parameters from
        /// the second command (CommandWithParameters, just like in MainForm), copying them back after execution.
        /// </summary>
        /// <param name="SQL"></param>
        /// <param name="parIndices"></param>
        /// <param name="execReader"></param>
        /// <returns></returns>
        public Object ExecuteQuery(string SQL, int[] parIndices, bool execReader)
        {
            // Command is shared by every execution, so parameters left over from the previous run
            // must go before this run's copies are added; otherwise they would be sent again.
            Command.Parameters.Clear();
            M.AddExecutionLine("Command.Parameters.Clear();", false);
            if (parIndices != null && parIndices.Length > 0)
            {
                // The clones are added in the order of parIndices, so position i in
                // Command.Parameters matches parIndices[i]. The copy-back loop below depends on
                // that order being the same.
                foreach (Int32 index in parIndices)
                {
                    M.AddExecutionLine("Copying Parameter From CommandWithParameters to Command", false);
                    DbParameter CloneParameter = this.Command.CreateParameter();
                    //transfer parameter value to whatever command is used
                    CloneParameter.ParameterName = this.CommandWithParameters.Parameters[index].ParameterName;
                    CloneParameter.DbType = this.CommandWithParameters.Parameters[index].DbType;
                    CloneParameter.Direction = this.CommandWithParameters.Parameters[index].Direction;
                    CloneParameter.Size = this.CommandWithParameters.Parameters[index].Size;
                    CloneParameter.Value = this.CommandWithParameters.Parameters[index].Value;
                    // The Teradata-specific TdType is not part of DbParameter, so it is copied
                    // separately and only when the provider is Teradata.
                    if (CloneParameter is TdParameter)
                        ((TdParameter)CloneParameter).TdType = ((TdCommand)CommandWithParameters).Parameters[index].TdType;
                    Command.Parameters.Add(CloneParameter);
                }
            }            
            // CommandText is set after the parameters are in place. The text refers to them by
            // name or position, and it is logged as a line of equivalent code.
            Command.CommandText = SQL;
            M.AddExecutionLine("Command.CommandText = \"" + SQL + "\";", true);
            Object returnValue; // execReader results in a DbDataReader, otherwise in the number of affected rows

            if (execReader)
            {
                // When a reader is returned it is still open on the connection. Output parameter
                // values may only be final once the reader is closed, so what gets copied back
                // below reflects the state right after ExecuteReader.
                returnValue = this.Command.ExecuteReader();
                M.AddExecutionLine("reader = Command.ExecuteReader();", false);
            }
            else
            {
                returnValue = this.Command.ExecuteNonQuery();
                M.AddExecutionLine("Command.ExecuteNonQuery();", false);
            }            

            // After execution, output, input-output and return-value parameters hold the values
            // the server sent back. Copying them back to CommandWithParameters keeps them visible
            // in the parameter table. For example, with parIndices {3, 0}, Command.Parameters[0]
            // goes back to index 3 and Command.Parameters[1] goes back to index 0.
            if (parIndices != null && parIndices.Length > 0)
            {
                Int32 i = 0;
                foreach(Int32 index in parIndices)
                {
                    DbParameter fromThisToCommandWithParams = this.Command.Parameters[i];
                    DbParameter copyMeToCommandWithParameters = this.CommandWithParameters.Parameters[index];
                    // then copy back
                    copyMeToCommandWithParameters.ParameterName = fromThisToCommandWithParams.ParameterName;
                    copyMeToCommandWithParameters.DbType = fromThisToCommandWithParams.DbType;
                    copyMeToCommandWithParameters.Direction = fromThisToCommandWithParams.Direction;
                    copyMeToCommandWithParameters.Size = fromThisToCommandWithParams.Size;
                    copyMeToCommandWithParameters.Value = fromThisToCommandWithParams.Value;
                    if (copyMeToCommandWithParameters is TdParameter)
                        ((TdParameter)copyMeToCommandWithParameters).TdType = ((TdParameter)fromThisToCommandWithParams).TdType;
                    i++;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// For the simple Parameter collection. No method for the Command collection, because one needs extra info for Teradata Only (such as ParameterTable).
        /// </summary>
        /// <returns></returns>
        public DbParameter CreateParameter()
        {
            // Parameters come from Command's factory method but are stored in
            // CommandWithParameters. Both commands come from the same connection, so they share
            // one provider parameter type.
            return this.Command.CreateParameter();
        }

        public int AddParameter(DbParameter p)
        {
            M.AddExecutionLine("CommandWithParameters.Parameters.Add(Parameter);", false);
            // The return value is the position in CommandWithParameters, which is the index later
            // expected by parIndices, Parameter, and DeleteParameter.
            return this.CommandWithParameters.Parameters.Add(p);
        }

        public DbParameter Parameter(int index)
        {
            return this.CommandWithParameters.Parameters[index];
        }

        public void DeleteParameter(int index)
        {
            // The parameter is removed from the object list before RemoveAt shifts the later
            // indices down. Any stored parIndices greater than index then point one parameter too
            // far.
            M.Objects.Remove(Parameter(index));
            this.CommandWithParameters.Parameters.RemoveAt(index);
            M.AddExecutionLine("CommandWithParameters.Parameters.RemoveAt(" + index.ToString() + ");", false);
        }

        public void ChangeParameterValue(object value, int index)
        {
            this.CommandWithParameters.Parameters[index].Value = value;
            M.AddExecutionLine("CommandWithParameters.Parameters[" + index.ToString() + "].Value = " +  (value == null ? "null" : value.ToString()) +";", false);
        }

        public DataTable GetParameterTable()
        {
            DataTable parTable = new DataTable();
            parTable.Columns.Add("DbType");
            parTable.Columns.Add("ParameterName");
            parTable.Columns.Add("Direction");
            parTable.Columns.Add("Size");
            parTable.Columns.Add("TdType");
            parTable.Columns.Add("Value");
            for (int i = 0; i < CommandWithParameters.Parameters.Count; i++)
            {
                // There are six slots, matching the six columns added above and in the same order.
                // TdType stays null for providers other than Teradata.
                Object[] columns = new Object[6];
                columns[0] = this.CommandWithParameters.Parameters[i].DbType;
                columns[1] = this.CommandWithParameters.Parameters[i].ParameterName;
                columns[2] = this.CommandWithParameters.Parameters[i].Direction;
                columns[3] = this.CommandWithParameters.Parameters[i].Size;
                if (CommandWithParameters is TdCommand)
                    columns[4] = ((TdParameter)CommandWithParameters.Parameters[i]).TdType;
                else
                    columns[4] = null;
                columns[5] = this.CommandWithParameters.Parameters[i].Value;
                DataRow row = parTable.NewRow();
                row.ItemArray = columns;
                parTable.Rows.Add(row);
            }
            return parTable;
        }

        public void CreateTransaction()
        {
            this.CurrentTransaction = this.Connection.BeginTransaction();
            M.AddExecutionLine("CurrentTransaction = Connection.BeginTransaction();",false);
            M.Objects.Add(CurrentTransaction, "CurrentTransaction", QAObjectType.Transaction);
            // Only Command is enlisted in the transaction. CommandWithParameters is never
            // executed, so it does not need to be.
            this.Command.Transaction = this.CurrentTransaction;
            M.AddExecutionLine("Command.Transaction = CurrentTransaction;", false);
        }

        public void CommitTransaction()
        {
            // CurrentTransaction is not set to null after Dispose. Calling Commit or Rollback
            // again without CreateTransaction uses a disposed object.
            this.CurrentTransaction.Commit();
            M.AddExecutionLine("CurrentTransaction.Commit();", false);
            M.Objects.Remove(CurrentTransaction);
            this.CurrentTransaction.Dispose();
            M.AddExecutionLine("CurrentTransaction.Dispose();", false);
        }

        public void RollBackTransaction()
        {
            this.CurrentTransaction.Rollback();
            M.AddExecutionLine("CurrentTransaction.Rollback();", false);
            M.Objects.Remove(CurrentTransaction);
            this.CurrentTransaction.Dispose();
            M.AddExecutionLine("CurrentTransaction.Dispose();", false);
        }

        public Object GetValue(int index)
        {
            return this.CommandWithParameters.Parameters[index].Value;
        }

        // pretty much self-explanatory method
        public int GetCommandTimeout()
        {
           return  Command.CommandTimeout;
        }

        public bool SetCommandTimeout(int newTimeout)
        {
            try
            {
                // Providers may reject values such as negative numbers. The failure is reported as
                // false and nothing is logged.
                Command.CommandTimeout = newTimeout;
                M.AddExecutionLine("Command.CommandTimeout = " + newTimeout.ToString() + ";", true);
                return true;
            }
            catch(System.Exception e)
            {
                return false;
            }
        }

        public void SetCommandType(CommandType ct)
        {
            Command.CommandType = ct;
            M.AddExecutionLine("Command.CommandType = CommandType." + ct.ToString() + ";", true);
        }
        
        public bool connected
        {
            get
            {
                // The null-conditional operator makes a missing connection report false rather
                // than throw.
                try {return (this.Connection?.State == ConnectionState.Open); } catch (Exception e) { return false; }
            }
        }

        public bool isTeradata
        {
            get
            {
                try { return (this.Connection is TdConnection); } catch (Exception e) { return false; }
            }
        }
        /// <summary>
        /// By passing one string, only works for MetaDataCollection types such as "Tables", "Databases", "Schema", "Columns", etc.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public DataTable GetSchema(string s)
        {
            DataTable returnValue = new DataTable();
            try
            {
                // A failure is shown to the user and null is returned, so callers must check for
                // null rather than an empty table.
                returnValue = Connection.GetSchema(s);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            return returnValue;
        }

        /// <summary>
        /// In their Example for Teradata, you call GetSchema("Tables", null) and then GetSchema("Tables", restrictions); in my case, the second is enough for both. Also
        /// used for custom DataCollections like "Parameter", "Column", etc. See GetSchema("Templates") to see available custom DataCollections.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="res"></param>
        /// <returns></returns>
        public DataTable GetSchema(string s, string[] res)
        {
            DataTable returnValue = new DataTable();
            try
            {
                // A null restrictions array uses the single-argument overload, so one method
                // serves both the unrestricted and the restricted query.
                if (res == null)
                    returnValue = Connection.GetSchema(s);
                else
                    returnValue = Connection.GetSchema(s, res);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            return returnValue;
        }
    }

    public enum QAObjectType { Command, Connection, Transaction, Parameter }
}
