using Unity;
using System;
using System.Windows;

namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// Static entry points. Each call resolves the single WindowLoaderService registered in
    /// ContainerHelper.
    /// </summary>
    public static class WindowManager
    {
        /// <summary>
        /// Shows the specified <see cref="WindowViewModelBase"/> as a dialog window (Modal)
        /// </summary>
        /// <param name="windowViewModel"></param>
        public static bool? ShowDialog(WindowViewModelBase windowViewModel, IntPtr ownerWindow = default(IntPtr))
        {
            return ContainerHelper.Container.Resolve<IWindowLoaderService>().ShowDialog(windowViewModel, ownerWindow);
        }

        //this window has parent
        public static bool? ShowDialog(WindowViewModelBase windowViewModel, WindowViewModelBase ownerWindowViewModel)
        {
            //call a method with a parameter pointer to parent window
            return ContainerHelper.Container.Resolve<IWindowLoaderService>().ShowDialog(windowViewModel, GetWindow(ownerWindowViewModel));
        }

        /// <summary>
        /// Shows the specified <see cref="WindowViewModelBase"/> as a normal window.
        /// </summary>
        /// <param name="windowViewModel"></param>
        public static void Show(WindowViewModelBase windowViewModel, IntPtr ownerWindow = default(IntPtr))
        {
            ContainerHelper.Container.Resolve<IWindowLoaderService>().Show(windowViewModel, ownerWindow);
        }


        /// <summary>
        /// Here, IntPtr.Zero from an unmapped owner shows the window unowned.
        /// </summary>
        public static void Show(WindowViewModelBase windowViewModel, WindowViewModelBase ownerWindowViewModel)
        {
            //call a method with a parameter pointer to parent window
            ContainerHelper.Container.Resolve<IWindowLoaderService>().Show(windowViewModel, GetWindow(ownerWindowViewModel));
        }

        public static IntPtr GetWindow(WindowViewModelBase windowViewModel)
        {
            return ContainerHelper.Container.Resolve<IWindowLoaderService>().GetWindow(windowViewModel);
        }
    }
}
