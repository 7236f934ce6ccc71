/*
 * Checks the field editor view models and the factory that picks them. It covers which editor each
 * field type gets for values and for default values, how each editor turns a stored string into
 * its own state and back, and how required editors report errors. Editors are built directly or
 * through ControlViewModelFactory, with no database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Entry.Controls;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.Entry
{
    public class FieldEditorTests
    {
        [Theory]
        [InlineData(FieldType.Text, typeof(TextBoxViewModel))]
        [InlineData(FieldType.Number, typeof(NumberViewModel))]
        [InlineData(FieldType.Date, typeof(DateViewModel))]
        [InlineData(FieldType.YesNo, typeof(CheckBoxViewModel))]
        [InlineData(FieldType.ComboBox, typeof(ComboBoxGuidStringViewModel))]
        [InlineData(FieldType.Label, typeof(LabelViewModel))]
        [InlineData(FieldType.Title, typeof(LabelViewModel))]
        public void FactoryGivesEachFieldTypeItsValueEditor(FieldType fieldType, Type editorType)
        {
            var fieldId = Guid.NewGuid();
            var documentTypeId = Guid.NewGuid();

            // The fifth argument ends up as IsRequired; Label and Title fields share the label
            // editor.
            var editor = ControlViewModelFactory.GenerateControlViewModel(fieldType, fieldId, Guid.Empty, documentTypeId, true, false);

            Assert.IsType(editorType, editor);
            Assert.Equal(fieldId, editor.FieldId);
            Assert.Equal(documentTypeId, editor.DocumentTypeId);
            Assert.Equal(fieldType, editor.FieldType);
            Assert.True(editor.IsRequired);
        }

        [Theory]
        [InlineData(FieldType.Text, typeof(TextBoxViewModel))]
        [InlineData(FieldType.Number, typeof(NumberViewModel))]
        [InlineData(FieldType.Date, typeof(DateComboBoxViewModel))]
        [InlineData(FieldType.YesNo, typeof(YesNoComboBoxViewModel))]
        [InlineData(FieldType.ComboBox, typeof(ComboBoxButtonViewModel))]
        public void FactoryGivesEachFieldTypeItsDefaultValueEditor(FieldType fieldType, Type editorType)
        {
            // Default-value editors differ from value editors for Date, YesNo and ComboBox fields.
            Assert.IsType(editorType, ControlViewModelFactory.GenerateDefaultValueViewModel(fieldType, Guid.NewGuid()));
        }

        [Fact]
        public void TextAndNumberEditorsConvertTheirValues()
        {
            var text = new TextBoxViewModel();
            text.SetValue("INV-7");
            Assert.Equal("INV-7", text.Text);
            Assert.Equal("INV-7", text.GetValue());

            var number = new NumberViewModel();
            var changed = new List<string>();
            number.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);
            // The string is parsed to a double, and a Value change is raised, so bound views
            // refresh.
            number.SetValue("42");
            Assert.Equal(42d, number.Value);
            Assert.Contains("Value", changed);
            Assert.Equal("42", number.GetValue());
            // Text that is not a number leaves the editor reading 0.
            number.SetValue("not a number");
            Assert.Equal("0", number.GetValue());
        }

        [Fact]
        public void DateEditorGivesItsDateInTheStoredFormat()
        {
            var date = new DateViewModel { SelectedDate = new DateTime(2024, 3, 5) };
            // Stored dates use year/month/day with zero padding, so 5 March 2024 becomes
            // 2024/03/05; no date gives an empty string.
            Assert.Equal("2024/03/05", date.GetValue());

            date.SelectedDate = null;
            Assert.Equal(string.Empty, date.GetValue());
        }

        [Fact]
        public void CheckBoxEditorTakesBooleansAndYesNoOptions()
        {
            var checkBox = new CheckBoxViewModel();

            // True and Yes check the box, while No, empty and NotSelected clear it. After Yes,
            // GetValue reads True, so the stored form is the boolean text. Any other word throws
            // FormatException.
            checkBox.SetValue("True");
            Assert.True(checkBox.IsChecked);
            checkBox.SetValue("No");
            Assert.False(checkBox.IsChecked);
            checkBox.SetValue("Yes");
            Assert.Equal("True", checkBox.GetValue());
            checkBox.SetValue(string.Empty);
            Assert.False(checkBox.IsChecked);
            checkBox.SetValue("NotSelected");
            Assert.False(checkBox.IsChecked);
            Assert.Throws<FormatException>(() => checkBox.SetValue("maybe"));
        }

        [Fact]
        public void ComboEditorSelectsTheStoredItemOrTheFirst()
        {
            var first = Guid.NewGuid();
            var second = Guid.NewGuid();
            var combo = new ComboBoxGuidStringViewModel
            {
                Items = new List<KeyValuePair<Guid, string>>
                {
                    new KeyValuePair<Guid, string>(first, "Paid"),
                    new KeyValuePair<Guid, string>(second, "Open")
                }
            };

            // GetValue gives the selected GUID as text, and GetUiValue gives its label.
            combo.SetValue(second.ToString());
            Assert.Equal(second, combo.SelectedValue);
            Assert.Equal(second.ToString(), combo.GetValue());
            Assert.Equal("Open", combo.GetUiValue());

            // A GUID not in Items falls back to the first item rather than clearing the selection.
            combo.SetValue(Guid.NewGuid().ToString());
            Assert.Equal(first, combo.SelectedValue);
        }

        [Fact]
        public void DefaultValueEditorsKeepDateAndYesNoOptions()
        {
            var date = (DateComboBoxViewModel)ControlViewModelFactory.GenerateDefaultValueViewModel(FieldType.Date, Guid.NewGuid());
            Assert.Contains(date.Items, item => item.Key == FieldTypeDateOptions.Today);
            // Today round-trips by name; an unknown word selects MutlipleInvalid instead of
            // throwing.
            date.SetValue("Today");
            Assert.Equal("Today", date.GetValue());
            date.SetValue("someday");
            Assert.Equal(FieldTypeDateOptions.MutlipleInvalid, date.SelectedValue);

            var yesNo = (YesNoComboBoxViewModel)ControlViewModelFactory.GenerateDefaultValueViewModel(FieldType.YesNo, Guid.NewGuid());
            yesNo.SetValue("No");
            Assert.Equal("No", yesNo.GetValue());
            // After No, setting NotSelected still leaves GetValue at No.
            yesNo.SetValue("NotSelected");
            Assert.Equal("No", yesNo.GetValue());
        }

        [Fact]
        public void RequiredEditorReportsAnEmptyValue()
        {
            var required = new TextBoxViewModel { IsRequired = true };
            // A single space counts as empty, so the required text editor reports an error on its
            // Text property until real text is entered.
            required.Text = " ";
            Assert.True(required.HasErrors);
            Assert.NotEmpty(required.GetErrors("Text").Cast<string>());
            required.Text = "INV-7";
            Assert.False(required.HasErrors);

            var number = new NumberViewModel { IsRequired = true };
            // A required number editor with nothing set is invalid.
            Assert.False(number.IsValid());

            var optional = new TextBoxViewModel();
            optional.Text = string.Empty;
            // Without IsRequired, an empty value raises no error.
            Assert.False(optional.HasErrors);
        }
    }
}
