namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using System.Xml;
    
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;  
    
    #endregion

    #region Interfaces
    
    #endregion      
    
    #region Composition
    
    
    /// <summary>
    /// ContextIDAttribute: Metamodel Context Element ID, Model Context Element ID, Projection Context Element ID
    /// </summary>
    [ContextIDAttribute(101,700,364)]
    #region DataContract/Serialization/ProtoBuf
    [DataContract(IsReference = true)]
    #endregion
    public class CompuNominatorDenominator : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ICompuNominatorDenominator
    {
        #region Members
        #region Property Members
        
        #region V
        [GeneratedCode("AR", "")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint> vDescriptor;

        #endregion
        #endregion
        #endregion
        
        #region Construction and Initializing
        
        [GeneratedCode("AR", "")]
        public CompuNominatorDenominator(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {            
        }

        [GeneratedCode("AR", "")]
        protected CompuNominatorDenominator(CompuNominatorDenominator source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner,
                                 torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region IEntityElement Members     
        
        #region EntityDescriptors
        #region Properties
        #region V

        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint> V
        {
            get
            {             
                vDescriptor = vDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint>();
                if(!vDescriptor.IsInitialized)
                    vDescriptor.Initialize(this, 
                        VStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint(this)
                        , true, 0, 255, true);
                return vDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        static public IListDescriptorStatic VStatic
        {
            get
            {
                IListDescriptorStatic res = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuNominatorDenominatorStatic.V;
                if (res == null)
                {
                    res = new ListDescriptorStatic("V");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuNominatorDenominatorStatic.V = res;
                }
                return res;
            }
        }

        #endregion

        #endregion
        #endregion
        #region IEntityElement Members
        #region Methods and Functions

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new CompuNominatorDenominator(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {            
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int i = 0;
            if (clearNonSplits)
                i = 0;
	    else
                i = V.Count;
            foreach (var el in node.Elements(node.Name.Namespace + "V"))
            {
                if (V.Count == i)
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)V.AddNew(false))
                        .ReadFromXml(el, ref atElement, protocol);
                else
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)V.ElementAt(i))
                        .ReadFromXml(el, ref atElement, protocol);
                ++i;
            }

	    while (clearNonSplits && V.Count > i)
                V.Last().Delete();
        }

        #region WriteToXml
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);           
                        
            if (V.Count > 0 & writeNonSplits)
                foreach (var var in V) 
                { 
                    writer.WriteStartElement("V");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)var).WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                } 
        }
        #endregion        
                              
        #endregion
        #region Split and Merge
        #region Internal Delete
        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            //V
            if (!splitKeyList.Contains(V))
                V.Clear();
        }
        #endregion

        #region HasNonSplits

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            //V
            if (!splitKeyList.Contains("V") && node.Element(node.Name.Namespace + "V") != null)
                return true;

            return base.HasNonSplits(node, splitKeyList);
        }

        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            //V
            if (!splitKeyList.Contains(V) && V.Any())
                return true;

            //base
            return base.HasNonSplits(splitKeyList);
        }
        #endregion

        #endregion
        #endregion
        #endregion

    }
    #endregion
}
