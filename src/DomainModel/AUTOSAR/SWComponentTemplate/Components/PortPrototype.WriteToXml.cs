#pragma warning disable 0618, 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;

    /// <summary>
    /// AUTOSAR element that represents a port instance of a ComponentType.
    /// Note: This element is abstract and not instantiated directly. Instead instances can be created from derived classes.
    /// </summary>
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds the attributes
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 119)]
#endif
    public abstract partial class PortPrototype : Identifiable, ISupportsDependencyDeletion, IEntityId, IObjectReferedObserver, IMultilanguageReferrable, IPortPrototype, IAbstractPrototype
    {
        /// <summary>
        /// Write this entity into the specified XML fragment.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (ClientServerAnnotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("CLIENT-SERVER-ANNOTATIONS");
                foreach (IClientServerAnnotation element in ClientServerAnnotations)
                {
                    writer.WriteStartElement("CLIENT-SERVER-ANNOTATION");
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (DelegatedPortAnnotation.Value != null)
            {
                if (writeNonSplits || (splitKeyList?.Contains(DelegatedPortAnnotation) ?? false))
                {
                    writer.WriteStartElement("DELEGATED-PORT-ANNOTATION");
                    ((IARObject)DelegatedPortAnnotation.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (IoHwAbstractionServerAnnotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                foreach (IIoHwAbstractionServerAnnotation element in IoHwAbstractionServerAnnotations)
                {
                    writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION");
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (ModePortAnnotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("MODE-PORT-ANNOTATIONS");
                foreach (IModePortAnnotation element in ModePortAnnotations)
                {
                    writer.WriteStartElement("MODE-PORT-ANNOTATION");
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (NvDataPortAnnotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("NV-DATA-PORT-ANNOTATIONS");
                foreach (INvDataPortAnnotation element in NvDataPortAnnotations)
                {
                    writer.WriteStartElement("NV-DATA-PORT-ANNOTATION");
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (ParameterPortAnnotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("PARAMETER-PORT-ANNOTATIONS");
                foreach (IParameterPortAnnotation element in ParameterPortAnnotations)
                {
                    writer.WriteStartElement("PARAMETER-PORT-ANNOTATION");
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (PortPrototypeProps.Value != null)
            {
                if (writeNonSplits || (splitKeyList?.Contains(PortPrototypeProps) ?? false))
                {
                    writer.WriteStartElement("PORT-PROTOTYPE-PROPS");
                    writer.WriteStartElement("R-PORT-PROTOTYPE-PROPS");
                    ((IARObject)PortPrototypeProps.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
            if (SenderReceiverAnnotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS");
                foreach (ISenderReceiverAnnotation element in SenderReceiverAnnotations)
                {
                    if (element.GetType() == typeof(ReceiverAnnotation))
                    {
                        writer.WriteStartElement("RECEIVER-ANNOTATION");
                    }
                    else if (element.GetType() == typeof(SenderAnnotation))
                    {
                        writer.WriteStartElement("SENDER-ANNOTATION");
                    }
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (TriggerPortAnnotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("TRIGGER-PORT-ANNOTATIONS");
                foreach (ITriggerPortAnnotation element in TriggerPortAnnotations)
                {
                    writer.WriteStartElement("TRIGGER-PORT-ANNOTATION");
                    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList?.Contains(VariationPoint) ?? false))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor ??= new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get { return PortPrototypeStatic.AutosarProjectFileRefs ??= new ListDescriptorStatic("AutosarProjectFileRefs"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get { return PortPrototypeStatic.ActiveSplitCarrierRef ??= new PropertyDescriptorStatic("ActiveSplitCarrierRef"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor ??= new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, checkSet: CheckSetMainSplitCarrierRef);
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get { return PortPrototypeStatic.MainSplitCarrierRef ??= new PropertyDescriptorStatic("MainSplitCarrierRef"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get { return PortPrototypeStatic.ReadableSplitKey ??= new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"); }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor ??= new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile);
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ??= new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
             Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
             Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
    }
}

#pragma warning restore 0618, 1591
