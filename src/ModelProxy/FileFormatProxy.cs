/*
 * Wraps a model FileFormat for binding and validation. Extension passes straight through, and the
 * size is stored in bytes on the model but edited in kilobytes through MaximumSizeInKB, which
 * converts in both directions.
 */
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Properties;
using System;
using System.ComponentModel.DataAnnotations;

namespace Valvovo.ArchivingUI.ModelProxy
{
    public class FileFormatProxy : ValidatableBindableBase
    {
        #region Constructors
        public FileFormatProxy(FileFormat fileFormat)
        {
            // A null format is rejected, so every property can dereference fileFormat.
            if (fileFormat == null)
                throw new ArgumentNullException("fileFormat");

            this.fileFormat = fileFormat;
        }
        #endregion

        #region Properties
        #region General
        private readonly FileFormat fileFormat;
        public FileFormat FileFormat
        {
            get { return fileFormat; }
        }
        #endregion

        #region Bindable
        public Guid ID
        {
            get { return fileFormat.ID; }
            set
            {
                Guid oldValue = fileFormat.ID;
                fileFormat.ID = value;
                SetProperty(ref oldValue, value);
            }
        }

        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "ExtensionIsRequired")]
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLength_10_Exceeded")]
        public String Extension
        {
            get { return fileFormat.Extension; }
            set
            {
                String oldValue = fileFormat.Extension;
                fileFormat.Extension = value;
                SetProperty(ref oldValue, value);
            }
        }

        public Int32 MaximumSize
        {
            get { return fileFormat.MaximumSize; }
            set
            {
                // Writes bytes to the model without raising change notification; MaximumSizeInKB
                // routes its changes through here.
                fileFormat.MaximumSize = value;
            }
        }

        [Required]
        [Range(0, 100 * 1024, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "SizeMustBeBetweenZeroAnd100MegaByte")]
        public Int32 MaximumSizeInKB
        {
            // Integer division truncates: 5000 bytes reads as 4 KB.
            get { return MaximumSize / 1024; }
            set
            {
                Int32 oldValue = fileFormat.MaximumSize * 1024;
                SetProperty(ref oldValue, value);
                // Stored as bytes, so 100 KB becomes 102400. Values above 2,097,151 overflow Int32
                // here; the Range rule limits valid input to 102400 KB.
                MaximumSize = value * 1024;
            }
        }
        #endregion
        #endregion
    }
}
