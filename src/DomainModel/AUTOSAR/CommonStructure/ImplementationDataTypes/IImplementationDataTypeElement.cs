using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using System.Collections;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.Utility;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="ImplementationDataTypeElement"/>.
    /// </summary>
    public interface IImplementationDataTypeElement : IAbstractImplementationDataTypeElement, ISplitCarrier, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent, SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef, SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs
    {
        /// <summary>
        /// Gets ArraySizeProxy.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IUintFormula ArraySizeProxy { get; }

        /// <summary>
        /// Gets ArraySize.
        /// </summary>
        ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> ArraySize { get; }

        /// <summary>
        /// Gets ArraySizeHandling.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeHandlingEnum> ArraySizeHandling { get; }

        /// <summary>
        /// Gets ArraySizeSemantics.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }

        /// <summary>
        /// Gets IsOptional.
        /// </summary>
        IPrimitiveDescriptor<bool?> IsOptional { get; }

        /// <summary>
        /// Gets SwDataDefProps.
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.CheckCategoryAndStructure"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckCategoryAndStructure();

        /// <summary>
        /// See <see cref="ImplementationDataTypeElement.GetResultingCompuMethod"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetResultingCompuMethod();

        /// <summary>
        /// Try to set with a idt-ref, also checks whether value is allowed.
        /// </summary>
        ElementCheckResult TrySetTypeReference(IImplementationDataType value);

        /// <summary>
        /// Gets the implementation data type that holds this element, at any depth.
        /// </summary>
        IImplementationDataType GetOwnerImplementationDataType();

        /// <summary>
        /// Sets the array size of the element.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetArraySize(string value);
    }
}
