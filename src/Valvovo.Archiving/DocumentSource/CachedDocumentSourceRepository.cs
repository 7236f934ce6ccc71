/*
 * Serves host entities such as users, branches and accounts to the archive, read from the
 * SourceEntities table by kind. Each kind is read once per connection string and then kept in a
 * static dictionary shared by all instances, guarded by a lock. Rows added to the table after that
 * first read are not seen by this process for that connection string. Every public getter goes
 * through Load, and the account getters then filter by entity type flags and side.
 */
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Repository;

namespace Valvovo.Archiving.DocumentSource
{
    /// <summary>
    /// The host's entities, read from SourceEntities by kind once per database and kept for every later instance.
    /// </summary>
    public class CachedDocumentSourceRepository : IDocumentSourceRepository
    {
        /// <summary>
        /// Callers always get new lists, but those lists hold the same DocumentSourceEntity objects
        /// as the cache, so changing an entity changes what later callers see.
        /// </summary>
        private static readonly Dictionary<string, List<SourceEntity>> cache = new Dictionary<string, List<SourceEntity>>();

        #region IDocumentSourceRepository

        public bool IsBranchesEnabled()
        {
            // Branches count as enabled when at least one Branch row exists; the check also fills
            // the Branch cache.
            return GetBranches().Count > 0;
        }

        public List<DocumentSourceEntity> GetReportSources()
        {
            return Get("ReportSource");
        }

        public List<DocumentSourceEntity> GetUsers()
        {
            return Get("User");
        }

        public List<DocumentSourceEntity> GetCurrencies()
        {
            return Get("Currency");
        }

        public List<DocumentSourceEntity> GetBranches()
        {
            return Get("Branch");
        }

        public List<DocumentSourceEntity> GetCustomers()
        {
            return Get("Customer");
        }

        public List<DocumentSourceEntity> GetCostCenters()
        {
            return Get("CostCenter");
        }

        public List<DocumentSourceEntity> GetBanks()
        {
            return Get("Bank");
        }

        public List<DocumentSourceEntity> GetForms()
        {
            return Get("Form");
        }

        public List<DocumentSourceEntity> GetMaterials()
        {
            return Get("Material");
        }

        public List<DocumentSourceEntity> GetStores()
        {
            return Get("Store");
        }

        public List<DocumentSourceEntity> GetGroups()
        {
            return Get("Group");
        }

        /// <summary>
        /// The accounts of any of the entity types (flags) on the side (1 debit, 2 credit; 0 either side).
        /// </summary>
        public List<DocumentSourceEntity> GetAccounts(int entityTypes, int side)
        {
            // EntityType is a set of bits, and an account matches when it shares any bit with
            // entityTypes: an account with 5 matches entityTypes 4 but not 2. A side of 0 skips
            // the side test.
            return Load("Account")
                .Where(account => (account.EntityType & entityTypes) != 0 && (side == 0 || account.Side == side))
                .Select(account => account.Entity)
                .ToList();
        }

        public List<DocumentSourceEntity> GetAccounts(AccountingEntityType entityType, DirectionSide side)
        {
            return GetAccounts((int)entityType, (int)side);
        }

        public List<DocumentSourceEntity> GetAccounts(AccountType accountType)
        {
            // ~0 has every bit set, so any account with a nonzero EntityType passes; the account
            // type's number is used as the side.
            return GetAccounts(~0, (int)accountType);
        }

        #endregion

        #region Cache

        private static List<DocumentSourceEntity> Get(string kind)
        {
            return Load(kind).Select(entity => entity.Entity).ToList();
        }

        private static List<SourceEntity> Load(string kind)
        {
            // The key includes the connection string, for example "Data Source=...|User", so
            // switching databases in one process reads again instead of serving the other
            // database's rows.
            var key = Configuration.ConnectionString + "|" + kind;
            // One lock covers all kinds, so the first read of one kind holds up readers of every
            // other kind until its query ends.
            lock (cache)
            {
                List<SourceEntity> entities;
                if (!cache.TryGetValue(key, out entities))
                {
                    using (var db = new Database())
                    {
                        // The kind is bound as @p0, and rows come back ordered by Code and then
                        // Name.
                        entities = db.Query("SELECT * FROM SourceEntities WHERE Kind = @p0 ORDER BY Code, Name", reader => new SourceEntity
                        {
                            Entity = new DocumentSourceEntity
                            {
                                ID = Database.GetGuid(reader, "ID"),
                                Code = Database.GetString(reader, "Code"),
                                Name = Database.GetString(reader, "Name"),
                                LatinName = Database.GetString(reader, "LatinName")
                            },
                            EntityType = reader.GetInt32(reader.GetOrdinal("EntityType")),
                            Side = reader.GetInt32(reader.GetOrdinal("Side"))
                        }, kind);
                    }

                    // The result is stored only after a successful read; if the query throws,
                    // nothing is cached and the next call tries again.
                    cache[key] = entities;
                }

                return entities;
            }
        }

        /// <summary>
        /// Pairs a row's entity with the two account columns that GetAccounts filters on but
        /// callers never see.
        /// </summary>
        private class SourceEntity
        {
            public DocumentSourceEntity Entity { get; set; }

            public int EntityType { get; set; }

            public int Side { get; set; }
        }

        #endregion
    }
}
