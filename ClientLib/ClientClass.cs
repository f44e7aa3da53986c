/*
 * Runs stored procedures on a MySQL database through MySqlConnector, on a fresh connection per
 * call built from _CONNECTION_STRING, which must be set before the first call. The
 * CreateSqlParameter overloads build SerializedSqlParam values with defaults for the arguments
 * left out. GetData, SetData and SetTableData all pass their arguments to Run, which differs
 * between them only in whether tables are added and whether result sets are read. Run turns each
 * SerializedSqlParam, and each table as a JSON text parameter, into command parameters. It then
 * fills a DataSet or executes for effect, and folds any exception into the returned ResultData.
 */
using System;
using System.Data;
using MySqlConnector;
using Newtonsoft.Json;
using ClientLib.CommonService;

namespace ClientLib
{
    /// <summary>
    /// Calls the database's stored procedures by name. Every database error comes back as
    /// isError = true with the message in ResultValue; on success ResultValue is "".
    /// </summary>
    public static class ClientClass
    {
        /// <summary>
        /// Read by Run on every call to open its own connection; Program.Main sets it from
        /// App.config before any window exists.
        /// </summary>
        public static string _CONNECTION_STRING;
        public static System.Net.WebClient _WEB_CLIENT = new System.Net.WebClient();

        /// <summary>Rows go to the procedures as a JSON array of objects, dates as the database writes them.</summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings { DateFormatString = "yyyy-MM-dd HH:mm:ss" };

        /// <summary>
        /// A size of 0 leaves the parameter's size unset, because Run copies Size only when it is
        /// above 0.
        /// </summary>
        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction, int size)
        {
            return new SerializedSqlParam { ParameterName = name, SqlDbType = type, Value = value, Direction = direction, Size = size };
        }

        /// <summary>
        /// Same as the five-argument overload with size 0.
        /// </summary>
        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction)
        {
            return CreateSqlParameter(name, type, value, direction, 0);
        }

        /// <summary>
        /// An input parameter with size 0.
        /// </summary>
        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value)
        {
            return CreateSqlParameter(name, type, value, ParameterDirection.Input, 0);
        }

        /// <summary>
        /// Defaults to an NVarChar input parameter with size 0, the form every caller in these
        /// files uses.
        /// </summary>
        public static SerializedSqlParam CreateSqlParameter(string name, object value)
        {
            return CreateSqlParameter(name, SqlDbType.NVarChar, value, ParameterDirection.Input, 0);
        }

        /// <summary>Runs the procedure and returns its result sets.</summary>
        public static ResultData GetData(string procName, SerializedSqlParam[] sqlParams)
        {
            return Run(procName, null, sqlParams, true);
        }

        /// <summary>Runs the procedure for its effect.</summary>
        public static ResultData SetData(string procName, SerializedSqlParam[] sqlParams)
        {
            return Run(procName, null, sqlParams, false);
        }

        /// <summary>
        /// Runs the procedure, passing each table as a JSON array of row objects in a parameter
        /// named after the table (ADATA, BDATA, ...).
        /// </summary>
        public static ResultData SetTableData(string procName, ResultData[] tables, SerializedSqlParam[] sqlParams)
        {
            return Run(procName, tables, sqlParams, false);
        }

        /// <summary>
        /// fill picks the path: true reads every result set into a DataSet, false executes the
        /// command and discards the affected-row count.
        /// </summary>
        private static ResultData Run(string procName, ResultData[] tables, SerializedSqlParam[] sqlParams, bool fill)
        {
            ResultData result = new ResultData();
            try
            {
                // Both objects are disposed at the end of the block even when a step throws, so no
                // connection outlives a call.
                using (MySqlConnection conn = new MySqlConnection(_CONNECTION_STRING))
                using (MySqlCommand cmd = new MySqlCommand(procName, conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    if (sqlParams != null)
                    {
                        foreach (SerializedSqlParam p in sqlParams)
                        {
                            // Only the name, value, direction and size are carried over. A null
                            // value becomes DBNull.Value, so the procedure receives SQL NULL, for
                            // example when a form passes a null code.
                            MySqlParameter mp = new MySqlParameter(p.ParameterName, p.Value ?? DBNull.Value);
                            mp.Direction = p.Direction;
                            // Size 0 (the overloads' default) leaves the connector to size the
                            // parameter.
                            if (p.Size > 0) mp.Size = p.Size;
                            cmd.Parameters.Add(mp);
                        }
                    }
                    if (tables != null)
                    {
                        foreach (ResultData t in tables)
                        {
                            // Null entries and entries without a table are skipped, so they add no
                            // parameter rather than fail.
                            if (t == null || t.TableData == null) continue;
                            // The parameter name is the DataTable's TableName, which must match
                            // the procedure's parameter. Json.NET writes a DataTable as an array
                            // of row objects, so a table ADATA with one row gives [{"COL":"x"}],
                            // with dates in the yyyy-MM-dd HH:mm:ss form.
                            cmd.Parameters.Add(new MySqlParameter(t.TableData.TableName, MySqlDbType.LongText) { Value = JsonConvert.SerializeObject(t.TableData, JsonSettings) });
                        }
                    }

                    // Opened only after every parameter is built, so a failure while building them
                    // never opens a connection.
                    conn.Open();
                    if (fill)
                    {
                        DataSet ds = new DataSet();
                        using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                        {
                            // The connection is already open, so Fill uses it as it is. Each
                            // result set becomes one table in ds.
                            da.Fill(ds);
                        }
                        result.DataList = ds;
                        // A procedure that returns no result set leaves TableData null, and
                        // callers that bind it then show an empty grid.
                        result.TableData = ds.Tables.Count > 0 ? ds.Tables[0] : null;
                    }
                    else
                    {
                        cmd.ExecuteNonQuery();
                    }

                }
                // Set only after the command has run and its objects are disposed without an
                // exception.
                result.isError = false;
                result.ResultValue = "";
            }
            catch (Exception ex)
            {
                result.isError = true;
                // Only the message is kept; callers rethrow it as a new Exception to show it.
                result.ResultValue = ex.Message;
            }
            return result;
        }
    }
}
