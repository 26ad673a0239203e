using System.Collections;

namespace SmartImport
{
    /// <summary>
    /// One record to write: field name to value. A field that is not in the record reads as null.
    /// </summary>
    public class SWRecord : Hashtable
    {
        public ICollection GetKeys()
        {
            return Keys;
        }
    }
}
