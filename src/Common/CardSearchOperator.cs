using System.Linq;

namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// Represents an opeator used when searching in a IQueryable collection
    /// </summary>
    public enum CardSearchOperator
    {
        /// <summary>
        /// Equal to
        /// </summary>
        Equal,
        /// <summary>
        /// Contains
        /// </summary>
        Contains,
    }
}
