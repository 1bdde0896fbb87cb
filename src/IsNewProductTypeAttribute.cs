/*
 * Marker on ProductType members; IsNew returns true when present.
 */
using System;

namespace BraviMex.ProductTypes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class IsNewProductTypeAttribute : Attribute
    {
    }
}
