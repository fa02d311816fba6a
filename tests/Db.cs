using System;
using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The tests' own rows: inserted with parameters, read back, and removed when the test ends.
/// </summary>
public class Db : IDisposable
{
    private readonly List<Tuple<string, string, object>> made = new List<Tuple<string, string, object>>();

    /// <summary>
    /// Inserts one row, its columns named by the properties of row; Dispose removes every row of
    /// that table whose first column holds the same value.
    /// </summary>
    public void Row(string sTable, object row)
    {
        List<string> cols = new List<string>();
        List<object> vals = new List<object>();
        foreach (var p in row.GetType().GetProperties())
        {
            cols.Add(p.Name);
            vals.Add(p.GetValue(row));
        }
        List<string> names = new List<string>();
        for (int i = 0; i < cols.Count; i++) names.Add("@p" + i);
        Exec("insert into " + sTable + " (`" + string.Join("`, `", cols) + "`) values (" + string.Join(", ", names) + ")", vals.ToArray());
        Made(sTable, cols[0], vals[0]);
    }

    /// <summary>
    /// Marks the rows that the service writes, for Dispose to remove.
    /// </summary>
    public void Made(string sTable, string sColumn, object value)
    {
        made.Add(Tuple.Create(sTable, sColumn, value));
    }

    public int Exec(string sql, params object[] args)
    {
        using (var cnn = Open())
        using (var cmd = Command(cnn, sql, args))
            return cmd.ExecuteNonQuery();
    }

    public object Scalar(string sql, params object[] args)
    {
        using (var cnn = Open())
        using (var cmd = Command(cnn, sql, args))
            return cmd.ExecuteScalar();
    }

    /// <summary>
    /// The first row that sql returns, by column name; null when there is none.
    /// </summary>
    public Dictionary<string, object> First(string sql, params object[] args)
    {
        using (var cnn = Open())
        using (var cmd = Command(cnn, sql, args))
        using (var rs = cmd.ExecuteReader())
        {
            if (!rs.Read()) return null;
            var row = new Dictionary<string, object>();
            for (int i = 0; i < rs.FieldCount; i++) row[rs.GetName(i)] = rs.GetValue(i);
            return row;
        }
    }

    public void Dispose()
    {
        for (int i = made.Count - 1; i >= 0; i--)
            Exec("delete from " + made[i].Item1 + " where `" + made[i].Item2 + "` = @p0", made[i].Item3);
    }

    private static MySqlConnection Open()
    {
        var cnn = new MySqlConnection(ConfigurationManager.ConnectionStrings["connstr"].ConnectionString);
        cnn.Open();
        return cnn;
    }

    private static MySqlCommand Command(MySqlConnection cnn, string sql, object[] args)
    {
        var cmd = new MySqlCommand(sql, cnn);
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
        return cmd;
    }
}
