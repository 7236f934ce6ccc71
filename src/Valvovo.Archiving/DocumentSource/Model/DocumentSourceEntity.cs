/*
 * Serializable record of one host entity: its id, its code, and its name in the main and Latin
 * forms.
 */
using System;

namespace Valvovo.Archiving.DocumentSource.Model
{
    [Serializable]
    public class DocumentSourceEntity
    {
        public Guid ID { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string LatinName { get; set; }
    }
}
