/*
 * Shared UI size values, kept as mutable public static fields that any code can read or change.
 */
namespace Valvovo.ArchivingUI.Common
{
    public static class UIElementsSize
    {
        public static double MenuWidth = 100;
        public static double SearchMenuWidth = 150;
        public static double ButtonWidth = 90;
        public static double FontSize = 11.5;
        public static double FontSizeL = 11.5;
    }
}
