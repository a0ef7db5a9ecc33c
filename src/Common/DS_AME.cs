/*
 * Builds empty one-record tables for the save path. A form fills a row, and
 * AccesoDatos.Transaction calls the procedure named by the TableName once for each row that is not
 * deleted. It passes the row's ItemArray as @p0, @p1 and so on, by column position. So the column
 * order, not the column name, decides which procedure parameter gets each value.
 */
using System;
using System.Data;

namespace Common
{
    /// <summary>
    /// Tables that carry one record to its save procedure: the TableName is the procedure, the
    /// columns are in the order the forms fill them.
    /// </summary>
    public static class DS_AME
    {
        public static DataTable dt_Usuario()
        {
            // Twelve columns, so the call becomes CALL SEGURI_USUARIO_AME(@p0, ..., @p11);
            // inserting or moving a column shifts every later parameter.
            var dt = new DataTable("SEGURI_USUARIO_AME");
            dt.Columns.Add("USUARIO", typeof(string));
            dt.Columns.Add("CLAVE", typeof(string));
            dt.Columns.Add("FECREG", typeof(DateTime));
            dt.Columns.Add("APELLIDOP", typeof(string));
            dt.Columns.Add("APELLIDOM", typeof(string));
            dt.Columns.Add("NOMBRE1", typeof(string));
            dt.Columns.Add("NOMBRE2", typeof(string));
            dt.Columns.Add("ESTADO", typeof(bool));
            dt.Columns.Add("CLANUEVA", typeof(string));
            dt.Columns.Add("ESTMOD", typeof(bool));
            dt.Columns.Add("DATO", typeof(string));
            dt.Columns.Add("EMAIL", typeof(string));
            return dt;
        }

        public static DataTable dt_Empresa()
        {
            // Ten columns, @p0 to @p9; seguri_imagen at @p8 carries the raw bytes of the image.
            var dt = new DataTable("SEGURI_EMPRESA_AME");
            dt.Columns.Add("seguri_codigo", typeof(string));
            dt.Columns.Add("seguri_registro", typeof(DateTime));
            dt.Columns.Add("seguri_nombrecomercial", typeof(string));
            dt.Columns.Add("seguri_nombrecompleto", typeof(string));
            dt.Columns.Add("seguri_correo", typeof(string));
            dt.Columns.Add("seguri_ruc", typeof(string));
            dt.Columns.Add("seguri_estado", typeof(bool));
            dt.Columns.Add("DATO", typeof(string));
            dt.Columns.Add("seguri_imagen", typeof(byte[]));
            dt.Columns.Add("seguri_pie", typeof(string));
            return dt;
        }
    }
}
