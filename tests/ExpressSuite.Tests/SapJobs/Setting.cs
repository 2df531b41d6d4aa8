using System;
using System.Data.SqlClient;
using BLayerCommon.UserProfileTableAdapters;

namespace ExpressSuite.Tests.SapJobs
{
    /// <summary>Stores a switch in tblSystemSetting (SystemSetting has no writer for switches) and puts back the old value on Dispose.</summary>
    internal sealed class Setting : IDisposable
    {
        private readonly string key;
        private readonly object old;

        public Setting(string key, bool on)
        {
            this.key = key;
            old = Sql("SELECT SettingValue FROM tblSystemSetting WHERE SettingKey = @p0", key);
            Store(on ? "True" : null);
        }

        public void Dispose() { Store(old); }

        private void Store(object value)
        {
            Sql("DELETE FROM tblSystemSetting WHERE SettingKey = @p0", key);
            if (value != null) Sql("INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES (@p0, @p1)", key, value);
        }

        /// <summary>Runs SQL on the application database with values as @p0, @p1, …; the first column of the first row.</summary>
        internal static object Sql(string sql, params object[] values)
        {
            using (SqlConnection connection = new tblUserTableAdapter().Connection)
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }
    }
}
