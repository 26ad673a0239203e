/*
 * Keeps a list of keys in a static field that is shared across the process, filling it on the
 * first GetKeys call and reusing it afterwards.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SmartImport.Database
{
    public static class Database
    {
        private static List<string> _keys;

        public static List<string> GetKeys()
        {
            // The load runs only while the cached field is still null.
            if (_keys == null)
            {
                FetchKeys();
            }
            return _keys;
        }

        private static void FetchKeys() { }
    }
}
