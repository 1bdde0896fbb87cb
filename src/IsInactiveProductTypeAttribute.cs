/*
 * Marker on ProductType members; IsActive returns false when present.
 */
using System;

namespace BraviMex.ProductTypes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class IsInactiveProductTypeAttribute : Attribute
    {
    }
}
