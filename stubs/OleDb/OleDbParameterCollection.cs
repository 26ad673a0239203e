// Stand-in for System.Data.OleDb (see OleDbConnection.cs): a command's parameters, bound by position.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    internal class OleDbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count => items.Count;
        public OleDbParameter this[int index] => items[index];

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter { ParameterName = parameterName, Value = value };
            items.Add(p);
            return p;
        }
    }
}
