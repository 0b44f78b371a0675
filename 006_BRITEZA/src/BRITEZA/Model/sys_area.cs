/*
 * Holds one area row as plain mutable data: nine private fields, each reached only through a
 * public property that reads or writes it directly, with no checks or derived values. Because the
 * type is [Serializable], field-based formatters write the private fields rather than the
 * properties, so renaming a field affects serialized data.
 */
namespace BRITEZA.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class sys_area
    {
        /// <summary>
        /// Unassigned fields keep the CLR defaults, 0 for the int fields and null for the strings,
        /// so a new area has id 0 and a null code and name.
        /// </summary>
        private int _id;
        private string _code;
        private string _name;
        private string _cityid;
        private int _ispass;
        private int _sort;
        private string _pinyin;
        private string _url;
        private int _uc;

        /// <summary>
        /// Each accessor is marked NoInlining, so the JIT makes a real call for every get and set
        /// instead of inlining the field access; the result is the same as reading the field.
        /// </summary>
        public int id { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._id = value; } }

        public string code { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._code; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._code = value; } }

        public string name { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._name; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._name = value; } }

        public string cityId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._cityid; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._cityid = value; } }

        public int isPass { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._ispass; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._ispass = value; } }

        public int sort { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._sort; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._sort = value; } }

        public string pinyin { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._pinyin; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._pinyin = value; } }

        public string url { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._url; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._url = value; } }

        public int UC { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._uc; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._uc = value; } }
    }
}
