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
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;  
    
    #endregion

    #region Interfaces
    
    #endregion      
    
    #region Composition
    
    
    /// <summary>
    /// ContextIDAttribute: Metamodel Context Element ID, Model Context Element ID, Projection Context Element ID
    /// </summary>
    [ContextIDAttribute(101,700,363)]
    #region DataContract/Serialization/ProtoBuf
    [DataContract(IsReference = true)]
    #endregion
    public class CompuRationalCoeffs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ICompuRationalCoeffs
    {
        #region Members
        #region Property Members
        
        #region CompuNumerator
        [GeneratedCode("AR", "")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator> compuNumeratorDescriptor;
        #endregion
        #region CompuDenominator
        [GeneratedCode("AR", "")]
        [DataMember (EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator> compuDenominatorDescriptor;
        #endregion
        #endregion
        #endregion
        
        #region Construction and Initializing
        
        [GeneratedCode("AR", "")]
        public CompuRationalCoeffs(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {            
        }

        [GeneratedCode("AR", "")]
        protected CompuRationalCoeffs(CompuRationalCoeffs source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner,
                                 torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region IEntityElement Members     
        
        #region EntityDescriptors
        #region Properties
        #region CompuNumerator

        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuNominatorDenominator> CompuNumerator
        {
            get
            {             
                compuNumeratorDescriptor = compuNumeratorDescriptor ?? new CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator>();
                if(!compuNumeratorDescriptor.IsInitialized)
                    compuNumeratorDescriptor.Initialize(this, 
                        CompuNumeratorStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuNominatorDenominator(this)
                        , true, false);
                return compuNumeratorDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        static public IPropertyDescriptorStatic CompuNumeratorStatic
        {
            get
            {
                IPropertyDescriptorStatic res = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuRationalCoeffsStatic.CompuNumerator;
                if (res == null)
                {
                    res = new PropertyDescriptorStatic("CompuNumerator");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuRationalCoeffsStatic.CompuNumerator = res;
                }
                return res;
            }
        }

        #endregion
        #region CompuDenominator

        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuNominatorDenominator> CompuDenominator
        {
            get
            {             
                compuDenominatorDescriptor = compuDenominatorDescriptor ?? new CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator>();
                if(!compuDenominatorDescriptor.IsInitialized)
                    compuDenominatorDescriptor.Initialize(this, 
                        CompuDenominatorStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuNominatorDenominator(this)
                        , true, false);
                return compuDenominatorDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        static public IPropertyDescriptorStatic CompuDenominatorStatic
        {
            get
            {
                IPropertyDescriptorStatic res = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuRationalCoeffsStatic.CompuDenominator;
                if (res == null)
                {
                    res = new PropertyDescriptorStatic("CompuDenominator");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.CompuRationalCoeffsStatic.CompuDenominator = res;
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
            return new CompuRationalCoeffs(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {            
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XElement el;
            //CompuNumerator
            if ((el = node.Element(node.Name.Namespace + "COMPU-NUMERATOR")) != null)
            {
                if (CompuNumerator.Value == null)
                    CompuNumerator.SetNew(false);
                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)
                CompuNumerator.Value).ReadFromXml(el, ref atElement, protocol);
            }
            else if (clearNonSplits && CompuNumerator.Value != null) 
                CompuNumerator.Clear();              

           
            //CompuDenominator
            if ((el = node.Element(node.Name.Namespace + "COMPU-DENOMINATOR")) != null)
            {
                if (CompuDenominator.Value == null)
                    CompuDenominator.SetNew(false);
                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)
                CompuDenominator.Value).ReadFromXml(el, ref atElement, protocol);
            }
            else if (clearNonSplits && CompuDenominator.Value != null) 
                CompuDenominator.Clear();              

        }

        #region WriteToXml
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);           
                        
            if (CompuNumerator.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CompuNumerator))))
            {
                writer.WriteStartElement("COMPU-NUMERATOR");
                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)
                CompuNumerator.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits);  
                writer.WriteEndElement(); 
            }
                        
            if (CompuDenominator.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CompuDenominator))))
            {
                writer.WriteStartElement("COMPU-DENOMINATOR");
                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)
                CompuDenominator.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits);  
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

            //CompuNumerator
            if (!splitKeyList.Contains(CompuNumerator))
                CompuNumerator.Clear();

            //CompuDenominator
            if (!splitKeyList.Contains(CompuDenominator))
                CompuDenominator.Clear();
        }
        #endregion

        #region HasNonSplits

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            //CompuNumerator
            if (!splitKeyList.Contains("COMPU-NUMERATOR") && node.Element(node.Name.Namespace + "COMPU-NUMERATOR") != null)
                return true;

            //CompuDenominator
            if (!splitKeyList.Contains("COMPU-DENOMINATOR") && node.Element(node.Name.Namespace + "COMPU-DENOMINATOR") != null)
                return true;

            return base.HasNonSplits(node, splitKeyList);
        }

        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            //CompuNumerator
            if (!splitKeyList.Contains(CompuNumerator) && CompuNumerator.Value != null)
                return true;

            //CompuDenominator
            if (!splitKeyList.Contains(CompuDenominator) && CompuDenominator.Value != null)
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
