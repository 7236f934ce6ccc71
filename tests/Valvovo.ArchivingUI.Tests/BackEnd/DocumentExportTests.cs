/*
 * Exports one document's files to a temporary folder four times, answering the exporter's
 * FileExist event with a set choice each run. It checks the written bytes, the file names asked
 * about and the DocumentExported count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Valvovo.Archiving.Export;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    [Collection("Database")]
    public class DocumentExportTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public DocumentExportTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        [Fact]
        public void Export_WritesEachDocumentsFiles_AndFollowsTheFileExistsChoice()
        {
            var documentType = database.AddDocumentType("Deed");
            var deed = database.AddDocument(documentType, "Deed", DateTime.Now, Guid.NewGuid());
            var documents = new List<Document> { new DocumentsRepository().GetDocument(deed.ID, true) };
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid())).FullName;
            var target = Path.Combine(folder, "Deed", "Deed.pdf");
            var asked = new List<string>();
            var exported = 0;

            // The folder starts empty, so Deed/Deed.pdf is written with bytes 1, 2, 3 and no
            // question is asked.
            Export(folder, documents, FileExistsAction.ReplaceFile, asked, () => exported++);
            Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(target));
            Assert.Empty(asked);
            Assert.Equal(1, exported);

            System.IO.File.WriteAllBytes(target, new byte[] { 9 });
            Export(folder, documents, FileExistsAction.SkipFile, asked, () => exported++);
            Assert.Equal(new byte[] { 9 }, System.IO.File.ReadAllBytes(target));

            // CreateCopy leaves the existing file alone and writes the copy as Deed (2).pdf.
            Export(folder, documents, FileExistsAction.CreateCopy, asked, () => exported++);
            Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(Path.Combine(folder, "Deed", "Deed (2).pdf")));

            Export(folder, documents, FileExistsAction.ReplaceFile, asked, () => exported++);
            Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(target));
            // The last three runs each asked once about Deed.pdf, the name that already existed.
            // DocumentExported counted four, so it fired on the SkipFile run too.
            Assert.Equal(new[] { target, target, target }, asked);
            Assert.Equal(4, exported);
            Directory.Delete(folder, true);
        }

        private static void Export(string folder, List<Document> documents, FileExistsAction choice, List<string> asked, Action onExported)
        {
            // A new exporter is made for each run, so handlers from earlier runs are not attached.
            // The FileExist handler records the name and sets the answer on the event arguments.
            var export = new DocumentExport();
            export.FileExist += args =>
            {
                asked.Add(args.FileName);
                args.Action = choice;
            };
            export.DocumentExported += onExported;
            export.ExportDocumentFiles(folder, documents, false);
        }
    }
}
