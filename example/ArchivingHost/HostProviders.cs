/*
 * Answers the archive's questions about the host from HostData: the list of cards, the names for a
 * set of card types, and requests to show a document's origin or preview. The origin and preview
 * requests only report a line of text through Status, which Program points at the host window's
 * status line. While Status is unset, those two calls do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Provider;
using BackEndConfiguration = Valvovo.Archiving.Common.Configuration;

namespace ArchivingHost
{
    /// <summary>
    /// The host's answers to the archive: its cards, their names, the window of a document's origin and the preview.
    /// </summary>
    public class HostProviders : ICardsInfoProvider, ITypesRelatedNamesProvider, IShowOriginWindowProvider, IViewInfoProvider
    {
        public Action<string> Status { get; set; }

        public List<CardsInfoItem> GetCardsInfo()
        {
            return HostData.Cards.Select(card => new CardsInfoItem { CardTypeGuid = card.Key, CardName = card.Value }).ToList();
        }

        public List<string> GetTypesRelatedNames(List<Guid> typesGuids)
        {
            // Guids that are not known cards are dropped, so the result can be shorter than the
            // input and its positions no longer match.
            return typesGuids.Where(HostData.Cards.ContainsKey).Select(guid => HostData.Cards[guid]).ToList();
        }

        public void ShowDocumentOriginWindow(List<DocumentFieldValue> hiddenFields)
        {
            // Looks for the hidden item id field; only the example employee's id is recognised,
            // and any other id or a missing field reports no host item.
            var item = hiddenFields.FirstOrDefault(field => field.FieldID == BackEndConfiguration.GetItemIdFieldGuid());
            Status?.Invoke(item != null && item.Value == HostData.Employee.ToString() ? "Origin: " + HostData.EmployeeName : "Origin: no host item");
        }

        public void ViewDocumentIndexingField(Guid DocumentId)
        {
            Status?.Invoke("Preview of document " + DocumentId);
        }
    }
}
