/*
 * Read-only grid preset: no row edits, inserts or deletes, no generated columns and no group
 * panel, with the RadGridView style. A behavior shows an application-level template when there is
 * no data, and EmptyText gets a localized default.
 */
using System.Windows;
using System.Windows.Interactivity;
using Valvovo.ArchivingUI.Common;
using Valvovo.Net.Localization;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.CustomControl
{
    public class RadCustomGridView : RadGridView
    {
        public static readonly DependencyProperty EmptyTextProperty = DependencyProperty.Register("EmptyText", typeof(string), typeof(RadCustomGridView));
        public string EmptyText
        {
            get
            {
                return (string)GetValue(EmptyTextProperty);
            }
            set
            {
                SetValue(EmptyTextProperty, value);
            }
        }

        /// <summary>
        /// Registered without metadata, so an unset value is Visibility.Visible, the enum's zero
        /// value.
        /// </summary>
        public static readonly DependencyProperty EmptyTextVisibilityProperty = DependencyProperty.Register("EmptyTextVisibility", typeof(Visibility), typeof(RadCustomGridView));
        public Visibility EmptyTextVisibility
        {
            get
            {
                return (Visibility)GetValue(EmptyTextVisibilityProperty);
            }
            set
            {
                SetValue(EmptyTextVisibilityProperty, value);
            }
        }

        public RadCustomGridView()
        {
            this.IsReadOnly = true;
            this.CanUserDeleteRows = false;
            this.CanUserInsertRows = false;
            this.AutoGenerateColumns = false;
            this.ShowGroupPanel = false;
            // Set as a local value, so a style setter cannot change it, but a XAML attribute or
            // binding applied after construction can.
            EmptyText = Localizer.GetString("FileSecurityNotFound");
            this.SetResourceReference(StyleProperty, typeof(RadGridView));
            // The template is read from application resources once, when the grid is constructed.
            Interaction.GetBehaviors(this).Add(new EmptyDataTemplateBehavior
            {
                EmptyDataTemplate = (DataTemplate)Application.Current.Resources["EmptyDataHintDataTemplate"]
            });
        }
    }
}
