using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// model: 4.0.3 | class Entity gets generated | continueBelowLocation: SynchronousServerCallPoint | continueAtLocation: 
    /// model: 4.1.1 | class Entity gets generated | continueBelowLocation: SynchronousServerCallPoint | continueAtLocation: 
    /// model: 4.2.2 | class Entity gets generated | continueBelowLocation: SynchronousServerCallPoint | continueAtLocation: 
    /// model: 4.3.1 | class Entity gets generated | continueBelowLocation: SynchronousServerCallPoint | continueAtLocation: 
    /// model: 4.4.0 | class Entity gets generated | continueBelowLocation: SynchronousServerCallPoint | continueAtLocation: 
    /// </summary>
    [DataContract(IsReference = true), EntityFoundation.FoundationAttributes.ContextID(101, 700, 295)]
    public class SynchronousServerCallPoint : ServerCallPoint, ISynchronousServerCallPoint
    {
        protected override void Configure()
        {
            base.Configure();
            this.Timeout.Set(0);
        }

        /// <summary>
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SynchronousServerCallPoint(BaseElement owner)
            : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
            
        }

        /// <summary>
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SynchronousServerCallPoint";
            }
        }

        /// <summary>
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SynchronousServerCallPoint(string name, BaseElement owner)
            : base(name, owner)
        {
            
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IExclusiveAreaNestingOrder> calledFromWithinExclusiveAreaRefDescriptor;

        /// <summary>
        ///     model: 4.0.3 | class Entity gets generated | continueBelowLocation: Constructors | continueAtLocation: 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected SynchronousServerCallPoint(SynchronousServerCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            
        }

        #region PropertyDescriptors
        /// <summary>
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IExclusiveAreaNestingOrder> CalledFromWithinExclusiveAreaRef
        {
            get 
            {
                this.calledFromWithinExclusiveAreaRefDescriptor = this.calledFromWithinExclusiveAreaRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<CommonStructure.InternalBehavior.IExclusiveAreaNestingOrder>();
                if (!this.calledFromWithinExclusiveAreaRefDescriptor.IsInitialized)
                {
                    this.calledFromWithinExclusiveAreaRefDescriptor.Initialize(this, CalledFromWithinExclusiveAreaRefStatic, true, false, false, false);
                }
                return this.calledFromWithinExclusiveAreaRefDescriptor;
            }
        }
        
        /// <summary>
        ///     Meta data properties of CalledFromWithinExclusiveAreaRef
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic CalledFromWithinExclusiveAreaRefStatic
        {
            get 
            {
                var propertyDescriptorStatic = SynchronousServerCallPointStatic.CalledFromWithinExclusiveAreaRef;
                if (propertyDescriptorStatic == null)
                {
                    propertyDescriptorStatic = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("CalledFromWithinExclusiveAreaRef");
                    SynchronousServerCallPointStatic.CalledFromWithinExclusiveAreaRef = propertyDescriptorStatic;
                }
                return propertyDescriptorStatic;
            }
        } 
        #endregion

        /// <summary>
        /// Creates <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> that is used by <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICanBeCopied.Copy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol)"/>
        /// 
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new SynchronousServerCallPoint(this, newOwner, copyProtocol);
        }

        /// <summary>
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element = null;
            if ((element = node.Element(node.Name.Namespace + "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF")) != null)
            {
                string tempLocalName;
                string tempProjectName;
                uint? tempElementID;
                string tempExportPath;
                CalledFromWithinExclusiveAreaRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out tempLocalName, out tempProjectName, out tempElementID, out tempExportPath), tempLocalName, tempProjectName, tempElementID, tempExportPath);
            }
            else if (clearNonSplits)
            {
                if (CalledFromWithinExclusiveAreaRef.Value != null)
                {
                     CalledFromWithinExclusiveAreaRef.Clear();
                }
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            //Write properties
            if (!string.IsNullOrEmpty(CalledFromWithinExclusiveAreaRef.AUTOSARReference.ExportInformation.Path))
            {
                if ((writeNonSplits) || ((splitKeyList != null) && splitKeyList.Contains(CalledFromWithinExclusiveAreaRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, CalledFromWithinExclusiveAreaRef.AUTOSARReference, "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
                }
            }
        }
        
        protected override void FillSplitKeyList(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            
            if (!splitKeyList.Contains(CalledFromWithinExclusiveAreaRef))
            {
                CalledFromWithinExclusiveAreaRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            
            if (!splitKeyList.Contains("CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF") && node.Element(node.Name.Namespace + "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF") != null)
            {
                return true;
            }
            
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            
            if (!splitKeyList.Contains(CalledFromWithinExclusiveAreaRef) && CalledFromWithinExclusiveAreaRef.Value != null)
            {
                return true;
            }
            
            return false;
        }
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            

            
            string shortNameTmp;
            var shortNameNode = node.Element(node.Name.Namespace + "SHORT-NAME");
            shortNameTmp = shortNameNode == null ? null : shortNameNode.Value;
            if (!string.IsNullOrEmpty(shortNameTmp))
            {
                splitKey = shortNameTmp;
            }
            
            string VariationPointShortLabelTmp;
            var VariationPointShortLabelNode = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL");
            VariationPointShortLabelTmp = VariationPointShortLabelNode == null ? null : VariationPointShortLabelNode.Value;
            if (!string.IsNullOrEmpty(VariationPointShortLabelTmp))
            {
                splitKey += "," + VariationPointShortLabelTmp;
            }
            
            return splitKey;
        }
        
        public override string SplitKey()
        {
            string splitKey = string.Empty;

            
            string shortNameTmp;
            if (!string.IsNullOrEmpty(shortNameTmp = this.ShortName.Value))
            {
                splitKey = shortNameTmp;
            }
            
            string VariationPointShortLabelTmp;
            var VariationPointDescriptor = (IPropertyDescriptor<IVariationPoint>)this.VariationPoint;
            VariationPointShortLabelTmp = VariationPointDescriptor.Value == null ? null : VariationPointDescriptor.Value.ShortLabel.Value;
            if (!string.IsNullOrEmpty(VariationPointShortLabelTmp))
            {
                splitKey += "," + VariationPointShortLabelTmp;
            }
            
            return splitKey;
        }

        /// <summary>
        ///     model: 4.0.3 | class Entity gets generated
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            if (((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IVariationPoint>)VariationPoint).Value != null)
            {
                (((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IVariationPoint>)VariationPoint).Value as ARObject)?.DeleteNonSplitProperties();
            }
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptorsSet = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value != null)
            {
                descriptorsSet.Add(((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value.ShortLabel);
            }
            return descriptorsSet;
        }
    }
}
