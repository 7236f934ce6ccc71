/*
 * Pairs an image encoder's format Id with the file extension it writes.
 */
using System;

namespace Valvovo.ArchivingUI.Scan
{
    public class ScanFileFormat
    {
        public Guid Id { get; set; }
        public string Extension { get; set; }
    }
}
