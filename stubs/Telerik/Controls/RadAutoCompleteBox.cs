// Stand-in for Telerik UI for WPF (not served by NuGet): RadAutoCompleteBox is a WPF TextBox in which the user picks
// items of ItemsSource by their DisplayMemberPath text, separated by "; "; typing offers the matching items in a
// drop-down list (arrow keys and Enter, or a click, pick one). SelectedItems holds the picked items.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Picked items live here as editable "name; " text kept in step with SelectedItems, with an
    /// updating flag so that a text edit and a list change do not set each other off again;
    /// Telerik's RadAutoCompleteBox is not a TextBox, and in multiple selection it shows each
    /// picked item as its own removable box.
    /// </summary>
    public class RadAutoCompleteBox : TextBox
    {
        private const string Separator = "; ";

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(RadAutoCompleteBox));

        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
            "SelectedItems", typeof(IList), typeof(RadAutoCompleteBox), new PropertyMetadata(OnSelectedItemsChanged));

        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register(
            "DisplayMemberPath", typeof(string), typeof(RadAutoCompleteBox));

        private readonly ListBox suggestions = new ListBox();
        private readonly Popup popup;
        private bool updating;

        static RadAutoCompleteBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(typeof(TextBox)));
        }

        public RadAutoCompleteBox()
        {
            popup = new Popup { Child = suggestions, PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false };
            suggestions.PreviewMouseLeftButtonUp += (sender, e) => Pick(suggestions.SelectedItem);
            SelectedItems = new ObservableCollection<object>();
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public IList SelectedItems
        {
            get { return (IList)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (updating || SelectedItems == null || ItemsSource == null)
            {
                return;
            }

            string[] parts = Text.Split(';');
            var names = parts.Take(parts.Length - 1).Select(part => part.Trim()).ToList();
            var items = ItemsSource.Cast<object>().ToList();

            updating = true;
            foreach (object item in SelectedItems.Cast<object>().Where(item => !names.Contains(GetDisplayText(item))).ToList())
            {
                SelectedItems.Remove(item);
            }
            foreach (object item in items.Where(item => names.Contains(GetDisplayText(item)) && !SelectedItems.Contains(item)))
            {
                SelectedItems.Add(item);
            }
            updating = false;

            string search = parts[parts.Length - 1].Trim();
            suggestions.DisplayMemberPath = DisplayMemberPath;
            suggestions.ItemsSource = search.Length == 0
                ? null
                : items.Where(item => !SelectedItems.Contains(item)
                    && GetDisplayText(item).IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
            popup.MinWidth = ActualWidth;
            popup.IsOpen = suggestions.HasItems;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (popup.IsOpen)
            {
                switch (e.Key)
                {
                    case Key.Down:
                        suggestions.SelectedIndex = Math.Min(suggestions.SelectedIndex + 1, suggestions.Items.Count - 1);
                        e.Handled = true;
                        break;
                    case Key.Up:
                        suggestions.SelectedIndex = Math.Max(suggestions.SelectedIndex - 1, 0);
                        e.Handled = true;
                        break;
                    case Key.Enter:
                        Pick(suggestions.SelectedItem ?? suggestions.Items[0]);
                        e.Handled = true;
                        break;
                    case Key.Escape:
                        popup.IsOpen = false;
                        e.Handled = true;
                        break;
                }
            }

            base.OnPreviewKeyDown(e);
        }

        private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var autoCompleteBox = (RadAutoCompleteBox)d;

            var oldItems = e.OldValue as INotifyCollectionChanged;
            if (oldItems != null)
            {
                oldItems.CollectionChanged -= autoCompleteBox.OnSelectedItemsCollectionChanged;
            }

            var newItems = e.NewValue as INotifyCollectionChanged;
            if (newItems != null)
            {
                newItems.CollectionChanged += autoCompleteBox.OnSelectedItemsCollectionChanged;
            }

            autoCompleteBox.UpdateText();
        }

        private void OnSelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!updating)
            {
                UpdateText();
            }
        }

        private void Pick(object item)
        {
            if (item == null)
            {
                return;
            }

            SelectedItems.Add(item);
            popup.IsOpen = false;
            CaretIndex = Text.Length;
        }

        private void UpdateText()
        {
            updating = true;
            Text = SelectedItems == null || SelectedItems.Count == 0
                ? string.Empty
                : string.Join(Separator, SelectedItems.Cast<object>().Select(GetDisplayText)) + Separator;
            updating = false;
        }

        private string GetDisplayText(object item)
        {
            object value = item;
            if (!string.IsNullOrEmpty(DisplayMemberPath))
            {
                foreach (string name in DisplayMemberPath.Split('.'))
                {
                    value = value?.GetType().GetProperty(name)?.GetValue(value);
                }
            }

            return Convert.ToString(value);
        }
    }
}
