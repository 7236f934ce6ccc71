/*
 * Carries the parts of one card search: the field to search in, the operator, the text to match
 * and a search state. Each property reads and writes its backing field directly, with no checks,
 * so any value, including a null Value, is stored unchanged.
 */
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Card
{
    public class SearchForItemEventArgs
    {
        /// <summary>
        /// The field is named differently from its Field property.
        /// </summary>
        private CardSearchField fieldToSearchIn;

        public CardSearchField Field
        {
            get { return this.fieldToSearchIn; }
            set { this.fieldToSearchIn = value; }
        }

        private CardSearchOperator searchMethod;

        public CardSearchOperator SearchOperator
        {
            get { return this.searchMethod; }
            set { this.searchMethod = value; }
        }

        /// <summary>
        /// Inside the Value setter, this.value is the field and the bare value is the setter's
        /// implicit parameter.
        /// </summary>
        private string value;

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private CardSearchState state;

        public CardSearchState State
        {
            get { return this.state; }
            set { this.state = value; }
        }
    }
}
