using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using Descriptors = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec.FieldSenderComSpecDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// Class FieldSenderComSpec
    /// <para />
    /// Description: Communication specification of a field on the sender side.
    /// <para />
    /// Instances of this class can be retrieved by using the descriptors described in
    /// <see cref="FieldSenderComSpecDescriptors"/>.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 0x2BC, 0x3ED)]
    public class FieldSenderComSpec : SenderComSpec, IFieldSenderComSpec, ISplitCarrier, ISplittable
    {
        #region Sub-Elements

        #region InitValue
        /// <summary>
        /// Gets a descriptor instance for the <see cref="InitValue"/> property of this instance.
        /// <para />
        /// See .NET-API-Object-Model > torneTec.ZalmeRa.DomainModel.AUTOSAR/AdaptivePlatform/ApplicationDesign/ComSpec/FieldSenderComSpecDescriptors.IInitValueDescriptor
        /// </summary>
        [GeneratedCode("AR", null)]
        public Descriptors.IInitValueDescriptor InitValue
        {
            get
            {
                initValueDescriptor = initValueDescriptor ?? new FieldSenderComSpec.InitValueDescriptor();
                if(initValueDescriptor.IsInitialized)
                {
                    return initValueDescriptor;
                }
                initValueDescriptor.Initialize(this, InitValueStatic, true, false, null);
                return initValueDescriptor;
            }
        }
        [GeneratedCode("AR", null)] [DataMember(EmitDefaultValue = false, IsRequired = false)] /* descriptor declaration */ private InitValueDescriptor initValueDescriptor;

        /// <summary>
        /// Gets a descriptor instance for the static part of the
        /// <see cref="InitValue"/> property.
        /// <para />
        /// See .NET-API-Object-Model > torneTec.ZalmeRa.DomainModel.AUTOSAR/AdaptivePlatform/ApplicationDesign/ComSpec/FieldSenderComSpecDescriptors.IInitValueDescriptor
        /// </summary>
        /// <remarks>Base Property Name: "INIT-VALUE"
        /// </remarks>
        [GeneratedCode("AR", null)]
        public static IPropertyDescriptorStatic InitValueStatic {get {return FieldSenderComSpecStatic.InitValue ?? (FieldSenderComSpecStatic.InitValue = new PropertyDescriptorStatic("InitValue"));}}

        /// <summary>
        /// Creates a helper for the constant value held in <see cref="InitValue"/>.
        /// </summary>
        public IConstantValueHelper GetInitValueProxy()
        {
            return new ConstantValueHelper(InitValue);
        }

        /// <summary>
        /// Internal class (derives from <see cref="PropertyDescriptor{TItemType, TType}"/>) for handling instances of <see cref="IValueSpecification"/>
        /// </summary>
        [GeneratedCode("AR", null)]
        [DataContract]
        internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, Descriptors.IInitValueDescriptor
        {
            #region Properties

            /// <summary>
            /// The types that can be created in this property
            /// </summary>
            [GeneratedCode("AR", null)]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.IApplicationAssocMapValueSpecification),
                        () => this.SetNewApplicationAssocMapValueSpecification(false),
                        () => this.CheckSetNewApplicationAssocMapValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification),
                        () => this.SetNewApplicationRuleBasedValueSpecification(false),
                        () => this.CheckSetNewApplicationRuleBasedValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification),
                        () => this.SetNewApplicationValueSpecification(false),
                        () => this.CheckSetNewApplicationValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification),
                        () => this.SetNewArrayValueSpecification(false),
                        () => this.CheckSetNewArrayValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification),
                        () => this.SetNewCompositeRuleBasedValueSpecification(false),
                        () => this.CheckSetNewCompositeRuleBasedValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference),
                        () => this.SetNewConstantReference(false),
                        () => this.CheckSetNewConstantReference()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification),
                        () => this.SetNewNotAvailableValueSpecification(false),
                        () => this.CheckSetNewNotAvailableValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification),
                        () => this.SetNewNumericalRuleBasedValueSpecification(false),
                        () => this.CheckSetNewNumericalRuleBasedValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification),
                        () => this.SetNewNumericalValueSpecification(false),
                        () => this.CheckSetNewNumericalValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification),
                        () => this.SetNewRecordValueSpecification(false),
                        () => this.CheckSetNewRecordValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification),
                        () => this.SetNewReferenceValueSpecification(false),
                        () => this.CheckSetNewReferenceValueSpecification()); 
                    yield return new CreationDelegate(
                        typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification),
                        () => this.SetNewTextValueSpecification(false),
                        () => this.CheckSetNewTextValueSpecification()); 
                }
            }
            #endregion

            #region SetNew

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="IApplicationAssocMapValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="IApplicationRuleBasedValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="IApplicationValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out IArrayValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="IArrayValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="ICompositeRuleBasedValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out IConstantReference value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="IConstantReference"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="INotAvailableValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="INumericalRuleBasedValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="INumericalValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out IRecordValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="IRecordValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="IReferenceValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }

            /// <summary>
            /// Set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out ITextValueSpecification value, configure));
                return value;
            }

            /// <summary>
            /// Try set new delegate for the <see cref="IValueSpecification"/> type.
            /// </summary>
            /// <param name="value">the new value</param>
            /// <param name="configure">if set to <c>true</c> the new item will be configured if supported.</param>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification((FieldSenderComSpec)Owner), null, out value, configure);
            }

            /// <summary>
            /// Check if the <see cref="ITextValueSpecification"/> type can be created.
            /// This check does not have any relation to potential multiple creation constraints.
            /// </summary>
            [GeneratedCode("AR", null)]
            /* visible method */
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(null);
            }
            #endregion
        }
        #endregion
        #endregion
        #region IFieldSenderComSpec Members

        #region AutosarProjectFileRefs
        /// <summary>
        /// Gets a descriptor instance for the <see cref="AutosarProjectFileRefs"/> property of this instance.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if(autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    return autosarProjectFileRefsDescriptor;
                }
                autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                return autosarProjectFileRefsDescriptor;
            }
        } 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order = Int32.MaxValue - 3)] private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Gets a descriptor instance for the static part of the
        /// <see cref="AutosarProjectFileRefs"/> property.
        /// </summary>
        /// <remarks>Base Property Name: "AUTOSAR-PROJECT-FILE-REFS"
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic {get {return FieldSenderComSpecStatic.AutosarProjectFileRefs ?? (FieldSenderComSpecStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));}}
        #endregion

        #region ActiveSplitCarrierRef
        /// <summary>
        /// Gets a descriptor instance for the <see cref="ActiveSplitCarrierRef"/> property of this instance.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if(activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    return activeSplitCarrierRefDescriptor;
                }
                activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                return activeSplitCarrierRefDescriptor;
            }
        } 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order = Int32.MaxValue - 3)] private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// Gets a descriptor instance for the static part of the
        /// <see cref="ActiveSplitCarrierRef"/> property.
        /// </summary>
        /// <remarks>Base Property Name: "ACTIVE-SPLIT-CARRIER-REF"
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic {get {return FieldSenderComSpecStatic.ActiveSplitCarrierRef ?? (FieldSenderComSpecStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));}}
        #endregion

        #region MainSplitCarrierRef
        /// <summary>
        /// Gets a descriptor instance for the <see cref="MainSplitCarrierRef"/> property of this instance.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if(mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    return mainSplitCarrierRefDescriptor;
                }
                mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                return mainSplitCarrierRefDescriptor;
            }
        } 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order = Int32.MaxValue - 3)] private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Gets a descriptor instance for the static part of the
        /// <see cref="MainSplitCarrierRef"/> property.
        /// </summary>
        /// <remarks>Base Property Name: "MAIN-SPLIT-CARRIER-REF"
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic {get {return FieldSenderComSpecStatic.MainSplitCarrierRef ?? (FieldSenderComSpecStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));}}
        #endregion

        #region SplitKey
        /// <summary>
        /// Backing descriptor of the <see cref="ReadableSplitKey"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> _readableSplitKeyDescriptor;

        /// <summary>
        /// Gets a descriptor instance for the <see cref="ReadableSplitKey"/> property of this instance.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                _readableSplitKeyDescriptor = _readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if(_readableSplitKeyDescriptor.IsInitialized)
                {
                    return _readableSplitKeyDescriptor;
                }
                _readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                return _readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor instance for the static part of the
        /// <see cref="ReadableSplitKey"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic { get { return FieldSenderComSpecStatic.ReadableSplitKey ?? (FieldSenderComSpecStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));}}
        #endregion
        #endregion
        #region ICollectableElement Members

        #region UniqueAutosarProjectFileAssignment
        /// <summary>
        /// Backing descriptor of the <see cref="UniqueAutosarProjectFileAssignment"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> _uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Gets a descriptor instance for the <see cref="UniqueAutosarProjectFileAssignment"/> property of this instance.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                _uniqueAutosarProjectFileAssignmentDescriptor = _uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if(_uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    return _uniqueAutosarProjectFileAssignmentDescriptor;
                }
                _uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => { return HasUniqueAutosarProjectFile(); }, false, null);
                return _uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor instance for the static part of the
        /// <see cref="UniqueAutosarProjectFileAssignment"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic { get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));}}
        #endregion
        #endregion
        #region ISplitCarrier Members

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return (AutosarProjectFileRefs.Any() || !IsSplitable) ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }
        #endregion
        #region ICollectableElement Members

        #region UniqueAutosarProjectFileAssignment

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }
        #endregion
        #region ISplittable Members

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        #endregion
        #region AutosarProjectFileRef Members

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        /* visible method */
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }
        #endregion

        #endregion
        #region [Protected Section    ] Methods implementations from ISplittable

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        #endregion
        #region [Protected Section    ] Methods overrides from BaseObject

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion
        #region [Protected Section    ] Overrides from GeneralTemplateClasses.ARObject

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            Boolean skipInitValue = splitKeyList.Contains(InitValue);
            if (!skipInitValue)
            {
                InitValue.Clear();
            }
        }
        #endregion

        #region [Protected Section    ] Methods overrides from ARObject
        protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) return true;

            Boolean skipInitValue = splitKeyList.Contains("INIT-VALUE");
            if (!skipInitValue)
            {
                XElement initValueNode = node.Element(node.Name.Namespace + "INIT-VALUE");
                if (initValueNode != null)
                {
                    return true;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) return true;

            Boolean skipInitValue = splitKeyList.Contains(InitValue);
            if (!skipInitValue)
            {
                if (InitValue.Value != null)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Methods overrides from I[IS]Splittable
        /// <summary>
        /// The element is splitable only when owned by a splitable provided port prototype.
        /// </summary>
        public override Boolean IsSplitable { get { return Owner != null && Owner is IAbstractProvidedPortPrototype && ((BaseElement)Owner).IsSplitable; } }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(DataElementRef);
        }
        #endregion

        #region Methods overrides from ICanBeSplit

        /// <summary>
        /// For internal usage only.
        /// </summary>
        public static String ParseSplitKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
        {
            return owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "DATA-ELEMENT-REF"));
        }

        /// <summary>
        /// Provides the split key of this element, which will be used to merge several
        /// AUTOSAR projects.
        /// </summary>
        /// <remarks>Split Key: "DATA-ELEMENT-REF", Type: ReferenceBase</remarks>
        public override String SplitKey()
        {
            return DataElementRef.AUTOSARReference.AbsolutePath();
        }
        #endregion

        #region Port interface check
        /// <summary>
        /// Checks whether this com spec fits the given port interface; only service interfaces are accepted.
        /// </summary>
        /// <param name="newPortInterface">the port interface to check against</param>
        /// <param name="report">optional list receiving the messages of the check</param>
        public override ElementCheckResult CheckThis(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            ElementCheckResult result = base.CheckThis(newPortInterface, report);
            if (!(bool)result)
            {
                return result;
            }
            if (!(newPortInterface is torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.IServiceInterface))
            {
                if (report != null)
                {
                    IARObject interfaceElement = RelatedInterfaceElement();
                    report.Add(SoftwareSystemsMessages.FieldSenderComSpecMessage(Owner, this, ((IBaseElement)interfaceElement).Owner, interfaceElement));
                }
                return new ElementCheckResult(new Func<RawMessage>(SoftwareSystemsMessages.InvalidComSpecMessage), () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            return ElementCheckResult.Empty;
        }
        #endregion

        #region constructor, destructor, operators, etc.
        /// <summary>
        /// For internal use only.
        /// <para />
        /// Constructor.
        /// </summary>
        /// <param name="owner">the internal parent of this instance</param>
        [GeneratedCode("AR", null)]
        /* visible constructor */
        public FieldSenderComSpec(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// For internal use only.
        /// <para />
        /// Copy Constructor.
        /// </summary>
        /// <param name="source">the source from which all the values shall be copied from.</param>
        /// <param name="newOwner">the new owner of the copy constructed object</param>
        /// <param name="copyProtocol">the protocol defining how to handle references and containments</param>
        [GeneratedCode("AR", null)]
        /* copy constructor */
        protected FieldSenderComSpec(FieldSenderComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a copy of this element and all contained child elements.
        /// </summary>
        /// <param name="newOwner">the new parent element of the copy</param>
        /// <param name="copyProtocol">the protocol defining how to handle references and containments</param>
        [GeneratedCode("AR", null)]
        /* visible method */
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FieldSenderComSpec(this, newOwner, copyProtocol);
        }
        #endregion
        #region static methods

        /// <summary>
        /// For internal usage only.
        /// </summary>
        [GeneratedCode("ARXML", null)]
        /* visible method */
        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childOfInitValueXml;
            if ((childOfInitValueXml = node.Element(node.Name.Namespace + "INIT-VALUE")) != null)
            {
                XElement subNode;
                if ((subNode = childOfInitValueXml.Elements().FirstOrDefault()) != null)
                switch (subNode.Name.LocalName)
                {
                    case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification)) InitValue.SetNewApplicationAssocMapValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification)) InitValue.SetNewApplicationRuleBasedValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "APPLICATION-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification)) InitValue.SetNewApplicationValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "ARRAY-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification)) InitValue.SetNewArrayValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification)) InitValue.SetNewCompositeRuleBasedValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "CONSTANT-REFERENCE":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference)) InitValue.SetNewConstantReference();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification)) InitValue.SetNewNotAvailableValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification)) InitValue.SetNewNumericalRuleBasedValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "NUMERICAL-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification)) InitValue.SetNewNumericalValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "RECORD-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification)) InitValue.SetNewRecordValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "REFERENCE-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification)) InitValue.SetNewReferenceValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                    case "TEXT-VALUE-SPECIFICATION":
                        if (!(InitValue.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification)) InitValue.SetNewTextValueSpecification();
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification)InitValue.Value).ReadFromXml(subNode, ref atElement, protocol, true);
                        return;
                }
                if (clearNonSplits && InitValue.Value != null) InitValue.Clear();
            }
            else
            {
                if (clearNonSplits && InitValue.Value != null) InitValue.Clear();
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [GeneratedCode("ARXML", null)]
        /* visible method */
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (InitValue.Value != null && writeNonSplits)
            {
                writer.WriteStartElement("INIT-VALUE");
                if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification)) writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification)) writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification)) writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification)) writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification)) writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference)) writer.WriteStartElement("CONSTANT-REFERENCE");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification)) writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification)) writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification)) writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification)) writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification)) writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                else if (InitValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification)) writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                InitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
