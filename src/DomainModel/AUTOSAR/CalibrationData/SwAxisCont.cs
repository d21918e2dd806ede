using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
#pragma warning disable 1574 // XML comment has cref attribute that could not be resolved
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Element "SwAxisCont" in the meta-model.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 140)]
    public class SwAxisCont : ARObject, ISwAxisCont
    {
        /// <summary>
        /// Constructor for newly created objects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public SwAxisCont(BaseElement owner)
            : base(owner)
        {
        }
        
        /// <summary>
        /// Constructor for copies.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected SwAxisCont(SwAxisCont source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<CalprmAxisCategoryEnum>? categoryDescriptor;
        
        /// <summary>
        /// Description of attribute "Category".
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category
        {
            get
            {
                this.categoryDescriptor = this.categoryDescriptor ?? new PrimitiveDescriptor<CalprmAxisCategoryEnum>();
                if (!this.categoryDescriptor.IsInitialized)
                {
                    this.categoryDescriptor.Initialize(this, CategoryStatic, writable: true);
                }
                return this.categoryDescriptor;
            }
        }
        
        /// <value>Meta-data descriptor for the attribute Category.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryStatic
        {
            get
            {
                var descriptor = SwAxisContStatic.Category;
                if (descriptor == null)
                {
                    descriptor = new PrimitiveDescriptorStatic("Category");
                    SwAxisContStatic.Category = descriptor;
                }
                return descriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0X7FFFFFFC)]
        private ARPropertyDescriptor<IUnit>? unitRefDescriptor;
        
        /// <summary>
        /// Description of attribute "UnitRef".
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IUnit> UnitRef
        {
            get
            {
                this.unitRefDescriptor = this.unitRefDescriptor ?? new ARPropertyDescriptor<IUnit>();
                if (!this.unitRefDescriptor.IsInitialized)
                {
                    this.unitRefDescriptor.Initialize(this, UnitRefStatic, isCheckRequired: true);
                }
                return this.unitRefDescriptor;
            }
        }
        
        /// <value>Meta-data descriptor for the attribute UnitRef.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UnitRefStatic
        {
            get
            {
                var descriptor = SwAxisContStatic.UnitRef;
                if (descriptor == null)
                {
                    descriptor = new PropertyDescriptorStatic("UnitRef");
                    SwAxisContStatic.UnitRef = descriptor;
                }
                return descriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>? unitDisplayNameDescriptor;
        
        /// <summary>
        /// Description of attribute "UnitDisplayName".
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISingleLanguageUnitNames> UnitDisplayName
        {
            get
            {
                this.unitDisplayNameDescriptor = this.unitDisplayNameDescriptor ?? new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>();
                if (!this.unitDisplayNameDescriptor.IsInitialized)
                {
                    this.unitDisplayNameDescriptor.Initialize(this, UnitDisplayNameStatic, () => new SingleLanguageUnitNames(this), writable: true);
                }
                return this.unitDisplayNameDescriptor;
            }
        }
        
        /// <value>Meta-data descriptor for the attribute UnitDisplayName.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UnitDisplayNameStatic
        {
            get
            {
                var descriptor = SwAxisContStatic.UnitDisplayName;
                if (descriptor == null)
                {
                    descriptor = new PropertyDescriptorStatic("UnitDisplayName");
                    SwAxisContStatic.UnitDisplayName = descriptor;
                }
                return descriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?>? swAxisIndexDescriptor;
        
        /// <summary>
        /// Description of attribute "SwAxisIndex".
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> SwAxisIndex
        {
            get
            {
                this.swAxisIndexDescriptor = this.swAxisIndexDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.swAxisIndexDescriptor.IsInitialized)
                {
                    this.swAxisIndexDescriptor.Initialize(this, SwAxisIndexStatic, writable: true);
                }
                return this.swAxisIndexDescriptor;
            }
        }
        
        /// <value>Meta-data descriptor for the attribute SwAxisIndex.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwAxisIndexStatic
        {
            get
            {
                var descriptor = SwAxisContStatic.SwAxisIndex;
                if (descriptor == null)
                {
                    descriptor = new PrimitiveDescriptorStatic("SwAxisIndex");
                    SwAxisContStatic.SwAxisIndex = descriptor;
                }
                return descriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IValueList, ValueList>? swArraysizeDescriptor;
        
        /// <summary>
        /// Description of attribute "SwArraysize".
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IValueList> SwArraysize
        {
            get
            {
                this.swArraysizeDescriptor = this.swArraysizeDescriptor ?? new CreateablePropertyDescriptor<IValueList, ValueList>();
                if (!this.swArraysizeDescriptor.IsInitialized)
                {
                    this.swArraysizeDescriptor.Initialize(this, SwArraysizeStatic, () => new ValueList(this), writable: true);
                }
                return this.swArraysizeDescriptor;
            }
        }
        
        /// <value>Meta-data descriptor for the attribute SwArraysize.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwArraysizeStatic
        {
            get
            {
                var descriptor = SwAxisContStatic.SwArraysize;
                if (descriptor == null)
                {
                    descriptor = new PropertyDescriptorStatic("SwArraysize");
                    SwAxisContStatic.SwArraysize = descriptor;
                }
                return descriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISwValues, SwValues>? swValuesPhysDescriptor;
        
        /// <summary>
        /// Description of attribute "SwValuesPhys".
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwValues> SwValuesPhys
        {
            get
            {
                this.swValuesPhysDescriptor = this.swValuesPhysDescriptor ?? new CreateablePropertyDescriptor<ISwValues, SwValues>();
                if (!this.swValuesPhysDescriptor.IsInitialized)
                {
                    this.swValuesPhysDescriptor.Initialize(this, SwValuesPhysStatic, () => new SwValues(this), writable: true);
                }
                return this.swValuesPhysDescriptor;
            }
        }
        
        /// <value>Meta-data descriptor for the attribute SwValuesPhys.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwValuesPhysStatic
        {
            get
            {
                var descriptor = SwAxisContStatic.SwValuesPhys;
                if (descriptor == null)
                {
                    descriptor = new PropertyDescriptorStatic("SwValuesPhys");
                    SwAxisContStatic.SwValuesPhys = descriptor;
                }
                return descriptor;
            }
        }
        
        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwAxisCont(this, newOwner, copyProtocol);
        }
        
        
        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(
                node: node ?? throw new ArgumentNullException(nameof(node)), 
                atElement: ref atElement, 
                protocol: protocol, 
                clearNonSplits: clearNonSplits);
            XElement categoryNode;
            if ((categoryNode = node.Element(node.Name.Namespace + "CATEGORY")!) != null)
            {
                switch (categoryNode.Value)
                {
                case "COM_AXIS":
                    this.Category.Set(CalprmAxisCategoryEnum.COM_AXIS);
                    break;
                case "FIX_AXIS":
                    this.Category.Set(CalprmAxisCategoryEnum.FIX_AXIS);
                    break;
                case "RES_AXIS":
                    this.Category.Set(CalprmAxisCategoryEnum.RES_AXIS);
                    break;
                case "STD_AXIS":
                    this.Category.Set(CalprmAxisCategoryEnum.STD_AXIS);
                    break;
                }
            }
            else if (clearNonSplits)
            {
                // Set property to default, because it has not been found in the XML file.
                this.Category.Set(CalprmAxisCategoryEnum.NONE);
            }
            XElement unitRefNode;
            if ((unitRefNode = node.Element(node.Name.Namespace + "UNIT-REF")!) != null)
            {
                System.String doc;
                System.String objectType;
                System.UInt32?  line;
                System.String xPath;
                var inValue = XmlReaderHelper.ReadObjectReferenceContent(
                    node: unitRefNode ?? throw new System.ArgumentNullException(nameof(unitRefNode)),
                    document: out doc,
                    objectType: out objectType,
                    line: out line,
                    xPath: out xPath);
                this.UnitRef.Set(inValue, doc, objectType, line, xPath);
            }
            else if (clearNonSplits && this.UnitRef.Value != null)
            {
                //Delete reference, because it has not been found in XML.
                this.UnitRef.Clear();
            }
            XElement unitDisplayNameNode;
            if ((unitDisplayNameNode = node.Element(node.Name.Namespace + "UNIT-DISPLAY-NAME")!) != null)
            {
                if (this.UnitDisplayName.Value == null)
                {
                     this.UnitDisplayName.SetNew(false);
                }
                ((ARObject)this.UnitDisplayName.Value).ReadFromXml(
                    node: unitDisplayNameNode ?? throw new ArgumentNullException(nameof(unitDisplayNameNode)),
                    atElement: ref atElement,
                    protocol: protocol,
                    clearNonSplits: true);
            }
            else if (clearNonSplits && this.UnitDisplayName.Value != null)
            {
                this.UnitDisplayName.Clear();
            }
            XElement swAxisIndexNode;
            if ((swAxisIndexNode = node.Element(node.Name.Namespace + "SW-AXIS-INDEX")!) != null)
            {
                this.SwAxisIndex.Set(XmlReaderHelper.ReadAxisIndexType(node: swAxisIndexNode ?? throw new System.ArgumentNullException(nameof(swAxisIndexNode))));
            }
            else if (clearNonSplits)
            {
                // Set property to default, because it has not been found in the XML file.
                this.SwAxisIndex.Set( default(System.UInt32?));
            }
            XElement swArraysizeNode;
            if ((swArraysizeNode = node.Element(node.Name.Namespace + "SW-ARRAYSIZE")!) != null)
            {
                if (this.SwArraysize.Value == null)
                {
                     this.SwArraysize.SetNew(false);
                }
                ((ARObject)this.SwArraysize.Value).ReadFromXml(
                    node: swArraysizeNode ?? throw new ArgumentNullException(nameof(swArraysizeNode)),
                    atElement: ref atElement,
                    protocol: protocol,
                    clearNonSplits: true);
            }
            else if (clearNonSplits && this.SwArraysize.Value != null)
            {
                this.SwArraysize.Clear();
            }
            XElement swValuesPhysNode;
            if ((swValuesPhysNode = node.Element(node.Name.Namespace + "SW-VALUES-PHYS")!) != null)
            {
                if (this.SwValuesPhys.Value == null)
                {
                     this.SwValuesPhys.SetNew(false);
                }
                ((ARObject)this.SwValuesPhys.Value).ReadFromXml(
                    node: swValuesPhysNode ?? throw new ArgumentNullException(nameof(swValuesPhysNode)),
                    atElement: ref atElement,
                    protocol: protocol,
                    clearNonSplits: true);
            }
            else if (clearNonSplits && this.SwValuesPhys.Value != null)
            {
                this.SwValuesPhys.Clear();
            }

        } // ReadFromXml


        /// <inheritdoc/>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
        {
            base.WriteToXml( writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (this.Category.Value)
                {
                case CalprmAxisCategoryEnum.COM_AXIS:
                    writer.WriteElementString("CATEGORY", "COM_AXIS");
                    break;
                case CalprmAxisCategoryEnum.FIX_AXIS:
                    writer.WriteElementString("CATEGORY", "FIX_AXIS");
                    break;
                case CalprmAxisCategoryEnum.RES_AXIS:
                    writer.WriteElementString("CATEGORY", "RES_AXIS");
                    break;
                case CalprmAxisCategoryEnum.STD_AXIS:
                    writer.WriteElementString("CATEGORY", "STD_AXIS");
                    break;
                }
            }
            //Condition is the path attribute of the reference which defines where the reference points.
            if (!String.IsNullOrEmpty(this.UnitRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UnitRef)))
                {
                    // Write XML only BEFORE any child elements, because the order of child elements etc. until nesting contained elements must be exactly the order of appearance in the according XML schema.
                    XmlReaderHelper.WriteObjectReference(writer, this.UnitRef.AUTOSARReference, "UNIT-REF");
                }
            }
            if (this.UnitDisplayName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UnitDisplayName)))
                {
                    // Write XML only BEFORE any child elements, because the order of child elements etc. until nesting contained elements must be exactly the order of appearance in the according XML schema.
                    writer.WriteStartElement("UNIT-DISPLAY-NAME");
                    {
                        var val = this.UnitDisplayName.Value ?? throw new System.ArgumentNullException("val");
                        val.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.SwAxisIndex.Value.HasValue & writeNonSplits)
            {
                // Write XML only BEFORE any child elements, because the order of child elements etc. until nesting contained elements must be exactly the order of appearance in the according XML schema.
                XmlReaderHelper.WriteAxisIndexType(
                    writer: writer, 
                    nodeName: "SW-AXIS-INDEX", 
                    value: this.SwAxisIndex.Value.Value);
            }
            if (this.SwArraysize.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwArraysize)))
                {
                    // Write XML only BEFORE any child elements, because the order of child elements etc. until nesting contained elements must be exactly the order of appearance in the according XML schema.
                    writer.WriteStartElement("SW-ARRAYSIZE");
                    {
                        var val = this.SwArraysize.Value ?? throw new System.ArgumentNullException("val");
                        val.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.SwValuesPhys.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwValuesPhys)))
                {
                    // Write XML only BEFORE any child elements, because the order of child elements etc. until nesting contained elements must be exactly the order of appearance in the according XML schema.
                    writer.WriteStartElement("SW-VALUES-PHYS");
                    {
                        var val = this.SwValuesPhys.Value ?? throw new System.ArgumentNullException("val");
                        val.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    }
                    writer.WriteEndElement();
                }
            }
        } // WriteToXml


        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Category))
            {
                this.Category.Set(CalprmAxisCategoryEnum.NONE);
            }
            if (!splitKeyList.Contains(this.UnitRef))
            {
                 this.UnitRef.Clear();
            }
            if (!splitKeyList.Contains(this.UnitDisplayName))
            {
                 this.UnitDisplayName.Clear();
            }
            if (!splitKeyList.Contains(this.SwAxisIndex))
            {
                this.SwAxisIndex.Set( default(System.UInt32?));
            }
            if (!splitKeyList.Contains(this.SwArraysize))
            {
                 this.SwArraysize.Clear();
            }
            if (!splitKeyList.Contains(this.SwValuesPhys))
            {
                 this.SwValuesPhys.Clear();
            }
        } // InternalDeleteNonSplitProperties


        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<System.String> splitKeyList)
        {
            if (base.HasNonSplits(node: node, splitKeyList: splitKeyList))
            {
                return true;
            }
            if (splitKeyList.Contains("CATEGORY") || node.Element(node.Name.Namespace + "CATEGORY") == null)
            {
                if (splitKeyList.Contains("UNIT-REF") || node.Element(node.Name.Namespace + "UNIT-REF") == null)
                {
                    if (splitKeyList.Contains("UNIT-DISPLAY-NAME") || node.Element(node.Name.Namespace + "UNIT-DISPLAY-NAME") == null)
                    {
                        if (splitKeyList.Contains("SW-AXIS-INDEX") || node.Element(node.Name.Namespace + "SW-AXIS-INDEX") == null)
                        {
                            if (splitKeyList.Contains("SW-ARRAYSIZE") || node.Element(node.Name.Namespace + "SW-ARRAYSIZE") == null)
                            {
                                if (splitKeyList.Contains("SW-VALUES-PHYS") || node.Element(node.Name.Namespace + "SW-VALUES-PHYS") == null)
                                {
                                    //All elements of this class have a split.
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            //At least one element of this class is a non-split.
            return true;
        } // HasNonSplits

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (splitKeyList.Contains(this.Category) || this.Category.Value == CalprmAxisCategoryEnum.NONE)
            {
                if (splitKeyList.Contains(this.UnitRef) || this.UnitRef.Value == null)
                {
                    if (splitKeyList.Contains(this.UnitDisplayName) || this.UnitDisplayName.Value == null)
                    {
                        if (splitKeyList.Contains(this.SwAxisIndex) || !this.SwAxisIndex.Value.HasValue)
                        {
                            if (splitKeyList.Contains(this.SwArraysize) || this.SwArraysize.Value == null)
                            {
                                if (splitKeyList.Contains(this.SwValuesPhys) || this.SwValuesPhys.Value == null)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        } // HasNonSplits
    }
}
#pragma warning restore 1574
