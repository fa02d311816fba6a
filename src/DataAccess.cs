using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Runs stored procedures by name, each cArrayList bound as one parameter. Every call opens a
/// connection of its own from the "connstr" setting.
/// </summary>
public class DataAccess
{
    private SqlCommand cmdSP(string sSPName, List<cArrayList> arr)
    {
        SqlConnection cnn = new SqlConnection();
        cnn.ConnectionString = ConfigurationManager.ConnectionStrings["connstr"].ConnectionString;
        cnn.Open();
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = cnn;
        cmd.CommandText = sSPName;
        cmd.CommandType = CommandType.StoredProcedure;
        foreach (cArrayList param in arr)
        {
            cmd.Parameters.AddWithValue(param.paramid, param.ParamValue);
        }
        return cmd;
    }

    /// <summary>
    /// Runs the procedure and closes its connection.
    /// </summary>
    public void vExecuteSP(string sSPName, List<cArrayList> arr)
    {
        SqlCommand cmd = cmdSP(sSPName, arr);
        try
        {
            cmd.ExecuteNonQuery();
        }
        finally
        {
            cmd.Connection.Close();
        }
    }

    public void vGetRecordsetSP(string sSPName, ref SqlDataReader rs)
    {
        vGetRecordsetSP(sSPName, ref rs, new List<cArrayList>());
    }

    /// <summary>
    /// Fills rs from the procedure; closing rs closes its connection.
    /// </summary>
    public void vGetRecordsetSP(string sSPName, ref SqlDataReader rs, List<cArrayList> arr)
    {
        SqlCommand cmd = cmdSP(sSPName, arr);
        try
        {
            rs = cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
        catch
        {
            cmd.Connection.Close();
            throw;
        }
    }
}
