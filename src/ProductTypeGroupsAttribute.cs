/*
 * Marks an enum field with a list of groups, which ProductTypeGroups returns for that value ahead
 * of any single-group attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BraviMex.ProductTypes
{
    /// <summary>
    /// Attribute for assigning groups to ProductTypes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ProductTypeGroupsAttribute : Attribute
    {
        public List<Group> Groups { get; }

        public ProductTypeGroupsAttribute(params Group[] groups)
        {
            // A null argument leaves Groups null, so ProductTypeGroups falls back to the
            // single-group attributes; no arguments give an empty list, which it returns instead.
            Groups = groups?.ToList();
        }
    }
}
