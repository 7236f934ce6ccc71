/*
 * Contract for finding the document types related to a type guid.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;

namespace Valvovo.Archiving.Repository.IRepository
{
    public interface IRelatedTypesRepository
    {
        List<DocumentType> GetRelatedDocumentTypes(Guid typeGuid);
    }
}
