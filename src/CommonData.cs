/*
 * Holds one set of print data in memory: fourteen text strings (a title, organization, post,
 * address, telephone, fax, URL and seven free fields), plus a barcode style number and a
 * check-digit flag. Callers fill it through the properties and read it back the same way. Nothing
 * here validates, formats or stores the values anywhere else. Clear puts every field back to the
 * state a new instance starts in, so one object can be reused from one print job to the next. It
 * also reports a fixed version through ICurrentVersion.
 */
using System;
using System.Windows.Forms;
using AxQRMAKERADLib;
using WMPLib;
using AxWMPLib;

namespace IDJet
{
    /// <summary>
    /// The class has no constructor, so a new instance starts with every string null, BarcodeStyle
    /// 0 and CheckDigit false.
    /// </summary>
    class CommonData : IDJet.ICurrentVersion
    {
        private string _title;
        private string _organization;
        /// <summary>
        /// _post is public as well as wrapped by Post, so other code can write it directly and skip
        /// the setter's comparison; both routes change the same stored value.
        /// </summary>
        public string _post;
        private string _address;
        private string _tel;
        private string _fax;
        private string _url;
        /// <summary>
        /// Like _post, _free1 can be written directly or through Free1, and both end in the same
        /// field.
        /// </summary>
        public string _free1;
        private string _free2;
        private string _free3;
        private string _free4;
        private string _free5;
        private string _free6;
        private string _free7;
        /// <summary>
        /// _barcodeStyle is a plain number whose meaning is decided by the code that reads it; 0 is
        /// both its start value and what Clear restores.
        /// </summary>
        private int _barcodeStyle = 0;
        private bool _checkDigit = false;


        /// <summary>
        /// 現在のバージョン
        /// </summary>
        public System.Version CurrentVersion
        {
            // A new Version object is built on each read, so two reads are equal by value but are
            // not the same reference; the value is always 1.0.
            get { return new System.Version(1, 0); }
        }
        public string Title
        {
            get { return _title; }
            set
            {
                // String != compares contents, not references, so assigning an equal string keeps
                // the instance already stored. Assigning null empties the field unless it is
                // already null.
                if (value != _title)
                {
                    _title = value;
                }
            }
        }
        public string Organization
        {
            get { return _organization; }
            set
            {
                if (value != _organization)
                {
                    _organization = value;
                }
            }
        }
        public string Post
        {
            get { return _post; }
            set
            {
                if (value != _post)
                {
                    _post = value;
                }
            }
        }
        public string Address
        {
            get { return _address; }
            set
            {
                if (value != _address)
                {
                    _address = value;
                }
            }
        }
        public string Tel
        {
            get { return _tel; }
            set
            {
                if (value != _tel)
                {
                    _tel = value;
                }
            }
        }
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (value != _fax)
                {
                    _fax = value;
                }
            }
        }
        public string Url
        {
            get { return _url; }
            set
            {
                if (value != _url)
                {
                    _url = value;
                }
            }
        }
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

        /// <summary>
        /// Any int is accepted, including negatives; the setter checks no range.
        /// </summary>
        public int BarcodeStyle
        {
            get { return _barcodeStyle; }
            set
            {
                if (value != _barcodeStyle)
                {
                    _barcodeStyle = value;
                }
            }
        }

        public bool CheckDigit
        {
            get { return _checkDigit; }
            set
            {
                // Assigning the current value leaves the field untouched; either true or false can
                // be stored.
                if (value != _checkDigit)
                {
                    _checkDigit = value;
                }
            }
        }

        /// <summary>
        /// 印刷データ初期化
        /// </summary>
        public void Clear()
        {
            // テキスト情報
            _title = null;
            // The strings go back to null rather than to empty strings, matching the unassigned
            // start state, so null means a field was never set.
            _organization = null;
            _post = null;
            _address = null;
            _tel = null;
            _fax = null;
            _url = null;
            _free1 = null;
            _free2 = null;
            _free3 = null;
            _free4 = null;
            _free5 = null;
            _free6 = null;
            _free7 = null;
            // バーコードスタイル
            _barcodeStyle = 0;
            // チェックデジット
            _checkDigit = false;
        }
    }
}
