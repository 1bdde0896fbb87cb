/*
 * Numbers every product type a basket item can have, and its attributes tell ProductTypeHelper how
 * to treat each type. ProductTypeGroup places a member in a Group at an index, and a member may
 * carry several of them; ProductTypeHelper.Sorted orders entries by group and then by that index.
 * The marker attributes feed IsNew, IsAction, IsActive and IsInternal. The numeric values are
 * explicit, so appending a member leaves existing values unchanged, and they are independent of
 * the sort index.
 */
using System;

namespace BraviMex.ProductTypes
{
    public enum ProductType
    {
        /// <summary>
        /// Value 0 is the enum default. With no group attribute it gets a null group and
        /// Int32.MaxValue, and the null group sorts ahead of Actions in Sorted.
        /// </summary>
        [IsInternalProductType]
        UnknownPosition = 0,
        [ProductTypeGroup(Group.GarageDoors, 2)]
        Iso20 = 1,
        /// <summary>
        /// Inactive and ungrouped, like several members below, so it lands among the null-group
        /// entries with index Int32.MaxValue.
        /// </summary>
        [IsInactiveProductType]
        NextDoorIso20 = 2,
        [ProductTypeGroup(Group.GarageDoors, 4)]
        Iso45 = 3,
        [ProductTypeGroup(Group.GarageDoors, 10)]
        NextDoorIso45 = 4,
        [ProductTypeGroup(Group.GarageDoors, 6)]
        Iso70 = 5,
        [ProductTypeGroup(Group.GarageDoors, 20)]
        UpAndOver = 6,
        [ProductTypeGroup(Group.GarageDoors, 12)]
        DuoPort = 7,
        [ProductTypeGroup(Group.GarageDoors, 13)]
        JaldetiaRol = 8,
        [ProductTypeGroup(Group.GarageDoors, 106)]
        GarageAccessories = 9,
        [ProductTypeGroup(Group.GarageDoors, 102)]
        Drives = 10,
        [ProductTypeGroup(Group.GarageDoors, 104)]
        DrivesAccessories = 11,
        [IsInactiveProductType]
        GarageSpareParts = 12,
        /// <summary>
        /// The two group attributes give this member two entries in Sorted, (GarageDoors, 200) and
        /// (SpareParts, 1). Sort picks one of them by matching the item's GroupName.
        /// </summary>
        [ProductTypeGroup(Group.GarageDoors, 200)]
        [ProductTypeGroup(Group.SpareParts, 1)]
        GaragedoorSpareParts = 13,
        [ProductTypeGroup(Group.SpareParts, 3)]
        IndustrialGarageSpareParts = 14,
        [ProductTypeGroup(Group.SpareParts, 4)]
        [ProductTypeGroup(Group.GarageDoors, 201)]
        SpringSparepartSet = 15,
        [ProductTypeGroup(Group.SteelDoors, 10)]
        [ProductTypeGroup(Group.SpareParts, 2)]
        SteelDoorSpareParts = 16,
        [IsInactiveProductType]
        FunctionalDoor1Leaf = 17,
        [IsInactiveProductType]
        FunctionalDoor1Leaf_premiovario = 18,
        [ProductTypeGroup(Group.SteelDoors, 1)]
        FunctionalDoor1Leaf_premioplano = 19,
        [IsInactiveProductType]
        FunctionalDoor2Leaf = 20,
        [IsInactiveProductType]
        FunctionalDoor2Leaf_premiovario = 21,
        [ProductTypeGroup(Group.SteelDoors, 2)]
        FunctionalDoor2Leaf_premioplano = 22,
        [IsInactiveProductType]
        FunctionalDoorSpareParts = 23,
        [ProductTypeGroup(Group.SteelDoors, 3)]
        FunctionalStandardDoor = 24,
        [IsNewProductType]
        [ProductTypeGroup(Group.TubularFrameDoors, 1)]
        TFD = 25,
        [IsNewProductType]
        [ProductTypeGroup(Group.TubularFrameDoors, 2)]
        TFDAluminium = 26,
        [IsNewProductType]
        [ProductTypeGroup(Group.TubularFrameDoors, 3)]
        TFDSteel = 27,
        /// <summary>
        /// Int32.MaxValue puts these retired actions after the numbered actions. Ties keep enum
        /// order in Sorted because LINQ ordering is stable.
        /// </summary>
        [IsInactiveProductType]
        [IsActionProductType]
        [ProductTypeGroup(Group.Actions, Int32.MaxValue)]
        GarageISO20Action = 28,
        [IsInactiveProductType]
        [IsActionProductType]
        [ProductTypeGroup(Group.Actions, Int32.MaxValue)]
        GarageISO20ActionAdvanced = 29,
        [IsInactiveProductType]
        [IsActionProductType]
        [ProductTypeGroup(Group.Actions, Int32.MaxValue)]
        GarageISO45Action = 30,
        [IsActionProductType]
        [IsInactiveProductType]
        [ProductTypeGroup(Group.Actions, Int32.MaxValue)]
        DriveNovomatic423Action = 31,
        [IsActionProductType]
        [IsInactiveProductType]
        ActionArticle = 32,
        [IsActionProductType]
        [ProductTypeGroup(Group.Actions, 4)]
        MultiplePurposeDoorAction = 33,
        /// <summary>
        /// Within GarageDoors each new member takes the index just before its older counterpart,
        /// for example Iso20New at 1 and then Iso20 at 2, or Iso45New at 3 and then Iso45 at 4.
        /// </summary>
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 1)]
        Iso20New = 34,
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 3)]
        Iso45New = 35,
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 9)]
        Iso45NextDoorNew = 36,
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 5)]
        Iso70New = 37,
        [IsActionProductType]
        [ProductTypeGroup(Group.Actions, 6)]
        SmartHomeAction = 38,
        [IsInternalProductType]
        FreePosition = 39,
        [IsActionProductType]
        [IsInactiveProductType]
        PromoDoors = 40,
        [ProductTypeGroup(Group.GarageDoors, 21)]
        SlidingDoors = 41,
        [ProductTypeGroup(Group.GarageDoors, 22)]
        SekurDoors = 42,
        /// <summary>
        /// Promotions take Actions indexes 1 to 3 and 5, around MultiplePurposeDoorAction at 4 and
        /// SmartHomeAction at 6.
        /// </summary>
        [IsActionProductType]
        [IsNewProductType]
        [ProductTypeGroup(Group.Actions, 1)]
        ISO20Promotion = 43,
        [IsActionProductType]
        [IsNewProductType]
        [ProductTypeGroup(Group.Actions, 2)]
        ISO20PromotionExtended = 44,
        [IsActionProductType]
        [IsNewProductType]
        [ProductTypeGroup(Group.Actions, 3)]
        ISO45Promotion = 45,
        [IsActionProductType]
        [IsNewProductType]
        [ProductTypeGroup(Group.Actions, 5)]
        NovomaticPromotion = 46,
        [IsNewProductType]
        [ProductTypeGroup(Group.SteelDoors, 4)]
        SteeldoorPremio = 47,
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 7)]
        KosyDoor = 48,
        /// <summary>
        /// Indexes 101 to 106 interleave new and older types: Operators 101, Drives 102,
        /// OperatorAccessories 103, DrivesAccessories 104, this member 105 and GarageAccessories
        /// 106.
        /// </summary>
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 105)]
        GarageAccessoriesNew = 49,
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 101)]
        Operators = 50,
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 103)]
        OperatorAccessories = 51,
        [IsNewProductType]
        [ProductTypeGroup(Group.Frames, 1)]
        StandardFrames = 52,
        [IsNewProductType]
        [ProductTypeGroup(Group.Frames, 2)]
        CustomFrames = 53,
        /// <summary>
        /// Appended last with value 54, yet it sorts at index 11, just ahead of DuoPort at 12.
        /// </summary>
        [IsNewProductType]
        [ProductTypeGroup(Group.GarageDoors, 11)]
        DuoPortNew = 54,
    }
}
