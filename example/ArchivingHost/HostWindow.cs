/*
 * Builds a WPF window in code whose buttons open the archiving windows through one shared
 * WindowViewer, passing this window's native handle as owner. The order migration and employee
 * documents buttons first relate the host's cards to all current document types, so types added
 * since the last click are included. Errors the viewer raises are shown in a status line. Closing
 * the host first asks every archiving window to close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Valvovo.ArchivingUI.WindowViewer;

namespace ArchivingHost
{
    /// <summary>
    /// The host's window: one button for each archiving window.
    /// </summary>
    public class HostWindow : Window
    {
        /// <summary>
        /// One viewer for the window's whole lifetime, used by every button and by the close
        /// handler.
        /// </summary>
        private readonly WindowViewer viewer = new WindowViewer();
        private readonly TextBlock status = new TextBlock { Margin = new Thickness(4) };

        public HostWindow()
        {
            Title = "Archiving host";
            SizeToContent = SizeToContent.WidthAndHeight;
            var panel = new StackPanel { Margin = new Thickness(8) };
            AddButton(panel, "Document search", () => viewer.ShowDocumentSearchWindow(Handle));
            AddButton(panel, "Indexing fields", () => viewer.ShowIndexingFieldsWindow(Handle));
            AddButton(panel, "Document types", () => viewer.ShowDocumentTypesWindow(Handle));
            AddButton(panel, "Order migration", () =>
            {
                HostData.RelateDocumentTypes();
                viewer.ShowOrderMigrationWindow(Handle);
            });
            AddButton(panel, "Documents of " + HostData.EmployeeName, () =>
            {
                HostData.RelateDocumentTypes();
                // Passes the employee link values, the employee list window type as a number, and
                // the employee's name.
                viewer.ShowDocumentsListWindow(Handle, HostData.EmployeeLinkValues(), (int)Valvovo.Archiving.Search.Structure.ValvovoWindowTypes.Employee_List, HostData.EmployeeName);
            });
            panel.Children.Add(status);
            Content = panel;
            // Only the exception's message is shown, replacing whatever status text was there.
            viewer.UnhandledException += (sender, e) => ShowStatus(e.Exception.Message);
            Closing += (sender, e) =>
            {
                // If any archiving window is still open after the close request, the host window
                // cancels its own close and stays open.
                WindowViewer.CloseAllWindows();
                e.Cancel = WindowViewer.AnyOpenedWindow();
            };
        }

        public void ShowStatus(string text)
        {
            status.Text = text;
        }

        private IntPtr Handle
        {
            // A new helper on each read; the handle is zero before the window is shown, which
            // cannot happen once a button can be clicked.
            get { return new WindowInteropHelper(this).Handle; }
        }

        private static void AddButton(Panel panel, string text, Action action)
        {
            var button = new Button { Content = text, Margin = new Thickness(4), Padding = new Thickness(8, 4, 8, 4) };
            button.Click += (sender, e) => action();
            panel.Children.Add(button);
        }
    }
}
