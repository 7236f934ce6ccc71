/*
 * Backs the scan dialog: it lists the available scanners and the image formats the caller allows,
 * keeps the user's choices in a ScanSettings, and on the scan command drives a Scan device to fill
 * FileBytes. The constructor loads scanners and selects the first one, but LoadFormats is separate
 * and public, so FileFormats stays null until a caller runs it. A successful scan sets ReturnMode
 * to Ok and closes the window with the image in FileBytes; failures are reported through
 * ErrorMessageRequested and leave the window open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Common;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Scan.UI
{
    public class ScanFileWindowViewModel : WindowViewModelBase
    {
        /// <summary>
        /// Filled by LoadFormats with "*.*" followed by every encoder's extension, whether or not
        /// that extension is allowed.
        /// </summary>
        public List<string> ScanSupportedFileExtensions;

        public List<KeyValuePair<int, string>> Scanners
        {
            get { return this.scanners; }
            set
            {
                SetProperty(ref this.scanners, value);
            }
        }

        public List<ScanFileFormat> FileFormats
        {
            get { return this.fileFormats; }
            set
            {
                SetProperty(ref this.fileFormats, value);
            }
        }
        public ScanSettings ScanSettings
        {
            get { return this.scanSettings; }
            set
            {
                SetProperty(ref this.scanSettings, value);
            }
        }

        /// <summary>
        /// Null until a scan returns an image; OnScanCommand closes the window only when this is
        /// set.
        /// </summary>
        public byte[] FileBytes { get; set; }
        #region ctor
        public ScanFileWindowViewModel(List<FileFormat> AllowedExtensions)
            : base()
        {
            this.AllowedExtensions = AllowedExtensions;
            this.ScanSettings = new ScanSettings();
            // The default file name is the localized string looked up by the key "ScanedFile".
            this.ScanSettings.FileName = Localizer.GetString("ScanedFile");
            LoadScanners();
            ScanCommand = new DelegateCommand(OnScanCommand);

           
        }

        #endregion

        #region Commands
        private void OnClose(CancelEventArgs args)
        {
            this.Close.Invoke();
        }

        public DelegateCommand ScanCommand
        {
            get { return this.scanCommand; }
            private set
            {
                this.scanCommand = value;
            }
        }
        #endregion

        #region private

        /// <summary>
        /// Formats permitted by the caller; LoadFormats compares encoder extensions against these
        /// without regard to case.
        /// </summary>
        List<FileFormat> AllowedExtensions;
        List<KeyValuePair<int, string>> scanners;
        List<ScanFileFormat> fileFormats;
        ScanSettings scanSettings;
        DelegateCommand scanCommand;


        

        private void LoadScanners()
        {
            Scan scan;
            try
            {
                // This instance, built with no settings and index 0, is used only to enumerate
                // devices; if it cannot be created, Scanners stays null and nothing is selected,
                // so the Required rule on SelectedScanner blocks scanning.
                scan = new Scan(null, 0);
            }
            catch (Exception)
            {
                return;
            }


            this.Scanners = scan.GetAvailableScanners();
            if (Scanners != null && Scanners.Count > 0)
            {
                this.ScanSettings.SelectedScanner = this.Scanners[0];
            }
            // The enumeration instance is released once the list has been read.
            scan.Dispose();

        }

        public void LoadFormats()
        {
            this.FileFormats = new List<ScanFileFormat>();
            this.ScanSupportedFileExtensions = new List<string>();
            this.ScanSupportedFileExtensions.Add("*.*");

            // Walks the GDI+ image encoders; for example, with an allowed "JPG" and an encoder
            // extension "jpg", the case-insensitive match adds a format carrying that encoder's
            // FormatID.
            foreach (var item in ImageCodecInfo.GetImageEncoders().ToList())
            {
                string fileExtension = Utility.FileExtensionFromEncoder(item);
                this.ScanSupportedFileExtensions.Add(fileExtension);
                if (this.AllowedExtensions.Any(ext => ext.Extension.ToLower() == fileExtension.ToLower()))
                {
                        this.FileFormats.Add(new ScanFileFormat()
                        {
                            Id = item.FormatID,
                            Extension = fileExtension
                            
                        });
                }

            }
            //Add BMP Item
            this.FileFormats.Add(new ScanFileFormat()
            {
                Id = Guid.Empty,
                Extension="pdf"
            });
            if (this.FileFormats != null && this.FileFormats.Count>0)
            {
                // The pdf entry above is added whatever AllowedExtensions holds. This prefers a
                // TIFF format: the first extension containing "tif", such as "tif" or "tiff",
                // wins, and otherwise the first entry in the list is taken.
                this.ScanSettings.SelectedFileFormat = this.FileFormats.FirstOrDefault(ci => ci.Extension.ToLower().Contains("tif"));
                if (this.ScanSettings.SelectedFileFormat == null)
                {
                    this.ScanSettings.SelectedFileFormat = this.FileFormats[0];
                }
            }
        }

        private void OnScanCommand()
        {
            if (this.ScanSettings.IsValid())
            {
                // KeyValuePair equality compares both key and value, so this finds the selected
                // device's position in Scanners, which the Scan constructor takes as its index.
                var scannerIndex = this.Scanners.IndexOf(this.ScanSettings.SelectedScanner.Value);

                Scan scanner;
                try
                {
                    scanner = new Scan(this.ScanSettings, scannerIndex);
                }
                catch (Exception ex)
                {
                    // If the scanner cannot be opened, the localized error and the exception text
                    // are shown, and the method returns before any image is requested.
                    this.ErrorMessageRequested(Localizer.GetString("ScanFileError") + Environment.NewLine + ex.Message, null);
                    return;
                }

                try
                {
                    this.FileBytes = scanner.GetImage();
                }
                catch (Exception ex)
                {
                    // A failed GetImage is reported but falls through, so the scanner is still
                    // disposed and FileBytes keeps its earlier value.
                    this.ErrorMessageRequested(Localizer.GetString("ScanFileError") + Environment.NewLine + ex.Message, null);
                    
                }
                scanner.Dispose();
                // Only a returned image counts as success and ends the dialog.
                if (this.FileBytes != null)
                {
                    this.ReturnMode = ReturnMode.Ok;
                    this.Close();
                }

            }
        }

        #endregion
    }
}
