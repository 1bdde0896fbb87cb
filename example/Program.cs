using System;
using System.Collections.Generic;
using System.Linq;
using BraviMex.ProductTypes;

namespace BraviMex.ProductTypes.Example
{
    /// <summary>
    /// The caller's own basket item; the library only reads it through IProductTypeInfo.
    /// </summary>
    public class BasketItem : IProductTypeInfo
    {
        public ProductType ProductType { get; }
        public string GroupName { get; }

        public BasketItem(ProductType productType, string groupName)
        {
            this.ProductType = productType;
            this.GroupName = groupName;
        }
    }

    public static class Program
    {
        /// <summary>
        /// Without arguments prints ProductTypeHelper.Sorted. Each argument is one basket item,
        /// CODE or CODE:GROUPNAME, CODE being a BasketItemProductType value; the items are printed
        /// in the order ProductTypeHelper.Sort gives them.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                foreach (ProductTypeIndex entry in ProductTypeHelper.Sorted)
                {
                    Console.WriteLine($"{(object)entry.Group ?? "-"} {entry.Index} {entry.ProductType} {Flags(entry.ProductType)}");
                }
                return 0;
            }

            var items = new List<BasketItem>();
            foreach (string arg in args)
            {
                string[] parts = arg.Split(':', 2);
                if (!Enum.IsDefined(typeof(ProductType), parts[0]))
                {
                    Console.Error.WriteLine($"Unknown basket item code: {parts[0]}");
                    return 1;
                }
                items.Add(new BasketItem(Enum.Parse<ProductType>(parts[0]), parts.Length > 1 ? parts[1] : null));
            }

            // The static form: items.Sort() would bind to List<T>.Sort.
            ProductTypeHelper.Sort(items);
            foreach (BasketItem item in items)
            {
                string indexes = string.Join(" ", item.ProductType.Indexes().Select(x => $"{(object)x.Group ?? "-"}:{x.Index}"));
                Console.WriteLine($"{item.ProductType} {item.GroupName ?? "-"} {indexes} {Flags(item.ProductType)}");
            }
            return 0;
        }

        private static string Flags(ProductType value)
        {
            return $"new={value.IsNew()} action={value.IsAction()} active={value.IsActive()} internal={value.IsInternal()}";
        }
    }
}
