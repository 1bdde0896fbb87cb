/*
 * Places a ProductType member in a Group at an index; AllowMultiple lets one member sit in several
 * groups.
 */
using System;

namespace BraviMex.ProductTypes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class ProductTypeGroupAttribute : Attribute
    {
        public Group Group { get; set; }
        public int Index { get; set; }

        public ProductTypeGroupAttribute(Group group, int index = Int32.MaxValue)
        {
            this.Group = group;
            this.Index = index;
        }
    }
}
