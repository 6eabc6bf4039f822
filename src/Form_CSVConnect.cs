/*
 * Lets the user map imported CSV columns onto the fixed ID-card fields listed in TitleStr, then
 * saves that mapping. CSVDataSet must be called first: it stores the records, builds one
 * visibility-flag array per record in MapCSV, creates MapDB[record, field] and resets
 * SelectNumList (field → column, -1 when unassigned). Attach, detach and clear-all edit these
 * three structures together, and each handler ends with CSVUpdate, DBUpdate and usually btnMask to
 * refresh both lists and the buttons. OK writes SelectNumList to an XML file under AppData, which
 * the "previous assignment" button later reads back and replays against the current records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace IDJet
{
    /// <summary>
    /// インポートしたCSVデータをどこに当てはめるかをユーザが調整するウィンドウが
    /// このクラス
    /// </summary>
    public partial class Form_CSVConnect : Form
    {
        //現在表示しているCSVのインデックス
        private int SelectCSVIndex;

        //CSVの個数分の、DBの各フィールドに割り当てられた値
        public string[,] MapDB;

        //CSVのそれぞれの列が表示されているかどうか
        private List<bool[]> MapCSV = new List<bool[]>();

        /// <summary>
        /// DB側の各値と割当先CSVの値を当てはめる
        /// </summary>
        private int[] SelectNumList = new int[INDINDEX];

        /// <summary>
        /// Roaming application-data folder; the saved mapping lives at appdataStr +
        /// \IDJet\NumList.obj, and both saving and loading build that same path.
        /// </summary>
        private string appdataStr = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Static, so the records stay shared by every instance of the form until CSVDataSet
        /// replaces them.
        /// </summary>
        private static List<string[]> CSVList = new List<string[]>(); 
        
        //DBに登録するフィールドたち
        private static string[] TitleStr = {
            "ID : ", 
            "IDをバーコード化する : ", 
            "名前 : ", 
            "名前(かな) : ",
            "名前(ローマ字) : ", 
            "所属１ : ", "所属２",
            "バーコード : ", 
            "QRコード : ", 
            "発行日 : ", 
            "有効期限 : ", 
            "フリー項目１ : ", 
            "フリー項目２ : ", 
            "フリー項目３ : ",
            "フリー項目４ : ", 
            "フリー項目５ : ", 
            "フリー項目６ : ", 
            "フリー項目７ : ", 
            "個人画像１ : ", 
            "個人画像２ : "
        };

        //DBのフィールド数
        private static int INDINDEX = TitleStr.Length;

        //CSVのフィールド数
        public static int CSVINDEX = CSVList.Count;

        /// <summary>
        /// Statics are refreshed here because CSVList may still hold records from an earlier form.
        /// </summary>
        public Form_CSVConnect()
        {
            InitializeComponent();
            CSVINDEX = CSVList.Count;
            INDINDEX = TitleStr.Length;
        }

        /// <summary>
        /// csvファイルから読み込んだdataをフォーマットしたものを利用して、
        /// csvを管理するList[]配列を作成する
        /// データの重複はしない
        /// </summary>
        /// <param name="StrList">
        /// csvファイルから読み込んだdataのフォーマット
        /// </param>
        public void CSVDataSet(List<string[]> StrList)
        {
            // An empty import leaves MapDB null, so DBUpdate, attaching and replaying the saved
            // mapping all do nothing.
            if (StrList.Count == 0) { return; }

            SelectCSVIndex = 0;

            CSVList = StrList;

            //最初のデータを表示させる
            listBoxCSV.Items.Clear();
            // This listing is cleared and rebuilt by CSVUpdate further down.
            listBoxCSV.Items.AddRange(StrList[SelectCSVIndex]);

            //CSVの現在表示しているファイルからのデータ総数分のbool
            //配列を作る。この配列は、表示されているかどうかを管理して
            //いる
            bool[] map;
            // Each record gets its own flag array sized to its column count, all true, meaning
            // every column starts visible and unassigned.
            foreach (string[] stringArray in StrList)
            {
                map = new bool[stringArray.Length];
                for (int i = 0; i < map.Length; i++)
                {
                    map[i] = true;
                }
                //このデータが表示されているかどうかの配列は
                //ファイルの数だけ存在する
                MapCSV.Add(map);
            }

            //CSVの個数
            CSVINDEX = CSVList.Count;

            //IDJetのDBにCSVの個数分の配列を作っておく
            MapDB = new string[CSVINDEX, INDINDEX];

            //CSVListのそれぞれのデータへの参照を
            //しているIntのインデックス番号(選んでいる項目)を初期化
            //0-Nのindex、-1はNullとして扱う
            for (int i = 0; i < SelectNumList.Length; i++)
            { SelectNumList[i] = -1; }

            // Shows the first record; CSVButton then disables the back button because the index is
            // 0.
            CSVUpdate();

            CSVButton();
        }

        /// <summary>
        /// データの見え方(表示されているファイル)が変わったら更新を行う
        /// </summary>
        public void CSVUpdate()
        {
            // Only columns whose flag is true are listed, so a list-box position can differ from
            // the real column index; btnSetcsv_Click converts it back.
            listBoxCSV.Items.Clear();
            // レコードの無い取り込みでは表示するものが無い
            if (MapCSV.Count == 0) { return; }

            int i = 0;

            //現在表示しているcsvファイルのそれぞれの列の利用状況を調べる
            foreach (bool map in MapCSV[SelectCSVIndex])
            {
                //重複しない場合
                if (map)
                {
                    // i counts every flag, hidden or not, so it stays the real column index into
                    // the record.
                    listBoxCSV.Items.Add(CSVList[SelectCSVIndex][i]);
                }
                i++;
            }
        }
        

        /// <summary>
        /// 割当の表示を更新
        /// </summary>
        private void DBUpdate()
        {
            // MapDB exists only after a non-empty CSVDataSet, so before that the field list stays
            // empty.
            if (MapDB == null) { return; }

            listBoxDB.Items.Clear();

            string str = null;

            int i = 0;
            // Builds one line per field for the current record, e.g. "名前 : " followed by that
            // record's mapped value, or "-----" when the field has nothing assigned.
            foreach (string item in TitleStr)
            {
                str = null;

                str += item;
                if (MapDB[SelectCSVIndex, i] != null)
                {
                    str += MapDB[SelectCSVIndex, i];
                }
                else
                {
                    str += "-----";
                }
                i++;
                listBoxDB.Items.Add(str);
            }
        }

        /// <summary>
        /// フォームが読み込まれたとき、最後に行った割当を行えるか確認する
        /// </summary>
        private void CSVConnectForm_Load(object sender, EventArgs e)
        {
            //AppDataのファイルが存在するか
            if(!File.Exists(appdataStr + @"\IDJet\NumList.obj"))
            {
                // Without a saved mapping file there is nothing to replay.
                btn_LoadCsvList.Enabled = false;
            }

            //DBのリストを表示
            DBUpdate();
        }

        //前のcsvに行くボタン
        private void btnBefore_Click(object sender, EventArgs e)
        {
            // At the first record the index is left alone, but the views are still refreshed.
            if (0 < SelectCSVIndex)
            {
                SelectCSVIndex--;
                CSVButton();
            }
            //表示の更新とマスクをしないと挙動がおかしくなる
            CSVUpdate();
            DBUpdate();
            btnMask();
        }
        //次のcsvに行くボタン
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves forward only while another record exists after the current one.
            if ((CSVList.Count - 1) > SelectCSVIndex)
            {
                SelectCSVIndex++;
                CSVButton();
            }
            //表示の更新とマスクをしないと挙動がおかしくなる
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        //ボタンの使える使えないを設定(ファイルが最初なら前戻るボタンは使えない)
        private void CSVButton()
        {
            btnBefore.Enabled = true;
            btnNext.Enabled = true;
            // At index 0 the method returns early, so only the back button is disabled there.
            if (SelectCSVIndex == 0)
            {
                btnBefore.Enabled = false;
                return;
            }
            if ((CSVINDEX - 1) <= SelectCSVIndex)
            {
                btnNext.Enabled = false;
            }
        }

        //csvと対応付けを行うボタン
        private void btnSetcsv_Click(object sender, EventArgs e)
        {
            // selectIndex is a position among visible columns only, not a column index.
            int selectIndex = listBoxCSV.SelectedIndex;
            int DBindex = listBoxDB.SelectedIndex;

            if (selectIndex < 0 || DBindex < 0) { return; }

            int index = 0;
            // "unused" exists:not count
            int count = 0;
            // Walks the flags, counting only visible columns until the count equals the selected
            // position on a visible column. Example: flags [true, false, true] with position 1
            // selected: column 0 raises count to 1, column 1 is hidden and skipped, column 2
            // matches and breaks, so index = 2.
            foreach (bool x in MapCSV[SelectCSVIndex])
            {
                if (count == selectIndex)
                {
                    if (x == true)
                    {
                        // SelectIndex is "unused"... quit count
                        break;
                    }
                }
                if (x == true)
                {
                    count++;
                }
                index++;
            }

            //DBのリストnumで指定しているCSVのindexを格納
            SelectNumList[DBindex] = index;

            //指定したcsvの項目を格納
            List<string> list = CSVToList(index);

            //IDJetのDBに特定のCSVのそれぞれのフィールドを入れる
            for (int i = 0; i < list.Count; i++)
            {
                // CSVToList returns one entry per record, so row i of MapDB receives record i's
                // value for this column.
                MapDB[i, DBindex] = list[i];
            }
            //表示の更新
            //割当済みのcsvファイル
            foreach (bool[] map in MapCSV)
            {
                // Hides the assigned column in every record, so the same column cannot be assigned
                // to a second field.
                for (int i = 0; i < map.Length; i++)
                {
                    if (i == index)
                    {
                        map[i] = false;
                    }
                }
            }
            CSVUpdate();
            DBUpdate();
            btnMask();
        }


        public int CSVLen()
        {
            return CSVINDEX;
        }
        //解除ボタン
        private void btnDetach_Click(object sender, EventArgs e)
        {
            int DBindex = listBoxDB.SelectedIndex;

            if (DBindex < 0) { return; }

            // The column previously assigned to this field; -1 matches no position below, so only
            // the value clearing happens.
            int index = SelectNumList[DBindex];

            //割当済みのcsvファイル
            foreach (bool[] map in MapCSV)
            {
                for (int i = 0; i < map.Length; i++)
                {
                    if (i == index)
                    {
                        // Makes the column visible again in every record so it can be reassigned.
                        map[i] = true;
                    }
                }
            }
            //IDJetのDBから特定のフィールドの値を消す
            for (int i = 0; i < MapCSV.Count; i++)
            {
                // Clears this field's value in every record, undoing the per-record fill done when
                // attaching.
                MapDB[i,DBindex] = null;
            }

            SelectNumList[DBindex] = -1;
            //表示の更新
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        //CSVのデータ一列をリストに変換
        private List<string> CSVToList(int csvIndex)
        {
            // The result always has exactly one entry per record, matching the first dimension of
            // MapDB.
            List<string> list = new List<string>();
            foreach (string[] item in CSVList)
            {
                //気を付けて使うこと
                if(item.Length > csvIndex)
                {
                    try{
                        list.Add(item[csvIndex]);
                    }catch{ }
                }else 
                {
                    try
                    {
                        //指定したCSVファイルの列が足りない時は参照がおかしくならいないように、空文字を入れる
                        list.Add(string.Empty);
                    }
                    catch { }
                }
            }
            return list;
        }


        //特定のDBのフィールドの要素のすべてをList<string>形式に
        //変換して返す
        private List<string> DBToList(int selectIndex)
        {
            // Collects one field's values across all records, in record order.
            List<string> list = new List<string>();

            for (int i = 0; i < CSVINDEX; i++)
            {
                list.Add(MapDB[i, selectIndex]);
            }
            return list;
        }

        //キャンセルボタン
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //全解除ボタン
        private void btnAllDetach_Click(object sender, EventArgs e)
        {
            //BOOL配列の全てをtrueにする
            foreach (bool[] map in MapCSV)
            {
                // Resets every column of every record to visible.
                for (int i = 0; i < map.Length; i++)
                {
                    if (!map[i])
                    {
                        map[i] = true;
                    }
                }
            }
            //全解除
            //DBに登録するCSVの番号が入っている配列を解除
            //CSVの数だけあるDBに値が入っている配列を解除
            for (int i = 0; i < MapCSV.Count; i++)
            {
                // Clears every field for every record; with no records this loop does nothing.
                for (int j = 0; j < TitleStr.Length; j++)
                {
                    MapDB[i, j] = null;
                }
            }

            //CSVと対応しているかわからないリストを初期化
            //つまりCSVとの割当がない
            for (int i = 0; i < SelectNumList.Length; i++) 
            { SelectNumList[i] = -1; }
            
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        //OKボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            //割当情報をフィアルへと保存する
            SaveItems(SelectNumList, appdataStr + @"\IDJet\NumList.obj");

            // The caller reads the result through the public MapDB after this dialog result.
            this.DialogResult = DialogResult.OK;
            Close();
        }




        private void SelectChange(object sender, EventArgs e)
        {
            btnMask();
        }

        //ボタンをマスクする
        private void btnMask()
        {
            btnAttach.Enabled = false;
            btnDetach.Enabled = false;

            // Attaching needs exactly one column and one field selected, and the field must still
            // be unassigned.
            if (((listBoxCSV.SelectedItems.Count == 1) && (listBoxDB.SelectedItems.Count == 1)) &&
                SelectNumList[listBoxDB.SelectedIndex] == -1)
            {
                     btnAttach.Enabled = true;
            }
             // Detaching needs only a field selected that already has a column assigned.
             if (listBoxDB.SelectedItems.Count == 1 && (SelectNumList[listBoxDB.SelectedIndex] != -1))
             {
                     btnDetach.Enabled = true;
             }
        }

        /// <summary>
        /// 特定のオブジェクトをシリアライズして指定したパスに保存する
        /// </summary>
        /// <param name="obj">
        /// シリアライズしたいオブジェクト
        /// </param>
        /// <param name="path">
        /// オブジェクトを保存するファイル
        /// </param>
        public void SaveItems(object obj, string path)
        {
            // FileMode.Create overwrites any earlier save; the serializer uses the runtime type,
            // which is int[] for the mapping.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            XmlSerializer f = new XmlSerializer(obj.GetType());

            f.Serialize(fs, obj);
            fs.Close();
        }

        /// <summary>
        /// シリアライズされたオブジェクトをデシリアライズして取得する
        /// </summary>
        /// <param name="path">
        /// シリアライズされたオブジェクトを保存しているファイル
        /// </param>
        /// <returns>
        /// デシリアライズされたオブジェクト
        /// </returns>
        public object LoadItems(string path)
        {
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            // Reads only an int array, matching what btnOK_Click saves.
            XmlSerializer f = new XmlSerializer(typeof(int[]));

            object obj = null;
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTD processing is refused and no external resolver is used while reading the
                // file.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fs, settings))
                {
                    obj = f.Deserialize(reader);
                }
            }
            catch { }
            fs.Close();

            return obj;
        }

        //前回割当を実行ボタン
        private void btn_LoadCsvList_Click(object sender, EventArgs e)
        {
            //割当情報をアプリケーション保管ディレクトリから読み込む
            int[] loaded = LoadItems(appdataStr + @"\IDJet\NumList.obj") as int[];
            // LoadItems returns null on any read or format failure, and in that case the current
            // mapping stays as it is, as it does for an import with no records (MapDB is null).
            // Otherwise the current mapping is cleared first, so only the loaded one remains.
            if (loaded == null || MapDB == null) { return; }
            // Clears the current assignment before the loaded one replaces SelectNumList.
            btnAllDetach_Click(sender, e);
            SelectNumList = loaded;

            //つまりCSVとの割当がある
            for (int i = 0; i < SelectNumList.Length; i++)
            {
                if (SelectNumList[i] != -1) 
                {
                    // Replays each saved assignment against the current records, filling MapDB
                    // exactly as an attach would.
                    List<string> list = CSVToList(SelectNumList[i]);

                    //IDJetのDBに特定のCSVのそれぞれのフィールドを入れる
                    for (int j = 0; j < list.Count; j++)
                    {
                        MapDB[j,i] = list[j];
                    }
                    //割当済みのcsvファイルのbool配列の列を変更
                    foreach (bool[] map in MapCSV)
                    {
                        // The length check skips records too short to contain the saved column.
                        if (SelectNumList[i] != -1 && map.Length > SelectNumList[i])
                        {
                            map[SelectNumList[i]] = false;
                        }
                    }
                }
            }

            //表示の更新
            CSVUpdate();
            DBUpdate();
        }   
    }
}
