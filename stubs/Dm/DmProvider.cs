// Stand-in for the Dameng (DM) ADO.NET provider (namespace Dm): no DM server or client library is here, so the
// classes exist for the code to compile and run up to its connection, and Open fails with a plain message.
using System;
using System.Data;
using System.Data.Common;

namespace Dm
{
    public class DmConnection : DbConnection
    {
        private string connectionString;
        private ConnectionState state = ConnectionState.Closed;

        public DmConnection() { }

        public DmConnection(string connectionString) { this.connectionString = connectionString; }

        public override string ConnectionString { get { return connectionString; } set { connectionString = value; } }
        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return string.Empty; } }
        public override string ServerVersion { get { return string.Empty; } }
        public override ConnectionState State { get { return state; } }

        public override void Open()
        {
            throw new InvalidOperationException("No DM (Dameng) database client is available on this machine.");
        }

        public override void Close() { state = ConnectionState.Closed; }

        public override void ChangeDatabase(string databaseName) { }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new InvalidOperationException("The DM connection is not open.");
        }

        protected override DbCommand CreateDbCommand() { return new DmCommand { Connection = this }; }

        public new DmCommand CreateCommand() { return new DmCommand { Connection = this }; }
    }

    public class DmCommand : DbCommand
    {
        public DmCommand() { }

        public DmCommand(string commandText) { CommandText = commandText; }

        public DmCommand(string commandText, DmConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new DmConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (DmConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return null; } }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { throw new NotSupportedException(); }

        public override int ExecuteNonQuery() { throw NotOpen(); }
        public override object ExecuteScalar() { throw NotOpen(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { throw NotOpen(); }

        private static Exception NotOpen() { return new InvalidOperationException("The DM connection is not open."); }
    }

    public class DmDataAdapter : DbDataAdapter
    {
        public DmDataAdapter() { }

        public DmDataAdapter(DmCommand selectCommand) { SelectCommand = selectCommand; }

        public DmDataAdapter(string selectCommandText, DmConnection connection)
        {
            SelectCommand = new DmCommand(selectCommandText, connection);
        }

        public DmDataAdapter(string selectCommandText, string connectionString)
        {
            SelectCommand = new DmCommand(selectCommandText, new DmConnection(connectionString));
        }
    }
}
