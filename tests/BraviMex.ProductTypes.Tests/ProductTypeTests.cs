/*
 * Tests for the product type helpers, run with xUnit: the precomputed Sorted list, in-place Sort
 * of caller items, the per-type Indexes, the four flag checks in both extension forms, reading
 * group attributes from any enum, and the BasketItemProductType string codes. The tests share no
 * state; each fact reads the library's static data or builds its own items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace BraviMex.ProductTypes.Tests
{
    public class ProductTypeTests
    {
        /// <summary>
        /// A minimal IProductTypeInfo holder, so Sort can be tested without the example program's
        /// basket type.
        /// </summary>
        private class Item : IProductTypeInfo
        {
            public ProductType ProductType { get; }
            public string GroupName { get; }

            public Item(ProductType productType, string groupName)
            {
                this.ProductType = productType;
                this.GroupName = groupName;
            }
        }

        /// <summary>
        /// A private enum, separate from ProductType, showing ProductTypeGroups() works on any
        /// enum: one member with groups, one without the attribute, one whose attribute gets a null
        /// array.
        /// </summary>
        private enum Tagged
        {
            [ProductTypeGroups(Group.Frames, Group.Actions)]
            Grouped,
            Plain,
            [ProductTypeGroups(null)]
            NullArray,
        }

        [Fact]
        public void SortedPutsUngroupedFirstThenGroupsByValueThenIndex()
        {
            List<ProductTypeIndex> sorted = ProductTypeHelper.Sorted;
            Assert.Equal(58, sorted.Count);
            // TakeWhile counts only the leading entries with no group; the next assertion proves
            // none turn up later.
            int ungrouped = sorted.TakeWhile(x => x.Group == null).Count();
            Assert.Equal(11, ungrouped);
            Assert.DoesNotContain(sorted.Skip(ungrouped), x => x.Group == null);
            // The loop starts one past the first grouped entry, so both compared entries have a
            // group and the lifted nullable comparison is meaningful.
            for (int i = ungrouped + 1; i < sorted.Count; i++)
            {
                Assert.True(sorted[i - 1].Group < sorted[i].Group
                    || (sorted[i - 1].Group == sorted[i].Group && sorted[i - 1].Index <= sorted[i].Index));
            }
            // A type in two groups appears once per group, each with its own index.
            Assert.Equal(new[] { "GarageDoors 200", "SpareParts 1" },
                sorted.Where(x => x.ProductType == ProductType.GaragedoorSpareParts).Select(x => $"{x.Group} {x.Index}"));
        }

        [Fact]
        public void SortUsesGroupNameThenFirstEntryAndPutsUngroupedLast()
        {
            var items = new List<Item>
            {
                new Item(ProductType.UnknownPosition, null),
                new Item(ProductType.SpringSparepartSet, "Garage"),
                new Item(ProductType.GaragedoorSpareParts, null),
                new Item(ProductType.Iso45, null),
                new Item(ProductType.GaragedoorSpareParts, "SpareParts"),
            };
            // Sort reorders the list in place. The expected order puts the SpareParts-named
            // GaragedoorSpareParts item before the unnamed one and the ungrouped UnknownPosition
            // last.
            ProductTypeHelper.Sort(items);
            Assert.Equal(new[] { "GaragedoorSpareParts SpareParts", "Iso45 ", "GaragedoorSpareParts ", "SpringSparepartSet Garage", "UnknownPosition " },
                items.Select(x => $"{x.ProductType} {x.GroupName}"));
        }

        [Fact]
        public void IndexesHasAnEntryPerGroupOrOneNullEntry()
        {
            // OrderBy is applied because the test does not rely on the order Indexes yields its
            // entries.
            Assert.Equal(new[] { "GarageDoors 200", "SpareParts 1" },
                ProductType.GaragedoorSpareParts.Indexes().Select(x => $"{x.Group} {x.Index}").OrderBy(x => x));
            // A type with no group still yields exactly one entry, with a null group and an index
            // of Int32.MaxValue.
            ProductTypeIndex single = Assert.Single(ProductType.UnknownPosition.Indexes());
            Assert.Null(single.Group);
            Assert.Equal(Int32.MaxValue, single.Index);
        }

        [Fact]
        public void FlagsFollowAttributesAndUndefinedValueIsOnlyActive()
        {
            Assert.True(ProductType.TFD.IsNew());
            Assert.False(ProductType.Iso20.IsNew());
            Assert.True(ProductType.SmartHomeAction.IsAction());
            Assert.False(ProductType.Iso20.IsAction());
            Assert.True(ProductType.Iso20.IsActive());
            Assert.False(ProductType.NextDoorIso20.IsActive());
            Assert.True(ProductType.FreePosition.IsInternal());
            Assert.False(ProductType.Iso20.IsInternal());

            // 999 is not a ProductType member; with no attributes to read, only IsActive returns
            // true.
            var undefined = (ProductType)999;
            Assert.False(undefined.IsNew() || undefined.IsAction() || undefined.IsInternal());
            Assert.True(undefined.IsActive());
        }

        [Fact]
        public void EnumExtensionFlagsFollowAttributes()
        {
            Assert.True(ProductType.TFD.IsNewProductType());
            Assert.False(ProductType.Iso20.IsNewProductType());
            Assert.True(ProductType.SmartHomeAction.IsActionProductType());
            Assert.False(ProductType.Iso20.IsActionProductType());
            Assert.True(ProductType.Iso20.IsActiveProductType());
            Assert.False(ProductType.NextDoorIso20.IsActiveProductType());
            Assert.True(ProductType.FreePosition.IsInternalProductType());
            Assert.False(ProductType.Iso20.IsInternalProductType());
        }

        [Fact]
        public void ProductTypeGroupsReadsEitherAttributeOrIsEmpty()
        {
            Assert.Equal(new[] { Group.Frames, Group.Actions }, Tagged.Grouped.ProductTypeGroups());
            Assert.Equal(new[] { Group.GarageDoors, Group.SpareParts }, ProductType.GaragedoorSpareParts.ProductTypeGroups().OrderBy(x => x));
            Assert.Empty(Tagged.Plain.ProductTypeGroups());
            // A null array passed to the attribute reads back as empty, the same as no attribute
            // at all.
            Assert.Empty(Tagged.NullArray.ProductTypeGroups());
        }

        [Fact]
        public void BasketItemCodesNameProductTypeMembers()
        {
            FieldInfo[] constants = typeof(BasketItemProductType).GetFields(BindingFlags.Public | BindingFlags.Static);
            Assert.Equal(ProductType.TFD, Enum.Parse<ProductType>(BasketItemProductType.TubularFrameDoor));
            // Every public static field of BasketItemProductType is read as a string and must name
            // a ProductType member; the field name is the failure message, identifying the bad
            // code.
            Assert.All(constants, x => Assert.True(Enum.IsDefined(typeof(ProductType), (string)x.GetValue(null)), x.Name));
        }
    }
}
