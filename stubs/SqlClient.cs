// Stand-in for SQL Server's client (System.Data.SqlClient), which has no server on this machine:
// only the members that the project calls, each handed on to MySqlConnector and MariaDB.
using System.Data;
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Unlike SqlClient's SqlConnection, this class is not IDisposable, so it cannot be disposed or
    /// placed in a using block.
    /// </summary>
    public class SqlConnection
    {
        internal MySqlConnection cnn = new MySqlConnection();

        public string ConnectionString
        {
            get { return cnn.ConnectionString; }
            set { cnn.ConnectionString = value; }
        }

        public ConnectionState State
        {
            get { return cnn.State; }
        }

        public void Open()
        {
            cnn.Open();
        }

        public void Close()
        {
            cnn.Close();
        }
    }

    public class SqlCommand : IDisposable
    {
        protected MySqlCommand cmd = new MySqlCommand();
        protected SqlConnection _connection;

        public SqlConnection Connection
        {
            get { return _connection; }
            // A null connection throws NullReferenceException here, unlike SqlClient, which
            // accepts null.
            set { _connection = value; cmd.Connection = value.cnn; }
        }

        public string CommandText
        {
            get { return cmd.CommandText; }
            set { cmd.CommandText = value; }
        }

        public CommandType CommandType
        {
            get { return cmd.CommandType; }
            set { cmd.CommandType = value; }
        }

        /// <summary>
        /// Returns MySqlConnector's collection, not SqlClient's SqlParameterCollection.
        /// </summary>
        public MySqlParameterCollection Parameters
        {
            get { return cmd.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            return cmd.ExecuteNonQuery();
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(cmd.ExecuteReader());
        }

        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SqlDataReader(cmd.ExecuteReader(behavior));
        }

        public void Dispose()
        {
            cmd.Dispose();
        }
    }

    public class SqlDataReader
    {
        protected MySqlDataReader dr;

        internal SqlDataReader(MySqlDataReader reader)
        {
            dr = reader;
        }

        public object this[string name]
        {
            get { return dr[name]; }
        }

        public object this[int i]
        {
            get { return dr[i]; }
        }

        public bool Read()
        {
            return dr.Read();
        }

        public void Close()
        {
            dr.Close();
        }
    }
}
