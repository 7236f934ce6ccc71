using Valvovo.Net.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using Valvovo.ArchivingUI.CustomControl;

namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// This class is responsible for creating specific windows based on their registered mvvm maps.
    /// </summary>
    public class WindowLoaderService : IWindowLoaderService
    {
        /// <summary>
        /// Mapping of <see cref="WindowViewModelBase"/> to their respective <see cref="Type"/>
        /// </summary>
        private readonly Dictionary<string, Type> mvvmMap;

        /// <summary>
        /// Mapping of <see cref="WindowViewModelBase.Id"/> to its respective instance of the window.
        /// When <see cref="ShowDialog"/> or <see cref="Show"/> methods are called, it creates a map of the window (<see cref="System.Windows.Window"/>)
        /// and an Id exposed by the corresponding view model (<see cref="WindowViewModelBase"/>).
        /// </summary>
        /// <remarks>
        /// This is necessary to programmatically manage the state of a specific window.
        /// </remarks>
        private readonly Dictionary<Guid, Window> viewModelWindowMap;

        /// <summary>
        /// Registered window types must derive from this type.
        /// </summary>
        private readonly Type baseWindowType;

        public WindowLoaderService()
        {
            mvvmMap = new Dictionary<string, Type>();
            viewModelWindowMap = new Dictionary<Guid, Window>();
            baseWindowType = typeof(Window);
        }

        public void Register(Type windowViewModel, Type window)
        {
            // The first registration for a view model type wins; later ones are ignored.
            if (!mvvmMap.ContainsKey(windowViewModel.FullName))
            {
                mvvmMap.Add(windowViewModel.FullName, window);
            }
        }

        public bool? ShowDialog(WindowViewModelBase windowViewModel, IntPtr ownerWindow = default(IntPtr))
        {
            // With no owner given, the most recently rendered CustomWindow becomes the owner. If
            // none is open, the handle stays IntPtr.Zero and no owner is set.
            Window mainWindow = CustomWindow.OpenedWindowRegistry.LastOrDefault();
            ownerWindow = ownerWindow != default(IntPtr) ? ownerWindow : (mainWindow != null ? new WindowInteropHelper(mainWindow).Handle : IntPtr.Zero);

            var viewModelName = windowViewModel.GetType().FullName;

            //viewModelName is e.g: "Valvovo.ArchivingUI.ViewModels.SearchViewModel" = Class (windows dependent)
            //Window class is "Valvovo.ArchivingUI.Views.SearchWindow" - view for a (Search) viewModel
            if (!mvvmMap.ContainsKey(viewModelName))
            {
                // The view model's type must be registered by full name, e.g.
                // "...ViewModels.SearchViewModel" mapped to its window type.
                throw new Exception(Localizer.GetString("The service is not ready to use. No mapping is ready for a parameter type:"));
            }

            //map is already done with mvvmMap.Add(windowViewModel.GetType().FullName, window.GetType());
            var windowType = mvvmMap[viewModelName];

            if (baseWindowType.IsAssignableFrom(windowType))
            {
                //create a window
                Window window;
                {
                    try
                    {
                        // Needs a public parameterless constructor. Any failure here or in
                        // SetOwner becomes the generic exception below.
                        window = Activator.CreateInstance(windowType) as Window;
                        SetOwner(window, ownerWindow);
                    }
                    catch (Exception)
                    {
                        throw new Exception(Localizer.GetString("Error creating window. Window type was created. But when an instance would be created, it crashed."));
                    }
                }

                if (window != null)
                {
                    window.DataContext = windowViewModel;

                    // Lets the view model close its window without holding a reference to it.
                    windowViewModel.Close = window.Close;

                    // An Id that is already mapped keeps its first window, so GetWindow returns
                    // that one.
                    if (!viewModelWindowMap.ContainsKey(windowViewModel.Id))
                        viewModelWindowMap.Add(windowViewModel.Id, window);

                    // Blocks until the window closes and returns its DialogResult.
                    return window.ShowDialog();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                throw new Exception(Localizer.GetString("Window must inherit from Window class"));
            }
        }

        /// <summary>
        /// Unlike ShowDialog, there is no fallback owner here: the default handle leaves the window
        /// unowned.
        /// </summary>
        public void Show(WindowViewModelBase windowViewModel, IntPtr ownerWindow = default(IntPtr))
        {
            var viewModelName = windowViewModel.GetType().FullName;
            if (!mvvmMap.ContainsKey(viewModelName))
            {
                throw new Exception(
                    Localizer.GetString(
                        "The service is not ready to use. No mapping is ready for a parameter type:"
                    )
                );
            }

            var windowType = mvvmMap[viewModelName];

            if (baseWindowType.IsAssignableFrom(windowType))
            {
                Window window;
                {
                    try
                    {
                        window = Activator.CreateInstance(windowType) as Window;
                        SetOwner(window, ownerWindow);
                    }
                    catch (Exception)
                    {
                        throw new Exception(Localizer.GetString("Error creating window. Window type was created. But when an instance would be created, it crashed."));
                    }
                }

                if (window != null)
                {
                    window.DataContext = windowViewModel;
                    windowViewModel.Close = window.Close;

                    if (!viewModelWindowMap.ContainsKey(windowViewModel.Id))
                        viewModelWindowMap.Add(windowViewModel.Id, window);

                    window.Show();
                }
            }
            else
            {
                throw new Exception(Localizer.GetString("Window must inherit from Window class"));
            }
        }

        //get windows based on its view model id
        public IntPtr GetWindow(WindowViewModelBase windowViewModel)
        {
            if (windowViewModel == null || !viewModelWindowMap.ContainsKey(windowViewModel.Id))
            {
                // A null or unmapped view model gives IntPtr.Zero, which the show methods treat as
                // no owner.
                return IntPtr.Zero;
            }

            // Handle is IntPtr.Zero until the window's native window exists.
            return new WindowInteropHelper(viewModelWindowMap[windowViewModel.Id]).Handle;
        }

        private void SetOwner(Window window, IntPtr ownerHwnd)
        {
            //Without this, multi-monitor environment won't work properly and the window can freeze when the main window is maximized.
            //https://code.msdn.microsoft.com/windowsdesktop/change-window-owner-a2434650
            if (ownerHwnd == IntPtr.Zero) return;

            var helper = new WindowInteropHelper(window);
            // The owner is set by native handle, so the caller only needs an HWND, not a Window
            // instance.
            helper.Owner = ownerHwnd;
        }
    }
}
