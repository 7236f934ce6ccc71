// Stand-in for Telerik UI for WPF RadRichTextBox documents (not served by NuGet): a document of sections of paragraphs
// of images, as far as PdfFormatProvider exports it.
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Telerik.Windows.Documents.Layout;

namespace Telerik.Windows.Documents.Model
{
    public class RadDocument
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class Section
    {
        public Size PageSize { get; set; }

        public Padding PageMargin { get; set; }

        public List<Paragraph> Blocks { get; } = new List<Paragraph>();
    }

    public class Paragraph
    {
        public List<ImageInline> Inlines { get; } = new List<ImageInline>();
    }

    public class ImageInline
    {
        public ImageInline(Stream imageSource)
        {
            using (var copy = new MemoryStream())
            {
                if (imageSource.CanSeek)
                {
                    imageSource.Position = 0;
                }
                imageSource.CopyTo(copy);
                ImageData = copy.ToArray();
            }
        }

        public byte[] ImageData { get; private set; }
    }
}
