/*
 * Defines what a card editing view model offers: access to its ICardObject, save, delete and
 * create actions that return success flags, per-action security checks, and dirty, validity and
 * entry mode state.
 */
using System;
using Valvovo.ArchivingUI.Common;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.ArchivingUI.Card
{
    public interface ICardContentViewModel
    {
        /// <summary>
        /// Subscribers receive a SearchForItemEventArgs value each time an implementation raises
        /// this event.
        /// </summary>
        event Action<SearchForItemEventArgs> SearchForItem;
        bool Save();
        bool Delete();
        bool CreateNew();
        void SetSecurityLevel(SecurityLevel secLevel);
        void SetItem(ICardObject item);
        ICardObject GetItem();
        long GetMaxCardNumber();
        bool CheckAddSecurity();
        bool CheckEditSecurity();
        bool CheckDeleteSecurity();
        bool CheckViewSecurity();
        bool IsDirty { get; set; }
        bool IsValid { get; }
        EntryMode Mode { get; set; }
    }
}
