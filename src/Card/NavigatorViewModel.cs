/*
 * Drives record-by-record navigation over a list of card objects for a card view, keeping one
 * current item and the display text for its number. Each move command first raises ItemDirtyCheck.
 * If a subscriber marks the card dirty, the move is handed to CheckNavigateRequested together with
 * a matching *Check callback, which repeats the move only when it receives true. Every change of
 * CurrentItem goes through one setter that notifies listeners and refreshes all six commands'
 * enabled state. A null current item stands for a new, unnumbered card. ItemSearch keeps a cached
 * hit list so that later Next/Previous requests step through the same matches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Valvovo.ArchivingUI.Common;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Card
{
    public class NavigatorViewModel : BindableBase
    {
        ObservableCollection<ICardObject> items;

        /// <summary>
        /// Field and operator of the search that filled the cache; ItemSearch compares them with
        /// each incoming request to decide whether to search again.
        /// </summary>
        SearchForItemEventArgs lastSearchForItemEventArgs;

        /// <summary>
        /// Null means no active search. ItemSearch resets it for each new search, and the
        /// CurrentItem setter resets it whenever the current item becomes null.
        /// </summary>
        List<ICardObject> cashedSearchResults;

        /// <summary>
        /// Кешированные результаты последнего поиска
        /// </summary>
        public List<ICardObject> CashedSearchResults
        {
            get { return cashedSearchResults; }
            set { cashedSearchResults = value; }
        }

        /// <summary>
        /// Position of the current hit in cashedSearchResults, or -1 when there is none.
        /// </summary>
        int searchResultIndex;

        /// <summary>
        /// Элементы
        /// </summary>
        public ObservableCollection<ICardObject> Items
        {
            get { return items; }
            set 
            { 
                // Replacing the list moves the selection to its first element, or to null for an
                // empty list, which puts the view into new-card mode.
                SetProperty(ref items, value);
                if (Items != null)
                {
                    CurrentItem = Items.FirstOrDefault();
                }
            }
        }

        ICardObject currentItem;

        /// <summary>
        /// Initialised to an empty lambda so it can be invoked without a null check.
        /// </summary>
        public event Action<ICardObject> CurrentItemChanged = (item) => {};

        /// <summary>
        /// Текущий элемент
        /// </summary>
        public ICardObject CurrentItem
        {
            get { return currentItem; }
            set 
            { 
                // The notifications below run even when the value did not change, because
                // SetProperty's result is not checked.
                SetProperty(ref currentItem, value);
                CurrentItemChanged(this.currentItem);
                FirstCommand.RaiseCanExecuteChanged();
                BackCommand.RaiseCanExecuteChanged();
                PreviousCommand.RaiseCanExecuteChanged();
                NextCommand.RaiseCanExecuteChanged();
                ForwardCommand.RaiseCanExecuteChanged();
                LastCommand.RaiseCanExecuteChanged();
                // An existing card shows the caption plus its Number.
                if (this.currentItem != null)
                {
                    CurrentItemNumberText = Messages.CardNumberCaption + this.currentItem.Number;
                }
                else
                {
                    // A MaxNumberRequest handler is expected to set MaxNumber. The value is then
                    // incremented and stored, so a handler setting 41 produces "42". Without a
                    // handler, every null assignment adds one more.
                    MaxNumberRequest();
                    MaxNumber += 1;
                    CurrentItemNumberText = MaxNumber.ToString();
                    // Leaving an existing card also ends any search in progress.
                    CashedSearchResults = null;
                    searchResultIndex = -1;
                }
            }
        }

        /// <summary>
        /// Индекс текущего элемента
        /// </summary>
        public int CurrentItemIndex
        {
            get 
            {
                if (CurrentItem == null)
                {
                    return -1;
                }
                // IndexOf also yields -1 when CurrentItem is not an element of Items.
                if (Items == null || Items.Count == 0)
                {
                    return -1;
                }
                return Items.IndexOf(CurrentItem);
            }
        }

        string currentItemNumberText;

        /// <summary>
        /// Текст текущего номера элемента
        /// </summary>
        public string CurrentItemNumberText
        {
            get { return currentItemNumberText; }
            set { SetProperty(ref currentItemNumberText, value); }
        }

        long maxNumber;

        /// <summary>
        /// Запрос максимального номера карточки в системе
        /// </summary>
        public event Action MaxNumberRequest = () => {};

        /// <summary>
        /// Максимальный номер карточки в системе
        /// </summary>
        public long MaxNumber
        {
            get { return maxNumber; }
            set { maxNumber = value; }
        }

        public DelegateCommand FirstCommand { get; private set; }

        public DelegateCommand BackCommand { get; private set; }

        public DelegateCommand PreviousCommand { get; private set; }

        public DelegateCommand NextCommand { get; private set; }

        public DelegateCommand ForwardCommand { get; private set; }

        public DelegateCommand LastCommand { get; private set; }

        public DelegateCommand<string> NavigateToNumberCommand { get; private set; }

        /// <summary>
        /// Subscribers set IsDirty on the passed args to make a move wait for confirmation.
        /// </summary>
        public event Action<ItemDirtyCheckArgs> ItemDirtyCheck = (args) => { };

        /// <summary>
        /// First, Back and Previous share one enablement rule, and Next, Forward and Last share the
        /// other.
        /// </summary>
        public NavigatorViewModel()
        {
            this.searchResultIndex = -1;
            FirstCommand = new DelegateCommand(OnFirstCommand, OnCanNavigateBack);
            BackCommand = new DelegateCommand(OnBackCommand, OnCanNavigateBack);
            PreviousCommand = new DelegateCommand(OnPreviousCommand, OnCanNavigateBack);
            NextCommand = new DelegateCommand(OnNextCommand, OnCanNavigateForward);
            ForwardCommand = new DelegateCommand(OnForwardCommand, OnCanNavigateForward);
            LastCommand = new DelegateCommand(OnLastCommand, OnCanNavigateForward);
            NavigateToNumberCommand = new DelegateCommand<string>(OnNavigateToNumberCommand);
        }

        /// <summary>
        /// Обработка события навигации по номеру
        /// </summary>
        void OnNavigateToNumberCommand(string inputText)
        {
            // Input that does not parse as a long is ignored without any message.
            long number = -1;
            if (long.TryParse(inputText, out number))
            {
                // Jumps straight to the matching card without raising ItemDirtyCheck. Only the
                // first card with that Number is taken.
                var cardItem = Items.FirstOrDefault(cardObj => cardObj.Number == number);
                if (cardItem != null)
                {
                    CurrentItem = cardItem;
                }
                else
                {
                    ErrorMessageRequested(Localizer.GetString(SharedResources.PersonNotFoundMessage, null), null, "", "");
                }
            }
        }

        void OnLastCommand()
        {
            // The same dirty-check pattern opens every move command. The callback given to
            // CheckNavigateRequested performs the move later, re-reading CurrentItemIndex at that
            // time.
            var isDirtyCheckArgs = new ItemDirtyCheckArgs();
            ItemDirtyCheck(isDirtyCheckArgs);

            if (isDirtyCheckArgs.IsDirty)
            {
                CheckNavigateRequested((checkNavigateResult) => OnLastCommandCheck(checkNavigateResult), null);
                return;
            }
            NavigateLast();
        }

        void OnForwardCommand()
        {
            var isDirtyCheckArgs = new ItemDirtyCheckArgs();
            ItemDirtyCheck(isDirtyCheckArgs);

            if (isDirtyCheckArgs.IsDirty)
            {
                CheckNavigateRequested((checkNavigateResult) => OnForwardCommandCheck(checkNavigateResult), null);
                return;
            }
            // Jumps ten positions. ElementAtOrDefault returns null past the end, so at index 3 of
            // 8 items the move lands on the last item, while at index 3 of 20 it lands on index
            // 13.
            var forwardTenIndex = this.items.ElementAtOrDefault(CurrentItemIndex + 10);
            if (forwardTenIndex == null)
            {
                NavigateLast();
                return;
            }
            CurrentItem = forwardTenIndex; 
        }

        void OnNextCommand()
        {
            var isDirtyCheckArgs = new ItemDirtyCheckArgs();
            ItemDirtyCheck(isDirtyCheckArgs);

            if (isDirtyCheckArgs.IsDirty)
            {
                CheckNavigateRequested((checkNavigateResult) => OnNextCommandCheck(checkNavigateResult), null);
                return;
            }
            // Relies on OnCanNavigateForward having ensured that a next element exists.
            CurrentItem = Items[CurrentItemIndex + 1];
        }

        void OnPreviousCommand()
        {
            var isDirtyCheckArgs = new ItemDirtyCheckArgs();
            ItemDirtyCheck(isDirtyCheckArgs);

            if (isDirtyCheckArgs.IsDirty)
            {
                CheckNavigateRequested((checkNavigateResult) => OnPreviousCommandCheck(checkNavigateResult), null);
                return;
            }
            // From the new-card state the index is -1, so Previous goes to the last item.
            if (CurrentItemIndex > 0)
            {
                CurrentItem = Items[CurrentItemIndex - 1];
            }
            else
            {
                CurrentItem = Items[Items.Count - 1];
            }
        }
        
        void OnBackCommand()
        {
            var isDirtyCheckArgs = new ItemDirtyCheckArgs();
            ItemDirtyCheck(isDirtyCheckArgs);

            if (isDirtyCheckArgs.IsDirty)
            {
                CheckNavigateRequested((checkNavigateResult) => OnBackCommandCheck(checkNavigateResult), null);
                return;
            }
            // A negative index also gives null from ElementAtOrDefault. From index 5 the move goes
            // to the first item, and from index 12 it goes to index 2. From the new-card state
            // (-1) it looks up -11 and so goes to the first item.
            var backTenIndex = this.items.ElementAtOrDefault(CurrentItemIndex - 10);
            if (backTenIndex == null)
            {
                NavigateFirst();
                return;
            }
            CurrentItem = backTenIndex; 
        }

        void OnFirstCommand()
        {
            var isDirtyCheckArgs = new ItemDirtyCheckArgs();
            ItemDirtyCheck(isDirtyCheckArgs);

            if (isDirtyCheckArgs.IsDirty)
            {
                CheckNavigateRequested((checkNavigateResult) => OnFirstCommandCheck(checkNavigateResult), null);
                return;
            }
            NavigateFirst();
        }

        void NavigateLast()
        {
            CurrentItem = Items.Last();
        }

        void NavigateFirst()
        {
            CurrentItem = Items.First();
        }

        bool OnCanNavigateForward()
        {
            // Requires a real current item and a position before the end. For example, with 5
            // items Next is enabled at index 3 and disabled at index 4.
            return Items != null && Items.Count > 0 && CurrentItem != null && CurrentItemIndex < Items.Count - 1;
        }

        bool OnCanNavigateBack()
        {
            // The new-card state (CurrentItem null) counts as being after the end, so backward
            // moves are enabled whenever the list has items.
            return Items != null && Items.Count > 0 && ( CurrentItem == null || CurrentItemIndex > 0 );
        }

        /// <summary>
        /// Удаляет текущий элемент и переходит к следующему после него, 
        /// если удалённый элемент был последним, то переходит на новый последний.
        /// </summary>
        public void RemoveCurrentItem()
        {
            if (CurrentItemIndex >= 0)
            {
                // The index is saved before removal, because once the item is gone
                // CurrentItemIndex would return -1.
                var currentItemIndex = CurrentItemIndex;
                Items.RemoveAt(CurrentItemIndex);
                // With A, B, C and B current, the removal selects C. With C current, it selects B
                // as the new last item. Removing the only item sets null, which starts the
                // new-card state.
                if (Items.Count > currentItemIndex)
                {
                    CurrentItem = Items.ElementAt(currentItemIndex);
                }
                else if (Items.Count > 0)
                {
                    CurrentItem = Items.Last();
                }
                else
                {
                    CurrentItem = null;
                }
            }
        }

        /// <summary>
        /// Adds at the end without changing the current item.
        /// </summary>
        public void AppenItem(ICardObject cardObject)
        {
            Items.Add(cardObject);
        }

        /// <summary>
        /// Поиск элемента
        /// </summary>
        /// <returns>Возвращает true в случае нахождения</returns>
        public bool ItemSearch(SearchForItemEventArgs args)
        {
            ICardObject resultItem = null;
            // A new search starts on an explicit New state, when there is no cache, or when the
            // field or operator differs. A changed Value alone with Next/Previous keeps stepping
            // through the old hits. When the cache is null, the short-circuit keeps
            // lastSearchForItemEventArgs from being read.
            if (args.State == CardSearchState.New || CashedSearchResults == null || lastSearchForItemEventArgs.SearchOperator != args.SearchOperator
                || lastSearchForItemEventArgs.Field != args.Field)
            {
                // пришёл новый запрос - начинаем новый поиск
                CashedSearchResults = null;
                searchResultIndex = -1;
                this.lastSearchForItemEventArgs = args;
                // An empty value, an empty list, or an unhandled field or operator leaves the
                // cache null, so the method returns false.
                if (Items != null && Items.Count > 0 && !string.IsNullOrEmpty(args.Value))
                {
                    switch (args.Field)
                    {
                        case CardSearchField.Name:
                            if (args.SearchOperator == CardSearchOperator.Contains)
                            {
                                // string.Contains and == compare ordinally and are case-sensitive.
                                // Items with an empty Name never match.
                                CashedSearchResults = Items.Where(item => !string.IsNullOrEmpty(item.Name) && item.Name.Contains(args.Value)).ToList();
                            }
                            else if (args.SearchOperator == CardSearchOperator.Equal)
                            {
                                CashedSearchResults = Items.Where(item => !string.IsNullOrEmpty(item.Name) && item.Name == args.Value).ToList();
                            }
                            break;
                        case CardSearchField.LatinName:
                            if (args.SearchOperator == CardSearchOperator.Contains)
                            {
                                CashedSearchResults = Items.Where(item => !string.IsNullOrEmpty(item.LatinName) && item.LatinName.Contains(args.Value)).ToList();
                            }
                            else if (args.SearchOperator == CardSearchOperator.Equal)
                            {
                                CashedSearchResults = Items.Where(item => !string.IsNullOrEmpty(item.LatinName) && item.LatinName == args.Value).ToList();
                            }
                            break;
                    }
                    // Only a non-empty result list selects its first hit.
                    if (CashedSearchResults != null && CashedSearchResults.Count > 0)
                    {
                        resultItem = CashedSearchResults[0];
                        searchResultIndex = 0;
                    } 
                }
            }
            else if (CashedSearchResults != null && CashedSearchResults.Count > 1)
            {
                // была нажата кнопка Дальше
                if (args.State == CardSearchState.Next && searchResultIndex < CashedSearchResults.Count - 1)
                {
                    searchResultIndex++;
                    resultItem = CashedSearchResults[searchResultIndex];
                }
                // была нажата кнопка Назад
                else if (args.State == CardSearchState.Previous && searchResultIndex > 0)
                {
                    searchResultIndex--;
                    resultItem = CashedSearchResults[searchResultIndex];
                }
            }
            // Search results are selected without raising ItemDirtyCheck.
            if (resultItem != null)
            {
                CurrentItem = resultItem;
            }
            return resultItem != null;
        }

        private void OnLastCommandCheck(bool checkNavigateResult)
        {
            // False from the confirmation cancels the move, and the current item stays.
            if (!checkNavigateResult)
            {
                return;
            }
            NavigateLast();
        }

        private void OnForwardCommandCheck(bool checkNavigateResult)
        {
            if (!checkNavigateResult)
            {
                return;
            }
            // Same ten-step jump as OnForwardCommand, using the index at callback time.
            var forwardTenIndex = this.items.ElementAtOrDefault(CurrentItemIndex + 10);
            if (forwardTenIndex == null)
            {
                NavigateLast();
                return;
            }
            CurrentItem = forwardTenIndex;
        }

        private void OnNextCommandCheck(bool checkNavigateResult)
        {
            if (!checkNavigateResult)
            {
                return;
            }
            // Same move as OnNextCommand, performed after confirmation.
            CurrentItem = Items[CurrentItemIndex + 1];
        }

        private void OnPreviousCommandCheck(bool checkNavigateResult)
        {
            if (!checkNavigateResult)
            {
                return;
            }
            // As in OnPreviousCommand, an index of 0 or -1 goes to the last item.
            if (CurrentItemIndex > 0)
            {
                CurrentItem = Items[CurrentItemIndex - 1];
            }
            else
            {
                CurrentItem = Items[Items.Count - 1];
            }
        }
        
        private void OnBackCommandCheck(bool checkNavigateResult)
        {
            if (!checkNavigateResult)
            {
                return;
            }
            // Same clamped ten-step jump back as OnBackCommand.
            var backTenIndex = this.items.ElementAtOrDefault(CurrentItemIndex - 10);
            if (backTenIndex == null)
            {
                NavigateFirst();
                return;
            }
            CurrentItem = backTenIndex;
        }

        private void OnFirstCommandCheck(bool checkNavigateResult)
        {
            if (!checkNavigateResult)
            {
                return;
            }
            // Runs only after the caller confirmed that leaving the dirty card is allowed.
            NavigateFirst();
        }
    }
}
