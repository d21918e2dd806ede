using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using System.Linq;
using System.Xml.Linq;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 208)]
    public class TextTableValuePair : ARObject, ITextTableValuePair
    {
        #region Constructors and Descriptors

        [GeneratedCode("AR", "")]
        public TextTableValuePair(BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected TextTableValuePair(TextTableValuePair source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> firstValueDescriptor;
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<INumericalValueVariationPoint> FirstValue 
        {
            get {
                this.firstValueDescriptor = this.firstValueDescriptor ?? new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
                if (!this.firstValueDescriptor.IsInitialized)
                    this.firstValueDescriptor.Initialize(this, FirstValueStatic, () => new NumericalValueVariationPoint(this), true, false);
                return this.firstValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FirstValueStatic
        { 
            get
            {
                return TextTableValuePairStatic.FirstValue = TextTableValuePairStatic.FirstValue ?? new PropertyDescriptorStatic("FirstValue");
            }
        }
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> secondValueDescriptor;
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<INumericalValueVariationPoint> SecondValue 
        {
            get {
                this.secondValueDescriptor = this.secondValueDescriptor ?? new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
                if (!this.secondValueDescriptor.IsInitialized)
                    this.secondValueDescriptor.Initialize(this, SecondValueStatic, () => new NumericalValueVariationPoint(this), true, false);
                return this.secondValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SecondValueStatic
        { 
            get
            {
                return TextTableValuePairStatic.SecondValue = TextTableValuePairStatic.SecondValue ?? new PropertyDescriptorStatic("SecondValue");
            }
        }
        #endregion

        #region Methods

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) 
        {
            return new TextTableValuePair(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {       
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XElement subNode;
            if( ( subNode =  node.Element(node.Name.Namespace + "FIRST-VALUE")) != null )
            {
                if( this.FirstValue.Value == null )
                {
                    this.FirstValue.SetNew(false);
                }

                ((ARObject)this.FirstValue.Value).ReadFromXml( subNode, ref atElement, protocol, true);
            }	
            else if( clearNonSplits && this.FirstValue.Value != null ) 
            {
                this.FirstValue.Clear();
            }
            
            if( ( subNode =  node.Element(node.Name.Namespace + "SECOND-VALUE")) != null )
            {
                if( this.SecondValue.Value == null )
                {
                    this.SecondValue.SetNew(false);
                }

                ((ARObject)this.SecondValue.Value).ReadFromXml( subNode, ref atElement, protocol, true);
            }	
            else if( clearNonSplits && this.SecondValue.Value != null ) 
            {
                this.SecondValue.Clear();
            }
        }
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {       
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);  

            if( this.FirstValue.Value != null )
            {       
                if(writeNonSplits || ( splitKeyList != null && splitKeyList.Contains(this.FirstValue) ))
                {
                    writer.WriteStartElement("FIRST-VALUE");          
                    this.FirstValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);     
                    writer.WriteEndElement(); 
                }
            }

            if( this.SecondValue.Value != null )
            {       
                if(writeNonSplits || ( splitKeyList != null && splitKeyList.Contains(this.SecondValue) ))
                {
                    writer.WriteStartElement("SECOND-VALUE");          
                    this.SecondValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);     
                    writer.WriteEndElement(); 
                }
            }

        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if( !splitKeyList.Contains(this.FirstValue) ) 
                this.FirstValue.Clear();

            if( !splitKeyList.Contains(this.SecondValue) ) 
                this.SecondValue.Clear();
        }
        protected override Boolean HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if( base.HasNonSplits(node, splitKeyList) )
            {
                return true;
            }
            
            return (!splitKeyList.Contains("FIRST-VALUE") && node.Element(node.Name.Namespace + "FIRST-VALUE") != null) || 
		(!splitKeyList.Contains("SECOND-VALUE") && node.Element(node.Name.Namespace + "SECOND-VALUE") != null);

        }

        protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if( base.HasNonSplits(splitKeyList) )
            {
                return true;
            }
            
            return (!splitKeyList.Contains(this.FirstValue) && this.FirstValue.Value != null) || 
		(!splitKeyList.Contains(this.SecondValue) && this.SecondValue.Value != null);

        }
        #endregion
    }
}
