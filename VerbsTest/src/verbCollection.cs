using System.Collections.Generic;
using System.Xml.Serialization;

namespace VerbsTest
{
    /// <summary>
    /// The irregular verbs of IrregularVerbs.xml. The grid of EditCollForm binds to the public
    /// properties by name.
    /// </summary>
    public class verbCollection
    {
        [XmlElement("verb")]
        public List<verbCollectionVerb> verb { get; set; }
    }

    public class verbCollectionVerb
    {
        public int id { get; set; }
        public string infinitive { get; set; }
        public string pronInf { get; set; }
        public string simplePast { get; set; }
        public string pronSP { get; set; }
        public string simplePastAlt { get; set; }
        public string pronSpAlt { get; set; }
        public string pastParticiple { get; set; }
        public string pronPp { get; set; }
        public string pastParticipleAlt { get; set; }
        public string pronPpAlt { get; set; }
        public string translation { get; set; }
    }
}
