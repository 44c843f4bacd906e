using System.Collections.Generic;
using System.Xml.Serialization;

namespace WordsExcercise
{
    /// <summary>
    /// One dictionary file: a hint for the whole dictionary and its words. The grids bind to the
    /// public properties by name.
    /// </summary>
    public class expresionsCollection
    {
        public string dictionaryHint { get; set; }

        [XmlElement("expression")]
        public List<expresionsCollectionExpression> expresionsCol { get; set; }
    }

    /// <summary>
    /// A word: text is the English answer, translation the question. idAncestor and fPath tell
    /// which word of which file an entry of a merged test came from.
    /// </summary>
    public class expresionsCollectionExpression
    {
        public int id { get; set; }
        public int idAncestor { get; set; }
        public string text { get; set; }
        public string translation { get; set; }
        public string expressionHint { get; set; }
        public bool fail { get; set; }
        public bool important { get; set; }
        public string fPath { get; set; }
    }
}
