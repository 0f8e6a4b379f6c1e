using System.Configuration;
using System.Linq;
using System.Reflection;
using MySqlConnector;

namespace BAL
{
    // Inserts an object's properties as one row of the site's database (MariaDB standing in for SQL Server); columns are named as the properties.
    internal static class clsDB
    {
        public static void Insert(string strTable, object obj)
        {
            PropertyInfo[] arrProperties = obj.GetType().GetProperties();
            // Columns and parameters come from one property array, so every public property of obj
            // needs a column of the same name.
            string strSql = "INSERT INTO " + strTable + " (" + string.Join(", ", arrProperties.Select(p => p.Name)) + ") VALUES (" + string.Join(", ", arrProperties.Select(p => "@" + p.Name)) + ")";
            using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["CIT"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(strSql, con))
            {
                foreach (PropertyInfo objProperty in arrProperties)
                    cmd.Parameters.AddWithValue("@" + objProperty.Name, objProperty.GetValue(obj));
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
