/*
 * Builds an IdtModel from the record layout of an application primitive data type whose category
 * is COM_AXIS, CURVE or MAP. It walks the layout's group tree recursively. Iterator groups become
 * ARRAY models sized by the element count of their axis. Other groups become a STRUCTURE or
 * collapse to their single child, and V entries become TYPE_REFERENCE leaves. Any unsupported
 * piece makes the whole result null. Axis indices come from the group when one is given; otherwise
 * they are taken in order from the data type's memory layout, using counters that TryCreateModel
 * does not reset.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using System;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.IdtGeneration
{
    class IdtModelGenerator : IIdtModelGenerator
    {
        private readonly ApplicationPrimitiveDataType adt;

        /// <summary>
        /// Once any group states its axis explicitly, calculated indices are refused for every
        /// later group.
        /// </summary>
        private bool recordLayoutDefinesGroupAxisIndex = false;
        /// <summary>
        /// Number of axis indices already consumed from the memory layout; it advances by one for
        /// each group whose index is calculated.
        /// </summary>
        private int calculatedGroupIndexCount = 0;

        public IdtModelGenerator(ApplicationPrimitiveDataType adt)
        {
            this.adt = adt;
        }

        public IdtModel TryCreateModel()
        {
            if (adt.Category.Value != "COM_AXIS" && adt.Category.Value != "CURVE" && adt.Category.Value != "MAP")
                return null;

            var recordLayoutGroup = adt.RecordLayout?.SwRecordLayoutGroup.Value;
            if (recordLayoutGroup == null)
                return null;

            var model = TryGenerateIdtModelForRecordLayoutGroup(recordLayoutGroup);
            // Only the root gets the name formed from the data type plus "_IDT". This replaces any
            // name from GetModelShortName, and supplies one for a root STRUCTURE, which otherwise
            // has none.
            if (model != null)
                model.ShortName = adt.ShortName.Value + "_IDT";
            return model;
        }

        private IdtModel TryGenerateIdtModelForRecordLayoutGroup(ISwRecordLayoutGroup recordLayoutGroup)
        {
            if (recordLayoutGroup.IsIterator())
                return TryGenerateIdtModelForRecordLayoutIteratorGroup(recordLayoutGroup);
            else
                return TryGenerateIdtModelForRecordLayoutStructureGroup(recordLayoutGroup);
        }

        private IdtModel TryGenerateIdtModelForRecordLayoutIteratorGroup(ISwRecordLayoutGroup recordLayoutGroup)
        {
            if (!recordLayoutGroup.IteratesAllElements())
                return null;

            var axisIndex = UseOrCalculateAxisIndex(recordLayoutGroup);
            if (axisIndex == null)
                return null;

            var numberOfElements = adt.GetNumberOfElementsInAxis(axisIndex.Value);
            if (numberOfElements == null)
                return null;

            var width = recordLayoutGroup.SwRecordLayoutGroupContent.Value?.MixedContent;
            // The iterator must contain exactly one content element. Null content makes the count
            // null, which also fails this test.
            if (width?.Count != 1)
                return null;

            var element = TryGenerateIdtModelForRecordLayoutGroupOrV(width.First());
            if (element == null)
                return null;
            // Array elements always get the fixed name "SubElement", whatever name their own
            // layout entry would give.
            element.ShortName = "SubElement";

            return new IdtModel
            {
                ShortName = GetModelShortName(recordLayoutGroup),
                Category = "ARRAY",
                ArraySize = numberOfElements.Value,
                SubElements = { element }
            };
        }

        private IdtModel TryGenerateIdtModelForRecordLayoutStructureGroup(ISwRecordLayoutGroup recordLayoutGroup)
        {
            var innerRecordLayoutGroup = recordLayoutGroup.SwRecordLayoutGroupContent.Value;
            // Empty content yields null. A single child is returned unwrapped, so it keeps its own
            // name and category instead of becoming a one-member STRUCTURE.
            if (innerRecordLayoutGroup == null || innerRecordLayoutGroup.MixedContent.Count == 0)
                return null;
            else if (innerRecordLayoutGroup.MixedContent.Count == 1)
                return TryGenerateIdtModelForRecordLayoutGroupOrV(innerRecordLayoutGroup.MixedContent.First());
            else
            {
                var model = new IdtModel() { Category = "STRUCTURE" };
                foreach (var contentElement in innerRecordLayoutGroup.MixedContent)
                {
                    var element = TryGenerateIdtModelForRecordLayoutGroupOrV(contentElement);
                    if (element == null)
                        return null;
                    model.SubElements.Add(element);
                }
                return model;
            }
        }

        private IdtModel TryGenerateIdtModelForRecordLayoutV(ISwRecordLayoutV v)
        {
            var baseTypeEnum = v.BaseTypeRef.Value?.GetBaseType();
            // A base type of 0 is treated the same as a missing reference.
            if (baseTypeEnum == null || baseTypeEnum == 0)
                return null;
            return new IdtModel
            {
                ShortName = GetModelShortName(v),
                Category = "TYPE_REFERENCE",
                BaseType = baseTypeEnum.Value
            };
        }

        private IdtModel TryGenerateIdtModelForRecordLayoutGroupOrV(IMixedContentElement contentElement)
        {
            switch (contentElement.Content)
            {
                case ISwRecordLayoutGroup recordLayoutGroup:
                    return TryGenerateIdtModelForRecordLayoutGroup(recordLayoutGroup);
                case ISwRecordLayoutV recordLayoutV:
                    return TryGenerateIdtModelForRecordLayoutV(recordLayoutV);
                default:
                    return null;
            }
        }

        private uint? UseOrCalculateAxisIndex(ISwRecordLayoutGroup recordLayoutGroup)
        {
            var defindedIndex = recordLayoutGroup.SwRecordLayoutGroupAxis.Value;
            if (defindedIndex != null)
            {
                // Recording an explicit axis disables the calculated fallback for all groups
                // processed afterwards.
                recordLayoutDefinesGroupAxisIndex = true;
                return defindedIndex;
            }
            return CalculateAxisIndex(recordLayoutGroup);
        }

        private uint? CalculateAxisIndex(ISwRecordLayoutGroup recordLayoutGroup)
        {
            if (recordLayoutDefinesGroupAxisIndex)
                return null;

            var category = recordLayoutGroup.GetInheritedCategory();
            var memoryLayout = adt.GetMemoryLayout(category);
            // The memory layout is looked up with the group's inherited category. A missing layout
            // or exhausted entries give null, which rejects the iterator group.
            if (memoryLayout == null || calculatedGroupIndexCount >= memoryLayout.Length)
                return null;

            // For example, with a layout of [2, 1], the first iterator without an axis gets 2, the
            // second gets 1, and a third gets null.
            var index = memoryLayout[calculatedGroupIndexCount];
            ++calculatedGroupIndexCount;
            return index;
        }

        /// <summary>
        /// The precedence is: a non-empty ShortLabel, then "Values_Axis_" plus the group index
        /// text, then the axis number, then "Group" plus the group's position in its owner's list.
        /// For example, axis 1 gives "Values_Axis_1", and the first unnamed group gives
        /// "Values_Axis_Group0".
        /// </summary>
        internal static string GetModelShortName(ISwRecordLayoutGroup recordLayoutGroup)
        {
            if (!string.IsNullOrEmpty(recordLayoutGroup.ShortLabel.Value))
                return recordLayoutGroup.ShortLabel.Value;

            var name = GetNonEmptyString(recordLayoutGroup.SwRecordLayoutGroupIndex.Value)
                ?? recordLayoutGroup.SwRecordLayoutGroupAxis.Value?.ToString()
                ?? "Group" + ((ISwRecordLayoutGroupContent)recordLayoutGroup.Owner).SwRecordLayoutGroup.IndexOf(recordLayoutGroup);
            return "Values_Axis_" + name;
        }

        /// <summary>
        /// The prefix defaults to "VALUE" when the property text is empty or missing. For example,
        /// axis 2 gives "VALUE_Axis_2", and a third V with no axis gives "VALUE_Axis_Value2".
        /// </summary>
        internal static string GetModelShortName(ISwRecordLayoutV v)
        {
            if (!string.IsNullOrEmpty(v.ShortLabel.Value))
                return v.ShortLabel.Value;

            var thePrefixPart = GetNonEmptyString(v.SwRecordLayoutVProp.Value);
            if (thePrefixPart == null)
                thePrefixPart = "VALUE";

            var theAxisIndexPart = v.SwRecordLayoutVAxis.Value?.ToString()
                ?? "Value" + ((ISwRecordLayoutGroupContent)v.Owner).SwRecordLayoutV.IndexOf(v);
            return thePrefixPart + "_Axis_" + theAxisIndexPart;
        }

        /// <summary>
        /// Only the empty string is mapped to null; null passes through unchanged, so callers can
        /// chain with ??.
        /// </summary>
        private static string GetNonEmptyString(string str) => (str != string.Empty) ? str : null;
    }
}
