/*
 * Wraps a TWAIN session that scans pages and returns them as bytes: one image in the configured
 * format, or a PDF of every acquired page. The constructor opens the data source manager and
 * selects a source by index. GetImage starts an acquisition and returns whatever the
 * AcquireCompleted handler stored in FileBytes by the time Acquire returns, or null if nothing was
 * stored. Dispose closes the source, then the manager, then the Twain32 object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Valvovo.ArchivingUI.Common;
using Valvovo.Net.Localization;
using Saraff.Twain;

namespace Valvovo.ArchivingUI.Scan {
    public sealed class Scan : IDisposable {
        private Twain32 twain;
        public ScanSettings ScanSettings { get; set; }

        private byte[] FileBytes;

        /// <summary>
        /// The completion handler is attached before the manager is opened. If OpenDSM fails, the
        /// caller gets only a localized message, not the underlying TWAIN error.
        /// </summary>
        public Scan(ScanSettings scanSettings, int sourceIndex) {
            twain = new Twain32();
            twain.Language = Configuration.IsLatin ? TwLanguage.ENGLISH : TwLanguage.ARABIC;
            ScanSettings = scanSettings;
            twain.AcquireCompleted += new EventHandler(twain_AcquireCompleted);

            try {
                twain.OpenDSM();
            }
            catch(Exception) {
                throw new Exception(Localizer.GetString("InconvenientWithScanning", null));
            }

            // The source index is set only after the manager has opened successfully.
            twain.SourceIndex = sourceIndex;

        }

        public byte[] GetImage() {
            // Clearing FileBytes first means that a scan which stores nothing returns null, not
            // the previous scan's bytes.
            FileBytes = null;
            twain.CloseDataSource();
            twain.Acquire();

            return FileBytes;
        }
        
        private void twain_AcquireCompleted(object sender, EventArgs e) {
            // An empty Guid in ImageFormat is the signal for PDF output; any other format keeps
            // only the first page.
            if(ScanSettings.ImageFormat.Guid.Equals(Guid.Empty))
                AcquirePdf();
            else
                AcquireImage();
        }

        private void AcquireImage() {
            // With zero pages FileBytes stays null.
            if(twain.ImageCount > 0) {
                FileBytes = Common.Utility.ImageToByteArray(twain.GetImage(0), ScanSettings.ImageFormat);
            }
        }

        private void AcquirePdf() {
            List<Image> images = new List<Image>();

            // All pages go into one PDF; with zero pages an empty list is passed on.
            for(int i = 0; i < twain.ImageCount; i++) {
                images.Add(twain.GetImage(i));
            }
            FileBytes = Common.Utility.ImagesToPdfByteArray(images);
        }

        /// <summary>
        /// The pair's key is the source index that the constructor's sourceIndex parameter expects.
        /// </summary>
        public List<KeyValuePair<int, string>> GetAvailableScanners() {
            List<KeyValuePair<int, string>> scannersList = new List<KeyValuePair<int, string>>();
            for(int sourceIndex = 0; sourceIndex < twain.SourcesCount; sourceIndex++) {
                scannersList.Add(new KeyValuePair<int, string>(sourceIndex, twain.GetSourceProductName(sourceIndex)));
            }
            return scannersList;
        }

        public void Dispose() {
            twain.CloseDataSource();
            twain.CloseDSM();
            twain.Dispose();
        }
    }
}
