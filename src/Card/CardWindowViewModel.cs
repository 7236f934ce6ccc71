/*
 * Runs the card editing window by tying together a navigator over card objects, a security level
 * selector, a caller-supplied card content editor and a no-permission overlay. Selecting an item
 * in the navigator loads it into the content in Edit mode, and a security level change is passed
 * on to the content. Search requests from the content go back to the navigator, with warnings when
 * nothing matches. The New, Save and Delete commands check permissions and validity, ask for
 * confirmation through callbacks, and then update the navigator's list to match. The window starts
 * with a blank card in Add mode, and it gets one again after the last item is deleted.
 */
using Valvovo.ArchivingUI.Common;
using SystemMessage = Valvovo.MessageManager.SystemMessage;
using Valvovo.Net.Localization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Card {
    public class CardWindowViewModel : WindowViewModelBase  {
        private NavigatorViewModel navigator;
        private SecurityLevelViewModel securityLevel;
        private ICardContentViewModel cardContent;
        private NoPermissionViewModel noPermission;

        /// <summary>
        /// Navigator
        /// </summary>
        public NavigatorViewModel Navigator {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return navigator; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetProperty(ref navigator, value); }
        }

        /// <summary>
        /// 등급
        /// </summary>
        public SecurityLevelViewModel SecurityLevel {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return securityLevel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetProperty(ref securityLevel, value); }
        }

        /// <summary>
        /// CardContent
        /// </summary>
        public ICardContentViewModel CardContent {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return cardContent; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetProperty(ref cardContent, value); }
        }


        /// <summary>
        /// NoPermission
        /// </summary>
        public NoPermissionViewModel NoPermission {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return noPermission; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetProperty(ref noPermission, value); }
        }
         
        /// <summary>
        /// 제목
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 폭
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 높이
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// cardContent must not be null, because its SearchForItem event is subscribed straight
        /// away. items fills Navigator.Items through an identity mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CardWindowViewModel(ICardContentViewModel cardContent, List<ICardObject> items) {
            // The default title and a 400 by 400 size. CardWindow copies Width and Height when its
            // DataContext changes, so they must be set before this model is assigned.
            Title = "속지";
            Width = 400;
            Height = 400;
            // 네비게이터
            Navigator = new NavigatorViewModel();
            // The navigator handlers are attached before Items is assigned and before NewItem
            // runs, so any events those steps raise are already handled.
            Navigator.CurrentItemChanged += OnCurrentItemChanged;
            Navigator.ItemDirtyCheck += OnItemDirtyCheck;
            Navigator.MaxNumberRequest += OnMaxNumberRequest;

            // 등급
            SecurityLevel = new SecurityLevelViewModel();
            SecurityLevel.SecurityLevelChanged += OnSecurityLevelChanged;

            // CardContent
            CardContent = cardContent;
            CardContent.SearchForItem += OnSearchForItem;
            // NoPermission
            NoPermission = new NoPermissionViewModel();
            // The overlay stays hidden until a selected item fails CheckViewSecurity.
            NoPermission.IsVisible = false;

            // Commands
            NewCommand = new DelegateCommand(OnNewCommand);
            SaveCommand = new DelegateCommand(OnSaveCommand);
            // Delete is enabled only while OnCanDelete returns true; OnCurrentItemChanged asks for
            // it to be re-evaluated.
            DeleteCommand = new DelegateCommand(OnDeleteCommand, OnCanDelete);
            CancelCommand = new DelegateCommand(OnCancelCommand);
            Navigator.Items = Mapper.Map(items, item => item);

            // The window opens in Add mode with a blank card and no current item.
            NewItem();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMaxNumberRequest() {
            // Answers the navigator's request for the highest card number by asking the content,
            // then writes the answer back into Navigator.MaxNumber.
            this.Navigator.MaxNumber = this.CardContent.GetMaxCardNumber();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OnCanDelete() {
            // A card in Add mode has not been stored yet, so there is nothing to delete.
            return CardContent.Mode != EntryMode.Add;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSecurityLevelChanged(Valvovo.Archiving.Model.Enumerations.SecurityLevel secLevel) {
            CardContent.SetSecurityLevel(secLevel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSearchForItem(SearchForItemEventArgs obj) {
            if (obj == null) return;
            // A false result from ItemSearch means no card matched. A New search reports not
            // found. Next or Previous with no cached results also reports not found. Next with
            // cached results reports the last card, and Previous with cached results reports the
            // first card.
            if (Navigator.ItemSearch(obj) == false) {
                if (obj.State == CardSearchState.New
                    || ((obj.State == CardSearchState.Next || obj.State == CardSearchState.Previous)
                        && (Navigator.CashedSearchResults == null || Navigator.CashedSearchResults.Count == 0))) {
                    WarningMessageRequested(Localizer.GetString(SystemMessage.MSG_CDMASTER_NOT_FOUND));
                    return;
                }

                if (obj.State == CardSearchState.Next) {
                    WarningMessageRequested(Localizer.GetString(SystemMessage.MSG_LAST_CARD));
                    return;
                }

                if (obj.State == CardSearchState.Previous) {
                    WarningMessageRequested(Localizer.GetString(SystemMessage.MSG_FIRST_CARD));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCancelCommand() {
            ReturnMode = ReturnMode.Cancel;
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeleteCommand() {
            // The delete permission is checked before any confirmation is asked.
            if (!CardContent.CheckDeleteSecurity()) {
                ErrorMessageRequested(Localizer.GetString(SystemMessage.MSG__HAVE_NO_REMOVE_AUTHORITY));
                return;
            }
            // The callback receives the user's answer, and false leaves the card and the navigator
            // unchanged.
            CheckDeleteRequested(checkDeleteResult => {
                if (!checkDeleteResult) {
                    return;
                }

                // The item is removed from the navigator only if the content's Delete succeeds. If
                // no item is current after that, a new blank card is started so the editor is not
                // left empty.
                if (CardContent.Delete()) {
                    Navigator.RemoveCurrentItem();
                    if (Navigator.CurrentItem == null) {
                        NewItem();
                    }
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveCommand() {
            // Mode picks the path: Edit updates the existing entry, Add appends a new one, and any
            // other mode does nothing.
            switch (CardContent.Mode) {
                case EntryMode.Edit:
                    if (!CardContent.CheckEditSecurity()) {
                        ErrorMessageRequested(Localizer.GetString(SystemMessage.MSG__HAVE_NO_SAVE_AUTHORITY));
                        return;
                    }
                    // Invalid input asks the view to reset focus and stops before any
                    // confirmation.
                    if (!CardContent.IsValid) {
                        FocusResetRequested();
                        return;
                    }
                    CheckModifyRequested(checkModifyResult => {
                        if (!checkModifyResult) {
                            return;
                        }

                        if (CardContent.Save()) {
                            // The entry at the current index is replaced with the saved item and
                            // then selected again, so the navigator reflects the saved state.
                            Navigator.Items[Navigator.CurrentItemIndex] = CardContent.GetItem();
                            Navigator.CurrentItem = CardContent.GetItem();
                        }
                    });
                    break;
                case EntryMode.Add:
                    if (!CardContent.CheckAddSecurity()) {
                        ErrorMessageRequested(Localizer.GetString(SystemMessage.MSG__HAVE_NO_SAVE_AUTHORITY));
                        return;
                    }
                    if (!CardContent.IsValid) {
                        FocusResetRequested();
                        return;
                    }
                    CheckSaveRequested(checkSaveResult => {
                        if (!checkSaveResult) {
                            return;
                        }

                        if (CardContent.Save()) {
                            // The saved card is appended to the navigator's list and made the
                            // current item.
                            Navigator.AppenItem(CardContent.GetItem());
                            Navigator.CurrentItem = CardContent.GetItem();
                        }
                    });
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNewCommand() {
            // Unsaved changes need confirmation first; if the user declines, the current card
            // stays as it is.
            if (CardContent.IsDirty) {
                CheckNavigateRequested(checkNavigateResult => {
                    if (!checkNavigateResult) return;
                    NewItem();
                });
            }
            else {
                NewItem();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NewItem() {
            // Mode is set to Add first, so OnCanDelete already returns false whenever Delete is
            // next re-evaluated.
            CardContent.Mode = EntryMode.Add;
            Navigator.CurrentItem = null;
            CardContent.CreateNew();
            // A new card starts at security level 1.
            SecurityLevel.SecurityLevel = 1;
            // Cleared last, so the new card counts as unchanged after the defaults above are
            // applied.
            CardContent.IsDirty = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCurrentItemChanged(ICardObject cardObject) {
            // The content is given the item even when it is null. A null item only hides the
            // overlay and leaves Mode as it was.
            CardContent.SetItem(cardObject);
            if (cardObject != null) {
                SecurityLevel.SecurityLevel = (int)cardObject.Security;
                CardContent.Mode = EntryMode.Edit;
                // The overlay is shown when the user may not view the selected card.
                NoPermission.IsVisible = !CardContent.CheckViewSecurity();
            }
            else {
                NoPermission.IsVisible = false;
            }
            // Mode may have changed above, and Delete depends on it.
            DeleteCommand.RaiseCanExecuteChanged();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemDirtyCheck(ItemDirtyCheckArgs args) {
            // Lets the navigator learn about unsaved changes by writing the content's dirty flag
            // into the argument it passed.
            args.IsDirty = CardContent.IsDirty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool IsDirty() {
            // The window counts as dirty exactly when its card content does.
            return CardContent.IsDirty;
        }

        /// <summary>
        /// The commands are created once in the constructor and cannot be replaced from outside.
        /// </summary>
        public DelegateCommand NewCommand { [MethodImpl(MethodImplOptions.NoInlining)]
        get; [MethodImpl(MethodImplOptions.NoInlining)]
        private set; }

        public DelegateCommand SaveCommand { [MethodImpl(MethodImplOptions.NoInlining)]
        get; [MethodImpl(MethodImplOptions.NoInlining)]
        private set; }

        public DelegateCommand DeleteCommand { [MethodImpl(MethodImplOptions.NoInlining)]
        get; [MethodImpl(MethodImplOptions.NoInlining)]
        private set; }

        public DelegateCommand CancelCommand { [MethodImpl(MethodImplOptions.NoInlining)]
        get; [MethodImpl(MethodImplOptions.NoInlining)]
        private set; }
    }

    /// <summary>
    /// A mutable holder, so the event handler can write its answer back to the code that raised the
    /// event.
    /// </summary>
    public class ItemDirtyCheckArgs {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public bool IsDirty { get; set; }
    }
}
