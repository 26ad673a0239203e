/*
 * Plain holder of a code's ID and Name strings.
 */
namespace SmartImport
{
    public class CodeType
    {
        private string _ID;
        private string _Name;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }
}
