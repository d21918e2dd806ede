namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 443)]
    public class RapidPrototypingScenario : ARElement, IRapidPrototypingScenario
    {

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<ISystem> hostSystemRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRptContainer, RptContainer> rptContainersDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRptProfile, RptProfile> rptProfilesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARSplittablePropertyDescriptor<ISystem> rptSystemRefDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="RapidPrototypingScenario"/> class.
        /// The property values are set to their default values. 
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        [GeneratedCode("AR", "")]
        public RapidPrototypingScenario(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

		[GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "RapidPrototypingScenario"; 
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RapidPrototypingScenario"/> class by the provided values.
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        [GeneratedCode("AR", "")]
        public RapidPrototypingScenario(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// This constructor handles the copying.
        /// </summary>
        /// <param name="source">The source instance to create a copy of.</param>
        /// <param name="newOwner">The element which will own this object.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected RapidPrototypingScenario(RapidPrototypingScenario source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISystem> HostSystemRef
        {
            get
            {
                this.hostSystemRefDescriptor = this.hostSystemRefDescriptor ?? new ARPropertyDescriptor<ISystem>();

                if (this.hostSystemRefDescriptor.IsInitialized == false)
                {
                    this.hostSystemRefDescriptor.Initialize(this, HostSystemRefStatic, true, false, false, false);
                }

        		return this.hostSystemRefDescriptor;
            }
        }

		[GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic HostSystemRefStatic
        {
            get
            {
                return RapidPrototypingScenarioStatic.HostSystemRef ?? (RapidPrototypingScenarioStatic.HostSystemRef = new PropertyDescriptorStatic("HostSystemRef"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRptContainer> RptContainers
        {
            get
            {
                this.rptContainersDescriptor = (this.rptContainersDescriptor == null) ? new CreateableListDescriptor<IRptContainer, RptContainer>() : this.rptContainersDescriptor;

                if (!this.rptContainersDescriptor.IsInitialized)
                {
                    this.rptContainersDescriptor.Initialize(this, RapidPrototypingScenario.RptContainersStatic, () => new RptContainer(ElementNameHelper.CreateNewDefaultName(this, "RptContainer"), this), true, 0, 255);
                }

                return this.rptContainersDescriptor;
            }
        }

		[GeneratedCode("AR", "")]
        public static IListDescriptorStatic RptContainersStatic
        {
            get
            {
                return RapidPrototypingScenarioStatic.RptContainers ?? (RapidPrototypingScenarioStatic.RptContainers = new ListDescriptorStatic("RptContainers"));
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRptProfile> RptProfiles
        {
            get
            {
                this.rptProfilesDescriptor = (this.rptProfilesDescriptor == null) ? new CreateableListDescriptor<IRptProfile, RptProfile>() : this.rptProfilesDescriptor;

                if (!this.rptProfilesDescriptor.IsInitialized)
                {
                    this.rptProfilesDescriptor.Initialize(this, RapidPrototypingScenario.RptProfilesStatic, () => new RptProfile(ElementNameHelper.CreateNewDefaultName(this, "RptProfile"), this), true, 0, 255);
                }

                return this.rptProfilesDescriptor;
            }
        }

		[GeneratedCode("AR", "")]
        public static IListDescriptorStatic RptProfilesStatic
        {
            get
            {
                return RapidPrototypingScenarioStatic.RptProfiles ?? (RapidPrototypingScenarioStatic.RptProfiles = new ListDescriptorStatic("RptProfiles"));
            }
        }

        [GeneratedCode("AR", "")]
        public IARSplittablePropertyDescriptor<ISystem> RptSystemRef
        {
            get
            {
                this.rptSystemRefDescriptor = this.rptSystemRefDescriptor ?? new ARSplittablePropertyDescriptor<ISystem>();

                if (this.rptSystemRefDescriptor.IsInitialized == false)
                {
                    this.rptSystemRefDescriptor.Initialize(this, RptSystemRefStatic, true, false, false, false);
                }

        		return this.rptSystemRefDescriptor;
            }
        }

		[GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RptSystemRefStatic
        {
            get
            {
                return RapidPrototypingScenarioStatic.RptSystemRef ?? (RapidPrototypingScenarioStatic.RptSystemRef = new PropertyDescriptorStatic("RptSystemRef"));
            }
        }

        #region ARObject Template

        public override IEnumerable<ISplittable> GetSplittables()
        {
			if (!IsSplitable)
				yield break;

			foreach (ISplittable i_ in base.GetSplittables())
				yield return i_;

			foreach (ISplittable i_ in RptContainers)
				yield return i_;

			foreach (ISplittable i_ in RptProfiles)
				yield return i_;
        }

        public override IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
        {

			foreach (IARSplittableDescriptor i_ in base.GetSplittableReferenceDescriptors())
				yield return i_;

            yield return RptSystemRef;

        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RapidPrototypingScenario(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            ++atElement;

            // XML sample:
            //<RPT-SCENARIO>
            //    <HOST-SYSTEM-REF DEST="SYSTEM">/_ZalmeRa/_SignalExamples/RptSignalExampleArchitecture/System</HOST-SYSTEM-REF>
            //    <RPT-CONTAINERS>…</RPT-CONTAINERS>
            //    <RPT-PROFILES>…</RPT-PROFILES>
            //    <RPT-SYSTEM-REF BASE="RootSoftwareClusters" DEST="SYSTEM">/_ZalmeRa/_SignalExamples/RptSignalExampleArchitecture/RptSystem</RPT-SYSTEM-REF>
            //</RPT-SCENARIO>
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement nodeHostSystemRef = node.Element(node.Name.Namespace + "HOST-SYSTEM-REF");

            if (nodeHostSystemRef != null)
            {
                string reference;
                string tmpIdRef;
                string tmpBaseRef;
                uint? revisionIdRef;
                string templateIdRef;

                reference = XmlReaderHelper.ReadObjectReferenceContent(nodeHostSystemRef, out tmpIdRef, out tmpBaseRef, out revisionIdRef, out templateIdRef);
                this.HostSystemRef.Set(reference, tmpIdRef, tmpBaseRef, revisionIdRef, templateIdRef);
            }
            else
            {
                if (clearNonSplits == true && this.HostSystemRef.Value != null)
                {
                    this.HostSystemRef.Clear();
                }
            }

            {
                {
                    XElement nodeChildren = node.Element(node.Name.Namespace + "RPT-CONTAINERS");

                    if (nodeChildren != null)
                    {
						ReferrablesDictionary dict;
						int at, fromIndex = 0;
						ARObject toRead_;

						dict = ReferrablesDictionary.InitializeSplittable(this.RptContainers);
						at = 0;
                        {
                            foreach (XElement toReadNode in nodeChildren.Elements(nodeChildren.Name.Namespace + "RPT-CONTAINER"))
                            {
								toRead_ = dict.TryGetByKey(RptContainer.ParseSplitKey(this, toReadNode), ref fromIndex) as ARObject;
								if (toRead_ == null) {
									toRead_ = this.RptContainers.AddNew() as ARObject;
									((IIdentifiable)toRead_).Uuid.Set(null);
									dict.AddSplittable(toRead_);
								}
								toRead_.TouchedByXmlRead = true;
								toRead_.ReadFromXml(toReadNode, ref atElement, protocol);
								if (!this.RptContainers.IsDefaultSorting && at != fromIndex && this.RptContainers.TryMove((IRptContainer)toRead_, at)) {
									dict.Move(fromIndex, at);
								}
								++at;
                            }
                        }
                    }
					if (protocol.ImportMode() || !IsSplitable)
					{
						XmlReaderHelper.DeleteUntouched(this.RptContainers);
					}


                    #region RPT-PROFILES

                    nodeChildren = node.Element(node.Name.Namespace + "RPT-PROFILES");

                    if (nodeChildren != null)
                    {
						ReferrablesDictionary dict;
						int at, fromIndex = 0;
						ARObject toRead_;

						dict = ReferrablesDictionary.InitializeSplittable(this.RptProfiles);
						at = 0;
                        {
                            foreach (XElement toReadNode in nodeChildren.Elements(nodeChildren.Name.Namespace + "RPT-PROFILE"))
                            {
								toRead_ = dict.TryGetByKey(RptProfile.ParseSplitKey(this, toReadNode), ref fromIndex) as ARObject;
								if (toRead_ == null) {
									toRead_ = this.RptProfiles.AddNew() as ARObject;
									((IIdentifiable)toRead_).Uuid.Set(null);
									dict.AddSplittable(toRead_);
								}
								toRead_.TouchedByXmlRead = true;
								toRead_.ReadFromXml(toReadNode, ref atElement, protocol);
								if (!this.RptProfiles.IsDefaultSorting && at != fromIndex && this.RptProfiles.TryMove((IRptProfile)toRead_, at)) {
									dict.Move(fromIndex, at);
								}
								++at;
                            }
                        }
                    }
					if (protocol.ImportMode() || !IsSplitable)
					{
						XmlReaderHelper.DeleteUntouched(this.RptProfiles);
					}

                    #endregion RPT-PROFILES

                    nodeChildren = node.Element(node.Name.Namespace + "RPT-SYSTEM-REF");

                    if (nodeChildren != null)
                    {
                        protocol.HandleAutosarReference(nodeChildren, this.RptSystemRef);
                    }
                    else
                    {
						if (protocol.ImportMode() || !IsSplitable) 
						{
							if (this.RptSystemRef.Value != null)
							{
								this.RptSystemRef.Clear();
							}
						}

                    }

                }
            }

        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (string.IsNullOrEmpty(this.HostSystemRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.HostSystemRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.HostSystemRef.AUTOSARReference, "HOST-SYSTEM-REF");
                }
            }

            if (this.RptContainers.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || this.RptContainers.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("RPT-CONTAINERS");

                    foreach (IRptContainer child in this.RptContainers)
                    {
						if (!IsSplitable || autosarProjectFile == null || child.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("RPT-CONTAINER");
							child.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
                    }

                    writer.WriteEndElement();
                }
            }

            if (this.RptProfiles.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || this.RptProfiles.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("RPT-PROFILES");

                    foreach (IRptProfile child in this.RptProfiles)
                    {
						if (!IsSplitable || autosarProjectFile == null || child.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("RPT-PROFILE");
							child.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
                    }

                    writer.WriteEndElement();
                }
            }

            if (string.IsNullOrEmpty(this.RptSystemRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (Splittables.WriteReference(this.RptSystemRef, autosarProjectFile))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.RptSystemRef.AUTOSARReference, "RPT-SYSTEM-REF");
                }

            }

        }

		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

			if (action == NotifyCollectionChangedAction.Reset)
            {
                if (descriptor == this.RptContainers || descriptor == this.RptProfiles)
                {
					InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
			
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.HostSystemRef))
            {
                this.HostSystemRef.Clear();
            }

        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("HOST-SYSTEM-REF"))
            {
                if (node.Element(node.Name.Namespace + "HOST-SYSTEM-REF") != null)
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

            if (!splitKeyList.Contains(this.HostSystemRef))
            {
                if (this.HostSystemRef.Value != null)
                {
                    return true;
                }
            }

            return false;
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor i_ in base.SplittableListDescriptors)
                    yield return i_;

                yield return this.RptContainers;

                yield return this.RptProfiles;
            }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string key = string.Empty;
            string value;
            value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;

            if (!string.IsNullOrEmpty(value))
            {
                key = value;
            }

            value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;

            if (!string.IsNullOrEmpty(value))
            {
                key = key + "," + value;
            }

            return key;
        }

        public override string SplitKey()
        {
			string key = string.Empty;
            string value;
            value = this.ShortName.Value;
            if (!string.IsNullOrEmpty(value))
            {
                key = value;
            }

            value = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(value))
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
			HashSet<IBaseDescriptor> list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (this.VariationPoint.Value != null) {
				list.Add(this.VariationPoint.Value.ShortLabel);
			}
			return list;
        }

        #endregion ARObject Template
    }
}
