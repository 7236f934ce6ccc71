namespace Valvovo.ArchivingUI.Common
{
    public interface IWindowLoaderService
    {
        /// <summary>
        /// IWindowLoaderService defines a service that will be used to Load windows
        /// </summary>
        /// <param name="windowViewModel">
        /// A WindowViewModelBase type object that refers to the view model 
        /// of the window. This is the windowViewModel used to get the window 
        /// that needs to be displayed
        /// </param>
        /// <param name="ownerWindow">
        /// The ownerWindow is the window that calls the loadWindowService and can be
        /// passed as null or as a Window object. This is used as an indicator of 
        /// the startup postion of the new Window,
        /// </param>
        void Show(WindowViewModelBase windowViewModel, System.IntPtr ownerWindow = new System.IntPtr());
        /// <summary>
        /// The default ownerWindow, new IntPtr(), is IntPtr.Zero. The result is nullable, so
        /// callers must handle a value that is neither true nor false.
        /// </summary>
        System.Nullable<bool> ShowDialog(WindowViewModelBase windowViewModel, System.IntPtr ownerWindow = new System.IntPtr());
        /// <summary>
        /// Pairs a view-model type with a window type. Both are plain Type values, so the compiler
        /// does not check the pairing.
        /// </summary>
        void Register(System.Type windowViewModel, System.Type window);

        /// <summary>
        /// Returns a native handle, not a window object.
        /// </summary>
        System.IntPtr GetWindow(WindowViewModelBase windowViewModel);

    }
}
