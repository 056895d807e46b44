// Stand-in for Enterprise Library's Database (the library is not served here): commands, parameters and
// execution on the ADO.NET DbProviderFactory that the connection string's providerName names.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public partial class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        public Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            this.connectionString = connectionString;
            this.factory = dbProviderFactory;
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public DbProviderFactory DbProviderFactory
        {
            get { return factory; }
        }

        /// <summary>The parameter prefix of the provider: ':' for Oracle, '@' for the others.</summary>
        public virtual char ParameterToken
        {
            get { return factory.GetType().Namespace.IndexOf("Oracle", StringComparison.OrdinalIgnoreCase) >= 0 ? ':' : '@'; }
        }

        public virtual string BuildParameterName(string name)
        {
            if (string.IsNullOrEmpty(name) || name[0] == '@' || name[0] == ':' || name[0] == '?')
                return name;
            return ParameterToken + name;
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = storedProcedureName;
            return command;
        }

        public void AddParameter(DbCommand command, string name, DbType dbType, ParameterDirection direction, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = BuildParameterName(name);
            parameter.DbType = dbType;
            parameter.Direction = direction;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, ParameterDirection.Input, value);
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType)
        {
            AddParameter(command, name, dbType, ParameterDirection.Input, null);
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            AddParameter(command, name, dbType, ParameterDirection.Output, null);
            command.Parameters[command.Parameters.Count - 1].Size = size;
        }

        public object GetParameterValue(DbCommand command, string name)
        {
            return command.Parameters[BuildParameterName(name)].Value;
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            if (transaction == null)
                return ExecuteNonQuery(command);
            Enlist(command, transaction);
            return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            return ExecuteNonQuery(Command(commandType, commandText));
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                command.Connection = connection;
                return command.ExecuteScalar();
            }
        }

        public object ExecuteScalar(DbCommand command, DbTransaction transaction)
        {
            if (transaction == null)
                return ExecuteScalar(command);
            Enlist(command, transaction);
            return command.ExecuteScalar();
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return ExecuteScalar(Command(commandType, commandText));
        }

        /// <summary>The reader owns its connection: closing the reader closes the connection.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            command.Connection = connection;
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        public IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
        {
            if (transaction == null)
                return ExecuteReader(command);
            Enlist(command, transaction);
            return command.ExecuteReader();
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return ExecuteReader(Command(commandType, commandText));
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                command.Connection = connection;
                return Fill(command);
            }
        }

        public DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
        {
            if (transaction == null)
                return ExecuteDataSet(command);
            Enlist(command, transaction);
            return Fill(command);
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            return ExecuteDataSet(Command(commandType, commandText));
        }

        private DbCommand Command(CommandType commandType, string commandText)
        {
            return commandType == CommandType.StoredProcedure ? GetStoredProcCommand(commandText) : GetSqlStringCommand(commandText);
        }

        private static void Enlist(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
        }

        private DataSet Fill(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                adapter.Fill(dataSet);
            }
            return dataSet;
        }
    }
}
