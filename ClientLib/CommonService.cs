using System.Data;

namespace ClientLib.CommonService
{
    /// <summary>What a call returns: the result tables, or the error message.</summary>
    public class ResultData
    {
        public DataTable TableData { get; set; }
        public DataSet DataList { get; set; }
        public bool isError { get; set; }
        public string ResultValue { get; set; } = "";
    }

    /// <summary>One named parameter of a stored procedure call.</summary>
    public class SerializedSqlParam
    {
        public string ParameterName { get; set; }
        public SqlDbType SqlDbType { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public int Size { get; set; }
    }
}
