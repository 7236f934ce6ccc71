/*
 * A window loader for tests that opens no windows. Register and Show do nothing, GetWindow returns
 * no handle, and ShowDialog always reports acceptance, so code that waits for a dialog result goes
 * on as if the user had confirmed.
 */
namespace Valvovo.ArchivingUI.Mock
{
    using System;
    using System.Runtime.CompilerServices;
    using global::Valvovo.ArchivingUI.Common;

    /// <summary>
    /// Centralized window loader service
    /// </summary>
    public class MockWindowLoaderService : IWindowLoaderService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntPtr GetWindow(WindowViewModelBase windowViewModel)
        {
            // Callers get IntPtr.Zero, so any window handle they pass on as an owner is empty.
            return IntPtr.Zero;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Register(Type windowViewModel, Type window)
        {
          
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show(WindowViewModelBase windowViewModel, IntPtr ownerWindow = default(IntPtr))
        {
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool? ShowDialog(WindowViewModelBase windowViewModel, IntPtr ownerWindow = default(IntPtr))
        {
            // Always true, so the code that follows takes the same branch as when a real dialog is
            // confirmed.
            return true;
        }
    }
}
