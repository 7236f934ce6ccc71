/*
 * Base of the three kinds of search field that a QueryItem can hold; XmlInclude lets XmlSerializer
 * write and read each subclass through the base-typed property. Subclasses supply a Key, and
 * equality and hashing use only the runtime type and that key, so DataType and SearchType have no
 * effect on whether two fields are equal. Each string constant's value is its own name.
 */
using System;
using System.Xml.Serialization;

namespace Valvovo.Archiving.Search.Structure
{
    [Serializable]
    [XmlInclude(typeof(DocumentPropertySearchField))]
    [XmlInclude(typeof(DocumentIndexingFieldSearchField))]
    [XmlInclude(typeof(DocumentSourceFieldSearchField))]
    public abstract class SearchField
    {
        #region Source field names

        public const string SourceIndex = "SourceIndex";
        public const string SourceEntityCode = "SourceEntityCode";
        public const string SourceAccountId = "SourceAccountId";
        public const string SourceCurrencyId = "SourceCurrencyId";
        public const string SourceDocumentDate = "SourceDocumentDate";
        public const string SourceAmount = "SourceAmount";
        public const string SourceReference = "SourceReference";
        public const string SourceBranchId = "SourceBranchId";
        public const string SourceNumber = "SourceNumber";
        public const string DocumentDirection = "DocumentDirection";
        public const string SourceReferenceNumber = "SourceReferenceNumber";
        public const string SourceCreatedDate = "SourceCreatedDate";
        public const string SourceDueDate = "SourceDueDate";
        public const string SourceStateTypeId = "SourceStateTypeId";
        public const string SourceSellerId = "SourceSellerId";
        public const string SourceBuyerId = "SourceBuyerId";
        public const string SourceSellerCostCenterId = "SourceSellerCostCenterId";
        public const string SourceBuyerAccountId = "SourceBuyerAccountId";
        public const string SourceBuyerCostCenterId = "SourceBuyerCostCenterId";
        public const string SourceBuyerAccountNumber = "SourceBuyerAccountNumber";
        public const string SourceBuyerAccountBankId = "SourceBuyerAccountBankId";
        public const string SourceBuyerAccountBankBranchName = "SourceBuyerAccountBankBranchName";
        public const string SourceBuyerAccountOwnerTitle = "SourceBuyerAccountOwnerTitle";
        public const string MediatorTransferDatetime = "MediatorTransferDatetime";
        public const string MediatorTransferNumber = "MediatorTransferNumber";
        public const string MediatorTransferTrackingNumber = "MediatorTransferTrackingNumber";

        #endregion

        #region Properties

        /// <summary>
        /// SearchTranslator reads this to choose a numeric, date or text comparison.
        /// </summary>
        public DataType DataType { get; set; }

        public SearchType SearchType { get; set; }

        #endregion

        #region Equality

        /// <summary>
        /// The field's identity within its subclass: a property name, an indexing field id, or the
        /// joined source triples.
        /// </summary>
        protected abstract string Key { get; }

        public override bool Equals(object obj)
        {
            var other = obj as SearchField;
            // The type check keeps a property field named X from equalling a field of another
            // subclass whose key is also X.
            return other != null && other.GetType() == GetType() && other.Key == Key;
        }

        public override int GetHashCode()
        {
            // Built from the same two parts as Equals, so equal fields hash alike.
            return (GetType().Name + Key).GetHashCode();
        }

        #endregion
    }
}
