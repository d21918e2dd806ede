/*
 * Walks the composite structure of an implementation data type, where an array expands into one
 * entry per index, a structure into one entry per sub-element, and a type reference is followed to
 * the type it resolves to. GetChildElements returns only the direct children as (element, index)
 * pairs. GetCompositeElementsWithNodes records the path to every reachable node, inner nodes and
 * leaves alike, and gives each path its own list. GetCompositeLeafElements records only the paths
 * that end at elements with no deeper entries, building them on one shared path list that it
 * pushes to and pops from. The instance overrides pass this to the static walkers.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    public partial class ImplementationDataType
    {
        /// <summary>
        /// Gets the child elements of IDT.
        /// </summary>
        /// <param name="idt">The IDT.</param>
        internal static IList<Tuple<IReferrable, UInt32?>> GetChildElements(IImplementationDataTypeContent idt)
        {            
            // A null input gives null, unlike a type with no children, which gives an empty array,
            // so callers must treat the two results differently.
            if (idt == null)
            {
                // it should be an error...
                return null;
            }

            if (idt.Category.Value == "ARRAY")
            {
                IImplementationDataTypeContent idtArrayElement = idt.GetArrayElement();

                // it should be an error...
                if (idtArrayElement == null)
                {
                    return null;
                }

                // The size is null when the array has no effective size or the size cannot be
                // calculated; either case ends the expansion below.
                UInt32 ? arraySize = idt.GetEffectiveArraySize() != null ? idt.GetEffectiveArraySize().CalculatedValue() : null;
                // it should be an error...
                if ((arraySize == null) || (idt.GetEffectiveArraySizeSemantics() == ArraySizeSemanticsEnum.VariableSize))
                {
                    // A variable-size array has no fixed number of children, so it is reported
                    // like an unusable type with null.
                    return null;
                }

                // The calculated size becomes the list capacity through a cast to int.
                List<Tuple<IReferrable, UInt32?>> childElements = new List<Tuple<IReferrable, UInt32?>>((int)arraySize.Value);
                
                for (UInt32 i = 0U; i < arraySize.Value; i++)
                {
                    // Every entry holds the same element object and only the index tells them
                    // apart, so a size of 3 gives (e,0), (e,1) and (e,2).
                    childElements.Add(new Tuple<IReferrable, UInt32?>(idtArrayElement, i));
                }
                return childElements;
            }
            else if (idt.Category.Value == "STRUCTURE")
            {
                List<Tuple<IReferrable, UInt32?>> subElements = new List<Tuple<IReferrable, UInt32?>>(idt.SubElements.Count);
                foreach (IImplementationDataTypeElement element in idt.SubElements)
                {
                    // Structure members carry a null index because they are told apart by the
                    // element itself.
                    subElements.Add(new Tuple<IReferrable, UInt32?>(element, null));
                }
                return subElements;
            }
            else if (idt.Category.Value == "TYPE_REFERENCE")
            {
                // The circularity check runs with a fresh visited set before the reference is
                // followed, because following a circular chain would recurse without end.
                if (idt.IsCirculary(new HashSet<IAutosarDataType>()))
                {
                    return null;
                }
                // The result is the target's own children, so a reference to a structure returns
                // that structure's members.
                return GetChildElements(idt.ResolveReference());
            }
            else
            {
                // Any other category counts as having no children and gives an empty array, not
                // null.
                return new Tuple<IReferrable, UInt32?>[0];
            }
        }        

        internal override void GetCompositeElementsWithNodesImpl(IList<IList<Tuple<IReferrable, UInt32?>>> result, IList<Tuple<IReferrable, UInt32?>> current)
        {
            GetCompositeElementsWithNodes(this, result, current);
        }


        /// <summary>
        /// Gets the composite elements with nodes.
        /// </summary>
        /// <param name="idt">The IDT.</param>
        /// <param name="result">The result.</param>
        /// <param name="current">The current.</param>
        internal static void GetCompositeElementsWithNodes(IImplementationDataTypeContent idt, IList<IList<Tuple<IReferrable, UInt32?>>> result, IList<Tuple<IReferrable, UInt32?>> current)
        {
            // A circular type adds nothing to result.
            if (idt.IsCirculary(new HashSet<IAutosarDataType>()))
            {
                return;
            }

            if (idt.Category.Value == "ARRAY")
            {
                IImplementationDataTypeContent idtArrayElement = idt.GetArrayElement();
                UInt32 ? arraySize = idt.GetEffectiveArraySize() != null ? idt.GetEffectiveArraySize().CalculatedValue() : null;
                if (arraySize == null)
                {
                    // Each of these early returns leaves result unchanged, so an array that cannot
                    // be expanded contributes no paths.
                    return;
                }

                if (idt.GetEffectiveArraySizeSemantics() == ArraySizeSemanticsEnum.VariableSize)
                {
                    return;
                }

                if (idtArrayElement == null)
                {
                    return;
                }

                for (UInt32 i = 0U; i < arraySize.Value; i++)
                {
                    // The path is copied so that each entry in result is its own list; appending
                    // to current directly would change paths that were already added.
                    List<Tuple<IReferrable, UInt32?>> currentElements = new List<Tuple<IReferrable, UInt32?>>(current);
                    currentElements.Add(new Tuple<IReferrable, UInt32?>(idtArrayElement, i));

                    // Each node is added before its children, giving pre-order, so for a structure
                    // {a: array of 2} the paths come out as [a], [a,(e,0)], [a,(e,1)].
                    result.Add(currentElements);
                    
                    // The walk goes deeper only when the element resolves to a type; otherwise the
                    // path just added is the last one on this branch.
                    if (idtArrayElement.ResolveReference() != null)
                    {
                        GetCompositeElementsWithNodes(idtArrayElement.ResolveReference(), result, currentElements);
                    }
                }
            }            
            else if (idt.Category.Value == "STRUCTURE")
            {
                foreach (IImplementationDataTypeElement element in idt.SubElements)
                {
                    // The same per-path copy as in the array branch keeps sibling paths
                    // independent.
                    List<Tuple<IReferrable, UInt32?>> currentElements = new List<Tuple<IReferrable, UInt32?>>(current);
                    currentElements.Add(new Tuple<IReferrable, UInt32?>(element, null));                    
                    result.Add(currentElements);

                    if (element.ResolveReference() != null)
                    {
                        GetCompositeElementsWithNodes(element.ResolveReference(), result, currentElements);
                    }
                }
            }
            else if (idt.Category.Value == "TYPE_REFERENCE")
            {
                IImplementationDataTypeContent refIdt = idt.ResolveReference();                
                if (refIdt != null)
                {
                    // current is passed on unchanged, so a type reference adds no step of its own
                    // to the path.
                    GetCompositeElementsWithNodes(refIdt, result, current);
                }
            }
        }

        internal override void GetCompositeLeafElementsImpl(IList<ICompositeElementRef> result, ICompositeElementRef current)
        {
            GetCompositeLeafElements(this, result, current);
        }        

        /// <summary>
        /// Gets the composite leaf elements.
        /// </summary>
        /// <param name="idt">The IDT.</param>
        /// <param name="result">The result.</param>
        /// <param name="current">The current.</param>
        internal static void GetCompositeLeafElements(IImplementationDataTypeContent idt, IList<ICompositeElementRef> result, ICompositeElementRef current)
        {
            // Unlike GetChildElements, this walker does not check for null, so idt must not be
            // null.
            if (idt.IsCirculary(new HashSet<IAutosarDataType>()))
            {
                return;
            }

            if (idt.Category.Value == "ARRAY")
            {
                IImplementationDataTypeContent idtArrayElement = idt.GetArrayElement();
                UInt32 ? arraySize = idt.GetEffectiveArraySize() != null ? idt.GetEffectiveArraySize().CalculatedValue() : null;
                if (arraySize == null)
                {
                    return;
                }

                if (idt.GetEffectiveArraySizeSemantics() == ArraySizeSemanticsEnum.VariableSize)
                {
                    return;
                }

                if (idtArrayElement == null)
                {
                    return;
                }

                for (UInt32 i = 0U; i < arraySize.Value; i++)
                {
                    // current is shared across the whole recursion; this step is pushed here and
                    // popped at the end of the iteration.
                    current.Add(new Tuple<IReferrable, UInt32?>(idtArrayElement, i));                    

                    // Comparing the count of result before and after the recursive call shows
                    // whether any deeper leaf was found.
                    int beforeCount = result.Count;
                    if (idtArrayElement.ResolveReference() != null)
                    {
                        GetCompositeLeafElements(idtArrayElement.ResolveReference(), result, current);
                    }

                    if (beforeCount == result.Count)
                    {
                        // When nothing deeper was added, this element is a leaf and the current
                        // path is recorded; this also covers elements that resolve to an empty or
                        // unusable type.
                        result.Add(new CompositeElementRef(current));
                    }
                    // Popping restores current to the state the caller passed in; without it,
                    // later siblings and callers would carry stale steps.
                    current.RemoveAt(current.Count - 1);                    
                }
            }
            else if (idt.Category.Value == "STRUCTURE")
            {
                foreach (IImplementationDataTypeElement element in idt.SubElements)
                {
                    // For a structure {a: scalar, b: structure {c}}, the leaves are [a] and [b,c],
                    // while [b] itself is not recorded because its recursion added [b,c].
                    current.Add(new Tuple<IReferrable, UInt32?>(element, null));

                    int beforeCount = result.Count;
                    if (element.ResolveReference() != null)
                    {
                        GetCompositeLeafElements(element.ResolveReference(), result, current);                        
                    }                    

                    if (beforeCount == result.Count)
                    {
                        result.Add(new CompositeElementRef(current));
                    }

                    // Popping here keeps the sibling paths separate.
                    current.RemoveAt(current.Count - 1);
                }                
            }
            else if (idt.Category.Value == "TYPE_REFERENCE")
            {
                IImplementationDataTypeContent refIdt = idt.ResolveReference();                
                if (refIdt != null)
                {
                    // The reference is followed with the same shared path, so its target's leaves
                    // appear under the referring element's path.
                    GetCompositeLeafElements(refIdt, result, current);
                }
            }            
        }

        /// <summary>
        /// Determines whether IDT content is compatible with another type
        /// </summary>
        /// <param name="receiver">The other IDT content for comparison.</param>
        /// <param name="result">validation result list.</param>
        /// <param name="allowDegradation">allow degradtion.</param>
        /// <param name="allowConversion">allow conversion.</param>
        /// <returns>
        ///   <c>true</c> if IDT is compatible with the specified IDT; otherwise, <c>false</c>.
        /// </returns>
        public bool CheckIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false)
        {
			// Forwards to the static overload with this instance as the sending side of the
			// comparison against receiver.
			return CheckIsCompatible(this, receiver, result, allowDegradation, allowConversion);
        }
    }
}
