// Stand-in for TableDependency.SqlClient (SqlTableDependency), which no package registry here
// serves. The real library watches a SQL Server table through Service Broker and raises OnChanged
// for each insert, update or delete. This stand-in only has the types and members this program
// uses: Start checks that the database can be reached (so a missing server fails at start with the
// same SqlException), and no change event is ever raised.

using System;
using System.Data.SqlClient;
using TableDependency.SqlClient.Base.EventArgs;

namespace TableDependency.SqlClient.Base.Enums
{
    public enum ChangeType
    {
        None = 0,
        Delete = 1,
        Insert = 2,
        Update = 3,
    }
}

namespace TableDependency.SqlClient.Base.EventArgs
{
    using TableDependency.SqlClient.Base.Enums;

    // Inside this namespace "EventArgs" names the namespace, so the base is written in full.
    public class RecordChangedEventArgs<T> : System.EventArgs
        where T : class, new()
    {
        public ChangeType ChangeType { get; }

        public T Entity { get; }
    }
}

namespace TableDependency.SqlClient
{
    public class SqlTableDependency<T>
        where T : class, new()
    {
        private readonly string connectionString;

        public SqlTableDependency(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentNullException(nameof(connectionString));
            }
            this.connectionString = connectionString;
        }

        /// <summary>Never raised by this stand-in.</summary>
#pragma warning disable CS0067 // the event is never used: no change is ever reported here
        public event EventHandler<RecordChangedEventArgs<T>> OnChanged;
#pragma warning restore CS0067

        /// <summary>
        /// Opens and closes a connection with the given connection string, so an unreachable
        /// server throws the SqlException the real library would throw at start; then returns
        /// without watching anything. The timeouts (seconds) are not used.
        /// </summary>
        public void Start(int timeOut = 120, int watchDogTimeOut = 180)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
            }
        }

        /// <summary>Nothing is being watched, so there is nothing to stop.</summary>
        public void Stop()
        {
        }
    }
}
