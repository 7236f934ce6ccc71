// Stand-in for Telerik UI for WPF RadRichTextBox documents (not served by NuGet): the margins of a page.
namespace Telerik.Windows.Documents.Layout
{
    public struct Padding
    {
        public Padding(int all)
        {
            Left = Top = Right = Bottom = all;
        }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Right { get; private set; }

        public int Bottom { get; private set; }
    }
}
