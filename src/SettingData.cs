/*
 * Holds serializable application settings: a password and grid display options, with version 2.0
 * reported through ICurrentVersion.
 */
using System;
using System.Drawing;

namespace IDJet
{
    [Serializable()]
    public class SettingData : ICurrentVersion
    {
        /// <summary>
        /// Creates a new Version of 2.0 on each read and does not depend on any stored state.
        /// </summary>
        public Version CurrentVersion
        {
            get
            {
                return new Version(2, 0);
            }
        }

        private string _password;
        /// <summary>
        /// Held as given and returned unchanged; the setter stores the value only when it differs
        /// from the current one.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                if (value != this._password)
                {
                    this._password = value;
                }
            }
        }

        private bool _gridcheck;
        public bool Gridcheck
        {
            get
            {
                return _gridcheck;
            }
            set
            {
                if (value != this._gridcheck)
                {
                    this._gridcheck = value;
                }
            }
        }

        /// <summary>
        /// The grid spacing starts at 10 and grid display starts off, because the bool field's
        /// default is false.
        /// </summary>
        private int _gridwidth = 10;
        public int GridWidth
        {
            get
            {
                return _gridwidth;
            }
            set
            {
                if (value != this._gridwidth)
                {
                    this._gridwidth = value;
                }
            }
        }

        /// <summary>
        /// The grid colour starts as black; like the other setters, this one assigns only when the
        /// new value differs.
        /// </summary>
        private Color _gridcolor = Color.Black;
        public Color GridColor
        {
            get
            {
                return _gridcolor;
            }
            set
            {
                if (value != this._gridcolor)
                {
                    this._gridcolor = value;
                }
            }
        }
    }
}
