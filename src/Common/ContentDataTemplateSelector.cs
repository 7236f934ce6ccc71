/*
 * Builds DataTemplates on demand so that a view model's content shows its matching view. For a
 * BindableBase item with AutoDataTemplateCreation set, it looks up the view type found by
 * replacing "ViewModel" with "View" in the item type's full name. If that type exists, it adds a
 * DataTemplate for it under a DataTemplateKey in the container's resources. The base selector
 * returns null, and WPF then finds the template by its type key.
 */
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Common
{

    public class ContentDataTemplateSelector : DataTemplateSelector
    {

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            try
            {
                var containerElement = container as FrameworkElement;
                var bindableBase = item as BindableBase;
                // Items that are not BindableBase, that have automatic creation turned off, or
                // whose container is not a FrameworkElement get no template added here.
                if (item != null && bindableBase != null && bindableBase.AutoDataTemplateCreation && containerElement != null)
                {

                    var itemType = item.GetType();
                    var typeString = itemType.FullName;
                    if (!containerElement.Resources.Contains(itemType))
                    {
                        // Replace changes every occurrence, including in namespace segments; e.g.
                        // A.CardViewModel gives A.CardView. Without an assembly name, Type.GetType
                        // searches only the calling assembly and mscorlib, and returns null when
                        // nothing matches.
                        var viewType = Type.GetType(typeString.Replace("ViewModel", "View"));
                        if (viewType != null)
                        {
                            var dataTemplate = new DataTemplate { DataType = itemType };
                            var viewFactory = new FrameworkElementFactory(viewType);
                            var key = new DataTemplateKey(itemType);
                            dataTemplate.VisualTree = viewFactory;
                            containerElement.Resources.Add(key, dataTemplate);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any exception above is ignored, so template selection always gets here.
            return base.SelectTemplate(item, container);
        }
    }
}
