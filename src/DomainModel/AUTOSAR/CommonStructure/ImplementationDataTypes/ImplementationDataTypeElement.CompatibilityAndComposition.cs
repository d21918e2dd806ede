using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    public partial class ImplementationDataTypeElement
      : AbstractImplementationDataTypeElement,
        IImplementationDataTypeElement,
        IAbstractImplementationDataTypeElement
    {
        /// <summary>
        /// Compatibility check for arrays (ImplementationArrayDataType). The recursion starts from here.
        /// </summary>
        /// <param name="receiver">The ImplementationDataType to which the conversion should be executed.</param>
        /// <param name="result">Error messages.</param>
        /// <param name="allowDegradation">True if the flag DE_DEPRECATED is used for element match.</param>
        /// <param name="allowConversion">True if the compatibility result allows data conversion.</param>
        /// <returns>True if it is compatible.</returns>
        /// <remarks>Array sizes are compared by numeric value.</remarks>
        public bool CheckArrayIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false)
        {
            // When a message list is given, a semantics mismatch is only recorded and the check
            // goes on, so the caller also sees size and element messages. Without a list it
            // returns false at once.
            if (GetEffectiveArraySizeSemantics() != receiver.GetEffectiveArraySizeSemantics())
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(GetEffectiveArraySizeSemantics().ToString(), receiver.GetEffectiveArraySizeSemantics().ToString()));
                }
                else
                {
                    return false;
                }
            }

            // Identical size objects, or both null, need no further check. Otherwise a null on
            // either side is a mismatch, and two distinct objects are compared by calculated
            // value, so 4 and a constant that evaluates to 4 are treated as equal.
            if (!ReferenceEquals(GetEffectiveArraySize(), receiver.GetEffectiveArraySize()))
            {
                if (GetEffectiveArraySize() == null)
                {
                    if (result != null)
                    {
                        // The missing side is reported as an empty string, so the message still
                        // shows the size of the other side.
                        result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(string.Empty, receiver.GetEffectiveArraySize().ReadableContent()));
                    }

                    return false;
                }

                if (receiver.GetEffectiveArraySize() == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(GetEffectiveArraySize().ReadableContent(), string.Empty));
                    }

                    return false;
                }

                uint? x = GetEffectiveArraySize().CalculatedValue();
                uint? y = receiver.GetEffectiveArraySize().CalculatedValue();
                // Both calculated values being null also counts as equal here, because uint?
                // equality treats two nulls as the same.
                if (x != y)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(GetEffectiveArraySize().ReadableContent(), receiver.GetEffectiveArraySize().ReadableContent()));
                    }

                    return false;
                }
            }

            // The circularity checks must run before recursing into the array elements, or a
            // self-referencing type would recurse without end.
            HashSet<IAutosarDataType> visited = new HashSet<IAutosarDataType>();
            if (this.IsCirculary(visited))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(this));
                }
                return false;
            }

            // The same set is reused for the receiver. It is cleared first so that types seen
            // while checking this side do not count as visits for the receiver.
            visited.Clear();
            if (receiver.IsCirculary(visited))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(receiver));
                }
                return false;
            }

            // Only reached once the size semantics and sizes have been checked and neither side is
            // circular, so recursing into the element types cannot loop forever. With a message
            // list the result is false if any message was recorded, including a size-semantics
            // mismatch that did not stop the check.
            return ((ImplementationDataTypeElement)GetArrayElement()).CheckIsCompatible((ImplementationDataTypeElement)receiver.GetArrayElement(), result, allowDegradation, allowConversion) && (result == null || result.Count == 0);
        }

        /// <summary>
        /// Compatibility check for structures and unions (ImplementationRecordDataType). The recursion starts from here.
        /// </summary>
        /// <param name="receiver">The ImplementationDataType to which the conversion should be executed.</param>
        /// <param name="result">Error messages.</param>
        /// <param name="allowDegradation">True if the flag DE_DEPRECATED is used for element match.</param>
        /// <param name="allowConversion">True if the compatibility result allows data conversion.</param>
        /// <returns>True if it is compatible.</returns>
        public bool CheckStructureIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false)
        {
            // Element messages are collected separately so they can be grouped as children under
            // one data-types-incompatible message. Passing null keeps the fast path, which stops
            // at the first failure and builds no messages.
            IList<RawMessage> elementResult = result != null ? new List<RawMessage>() : null;
            if (!CheckElementsAreCompatible(receiver, elementResult, allowDegradation, allowConversion) && elementResult == null)
            {
                return false;
            }

            if (elementResult != null && elementResult.Count > 0)
            {
                var resultMessage = SoftwareSystemsMessages.DataTypesIncompatibleMessage(this, receiver);
                foreach (var elementResultItem in elementResult)
                {
                    resultMessage.AddChild(elementResultItem);
                }

                result.Add(resultMessage);
            }

            // With a message list the return value depends on the whole list, so any messages the
            // caller added before this call also make the result false.
            return result == null || result.Count == 0;
        }

        private bool CheckElementsAreCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion)
        {
            // When degradation is allowed, a count mismatch switches to matching elements by short
            // name so that each missing or differing element is reported. The result is still
            // false either way; degradation only changes which messages are produced.
            if (!SubElements.Count.Equals(receiver.SubElements.Count))
            {
                if (allowDegradation)
                {
                    if (result != null)
                    {
                        CheckDegradatedElementsAreCompatible(receiver, result, allowDegradation);
                    }

                    return false;
                }
                else
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.AdtRecordElementCountIncompatibleMessage(SubElements.Count.ToString(), receiver.SubElements.Count.ToString()));
                    }

                    return false;
                }
            }

            // Elements are compared by position. The counts were checked equal above, so the
            // receiver enumerator never runs out first and its MoveNext result can be ignored.
            IEnumerator<IImplementationDataTypeContent> currentEnumerator = SubElements.GetEnumerator();
            IEnumerator<IImplementationDataTypeContent> receiverEnumerator = receiver.SubElements.GetEnumerator();
            while (currentEnumerator.MoveNext())
            {
                receiverEnumerator.MoveNext();
                IList<RawMessage> elementResult = result != null ? new List<RawMessage>() : null;
                // With a message list, each element failure is recorded and the loop continues
                // through all elements. Without a list, the first failure ends the check.
                if (!currentEnumerator.Current.CheckIsCompatible(receiverEnumerator.Current, elementResult, allowDegradation, allowConversion) && elementResult == null)
                {
                    return false;
                }

                if (elementResult != null && elementResult.Count > 0)
                {
                    // Both the enclosing pair and the element pair are passed as the current
                    // elements here, unlike the degradation path, which passes the records
                    // themselves.
                    var resultMessage = SoftwareSystemsMessages.AdtRecordElementsIncompatibleMessage(currentEnumerator.Current, receiverEnumerator.Current, currentEnumerator.Current, receiverEnumerator.Current);
                    foreach (var elementResultItem in elementResult)
                    {
                        resultMessage.AddChild(elementResultItem);
                    }

                    result.Add(resultMessage);
                }
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Check the degradated elements are compatible for record.
        /// </summary>
        /// <param name="receiver">The ImplementationDataType to which the conversion should be executed</param>
        /// <param name="result">Error messages</param>
        /// <param name="allowDegradation">True if the check could succeed by a match with the DE_DEPRECATED flag.</param>
        private void CheckDegradatedElementsAreCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation)
        {
            // This goes through the receiver's elements only. Extra elements on this side are not
            // reported. A receiver element with no same-named element here gets a missing-element
            // message.
            foreach (IImplementationDataTypeElement element in receiver.SubElements)
            {
                // Only the first element with a matching short name is used. If names repeat,
                // later elements with that name are never compared.
                IImplementationDataTypeContent foundElement = SubElements.FirstOrDefault(item => item.ShortName.Value == element.ShortName.Value);

                if (foundElement != null)
                {
                    IList<RawMessage> degradatedElementResult = new List<RawMessage>();
                    // Conversion is always disabled for the by-name comparison, whatever the
                    // caller passed.
                    foundElement.CheckIsCompatible(element, degradatedElementResult, allowDegradation, false);

                    if (degradatedElementResult.Count > 0)
                    {
                        RawMessage resultMessage = SoftwareSystemsMessages.AdtRecordElementsIncompatibleMessage(this, receiver, foundElement, element);
                        foreach (var degradatedElementResultItem in degradatedElementResult)
                        {
                            resultMessage.AddChild(degradatedElementResultItem);
                        }

                        result.Add(resultMessage);
                    }
                }
                else
                {
                    result.Add(SoftwareSystemsMessages.MissingAdtRecordElementMatchingMessage(this, receiver, element));
                }
            }

            return;
        }

        /// <summary>
        /// Is the ImplementationDataType the type UInt8[] ?
        /// </summary>
        /// <returns>True if the ImplementationDataType is UInt8[].</returns>
        public bool IsUInt8Array()
        {
            return false;
        }

        /// <summary>
        /// The ArraySize of the ImplementationArrayDataType is a variable.
        /// </summary>
        /// <returns>True if the ImplementationArrayDataType is a variable size array.</returns>
        public bool IsVariableSizeArray()
        {
            return false;
        }

        /// <summary>
        /// AN ImplementationDataType is primitive if it has a reference to the primitive (ImplementationYadaYadaDataType).
        /// </summary>
        /// <returns>True if the ImplementationDataType is primitive.</returns>
        public bool IsPrimitive()
        {
            // If the reference does not resolve, the element is neither primitive nor composite,
            // because both checks return false for null.
            IImplementationDataTypeContent implementationDataType = ResolveReference();
            return implementationDataType != null && (implementationDataType.Category.Value == "VALUE" ||
                                                      implementationDataType.Category.Value == "DATA_REFERENCE" ||
                                                      implementationDataType.Category.Value == "FUNCTION_REFERENCE");
        }

        /// <summary>
        /// AN ImplementationDataType is composite if it is based on another ImplementationDataType by reference.
        /// </summary>
        /// <returns>True if the ImplementationDataType is composite.</returns>
        public bool IsComposite()
        {
            IImplementationDataTypeContent implementationDataType = ResolveReference();
            return implementationDataType != null && (implementationDataType.Category.Value == "ARRAY" ||
                                                      implementationDataType.Category.Value == "STRUCTURE" ||
                                                      implementationDataType.Category.Value == "UNION");
        }

        /// <summary>
        /// Gets the composition kind.
        /// </summary>
        /// <returns>The CompositionKind.</returns>
        public CompositionKind GetCompositionKind()
        {
            return ImplementationDataType.GetCompositionKind(this);
        }

        /// <summary>
        /// Gets the minimal bit count required to represent the physical value of the given AUTOSAR data type using the current settings.
        /// </summary>
        /// <param name="dataConstr">The applicable data constraint. May be null, if not available.</param>
        /// <param name="compuMethod">The applicable compu method. May be null, if not available.</param>
        /// <returns>Minimal bit count.</returns>
        public int? GetMinBitCount(IDataConstr dataConstr, ICompuMethod compuMethod)
        {
            if (!ImplementationDataType.CanCalculateMinBitCount(this))
            {
                return null;
            }

            // Float and Double always get their full storage width, 32 and 64 bits. The value
            // range is not used for them.
            if (GetBaseTypeEnum() == BaseTypeEnum.Float)
            {
                return 32;
            }
            else if (GetBaseTypeEnum() == BaseTypeEnum.Double)
            {
                return 64;
            }
            else if (GetBaseTypeEnum() == BaseTypeEnum.Boolean)
            {
                // For Boolean, an internal invalid value widens the range so it must still fit.
                // For example, an invalid value of 255 gives the range 0..255. A negative value is
                // passed as the minimum so the range stays ordered, with minimum before maximum.
                var invalidValue = GetResultingInternalInvalidValue();
                if (invalidValue.HasValue)
                {
                    if (invalidValue.Value < 0)
                    {
                        return ImplementationDataType.CalculateMinBitCount(invalidValue.Value, 0, this.IsSignedInteger());
                    }
                    else
                    {
                        return ImplementationDataType.CalculateMinBitCount(0, invalidValue.Value, this.IsSignedInteger());
                    }
                }
                else
                {
                    return 1; // one bit would be enough for boolean data types
                }
            }
            else
            {
                double? minValue = ResultingMinValue(dataConstr, compuMethod);
                double? maxValue = ResultingMaxValue(dataConstr, compuMethod);
                // If either bound cannot be determined, no bit count is returned rather than a
                // guess.
                if (minValue == null || maxValue == null)
                {
                    return null;
                }

                return ImplementationDataType.CalculateMinBitCount(minValue.Value, maxValue.Value, this.IsSignedInteger());
            }
        }

        /// <summary>
        /// Check for circular dependencies.
        /// </summary>
        /// <param name="visited">Visited data types.</param>
        /// <returns>True if an circular dependency is detected somewhere in the data type hierarchy.</returns>
        public bool IsCirculary(HashSet<IAutosarDataType> visited)
        {
            // Each branch gets its own copy of the visited set. That way a type reached again
            // through a different sibling branch, which is shared and not a cycle, is not mistaken
            // for a circular reference. Only repeats along one path count.
            var visitedclone = new HashSet<IAutosarDataType>(visited);
            if (GetTypeReference() != null && ((ImplementationDataType)GetTypeReference()).IsCirculary(visitedclone))
            {
                return true;
            }

            // The cast assumes every sub-element is an ImplementationDataTypeElement. Any other
            // implementation would throw an InvalidCastException.
            foreach (ImplementationDataTypeElement element in SubElements)
            {
                visitedclone = new HashSet<IAutosarDataType>(visited);
                if (element.IsCirculary(visitedclone))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a list of tuples which contains the referrable elements including prefix and their effective array size.
        /// ELementaray data types returns their own path and effective array size value.
        /// Array data types retruns all their sub elements path and effective array size value.
        /// Strucure data types returns the path for sub elements without other sub structures. (only one level)
        /// </summary>
        /// <param name="prefix">The optionally specified path prefix.</param>
        /// <returns>The composite element names.</returns>
        public IEnumerable<System.Tuple<string, IAutosarDataTypeCommonBase>> GetCompositeElements(string prefix = null)
        {
            return AutosarDataType.GetCompositeElements(this, prefix);
        }

        public IDictionary<string, ICompositeElementRef> GetCompositeElementRefs(string prefix = null)
        {
            return AutosarDataType.GetCompositeElementRefs(this, prefix);
        }

        public ICompositeElementRef GetCompositeElement(string elementPath)
        {
            return torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataType.GetCompositeElement(this, elementPath);
        }

        /// <summary>
        /// Finds the composite element that matches the specified element in the specified source data type.
        /// </summary>
        /// <param name="source">The source data type.</param>
        /// <param name="elementRef">The referenced element.</param>
        /// <returns>The path of the matching element or null, if there is no matching element.</returns>
        public string GetMatchingCompositeElement(IAutosarDataTypeCommonBase source, string elementRef)
        {
            return AutosarDataType.GetMatchingCompositeElement(this, source, elementRef);
        }

        /// <summary>
        /// Finds the composite element that matches the specified element in the specified source data type.
        /// </summary>
        /// <param name="source">The source data type.</param>
        /// <param name="elementRef">The referenced element.</param>
        /// <returns>The matching element or null, if there is no matching element.</returns>
        public ICompositeElementRef GetMatchingCompositeElement(IAutosarDataTypeCommonBase source, ICompositeElementRef elementRef)
        {
            return AutosarDataType.GetMatchingCompositeElement(this, source, elementRef);
        }

        /// <summary>
        /// Returns a list of tuples of child elements with their corresponding array element. For ArrayImpDataTypes the child elements will be expanded and sub datatypes like structuires or arrays will be ignored. StructImpDataTypes will return the next available elements which can be a structure or any primitive dataype.
        /// </summary>
        /// <returns>Returns referrable and node information for each child element.</returns>
        public IList<System.Tuple<IReferrable, uint?>> GetChildElements()
        {
            return ImplementationDataType.GetChildElements(this);
        }

        /// <summary>
        /// Gets the composite elements with node membership for ImplementationDataType.
        /// </summary>
        /// <returns>Returns the list of composite element lists.</returns>
        public IList<IList<System.Tuple<IReferrable, uint?>>> GetCompositeElementsWithNodes()
        {
            var result = new List<IList<System.Tuple<IReferrable, uint?>>>();
            // The helper fills the result list recursively. The empty list is the starting path of
            // nodes that each collected list is built on.
            ImplementationDataType.GetCompositeElementsWithNodes(this, result, new List<System.Tuple<IReferrable, uint?>>());
            return result;
        }

        /// <summary>
        /// Returns a list of tuples which contains the referrable elements including prefix and their effective array size.
        /// </summary>
        /// <returns>Returns a list of tuples of  referrable and id for the referrable ids.</returns>
        public IList<ICompositeElementRef> GetCompositeLeafElements()
        {
            var result = new List<ICompositeElementRef>();
            // The result is filled in by the helper. The empty CompositeElementRef is the root
            // path that the leaf references are built from.
            ImplementationDataType.GetCompositeLeafElements(this, result, new CompositeElementRef());
            return result;
        }
    }
}
