/*
 * Item contract for ProductTypeHelper.Sort; GroupName is compared with Group names.
 */
namespace BraviMex.ProductTypes
{
    public interface IProductTypeInfo
    {
        ProductType ProductType { get; }
        string GroupName { get; }
    }
}
