/*
 * Wraps one SQL Server connection and runs raw query strings on it, returning XML, DataTables,
 * scalar values or nothing. The constructor builds the connection string and opens the connection
 * at once. Most methods then reach the connection through the SqlConnection property, which
 * reopens it first if it is Closed or Broken. The SqlTran methods must be called in order on the
 * same instance: open, then commit or roll back, then close.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml;


namespace WindowsFormsApplication1.Entity
{
    public class SqlDbService
    {
        private SqlConnection _sqlConnection;

        /// <summary>
        /// Null server, database, user or password become empty strings; when useSqlAuthentication
        /// is false, user and password are ignored and integrated security is used. If Open fails,
        /// the exception escapes the constructor.
        /// </summary>
        public SqlDbService(string serverName, string databaseName, string userName = "", string passWord = "", bool useSqlAuthentication = false)
        {
            SqlConnectionStringBuilder connectStr = new SqlConnectionStringBuilder();
            connectStr.DataSource = serverName ?? "";
            connectStr.InitialCatalog = databaseName ?? "";
            if (useSqlAuthentication)
            {
                connectStr.UserID = userName ?? "";
                connectStr.Password = passWord ?? "";
            }
            else
                connectStr.IntegratedSecurity = true;
            // create the connection
            SqlConnection = new System.Data.SqlClient.SqlConnection(connectStr.ConnectionString);

            // open the connection
            _sqlConnection.Open();
        }

        /// <summary>
        /// Veri tabanı baglantı durumunu kontrol eder.
        /// </summary>
        private void CheckConnectionState()
        {
            // A Broken or Closed connection is closed and opened again.
            if (_sqlConnection.State == ConnectionState.Broken || _sqlConnection.State == ConnectionState.Closed)
            {
                try
                {
                    // Close comes first because Open works only on a Closed connection and would
                    // throw on a Broken one.
                    _sqlConnection.Close();
                    _sqlConnection.Open();
                }
                catch (Exception dbEx)
                {
                    throw new Exception("SQL Bağlantısı Oluşturulamadı.", dbEx);
                }
            }
        }


        /// <summary>
        /// Sql bağlantı nesnesini döner.
        /// </summary>
        public SqlConnection SqlConnection
        {
            get
            {
                CheckConnectionState();
                return _sqlConnection;
            }
            private set { _sqlConnection = value; }
        }


        public XmlDocument GetDataXml(string query)
        {
            XmlReader xmlReader = null;
            try
            {
                SqlCommand cmd = this.SqlConnection.CreateCommand();
                cmd.CommandText = query;
                cmd.Connection = _sqlConnection;
                // ExecuteXmlReader expects a query that returns XML, such as one using FOR XML.
                xmlReader = cmd.ExecuteXmlReader();
                XmlDocument xml = new XmlDocument();
                xml.Load(xmlReader);
                xmlReader.Close();
                return xml;
            }
            catch (Exception)
            {
                if (xmlReader != null)
                    xmlReader.Close();
                // Any error, such as a bad query or a non-XML result, is swallowed and shows up
                // only as a null return.
                return null;
            }
        }

        /// <summary>
        /// Sql den dönen degeri döner
        /// </summary>
        public T LoadScalarValue<T>(string sqlQuery)
        {
            SqlCommand cmd = this.SqlConnection.CreateCommand();
            cmd.CommandText = sqlQuery;

            // ExecuteScalar reads the first column of the first row; no rows gives null and a SQL
            // NULL gives DBNull.
            object oResult = cmd.ExecuteScalar();

            bool parsed = oResult != DBNull.Value && oResult != null;

            if (!parsed)
            {
                // For a value type T an empty result becomes a default: DateTime gets the fixed
                // date built below, and other value types their zero value, such as 0 for int.
                parsed = typeof(T).IsValueType;

                if (parsed)
                {
                    if (typeof(T) == typeof(DateTime))
                        oResult = new DateTime(1899, 12, 31);
                    else
                        oResult = Activator.CreateInstance(typeof(T));
                }
                else
                {
                    oResult = null;
                }
            }

            if (oResult == null)
            {
                switch (typeof(T).Name)
                {
                    case "String":
                        // A string result is never null: an empty result gives an empty string.
                        oResult = "";
                        break;
                    case "DateTime":
                        oResult = new DateTime(1899, 12, 31);
                        break;
                    case "Boolean":
                        oResult = false;
                        break;
                    default:
                        break;
                }
            }

            // Convert.ChangeType adapts the database type to T, so a SQL int 42 read with T as
            // long returns 42L; an incompatible pair throws.
            return (T)Convert.ChangeType(oResult, typeof(T));
        }

        /// <summary>
        /// Insert-Update- Delete vs.. sorgulayan versiyon. 
        /// </summary>
        public bool Update(string query)
        {
            SqlCommand cmd = this.SqlConnection.CreateCommand();
            cmd.CommandText = query;
            cmd.Connection = _sqlConnection;
            // The result is discarded, and true is returned whenever no exception occurs; errors
            // reach the caller.
            cmd.ExecuteScalar();
            return true;
        }



        public XmlReader GetXmlReader(string query)
        {
            SqlCommand cmd = this.SqlConnection.CreateCommand();
            cmd.CommandText = query;
            cmd.Connection = _sqlConnection;
            // The reader is returned open and the caller must close it; while it is open this
            // connection cannot run other commands unless multiple active result sets are enabled.
            XmlReader xmlReader = cmd.ExecuteXmlReader();

            return xmlReader;
        }

        /// <summary>
        /// Uses the field directly, skipping the state check the property does.
        /// </summary>
        public DataTable GetData(string query)
        {

            // Fill opens the connection itself if it is closed and closes it again afterwards.
            DataTable objDT = new DataTable();
            objDT.TableName = "Hareket";
            SqlDataAdapter objDA = new SqlDataAdapter(query, _sqlConnection);
            objDA.Fill(objDT);
            return objDT;
        }

        public void SqlTranOpen()
        {
            SqlCommand command = new SqlCommand("", this.SqlConnection);
            // Both settings belong to the session and so apply only to later commands on this
            // connection; with implicit transactions on, the first data statement starts a
            // transaction that stays open until commit or rollback.
            command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";
            command.ExecuteNonQuery();

            command.CommandText = "set implicit_transactions on";
            command.ExecuteNonQuery();
        }
        public void SqlTranCommit()
        {
            SqlCommand command = new SqlCommand("", this.SqlConnection);
            // The @@TRANCOUNT check makes the call do nothing when no transaction is open, instead
            // of raising an error.
            command.CommandText = "IF @@TRANCOUNT > 0 COMMIT TRAN";
            command.ExecuteNonQuery();
        }
        public void SqlTranRollBack()

        {

            SqlCommand command = new SqlCommand("", this.SqlConnection);

            command.CommandText = "IF @@TRANCOUNT > 0 ROLLBACK TRAN";

            command.ExecuteNonQuery();

        }

        public void SqlTranClose()
        {
            SqlCommand command = new SqlCommand("", this.SqlConnection);

            // Restores the default READ COMMITTED level and turns implicit transactions off, so
            // later statements again commit one by one.
            command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ COMMITTED";

            command.ExecuteNonQuery();
            command.CommandText = "set implicit_transactions off";
            command.ExecuteNonQuery();
        }
        
    }

}
