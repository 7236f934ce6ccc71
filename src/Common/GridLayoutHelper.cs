/*
 * Lays out a Grid as rows of two children. Setting the attached RowsCount property hooks the
 * grid's LayoutUpdated event. On each layout pass, the handler rebuilds the row definitions as
 * auto-height rows and assigns the children to them in pairs. Two static flags decide whether a
 * pass does this work, and every grid using the property shares them. The setters and ReInitialize
 * let outside code stop or restart the work.
 */
using System.Windows;
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// The main goal of this class is automatic layout of the grid built from tuples, each tuple to a grid row.
    /// </summary>
    public static class GridLayoutHelper
    {
        /// <summary>
        /// The property's value is never read; any change only attaches another LayoutUpdated
        /// handler to the grid.
        /// </summary>
        public static readonly DependencyProperty RowsCountProperty = DependencyProperty.RegisterAttached("RowsCount",
                                                        typeof(int),
                                                        typeof(GridLayoutHelper),
                                                        new PropertyMetadata(0, OnRowsCountPropertyChanged));
        private static bool doUpdate = true;
        private static bool contentRenderd;

        public static int GetRowsCount(DependencyObject d)
        {
            return (int)d.GetValue(RowsCountProperty);
        }
        public static void SetRowsCount(DependencyObject d, int value)
        {
            d.SetValue(RowsCountProperty, value);
        }
        private static void OnRowsCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = d as Grid;
            grid.LayoutUpdated += (s, e2) =>
            {
                if (!doUpdate) return;
                // Once content is marked rendered, this pass still runs but clears doUpdate, so it
                // is the last one until ReInitialize or SetDoUpdate turns it back on.
                if (contentRenderd)
                {
                    doUpdate = false;
                }

                int count = grid.Children.Count;
                grid.RowDefinitions.Clear();
                // There are two children per row: with 5 children, rowsCnt is 2, children 0-1 go
                // to row 0, 2-3 to row 1, and child 4 keeps its own Grid.Row.
                var rowsCnt = count / 2;
                for (int index = 0; index < rowsCnt; index++)
                {
                    var rowDef = new RowDefinition();
                    var gl = new GridLengthConverter();
                    var height = gl.ConvertFrom("auto");
                    if(height != null)
                        rowDef.Height = (GridLength)height;
                    grid.RowDefinitions.Add(rowDef);
                }
                for (int rowNr = 0; rowNr < rowsCnt; rowNr++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        var child = grid.Children[rowNr * 2 + j] as FrameworkElement;
                        if(child != null)
                            child.SetValue(Grid.RowProperty, rowNr);
                    }
                }
            };
        }
        public static void ReInitialize()
        {
            doUpdate = true;
            contentRenderd = false;
        }
        public static void SetDoUpdate(bool update=true)
        {
            doUpdate = update;
        }
        public static void SetContentRendered(bool contentRendered = true)
        {
            contentRenderd = contentRendered;
        }
    }
}
