/*
 * Shows a DataTemplate over a RadGridView while the grid has no items, using an adorner that is
 * added when the item count drops to zero and removed when items appear. Both the grid's Loaded
 * event and changes to its item collection trigger the same update, and the emptyDataAdorner field
 * tracks whether an adorner is currently in the layer.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interactivity;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.CustomControl
{
    public class EmptyDataTemplateBehavior : Behavior<RadGridView>
    {
        private EmptyDataAdorner emptyDataAdorner;

        public DataTemplate EmptyDataTemplate { get; set; }

        protected override void OnAttached()
        {
            base.OnAttached();
            // Loaded is needed as well as item changes, because the adorner layer does not exist
            // before the grid is in the visual tree, and updates before that simply return.
            AssociatedObject.Loaded += OnGridLoaded;
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged += OnItemsChanged;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Loaded -= OnGridLoaded;
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged -= OnItemsChanged;
            base.OnDetaching();
        }

        private void OnGridLoaded(object sender, RoutedEventArgs e)
        {
            UpdateEmptyDataTemplate();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateEmptyDataTemplate();
        }

        private void UpdateEmptyDataTemplate()
        {
            var adornerLayer = AdornerLayer.GetAdornerLayer(AssociatedObject);
            // Without an adorner layer or a template there is nothing to show, so the call does
            // nothing.
            if (adornerLayer == null || EmptyDataTemplate == null)
            {
                return;
            }

            // The null checks on emptyDataAdorner mean at most one adorner is ever added, and
            // removal only happens when one exists.
            if (AssociatedObject.Items.Count == 0 && emptyDataAdorner == null)
            {
                emptyDataAdorner = new EmptyDataAdorner(AssociatedObject, EmptyDataTemplate);
                adornerLayer.Add(emptyDataAdorner);
            }
            else if (AssociatedObject.Items.Count > 0 && emptyDataAdorner != null)
            {
                adornerLayer.Remove(emptyDataAdorner);
                emptyDataAdorner = null;
            }
        }

        /// <summary>
        /// Covers the whole grid with the template's content and takes no mouse input.
        /// </summary>
        private class EmptyDataAdorner : Adorner
        {
            private readonly ContentPresenter contentPresenter;

            public EmptyDataAdorner(RadGridView gridView, DataTemplate emptyDataTemplate)
                : base(gridView)
            {
                // Hit testing is off so clicks pass through the overlay to the grid below.
                IsHitTestVisible = false;
                // The grid itself is the content, so bindings in the template can read the grid's
                // properties.
                contentPresenter = new ContentPresenter { Content = gridView, ContentTemplate = emptyDataTemplate };
                AddVisualChild(contentPresenter);
            }

            /// <summary>
            /// The overlay has exactly one visual child, which is why GetVisualChild returns it for
            /// any index.
            /// </summary>
            protected override int VisualChildrenCount
            {
                get { return 1; }
            }

            protected override Visual GetVisualChild(int index)
            {
                return contentPresenter;
            }

            protected override Size MeasureOverride(Size constraint)
            {
                // Measuring to the grid's render size makes the overlay as large as the grid it
                // covers.
                contentPresenter.Measure(AdornedElement.RenderSize);
                return AdornedElement.RenderSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                contentPresenter.Arrange(new Rect(finalSize));
                return finalSize;
            }
        }
    }
}
