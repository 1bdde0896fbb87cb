/*
 * Reads the attributes on ProductType members by reflection. The static constructor flattens the
 * group entries of every member into Sorted once. Sort looks up each item's index there, and the
 * flag methods test for marker attributes through GetAttribute and GetAttributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BraviMex.ProductTypes
{
    public static class ProductTypeHelper
    {
        public static List<ProductTypeIndex> Sorted { get; }

        static ProductTypeHelper()
        {
            // A null group maps to -1, so ungrouped entries come first, then the groups by numeric
            // value, then the index; for example (Actions, 1) comes before (GarageDoors, 1).
            Sorted = Enum.GetValues(typeof(ProductType)).Cast<ProductType>().SelectMany(x => x.Indexes()).OrderBy(x => (int?)x.Group ?? -1).ThenBy(x => x.Index).ToList();
        }

        public static void Sort<T>(this List<T> source) where T : class, IProductTypeInfo
        {
            source.Sort((a, b) =>
            {
                // Prefers the entry whose group name equals GroupName, then the member's first
                // entry in Sorted, then Int32.MaxValue. For example, GaragedoorSpareParts with
                // GroupName "SpareParts" gives 1; with any other name its GarageDoors entry comes
                // first in Sorted, which gives 200.
                int indexA = Sorted.FirstOrDefault(x => x.ProductType == a.ProductType && x.Group?.ToString() == a.GroupName)?.Index ?? (Sorted.FirstOrDefault(x => x.ProductType == a.ProductType)?.Index ?? Int32.MaxValue);
                int indexB = Sorted.FirstOrDefault(x => x.ProductType == b.ProductType && x.Group?.ToString() == b.GroupName)?.Index ?? (Sorted.FirstOrDefault(x => x.ProductType == b.ProductType)?.Index ?? Int32.MaxValue);
                // Only the index is compared, so items from different groups interleave. List.Sort
                // is unstable, so items with equal indexes may swap places.
                return indexA.CompareTo(indexB);
            });
        }

        public static bool IsNew(this ProductType value)
        {
            return value.GetAttribute<IsNewProductTypeAttribute>() != null;
        }

        public static bool IsAction(this ProductType value)
        {
            return value.GetAttribute<IsActionProductTypeAttribute>() != null;
        }

        /// <summary>
        /// Active means the member has no IsInactiveProductType marker, so a member without
        /// attributes counts as active.
        /// </summary>
        public static bool IsActive(this ProductType value)
        {
            return value.GetAttribute<IsInactiveProductTypeAttribute>() == null;
        }

        public static bool IsInternal(this ProductType value)
        {
            return value.GetAttribute<IsInternalProductTypeAttribute>() != null;
        }

        /// <summary>
        /// Never empty. A type with no group attribute, or a value that is not a defined member,
        /// yields one entry with a null group and Int32.MaxValue.
        /// </summary>
        public static IList<ProductTypeIndex> Indexes(this ProductType value)
        {
            var attributes = value.GetAttributes<ProductTypeGroupAttribute>();
            if (attributes == null || !attributes.Any())
            {
                return new List<ProductTypeIndex>()
                {
                    new ProductTypeIndex(value, null, int.MaxValue)
                };
            }
            return attributes.Select(x => new ProductTypeIndex(value, x.Group, x.Index)).ToList();
        }

        private static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            var attributes = value.GetAttributes<T>();
            if (attributes == null)
            {
                return default(T);
            }
            return attributes.FirstOrDefault();
        }

        internal static List<T> GetAttributes<T>(this Enum value) where T : Attribute
        {
            Type type = value.GetType();
            // Enum.GetName returns null for a number that is not a defined member, so callers get
            // null rather than an exception.
            string name = Enum.GetName(type, value);
            if (name == null)
            {
                return null;
            }
            FieldInfo field = type.GetField(name);
            if (field == null)
            {
                return null;
            }
            return field.GetCustomAttributes(false).OfType<T>().ToList();
        }
    }
}
