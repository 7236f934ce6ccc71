namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// Represents the data entry mode
    /// </summary>
    public enum EntryMode
    {
        /// <summary>
        /// Edit is the first member, so an unset mode reads as Edit, not ReadOnly.
        /// </summary>
        Edit,
        Add,
        ReadOnly,
    }
}
