/*
 * Holds a named record as an ordered list of string key/value pairs that can be read and written
 * by key or by position. Setting by key replaces the value of an existing key in place or appends
 * a new pair. As a result, positions follow first-insertion order and keys stay unique.
 */
using System.Collections.Generic;
using System.Linq;

namespace SmartImport.Format_Settings
{
    public class SWIField
    {
        List<KeyValuePair<string, string>> attrList;

        public SWIField()
        {
            attrList = new List<KeyValuePair<string, string>>();
        }

        public string Name { get; set; }

        /// <summary>
        /// Keys compare case-sensitively. Reading a missing key returns null.
        /// </summary>
        public string this[string s]
        {
            set
            {
                if (ContainsKey(s))
                {
                    AssignNewValue(s, value);
                }
                else
                {
                    AddNewKeyValuePair(s, (string)value);
                }
            }
            get { return GetValueByKey(s); }
        }

        private void AddNewKeyValuePair(string s, string value)
        {
            attrList.Add(new KeyValuePair<string, string>(s, (string)value));
        }

        private void AssignNewValue(string s, string value)
        {
            for (int i = 0; i < attrList.Count; i++)
            {
                KeyValuePair<string, string> entry = attrList[i];
                if (entry.Key == s)
                {
                    // KeyValuePair is immutable, so the whole entry is replaced at the same
                    // position to keep the ordering.
                    attrList[i] = new KeyValuePair<string, string>(s, value);
                }
            }
        }

        private string GetValueByKey(string s)
        {
            return (from entry in attrList.Cast<KeyValuePair<string, string>>() where entry.Key == s select entry.Value).FirstOrDefault();
        }

        private bool ContainsKey(string s)
        {
            return attrList.Any((KeyValuePair<string, string> entry) => { return entry.Key == s; });
        }

        /// <summary>
        /// Indexes outside 0..Count-1 are ignored on set and return null on get, rather than
        /// throwing.
        /// </summary>
        public string this[int i]
        {
            set
            {
                SetValueByIndex(i, value);
            }
            get { return ValueByIndex(i); }
        }

        private void SetValueByIndex(int i, string value)
        {
            if (i > -1 && i < attrList.Count)
            {
                KeyValuePair<string, string> entry = attrList[i];
                attrList[i] = new KeyValuePair<string, string>(entry.Key, value);
            }
        }

        public string ValueByIndex(int i)
        {
            if (i > -1 && i < attrList.Count)
            {
                return attrList[i].Value;
            }
            return null;
        }

        /// <summary>
        /// Gives the key at a position, so FieldNameByIndex(i) and this[i] together walk the pairs
        /// in order.
        /// </summary>
        public string FieldNameByIndex(int i)
        {
            if (i > -1 && i < attrList.Count)
            {
                return attrList[i].Key;
            }
            return null;
        }

        public int Count()
        {
            return attrList.Count;
        }

    }
}
