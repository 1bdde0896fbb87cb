/*
 * Catalogue groups; their numeric values order groups in ProductTypeHelper.Sorted.
 */
namespace BraviMex.ProductTypes
{
    public enum Group
    {
        Actions = 0,
        GarageDoors = 1,
        SteelDoors = 2,
        TubularFrameDoors = 3,
        Frames = 4,
        SpareParts = 5,
    }
}
