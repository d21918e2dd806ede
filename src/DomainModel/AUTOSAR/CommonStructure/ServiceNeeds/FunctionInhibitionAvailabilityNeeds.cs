using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
///<summary>
/// Generated class that represents the AUTOSAR element 'FunctionInhibitionAvailabilityNeeds'.
///</summary>
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Generated class that represents the AUTOSAR element 'FunctionInhibitionAvailabilityNeeds'.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101,700,1003)]
    public class FunctionInhibitionAvailabilityNeeds : ServiceNeeds, IFunctionInhibitionAvailabilityNeeds
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false,
            IsRequired = false,
            Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IFunctionInhibitionNeeds> controlledFidRefDescriptor;
        /// <summary>
        /// Create a new element of type 'FunctionInhibitionAvailabilityNeeds' 
        /// based on the default constructor of the class BaseElement which takes the owner as parameter. 
        /// A default name is generated automatically for the new element.  
        /// </summary>
        [GeneratedCode("AR", "")]
        public FunctionInhibitionAvailabilityNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        { 
              
        }
        /// <summary>
        /// The default name of the element.
        /// </summary>
        [GeneratedCode("AR", "")]
        static private string DefaultName
        { get { return "FunctionInhibitionAvailabilityNeeds"; } }

        /// <summary>
        /// Create a new element of type 'FunctionInhibitionAvailabilityNeeds' 
        ///  based on the constructor of the class BaseElement which takes the name and owner as parameter.
        /// Sets the parameter name as the name of the element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public FunctionInhibitionAvailabilityNeeds(string name, BaseElement owner)
            : base(name, owner) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected FunctionInhibitionAvailabilityNeeds(FunctionInhibitionAvailabilityNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
        /// <summary>
        /// This property holds the attribute "ControlledFidRef" (Type: IFunctionInhibitionNeeds). 
        /// A reference to a referrable element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IFunctionInhibitionNeeds> ControlledFidRef
        {
            get 
            {
                controlledFidRefDescriptor = controlledFidRefDescriptor ?? new ARPropertyDescriptor<IFunctionInhibitionNeeds>();
                if (!controlledFidRefDescriptor.IsInitialized)
                { controlledFidRefDescriptor.Initialize(this, ControlledFidRefStatic, true, false, false, false, null, null); }
                return controlledFidRefDescriptor; 
            }
        }
        /// <summary>
        /// Static descriptor that represents the 'properties' of the corresponding attribute.
        /// </summary>
        [GeneratedCode("AR", "")]
        static public IPropertyDescriptorStatic ControlledFidRefStatic
        {
            get
            {
                var result = FunctionInhibitionAvailabilityNeedsStatic.ControlledFidRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ControlledFidRef");
                    FunctionInhibitionAvailabilityNeedsStatic.ControlledFidRef = result;
                }
                return result;
             }
        }

 
        /// <summary>
        /// Method to create a copy of the element within a copy protocol.
        /// </summary>
        /// <remarks>
        /// The created entity is not added to the entity model of the given "owner" element. 
        /// The copy has to be added separately to the model (e.g. by setting the owner of the copy).
        /// </remarks>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FunctionInhibitionAvailabilityNeeds(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads the content of the given XML element 'node' and fills the properties
        /// of this instance accordingly.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);


            XElement element;
            if ((element = node.Element(node.Name.Namespace + "CONTROLLED-FID-REF")) != null) {
               string dest; string type; uint? line; string idsPath;
               ControlledFidRef.Set((XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out type, out line, out idsPath)), dest, type, line, idsPath);
            }
            else if (clearNonSplits && ((IPropertyDescriptor<IFunctionInhibitionNeeds>)ControlledFidRef).Value != null)
            {
                ((IPropertyDescriptor<IFunctionInhibitionNeeds>)ControlledFidRef).Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(ControlledFidRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(ControlledFidRef)))
                {
                   XmlReaderHelper.WriteObjectReference(writer, ControlledFidRef.AUTOSARReference, "CONTROLLED-FID-REF");
                }
            }
        }

        /// <summary>
        /// Deletes all non-splitable properties of this instances.
        /// </summary>
        /// <param name="splitKeyList">The list of splitable properties (as returned by the 'WriteToXml' operations). 
        /// A non-splitable property is only deleted if it is not part of the list.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ControlledFidRef))
            {
                 ((IPropertyDescriptor<IFunctionInhibitionNeeds>)ControlledFidRef).Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList = null)
        {
            if (base.HasNonSplits(node, splitKeyList)) { return true; }
            if (!splitKeyList.Contains("CONTROLLED-FID-REF"))
            {
                if (node.Element(node.Name.Namespace + "CONTROLLED-FID-REF") != null) { return true; }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) { return true; }
            if (!splitKeyList.Contains(ControlledFidRef))
            {
                if (((IPropertyDescriptor<IFunctionInhibitionNeeds>)ControlledFidRef).Value != null) { return true; }
            }
            return false;
        }
	}
}
