using System;
using System.Data.SqlClient;
using System.Configuration;

/// <summary>
/// Holds one static connection that every caller shares, plus a static sDocType.
/// </summary>
public static class ConnectionManager
{
    private static SqlConnection cnn;
    public static string sDocType = "";
    
    /// <summary>
    /// Opens the connection from the "connstr" setting on first use, and later calls return that
    /// same instance.
    /// </summary>
    public static SqlConnection getConnection()
    {
        if (cnn==null)
        {
        cnn = new SqlConnection();
        cnn.ConnectionString = ConfigurationManager.ConnectionStrings["connstr"].ConnectionString.ToString();
        cnn.Open();
        }
        return cnn;
    }

    /// <summary>
    /// Returns 0 for DBNull. obj must not be null, and any other value must convert to double.
    /// </summary>
    public static double IsNull(object obj)
    {
        double dVal = 0;
        if (!obj.Equals(DBNull.Value))
        {
            dVal = Convert.ToDouble(obj);
        }
        return dVal;
    }
}
