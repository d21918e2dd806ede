using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;


using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

#pragma warning disable CS1574, CS1570 // due too wrong formatted code comments (AR)
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    [ContextIDAttribute(101, 700, 188)]


    [System.Runtime.Serialization.DataContract(IsReference = true)]
	public abstract class SenderComSpec : PPortComSpec, ISenderComSpec
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SenderComSpec(EntityFoundation.Core.BaseElement owner) : base(owner) { }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected SenderComSpec(SenderComSpec source, EntityFoundation.Core.IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        protected override void Configure()
        {
            base.Configure();
            HandleOutOfRange.Set(HandleOutOfRangeEnum.None);
            UsesEndToEndProtection.SetNew(false).TrySetValue(false);
        }

        public SoftwareSystemHelper.IBooleanFormula GetUsesEndToEndProtectionProxy()
        {
            return new Utility.Divers.BooleanFormula(UsesEndToEndProtection);
        }



        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityFoundation.EntityDescriptors.CreateableListDescriptor<Communication.ICompositeNetworkRepresentation, Communication.CompositeNetworkRepresentation> compositeNetworkRepresentationsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.ICreateableListDescriptor<Communication.ICompositeNetworkRepresentation> CompositeNetworkRepresentations
        {
            get
            {
                this.compositeNetworkRepresentationsDescriptor = this.compositeNetworkRepresentationsDescriptor ?? new EntityFoundation.EntityDescriptors.CreateableListDescriptor<Communication.ICompositeNetworkRepresentation, Communication.CompositeNetworkRepresentation>();
                if (!this.compositeNetworkRepresentationsDescriptor.IsInitialized)
                {
                    this.compositeNetworkRepresentationsDescriptor.Initialize(this, CompositeNetworkRepresentationsStatic, () => new Communication.CompositeNetworkRepresentation(this), true);
                }
                return this.compositeNetworkRepresentationsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IListDescriptorStatic CompositeNetworkRepresentationsStatic
        {
            get 
            {
                return SenderComSpecStatic.CompositeNetworkRepresentations ?? (SenderComSpecStatic.CompositeNetworkRepresentations = new EntityFoundation.EntityDescriptors.ListDescriptorStatic("CompositeNetworkRepresentations"));
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private EntityFoundation.EntityDescriptors.ARPropertyDescriptor<SenderComSpecSubtypes.IDataElementRef> dataElementRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.IARPropertyDescriptor<SenderComSpecSubtypes.IDataElementRef> DataElementRef
        {
            get
            {
                this.dataElementRefDescriptor = this.dataElementRefDescriptor ?? new EntityFoundation.EntityDescriptors.ARPropertyDescriptor<SenderComSpecSubtypes.IDataElementRef>();
                if (!this.dataElementRefDescriptor.IsInitialized)
                {
                    this.dataElementRefDescriptor.Initialize(this, DataElementRefStatic, true);
                }
                return this.dataElementRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic DataElementRefStatic
        {
            get 
            {
                return SenderComSpecStatic.DataElementRef ?? (SenderComSpecStatic.DataElementRef = new EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("DataElementRef"));
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityFoundation.EntityDescriptors.PrimitiveDescriptor<HandleOutOfRangeEnum> handleOutOfRangeDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<HandleOutOfRangeEnum> HandleOutOfRange
        {
            get
            {
                this.handleOutOfRangeDescriptor = this.handleOutOfRangeDescriptor ?? new EntityFoundation.EntityDescriptors.PrimitiveDescriptor<HandleOutOfRangeEnum>();
                if (!this.handleOutOfRangeDescriptor.IsInitialized)
                {
                    this.handleOutOfRangeDescriptor.Initialize(this, HandleOutOfRangeStatic, true);
                }
                return this.handleOutOfRangeDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic HandleOutOfRangeStatic
        {
            get 
            {
                return SenderComSpecStatic.HandleOutOfRange ?? (SenderComSpecStatic.HandleOutOfRange = new EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("HandleOutOfRange"));
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<DataDictionary.ISwDataDefProps, DataDictionary.SwDataDefProps> networkRepresentationDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<DataDictionary.ISwDataDefProps> NetworkRepresentation
        {
            get
            {
                this.networkRepresentationDescriptor = this.networkRepresentationDescriptor ?? new EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<DataDictionary.ISwDataDefProps, DataDictionary.SwDataDefProps>();
                if (!this.networkRepresentationDescriptor.IsInitialized)
                {
                    this.networkRepresentationDescriptor.Initialize(this, NetworkRepresentationStatic, () => new DataDictionary.SwDataDefProps(this), true);
                }
                return this.networkRepresentationDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic NetworkRepresentationStatic
        {
            get 
            {
                return SenderComSpecStatic.NetworkRepresentation ?? (SenderComSpecStatic.NetworkRepresentation = new EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("NetworkRepresentation"));
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityFoundation.EntityDescriptors.PrimitiveDescriptor<SenderIntentEnum> senderIntentDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<SenderIntentEnum> SenderIntent
        {
            get
            {
                this.senderIntentDescriptor = this.senderIntentDescriptor ?? new EntityFoundation.EntityDescriptors.PrimitiveDescriptor<SenderIntentEnum>();
                if (!this.senderIntentDescriptor.IsInitialized)
                {
                    this.senderIntentDescriptor.Initialize(this, SenderIntentStatic, true);
                }
                return this.senderIntentDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SenderIntentStatic
        {
            get 
            {
                return SenderComSpecStatic.SenderIntent ?? (SenderComSpecStatic.SenderIntent = new EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("SenderIntent"));
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ITransmissionAcknowledgementRequest, TransmissionAcknowledgementRequest> transmissionAcknowledgeDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ITransmissionAcknowledgementRequest> TransmissionAcknowledge
        {
            get
            {
                this.transmissionAcknowledgeDescriptor = this.transmissionAcknowledgeDescriptor ?? new EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ITransmissionAcknowledgementRequest, TransmissionAcknowledgementRequest>();
                if (!this.transmissionAcknowledgeDescriptor.IsInitialized)
                {
                    this.transmissionAcknowledgeDescriptor.Initialize(this, TransmissionAcknowledgeStatic, () => new TransmissionAcknowledgementRequest(this), true);
                }
                return this.transmissionAcknowledgeDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic TransmissionAcknowledgeStatic
        {
            get 
            {
                return SenderComSpecStatic.TransmissionAcknowledge ?? (SenderComSpecStatic.TransmissionAcknowledge = new EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("TransmissionAcknowledge"));
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ITransmissionComSpecProps, TransmissionComSpecProps> transmissionPropsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ITransmissionComSpecProps> TransmissionProps
        {
            get
            {
                this.transmissionPropsDescriptor = this.transmissionPropsDescriptor ?? new EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ITransmissionComSpecProps, TransmissionComSpecProps>();
                if (!this.transmissionPropsDescriptor.IsInitialized)
                {
                    this.transmissionPropsDescriptor.Initialize(this, TransmissionPropsStatic, () => new TransmissionComSpecProps(this), true);
                }
                return this.transmissionPropsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic TransmissionPropsStatic
        {
            get 
            {
                return SenderComSpecStatic.TransmissionProps ?? (SenderComSpecStatic.TransmissionProps = new EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("TransmissionProps"));
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint, GenericStructure.VariantHandling.BooleanValueVariationPoint> usesEndToEndProtectionDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint> UsesEndToEndProtection
        {
            get
            {
                this.usesEndToEndProtectionDescriptor = this.usesEndToEndProtectionDescriptor ?? new EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint, GenericStructure.VariantHandling.BooleanValueVariationPoint>();
                if (!this.usesEndToEndProtectionDescriptor.IsInitialized)
                {
                    this.usesEndToEndProtectionDescriptor.Initialize(this, UsesEndToEndProtectionStatic, () => new GenericStructure.VariantHandling.BooleanValueVariationPoint(this), true);
                }
                return this.usesEndToEndProtectionDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic UsesEndToEndProtectionStatic
        {
            get 
            {
                return SenderComSpecStatic.UsesEndToEndProtection ?? (SenderComSpecStatic.UsesEndToEndProtection = new EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("UsesEndToEndProtection"));
            }
        }

        /// <summary>
        /// Returns all <see cref="EntityFoundation.Core.ISplittable"/>s referred in this <see cref="ISenderComSpec"/>, i.e. structured types
        /// which implement <see cref="EntityFoundation.Core.ISplittable"/> interface by this <see cref="ISenderComSpec"/>.
        /// </summary>
        /// <remarks>
        /// Allows to enumerate <see cref="EntityFoundation.Core.ISplittable"/>s in flattened splitted <see cref="EntityFoundation.Core.ISplitCarrier"/>s.
        /// </remarks>
        /// <returns>All referred <see cref="EntityFoundation.Core.ISplittable"/>s; or empty enumeration if there are no such splittable.</returns>
        public override IEnumerable<EntityFoundation.Core.ISplittable> GetSplittables()
        {
            if (!IsSplitable) yield break;

            foreach (EntityFoundation.Core.ISplittable item in base.GetSplittables()) { yield return item; }
            foreach (var item in CompositeNetworkRepresentations) { yield return item; }
            if (NetworkRepresentation.Value != null) { yield return NetworkRepresentation.Value; }
        }


        /// <summary>
        /// This method is used to decode a subtree from the given XElement transferred by argument node.
        /// </summary>
        /// <param name="node">The XML element node to parse.</param>
        /// <param name="atElement">A reference to the count of XML elements that are already read.</param>
        /// <param name="protocol">A protocol containing information that are shared among every XmlWrite-operation within one file.</param>
        /// <param name="clearNonSplits">Determines whether non-splits should be set to default value.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            int index;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            System.Xml.Linq.XElement e;
            if ((e = node.Element(node.Name.Namespace + "COMPOSITE-NETWORK-REPRESENTATIONS")) != null)
            {
                ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(this.CompositeNetworkRepresentations);
                int iSortedElement = 0;

                foreach (System.Xml.Linq.XElement subNode in e.Elements(e.Name.Namespace + "COMPOSITE-NETWORK-REPRESENTATION"))
                {
                    EntityFoundation.Core.ISplittable split = dictionary.TryGetByKey(Communication.CompositeNetworkRepresentation.ParseSplitKey(this, subNode), out index) as EntityFoundation.Core.ISplittable;
                    if (split == null)
                    {
                        split = (EntityFoundation.Core.ISplittable)this.CompositeNetworkRepresentations.AddNew();
                        dictionary.AddSplittable((EntityFoundation.Core.ISplitCarrier)split);
                    }
                    split.TouchedByXmlRead = true;
                    ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)split).ReadFromXml(subNode, ref atElement, protocol);


                    if (!this.CompositeNetworkRepresentations.IsDefaultSorting)
                    {
                        if (iSortedElement != index && this.CompositeNetworkRepresentations.TryMove((Communication.CompositeNetworkRepresentation)split, iSortedElement))
                        {
                            dictionary.Move(index, iSortedElement);
                        }
                    }
                    iSortedElement++;
                }
            }

            // A nonsplits list could be empty and will be omitted during serialization, in case of splitable
            // it could be possible the list was deserialized as well as non-splitted, in that case we have to delete
            // the not touched objects
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(this.CompositeNetworkRepresentations, true);
            }

            if ((e = node.Element(node.Name.Namespace + "DATA-ELEMENT-REF")) != null)
            {
                string _path_;
                string _package_;
                uint? _size_;
                string _pragma_;
                this.DataElementRef.Set
                (
                    XmlReaderHelper.ReadObjectReferenceContent(e, out _path_, out _package_, out _size_, out _pragma_), _path_, _package_, _size_, _pragma_
                );
            }
            else if (clearNonSplits && DataElementRef.Value != null)
            {
                DataElementRef.Clear();
            }
            if ((e = node.Element(node.Name.Namespace + "HANDLE-OUT-OF-RANGE")) != null)
            {
                switch (e.Value)
                {
                    case "DEFAULT":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.Default);
                        break;
                    case "EXTERNAL-REPLACEMENT":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.ExternalReplacement);
                        break;
                    case "IGNORE":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.Ignore);
                        break;
                    case "INVALID":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.Invalid);
                        break;
                    case "NONE":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.None);
                        break;
                    case "SATURATE":
                        HandleOutOfRange.Set(HandleOutOfRangeEnum.Saturate);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                HandleOutOfRange.Set(HandleOutOfRangeEnum.Unknown);
            }
            if ((e = node.Element(node.Name.Namespace + "NETWORK-REPRESENTATION")) != null)
            {
                string s = ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)NetworkRepresentation.Value)?.SplitKey();
                if(NetworkRepresentation.Value == null)
                {
                    NetworkRepresentation.SetNew();
                }
                ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.NetworkRepresentation.Value).ReadFromXml(e, ref atElement, protocol);
                protocol.ReportSinglePropertyMultiplicity(s, NetworkRepresentation.Value as EntityFoundation.Core.ISplitCarrier, NetworkRepresentation.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (NetworkRepresentation.Value != null) { NetworkRepresentation.Clear(); }
            }
            if ((e = node.Element(node.Name.Namespace + "SENDER-INTENT")) != null)
            {
                switch (e.Value)
                {
                    case "WILL-SEND":
                        SenderIntent.Set(SenderIntentEnum.WillSend);
                        break;
                    case "WONT-SEND":
                        SenderIntent.Set(SenderIntentEnum.WontSend);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                SenderIntent.Set(SenderIntentEnum.Undefined);
            }
            if ((e = node.Element(node.Name.Namespace + "TRANSMISSION-ACKNOWLEDGE")) != null)
            {
                if(TransmissionAcknowledge.Value == null)
                {
                    TransmissionAcknowledge.SetNew();
                }
                ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.TransmissionAcknowledge.Value).ReadFromXml(e, ref atElement, protocol);
            }
            else if (clearNonSplits && TransmissionAcknowledge.Value != null)
            {
                TransmissionAcknowledge.Clear();
            }
            if ((e = node.Element(node.Name.Namespace + "TRANSMISSION-PROPS")) != null)
            {
                if(TransmissionProps.Value == null)
                {
                    TransmissionProps.SetNew();
                }
                ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.TransmissionProps.Value).ReadFromXml(e, ref atElement, protocol);
            }
            else if (clearNonSplits && TransmissionProps.Value != null)
            {
                TransmissionProps.Clear();
            }
            if ((e = node.Element(node.Name.Namespace + "USES-END-TO-END-PROTECTION")) != null)
            {
                if(UsesEndToEndProtection.Value == null)
                {
                    UsesEndToEndProtection.SetNew();
                }
                ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.UsesEndToEndProtection.Value).ReadFromXml(e, ref atElement, protocol);
            }
            else if (clearNonSplits && UsesEndToEndProtection.Value != null)
            {
                UsesEndToEndProtection.Clear();
            }
        }

        /// <summary>
        /// This method is used to encode the content of the using AUTOSAR element into an ARXML subtree.
        /// </summary>
        /// <param name="writer">The XmlWriter to use to write the XML subtree.</param>
        /// <param name="autosarProjectFile">If the ARXML split concept is used the autosarProjectFile is used to decide if the sub element should be written.</param>
        /// <param name="writeNonSplits">Determines whether non-splits should be written</param>
        /// <param name="splitKeyList">If the ARXML split concept is used, the splitKeylist contains the split key of all objects to write.</param>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.CompositeNetworkRepresentations.Count > 0 && (!IsSplitable || autosarProjectFile == null || this.CompositeNetworkRepresentations.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
            {
                writer.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS");
                foreach (Communication.CompositeNetworkRepresentation element in this.CompositeNetworkRepresentations)
                {
                    if (!IsSplitable || autosarProjectFile == null || element.BelongsToAutosarProjectFile(autosarProjectFile))
                    {
                        writer.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION");
                        element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }

            if (!String.IsNullOrEmpty(DataElementRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DataElementRef))
                {
                    XmlReaderHelper.WriteObjectReference(writer, DataElementRef.AUTOSARReference, "DATA-ELEMENT-REF");
                }
            }
            if (writeNonSplits)
            {
                switch (HandleOutOfRange.Value)
                {
                    case HandleOutOfRangeEnum.Default:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "DEFAULT");
                        break;
                    case HandleOutOfRangeEnum.ExternalReplacement:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT");
                        break;
                    case HandleOutOfRangeEnum.Ignore:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "IGNORE");
                        break;
                    case HandleOutOfRangeEnum.Invalid:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "INVALID");
                        break;
                    case HandleOutOfRangeEnum.None:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "NONE");
                        break;
                    case HandleOutOfRangeEnum.Saturate:
                        writer.WriteElementString("HANDLE-OUT-OF-RANGE", "SATURATE");
                        break;
                }
            }
            if (NetworkRepresentation.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || ((EntityFoundation.Core.ISplittable)NetworkRepresentation.Value).BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("NETWORK-REPRESENTATION");
                    ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.NetworkRepresentation.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits)
            {
                switch (SenderIntent.Value)
                {
                    case SenderIntentEnum.WillSend:
                        writer.WriteElementString("SENDER-INTENT", "WILL-SEND");
                        break;
                    case SenderIntentEnum.WontSend:
                        writer.WriteElementString("SENDER-INTENT", "WONT-SEND");
                        break;
                }
            }
            if (TransmissionAcknowledge.Value != null)
            {
                if(writeNonSplits || splitKeyList != null && splitKeyList.Contains(TransmissionAcknowledge))
                {
                    writer.WriteStartElement("TRANSMISSION-ACKNOWLEDGE");
                    ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.TransmissionAcknowledge.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (TransmissionProps.Value != null)
            {
                if(writeNonSplits || splitKeyList != null && splitKeyList.Contains(TransmissionProps))
                {
                    writer.WriteStartElement("TRANSMISSION-PROPS");
                    ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.TransmissionProps.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (UsesEndToEndProtection.Value != null)
            {
                if(writeNonSplits || splitKeyList != null && splitKeyList.Contains(UsesEndToEndProtection))
                {
                    writer.WriteStartElement("USES-END-TO-END-PROTECTION");
                    ((AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.UsesEndToEndProtection.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        #region AfterModification

        /// <summary>
        /// Fires after the collection has changed.
        /// </summary>
        /// <remarks>
        /// This member overrides <see cref="DomainModel.EntityFoundation.Core.BaseElement.NotifyOwnerAfterCollectionChanged"/>.
        /// </remarks>
        /// <param name="descriptor">
        /// The <see cref="EntityFoundation.EntityDescriptors.BaseDescriptor"/>.
        /// </param>
        /// <param name="action">
        /// The type of <see cref="NotifyCollectionChangedAction">NotifyCollectionChangedAction</see> event which has been sent.
        /// </param>
        /// <param name="item">
        /// The item related to the event.
        /// </param>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, Object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            
            if (action == NotifyCollectionChangedAction.Reset && descriptor == CompositeNetworkRepresentations)
            {
				InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        #endregion

#region implement ICanBeCLeaned

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(DataElementRef))
            {
                DataElementRef.Clear();
            }
            if (!splitKeyList.Contains(HandleOutOfRange))
            {
                HandleOutOfRange.Set(HandleOutOfRangeEnum.Unknown);
            }
            if (!splitKeyList.Contains(SenderIntent))
            {
                SenderIntent.Set(SenderIntentEnum.Undefined);
            }
            if (!splitKeyList.Contains(TransmissionAcknowledge))
            {
                TransmissionAcknowledge.Clear();
            }
            if (!splitKeyList.Contains(TransmissionProps))
            {
                TransmissionProps.Clear();
            }
            if (!splitKeyList.Contains(UsesEndToEndProtection))
            {
                UsesEndToEndProtection.Clear();
            }
        }

        /// <summary>
        /// Determines whether this <see cref="EntityFoundation.Core.BaseElement"/> furthermore holds non-split <see cref="EntityFoundation.Xml.XmlReadableProperty"/>s.
        /// </summary>
        /// <remarks>
        /// This member overrides <see cref="EntityFoundation.Core.BaseElement"/>.HasNonSplits.
        /// </remarks>
        /// <param name="node">The XML element node to parse.</param>
        /// <param name="splitKeyList">If the ARXML split concept is used, the splitKeylist contains the split key of all objects to read.</param>
        /// <returns>True if there are any non-split <see cref="EntityFoundation.Xml.XmlReadableProperty"/>s; otherwise, false.</returns>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) { return true; }

            if ((!splitKeyList.Contains("DATA-ELEMENT-REF") && node.Element(node.Name.Namespace + "DATA-ELEMENT-REF") != null) || (!splitKeyList.Contains("HANDLE-OUT-OF-RANGE") && node.Element(node.Name.Namespace + "HANDLE-OUT-OF-RANGE") != null) || (!splitKeyList.Contains("SENDER-INTENT") && node.Element(node.Name.Namespace + "SENDER-INTENT") != null) || (!splitKeyList.Contains("TRANSMISSION-ACKNOWLEDGE") && node.Element(node.Name.Namespace + "TRANSMISSION-ACKNOWLEDGE") != null) || (!splitKeyList.Contains("TRANSMISSION-PROPS") && node.Element(node.Name.Namespace + "TRANSMISSION-PROPS") != null) || (!splitKeyList.Contains("USES-END-TO-END-PROTECTION") && node.Element(node.Name.Namespace + "USES-END-TO-END-PROTECTION") != null))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether this <see cref="EntityFoundation.Core.BaseElement"/> furthermore holds non-splits.
        /// </summary>
        /// <remarks>
        /// This member overrides <see cref="EntityFoundation.Core.BaseElement"/>.HasNonSplits.
        /// </remarks>
        /// <param name="splitKeyList">If the ARXML split concept is used, the splitKeylist contains the split key of all objects to read.</param>
        /// <returns>True if there are non-splits; otherwise, false.</returns>
        protected override bool HasNonSplits(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if(base.HasNonSplits(splitKeyList)) return true;

            if ((!splitKeyList.Contains(DataElementRef) && DataElementRef.Value != null) || (!splitKeyList.Contains(HandleOutOfRange) && HandleOutOfRange.Value != HandleOutOfRangeEnum.Unknown) || (!splitKeyList.Contains(SenderIntent) && SenderIntent.Value != SenderIntentEnum.Undefined) || (!splitKeyList.Contains(TransmissionAcknowledge) && TransmissionAcknowledge.Value != null) || (!splitKeyList.Contains(TransmissionProps) && TransmissionProps.Value != null) || (!splitKeyList.Contains(UsesEndToEndProtection) && UsesEndToEndProtection.Value != null))
            {
                return true;
            }
            return false;
        }

        #region Splitable
        /// <summary>
        /// Lists all <see cref="EntityFoundation.EntityDescriptors.IListDescriptor"/>s for the splitable implementation.
        /// </summary>
        public override IEnumerable<EntityFoundation.EntityDescriptors.IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (EntityFoundation.EntityDescriptors.IBaseDescriptor item in base.SplittableListDescriptors) { yield return item; }
                yield return CompositeNetworkRepresentations;
            }
        }
        #endregion
#endregion

        #region Helpers

        /// <summary>
        /// Checks wether this <see cref="ISenderComSpec"/> fulfills all requirements for the specified <see cref="IPortInterface"/>.
        /// </summary>
        /// <param name="newPortInterface">The specified <see cref="IPortInterface"/>.</param>
        /// <param name="report">If reporting of check results is desired for failed checks, this is the container for the reported items.</param>
        /// <returns>True if compatible; otherwise, false.</returns>
        public override ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            ElementCheckResult ret = base.CheckThis(newPortInterface, report);
            if (!(bool)ret)
            {
                return ret;
            }

            if ((null == newPortInterface as ISenderReceiverInterface) && (null == newPortInterface as IServiceInterface))
            {
                if (null != report)
                {
                    IARObject cast = this.RelatedInterfaceElement();
                    report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidReceiverComSpecMessage(Owner, this, cast.Owner, cast));
                }

                return new ElementCheckResult(() => { return SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidComSpecMessage(); }, () => { return new Exceptions.SwComponentTypeException(SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidComSpecMessage()); });
            }
            return ret;
        }

        /// <summary>
        /// Gets the related interface element of the <see cref="ISenderComSpec"/>.
        /// </summary>
        /// <returns>Data element of the <see cref="ISenderComSpec"/></returns>
        public override IARObject RelatedInterfaceElement()
        {
            return DataElementRef.Value;
        }

        /// <summary>
        /// Sets the related interface element of the <see cref="ISenderComSpec"/>. 
        /// Checks first wether the element is of type <see cref="IAutosarDataPrototype"/>.
        /// </summary>
        /// <remarks>
        /// If the interface element is not of the expected type, an error result is returned.
        /// </remarks>
        /// <param name="interfaceElement"><see cref="IARObject"/> to set as the related interface element.</param>
        /// <returns>ElementCheckResult, which indicates the success or failure of the set operation and which will contain an error message if appropriate.</returns>
        public override EntityFoundation.Core.ElementCheckResult TrySetRelatedInterfaceElement(AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject interfaceElement)
        {
            IAutosarDataPrototype iad = interfaceElement as IAutosarDataPrototype;
            if (null == iad)
            {
                return new ElementCheckResult(() => { return SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidComSpecMessage(); }, () => { return new Exceptions.SwComponentTypeException(SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidComSpecMessage()); });
            }
            return DataElementRef.TrySet((SenderComSpecSubtypes.IDataElementRef)iad);
        }

        /// <summary>
        /// Checks wether this <see cref="ISenderComSpec"/> is compatible to another <see cref="IPortComSpec"/>
        /// </summary>
        /// <param name="right">The <see cref="IPortComSpec"/> to check compatibility with</param>
        /// <param name="result">outpu of check errors</param>
        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            if (this == right)
            {
                return (null == result) || (0 == result.Count);
            }

            var comSpec = right as SenderComSpec;
            if (comSpec == null)
            {
                if (null != result) { result.Add(DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityWrongType(ElementType, right.ElementType)); }
                return false;
            }
            if (HandleOutOfRange.Value != comSpec.HandleOutOfRange.Value)
            {
                if ((HandleOutOfRange.Value != HandleOutOfRangeEnum.None || comSpec.HandleOutOfRange.Value != HandleOutOfRangeEnum.Unknown) && (HandleOutOfRange.Value != HandleOutOfRangeEnum.Unknown || comSpec.HandleOutOfRange.Value != HandleOutOfRangeEnum.None))
                {
                    if (null == result) { return false; }
                    result.Add(DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityHandleOutOfRange(HandleOutOfRange.Value.ToString(), comSpec.HandleOutOfRange.Value.ToString()));
                }
            }
            if (TransmissionAcknowledge.Value != comSpec.TransmissionAcknowledge.Value)
            {
                if (TransmissionAcknowledge.Value == null || comSpec.TransmissionAcknowledge.Value == null)
                {
                    if (null == result) { return false; }
                    result.Add(DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityTransmissionAcknowledge());
                }
                else if (!((AUTOSAR.SWComponentTemplate.Communication.TransmissionAcknowledgementRequest)TransmissionAcknowledge.Value).CheckCompatible(comSpec.TransmissionAcknowledge.Value, result))
                {
                    if (null == result) { return false; }
                }
            }
            if (UsesEndToEndProtection.Value != comSpec.UsesEndToEndProtection.Value)
            {
                if (UsesEndToEndProtection.Value == null)
                {
                    if (comSpec.UsesEndToEndProtection.Value.CalculatedValue() == true)
                    {
                        if (null == result) { return false; }
                        result.Add(DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityUsesEndToEndProtection());
                    }
                }
                else if (comSpec.UsesEndToEndProtection.Value == null)
                {
                    if (UsesEndToEndProtection.Value.CalculatedValue() == true)
                    {
                        if (null == result) { return false; }
                        result.Add(DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityUsesEndToEndProtection());
                    }
                }
                else
                {
                    if (UsesEndToEndProtection.Value.CalculatedValue() != comSpec.UsesEndToEndProtection.Value.CalculatedValue())
                    {
                        if (null == result) { return false; }
                        result.Add(DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityUsesEndToEndProtection());
                    }
                }
            }
            return (null == result) || (0 == result.Count);
        }

        #region Properties related to AUTOSAR Library API
        public string GetCategory() => null;

        #endregion

        #region Copy
        /// <summary>
        /// Copies the common properties of a <see cref="ISenderComSpec"/>.
        /// </summary>
        /// <param name="source"><see cref="IPortComSpec"/> to copy from.</param>
        internal void CopyCommonPropertiesFrom(ISenderComSpec source)
        {
            Entities.EntityFoundation.Core.ICloneProtocol cloneProtocol = null;
            foreach (var item in source.CompositeNetworkRepresentations)
            {
                this.CompositeNetworkRepresentations.AddCopy(item, ref cloneProtocol);
            }
            DataElementRef.Set(source.DataElementRef.Value);
            HandleOutOfRange.Set(source.HandleOutOfRange.Value);
            if (source.NetworkRepresentation.Value != null)
            {
                ((EntityFoundation.EntityDescriptors.PropertyDescriptor<DataDictionary.ISwDataDefProps, DataDictionary.SwDataDefProps>)this.NetworkRepresentation).SetCopy(source.NetworkRepresentation.Value, ref cloneProtocol);
            }
            SenderIntent.Set(source.SenderIntent.Value);
            if (source.TransmissionAcknowledge.Value != null)
            {
                ((EntityFoundation.EntityDescriptors.PropertyDescriptor<ITransmissionAcknowledgementRequest, TransmissionAcknowledgementRequest>)this.TransmissionAcknowledge).SetCopy(source.TransmissionAcknowledge.Value, ref cloneProtocol);
            }
            if (source.UsesEndToEndProtection.Value != null)
            {
                ((EntityFoundation.EntityDescriptors.PropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint, GenericStructure.VariantHandling.BooleanValueVariationPoint>)this.UsesEndToEndProtection).SetCopy(source.UsesEndToEndProtection.Value, ref cloneProtocol);
            }
            if (source.TransmissionProps.Value != null)
            {
                ((EntityFoundation.EntityDescriptors.PropertyDescriptor<ITransmissionComSpecProps, TransmissionComSpecProps>)this.TransmissionProps).SetCopy(source.TransmissionProps.Value, ref cloneProtocol);
            }
        }

        #endregion

        public virtual void AddSwDataDefPropsToContainer(SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper value)
        {
            var swDataDefProps = GetSwDataDefProps();
            if (swDataDefProps is null) { return; }
            
            if (!String.IsNullOrEmpty(swDataDefProps.AdditionalNativeTypeQualifier.Value) && AdditionalNativeTypeQualifierMultiplicity.Max > 0)
            {
                value.AdditionalNativeTypeQualifier = swDataDefProps.AdditionalNativeTypeQualifier.Value;
            }
            if (AnnotationMultiplicity.Max > 0)
            {
                value.Annotations.AddRange(swDataDefProps.Annotations);
            }
            if (swDataDefProps.BaseTypeRef.Value != null && BaseTypeMultiplicity.Max > 0)
            {
                value.BaseTypeRef = swDataDefProps.BaseTypeRef.Value;
            }
            if (swDataDefProps.CompuMethodRef.Value != null && CompuMethodMultiplicity.Max > 0)
            {
                value.CompuMethodRef = swDataDefProps.CompuMethodRef.Value;
            }
            if (swDataDefProps.DataConstrRef.Value != null && DataConstrMultiplicity.Max > 0)
            {
                value.DataConstrRef = swDataDefProps.DataConstrRef.Value;
            }
            if (!String.IsNullOrEmpty(swDataDefProps.DisplayFormat.Value) && DisplayFormatMultiplicity.Max > 0)
            {
                value.DisplayFormat = swDataDefProps.DisplayFormat.Value;
            }
            if (swDataDefProps.ImplementationDataTypeRef.Value != null && ImplementationDataTypeMultiplicity.Max > 0)
            {
                value.ImplementationDataTypeRef = swDataDefProps.ImplementationDataTypeRef.Value as CommonStructure.ImplementationDataTypes.IImplementationDataType;
            }
            if (swDataDefProps.InvalidValue.Value != null && InvalidValueMultiplicity.Max > 0)
            {
                value.InvalidValue = swDataDefProps.InvalidValue.Value;
            }
            if (swDataDefProps.SwAddrMethodRef.Value != null && SwAddrMethodMultiplicity.Max > 0)
            {
                value.SwAddrMethodRef = swDataDefProps.SwAddrMethodRef.Value;
            }
            if (swDataDefProps.SwAlignment.Value.HasValue && SwAlignmentMultiplicity.Max > 0)
            {
                value.SwAlignment = swDataDefProps.SwAlignment.Value;
            }
            if (swDataDefProps.SwCalibrationAccess.Value != DataDictionary.SwCalibrationAccessEnum.Undefined && SwCalibrationAccessMultiplicity.Max > 0)
            {
                value.SwCalibrationAccess = swDataDefProps.SwCalibrationAccess.Value;
            }
            if (swDataDefProps.SwCalprmAxisSet.Value != null && SwCalprmAxisSetMultiplicity.Max > 0)
            {
                value.SwCalprmAxisSet = swDataDefProps.SwCalprmAxisSet.Value;
            }
            if (value.SwImplPolicy == SwImplPolicyEnum.Undefined && swDataDefProps.SwImplPolicy.Value != SwImplPolicyEnum.Undefined && SwImplPolicyMultiplicity.Max > 0)
            {
                value.SwImplPolicy = swDataDefProps.SwImplPolicy.Value;
            }
            if (swDataDefProps.SwIntendedResolution.Value.HasValue && SwIntendedResolutionMultiplicity.Max > 0)
            {
                value.SwIntendedResolution = swDataDefProps.SwIntendedResolution.Value.Value;
            }
            if (swDataDefProps.SwInterpolationMethod.Value != null && SwInterpolationMethodMultiplicity.Max > 0)
            {
                value.SwInterpolationMethod = swDataDefProps.SwInterpolationMethod.Value;
            }
            if (swDataDefProps.SwIsVirtual.Value.HasValue && SwIsVirtualMultiplicity.Max > 0)
            {
                value.SwIsVirtual = swDataDefProps.SwIsVirtual.Value;
            }
            if (swDataDefProps.SwPointerTargetProps.Value != null && SwPointerTargetPropsMultiplicity.Max > 0)
            {
                value.SwPointerTargetProps = swDataDefProps.SwPointerTargetProps.Value;
            }
            if (swDataDefProps.SwRecordLayoutRef.Value != null && SwRecordLayoutMultiplicity.Max > 0)
            {
                value.SwRecordLayoutRef = swDataDefProps.SwRecordLayoutRef.Value;
            }
            if (swDataDefProps.SwRefreshTiming.Value != null && SwRefreshTimingMultiplicity.Max > 0)
            {
                value.SwRefreshTiming = swDataDefProps.SwRefreshTiming.Value;
            }
            if (swDataDefProps.SwTextProps.Value != null && SwTextPropsMultiplicity.Max > 0)
            {
                value.SwTextProps = swDataDefProps.SwTextProps.Value;
            }
            if (swDataDefProps.SwValueBlockSize.Value != null && SwValueBlockSizeMultiplicity.Max > 0)
            {
                value.SwValueBlockSize = swDataDefProps.SwValueBlockSize.Value;
                value.SwValueBlockSizeProxy = new Utility.Divers.DoubleFormula(swDataDefProps.SwValueBlockSize);
            }
            if (UnitMultiplicity.Max > 0)
            {
                if (swDataDefProps.UnitRef.Value != null)
                {
                    value.UnitRef = swDataDefProps.UnitRef.Value;
                }
                else if (swDataDefProps.CompuMethodRef.Value != null)
                {
                    value.UnitRef = swDataDefProps.CompuMethodRef.Value.UnitRef.Value;
                }
            }
            if (swDataDefProps.ValueAxisDataTypeRef.Value != null && ValueAxisDataTypeMultiplicity.Max > 0)
            {
                value.ValueAxisDataTypeRef = swDataDefProps.ValueAxisDataTypeRef.Value;
            }
        }

        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        public ElementCheckResult FixActiveMultiplicities()
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.FixMultiplicities(GetSwDataDefProps());
        }

        public DataDictionary.ISwDataDefPropsConditional GetSwDataDefProps()
        {
            return NetworkRepresentation.Value?.GetConditional();
        }

        public DataDictionary.ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (NetworkRepresentation.Value is null)
            {
                return NetworkRepresentation.SetNew(true).SwDataDefPropsVariants.AddNew(true);
            }
            return NetworkRepresentation.Value.GetOrCreateDefault();
        }

        public DataDictionary.ISwDataDefPropsConditional GetSwDataDefProps(IEnumerable<IApplicationCompositeElementDataPrototype> elements)
        {
            AutosarDataPrototype autosarDataPrototype = DataElementRef.Value as AutosarDataPrototype;
            if (CompositeNetworkRepresentations == null || CompositeNetworkRepresentations.Count == 0 || !(autosarDataPrototype?.TypeTref.Value is IApplicationDataType))
            {
                return null;
            }
            List<IApplicationCompositeElementDataPrototype> list = elements.ToList();
            foreach (CompositeNetworkRepresentation item in  CompositeNetworkRepresentations)
            {
                IApplicationCompositeElementInPortInterfaceInstanceRef applicationCompositeElementInPortInterfaceInstanceRef = item.LeafElementIref.Value;
                if (applicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRef.Value != list[list.Count - 1] || applicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRef.Count != list.Count - 1)
                {
                    continue;
                }
                int num = 0;
                bool flag = true;
                foreach (PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef item2 in applicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRef)
                {
                    if (item2 != list[num])
                    {
                        flag = false;
                        break;
                    }
                    num++;
                }
                if (flag)
                {
                    return item.NetworkRepresentation.Value?.GetConditional();
                }
            }
            return null;
        }


        public DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckStepSizeMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        public DataDictionary.SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return new DataDictionary.SwDataDefPropsMultiplicity(0, UInt32.MaxValue);
            }
        }

        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return Utility.SwDataDefProps.SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        #endregion
    }
}
