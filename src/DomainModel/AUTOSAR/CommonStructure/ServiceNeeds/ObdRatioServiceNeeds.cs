#region AR-Codegen, don't change manually!

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// AUTOSAR sub-type representing an "OBD-RATIO-SERVICE-NEEDS".
    /// </summary>
    [ContextIDAttribute(101, 700, 266)]
    [DataContract(IsReference = true)]
    public class ObdRatioServiceNeeds : DiagnosticCapabilityElement, IObdRatioServiceNeeds
    {
        #region Properties

        [GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get { return "ObdRatioServiceNeeds"; }
        }

        [GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ObdRatioConnectionKindEnum> connectionTypeDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<IDiagnosticEventNeeds> rateBasedMonitoredEventRefDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<IFunctionInhibitionNeeds> usedFidRefDescriptor;

        #endregion
        #region Constructors

        [GeneratedCodeAttribute("AR", "")]
        public ObdRatioServiceNeeds(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement)owner, DefaultName), owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        public ObdRatioServiceNeeds(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        protected ObdRatioServiceNeeds(ObdRatioServiceNeeds source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region DescriptorProperties

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ObdRatioConnectionKindEnum> ConnectionType
        {
            get
            {
                this.connectionTypeDescriptor = this.connectionTypeDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ObdRatioConnectionKindEnum>();

                if (!this.connectionTypeDescriptor.IsInitialized)
                {
                    this.connectionTypeDescriptor.Initialize(this, ConnectionTypeStatic);
                }

                return this.connectionTypeDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ConnectionTypeStatic
        {
            get
            {
                return ObdRatioServiceNeedsStatic.ConnectionType ?? (ObdRatioServiceNeedsStatic.ConnectionType = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("ConnectionType"));
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<IDiagnosticEventNeeds> RateBasedMonitoredEventRef
        {
            get
            {
                this.rateBasedMonitoredEventRefDescriptor = this.rateBasedMonitoredEventRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<IDiagnosticEventNeeds>();

                if (!this.rateBasedMonitoredEventRefDescriptor.IsInitialized)
                {
                    this.rateBasedMonitoredEventRefDescriptor.Initialize(this, RateBasedMonitoredEventRefStatic);
                }

                return this.rateBasedMonitoredEventRefDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic RateBasedMonitoredEventRefStatic
        {
            get
            {
                return ObdRatioServiceNeedsStatic.RateBasedMonitoredEventRef ?? (ObdRatioServiceNeedsStatic.RateBasedMonitoredEventRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("RateBasedMonitoredEventRef"));
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<IFunctionInhibitionNeeds> UsedFidRef
        {
            get
            {
                this.usedFidRefDescriptor = this.usedFidRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<IFunctionInhibitionNeeds>();

                if (!this.usedFidRefDescriptor.IsInitialized)
                {
                    this.usedFidRefDescriptor.Initialize(this, UsedFidRefStatic);
                }

                return this.usedFidRefDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic UsedFidRefStatic
        {
            get
            {
                return ObdRatioServiceNeedsStatic.UsedFidRef ?? (ObdRatioServiceNeedsStatic.UsedFidRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("UsedFidRef"));
            }
        }

        #endregion
        #region AutosarOperations

        [GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new ObdRatioServiceNeeds(this, newOwner, copyProtocol);
        }

        #endregion
        #region XmlOperations

        #region ReadFromXml

        public override void ReadFromXml(XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childNode;

            if ((childNode = node.Element(node.Name.Namespace + "CONNECTION-TYPE")) != null)
            {
                switch (childNode.Value)
                {
                    case "API-USE":
                        this.ConnectionType.Set(ObdRatioConnectionKindEnum.ApiUse);
                        break;

                    case "OBSERVER":
                        this.ConnectionType.Set(ObdRatioConnectionKindEnum.Observer);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.ConnectionType.Set(ObdRatioConnectionKindEnum.Unset);
            }

            if ((childNode = node.Element(node.Name.Namespace + "RATE-BASED-MONITORED-EVENT-REF")) != null)
            {
                string eventDestination, eventBase;
                uint? eventIndex;
                string eventVariant;
                this.RateBasedMonitoredEventRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childNode, out eventDestination, out eventBase, out eventIndex, out eventVariant), eventDestination, eventBase, eventIndex, eventVariant);
            }
            else if (clearNonSplits && this.RateBasedMonitoredEventRef.Value != null)
            {
                this.RateBasedMonitoredEventRef.Clear();
            }

            if ((childNode = node.Element(node.Name.Namespace + "USED-FID-REF")) != null)
            {
                string fidDestination, fidBase;
                uint? fidIndex;
                string fidVariant;
                this.UsedFidRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childNode, out fidDestination, out fidBase, out fidIndex, out fidVariant), fidDestination, fidBase, fidIndex, fidVariant);
            }
            else if (clearNonSplits && this.UsedFidRef.Value != null)
            {
                this.UsedFidRef.Clear();
            }
        }

        #endregion

        #region WriteToXml

        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (writeNonSplits)
            {
                switch (this.ConnectionType.Value)
                {
                    case ObdRatioConnectionKindEnum.ApiUse:
                        writer.WriteElementString("CONNECTION-TYPE", "API-USE");
                        break;

                    case ObdRatioConnectionKindEnum.Observer:
                        writer.WriteElementString("CONNECTION-TYPE", "OBSERVER");
                        break;
                }
            }

            if (!string.IsNullOrEmpty(this.RateBasedMonitoredEventRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RateBasedMonitoredEventRef)))
                {
                    torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.RateBasedMonitoredEventRef.AUTOSARReference, "RATE-BASED-MONITORED-EVENT-REF");
                }
            }

            if (!string.IsNullOrEmpty(this.UsedFidRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UsedFidRef)))
                {
                    torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.UsedFidRef.AUTOSARReference, "USED-FID-REF");
                }
            }
        }

        #endregion

        #region BackwardLinkReferences

        #endregion

        #region NonSplitHandling

        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.ConnectionType))
            {
                this.ConnectionType.Set(ObdRatioConnectionKindEnum.Unset);
            }

            if (!splitKeyList.Contains(this.RateBasedMonitoredEventRef))
            {
                this.RateBasedMonitoredEventRef.Clear();
            }

            if (!splitKeyList.Contains(this.UsedFidRef))
            {
                this.UsedFidRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!(splitKeyList.Contains("CONNECTION-TYPE") || node.Element(node.Name.Namespace + "CONNECTION-TYPE") == null))
            {
                return true;
            }

            if (!(splitKeyList.Contains("RATE-BASED-MONITORED-EVENT-REF") || node.Element(node.Name.Namespace + "RATE-BASED-MONITORED-EVENT-REF") == null))
            {
                return true;
            }

            if (!(splitKeyList.Contains("USED-FID-REF") || node.Element(node.Name.Namespace + "USED-FID-REF") == null))
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!(splitKeyList.Contains(this.ConnectionType) || this.ConnectionType.Value == ObdRatioConnectionKindEnum.Unset))
            {
                return true;
            }

            if (!(splitKeyList.Contains(this.RateBasedMonitoredEventRef) || this.RateBasedMonitoredEventRef.Value == null))
            {
                return true;
            }

            if (!(splitKeyList.Contains(this.UsedFidRef) || this.UsedFidRef.Value == null))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region NamespaceHelper

        #endregion
        #endregion
        #region PropertyAccess

        #endregion
    }
}
#endregion
