/*
 * Holds the date format patterns and the table of file formats the archive accepts, each with a
 * size limit in bytes. The table is built once, on the first read of PreDefindFileFormats. Each
 * read then returns a new list sorted by extension, so callers can reorder or trim that list
 * without touching the stored one.
 */
using Valvovo.Archiving.Model;
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.ArchivingUI.Common
{
    public class Constant
    {
        public static string DateFormat_ddMMyyyy = "dd/MM/yyyy";
        public static string DateFormat_dMyyyy = "d/M/yyyy";
        public static string DateFormat_yyyyMMdd = "yyyy/MM/dd";
        public static string DateFormat_yyyyMd = "yyyy/M/d";

        /// <summary>
        /// Cache behind PreDefindFileFormats; it stays null until the first get.
        /// </summary>
        public static List<FileFormat> preDefindFileFormats;
        public static List<FileFormat> PreDefindFileFormats
        {
            get
            {
                if (preDefindFileFormats == null)
                {
                    preDefindFileFormats = new List<FileFormat>();
                    // 5 * 1024 * 1024 = 5242880 bytes; every other entry has 1 * 1024 * 1024 =
                    // 1048576 bytes.
                    preDefindFileFormats.Add(new FileFormat() { Extension = "pdf", MaximumSize = (5 * 1024 * 1024) }); //5MB
                    preDefindFileFormats.Add(new FileFormat() { Extension = "png", MaximumSize = (1 * 1024 * 1024) });
                    preDefindFileFormats.Add(new FileFormat() { Extension = "jpeg", MaximumSize = (1 * 1024 * 1024) });
                    preDefindFileFormats.Add(new FileFormat() { Extension = "tiff", MaximumSize = (1 * 1024 * 1024) });
                    preDefindFileFormats.Add(new FileFormat() { Extension = "jpg", MaximumSize = (1 * 1024 * 1024) });
                    preDefindFileFormats.Add(new FileFormat() { Extension = "3gp", MaximumSize = (1 * 1024 * 1024) });
                    preDefindFileFormats.Add(new FileFormat() { Extension = "mp4", MaximumSize = (1 * 1024 * 1024) });
                    preDefindFileFormats.Add(new FileFormat() { Extension = "bmp", MaximumSize = (1 * 1024 * 1024) });
                }
                // ToList makes a new list, but it holds the same FileFormat objects, so changing
                // an item's Extension or MaximumSize also changes the cached entry.
                return preDefindFileFormats.OrderBy(format => format.Extension).ToList(); ;
            }
        }
    }
}
