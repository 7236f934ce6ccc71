/*
 * A field that is a document property named by PropertyName; SearchTranslator parses that name as
 * a DocumentProperty, and instances with equal names are equal.
 */
using System;

namespace Valvovo.Archiving.Search.Structure
{
    [Serializable]
    public class DocumentPropertySearchField : SearchField
    {
        private DocumentPropertySearchField()
        {
        }

        public DocumentPropertySearchField(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        protected override string Key
        {
            get { return PropertyName; }
        }
    }
}
