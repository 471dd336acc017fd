// Stand-in for Devart's MySQL provider, which no registry serves: only the members the panel
// calls, handing on to MySqlConnector.
using System;

namespace Devart.Data.MySql
{
    public class MySqlConnection
    {
        readonly MySqlConnector.MySqlConnection connection;

        public MySqlConnection(string connectionString)
        {
            connection = new MySqlConnector.MySqlConnection(connectionString);
        }

        public void Open()
        {
            try { connection.Open(); }
            catch (MySqlConnector.MySqlException e) { throw new MySqlException(e.Message, e); }
        }

        public void Close() { connection.Close(); }
    }

    public class MySqlException : Exception
    {
        public MySqlException(string message, Exception inner) : base(message, inner) { }
    }
}
