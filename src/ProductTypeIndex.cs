/*
 * One sort key: a ProductType's index within a Group; Group is null when the member has no group
 * attribute.
 */
namespace BraviMex.ProductTypes
{
    public class ProductTypeIndex
    {
        public ProductType ProductType { get; set; }
        public Group? Group { get; set; }
        public int Index { get; set; }

        public ProductTypeIndex(ProductType productType, Group? group, int index)
        {
            this.ProductType = productType;
            this.Group = group;
            this.Index = index;
        }
    }
}
