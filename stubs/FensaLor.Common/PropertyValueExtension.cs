// Stand-in for the maker's library FensaLor.Common, which can't be had here: only the property
// lookup that the routing criteria call, written from that caller.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FensaLor.Common
{
    public static class PropertyValueExtension
    {
        /// <summary>
        /// Finds, in objRef and the objects it holds, those whose type is named parentType (objRef
        /// itself when parentType is empty), and returns the values of their properties named in
        /// propertyNameSet, in that order; null when no such property holds a value.
        /// </summary>
        public static IEnumerable<string> FindAllPropertyValueNameSetByPropertyNameSetAndParentType<T>(this T objRef, string[] propertyNameSet, string parentType)
        {
            var parents = new List<object>();
            FindParents(objRef, parentType, parents, new HashSet<object>());
            var values = (from parent in parents
                          from propertyName in propertyNameSet
                          let property = parent.GetType().GetProperty(propertyName)
                          where property != null && property.GetIndexParameters().Length == 0
                          let value = property.GetValue(parent, null)
                          where value != null
                          select value.ToString()).ToList();
            return values.Count > 0 ? values : null;
        }

        private static void FindParents(object current, string parentType, List<object> parents, HashSet<object> visited)
        {
            if (current == null || current is string || current.GetType().IsValueType || !visited.Add(current))
            {
                return;
            }
            if (string.IsNullOrEmpty(parentType) ? parents.Count == 0 : current.GetType().Name == parentType)
            {
                parents.Add(current);
            }
            var children = current as IEnumerable ?? current.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead)
                .Select(p => p.GetValue(current, null));
            foreach (var child in children)
            {
                FindParents(child, parentType, parents, visited);
            }
        }
    }
}
