/*
 * A serializable query record holding an ID, a name and the query as XML text.
 */
using System;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class Query
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string XmlQuery { get; set; }
    }
}
