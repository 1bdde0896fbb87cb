/*
 * String constants naming basket item product types, plus one code for an extra option. Every
 * value in BasketItemProductType spells the name of a ProductType member, and the 55 constants
 * cover all 55 members, so a value can be matched to the enum by name. Because these are const
 * fields, their values are copied into each assembly that uses them at compile time, so changing a
 * value means rebuilding those callers.
 */
namespace BraviMex.ProductTypes
{
    /// <summary>
    /// Holds only constants. A new ProductType member should get a constant here whose string is
    /// spelled exactly like the enum name, so that the two stay matched by name.
    /// </summary>
    public class BasketItemProductType
    {
        public const string Iso20 = "Iso20";
        public const string NextDoorIso20 = "NextDoorIso20";
        public const string Iso45 = "Iso45";
        public const string NextDoorIso45 = "NextDoorIso45";
        public const string Iso70 = "Iso70";
        public const string UpAndOver = "UpAndOver";
        public const string DuoPort = "DuoPort";
        public const string JaldetiaRol = "JaldetiaRol";
        public const string GarageAccessories = "GarageAccessories";
        public const string Drives = "Drives";
        public const string DrivesAccessories = "DrivesAccessories";
        public const string GarageSpareParts = "GarageSpareParts";
        public const string GaragedoorSpareParts = "GaragedoorSpareParts";
        public const string IndustrialGarageSpareParts = "IndustrialGarageSpareParts";
        public const string SteelDoorSpareParts = "SteelDoorSpareParts";
        public const string SpringSparepartSet = "SpringSparepartSet";
        public const string FunctionalDoor1Leaf = "FunctionalDoor1Leaf";
        public const string FunctionalDoor1Leaf_premiovario = "FunctionalDoor1Leaf_premiovario";
        public const string FunctionalDoor1Leaf_premioplano = "FunctionalDoor1Leaf_premioplano";
        public const string FunctionalDoor2Leaf = "FunctionalDoor2Leaf";
        public const string FunctionalDoor2Leaf_premiovario = "FunctionalDoor2Leaf_premiovario";
        public const string FunctionalDoor2Leaf_premioplano = "FunctionalDoor2Leaf_premioplano";
        public const string FunctionalDoorSpareParts = "FunctionalDoorSpareParts";
        public const string FunctionalStandardDoor = "FunctionalStandardDoor";
        /// <summary>
        /// The constant name differs from its value: the value is the short enum name TFD, so it
        /// matches ProductType.TFD and not a member called TubularFrameDoor. The two constants
        /// below follow the same pattern.
        /// </summary>
        public const string TubularFrameDoor = "TFD";
        public const string TubularFrameDoorAluminium = "TFDAluminium";
        public const string TubularFrameDoorSteel = "TFDSteel";
        public const string UnknownPosition = "UnknownPosition";
        public const string GarageISO20Action = "GarageISO20Action";
        public const string GarageISO20ActionAdvanced = "GarageISO20ActionAdvanced";
        public const string GarageISO45Action = "GarageISO45Action";
        public const string DriveNovomatic423Action = "DriveNovomatic423Action";
        public const string ActionArticle = "ActionArticle";
        public const string FreePosition = "FreePosition";
        public const string MultiplePurposeDoorAction = "MultiplePurposeDoorAction";
        public const string Iso20New = "Iso20New";
        public const string Iso45New = "Iso45New";
        public const string Iso45NextDoorNew = "Iso45NextDoorNew";
        public const string Iso70New = "Iso70New";
        public const string DuoPortNew = "DuoPortNew";
        public const string SmartHomeAction = "SmartHomeAction";
        public const string PromoDoors = "PromoDoors";
        public const string SlidingDoors = "SlidingDoors";
        public const string SekurDoors = "SekurDoors";
        public const string ISO20Promotion = "ISO20Promotion";
        public const string ISO20PromotionExtended = "ISO20PromotionExtended";
        public const string ISO45Promotion = "ISO45Promotion";
        public const string NovomaticPromotion = "NovomaticPromotion";
        public const string SteeldoorPremio = "SteeldoorPremio";
        public const string KosyDoor = "KosyDoor";
        public const string GarageAccessoriesNew = "GarageAccessoriesNew";
        public const string Operators = "Operators";
        public const string OperatorAccessories = "OperatorAccessories";
        public const string StandardFrames = "StandardFrames";
        public const string CustomFrames = "CustomFrames";
    }

    /// <summary>
    /// Holds codes for extras on a basket item, not item types. Unlike the class above, its value
    /// carries an EXTRA_ prefix and matches no ProductType member.
    /// </summary>
    public class BasketItemExtrasProductType
    {
        /// <summary>
        /// Its constant name starts with GarageISO45Action, which ProductType marks inactive, and
        /// adds the ActionTransmitter part after the underscore.
        /// </summary>
        public const string GarageISO45Action_ActionTransmitter = "EXTRA_ISO45_ActionTransmitter";
    }
}
