/*
 * Button that holds an icon and a text as dependency properties and draws them through the
 * application-level RadCustomButtonTemplate. It also uses the RadButton style, stretched content
 * and the shared button width.
 */
using System.Windows;
using System.Windows.Media;
using Valvovo.ArchivingUI.Common;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.CustomControl
{
    public class RadCustomButton : RadButton
    {
        /// <summary>
        /// Meant for the content template to bind to; the getter returns null when the value is
        /// unset.
        /// </summary>
        public static readonly DependencyProperty IconSourceProperty = DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(RadCustomButton));
        public ImageSource IconSource
        {
            get
            {
                return GetValue(IconSourceProperty) as ImageSource;
            }
            set
            {
                SetValue(IconSourceProperty, value);
            }
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(RadCustomButton));
        public string Text
        {
            get
            {
                return GetValue(TextProperty) as string;
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        public RadCustomButton()
        {
            SetResourceReference(StyleProperty, typeof(RadButton));
            HorizontalContentAlignment = HorizontalAlignment.Stretch;
            Width = UIElementsSize.ButtonWidth;
            // Looked up once, at construction, in application resources only, so
            // Application.Current must exist and window-level resources are not consulted.
            ContentTemplate = (DataTemplate)Application.Current.Resources["RadCustomButtonTemplate"];
        }
    }
}
