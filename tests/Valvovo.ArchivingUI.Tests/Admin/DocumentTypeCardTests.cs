/*
 * Exercises the document-type card window against a TestDatabase. The class seeds twelve types,
 * builds the card content by hand, and loads the stored types as cards sorted by number. The tests
 * step the navigator through the cards and check the no-permission panel against a permission row.
 * They also search by name and Latin name, and save an edited type with chosen fields and default
 * file formats.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.ArchivingUI.Administration.DocumentTypes;
using Valvovo.ArchivingUI.Card;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Tests.BackEnd;
using Xunit;
using BackEndConfiguration = Valvovo.Archiving.Common.Configuration;

namespace Valvovo.ArchivingUI.Tests.Admin
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so the classes sharing this
    /// database never run at once. IClassFixture gives every test of this class one TestDatabase.
    /// </summary>
    [Collection("Database")]
    public class DocumentTypeCardTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;
        private readonly DocumentTypesRepository repository = new DocumentTypesRepository();

        public DocumentTypeCardTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
            // xUnit builds a new instance for each test, so seeding happens only while no type is
            // stored yet, and Contract 1 to Contract 12 are added once.
            if (repository.GetMaxNumber() == 0)
            {
                for (var i = 1; i <= 12; i++)
                {
                    // Latin names alternate by parity: 1 gives Odd 1 and 2 gives Even 2, so six
                    // types, 2 to 12, carry Even.
                    repository.AddDocumentType(new DocumentType { Name = "Contract " + i, LatinName = (i % 2 == 0 ? "Even " : "Odd ") + i });
                }
            }
        }

        /// <summary>
        /// The card content as WindowViewer gives it to the card window. Its constructor takes the repository from
        /// ContainerHelper, whose DataTemplateSelector registration needs WPF, so the test builds it without the constructor.
        /// </summary>
        private DocumentTypeViewModel CreateCardContent()
        {
            // GetUninitializedObject runs no constructor and no field initializer of
            // DocumentTypeViewModel. Only the BindableBase constructor is then invoked on the
            // object, and the repository is set through its property.
            var content = (DocumentTypeViewModel)RuntimeHelpers.GetUninitializedObject(typeof(DocumentTypeViewModel));
            typeof(BindableBase).GetConstructor(Type.EmptyTypes).Invoke(content, null);
            content.DocumentTypesRepository = repository;
            return content;
        }

        private List<ICardObject> LoadCards()
        {
            // The tests index this list by position and expect it to match the navigator's order,
            // so it is sorted by Number.
            return repository.GetDocumentTypes(true)
                .Select(docType => new DocumentTypeProxy(docType))
                .Select(docType => docType as ICardObject)
                .OrderBy(obj => obj.Number)
                .ToList();
        }

        [Fact]
        public void CardWindowOpensOnANewCardAndMovesThroughTheStoredTypes()
        {
            var cards = LoadCards();
            var window = new CardWindowViewModel(CreateCardContent(), cards);
            var navigator = window.Navigator;

            Assert.Null(navigator.CurrentItem);
            Assert.Equal(EntryMode.Add, window.CardContent.Mode);
            // A new card shows the next free number, so with twelve types stored the text is 13.
            Assert.Equal((repository.GetMaxNumber() + 1).ToString(), navigator.CurrentItemNumberText);

            navigator.PreviousCommand.Execute(null);
            Assert.Same(cards.Last(), navigator.CurrentItem);
            Assert.False(navigator.NextCommand.CanExecute(null));
            navigator.FirstCommand.Execute(null);
            Assert.Same(cards[0], navigator.CurrentItem);
            Assert.False(navigator.BackCommand.CanExecute(null));
            navigator.NextCommand.Execute(null);
            // Next reaches cards[1], and Forward then lands on cards[11]. Back steps ten cards,
            // from cards[11] to cards[1], and from cards[1] it stops on the first card.
            navigator.ForwardCommand.Execute(null);
            Assert.Same(cards[11], navigator.CurrentItem);
            navigator.BackCommand.Execute(null);
            Assert.Same(cards[1], navigator.CurrentItem);
            navigator.BackCommand.Execute(null);
            Assert.Same(cards[0], navigator.CurrentItem);
            navigator.LastCommand.Execute(null);
            Assert.Same(cards.Last(), navigator.CurrentItem);
            navigator.NavigateToNumberCommand.Execute(cards[6].Number.ToString());
            Assert.Same(cards[6], navigator.CurrentItem);

            // The content holds its own object for the shown card: a different instance with the
            // same ID.
            var shown = window.CardContent.GetItem();
            Assert.NotSame(cards[6], shown);
            Assert.Equal(cards[6].ID, shown.ID);
            Assert.Equal(EntryMode.Edit, window.CardContent.Mode);
        }

        [Fact]
        public void CardIsHiddenBehindTheNoPermissionPanelUntilTheUserMayViewIt()
        {
            var window = new CardWindowViewModel(CreateCardContent(), LoadCards());

            // Before the permission row below is written, the first card is hidden behind the
            // panel.
            window.Navigator.FirstCommand.Execute(null);
            Assert.True(window.NoPermission.IsVisible);

            database.Execute("INSERT OR REPLACE INTO Permissions (UserID, CardType, Operation, SecurityLevel) VALUES (@p0, @p1, 1, 3)",
                database.User, BackEndConfiguration.DocumentTypeCardType);
            // The row takes effect when the navigator moves. After Next the panel is hidden, and
            // the level shown equals the card's Security.
            window.Navigator.NextCommand.Execute(null);
            Assert.False(window.NoPermission.IsVisible);
            Assert.Equal((int)window.Navigator.CurrentItem.Security, window.SecurityLevel.SecurityLevel);
        }

        [Fact]
        public void SearchFindsCardsByNameOrLatinNameAndStepsThroughTheMatches()
        {
            var navigator = new CardWindowViewModel(CreateCardContent(), LoadCards()).Navigator;

            Assert.True(navigator.ItemSearch(new SearchForItemEventArgs { Field = CardSearchField.LatinName, Value = "Even", SearchOperator = CardSearchOperator.Contains, State = CardSearchState.New }));
            Assert.Equal("Even 2", navigator.CurrentItem.LatinName);
            var next = new SearchForItemEventArgs { Field = CardSearchField.LatinName, Value = "Even", SearchOperator = CardSearchOperator.Contains, State = CardSearchState.Next };
            Assert.True(navigator.ItemSearch(next));
            Assert.Equal("Even 4", navigator.CurrentItem.LatinName);
            Assert.True(navigator.ItemSearch(new SearchForItemEventArgs { Field = CardSearchField.LatinName, Value = "Even", SearchOperator = CardSearchOperator.Contains, State = CardSearchState.Previous }));
            Assert.Equal("Even 2", navigator.CurrentItem.LatinName);
            // Trace: New finds Even 2, Next finds Even 4, and Previous returns to Even 2. Five
            // more Nexts reach 4, 6, 8, 10 and 12; the sixth fails and leaves the last match, Even
            // 12, current.
            for (var i = 0; i < 5; i++)
            {
                Assert.True(navigator.ItemSearch(next));
            }
            Assert.False(navigator.ItemSearch(next));
            Assert.Equal("Even 12", navigator.CurrentItem.LatinName);

            Assert.True(navigator.ItemSearch(new SearchForItemEventArgs { Field = CardSearchField.Name, Value = "Contract 1", SearchOperator = CardSearchOperator.Equal, State = CardSearchState.New }));
            Assert.Equal("Contract 1", navigator.CurrentItem.Name);
            // Equal matches the whole name, so Contract 10 to 12 are not matches, and Next finds
            // none after Contract 1.
            Assert.False(navigator.ItemSearch(new SearchForItemEventArgs { Field = CardSearchField.Name, Value = "Contract 1", SearchOperator = CardSearchOperator.Equal, State = CardSearchState.Next }));
            Assert.False(navigator.ItemSearch(new SearchForItemEventArgs { Field = CardSearchField.Name, Value = "Contract 99", SearchOperator = CardSearchOperator.Contains, State = CardSearchState.New }));
        }

        [Fact]
        public void EditedTypeIsSavedWithTheChosenFieldsInTheirOrderAndTheDefaultFormats()
        {
            var subject = database.AddField("Subject " + Guid.NewGuid(), FieldType.Text);
            var skipped = database.AddField("Skipped " + Guid.NewGuid(), FieldType.Text);
            var amount = database.AddField("Amount " + Guid.NewGuid(), FieldType.Number);
            var offer = new DocumentType { Name = "Offer " + Guid.NewGuid() };
            repository.AddDocumentType(offer);
            var content = CreateCardContent();
            // CreateNew on the blank content gives it the formats a new type starts with. They are
            // kept and assigned back after SetItem so the saved type carries them.
            content.CreateNew();
            var defaultFormats = content.FileFormats;

            content.SetItem(new DocumentTypeProxy(repository.GetDocumentType(offer.ID)));
            content.Mode = EntryMode.Edit;
            // Only selected fields are saved, numbered from 1 in OrderInDocumentType order: Amount
            // at 2 becomes 1, Subject at 3 becomes 2, and Skipped is left out.
            content.Fields = new ObservableCollection<FieldProxy>
            {
                new FieldProxy(skipped) { OrderInDocumentType = 1 },
                new FieldProxy(amount) { IsSelected = true, OrderInDocumentType = 2 },
                new FieldProxy(subject) { IsSelected = true, OrderInDocumentType = 3 }
            };
            content.FileFormats = defaultFormats;
            Assert.True(content.Save());

            var saved = repository.GetDocumentType(offer.ID);
            Assert.Equal(new[] { amount.ID + ":1", subject.ID + ":2" }, saved.Fields.Select(field => field.FieldID + ":" + field.Order));
            // The formats reload sorted by extension. Pdf is limited to 5 × 1024 × 1024 = 5242880
            // bytes, and every other format to 1048576.
            Assert.Equal(new[] { "3gp", "bmp", "jpeg", "jpg", "mp4", "pdf", "png", "tiff" }, saved.FileFormats.Select(format => format.Extension));
            Assert.Equal(5 * 1024 * 1024, saved.FileFormats.Single(format => format.Extension == "pdf").MaximumSize);
            Assert.All(saved.FileFormats.Where(format => format.Extension != "pdf"), format => Assert.Equal(1024 * 1024, format.MaximumSize));
            Assert.False(content.IsDirty);
        }
    }
}
