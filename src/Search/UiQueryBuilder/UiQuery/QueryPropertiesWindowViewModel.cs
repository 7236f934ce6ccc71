using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiQuery
{
    /// <summary>
    /// Represents the view model for the query properties window.
    /// </summary>
    public class QueryPropertiesWindowViewModel : WindowViewModelBase
    {
        /// <summary>
        /// Edits are made on a QueryProxy wrapping the given Query instead of on the Query itself.
        /// </summary>
        private readonly IQueryRepository queryRepository;
        private QueryProxy query;

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryPropertiesWindowViewModel"/> class.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="queryRepository">The query repository.</param>
        public QueryPropertiesWindowViewModel(Query query, IQueryRepository queryRepository)
        {
            this.queryRepository = queryRepository;
            Query = new QueryProxy(query);

            SaveCommand = new DelegateCommand(OnOk);
            CancelCommand = new DelegateCommand(OnCancel);
        }
        
        /// <summary>
        /// Gets or sets the query.
        /// </summary>
        /// <value>
        /// The query.
        /// </value>
        public QueryProxy Query
        {
            get => query;
            set => SetProperty(ref query, value, false, nameof(Query));
        }

        #region Commands

        /// <summary>
        /// Gets or sets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public DelegateCommand SaveCommand { get; set; }

        /// <summary>
        /// Gets or sets the cancel command.
        /// </summary>
        /// <value>
        /// The cancel command.
        /// </value>
        public DelegateCommand CancelCommand { get; set; }
        #endregion

        #region Methods


        /// <summary>
        /// Calls the cancellation of the viewmodel.
        /// </summary>
        private void OnCancel()
        {
            // Cancel only records the result and closes, without validating or checking the name.
            ReturnMode = ReturnMode.Cancel;
            Close();
        }

        /// <summary>
        /// Called when [ok].
        /// </summary>
        private void OnOk()
        {
           

            // Local validation runs first, so the repository is never asked about a query that is
            // already invalid.
            if (!Query.IsValid())
            {
                // On either failure the window stays open and ReturnMode is left as it was.
                FocusResetRequested();
                return;
            }

            // The query's ID is passed along with the name to the repository's used-name check.
            if (queryRepository.IsUsedName(Query.ID, Query.Name))
            {
                ErrorMessageRequested(Localizer.GetString("UniqueQueryNameIndexErrorMessage"));
                FocusResetRequested();
                return;
            }

            // Ok is set only after both checks pass.
            ReturnMode = ReturnMode.Ok;
            Close();
        }
        #endregion
    }
}
