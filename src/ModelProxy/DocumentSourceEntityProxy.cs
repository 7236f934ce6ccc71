using System;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.ModelProxy
{
    /// <summary>
    /// Read-only display wrapper. Unlike the other proxies it has no bindable base, so it raises no
    /// change notifications.
    /// </summary>
    public class DocumentSourceEntityProxy
    {
        /// <summary>
        /// The document source entity to be proxied
        /// </summary>
        private readonly DocumentSourceEntity documentSourceEntity;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSourceEntityProxy"/> class.
        /// </summary>
        /// <param name="documentSourceEntity">The documentSourceEntity.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if DocumentSource is null.</exception>
        public DocumentSourceEntityProxy(DocumentSourceEntity documentSourceEntity)
        {
            if (documentSourceEntity == null)
                throw new ArgumentNullException("documentSourceEntity");

            this.documentSourceEntity = documentSourceEntity;
        }

        /// <summary>
        /// Gets the document source entity.
        /// </summary>
        /// <value>
        /// The document source entity.
        /// </value>
        public DocumentSourceEntity DocumentSourceEntity
        {
            get { return documentSourceEntity; }
        }

        public override string ToString()
        {
            // Example: Code "A1" with LatinName "Invoices" in a left-to-right layout gives "A1 -
            // Invoices". A blank Code drops both prefix and separator. A right-to-left layout or a
            // blank LatinName falls back to Name.
            return (string.IsNullOrWhiteSpace(DocumentSourceEntity.Code) ? "" : (DocumentSourceEntity.Code + " - ")) +
                ((Configuration.IsRightToLeft || string.IsNullOrWhiteSpace(documentSourceEntity.LatinName)) ? documentSourceEntity.Name : documentSourceEntity.LatinName);
        }
    }
}
