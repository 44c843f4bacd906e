using System.Collections.Generic;
using System.Xml.Serialization;

namespace VerbsTest
{
    /// <summary>
    /// The verb sets of Collections.xml: each set has a unique name and the ids of its verbs.
    /// </summary>
    public class qCollections
    {
        [XmlElement("coll")]
        public List<qCollectionsColl> coll { get; set; }
    }

    public class qCollectionsColl
    {
        public string name { get; set; }
        public List<int> ArrayOfInt { get; set; }
    }
}
