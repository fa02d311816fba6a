using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;

/// <summary>
/// Holds one static connection that every caller shares, plus a static sDocType. A caller holds
/// oLock from getConnection until it is done with the connection.
/// </summary>
public static class ConnectionManager
{
    private static SqlConnection cnn;
    public static readonly object oLock = new object();
    public static string sDocType = "";
    
    /// <summary>
    /// Opens the connection from the "connstr" setting on first use, and later calls return that
    /// same instance while it stays open; a closed or broken one is replaced by a new one.
    /// </summary>
    public static SqlConnection getConnection()
    {
        lock (oLock)
        {
        if (cnn==null || cnn.State != ConnectionState.Open)
        {
        cnn = new SqlConnection();
        cnn.ConnectionString = ConfigurationManager.ConnectionStrings["connstr"].ConnectionString;
        cnn.Open();
        }
        return cnn;
        }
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
