/*
 * Declares a DataTable subclass with a key/value interface: Add and Insert take a key and a value,
 * Remove and the indexer work by key, and lookups go from key to value, value to key, or position
 * to key or value. As written, every getter returns null, both index lookups return 0, and Add,
 * Insert, Remove, Clear and the indexer setter leave the table unchanged.
 */
using System;
using System.Data;

namespace Zalrevia.WinformControl.ReportFramework
{
    public class HashTableEx : DataTable
    {
        public HashTableEx()
        {
        }
        public void Add(String key, String value)
        {
        }
        public void Insert(int intPos, String key, String value)
        {
        }
        public void Remove(String key)
        {
        }
        public Object this[String key]
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public Object GetKeyOfValue(string value)
        {
            return null;
        }
        public Object GetKeyByIndex(int index)
        {
            return null;
        }
        public Object GetValueByIndex(int index)
        {
            return null;
        }
        public Object GetValueOfKey(string key)
        {
            return null;
        }
        public int IndexOfKey(string key)
        {
            return 0;
        }
        public int IndexOfValue(string value)
        {
            return 0;
        }
        /// <summary>
        /// DataTable.Clear is not virtual, so this method hides it rather than overriding it; a
        /// call through a DataTable-typed reference still runs the base Clear and empties the rows.
        /// </summary>
        public void Clear()
        {
        }

    }
}
