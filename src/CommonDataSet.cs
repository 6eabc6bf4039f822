/*
 * Provides a DataSet with two tables, CommonTable and ItemTable, plus one adapter class per table
 * that passes the table name to SqliteTableAdapter. No columns are defined here, so the columns
 * come from whatever fills the tables.
 */
using System.Data;

namespace IDJet
{
    /// <summary>
    /// 共通情報データベース（Common.mdb）のデータセット
    /// </summary>
    public class CommonDataSet : DataSet
    {
        public CommonDataSet()
        {
            DataSetName = "CommonDataSet";
            Tables.Add("CommonTable");
            Tables.Add("ItemTable");
        }

        public DataTable CommonTable
        {
            get { return Tables["CommonTable"]; }
        }

        public DataTable ItemTable
        {
            get { return Tables["ItemTable"]; }
        }
    }
}

namespace IDJet.CommonDataSetTableAdapters
{
    public class CommonTableTableAdapter : SqliteTableAdapter
    {
        public CommonTableTableAdapter() : base("CommonTable") { }
    }

    public class ItemTableTableAdapter : SqliteTableAdapter
    {
        public ItemTableTableAdapter() : base("ItemTable") { }
    }
}
