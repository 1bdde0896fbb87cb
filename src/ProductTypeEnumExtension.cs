using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BraviMex.ProductTypes
{
    public static class ProductTypeEnumExtension
    {
        /// <summary>
        /// Checks if the ProductType has the IsNewProductTypeAttribute.
        /// </summary>
        /// <param name="value">ProductType value</param>
        public static bool IsNewProductType(this Enum value)
        {
            return value.GetAttribute<IsNewProductTypeAttribute>() != null;
        }

        public static bool IsActionProductType(this Enum value)
        {
            return value.GetAttribute<IsActionProductTypeAttribute>() != null;
        }

        public static bool IsActiveProductType(this Enum value)
        {
            // Values are active unless marked inactive, so an unmarked or unnamed value counts as
            // active.
            return value.GetAttribute<IsInactiveProductTypeAttribute>() == null;
        }

        public static bool IsInternalProductType(this Enum value)
        {
            return value.GetAttribute<IsInternalProductTypeAttribute>() != null;
        }

        
        private static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            var type = value.GetType();
            // Enum.GetName returns null for values with no named member, such as combined flags or
            // casts of undefined numbers, so those carry no attributes.
            var name = Enum.GetName(type, value);
            if (name == null) return default(T);

            var field = type.GetField(name);
            if (field == null) return default(T);

            return field.GetCustomAttributes(false).OfType<T>().FirstOrDefault();
        }
  
        public static IList<Group> ProductTypeGroups(this Enum value)
        {
            var groups = value.GetAttribute<ProductTypeGroupsAttribute>();
            // Without a groups attribute holding a list, the value's ProductTypeGroup attributes
            // give its groups, as on ProductType's members. Callers always get a list: empty when
            // the value has neither.
            return groups?.Groups ?? value.GetAttributes<ProductTypeGroupAttribute>()?.Select(x => x.Group).ToList() ?? new List<Group>();
        }



    }
}
