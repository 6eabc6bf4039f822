/*
 * Holds one record of twenty values: an ID, a print flag, names, two groups, barcode and QR text,
 * two dates, seven free items and two picture entries. Callers fill it through the properties or
 * through Add, where an index from 0 to 19 picks the field. Add also strips surrounding quotes,
 * checks the ID characters and parses the flag. GetObject returns the values as an array in that
 * same index order, so Add's indexes and the array positions line up one to one.
 */
using System;
using System.Collections.Generic;

namespace IDJet
{
    /// <summary>
    /// CSVファイルの出力形式
    /// </summary>
    public class IndividualData : ICurrentVersion
    {
        /// <summary>
        /// Every backing field starts as null (false for the flag) until a setter or Add assigns
        /// it. Only Add's ID and flag rules and the two picture setters' null handling change or
        /// reject what is passed in.
        /// </summary>
        private string _id;
        private bool _idforbarcode;
        private string _name;
        private string _namekana;
        private string _nameroma;
        private string _group1;
        private string _group2;
        private string _barcode;
        private string _qrcode;
        private string _date;
        private string _exdate;
        private string _free1;
        private string _free2;
        private string _free3;
        private string _free4;
        private string _free5;
        private string _free6;
        private string _free7;
        private string _picture1;
        private string _picture2;

