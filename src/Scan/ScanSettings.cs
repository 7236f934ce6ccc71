/*
 * Holds the scanner, output format and file name chosen in the scan dialog, raising change
 * notifications through SetProperty and declaring Required rules whose messages come from
 * localized resources. Choosing a file format is the one property with side effects: it also fills
 * FileExtension and ImageFormat, so callers set SelectedFileFormat rather than those two directly.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Imaging;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Properties;

namespace Valvovo.ArchivingUI.Scan
{
    public class ScanSettings : ValidatableBindableBase
    {
        #region Public Properties
        /// <summary>
        /// Nullable, so having no scanner selected is null and fails the Required rule.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "ScannerIsRequired")]
        public KeyValuePair<int, string>? SelectedScanner
        {
            get { return this.selectedScanner; }
            set
            {
                SetProperty(ref this.selectedScanner, value);
            }
        }

        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FormatIsRequired")]
        public ImageFormat ImageFormat
        {
            get { return this.imageFormat; }
            set
            {
                SetProperty(ref this.imageFormat, value);
            }
        }

        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FormatIsRequired")]
        public ScanFileFormat SelectedFileFormat
        {
            get { return this.selectedFileFormat; }
            set
            {
                // SetProperty stores the value before the checks below, so they read the new
                // selection.
                SetProperty(ref this.selectedFileFormat, value);
                if (selectedFileFormat != null)
                {
                    // For example, selecting a format whose Extension is "png" sets FileExtension
                    // to "png" and builds ImageFormat from that format's Id.
                    this.FileExtension = selectedFileFormat.Extension;
                    this.ImageFormat = new ImageFormat(selectedFileFormat.Id);
                }
                else
                {
                    // Clearing the selection clears both derived values, so ImageFormat then fails
                    // its own Required rule.
                    this.FileExtension = "";
                    this.ImageFormat = null;
                }
            }
        }

        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "NameIsRequired")]
        public string FileName
        {
            get { return this.fileName; }
            set
            {
                SetProperty(ref this.fileName, value);
            }
        }

        public string FileExtension
        {
            get { return this.fileExtension; }
            set
            {
                SetProperty(ref this.fileExtension, value);
            }
        }
        #endregion

        #region private
        KeyValuePair<int, string>? selectedScanner;
        ImageFormat imageFormat;
        ScanFileFormat selectedFileFormat;
        string fileName;
        string fileExtension;
        #endregion
    }
}
