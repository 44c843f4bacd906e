using System.Collections.Generic;

namespace WordsExcercise
{
    /// <summary>
    /// A folder of dictionaries: its name and the file names of its dictionaries.
    /// </summary>
    public class WordGroup
    {
        private List<string> _dictNames = new List<string>();

        public string GroupName { get; set; }

        public List<string> DictNames
        {
            get { return _dictNames; }
        }
    }
}
