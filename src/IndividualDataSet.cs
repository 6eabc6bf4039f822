/*
 * Defines a DataSet holding two untyped tables, IndividualTable and ItemTable. Each table has an
 * adapter that reads and writes it with SELECT * over SQLite through SqliteTableAdapter.
 * TableAdapterManager only carries adapter references and option fields; it has no update logic of
 * its own.
 */
using System.Data;

namespace IDJet
{
    /// <summary>
    /// 個人情報データベース（Individual.mdb）のデータセット
    /// </summary>
    public class IndividualDataSet : DataSet
    {
        public IndividualDataSet()
        {
            DataSetName = "IndividualDataSet";
            Tables.Add("IndividualTable");
            Tables.Add("ItemTable");
        }

        /// <summary>
        /// The table is looked up by name on every access. The constructor adds it without columns,
        /// so columns appear only after a Fill supplies the schema.
        /// </summary>
        public DataTable IndividualTable
        {
            get { return Tables["IndividualTable"]; }
        }

        public DataTable ItemTable
        {
            get { return Tables["ItemTable"]; }
        }
    }
}

namespace IDJet.IndividualDataSetTableAdapters
{
    public class IndividualTableTableAdapter : SqliteTableAdapter
    {
        /// <summary>
        /// The name passed to the base class is used as the table name in the SQL, so it must match
        /// the database table.
        /// </summary>
        public IndividualTableTableAdapter() : base("IndividualTable") { }
    }

    public class ItemTableTableAdapter : SqliteTableAdapter
    {
        public ItemTableTableAdapter() : base("ItemTable") { }
    }

    public class TableAdapterManager : System.ComponentModel.Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete
        }

        public bool BackupDataSetBeforeUpdate;
        public IndividualTableTableAdapter IndividualTableTableAdapter;
        public ItemTableTableAdapter ItemTableTableAdapter;
        public UpdateOrderOption UpdateOrder;
    }
}
