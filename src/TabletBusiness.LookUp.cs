using System.Data;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    /// <summary>
    /// Runs sSQL as text on the shared connection, holding its lock, and returns the first column
    /// of the last row read. Returns "" when no rows come back.
    /// </summary>
    public string vLookUp(string sSQL)
    {
        string sValue = "";
        SqlDataReader dr = null;
        SqlCommand cmd = new SqlCommand();
        lock (ConnectionManager.oLock)
        {
            try
            {
                cmd.Connection = ConnectionManager.getConnection();
                cmd.CommandText = sSQL;
                cmd.CommandType = CommandType.Text;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    sValue = dr[0].ToString();
                }
            }
            finally
            {
                if (dr != null) dr.Close();
                cmd.Dispose();
            }
        }
        return sValue;
    }
}
