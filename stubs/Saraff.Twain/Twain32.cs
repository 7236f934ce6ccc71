// Stand-in for Saraff.Twain (the TWAIN scanner library, not served by NuGet): a device stand-in. Its one source is the
// folder named by the environment variable VALVOVO_SCAN_FOLDER (no source when it is not set or does not exist); an
// acquisition yields the image files found in that folder, in name order, and raises AcquireCompleted when it found any.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Saraff.Twain
{
    public class Twain32 : IDisposable
    {
        public const string ScanFolderVariable = "VALVOVO_SCAN_FOLDER";

        private static readonly string[] ImageExtensions = { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };

        private readonly List<Image> images = new List<Image>();
        private string sourceFolder;

        public event EventHandler AcquireCompleted;

        public TwLanguage Language { get; set; }

        public int SourceIndex { get; set; }

        public int SourcesCount
        {
            get { return sourceFolder == null ? 0 : 1; }
        }

        public int ImageCount
        {
            get { return images.Count; }
        }

        public void OpenDSM()
        {
            string folder = Environment.GetEnvironmentVariable(ScanFolderVariable);
            sourceFolder = !string.IsNullOrEmpty(folder) && Directory.Exists(folder) ? folder : null;
        }

        public void CloseDSM()
        {
            sourceFolder = null;
        }

        public string GetSourceProductName(int index)
        {
            return Path.GetFileName(Path.TrimEndingDirectorySeparator(GetSourceFolder(index)));
        }

        public void Acquire()
        {
            string folder = GetSourceFolder(SourceIndex);

            ClearImages();
            foreach (string file in Directory.GetFiles(folder)
                .Where(file => ImageExtensions.Contains(Path.GetExtension(file).ToLowerInvariant()))
                .OrderBy(file => file, StringComparer.OrdinalIgnoreCase))
            {
                images.Add(Image.FromFile(file));
            }

            if (images.Count > 0)
            {
                AcquireCompleted?.Invoke(this, EventArgs.Empty);
            }
        }

        public Image GetImage(int index)
        {
            return images[index];
        }

        public void CloseDataSource()
        {
            ClearImages();
        }

        public void Dispose()
        {
            ClearImages();
        }

        private string GetSourceFolder(int index)
        {
            if (index < 0 || index >= SourcesCount)
            {
                throw new InvalidOperationException("There is no TWAIN source " + index + ".");
            }

            return sourceFolder;
        }

        private void ClearImages()
        {
            images.ForEach(image => image.Dispose());
            images.Clear();
        }
    }
}
