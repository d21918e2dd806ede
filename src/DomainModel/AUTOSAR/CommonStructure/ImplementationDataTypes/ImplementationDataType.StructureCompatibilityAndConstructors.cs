namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxySubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// Describes a data type on the implementation level, with its sub elements, its memory layout
    /// and the checks for compatibility with other implementation data types.
    /// </summary>
    public partial class ImplementationDataType : AbstractImplementationDataType, ISupportsDependencyDeletion, IImplementationDataType, IImplementationDataTypeContent
    {
        #region CheckStructureIsCompatible

        /// <summary>
        /// Checks whether the structure of this implementation data type is compatible with the given one,
        /// comparing the embedded implementation data type elements.
        /// </summary>
        /// <param name="receiver">implementationDataType to be compared with this one</param>
        /// <param name="result">List of RawMessage with the list how the two IDTs differ</param>
        /// <param name="allowDegradation">Whether degradation is allowed</param>
        /// <param name="allowConversion">Whether conversion is allowed or just reinterpret cast required</param>
        /// <returns>True, if IDTs are compatible</returns>
        public bool CheckStructureIsCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false)
        {
            IList<RawMessage> messages = null;
            if (result != null)
            {
                messages = new List<RawMessage>();
            }
            if (!this.CheckElementsAreCompatible(receiver, messages, allowDegradation, allowConversion))
            {
                if (messages == null)
                {
                    return false;
                }
            }
            if (messages != null && messages.Count > 0)
            {
                var rm = SoftwareSystemsMessages.DataTypesIncompatibleMessage(this, receiver);
                foreach (var subRm in messages)
                {
                    rm.AddChild(subRm);
                }
                result.Add(rm);
            }

            return (result == null || result.Count == 0);
        }

        private bool CheckElementsAreCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion)
        {
            if (!SubElements.Count.Equals(receiver.SubElements.Count))
            {
                if (allowDegradation)
                {
                    //allow for degradation in record case with different number of elements
                    return this.CheckDegradatedElementsAreCompatible(receiver, result, true);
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
            var tIter = SubElements.GetEnumerator();
            var eIter = receiver.SubElements.GetEnumerator();

            while (tIter.MoveNext())
            {
                eIter.MoveNext();
                IList<RawMessage> subResult = null;
                if (result != null)
                {
                    subResult = new List<RawMessage>();
                }
                if (!tIter.Current.CheckIsCompatible(eIter.Current, subResult, allowDegradation, allowConversion) || subResult != null)
                {
                    if (subResult == null)
                    {
                        return false;
                    }
                }

                if (tIter.Current.IsOptional.Value != eIter.Current.IsOptional.Value)
                {
                    if (tIter.Current.IsOptional.Value == true)
                    {
                        if (subResult != null)
                        {
                            subResult.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(tIter.Current, eIter.Current));
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (eIter.Current.IsOptional.Value == true)
                        {
                            if (subResult != null)
                            {
                                subResult.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(eIter.Current, tIter.Current));
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                if (subResult != null && subResult.Count > 0)
                {
                    var rm = SoftwareSystemsMessages.AdtRecordElementsIncompatibleMessage
                        (tIter.Current, eIter.Current, tIter.Current, eIter.Current);
                    foreach (var subRm in subResult)
                    {
                        rm.AddChild(subRm);
                    }
                    result.Add(rm);

                }
            }

            return (result == null || result.Count == 0);
        }


        private bool CheckDegradatedElementsAreCompatible(IImplementationDataTypeContent receiver, IList<RawMessage> result, bool allowDegradation)
        {

            foreach (var element in receiver.SubElements)
            {
                var corresponding = this.SubElements.FirstOrDefault((item) => { return item.ShortName.Value == element.ShortName.Value; });
                if (corresponding != null)
                {
                    IList<RawMessage> subResult = null;
                    if (result != null)
                    {
                        subResult = new List<RawMessage>();
                    }
                    if (!corresponding.CheckIsCompatible(element, subResult, allowDegradation, false) || subResult != null)
                    {
                        if (subResult == null)
                        {
                            return false;
                        }
                    }
                    if (corresponding.IsOptional.Value != element.IsOptional.Value)
                    {
                        if (corresponding.IsOptional.Value == true)
                        {
                            if (subResult != null)
                            {
                                subResult.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(corresponding, element));
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (element.IsOptional.Value == true)
                            {
                                if (subResult != null)
                                {
                                    subResult.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(element, corresponding));
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (subResult != null && subResult.Count > 0)
                    {
                        var rm = SoftwareSystemsMessages.AdtRecordElementsIncompatibleMessage
                            (this, receiver, corresponding, element);
                        foreach (var subRm in subResult)
                        {
                            rm.AddChild(subRm);
                        }
                        result.Add(rm);

                    }
                }
                else
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.MissingAdtRecordElementMatchingMessage(this, receiver, element));
                    }
                    return false;
                }

            }

            return (result == null || result.Count == 0);
        }

        #endregion

        #region CheckBaseTypeIsCompatible

        /// <summary>
        /// Compares the BaseTypeRefs of two implementationDatatypes.
        /// </summary>
        /// <param name="thisProps">the thisProps</param>
        /// <param name="receiver">receiver</param>
        /// <param name="rightProps">rightProps</param>
        /// <param name="result">result</param>
        /// <param name="ownerType">ownerType</param>
        /// <param name="allowConversion">allowConversion</param>
        /// <returns>true if ok</returns>
        internal static bool CheckBaseTypeIsCompatible(ISwDataDefPropsHelper thisProps, IImplementationDataTypeContent receiver, ISwDataDefPropsHelper rightProps, IList<RawMessage> result, IImplementationDataTypeContent ownerType, bool allowConversion)
        {
            // same references
            if (thisProps.BaseTypeRef == rightProps.BaseTypeRef)
            {
                //handling of datatypes for IO-Data
                if (!allowConversion)
                {
                    if (result != null)
                        result.Add(SoftwareSystemsMessages.ResultingPlattformBaseType(ownerType.GetBaseTypeEnum().ToString(), receiver.GetBaseTypeEnum().ToString()));
                    return false;
                }
                return true;
            }

            //base type empty, but needed
            if (thisProps.BaseTypeRef == null)
            {
                //PlatformBaseType may be empty for category TYPE_REFERENCE, STRUCTURE, ARRAY
                if (ownerType.GetBaseTypeEnum() == BaseTypeEnum.BT_UNSPEC)
                {
                    if (result != null)
                        result.Add(SoftwareSystemsMessages.ResultingIdtBaseTypeEmptyMessage(ownerType));
                    return false;
                }
                else if (ownerType.GetBaseTypeEnum() != rightProps.BaseTypeRef.GetBaseType() && !allowConversion)
                {
                    if (result != null)
                        result.Add(SoftwareSystemsMessages.ResultingPlattformBaseType(ownerType.GetBaseTypeEnum().ToString(), receiver.GetBaseTypeEnum().ToString()));
                    return false;
                }
                return result == null || result.Count == 0;
            }

            if (rightProps.BaseTypeRef == null)
            {
                //PlatformBaseType may be empty for category TYPE_REFERENCE, STRUCTURE, ARRAY
                if (receiver.GetBaseTypeEnum() == BaseTypeEnum.BT_UNSPEC)
                {
                    if (result != null)
                        result.Add(SoftwareSystemsMessages.ResultingIdtBaseTypeEmptyMessage(receiver));
                    return false;
                }
                else if (receiver.GetBaseTypeEnum() != thisProps.BaseTypeRef.GetBaseType() && !allowConversion)
                {
                    if (result != null)
                        result.Add(SoftwareSystemsMessages.ResultingPlattformBaseType(ownerType.GetBaseTypeEnum().ToString(), receiver.GetBaseTypeEnum().ToString()));
                    return false;
                }
                return result == null || result.Count == 0;
            }

            //compare refs with provided method
            if (!allowConversion)
            {
                return ((SwBaseType)thisProps.BaseTypeRef).CheckIsCompatible(rightProps.BaseTypeRef, result)
                    && (result == null || result.Count == 0);
            }
            return result == null || result.Count == 0;
        }
        #endregion

        #region GetDeletionDependencies

        /// <summary>
        /// Provides all dependencies which may block this element from being deleted.
        /// </summary>
        /// <returns>Returns an enumeration of dependent elements.</returns>
        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            // --- m1.4.3::ModeDeclaration::ModeRequestTypeMap::modeDeclarationGroup/modeGroup - required (autoFix = deletion)
            foreach (var referringEntity in ReferringEntities)
            {
                if (referringEntity is IModeRequestTypeMap mapRequest && mapRequest.ModeGroupRef.Value == null)
                {
                    yield return mapRequest;
                }
                // --- m1.4.3::DataTypeMap::applicationDataType - required (autoFix = deletion)
                if (referringEntity is IDataTypeMap dataTypeMap && dataTypeMap.ApplicationDataTypeRef.Value == null)
                {
                    yield return dataTypeMap;
                }
            }
        }
        #endregion

        #region GetSwDataPointerDefProps

        /// <summary>
        /// Gets the Pointer Attributes of the SwDataDefProps, if available
        /// </summary>
        /// <returns>The Pointer Attributes of the SwDataDefProps, if available</returns>
        public ISwPointerTargetProps GetSwDataPointerDefProps()
        {
            return GetSwDataDefProps() == null ? null : GetSwDataDefProps().SwPointerTargetProps.Value;
        }
        #endregion

        #region GetResulingInvalidValue

        /// <summary>
        /// Get the invalid value due the inheritence chain.
        /// </summary>
        /// <returns>The invalid value, otherwise null if there is no invlid value.</returns>
        public override double? GetResultingInternalInvalidValue()
        {
            var invalidValue = this.GetInvalidValue();
            if (invalidValue != null)
            {
                return invalidValue.GetResultingInternalScalar(this.GetResultingCompuMethod());
            }
            var aCircleCheck = new HashSet<IAutosarDataType>();
            if (Category.Value == "TYPE_REFERENCE" && !this.IsCirculary(aCircleCheck))
            {
                var targetDataType = GetTypeReference();
                if (targetDataType != null)
                {
                    return targetDataType.GetResultingInternalInvalidValue();
                }
            }

            return null;
        }
        #endregion

        #region Integer Checks

        /// <summary>
        /// Checks whether the base type of this IDT is a signed integer.
        /// </summary>
        /// <returns>True, if the base type is a signed integer</returns>
        public bool IsSignedInteger()
        {
            return SwBaseTypeInfo.IsSignedInteger(GetBaseTypeEnum());
        }

        /// <summary>
        /// Checks whether the base type of this IDT is an unsigned integer.
        /// </summary>
        /// <returns>True, if the base type is an unsigned integer</returns>
        public bool IsUnsignedInteger()
        {
            return SwBaseTypeInfo.IsUnsignedInteger(GetBaseTypeEnum());
        }

        /// <summary>
        /// Checks whether the base type of this IDT is an integer.
        /// </summary>
        /// <returns>True, if the base type is an integer</returns>
        public bool IsInteger()
        {
            return SwBaseTypeInfo.IsInteger(GetBaseTypeEnum());
        }
        #endregion

        #region GetSizeInBytes

        /// <summary>
        /// Gets the size in bytes, taken from the base type or else from the platform type of the short name.
        /// </summary>
        /// <returns>The size in bytes</returns>
        public uint GetSizeInBytes()
        {
            var baseType = GetBaseType();
            if (baseType != null)
            {
                return baseType.GetSizeInBytes();
            }
            return SwBaseType.GetSizeInBytes(GetPlatformType(ShortName.Value));
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Create a new ImplementationDataType
        /// </summary>
        /// <param name="owner">Owner of this ImplementationDataType</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ImplementationDataType(BaseElement owner) :
                    this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// This is the default name for the ImplementationDataType
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "ImplementationDataType"; }
        }

        /// <summary>
        /// Create a new ImplementationDataType
        /// </summary>
        /// <param name="name">Name of the new ImplementationDataType</param>
        /// <param name="owner">Owner of the new ImplementationDataType</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ImplementationDataType(string name, BaseElement owner)
            : base(name, owner)
        { }

        /// <summary>
        /// Copy constructor for the ImplementationDataType
        /// </summary>
        /// <param name="source"> Source for copying the ImplementationDataType</param>
        /// <param name="newOwner"> New owner of the new ImplementationDataType</param>
        /// <param name="copyProtocol"> Protocol which stores the conflicts from copy operation.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ImplementationDataType(ImplementationDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Helper Method GetMemoryLayout
        /// <summary>
        /// Helper method in order to calculate memory layout of the IDT
        /// </summary>
        /// <returns>Base types for memory mapping</returns>
        public IEnumerable<BaseTypeEnum> GetMemoryLayout()
        {
            return ImplementationDataType.GetMemoryLayout(this);
        }

        /// <summary>
        /// Helper method in order to calculate memory layout of the IDT
        /// </summary>
        /// <param name="idt">HelperIdt</param>
        /// <returns>Base types for memory mapping</returns>
        internal static IEnumerable<BaseTypeEnum> GetMemoryLayout(IImplementationDataTypeContent idt)
        {
            switch (idt.Category.Value)
            {
                case "VALUE":
                    return new BaseTypeEnum[] { idt.GetBaseTypeEnum() };
                case "ARRAY":
                    var arrayElement = idt.GetArrayElement();
                    var arraySize = arrayElement != null
                        ? arrayElement.ArraySize.Value?.CalculatedValue(null, null)
                        : null;
                    return arraySize == null
                        ? new BaseTypeEnum[] { BaseTypeEnum.BT_UNSPEC }
                        : Enumerable.Repeat(arrayElement.GetMemoryLayout().ToArray(), (int)arraySize.Value).SelectMany(x => x);
                case "STRUCTURE":
                    return idt.SubElements.SelectMany(x => x.GetMemoryLayout());
                case "TYPE_REFERENCE":
                    var typeReference = idt.ResolveReference();
                    return typeReference?.GetMemoryLayout() ?? new BaseTypeEnum[] { BaseTypeEnum.BT_UNSPEC };
                default:
                    return new BaseTypeEnum[] { BaseTypeEnum.BT_UNSPEC };
            }
        }
        #endregion
    }
}
