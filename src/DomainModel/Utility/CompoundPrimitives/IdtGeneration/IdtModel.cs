/*
 * Holds a detached tree that describes an implementation data type (arrays, structures and
 * references to base-type IDTs) and writes that tree into a real IImplementationDataType.
 * IdtModel.GetMemoryLayout flattens the tree into the sequence of base types it occupies.
 * IdtModelApplier.CanApply checks recursively that each TYPE_REFERENCE leaf has a matching
 * base-type IDT. Apply then sets names and categories and creates sub-elements recursively, with
 * each nested element typed by the matching IDT. The applier is shared through the
 * ServiceProvider.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.IdtGeneration
{
    class IdtModel
    {
        public string ShortName { get; set; }
        public string Category { get; set; }
        public int ArraySize { get; set; }
        public List<IdtModel> SubElements { get; set; } = new List<IdtModel>();
        public BaseTypeEnum BaseType { get; set; }

        public IEnumerable<BaseTypeEnum> GetMemoryLayout()
        {
            switch (Category)
            {
                case "ARRAY":
                    {
                        // A malformed array (not exactly one element type, or a negative size)
                        // yields one default entry, the same as an unknown category.
                        if (SubElements.Count != 1 || ArraySize < 0)
                            return new BaseTypeEnum[] { default };
                        // The element layout is materialized once and then repeated. For example,
                        // an ARRAY of size 3 whose element is a STRUCTURE of leaves A and B gives
                        // A, B, A, B, A, B. A size of 0 gives an empty sequence.
                        return Enumerable.Repeat(SubElements[0].GetMemoryLayout().ToArray(), ArraySize).SelectMany(x => x);
                    }
                case "STRUCTURE":
                    {
                        return SubElements.SelectMany(x => x.GetMemoryLayout());
                    }
                case "TYPE_REFERENCE":
                    return new BaseTypeEnum[] { BaseType };
                default:
                    return new BaseTypeEnum[] { default };
            }
        }

        public override string ToString()
        {
            // Produces a brace-delimited tuple; string.Join calls ToString on each sub-element, so
            // nested models print recursively inside the parentheses.
            return $"{{\"{ShortName}\", \"{Category}\", {ArraySize}, ({string.Join(", ", SubElements)}), \"{BaseType}\"}}";
        }
    }

    class IdtModelApplier : IIdtModelApplier
    {
        /// <summary>
        /// The first access creates an applier and registers it. Later accesses return whatever
        /// instance is registered under the interface, which may be one registered elsewhere.
        /// </summary>
        public static IIdtModelApplier Instance
        {
            get
            {
                var instance = ServiceProvider.TryGetService<IIdtModelApplier>();
                if (instance != null)
                    return instance;
                instance = new IdtModelApplier();
                ServiceProvider.RegisterService<IIdtModelApplier>(instance);
                return instance;
            }
        }

        public void Apply(IImplementationDataType idt, IdtModel model, IEnumerable<IImplementationDataType> possibleBaseTypeIDTs)
        {
            // The root must be an ARRAY or STRUCTURE. TYPE_REFERENCE is accepted only for nested
            // elements, through the internal overload.
            if (model.Category == "TYPE_REFERENCE")
                throw new ArgumentOutOfRangeException(nameof(model), model.Category, "Category");
            Apply((IImplementationDataTypeContent)idt, model, possibleBaseTypeIDTs);
        }

        public bool CanApply(IdtModel model, IEnumerable<IImplementationDataType> possibleBaseTypeIDTs)
        {
            var okSubElements = model.SubElements.All(x => CanApply(x, possibleBaseTypeIDTs));
            // Every sub-element is checked recursively. A node only needs a matching base-type IDT
            // when it is itself a TYPE_REFERENCE.
            var okThis = model.Category != "TYPE_REFERENCE" || TryGetBaseTypeIdt(model, possibleBaseTypeIDTs) != null;
            return okSubElements && okThis;
        }

        /// <summary>
        /// Each IDT node gets the model's name and category before any children are created beneath
        /// it.
        /// </summary>
        internal void Apply(IImplementationDataTypeContent idt, IdtModel model, IEnumerable<IImplementationDataType> possibleBaseTypeIDTs)
        {
            idt.SetUniqueName(model.ShortName);
            idt.Category.Set(model.Category);

            switch (model.Category)
            {
                case "ARRAY":
                    {
                        // An array becomes a single sub-element that carries the size with
                        // FIXED_SIZE semantics. Its content comes from the model's one element;
                        // Single throws unless there is exactly one.
                        var newSubElement = idt.SubElements.AddNew(false);
                        newSubElement.ArraySize.SetNew(false).TrySetValue((uint)model.ArraySize);
                        newSubElement.ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FIXED_SIZE);
                        Apply((IImplementationDataTypeContent)newSubElement, model.SubElements.Single(), possibleBaseTypeIDTs);
                        break;
                    }
                case "STRUCTURE":
                    {
                        foreach (var subElement in model.SubElements)
                        {
                            var newSubElement = idt.SubElements.AddNew(false);
                            Apply((IImplementationDataTypeContent)newSubElement, subElement, possibleBaseTypeIDTs);
                        }
                        break;
                    }
                case "TYPE_REFERENCE":
                    {
                        var typeReference = TryGetBaseTypeIdt(model, possibleBaseTypeIDTs);
                        // No match is checked here, so this relies on CanApply having found one;
                        // without it, null is passed to Set.
                        idt.CreateOrGetSwDataDefProps().ImplementationDataTypeRef.Set(typeReference);
                        break;
                    }
                default:
                    throw new ArgumentOutOfRangeException(nameof(model), model.Category, "Category");
            }
        }

        private IImplementationDataType TryGetBaseTypeIdt(IdtModel model, IEnumerable<IImplementationDataType> possibleBaseTypeIDTs)
        {
            // Picks the first candidate whose base type equals the model's, so the order of
            // possibleBaseTypeIDTs decides between duplicates.
            return possibleBaseTypeIDTs.FirstOrDefault(x => ((IImplementationDataTypeContent)x).GetBaseTypeEnum() == model.BaseType);
        }
    }
}
