using System.Data;

namespace Common
{
    /// <summary>Runs a stored procedure with the given values; every result set is one table.</summary>
    public delegate DataSet Traer_FiltradoHandler(string procedimiento, params object[] parametros);

    /// <summary>Runs, for each table, the procedure named by its TableName once per row; the result sets come back.</summary>
    public delegate DataSet TransactionHandler(DataSet ds);

    /// <summary>Runs the procedure once per row of the first table, in one transaction.</summary>
    public delegate void gu_mo_eli_proc(string procedimiento, DataSet ds);

    /// <summary>Hands on the row picked in the search window.</summary>
    public delegate void ExportarHandler(DataSet ds);
}
