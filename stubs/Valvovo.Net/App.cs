// Stand-in for the maker's framework Valvovo.Net (not available): the host application's settings.
using System.Windows;

namespace Valvovo.Net
{
    public static class App
    {
        public static FlowDirection Direction { get; set; }
    }
}
