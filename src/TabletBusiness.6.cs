using System.Data;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    /// <summary>
    /// Runs sSQL as text on the shared connection and returns the first column of the last row
    /// read. Returns "" when no rows come back.
    /// </summary>
    public string vLookUp(string sSQL)
    {
        string sValue = "";
        SqlDataReader dr = null;
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = ConnectionManager.getConnection();
        cmd.CommandText = sSQL;
        cmd.CommandType = CommandType.Text;
        dr = cmd.ExecuteReader();
        while (dr.Read())
        {
            sValue = dr[0].ToString();
        }
        dr.Close();
        return sValue;
    }
}
