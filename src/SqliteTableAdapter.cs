/*
 * Reads and writes one named table over a SQLite connection. Each Fill or Update builds a fresh
 * SqliteDataAdapter for SELECT * FROM the table and disposes it afterwards. Connection must be
 * usable before either method is called.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace IDJet
{
    /// <summary>
    /// テーブル 1 つを読み書きするテーブルアダプタの共通部分（SQLite）
    /// </summary>
    public class SqliteTableAdapter : System.ComponentModel.Component
    {
        private string tableName;
        private SqliteConnection connection = new SqliteConnection();

        public bool ClearBeforeFill = true;

        public SqliteTableAdapter(string TableName)
        {
            tableName = TableName;
        }

        public SqliteConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        private SqliteDataAdapter CreateAdapter()
        {
            SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT * FROM " + tableName, connection);
            // AddWithKey brings the primary key into the DataTable. Update's command builder needs
            // that key to generate UPDATE and DELETE statements.
            adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            return adapter;
        }

        public int Fill(DataTable dataTable)
        {
            // With the default true, old rows are removed first, so the table ends up holding
            // exactly the database contents. Fill returns the number of rows loaded.
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqliteDataAdapter adapter = CreateAdapter())
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// 変更された行を INSERT/UPDATE/DELETE（パラメータ付き）で書き込む
        /// </summary>
        public int Update(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = CreateAdapter())
            using (SqliteCommandBuilder builder = new SqliteCommandBuilder(adapter))
            {
                return adapter.Update(dataTable);
            }
        }
    }
}
