/*
 * Stores saved searches in the Queries table, each as a name plus its QueryStructure serialized to
 * XML by XmlSerializationHelper. Every method opens and disposes its own Database, and @p0, @p1
 * and @p2 bind to the trailing arguments in order.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Utility;

namespace Valvovo.Archiving.Repository
{
    public class QueryRepository : IQueryRepository
    {
        public List<Query> GetQueries()
        {
            using (var db = new Database())
            {
                return db.Query("SELECT ID, Name, XmlQuery FROM Queries ORDER BY Name",
                    reader => new Query { ID = Database.GetGuid(reader, "ID"), Name = Database.GetString(reader, "Name"), XmlQuery = Database.GetString(reader, "XmlQuery") });
            }
        }

        public Query AddQuery(QueryStructure queryStructure, string name)
        {
            // The new Guid is returned inside the Query so that later UpdateQuery and DeleteQuery
            // calls can target the row.
            var query = new Query { ID = Guid.NewGuid(), Name = name, XmlQuery = XmlSerializationHelper.Serialize(queryStructure) };
            using (var db = new Database())
            {
                db.Execute("INSERT INTO Queries (ID, Name, XmlQuery) VALUES (@p0, @p1, @p2)", query.ID, query.Name, query.XmlQuery);
            }

            return query;
        }

        public void UpdateQuery(Query query, QueryStructure queryStructure)
        {
            // Writes the new XML into the caller's object before the update, so the object matches
            // the stored row; the name is saved as query.Name stands.
            query.XmlQuery = XmlSerializationHelper.Serialize(queryStructure);
            using (var db = new Database())
            {
                db.Execute("UPDATE Queries SET Name = @p1, XmlQuery = @p2 WHERE ID = @p0", query.ID, query.Name, query.XmlQuery);
            }
        }

        public void DeleteQuery(Query query)
        {
            using (var db = new Database())
            {
                db.Execute("DELETE FROM Queries WHERE ID = @p0", query.ID);
            }
        }

        /// <returns>the names of the other queries with this definition, or null when there is none</returns>
        public string IsUsedQuery(Guid id, string xmlQuery)
        {
            using (var db = new Database())
            {
                // Compares the serialized XML as exact text and skips the query's own row; for
                // example, two other matches named B and A give "A, B".
                var names = db.Query("SELECT Name FROM Queries WHERE ID <> @p0 AND XmlQuery = @p1 ORDER BY Name", reader => reader.GetString(0), id, xmlQuery);
                return names.Count == 0 ? null : string.Join(", ", names);
            }
        }

        public bool IsUsedName(Guid id, string name)
        {
            // The name uniqueness check is delegated to Database.IsUsed for this table and column.
            return Database.IsUsed("Queries", "Name", id, name);
        }
    }
}
