// Stand-in for the maker's framework ValvovoNetCore.Helpers (not available): the name of a property given as a lambda.
using System;
using System.Linq.Expressions;

namespace ValvovoNetCore.Helpers
{
    public static class PropertyUtil
    {
        public static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            return ((MemberExpression)propertyExpression.Body).Member.Name;
        }
    }
}
