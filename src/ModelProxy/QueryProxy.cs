/*
 * Wraps a model Query for binding and validation. Name and XmlQuery pass straight through to the
 * model, and ID is exposed read-only.
 */
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Properties;
using System;
using System.ComponentModel.DataAnnotations;

namespace Valvovo.ArchivingUI.ModelProxy
{
    public class QueryProxy : ValidatableBindableBase
    {
        #region Constructors
        public QueryProxy(Query query)
        {
            // A null query is rejected, so every property can dereference query.
            if (query == null)
                throw new ArgumentNullException("query");

            this.query = query;
        }
        #endregion

        #region Properties
        #region General
        private readonly Query query;
        public Query Query
        {
            get { return query; }
        }
        #endregion

        #region Bindable
        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "NameIsRequired")]
        [MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
        public String Name
        {
            get { return query.Name; }
            set
            {
                String oldValue = query.Name;
                query.Name = value;
                SetProperty(ref oldValue, value);
            }
        }

        /// <summary>
        /// Read-only: the proxy never changes the query's identity.
        /// </summary>
        public Guid ID
        {
            get { return query.ID; }
        }

        public String XmlQuery
        {
            get { return query.XmlQuery; }
            set
            {
                // Stores the XML text as given, with no parsing or validation attribute.
                String oldValue = query.XmlQuery;
                query.XmlQuery = value;
                SetProperty(ref oldValue, value);
            }
        }
        #endregion
        #endregion
    }
}
