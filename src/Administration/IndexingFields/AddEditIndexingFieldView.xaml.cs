/*
 * Code-behind for the view used to add or edit an indexing field; it only builds the XAML layout.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
	public partial class AddEditIndexingFieldView : UserControl
	{
        public AddEditIndexingFieldView()
        {
            // Loads the controls declared in the matching XAML file.
            InitializeComponent();
        }
	}
}
