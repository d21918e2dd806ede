using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    #region ImplementationProps
    /// <summary>
    ///   Needs to be overwritten in any case.
    /// </summary>
    [ContextID(101, 700, 134)]
    [DataContract(IsReference = true)]
    public abstract class ImplementationProps : Referrable, IImplementationProps
    {
        #region  A'tor

        /// <summary>
        /// Initializes a new instance of class <see cref="ImplementationProps"/>.
        /// </summary>
        /// <param name="owner">Owner of this element.</param>
        [GeneratedCode("AR", "")]
        public ImplementationProps(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "ImplementationProps"; } }

        /// <summary>
        /// Initializes a new instance of class <see cref="ImplementationProps"/>.
        /// </summary>
        /// <param name="name">Name of the entity.</param>
        /// <param name="owner">Owner of this element.</param>
        [GeneratedCode("AR", "")]
        public ImplementationProps(string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ImplementationProps(ImplementationProps source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region SymbolBlueprintValue

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<String> symbolBlueprintValueDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<String> SymbolBlueprintValue
        {
            get
            {
                symbolBlueprintValueDescriptor = symbolBlueprintValueDescriptor ?? new PrimitiveDescriptor<String>();
                if (!symbolBlueprintValueDescriptor.IsInitialized)
                {
                    symbolBlueprintValueDescriptor.Initialize(this, SymbolBlueprintValueStatic, true, false, null);
                }
                return symbolBlueprintValueDescriptor;
            }
        }

        /// <summary>
        /// Static property <see cref="ImplementationProps.SymbolBlueprintValue"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolBlueprintValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic desc = ImplementationPropsStatic.SymbolBlueprintValue;
                if ((object) desc == null)
                {
                    desc = new PrimitiveDescriptorStatic("SymbolBlueprintValue");
                    ImplementationPropsStatic.SymbolBlueprintValue = desc;
                }
                return desc;
            }
        }

        #endregion

        #region SymbolNamePattern

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<String> symbolNamePatternDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<String> SymbolNamePattern
        {
            get
            {
                symbolNamePatternDescriptor = symbolNamePatternDescriptor ?? new PrimitiveDescriptor<String>();
                if (!symbolNamePatternDescriptor.IsInitialized)
                {
                    symbolNamePatternDescriptor.Initialize(this, SymbolNamePatternStatic, true, false, null);
                }
                return symbolNamePatternDescriptor;
            }
        }

        /// <summary>
        /// Static property <see cref="ImplementationProps.SymbolNamePattern"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolNamePatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic desc = ImplementationPropsStatic.SymbolNamePattern;
                if ((object) desc == null)
                {
                    desc = new PrimitiveDescriptorStatic("SymbolNamePattern");
                    ImplementationPropsStatic.SymbolNamePattern = desc;
                }
                return desc;
            }
        }

        #endregion

        #region Symbol

        /// <summary>
        /// Backing descriptor for property <see cref="Symbol"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> symbolDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Symbol
        {
            get
            {
                symbolDescriptor = symbolDescriptor ?? new PrimitiveDescriptor<string>();
                if (!symbolDescriptor.IsInitialized)
                {
                    symbolDescriptor.Initialize(this, SymbolStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z_][a-zA-Z0-9_]*)?"));
                }
                return symbolDescriptor;
            }
        }

        /// <summary>
        /// Static property <see cref="ImplementationProps.Symbol"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolStatic
        {
            get
            {
                IPrimitiveDescriptorStatic desc = ImplementationPropsStatic.Symbol;
                if ((object) desc == null)
                {
                    desc = new PrimitiveDescriptorStatic("Symbol");
                    ImplementationPropsStatic.Symbol = desc;
                }
                return desc;
            }
        }

        #endregion

        #region Xml (partial)

        /// <summary>
        ///   Encapsulates the information of an AUTOSAR compliant XML node of class type
        ///   <see cref="ImplementationProps" /> that contains ARXML data for an element of type
        ///   <see cref="ImplementationProps" />.
        /// </summary>
        /// <param name="node">The XML node which is to be parsed.</param>
        /// <param name="atElement">The length of the ARXML path.</param>
        /// <param name="clearNonSplits">
        ///   A flag indicating whether to clear the properties that aren't read yet.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attributeValue;
            if ((attributeValue = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                SymbolBlueprintValue.Set((String) attributeValue);
            }
            else if (clearNonSplits)
            {
                SymbolBlueprintValue.Set(null);
            }
            if ((attributeValue = node.Attribute("NAME-PATTERN")) != null)
            {
                SymbolNamePattern.Set((String) attributeValue);
            }
            else if (clearNonSplits)
            {
                SymbolNamePattern.Set(null);
            }
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "SYMBOL")) != null)
            {
                if ((attributeValue = childNode.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    SymbolBlueprintValue.Set((String) attributeValue);
                }
                else if (clearNonSplits)
                {
                    SymbolBlueprintValue.Set(null);
                }
                if ((attributeValue = childNode.Attribute("NAME-PATTERN")) != null)
                {
                    SymbolNamePattern.Set((String) attributeValue);
                }
                else if (clearNonSplits)
                {
                    SymbolNamePattern.Set(null);
                }
                Symbol.Set(childNode.Value == String.Empty ? null : childNode.Value);
            }
            else if (clearNonSplits)
            {
                Symbol.Set(null);
            }
            
        }

        /// <summary>
        ///   Writes the data contained in the element to a specified XML stream.
        /// </summary>
        /// <param name="writer">
        ///   The XmlWriter referrence used for writing the xml contents of an element.
        /// </param>
        /// <param name="autosarProjectFile">The AUTOSAR project file used as context.</param>
        /// <param name="writeNonSplits">
        ///   A boolean flag indicating whether to write all attributes or just the ones that
        ///   have <see cref="IIsSplitableEntity.IsSplitable" /> set to <code>true</code>.
        /// </param>
        /// <param name="splitKeyList">
        ///   The keys that identify the split ancestors of your entity which should be split in
        ///   case <paramref name="writeNonSplits" /> is <code>false</code>
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Symbol)))
            {
                if (!String.IsNullOrEmpty(SymbolBlueprintValue.Value) || !String.IsNullOrEmpty(SymbolNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Symbol, @"[a-zA-Z_][a-zA-Z0-9_]*", SymbolBlueprintValue, SymbolNamePattern))
                    {
                        writer.WriteStartElement("SYMBOL");
                        if (!String.IsNullOrEmpty(SymbolBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", SymbolBlueprintValue.Value);
                        }
                        if (!String.IsNullOrEmpty(SymbolNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", SymbolNamePattern.Value);
                        }
                        writer.WriteString(Symbol.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!String.IsNullOrEmpty(Symbol.Value))
                {
                    writer.WriteElementString("SYMBOL", Symbol.Value);
                }
                
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Symbol))
            {
                Symbol.Set(null);
            }
            
        }
        protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("SYMBOL") && node.Element(node.Name.Namespace + "SYMBOL") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(Symbol) && Symbol.Value != null);
        }

        #endregion

    }
    #endregion
}
