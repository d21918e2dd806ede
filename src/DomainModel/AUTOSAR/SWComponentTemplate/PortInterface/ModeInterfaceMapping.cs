using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Represents the Autosar M2 "MODE-INTERFACE-MAPPING" class.
    /// It corresponds to the Autosar M2 "ModeInterfaceMapping" meta class.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 209)]
    public class ModeInterfaceMapping : PortInterfaceMapping, IModeInterfaceMapping
    {
        #region Methods and Functions
        /// <inheritdoc/>
        public override IEnumerable<IInterfaceElementMappingBase> GetMappings()
        {
            List<IInterfaceElementMappingBase> mappings = new List<IInterfaceElementMappingBase>();
            if (this.ModeMapping.Value != null)
            {
                mappings.Add(this.ModeMapping.Value);
            }
            return mappings;
        }

        /// <inheritdoc/>
        public override bool CheckStandaloneConsistency(IList<RawMessage> report)
        {
            if (this.ModeMapping.Value == null)
            {
    
                if (report != null)
                {
                    report.Add(SoftwareSystemsMessages.AtLeastOneModeMapping(this));
                }
                return false;
            }

            return base.CheckStandaloneConsistency(report);
        }


        /// <inheritdoc/>
        internal override bool TestSidesFromSameInterface(IList<RawMessage> report, out IPortInterface leftInterface, out IPortInterface rightInterface)
        {
            leftInterface = null;
            rightInterface = null;
            return true;
        }
        #endregion

        #region Construction and Destruction

        #region Public part
        /// <inheritdoc/>     
        [GeneratedCode("AR", "")]
        public ModeInterfaceMapping(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, ModeInterfaceMapping.DefaultName), owner)
        { 
        }
        #endregion

        #region Private part
        /// <summary>
        /// Gets the default name for the element. 
        /// Valid only for the default constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ModeInterfaceMapping";
            }
        }
        #endregion

        #region Public part
        /// <inheritdoc/>     
        [GeneratedCode("AR", "")]
        public ModeInterfaceMapping(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        #endregion

        #region Private part
        /// <summary>
        /// Initializes a new instance of the <see cref="ModeInterfaceMapping"/> class
        /// as a copy of the <paramref name="source" /> instance.
        /// </summary>
        /// <param name="source">The copy source.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">Controls the deep copy. Must not be <see langword="null" />.</param>
        [GeneratedCode("AR", "")]
        protected ModeInterfaceMapping(ModeInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #endregion

        #region Fields

        /// <inheritdoc/>
        #region Public part
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping> ModeMapping
        {
            get
            {
                this.modeMappingDescriptor = this.modeMappingDescriptor ?? new CreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping, ModeDeclarationGroupPrototypeMapping>();
                if (!this.modeMappingDescriptor.IsInitialized) 
                {
                    this.modeMappingDescriptor.Initialize(this, ModeMappingStatic, () => new ModeDeclarationGroupPrototypeMapping(this), true, false, null, null);
                }
		        return this.modeMappingDescriptor;
            }
        }

		[GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModeMappingStatic
        {
            get 
            {
                return ModeInterfaceMappingStatic.ModeMapping ?? (ModeInterfaceMappingStatic.ModeMapping = new PropertyDescriptorStatic("ModeMapping"));
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized) 
                {
                    this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }
		        return this.blueprintPolicysDescriptor;
            }
        }

		[GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get 
            {
                return ModeInterfaceMappingStatic.BlueprintPolicys ?? (ModeInterfaceMappingStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));
            }
        }
        #endregion

        #region Private part
        /// <summary>
        /// ModeMapping's property node.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping, ModeDeclarationGroupPrototypeMapping> modeMappingDescriptor;
        /// <summary>
        /// This is the backing store to the BlueprintPolicys property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
        #endregion
        #endregion

        #region Methods from base class
        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeInterfaceMapping(this, newOwner, copyProtocol);
        }

        /// <inheritdoc />
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
  
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }
            System.Xml.Linq.XElement childElement;
            if ((childElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (System.Xml.Linq.XElement childElement0 in childElement.Elements())
                {
                    switch (childElement0.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(childElement0, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(childElement0, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(childElement0, ref atElement, protocol);
                            break;
                    }
                }
            }

            if ((childElement = node.Element(node.Name.Namespace + "MODE-MAPPING")) != null)
            {
                if (this.ModeMapping.Value == null)
                {
                    this.ModeMapping.SetNew();
                }
                ((ARObject)this.ModeMapping.Value).ReadFromXml(childElement, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (this.ModeMapping.Value != null)
                {
                    this.ModeMapping.Clear();
                }
            }
        }

        /// <inheritdoc />
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable)
            {
                writeNonSplits = true;
            }
            else
            {
                writeNonSplits = false;
            }
            splitKeyList = new HashSet<IBaseDescriptor>();
            ((ARObject)this).FillSplitKeyList(splitKeyList);

            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {
              if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
              {
                writer.WriteStartElement("SHORT-NAME");
                if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                {
                  writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                }
                if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                  writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                }
                writer.WriteString(this.ShortName.Value);
                writer.WriteEndElement();
              }
              else if (!string.IsNullOrEmpty(this.ShortName.Value))
              {
                writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
              }
            }
            if (this.ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment element in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(this.Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }
            if (this.AdminData.Value != null)
            {
                if (this.IsSplitable == false
                    || autosarProjectFile == null
                    || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation element in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy element in this.BlueprintPolicys)
                {
                    if (element.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (element.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (element.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.ModeMapping.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ModeMapping)))
                {
                    writer.WriteStartElement("MODE-MAPPING");
                    this.ModeMapping.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <inheritdoc />
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                this.BlueprintPolicys.Clear();
            }
            if (!splitKeyList.Contains(this.ModeMapping))
            {
                this.ModeMapping.Clear();
            }
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                System.Xml.Linq.XElement childElement;
                if ((childElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null
                  && !childElement.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("MODE-MAPPING"))
            {
                if ((node.Element(node.Name.Namespace + "MODE-MAPPING")) != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.BlueprintPolicys) && (this.BlueprintPolicys.Any()))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.ModeMapping) && this.ModeMapping.Value != null)
            {
                return true;
            }
            return false;
        }
    

        /// <inheritdoc />
        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            string splitKeyTemp = string.Empty;
            string val0 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(val0))
            {
                splitKeyTemp = val0;
            }
            string val1 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(val1))
            {
                splitKeyTemp += "," + val1;
            }
            return splitKeyTemp;
        }

        /// <inheritdoc />
        public override string SplitKey()
        {
            string splitKeyTemp = string.Empty;
            string val0 = this.ShortName.Value;
            if (!string.IsNullOrEmpty(val0))
            {
                splitKeyTemp = val0;
            }
            string val1 = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(val1))
            {
                splitKeyTemp += "," + val1;
            }
            return splitKeyTemp;
        }

        /// <inheritdoc />
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <inheritdoc />
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                result.Add(this.VariationPoint.Value.ShortLabel);
            }
            return result;
        }
        #endregion

        #region Descriptors
        #region BlueprintPolicysDescriptor
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            /// <inheritdoc />
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), () => this.CheckAddNewBlueprintPolicyList());
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), () => this.CheckAddNewBlueprintPolicyNotModifiable());
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), () => this.CheckAddNewBlueprintPolicySingle());
                }
            }

            /// <summary>
            /// Creates and adds an element of type <see cref="BlueprintPolicyList"/>.
            /// </summary>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList newItem;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out newItem, configure));
                return newItem;
            }

            /// <summary>
            /// Creates and adds an element of type <see cref="BlueprintPolicyList"/> and outputs the new element.
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            { 
                return this.TryAddNewGeneric(() => new BlueprintPolicyList((ModeInterfaceMapping)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Returns the possible errors when trying to add a new element of type <see cref="BlueprintPolicyList"/> to this collection.
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Creates and adds an element of type <see cref="BlueprintPolicyNotModifiable"/>.
            /// </summary>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable newItem;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out newItem, configure));
                return newItem;
            }

            /// <summary>
            /// Creates and adds an element of type <see cref="BlueprintPolicyNotModifiable"/> and outputs the new element.
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            { 
                return this.TryAddNewGeneric(() => new BlueprintPolicyNotModifiable((ModeInterfaceMapping)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Returns the possible errors when trying to add a new element of type <see cref="BlueprintPolicyNotModifiable"/> to this collection.
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Creates and adds an element of type <see cref="BlueprintPolicySingle"/>.
            /// </summary>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle newItem;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out newItem, configure));
                return newItem;
            }

            /// <summary>
            /// Creates and adds an element of type <see cref="BlueprintPolicySingle"/> and outputs the new element.
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            { 
                return this.TryAddNewGeneric(() => new BlueprintPolicySingle((ModeInterfaceMapping)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Returns the possible errors when trying to add a new element of type <see cref="BlueprintPolicySingle"/> to this collection.
            /// </summary>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }
        #endregion
        #endregion
    }
}
