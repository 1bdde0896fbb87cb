/*
 * Marker on ProductType members; IsInternal returns true when present.
 */
using System;

namespace BraviMex.ProductTypes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class IsInternalProductTypeAttribute : Attribute
    {
    }
}
