/*
 * Round-trips person rows through the generated table adapter against a private copy of the
 * template database: an empty fill, two inserts, a read-back, an edit plus a delete, and finally a
 * check that the item table holds 20 rows.
 */
using System.Data;
using System.IO;
using IDJet;
using IDJet.IndividualDataSetTableAdapters;
using Xunit;

namespace IDJet.Tests
{
    public class DataStoreTests
    {
        [Fact]
        public void PersonsWrittenByTheAdapterAreReadBack()
        {
            // ビルドが作ったテンプレートの複製
            string file = Path.GetTempFileName();
            // Overwrite is true because GetTempFileName has already created an empty file at that
            // path.
            File.Copy("Individual.mdb", file, true);
            IndividualTableTableAdapter adapter = new IndividualTableTableAdapter();
            adapter.Connection.ConnectionString = "Data Source=" + file;
            IndividualDataSet data = new IndividualDataSet();
            adapter.Fill(data.IndividualTable);
            Assert.Equal(0, data.IndividualTable.Rows.Count);

            IndividualData person = new IndividualData();
            person.Add(0, "A001");
            person.Add(1, "TRUE");
            // The name holds a quote and SQL text, and the later assertion needs it back
            // unchanged, so it must be stored as a plain value.
            person.Add(2, "山田'; DROP TABLE IndividualTable; --");
            data.IndividualTable.Rows.Add(person.GetObject());
            person.Add(0, "A002");
            data.IndividualTable.Rows.Add(person.GetObject());
            adapter.Update(data.IndividualTable);

            IndividualDataSet again = new IndividualDataSet();
            adapter.Fill(again.IndividualTable);
            Assert.Equal(2, again.IndividualTable.Rows.Count);
            DataRow first = again.IndividualTable.Rows[0];
            Assert.Equal("A001", first["ID"]);
            // The "TRUE" string added for column 1 comes back as a boolean true.
            Assert.Equal(true, first["IDforBarcode"]);
            Assert.Equal("山田'; DROP TABLE IndividualTable; --", first["Name"]);

            first["Name"] = "佐藤";
            again.IndividualTable.Rows[1].Delete();
            adapter.Update(again.IndividualTable);
            // Update has already removed the deleted row, so after this refill only the edited row
            // remains.
            adapter.Fill(again.IndividualTable);
            Assert.Equal(1, again.IndividualTable.Rows.Count);
            Assert.Equal("佐藤", again.IndividualTable.Rows[0]["Name"]);

            ItemTableTableAdapter items = new ItemTableTableAdapter();
            items.Connection.ConnectionString = "Data Source=" + file;
            items.Fill(again.ItemTable);
            Assert.Equal(20, again.ItemTable.Rows.Count);
        }
    }
}
