/*
 * Marker on ProductType members; IsAction returns true when present.
 */
using System;

namespace BraviMex.ProductTypes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class IsActionProductTypeAttribute : Attribute
    {
    }
}
