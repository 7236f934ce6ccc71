/*
 * The ordered rule list of a saved search. The Query constructor deserializes the stored XML and
 * keeps only its Items, which undoes QueryRepository's serialization.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Utility;

namespace Valvovo.Archiving.Search.Structure
{
    [Serializable]
    public class QueryStructure
    {
        public QueryStructure()
        {
            Items = new List<QueryItem>();
        }

        public QueryStructure(Query query)
        {
            Items = XmlSerializationHelper.Deserialize<QueryStructure>(query.XmlQuery).Items;
        }

        public List<QueryItem> Items { get; set; }
    }
}
