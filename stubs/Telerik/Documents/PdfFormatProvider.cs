// Stand-in for Telerik UI for WPF RadRichTextBox documents (not served by NuGet): exports a RadDocument to PDF through
// PDFsharp, one page per section (page size and margins in device-independent units) with its images one under another.
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.FormatProviders.Pdf
{
    /// <summary>
    /// Draws only the images of each section, one under another, and no text, unlike Telerik's
    /// exporter, which renders the whole document.
    /// </summary>
    public class PdfFormatProvider
    {
        public void Export(RadDocument document, Stream output)
        {
            var images = new List<XImage>();

            using (var pdf = new PdfDocument())
            {
                foreach (Section section in document.Sections)
                {
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromPresentation(section.PageSize.Width);
                    page.Height = XUnit.FromPresentation(section.PageSize.Height);

                    double left = XUnit.FromPresentation(section.PageMargin.Left).Point;
                    double top = XUnit.FromPresentation(section.PageMargin.Top).Point;
                    double width = page.Width.Point - left - XUnit.FromPresentation(section.PageMargin.Right).Point;

                    using (XGraphics graphics = XGraphics.FromPdfPage(page))
                    {
                        foreach (Paragraph paragraph in section.Blocks)
                        {
                            foreach (ImageInline inline in paragraph.Inlines)
                            {
                                XImage image = XImage.FromStream(new MemoryStream(inline.ImageData));
                                images.Add(image);

                                double imageWidth = XUnit.FromPresentation(image.PixelWidth).Point;
                                double imageHeight = XUnit.FromPresentation(image.PixelHeight).Point;
                                if (imageWidth > width)
                                {
                                    imageHeight = imageHeight * width / imageWidth;
                                    imageWidth = width;
                                }

                                graphics.DrawImage(image, left, top, imageWidth, imageHeight);
                                // Images that run past the page bottom are not moved to a new
                                // page, unlike Telerik's paginated export.
                                top += imageHeight;
                            }
                        }
                    }
                }

                pdf.Save(output, false);
            }

            images.ForEach(image => image.Dispose());
        }
    }
}
