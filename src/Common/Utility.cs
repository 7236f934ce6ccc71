/*
 * Helpers for image bytes, file extensions, size display, date formatting and PDF export. The
 * image methods use System.Drawing. ImagesToPdfByteArray builds a Telerik RadDocument with one
 * page per image and exports it through PdfFormatProvider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;

namespace Valvovo.ArchivingUI.Common
{
    public class Utility
    {
        public static byte[] ImageToByteArray(Image imageIn, ImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, format);
                return ms.ToArray();
            }
        }
        
        public static string GetFilenameExtension(ImageFormat format)
        {
            return format.ToString().ToLower();
        }
        /// <summary>
        /// Looks up the installed encoder with the same format ID and takes the first extension it
        /// lists. For JPEG, "*.JPG;*.JPEG;*.JPE;*.JFIF" gives "*.JPG", then "JPG", then "jpg". A
        /// null codec or no matching encoder falls to the catch and yields an empty string.
        /// </summary>
        public static string FileExtensionFromEncoder(ImageCodecInfo imageCodec)
        {
            try
            {
                return
                ImageCodecInfo.GetImageEncoders()
                    .First(x => x.FormatID == imageCodec.FormatID)
                    .FilenameExtension.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .First()
                    .Trim('*')
                    .Trim('.')
                    .ToLower();
            }catch(Exception)
            {
                return "";
            }
        }

        public static double GetSizeInKiloBytes(int sizeInBytes, int decimals)
        {
            // Divides by 1024 and rounds: 1536 bytes with 1 decimal gives 1.5.
            return Math.Round((double)sizeInBytes / 1024, decimals);
        }
        
        public static double GetSizeInKiloBytes(long sizeInBytes, int decimals)
        {
            return Math.Round((double)sizeInBytes / 1024, decimals);
        }
        public static System.Globalization.CultureInfo GetCultureForDate()
        {
            // The clone is writable and separate, so changing its short date pattern leaves the
            // current culture untouched.
            var ci = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            ci.DateTimeFormat.ShortDatePattern = Constant.DateFormat_dMyyyy;
            return ci;
        }
        internal static byte[] ImagesToPdfByteArray(List<Image> images)
        {
            var document = new RadDocument();

            foreach (Image image in images)
            {
                using (var ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Jpeg);
                    // Each image gets its own section, sized from the image's Width and Height
                    // with no margin, so every image fills one PDF page.
                    Section section = new Section()
                    {
                        PageSize = new System.Windows.Size(image.Width, image.Height),
                        PageMargin = new Padding(0)
                    };
                    Paragraph par = new Paragraph();

                    ImageInline ii = new ImageInline(ms);
                    par.Inlines.Add(ii);

                    section.Blocks.Add(par);
                    document.Sections.Add(section);
                }
            }
            var formatProvider = new PdfFormatProvider();
            using (var ms = new MemoryStream())
            {
                formatProvider.Export(document, ms);
                return ms.ToArray();
            }
        }
    }
}
