namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    using System.Runtime.Serialization;

    using torneTec.ZalmeRa.DomainModel;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.Core;
    using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using System.CodeDom.Compiler;


    [DataContract(IsReference = true), ContextID(101, 700, 155)]
    public partial class RPortPrototype : PortPrototype, IRPortPrototype
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<Nullable<bool>> mayBeUnconnectedDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3), GeneratedCode("AR", "")]
        private ARPropertyDescriptor<RPortPrototypeSubtypes.IRequiredInterfaceTref> requiredInterfaceTrefDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private RequiredComSpecsDescriptor requiredComSpecsDescriptor;

        internal override ElementCheckResult CheckSetInterface(Type type, PortInterface.IPortInterface iface)
        {
            var result = RequiredInterfaceTref.CheckSet((RPortPrototypeSubtypes.IRequiredInterfaceTref)iface);
            return result == false ? result : result & ((SwComponentType)Owner).CheckSetInterfaceForRPort(type, iface);
        }
    
        public override ElementCheckResult TrySetInterface(PortInterface.IPortInterface value, bool suppressUserConfirmation = false)
        {
            var result = this.CheckSetInterface(value);
            if (result == false)
            {
                return result;
            }

            RPortPrototypeSubtypes.IRequiredInterfaceTref newTypeTref = value as RPortPrototypeSubtypes.IRequiredInterfaceTref;
            if ((value != null) && (newTypeTref == null))
            {
                return new ElementCheckResult(
                    SoftwareSystemsMessages.UnableToCastTypeMessage,
                    () => { return new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.UnableToCastTypeException(); });
            }

            return this.TrySetInterfaceCleanup(newTypeTref, suppressUserConfirmation);
        }

        private ElementCheckResult TrySetInterfaceCleanup(RPortPrototypeSubtypes.IRequiredInterfaceTref newTypeTref, bool suppressUserConfirmation)
        {
            var possibleToDeleteElements =
                GetComSpecsToCleanup(newTypeTref).Concat(
                GetVariableAccessesToCleanup(newTypeTref).Concat(
                GetParameterAccessesToCleanup(newTypeTref).Concat(
                GetServerCallPointsToCleanup(newTypeTref).Concat(
                GetModeIrefsToCleanup(newTypeTref).Concat(
                GetModeAccessPointsToCleanup(newTypeTref))))));

            if (this.GetProject().DeleteElementsForComfortableAccess(
                possibleToDeleteElements, suppressUserConfirmation ? DeletionConfirmationMode.Confirmed : DeletionConfirmationMode.AskUser))
            {
                return RequiredInterfaceTref.TrySet(newTypeTref);
            }
                
            return new ElementCheckResult(
                SoftwareSystemsMessages.UserCanceledOperationMessage,
                () => { return new torneTec.ZalmeRa.DomainModel.Exceptions.UserCanceledOperationException(); });
        }

        private protected override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface GetInterfaceInternal()
        {
            return RequiredInterfaceTref.ValueAs<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface>();
        }

        public override ElementCheckResult CheckInterface()
        {
            return this.CheckSetInterface(this.GetInterface());
        }

        public override AbstractProvidedPortPrototypeDescriptors.IProvidedComSpecsDescriptor GetProvidedComSpecs()
        {
            return null;
        }

        public override AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor GetRequiredComSpecs()
        {
            return RequiredComSpecs;
        }

        public override ElementCheckResult CheckThis()
        {
            var result = ((ISwComponentType)Owner).CheckAddNewRPort();
            return result == false ? result : result & CheckSetInterface(GetInterface());
        }

        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.IPPortComSpec
            AddProvidedComSpecCopy(
                torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.IPPortComSpec comSpec,
                torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject interfaceElement = null)
        {
            return null;
        }

        public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.IRPortComSpec
            AddRequiredComSpecCopy(
                torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.IRPortComSpec comSpec,
                torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject interfaceElement = null)
        {
            DoAssert.IfArgumentNull(comSpec, "comSpec");
            EvaluateResultForException(this.CheckIsWriteable());

            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol protocol = null;
            var newComSpec = ((RequiredComSpecsDescriptor)RequiredComSpecs).AddCopy(comSpec, ref protocol, false);

            using (TempElementMonitorStatic.TempElementCreation())
            {
                if (interfaceElement == null)
                {
                    var comSpecElement = comSpec.RelatedInterfaceElement() as torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable;
                    var iface = GetInterface();
                    if ((comSpecElement != null) && (comSpecElement.ShortName.Value != null) && (iface != null))
                    {
                        interfaceElement = iface.TryGetInterfaceElementByName(comSpecElement.ShortName.Value);
                    }
                }
            }
                
            if (interfaceElement != null)
            {
                newComSpec.TrySetRelatedInterfaceElement(interfaceElement);
            }

            return newComSpec;
        }

        public override IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (var element in base.GetDeletionDependencies())
            {
                yield return element;
            }

            foreach (var dependentElement in this.ReferringEntities)
            {
                if (dependentElement is IRModeGroupInAtomicSWCInstanceRef)
                {
                    if (dependentElement.Owner is SwcInternalBehavior.IModeAccessPoint)
                    {
                        yield return dependentElement.Owner;
                    }
                }
                else if (dependentElement is IRModeInAtomicSwcInstanceRef)
                {
                    if (dependentElement.Owner is SwcInternalBehavior.IRTEEvent)
                    {
                        yield return dependentElement;
                    }
                }
                else if (dependentElement is IROperationInAtomicSwcInstanceRef)
                {
                    if (dependentElement.Owner is SwcInternalBehavior.IServerCallPoint)
                    {
                        yield return dependentElement.Owner;
                    }
                }
                else if (dependentElement is Composition.IPassThroughSwConnector)
                {
                    yield return dependentElement;
                }
                else if (dependentElement is Composition.IRPortInCompositionInstanceRef)
                {
                    if ((dependentElement.Owner is Composition.IAssemblySwConnector) || (dependentElement.Owner is Composition.IDelegationSwConnector))
                    {
                        yield return dependentElement.Owner;
                    }
                }
            }
        }

        /// <summary>
        /// Default constructor that uses a generated default value as name.
        /// </summary>
        /// <param name="owner">Owning IBaseElement instance.</param>
        [GeneratedCode("AR", "")]
        public RPortPrototype(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                var defaultName = "RPortPrototype";
                GetDefaultName(ref defaultName);
                return defaultName;
            }
        }

        private static void GetDefaultName(ref string defaultName)
        {
            defaultName = "RPort";
        }
        
        /// <summary>
        /// Default constructor that lets you assign the name.
        /// </summary>
        /// <param name="name">The assigned name</param>
        /// <param name="owner">Owning IBaseElement instance.</param>
        [GeneratedCode("AR", "")]
        public RPortPrototype(string name, BaseElement owner) : base(name, owner)
        {
            
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The one to take the copy from.</param>
        /// <param name="newOwner">The new owner for the copy.</param>
        /// <param name="copyProtocol">Copy protocol</param>
        [GeneratedCode("AR", "")]
        protected RPortPrototype(RPortPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            
        }

        #region PropertyDescriptors

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<bool>> MayBeUnconnected
        {
            get
            {
                mayBeUnconnectedDescriptor = mayBeUnconnectedDescriptor ?? new PrimitiveDescriptor<Nullable<bool>>();
                if (this.mayBeUnconnectedDescriptor.IsInitialized == false)
                {
                    this.mayBeUnconnectedDescriptor.Initialize(
                        this,
                        MayBeUnconnectedStatic,
                        true, // isCorePropertyDescriptor
                        false, // isAutoInstanceRef
                        null);
                }
                return mayBeUnconnectedDescriptor;
            }
        } // MayBeUnconnected

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MayBeUnconnectedStatic
        {
            get
            {
                var result = RPortPrototypeStatic.MayBeUnconnected;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic(
                        "MayBeUnconnected");

                    RPortPrototypeStatic.MayBeUnconnected = result;
                }

                return result;
            }
        } // MayBeUnconnectedStatic

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<RPortPrototypeSubtypes.IRequiredInterfaceTref> RequiredInterfaceTref
        {
            get
            {
                requiredInterfaceTrefDescriptor = requiredInterfaceTrefDescriptor ?? new ARPropertyDescriptor<RPortPrototypeSubtypes.IRequiredInterfaceTref>();
                if (this.requiredInterfaceTrefDescriptor.IsInitialized == false)
                {
                    this.requiredInterfaceTrefDescriptor.Initialize(
                        this,
                        RequiredInterfaceTrefStatic,
                        true, // isCorePropertyDescriptor
                        false, // isShortName
                        false, // isSplittable
                        false, // isExplicitInterRef
                        null, // replaceRefHandler
                        null); // splitRefHandler
                }
                return requiredInterfaceTrefDescriptor;
            }
        } // RequiredInterfaceTref

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RequiredInterfaceTrefStatic
        {
            get
            {
                var result = RPortPrototypeStatic.RequiredInterfaceTref;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic(
                        "RequiredInterfaceTref");

                    RPortPrototypeStatic.RequiredInterfaceTref = result;
                }

                return result;
            }
        } // RequiredInterfaceTrefStatic

        [GeneratedCode("AR", "")]
        public AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor RequiredComSpecs
        {
            get
            {
                requiredComSpecsDescriptor = requiredComSpecsDescriptor ?? new RequiredComSpecsDescriptor();
                if (this.requiredComSpecsDescriptor.IsInitialized == false)
                {
                    this.requiredComSpecsDescriptor.Initialize(
                        this,
                        RequiredComSpecsStatic,
                        true, // isCorePropertyDescriptor
                        (byte)0, // minOccurs
                        (byte)255, // maxOccurs
                        false, // isOnlyShortCut
                        null, // mixedContentFactory
                        null, // addCheckHandler
                        null); // clearCheckHandler
                }
                return requiredComSpecsDescriptor;
            }
        } // RequiredComSpecs

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RequiredComSpecsStatic
        {
            get
            {
                var result = RPortPrototypeStatic.RequiredComSpecs;
                if (result == null)
                {
                    result = new ListDescriptorStatic(
                        "RequiredComSpecs");

                    RPortPrototypeStatic.RequiredComSpecs = result;
                }

                return result;
            }
        } // RequiredComSpecsStatic

        #endregion

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
                yield break;

            foreach (var dependant in base.GetSplittables())
            {
                yield return dependant;
            }

            foreach (var obj in RequiredComSpecs)
            {
                yield return (ISplittable)obj;
            }
        }


        #region Copy and Split
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RPortPrototype(this, newOwner, copyProtocol);
        }
        #endregion


        #region Read and Write methods

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;

            if ((element = node.Element(node.Name.Namespace + "REQUIRED-COM-SPECS")) != null)
            {
                var splittableList = ReferrablesDictionary.InitializeSplittable(RequiredComSpecs);
                int result = 0;
                int newIndex = 0;


                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.LocalName)
                    {
                        case "CLIENT-COM-SPEC":
                        {
                            var sp = (ISplitCarrier)splittableList.TryGetByKey(Communication.ClientComSpec.ParseSplitKey(this, subElement), ref result);
                            if (sp != null && !(sp is Communication.ClientComSpec))
                            {
                                splittableList.RemoveSplittable(sp);
                                ((IBaseElement)sp).Delete();
                                sp = null;
                            }
                            if (sp == null)
                            {
                                sp = this.RequiredComSpecs.AddNewClientComSpec(false);
                                splittableList.AddSplittable(sp);
                            }
                            ((ARObject)sp).TouchedByXmlRead = true;
                            ((ARObject)sp).ReadFromXml(subElement, ref atElement, protocol);
                            if (RequiredComSpecs.IsDefaultSorting == false && newIndex != result)
                            {
                                if (RequiredComSpecs.TryMove((Communication.ClientComSpec)sp, newIndex))
                                {
                                    splittableList.Move(result, newIndex);
                                }
                            }
                            newIndex++;
                            break;
                        }
                        case "MODE-SWITCH-RECEIVER-COM-SPEC":
                        {
                            var sp = (ISplitCarrier)splittableList.TryGetByKey(Communication.ModeSwitchReceiverComSpec.ParseSplitKey(this, subElement), ref result);
                            if (sp != null && !(sp is Communication.ModeSwitchReceiverComSpec))
                            {
                                splittableList.RemoveSplittable(sp);
                                ((IBaseElement)sp).Delete();
                                sp = null;
                            }
                            if (sp == null)
                            {
                                sp = this.RequiredComSpecs.AddNewModeSwitchReceiverComSpec(false);
                                splittableList.AddSplittable(sp);
                            }
                            ((ARObject)sp).TouchedByXmlRead = true;
                            ((ARObject)sp).ReadFromXml(subElement, ref atElement, protocol);
                            if (RequiredComSpecs.IsDefaultSorting == false && newIndex != result)
                            {
                                if (RequiredComSpecs.TryMove((Communication.ModeSwitchReceiverComSpec)sp, newIndex))
                                {
                                    splittableList.Move(result, newIndex);
                                }
                            }
                            newIndex++;
                            break;
                        }
                        case "NONQUEUED-RECEIVER-COM-SPEC":
                        {
                            var sp = (ISplitCarrier)splittableList.TryGetByKey(Communication.NonqueuedReceiverComSpec.ParseSplitKey(this, subElement), ref result);
                            if (sp != null && !(sp is Communication.NonqueuedReceiverComSpec))
                            {
                                splittableList.RemoveSplittable(sp);
                                ((IBaseElement)sp).Delete();
                                sp = null;
                            }
                            if (sp == null)
                            {
                                sp = this.RequiredComSpecs.AddNewNonqueuedReceiverComSpec(false);
                                splittableList.AddSplittable(sp);
                            }
                            ((ARObject)sp).TouchedByXmlRead = true;
                            ((ARObject)sp).ReadFromXml(subElement, ref atElement, protocol);
                            if (RequiredComSpecs.IsDefaultSorting == false && newIndex != result)
                            {
                                if (RequiredComSpecs.TryMove((Communication.NonqueuedReceiverComSpec)sp, newIndex))
                                {
                                    splittableList.Move(result, newIndex);
                                }
                            }
                            newIndex++;
                            break;
                        }
                        case "NV-REQUIRE-COM-SPEC":
                        {
                            var sp = (ISplitCarrier)splittableList.TryGetByKey(Communication.NvRequireComSpec.ParseSplitKey(this, subElement), ref result);
                            if (sp != null && !(sp is Communication.NvRequireComSpec))
                            {
                                splittableList.RemoveSplittable(sp);
                                ((IBaseElement)sp).Delete();
                                sp = null;
                            }
                            if (sp == null)
                            {
                                sp = this.RequiredComSpecs.AddNewNvRequireComSpec(false);
                                splittableList.AddSplittable(sp);
                            }
                            ((ARObject)sp).TouchedByXmlRead = true;
                            ((ARObject)sp).ReadFromXml(subElement, ref atElement, protocol);
                            if (RequiredComSpecs.IsDefaultSorting == false && newIndex != result)
                            {
                                if (RequiredComSpecs.TryMove((Communication.NvRequireComSpec)sp, newIndex))
                                {
                                    splittableList.Move(result, newIndex);
                                }
                            }
                            newIndex++;
                            break;
                        }
                        case "PARAMETER-REQUIRE-COM-SPEC":
                        {
                            var sp = (ISplitCarrier)splittableList.TryGetByKey(Communication.ParameterRequireComSpec.ParseSplitKey(this, subElement), ref result);
                            if (sp != null && !(sp is Communication.ParameterRequireComSpec))
                            {
                                splittableList.RemoveSplittable(sp);
                                ((IBaseElement)sp).Delete();
                                sp = null;
                            }
                            if (sp == null)
                            {
                                sp = this.RequiredComSpecs.AddNewParameterRequireComSpec(false);
                                splittableList.AddSplittable(sp);
                            }
                            ((ARObject)sp).TouchedByXmlRead = true;
                            ((ARObject)sp).ReadFromXml(subElement, ref atElement, protocol);
                            if (RequiredComSpecs.IsDefaultSorting == false && newIndex != result)
                            {
                                if (RequiredComSpecs.TryMove((Communication.ParameterRequireComSpec)sp, newIndex))
                                {
                                    splittableList.Move(result, newIndex);
                                }
                            }
                            newIndex++;
                            break;
                        }
                        case "PERSISTENCY-DATA-REQUIRED-COM-SPEC":
                        {
                            var sp = (ISplitCarrier)splittableList.TryGetByKey(AdaptivePlatform.ApplicationDesign.ComSpec.PersistencyDataRequiredComSpec.ParseSplitKey(this, subElement), ref result);
                            if (sp != null && !(sp is AdaptivePlatform.ApplicationDesign.ComSpec.PersistencyDataRequiredComSpec))
                            {
                                splittableList.RemoveSplittable(sp);
                                ((IBaseElement)sp).Delete();
                                sp = null;
                            }
                            if (sp == null)
                            {
                                sp = this.RequiredComSpecs.AddNewPersistencyDataRequiredComSpec(false);
                                splittableList.AddSplittable(sp);
                            }
                            ((ARObject)sp).TouchedByXmlRead = true;
                            ((ARObject)sp).ReadFromXml(subElement, ref atElement, protocol);
                            if (RequiredComSpecs.IsDefaultSorting == false && newIndex != result)
                            {
                                if (RequiredComSpecs.TryMove((AdaptivePlatform.ApplicationDesign.ComSpec.PersistencyDataRequiredComSpec)sp, newIndex))
                                {
                                    splittableList.Move(result, newIndex);
                                }
                            }
                            newIndex++;
                            break;
                        }
                        case "QUEUED-RECEIVER-COM-SPEC":
                        {
                            var sp = (ISplitCarrier)splittableList.TryGetByKey(Communication.QueuedReceiverComSpec.ParseSplitKey(this, subElement), ref result);
                            if (sp != null && !(sp is Communication.QueuedReceiverComSpec))
                            {
                                splittableList.RemoveSplittable(sp);
                                ((IBaseElement)sp).Delete();
                                sp = null;
                            }
                            if (sp == null)
                            {
                                sp = this.RequiredComSpecs.AddNewQueuedReceiverComSpec(false);
                                splittableList.AddSplittable(sp);
                            }
                            ((ARObject)sp).TouchedByXmlRead = true;
                            ((ARObject)sp).ReadFromXml(subElement, ref atElement, protocol);
                            if (RequiredComSpecs.IsDefaultSorting == false && newIndex != result)
                            {
                                if (RequiredComSpecs.TryMove((Communication.QueuedReceiverComSpec)sp, newIndex))
                                {
                                    splittableList.Move(result, newIndex);
                                }
                            }
                            newIndex++;
                            break;
                        }
                    }
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(RequiredComSpecs, true);
            }
            if ((element = node.Element(node.Name.Namespace + "MAY-BE-UNCONNECTED")) != null)
            {
                this.MayBeUnconnected.Set((bool)element);
            }
            else if (clearNonSplits)
            {
                this.MayBeUnconnected.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "REQUIRED-INTERFACE-TREF")) != null)
            {
                {
                    string temp_DESTREF;
                    string temp_baseName;
                    uint? temp_index;
                    string temp_xmlPath;
                    RequiredInterfaceTref.Set(
                        XmlReaderHelper.ReadObjectReferenceContent(
                            element, out temp_DESTREF, out temp_baseName,
                            out temp_index, out temp_xmlPath),
                        temp_DESTREF, temp_baseName, temp_index, temp_xmlPath);
                }
            }
            else if (clearNonSplits)
            {
                if (this.RequiredInterfaceTref.Value != null)
                {
                    this.RequiredInterfaceTref.Clear();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {
                if (!String.IsNullOrEmpty(ShortNameBlueprintValue.Value)
                    || !String.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!String.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }
                    if (!String.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }
                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!String.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }
            if ((ShortNameFragments.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment mCoupling in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    mCoupling.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((this.LongName.Value != null))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.Desc.Value != null))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!String.IsNullOrEmpty(this.Category.Value))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }
            if ((this.AdminData.Value != null))
            {
                if (!IsSplitable || (autosarProjectFile == null) || ( ( ISplittable )this.AdminData.Value ).BelongsToAutosarProjectFile( autosarProjectFile )  )
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.Introduction.Value != null))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((Annotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (Documentation.Annotation.IAnnotation item in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((ClientServerAnnotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("CLIENT-SERVER-ANNOTATIONS");
                foreach (ApplicationAttributes.IClientServerAnnotation item in ClientServerAnnotations)
                {
                    writer.WriteStartElement("CLIENT-SERVER-ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((this.DelegatedPortAnnotation.Value != null))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.DelegatedPortAnnotation)))
                {
                    writer.WriteStartElement("DELEGATED-PORT-ANNOTATION");
                    this.DelegatedPortAnnotation.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((IoHwAbstractionServerAnnotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                foreach (ApplicationAttributes.IIoHwAbstractionServerAnnotation item in IoHwAbstractionServerAnnotations)
                {
                    writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((ModePortAnnotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("MODE-PORT-ANNOTATIONS");
                foreach (ApplicationAttributes.IModePortAnnotation item in ModePortAnnotations)
                {
                    writer.WriteStartElement("MODE-PORT-ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((NvDataPortAnnotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("NV-DATA-PORT-ANNOTATIONS");
                foreach (ApplicationAttributes.INvDataPortAnnotation item in NvDataPortAnnotations)
                {
                    writer.WriteStartElement("NV-DATA-PORT-ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((ParameterPortAnnotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("PARAMETER-PORT-ANNOTATIONS");
                foreach (ApplicationAttributes.IParameterPortAnnotation item in ParameterPortAnnotations)
                {
                    writer.WriteStartElement("PARAMETER-PORT-ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if ((this.PortPrototypeProps.Value != null))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.PortPrototypeProps)))
                {
                    writer.WriteStartElement("PORT-PROTOTYPE-PROPS");

                    writer.WriteStartElement("R-PORT-PROTOTYPE-PROPS");
                    this.PortPrototypeProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }


            if ((SenderReceiverAnnotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS");
                foreach (ApplicationAttributes.ISenderReceiverAnnotation item in SenderReceiverAnnotations)
                {
                    if (item.GetType() == typeof(ApplicationAttributes.ReceiverAnnotation))
                    {
                        writer.WriteStartElement("RECEIVER-ANNOTATION");
                    }
                    else if (item.GetType() == typeof(ApplicationAttributes.SenderAnnotation))
                    {
                        writer.WriteStartElement("SENDER-ANNOTATION");
                    }

                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((TriggerPortAnnotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("TRIGGER-PORT-ANNOTATIONS");
                foreach (ApplicationAttributes.ITriggerPortAnnotation item in TriggerPortAnnotations)
                {
                    writer.WriteStartElement("TRIGGER-PORT-ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((this.VariationPoint.Value != null))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((RequiredComSpecs.Count > 0))
            {
                if (!IsSplitable || (autosarProjectFile == null) || this.RequiredComSpecs.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("REQUIRED-COM-SPECS");
                    foreach (Communication.IRPortComSpec item in RequiredComSpecs)
                    {
                        if (item.GetType() == typeof(Communication.ClientComSpec))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("CLIENT-COM-SPEC");
                        }
                        else if (item.GetType() == typeof(Communication.ModeSwitchReceiverComSpec))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("MODE-SWITCH-RECEIVER-COM-SPEC");
                        }
                        else if (item.GetType() == typeof(Communication.NonqueuedReceiverComSpec))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("NONQUEUED-RECEIVER-COM-SPEC");
                        }
                        else if (item.GetType() == typeof(Communication.NvRequireComSpec))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("NV-REQUIRE-COM-SPEC");
                        }
                        else if (item.GetType() == typeof(Communication.ParameterRequireComSpec))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("PARAMETER-REQUIRE-COM-SPEC");
                        }
                        else if (item.GetType() == typeof(AdaptivePlatform.ApplicationDesign.ComSpec.PersistencyDataRequiredComSpec))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("PERSISTENCY-DATA-REQUIRED-COM-SPEC");
                        }
                        else if (item.GetType() == typeof(Communication.QueuedReceiverComSpec))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("QUEUED-RECEIVER-COM-SPEC");
                        }

                        item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
            if ((MayBeUnconnected.Value.HasValue) && writeNonSplits)
            {
                writer.WriteElementString("MAY-BE-UNCONNECTED", (MayBeUnconnected.Value.Value ? "true" : "false"));
            }
            if (!String.IsNullOrEmpty(this.RequiredInterfaceTref.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.RequiredInterfaceTref)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.RequiredInterfaceTref.AUTOSARReference, "REQUIRED-INTERFACE-TREF");
                }
            }
        }
        #endregion

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if (action == NotifyCollectionChangedAction.Reset)
            {
                if (RequiredComSpecs == descriptor)
                {
                    InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(MayBeUnconnected))
            {
                MayBeUnconnected.Set(null);
            }

            if (!splitKeyList.Contains(RequiredInterfaceTref))
            {
                RequiredInterfaceTref.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            XElement element;

            if (!splitKeyList.Contains("MAY-BE-UNCONNECTED"))
            {
                if ((element = node.Element(node.Name.Namespace + "MAY-BE-UNCONNECTED")) != null)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("REQUIRED-INTERFACE-TREF"))
            {
                if ((element = node.Element(node.Name.Namespace + "REQUIRED-INTERFACE-TREF")) != null)
                {
                    return true;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(MayBeUnconnected) && MayBeUnconnected.Value.HasValue)
            {
                return true;
            }

            if (!splitKeyList.Contains(RequiredInterfaceTref))
            {
                if (RequiredInterfaceTref.Value != null)
                {
                    return true;
                }
            }
                
            return false;
        }

        /// <summary>
        /// Returns the list descriptors for splittable children
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
           get
            {
                    foreach (var dependant in base.SplittableListDescriptors)
                    {
                        yield return dependant;
                    }
                    yield return RequiredComSpecs;
                    
            }
        }
        public static new string ParseSplitKey(ARObject owner, XElement node)
        {
            String key = String.Empty;
            var value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!(String.IsNullOrEmpty(value)))
            {
                key = value;
            }
            value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!(String.IsNullOrEmpty(value)))
            {
                key = key + "," + value;
            }
            return key;
        }
        public override string SplitKey()
        {
            String key = String.Empty;
            var value = this.ShortName.Value;
            if (!(String.IsNullOrEmpty(value)))
            {
                key = value;
            }
            value = this.VariationPoint.Value?.ShortLabel.Value;
            if (!(String.IsNullOrEmpty(value)))
            {
                key = key + "," + value;
            }
            return key;
        }
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
            }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var desLis = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                desLis.Add(this.VariationPoint.Value.ShortLabel);
            }
            return desLis;
        }
    }
}
