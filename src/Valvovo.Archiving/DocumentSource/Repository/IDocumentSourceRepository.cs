/*
 * Contract through which the archive reads the host's reference entities, one list per kind, plus
 * account lookups by entity type and side.
 */
using System.Collections.Generic;
using Valvovo.Archiving.DocumentSource.Model;

namespace Valvovo.Archiving.DocumentSource.Repository
{
    public interface IDocumentSourceRepository
    {
        bool IsBranchesEnabled();

        List<DocumentSourceEntity> GetReportSources();

        List<DocumentSourceEntity> GetUsers();

        List<DocumentSourceEntity> GetCurrencies();

        List<DocumentSourceEntity> GetBranches();

        List<DocumentSourceEntity> GetCustomers();

        List<DocumentSourceEntity> GetCostCenters();

        List<DocumentSourceEntity> GetBanks();

        List<DocumentSourceEntity> GetForms();

        List<DocumentSourceEntity> GetMaterials();

        List<DocumentSourceEntity> GetStores();

        List<DocumentSourceEntity> GetGroups();

        /// <summary>
        /// Takes raw flag and side numbers; in CachedDocumentSourceRepository the two typed
        /// overloads below cast their arguments and call this one.
        /// </summary>
        List<DocumentSourceEntity> GetAccounts(int entityTypes, int side);

        List<DocumentSourceEntity> GetAccounts(AccountingEntityType entityType, DirectionSide side);

        List<DocumentSourceEntity> GetAccounts(AccountType accountType);
    }
}
