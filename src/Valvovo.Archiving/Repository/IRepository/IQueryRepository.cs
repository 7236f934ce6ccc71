/*
 * Declares storage of Query records built from a QueryStructure: listing, adding under a name,
 * updating, deleting, and checks on a query's use and name.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Search.Structure;

namespace Valvovo.Archiving.Repository.IRepository
{
    public interface IQueryRepository
    {
        List<Query> GetQueries();

        Query AddQuery(QueryStructure queryStructure, string name);

        void UpdateQuery(Query query, QueryStructure queryStructure);

        void DeleteQuery(Query query);

        string IsUsedQuery(Guid id, string xmlQuery);

        bool IsUsedName(Guid id, string name);
    }
}
