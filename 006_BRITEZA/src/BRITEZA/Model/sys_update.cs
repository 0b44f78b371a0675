/*
 * Carries one update record as plain mutable data: thirteen private fields, each exposed by a
 * public property that reads or writes it directly with no checks, conversions or derived values.
 * Because it is [Serializable], field-based formatters store the private fields, so serialized
 * data depends on the field names and not on the property names.
 */
namespace BRITEZA.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class sys_update
    {
        /// <summary>
        /// The id is a long, unlike the int id of sys_area, so assigning it to an int needs an
        /// explicit cast that can overflow.
        /// </summary>
        private long _id;
        /// <summary>
        /// version, dataVersion and programVersion are three separate strings; nothing here parses,
        /// compares or keeps them consistent with one another.
        /// </summary>
        private string _version;
        private string _dataversion;
        private string _dataname;
        private string _programversion;
        private string _programname;
        private string _content;
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue and keep whatever Kind they are given;
        /// no time zone conversion happens on set.
        /// </summary>
        private DateTime _updatetime;
        private DateTime _addtime;
        private string _remark;
        /// <summary>
        /// The int fields default to 0 when unassigned, so a new record has addUserId, state and
        /// isPass all equal to 0.
        /// </summary>
        private int _adduserid;
        private int _state;
        private int _ispass;

        public long id { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._id = value; } }

        public string version { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._version; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._version = value; } }

        public string dataVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._dataversion; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._dataversion = value; } }

        public string dataName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._dataname; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._dataname = value; } }

        public string programVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._programversion; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._programversion = value; } }

        public string programName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._programname; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._programname = value; } }

        public string content { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._content; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._content = value; } }

        public DateTime updateTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._updatetime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._updatetime = value; } }

        public DateTime addTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._addtime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._addtime = value; } }

        public string remark { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._remark; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._remark = value; } }

        public int addUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._adduserid; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._adduserid = value; } }

        public int state { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._state; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._state = value; } }

        public int isPass { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._ispass; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._ispass = value; } }
    }
}
