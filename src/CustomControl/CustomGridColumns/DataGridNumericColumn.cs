/*
 * Restricts typing in a grid column's edit box to integers: when a cell enters edit mode, its
 * TextBox gets a preview-input handler that rejects any typed text Convert.ToInt32 cannot parse.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.CustomControl.CustomGridColumns
{
    public class DataGridNumericColumn : GridViewDataColumn
    {
        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            (editingElement as TextBox).PreviewTextInput += this.OnPreviewTextInput;

            return base.PrepareCellForEdit(editingElement, editingEventArgs);
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // Only the newly typed characters are checked, not the whole text, so a lone "-"
                // or "." is rejected.
                Convert.ToInt32(e.Text);
        }
            catch
            {
                e.Handled = true;
            }
        }
    }
}
