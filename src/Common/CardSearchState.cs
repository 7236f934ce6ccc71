namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// Specifies state (direction) to search/move in a list of cards in Masters 
    /// (masters... not superheroes)
    /// </summary>
    public enum CardSearchState
    {
        /// <summary>
        /// New is the first member, so an unset value reads as New.
        /// </summary>
        New,
        Next,
        Previous,
    }
}
