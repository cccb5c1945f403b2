using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace KReaBusinessLibrary.Assistants.Paroi;

/// <summary>
/// Access to the sheet-pile catalogue (an Access database beside the configuration files) through OleDb: the
/// connection is opened on the first query and kept until <see cref="Close"/>. Where the catalogue cannot be opened (no
/// file, or no OleDb as under Mono) every query reads no rows.
/// </summary>
public class AccessDataBaseManager
{
    /// <summary>
    /// Name of the catalogue file in the configuration folder.
    /// </summary>
    public const string DataBaseFileName = "Palplanches.mdb";

    private OleDbConnection _connection;

    public string DataBaseFilePath { get; set; } = Configuration.GetConfigurationFilePath(DataBaseFileName);

    /// <summary>
    /// Runs a SELECT on the catalogue; the caller reads and closes the reader.
    /// </summary>
    public DbDataReader ExecuteQuery(string query)
    {
        // No OleDbConnection is made then: a half-made one would throw again from its finalizer.
        if (!File.Exists(DataBaseFilePath) || Type.GetType("Mono.Runtime") != null)
            return new DataTable().CreateDataReader();
        if (_connection == null)
        {
            _connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DataBaseFilePath);
            _connection.Open();
        }
        using (OleDbCommand command = new OleDbCommand(query, _connection))
        {
            return command.ExecuteReader();
        }
    }

    public int GetInt(DbDataReader reader, string column)
    {
        object value = reader[column];
        return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
    }

    public double GetDouble(DbDataReader reader, string column)
    {
        object value = reader[column];
        return value == null || value == DBNull.Value ? 0.0 : Convert.ToDouble(value);
    }

    public string GetString(DbDataReader reader, string column)
    {
        object value = reader[column];
        return value == null || value == DBNull.Value ? null : Convert.ToString(value);
    }

    public void Close()
    {
        if (_connection != null)
        {
            _connection.Close();
            _connection = null;
        }
    }
}
