using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using ISwPointerTargetProps = torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwPointerTargetProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// Definition (implementation) of complex data that can be hierarchically constructed from implementation data types within stereotype &lt;&lt;ApplicationDataType&gt;&gt; for "consumption" by SW-C.
    /// </summary>
#if REPEATED_IN_OTHER_PIECE // ImplementationDataType.cs holds the attributes
[ContextIDAttribute ((Int32)101, (Int32)700, (Int32)131)]
    [DataContract(IsReference = true)]
#endif
    public partial class ImplementationDataType : AbstractImplementationDataType, IImplementationDataType
    {
#if REPEATED_IN_OTHER_PIECE // ImplementationDataType.DescriptorsAndReadFromXml.cs holds the fuller SubElements
        public ICreateableListDescriptor<IImplementationDataTypeElement> SubElements { get { return this.SubElementsInternal; }  }
#endif

        /// <summary>
        /// Decides whether data of type this_ can be passed to receiver. When result is null, the
        /// first mismatch returns false at once. Otherwise checks go on and each mismatch is added
        /// to result, and the return value is true only if result is empty at the end. Messages
        /// already in result on entry therefore make the answer false.
        /// </summary>
        internal static bool CheckIsCompatible(IImplementationDataTypeContent this_, IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion)
        {
            if (this_ == receiver) // also covers the null case
            {
                return true;
            }

            // Both sides are tested for cycles before their references are resolved, so a cyclic
            // type is rejected rather than followed. The same set is cleared and reused for the
            // receiver.
            HashSet<IAutosarDataType> checkedTypes = new HashSet<IAutosarDataType>();
            if (this_.IsCirculary(checkedTypes))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(this_));
                }
                return false;
            }

            checkedTypes.Clear();
            if (receiver.IsCirculary(checkedTypes))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(receiver));
                }
                return false;
            }

            // Comparing after resolution accepts two different references that lead to the same
            // type.
            IImplementationDataTypeContent leftType = this_.ResolveReference();
            IImplementationDataTypeContent rightType = receiver.ResolveReference();

            if (leftType == rightType)
            {
                return true;
            }
            if (leftType == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InvalidTypeReferenceMessage(this_));
                }
                return false;
            }
            
            if (rightType == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InvalidTypeReferenceMessage(receiver));
                }
                return false;
            }

            // Only equal categories can match; each branch below assumes both sides share
            // leftType's category.
            if (leftType.Category.Value != rightType.Category.Value)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(leftType, leftType.Category.Value, rightType, rightType.Category.Value));
                }
                return false;
            }
            // subResult exists only when messages are wanted. It collects child messages so that
            // they can be grouped under one parent message.
            IList<RawMessage> subResult = result != null ? new List<RawMessage>() : null;

            switch (leftType.Category.Value)
            {
            case "VALUE":
                {
                    // leftContainer holds the receiver's properties and rightContainer holds
                    // this_'s. The sender container is passed first to CheckDefPropsAreCompatible.
                    SwDataDefPropsHelper leftContainer = new SwDataDefPropsHelper();
                    receiver.AddSwDataDefPropsToContainer(leftContainer);
                    SwDataDefPropsHelper rightContainer = new SwDataDefPropsHelper();
                    this_.AddSwDataDefPropsToContainer(rightContainer);

                    if (!AutosarDataType.CheckDefPropsAreCompatible(rightContainer, leftContainer, subResult, allowDegradation, allowConversion, true) && subResult == null)
                    {
                        return false;
                    }

                    // The base type check runs only when the base type enums differ. With messages
                    // enabled it runs even after the property check has failed, so both kinds of
                    // mismatch are reported.
                    if ((leftType.GetBaseTypeEnum() != rightType.GetBaseTypeEnum()) && !CheckBaseTypeIsCompatible(rightContainer, rightType, leftContainer, subResult, leftType, allowConversion) && subResult == null)
                    {
                        return false;
                    }

                    if (subResult != null && subResult.Count > 0)
                    {
                        RawMessage message;
                        // The parent message depends on allowConversion, so it says whether
                        // conversion was also ruled out.
                        if (allowConversion)
                        {
                            message = SoftwareSystemsMessages.DataTypesIncompatibleAndInconvertibleMessage(this_, receiver);
                        }
                        else
                        {
                            message = SoftwareSystemsMessages.DataTypesIncompatibleMessage(this_, receiver);
                        }

                        foreach (RawMessage childMessage in subResult)
                        {
                            message.AddChild(childMessage);
                        }

                        result.Add(message);
                    }
                }
                break;

            case "DATA_REFERENCE":
                SwDataDefPropsHelper pointerDefProps = new SwDataDefPropsHelper();
                receiver.AddSwDataDefPropsToContainer(pointerDefProps);
                SwDataDefPropsHelper referenceDefProps = new SwDataDefPropsHelper();
                this_.AddSwDataDefPropsToContainer(referenceDefProps);

                // For references, conversion is never allowed (false), whatever the caller passed
                // in.
                if (!AutosarDataType.CheckDefPropsAreCompatible(referenceDefProps, pointerDefProps, subResult, allowDegradation, false, true) && subResult == null)
                {
                    return false;
                }

                if (subResult != null && subResult.Count > 0)
                {
                    RawMessage message = SoftwareSystemsMessages.DataTypesIncompatibleMessage(this_, receiver);

                    foreach (RawMessage childMessage in subResult)
                    {
                        message.AddChild(childMessage);
                    }

                    result.Add(message);
                }

                // Pointer target messages go straight into result, not under the grouped parent.
                // Both sides use the props of their resolved types.
                if (!CheckSwPointerTargetPropsCompatibility(result, allowDegradation, leftType.GetSwDataDefProps(), rightType.GetSwDataDefProps()) && result == null)
                {
                    return false;
                }
                break;

            case "STRUCTURE":
                    // Structures write their messages straight into result with no grouping
                    // parent.
                    if (!leftType.CheckStructureIsCompatible(rightType, result, allowDegradation, allowConversion))
                    {
                        return false;
                    }
                    return result == null || result.Count == 0;

            case "ARRAY" :

                // An array must have exactly one sub-element, which describes the element type.
                // Zero or several sub-elements fail on either side.
                if (leftType.SubElements.Count != 1)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArrayElementCountWrongMessage(this_, leftType.SubElements.Count.ToString()));
                    }
                    return false;
                }

                if (rightType.SubElements.Count != 1)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArrayElementCountWrongMessage(receiver, rightType.SubElements.Count.ToString()));
                    }
                    return false;
                }

                if (!leftType.CheckArrayIsCompatible(rightType, subResult, allowDegradation, allowConversion) && result == null)
                {
                    return false;
                }

                if (subResult != null && subResult.Count > 0)
                {
                    // Unlike the other categories, this parent message names the resolved types
                    // rather than the original arguments.
                    RawMessage message = SoftwareSystemsMessages.DataTypesIncompatibleMessage(leftType, rightType);

                    foreach (RawMessage childMessage in subResult)
                    {
                        message.AddChild(childMessage);
                    }

                    result.Add(message);
                }
                break;
            }
            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Compares the pointer target props of two def props, going one level into the target.
        /// Missing props on only one side, or a different target category, always fail, even when
        /// messages are being collected.
        /// </summary>
        internal static bool CheckSwPointerTargetPropsCompatibility(IList<RawMessage> result, bool allowDegradation, ISwDataDefPropsContent thisProps, ISwDataDefPropsContent rightProps)
        {

            if (thisProps == rightProps) // also covers the null case
            {
                return true;
            }

            if (thisProps == null || rightProps == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SwPointerTargetPropsMustBeIdentical());
                }
                return false;
            }

            ISwPointerTargetProps thisPointerProps = thisProps.SwPointerTargetProps.Value;
            ISwPointerTargetProps rightPointerProps = rightProps.SwPointerTargetProps.Value;

            // Both sides lacking pointer target props counts as compatible.
            if (thisPointerProps == rightPointerProps) // also covers the null case
            {
                 return true;
            }

            if (thisPointerProps == null || rightPointerProps == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SwPointerTargetPropsMustBeIdentical());
                }
                return false;
            }

            if (thisPointerProps.TargetCategory.Value != rightPointerProps.TargetCategory.Value)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SwPointerTargetPropsMustBeIdentical());
                }
                return false;
            }

            thisProps = thisPointerProps.GetSwDataDefProps();
            rightProps = rightPointerProps.GetSwDataDefProps();

            if (thisProps == rightProps) // also covers the null case
            {
                return true;
            }

            if (thisProps == null || rightProps == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SwPointerTargetPropsMustBeIdentical());
                }
                return false;
            }

            // Failing def props stop the check only when no messages are collected. Otherwise
            // checking continues so that later mismatches are reported too.
            if(!AutosarDataType.CheckDefPropsAreCompatible(new SwDataDefPropsHelper(thisProps, thisPointerProps), new SwDataDefPropsHelper(rightProps, rightPointerProps), result, allowDegradation, false, true) && result == null)
            {
                return false;
            }
            // CONST and STANDARD may stand for each other in either direction. Any other pair of
            // differing policies is a mismatch, for example CONST against a third value.
            if ((thisProps.SwImplPolicy.Value != rightProps.SwImplPolicy.Value) && !((thisProps.SwImplPolicy.Value == SwImplPolicyEnum.CONST && rightProps.SwImplPolicy.Value == SwImplPolicyEnum.STANDARD) || (thisProps.SwImplPolicy.Value == SwImplPolicyEnum.STANDARD && rightProps.SwImplPolicy.Value == SwImplPolicyEnum.CONST)))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.SwPointerTargetPropsMustBeIdentical());
                }
                else
                {
                    return false;
                }
            }

            // For VALUE targets, two different base type objects are accepted if they yield the
            // same platform base type.
            if (thisPointerProps.TargetCategory.Value == "VALUE")
            {
                ISwBaseType thisType = thisProps.BaseTypeRef.Value;
                ISwBaseType rightType = rightProps.BaseTypeRef.Value;

                if (thisType == rightType) // also covers the null case
                {
                    // Returns must still reflect earlier collected messages, so identical types
                    // alone do not give true.
                    return result == null || result.Count == 0;
                }

                if (thisType == null || rightType == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.SwPointerTargetPropsMustBeIdentical());
                    }
                    return false;
                }

                if (thisType.GetBaseType() != rightType.GetBaseType())
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ResultingPlattformBaseType(thisType.GetBaseType().ToString(), rightType.GetBaseType().ToString()));
                    }
                    return false;
                }
                return result == null || result.Count == 0;
            }

            if (thisPointerProps.TargetCategory.Value == "TYPE_REFERENCE")
            {
                // If either target is a C++ implementation data type, no deeper comparison is made
                // and only earlier messages decide the result.
                if((thisProps.ImplementationDataTypeRef.Value is ICppImplementationDataType) || (rightProps.ImplementationDataTypeRef.Value is ICppImplementationDataType))
                {
                    return result == null || result.Count == 0;
                }

                IImplementationDataType thisType = (IImplementationDataType)thisProps.ImplementationDataTypeRef.Value;
                IImplementationDataType rightType = (IImplementationDataType)rightProps.ImplementationDataTypeRef.Value;

                if (thisType == rightType) // also covers the null case
                {
                    return result == null || result.Count == 0;
                }

                if (thisType == null || rightType == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.SwPointerTargetPropsMustBeIdentical());
                    }
                    return false;
                }

                // Pointed-to types must match strictly: degradation and conversion are both turned
                // off, whatever the caller allows.
                return thisType.CheckIsCompatible(rightType, result, false, false);
            }
            // Target categories other than VALUE and TYPE_REFERENCE pass once the props and policy
            // checks have passed.
            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks if two array types are fully compatible. If one or both of the receiving
        /// array types is a multidimensional array then the type of the subelements (next
        /// dimension) has to be an array, too and vice versa.
        /// If the type of this_ is variable sized then the receiver type also has to be variable
        /// sized and vice versa.
        /// If the type of this_ is fixed sized then the receiver type also has to be fixed sized.
        /// In that case the size of both array types and the base types of both have to be compatible.
        /// </summary>
        public bool CheckArrayIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false)
        {

            // The sender's own size semantics is compared with the receiver's effective one. A
            // mismatch is recorded but does not stop the check when messages are collected.
            if( this.GetArraySizeSemantics() != receiver.GetEffectiveArraySizeSemantics() )
            {
                if( result != null )
                    result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(this.GetArraySizeSemantics().ToString(), receiver.GetEffectiveArraySizeSemantics().ToString()));
                else
                    return false;
            }

            // Sizes are first compared as objects. Two different size objects that both calculate
            // to 8 are still accepted by the value comparison below. A size missing on only one
            // side always fails, and string.Empty stands in the message for the missing side.
            if( this.GetArraySize() != receiver.GetEffectiveArraySize() )
            {
                if( this.GetArraySize() == null )
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(string.Empty, receiver.GetEffectiveArraySize().ReadableContent()));
                    }
                    return false;
                }
                if( receiver.GetEffectiveArraySize() == null )
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(this.GetArraySize().ReadableContent(), string.Empty));
                    }
                    return false;
                }
                if(this.GetArraySize().CalculatedValue() != receiver.GetEffectiveArraySize().CalculatedValue())
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(this.GetArraySize().ReadableContent(), receiver.GetEffectiveArraySize().ReadableContent()));
                    }
                    return false;
                }
            }
            // The cycle check is repeated here because this method is public and can be called
            // without CheckIsCompatible.
            HashSet<IAutosarDataType> checkedTypes = new HashSet<IAutosarDataType>();
            if (this.IsCirculary(checkedTypes))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(this));
                }
                return false;
            }

            checkedTypes.Clear();
            if (receiver.IsCirculary(checkedTypes))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(receiver));
                }
                return false;
            }
            // The element types are compared recursively with the caller's flags. The element is
            // cast to the concrete element class to reach its CheckIsCompatible.
            return ((ImplementationDataTypeElement)this.GetArrayElement ()).CheckIsCompatible (receiver.GetArrayElement(), result, allowDegradation, allowConversion)
                && (result == null || result.Count == 0);
        }
    }
}
