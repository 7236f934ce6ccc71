/*
 * Combo box listing every SecurityLevel value as a ComboItem, with all templates built in code.
 * Each drop-down row shows the item's Icon followed by its Value text, while the closed box shows
 * only the Icon. SelectedValue yields the chosen item's Key. The items are fixed at construction,
 * before the RadComboBox style reference is set.
 */
using System.Collections.Generic;
using System.Windows;
using Valvovo.ArchivingUI.Common;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.CustomControl
{
    public class SecurityComboBox : RadComboBox
    {
        /// <summary>
        /// Written once in the constructor and used only as the ItemsSource.
        /// </summary>
        private IEnumerable<ComboItem> securityLevels;
        private IEnumerable<ComboItem> SecurityLevels
        {
            get
            {
                return this.securityLevels;
            }
            set
            {
                this.securityLevels = value;
            }
        }

        public SecurityComboBox()
        {
            this.SecurityLevels = EnumHelper.GetAllComboItems<Archiving.Model.Enumerations.SecurityLevel>();
            this.ItemsSource = this.SecurityLevels;
            this.SelectedValuePath = "Key";

            // The drop-down row layout: a horizontal panel holding the Icon image, then the Value
            // text.
            DataTemplate itemTemplate = new DataTemplate();
            itemTemplate.DataType = typeof(ComboItem);
            FrameworkElementFactory stackPanelFactory = new FrameworkElementFactory(typeof(System.Windows.Controls.StackPanel));
            stackPanelFactory.Name = "stackPanel";
            stackPanelFactory.SetValue(System.Windows.Controls.StackPanel.OrientationProperty, System.Windows.Controls.Orientation.Horizontal);
            stackPanelFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

            FrameworkElementFactory spinnerFactory = new FrameworkElementFactory(typeof(System.Windows.Controls.Image));
            spinnerFactory.SetBinding(System.Windows.Controls.Image.SourceProperty, new System.Windows.Data.Binding("Icon"));
            // Stretch.None shows the icon at its natural size.
            spinnerFactory.SetValue(System.Windows.Controls.Image.StretchProperty, System.Windows.Media.Stretch.None);
            spinnerFactory.SetValue(System.Windows.Controls.Image.HorizontalAlignmentProperty, HorizontalAlignment.Right);
            stackPanelFactory.AppendChild(spinnerFactory);


            FrameworkElementFactory textFactory = new FrameworkElementFactory(typeof(System.Windows.Controls.TextBlock));
            textFactory.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new System.Windows.Data.Binding("Value"));
            stackPanelFactory.AppendChild(textFactory);

            itemTemplate.VisualTree = stackPanelFactory;
            this.ItemTemplate = itemTemplate;

            // The closed box shows only the icon, so the selected level's text is not visible
            // until the drop-down opens.
            DataTemplate selectionBoxTemplate = new DataTemplate();
            selectionBoxTemplate.DataType = typeof(ComboItem);
            FrameworkElementFactory spinner2Factory = new FrameworkElementFactory(typeof(System.Windows.Controls.Image));
            spinner2Factory.SetBinding(System.Windows.Controls.Image.SourceProperty, new System.Windows.Data.Binding("Icon"));
            spinner2Factory.SetValue(System.Windows.Controls.Image.StretchProperty, System.Windows.Media.Stretch.None);
            selectionBoxTemplate.VisualTree = spinner2Factory;
            this.SelectionBoxTemplate = selectionBoxTemplate;

            this.SetResourceReference(StyleProperty, typeof(RadComboBox));
        }
    }
}
