using System;
using System.Data;
using System.Globalization;
using System.Text;
using MySqlConnector;
using ClientLib.CommonService;

namespace ClientLib
{
    /// <summary>
    /// Calls the database's stored procedures by name. Every database error comes back as
    /// isError = true with the message in ResultValue; on success ResultValue is "".
    /// </summary>
    public static class ClientClass
    {
        public static string _CONNECTION_STRING;
        public static System.Net.WebClient _WEB_CLIENT = new System.Net.WebClient();

        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction, int size)
        {
            return new SerializedSqlParam { ParameterName = name, SqlDbType = type, Value = value, Direction = direction, Size = size };
        }

        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction)
        {
            return CreateSqlParameter(name, type, value, direction, 0);
        }

        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value)
        {
            return CreateSqlParameter(name, type, value, ParameterDirection.Input, 0);
        }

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

        private static ResultData Run(string procName, ResultData[] tables, SerializedSqlParam[] sqlParams, bool fill)
        {
            ResultData result = new ResultData();
            try
            {
                using (MySqlConnection conn = new MySqlConnection(_CONNECTION_STRING))
                using (MySqlCommand cmd = new MySqlCommand(procName, conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    if (sqlParams != null)
                    {
                        foreach (SerializedSqlParam p in sqlParams)
                        {
                            MySqlParameter mp = new MySqlParameter(p.ParameterName, p.Value ?? DBNull.Value);
                            mp.Direction = p.Direction;
                            if (p.Size > 0) mp.Size = p.Size;
                            cmd.Parameters.Add(mp);
                        }
                    }
                    if (tables != null)
                    {
                        foreach (ResultData t in tables)
                        {
                            if (t == null || t.TableData == null) continue;
                            cmd.Parameters.Add(new MySqlParameter(t.TableData.TableName, MySqlDbType.LongText) { Value = ToJson(t.TableData) });
                        }
                    }

                    conn.Open();
                    if (fill)
                    {
                        DataSet ds = new DataSet();
                        using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                        {
                            da.Fill(ds);
                        }
                        result.DataList = ds;
                        result.TableData = ds.Tables.Count > 0 ? ds.Tables[0] : null;
                    }
                    else
                    {
                        cmd.ExecuteNonQuery();
                    }

                    if (sqlParams != null)
                    {
                        foreach (SerializedSqlParam p in sqlParams)
                        {
                            if (p.Direction != ParameterDirection.Input)
                                p.Value = cmd.Parameters[p.ParameterName].Value;
                        }
                    }
                }
                result.isError = false;
                result.ResultValue = "";
            }
            catch (Exception ex)
            {
                result.isError = true;
                result.ResultValue = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// The rows as a JSON array of objects: column name to value, DBNull as null, DateTime as
        /// 'yyyy-MM-dd HH:mm:ss', numbers and booleans bare, anything else as a string.
        /// </summary>
        public static string ToJson(DataTable table)
        {
            StringBuilder sb = new StringBuilder("[");
            for (int r = 0; r < table.Rows.Count; r++)
            {
                DataRow row = table.Rows[r];
                // Deleted rows only hold their original values.
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                if (r > 0) sb.Append(',');
                sb.Append('{');
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    if (c > 0) sb.Append(',');
                    AppendString(sb, table.Columns[c].ColumnName);
                    sb.Append(':');
                    AppendValue(sb, row[c, version]);
                }
                sb.Append('}');
            }
            sb.Append(']');
            return sb.ToString();
        }

        private static void AppendValue(StringBuilder sb, object value)
        {
            if (value == null || value == DBNull.Value)
                sb.Append("null");
            else if (value is bool)
                sb.Append((bool)value ? "true" : "false");
            else if (value is DateTime)
                AppendString(sb, ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            else if (value is double || value is float)
            {
                double d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                if (double.IsNaN(d) || double.IsInfinity(d)) sb.Append("null");
                else sb.Append(d.ToString("R", CultureInfo.InvariantCulture));
            }
            else if (value is decimal || value is int || value is long || value is short || value is byte
                     || value is uint || value is ulong || value is ushort || value is sbyte)
                sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            else
                AppendString(sb, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private static void AppendString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char ch in s)
            {
                switch (ch)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (ch < ' ') sb.Append("\\u").Append(((int)ch).ToString("x4"));
                        else sb.Append(ch);
                        break;
                }
            }
            sb.Append('"');
        }
    }
}
