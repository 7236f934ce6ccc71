/*
 * Exception carrying a message and, optionally, a list of card type guids related to a document
 * type; RelatedTypes is null when no list is given.
 */
using System;
using System.Collections.Generic;

namespace Valvovo.Archiving.Exceptions
{
    public class DocumentTypeIsUsedException : Exception
    {
        public DocumentTypeIsUsedException(string message, List<Guid> relatedTypes = null)
            : base(message)
        {
            RelatedTypes = relatedTypes;
        }

        public List<Guid> RelatedTypes { get; private set; }
    }
}
