/*
 * Loads the document types that RelatedTypes links to a type guid, matched against the lowercased
 * stored guid; DocumentTypesRepository.LoadDocumentTypes does the loading with a condition on ID.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository.IRepository;

namespace Valvovo.Archiving.Repository
{
    public class RelatedTypesRepository : IRelatedTypesRepository
    {
        public List<DocumentType> GetRelatedDocumentTypes(Guid typeGuid)
        {
            using (var db = new Database())
            {
                return DocumentTypesRepository.LoadDocumentTypes(db, "ID IN (SELECT DocumentTypeID FROM RelatedTypes WHERE lower(TypeGuid) = @p0)", true, typeGuid);
            }
        }
    }
}
