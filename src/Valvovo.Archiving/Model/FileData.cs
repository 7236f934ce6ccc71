/*
 * A file's raw bytes, keyed by that file's id.
 */
using System;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class FileData
    {
        public Guid FileID { get; set; }

        public byte[] FileBytes { get; set; }
    }
}