        /// <value>
        /// 現在のバージョン
        /// </value>
        public Version CurrentVersion
        {
            // A new Version 1.0 is built on every read, so two reads give equal but separate
            // objects.
            get { return new Version(1, 0); }
        }
        /// <value>
        /// ID
        /// </value>
        public string ID
        {
            get { return _id; }
            set
            {
                // String != compares contents, so this guard only skips storing an equal string
                // and the stored value ends up the same either way. Null passes through and is
                // stored, and the same pattern repeats in the setters below.
                if (value != _id)
                {
                    _id = value;
                }
            }
        }
        /// <value>
        /// IDを印刷するかどうか
        /// </value>
        public bool IDforBarcode
        {
            get { return _idforbarcode; }
            set
            {
                if (value != _idforbarcode)
                {
                    _idforbarcode = value;
                }
            }
        }
        /// <value>
        /// 名前
        /// </value>
        public string Name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                }
            }
        }
        /// <value>
        /// 名前（カタカナ）
        /// </value>
        public string NameKana
        {
            get { return _namekana; }
            set
            {
                if (value != _namekana)
                {
                    _namekana = value;
                }
            }
        }
        /// <value>
        /// 名前（ローマ字）
        /// </value>
        public string NameRoma
        {
            get { return _nameroma; }
            set
            {
                if (value != _nameroma)
                {
                    _nameroma = value;
                }
            }
        }
        /// <value>
        /// 所属1
        /// </value>
        public string Group1
        {
            get { return _group1; }
            set
            {
                if (value != _group1)
                {
                    _group1 = value;
                }
            }
        }
        /// <value>
        /// 所属2
        /// </value>
        public string Group2
        {
            get { return _group2; }
            set
            {
                if (value != _group2)
                {
                    _group2 = value;
                }
            }
        }
        /// <value>
        /// バーコード
        /// </value>
        public string Barcode
        {
            get { return _barcode; }
            set
            {
                if (value != _barcode)
                {
                    _barcode = value;
                }
            }
        }
        /// <value>
        /// QRコード
        /// </value>
        public string QRcode
        {
            get { return _qrcode; }
            set
            {
                if (value != _qrcode)
                {
                    _qrcode = value;
                }
            }
        }
        /// <value>
        /// 発行日
        /// </value>
        public string Date
        {
            get { return _date; }
            set
            {
                if (value != _date)
                {
                    _date = value;
                }
            }
        }
        /// <value>
        /// 有効期限
        /// </value>
        public string ExDate
        {
            get { return _exdate; }
            set
            {
                if (value != _exdate)
                {
                    _exdate = value;
                }
            }
        }
        /// <value>
        /// 自由項目1
        /// </value>
        public string Free1
        {
            get { return _free1; }
            set
            {
                if (value != _free1)
                {
                    _free1 = value;
                }
            }
        }
        /// <value>
        /// 自由項目2
        /// </value>
        public string Free2
        {
            get { return _free2; }
            set
            {
                if (value != _free2)
                {
                    _free2 = value;
                }
            }
        }
        /// <value>
        /// 自由項目3
        /// </value>
        public string Free3
        {
            get { return _free3; }
            set
            {
                if (value != _free3)
                {
                    _free3 = value;
                }
            }
        }
        /// <value>
        /// 自由項目4
        /// </value>
        public string Free4
        {
            get { return _free4; }
            set
            {
                if (value != _free4)
                {
                    _free4 = value;
                }
            }
        }
        /// <value>
        /// 自由項目5
        /// </value>
        public string Free5
        {
            get { return _free5; }
            set
            {
                if (value != _free5)
                {
                    _free5 = value;
                }
            }
        }
        /// <value>
        /// 自由項目6
        /// </value>
        public string Free6
        {
            get { return _free6; }
            set
            {
                if (value != _free6)
                {
                    _free6 = value;
                }
            }
        }
        /// <value>
        /// 自由項目7
        /// </value>
        public string Free7
        {
            get { return _free7; }
            set
            {
                if (value != _free7)
                {
                    _free7 = value;
                }
            }
        }
        /// <value>
        /// 写真ファイル
        /// </value>
        public string Picture1
        {
            get { return _picture1; }
            set
            {
                // Null is turned into an empty string, so a value set here never reads back as
                // null. Add at index 18 has no such step and can store null.
                if (value == null)
                {
                    _picture1 = "";
                }
                else if (value != _picture1)
                {
                    _picture1 = value;
                }
            }
        }
        /// <value>
        /// 写真ファイル
        /// </value>
        public string Picture2
        {
            get { return _picture2; }
            set
            {
                // Same null-to-empty rule as Picture1, while Add at index 19 stores null
                // unchanged.
                if (value == null)
                {
                    _picture2 = "";
                }
                else if (value != _picture2)
                {
                    _picture2 = value;
                }
            }
        }
        /// <summary>
        /// 指定した文字列を追加する
        /// </summary>
        /// <param name="i">何番目の要素</param>
        /// <param name="value">値</param>
        public void Add(int i, string value)
        {
            // Quote removal runs once, before the index is examined, so every field sees the
            // unquoted text. Null skips this step and reaches the field branches as null.
            if (value != null)
            {
                // One pair of enclosing quotes is removed and inner quotes stay: "\"abc\"" becomes
                // "abc", "\"\"" becomes "", and a lone "\"" (length 1) is kept as is.
                if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
                {
                    value = value.Remove(0, 1);
                    value = value.Remove(value.Length - 1, 1);
                }
            }
            // Index 0 (ID) changes the field only for a non-empty value made wholly of ASCII
            // letters and digits. Null or "" leaves the old ID in place.
            if (i == 0)
            {
                if (value != null && value != "")
                {
                    // Each char is taken as its numeric code and must fall in 48–57 ('0'–'9'),
                    // 65–90 ('A'–'Z') or 97–122 ('a'–'z'). For example, "AB12" passes, while
                    // "AB-12" fails on '-' (45), and full-width or kana characters fail too.
                    foreach (int a in value.ToCharArray())
                    {
                        if (!(((48 <= a && a <= 57) || (65 <= a && a <= 90) || (97 <= a && a <= 122))))
                        {
                            // Returning at the first bad character leaves the previous ID
                            // unchanged and tells the caller nothing.
                            return;
                        }
                    }
                    if (value != _id)
                    {
                        _id = value;
                    }
                }
            }
            else if (i == 1)
            {
                // Only these three exact spellings give true, checked after quote removal, so
                // "\"True\"" counts. Anything else, including null, "1", "yes" or "tRUE", sets the
                // flag to false rather than leaving it unchanged.
                if (value == "true" || value == "TRUE" || value == "True")
                {
                    _idforbarcode = true;
                }
                else
                {
                    _idforbarcode = false;
                }
            }
            else if (i == 2)
            {
                // Unlike index 0, the text fields at indexes 2–8 and 11–19 take any value with no
                // check, so null or "" overwrites whatever was stored before.
                if (value != _name)
                {
                    _name = value;
                }
            }
            else if (i == 3)
            {
                if (value != _namekana)
                {
                    _namekana = value;
                }
            }
            else if (i == 4)
            {
                if (value != _nameroma)
                {
                    _nameroma = value;
                }
            }
            else if (i == 5)
            {
                if (value != _group1)
                {
                    _group1 = value;
                }
            }
            else if (i == 6)
            {
                if (value != _group2)
                {
                    _group2 = value;
                }
            }
            else if (i == 7)
            {
                if (value != _barcode)
                {
                    _barcode = value;
                }
            }
            else if (i == 8)
            {
                if (value != _qrcode)
                {
                    _qrcode = value;
                }
            }
            else if (i == 9)
            {
                // For the issue date, null keeps the current value, while any other string, even
                // "", replaces it. The text is stored as given and not parsed as a date.
                if (value != null)
                {
                    try
                    {
                        if (value != _date)
                        {
                            _date = value;
                        }
                    }
                    catch { }
                }
            }
            else if (i == 10)
            {
                // The expiry date follows the same rule as index 9: null keeps the existing value,
                // any other string is stored unparsed.
                try
                {
                    if (value != null)
                    {
                        if (value != _exdate)
                        {
                            _exdate = value;
                        }
                    }
                }
                catch { }
            }
            else if (i == 11)
            {
                if (value != _free1)
                {
                    _free1 = value;
                }
            }
            else if (i == 12)
            {
                if (value != _free2)
                {
                    _free2 = value;
                }
            }
            else if (i == 13)
            {
                if (value != _free3)
                {
                    _free3 = value;
                }
            }
            else if (i == 14)
            {
                if (value != _free4)
                {
                    _free4 = value;
                }
            }
            else if (i == 15)
            {
                if (value != _free5)
                {
                    _free5 = value;
                }
            }
            else if (i == 16)
            {
                if (value != _free6)
                {
                    _free6 = value;
                }
            }
            else if (i == 17)
            {
                if (value != _free7)
                {
                    _free7 = value;
                }
            }
            else if (i == 18)
            {
                // This path writes straight to the field, skipping the Picture1 setter, so null is
                // stored as null here rather than as "".
                if (value != _picture1)
                {
                    _picture1 = value;
                }
            }
            else if (i == 19)
            {
                // Index 19 is the last one handled. Any i below 0 or above 19 matches no branch,
                // so the call changes nothing and raises no error.
                if (value != _picture2)
                {
                    _picture2 = value;
                }
            }
        }
        /// <summary>
        /// オブジェクト配列を取得する
        /// </summary>
        public object[] GetObject()
        {
            // The array always has 21 slots. Slots 0–19 follow Add's index order (ID at 0, flag at
            // 1 as a boxed bool, Picture2 at 19), and slot 20 is always null. Values are read
            // through the getters at call time, so later changes to this object don't alter an
            // array already returned.
            object[] row = { ID, IDforBarcode, Name, NameKana, NameRoma, Group1, Group2, Barcode, QRcode, Date, ExDate, Free1, Free2, Free3, Free4, Free5, Free6, Free7, Picture1, Picture2, null };
            return row;
        }
    }
}
