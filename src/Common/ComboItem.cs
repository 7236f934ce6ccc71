/*
 * Plain data holder for a combo box entry: an integer key, display text and an optional icon, with
 * no logic of its own.
 */
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Valvovo.ArchivingUI.Common
{
    public class ComboItem
    {
        public int Key { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ImageSource Icon { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
