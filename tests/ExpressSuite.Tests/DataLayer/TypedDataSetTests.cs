/*
 * Checks the typed data sets. Select on a typed table must return an array of the typed row class,
 * and FindByUserId must find a row by its key. Null columns must read as expected through the
 * typed properties. Every column of every table in AdminDS, LogDS and UserProfile must be declared
 * in the database creation script.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BLayerCommon;
using Xunit;

namespace ExpressSuite.Tests.DataLayer
{
    public class TypedDataSetTests
    {
        [Fact]
        public void SelectReturnsTypedRowsAndFindByUsesTheKey()
        {
            UserProfile.tblUserDataTable users = new UserProfile.tblUserDataTable();
            foreach (string name in new[] { "ann", "bob" })
            {
                UserProfile.tblUserRow row = users.NewtblUserRow();
                row.UserName = name;
                // Only the second row is registered, so the filter below must return exactly that
                // row.
                row.IsRegistered = name == "bob";
                users.AddtblUserRow(row);
            }
            // Callers cast Select results with "as tblUserRow[]", which a plain DataRow[] would turn into null.
            UserProfile.tblUserRow[] registered = users.Select("IsRegistered = true") as UserProfile.tblUserRow[];
            Assert.Equal("bob", Assert.Single(registered).UserName);
            // Looks the first row up by the key value it got when it was added, which must find
            // that same row.
            Assert.Equal("ann", users.FindByUserId(users[0].UserId).UserName);
        }

        [Fact]
        public void NullStringsReadEmptyButOtherNullsThrow()
        {
            UserProfile.tblUserRow row = new UserProfile.tblUserDataTable().NewtblUserRow();
            // An unset string column reads as an empty string, while an unset int column throws
            // StrongTypingException, so callers check IsRoleIdNull before reading RoleId.
            Assert.Equal(string.Empty, row.FirstName);
            Assert.True(row.IsRoleIdNull());
            Assert.Throws<StrongTypingException>(() => row.RoleId);
        }

        [Fact]
        public void SchemaScriptHasEveryColumnOfTheTypedTables()
        {
            // Starts at the test output folder; the following loop climbs parent folders until one
            // contains the schema script.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "BLayerCommon/Database/ExpressSuite.sql"))) dir = Path.GetDirectoryName(dir);
            string sql = File.ReadAllText(Path.Combine(dir, "BLayerCommon/Database/ExpressSuite.sql"));
            foreach (DataTable table in new DataSet[] { new AdminDS(), new LogDS(), new UserProfile() }.SelectMany(d => d.Tables.Cast<DataTable>()))
            {
                // Captures the text between "CREATE TABLE name (" and the next ");", across lines
                // because of Singleline; a table missing from the script gives an empty capture
                // and fails on every column.
                string create = Regex.Match(sql, @"CREATE TABLE " + table.TableName + @" \((.*?)\);", RegexOptions.Singleline).Groups[1].Value;
                // Takes the first word of each comma-separated part as a column name; only
                // membership is checked, so extra parts do no harm.
                string[] columns = create.Split(',').Select(c => c.Trim().Split(' ')[0]).ToArray();
                // tblLog.UserName comes from the join to tblUser in GeByLogId.
                foreach (DataColumn column in table.Columns)
                    Assert.True(columns.Contains(column.ColumnName) || column.ColumnName == "UserName" && table.TableName == "tblLog", table.TableName + "." + column.ColumnName);
            }
        }
    }
}
