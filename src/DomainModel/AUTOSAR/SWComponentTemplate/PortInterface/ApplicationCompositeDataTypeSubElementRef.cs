using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 202)]
    public class ApplicationCompositeDataTypeSubElementRef : SubElementRef, IApplicationCompositeDataTypeSubElementRef
    {
        #region XmlProperties
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef, ApplicationCompositeElementInPortInterfaceInstanceRef> applicationCompositeElementIrefDescriptor;

        #endregion
        #region GetReferenceVisitor
        
        public override ObjectReferenceState? GetRootReference()
        {
                return ApplicationCompositeElementIref.Value
            ?.RootDataPrototypeRef.AUTOSARReference
                ;
        }
        
        public override IEnumerable<ObjectReferenceState> GetContextReferences()
        {
                return ApplicationCompositeElementIref.Value
            ?.ContextDataPrototypeRef.AUTOSARReferences
                ;
        }
        
        public override ObjectReferenceState? GetTargetReference()
        {
                return ApplicationCompositeElementIref.Value
            ?.TargetDataPrototypeRef.AUTOSARReference
                ;
        }
        
        public override IAutosarDataTypeCommonBase? GetTargetDataType()
        {
                IApplicationCompositeElementInPortInterfaceInstanceRef
            ? appCompElement 
                = ApplicationCompositeElementIref.Value; 
            if (appCompElement is null)
            { 
                return null; 
            } 
            IApplicationCompositeElementDataPrototype?
                targetAppCompElementDataPrototype 
                    = (IApplicationCompositeElementDataPrototype?)appCompElement.TargetDataPrototypeRef.Value 
            ;
            if 
            ( 
                targetAppCompElementDataPrototype 
                    is not IApplicationCompositeElementDataPrototype
                targetAppCompElementDataPrototypeTmp6
            ) 
            {
                return null; 
            } 

           return 
                targetAppCompElementDataPrototypeTmp6.TypeTref.Value
            ;
        }
        
        public override ElementCheckResult SetCompositeElementRef
        (
            IAutosarDataPrototype root,
            ICompositeElementRef elementRef
        )
        {
            if 
            (
                root is not ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef
                rootTmp5
            )
            { 
                return ElementCheckResult.Empty; 
            } 
            if 
            (
                elementRef is null || elementRef.Count == 0
            )
            { 
                return ElementCheckResult.Empty; 
            } 
            ElementCheckResult 
                result 
                    = this.ApplicationCompositeElementIref.TrySetNew
                        (out IApplicationCompositeElementInPortInterfaceInstanceRef target)
            ; 
            if 
            ( 
                ! result
            ) 
            { 
                return result; 
            } 
            result 
                &= target.RootDataPrototypeRef.TrySet(rootTmp5); 
            for (int i = 0; i < elementRef.Count-1 ; i++) 
            { 
                result &= 
                    target.ContextDataPrototypeRef.TryAdd 
                    (
                        (ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef)
                            elementRef[i].Item1
                            , elementRef[i].Item2
                    ); 
            } 
            result &= 
                target.TargetDataPrototypeRef.TrySet
                (
                        (ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef)
                        elementRef[elementRef.Count-1].Item1
                        , elementRef[elementRef.Count-1].Item2
                ); 
            return result;
        }
        
        public override RawMessage? CheckConsistency
        (
            IAutosarDataPrototype? prototype
        )
        {
                if ((prototype != null) && (prototype.TypeTref.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType))
            {
                ;
                return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ApplicationCompositeElementWrongType
           (
               this
               , prototype.TypeTref.Value
           );
            }


                if (ApplicationCompositeElementIref.Value == null)
            {
                ;
                return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ApplicationCompositeElementIrefEmpty
           (
               this
           );
            }

                IApplicationCompositeElementInPortInterfaceInstanceRef apCompElemInPortInterfInstRef = ApplicationCompositeElementIref.Value ;
            ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef? rootDataPrototype = apCompElemInPortInterfInstRef.RootDataPrototypeRef.Value ;
            ;IReferrable?  curType = null;IReferrable?  tmpType = null;

                if (rootDataPrototype != null)
            {
                if ((prototype != null) && (rootDataPrototype != prototype))
                {
                    ;
                    return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ApplicationCompositeElementIrefRootDataPrototypeMismatch
                    (
                        apCompElemInPortInterfInstRef
                        , prototype
                        , rootDataPrototype
                    );
                }

                if (rootDataPrototype.Owner is not torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IDataInterface)
                {
                    ;
                    return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.IrefConstr_1184
                    (
                        apCompElemInPortInterfInstRef
                        , rootDataPrototype
                    );
                }

                tmpType = rootDataPrototype.TypeTref.Value;

                curType = tmpType;
            }
            if (curType == null && prototype != null)
            {
                tmpType = prototype.TypeTref.Value;

                curType = tmpType;
            }

            if (curType == null)
            {
                return null;
            }


            RawMessage? res = null;
            foreach (ObjectReferenceState r in apCompElemInPortInterfInstRef.ContextDataPrototypeRef.AUTOSARReferences)
            {
                if (r.Target == null)
                {
                    ;
                    return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.IrefUnresolvedContext(
                        this,
                        apCompElemInPortInterfInstRef
                        );
                }

                if (curType != null && r.Target.Owner != curType)
                {
                    ;
                    return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ApplicationCompositeElementIrefConstr_1185
                    (
                        apCompElemInPortInterfInstRef
                        , tmpType
                    );
                }

                res = this.CheckArray(r.Target as IApplicationArrayElement, r, apCompElemInPortInterfInstRef);
                if (res != null)
                {
                    return res;
                }

                curType = ((IApplicationCompositeElementDataPrototype)r.Target).TypeTref.Value;
            }

            if (apCompElemInPortInterfInstRef.TargetDataPrototypeRef.Value == null)
            {
                ;
                return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ApplicationCompositeElementIrefTargetDataPrototypeRefEmpty(
                    this,
                    apCompElemInPortInterfInstRef);
            }

            if (curType != null && apCompElemInPortInterfInstRef.TargetDataPrototypeRef.Value.Owner != curType)
            {
                ;
                return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ApplicationCompositeElementIrefConstr_1185
                (
                    apCompElemInPortInterfInstRef
                    , tmpType
                );
            }

            res = this.CheckArray(apCompElemInPortInterfInstRef.TargetDataPrototypeRef.Value as IApplicationArrayElement, apCompElemInPortInterfInstRef.TargetDataPrototypeRef.AUTOSARReference, apCompElemInPortInterfInstRef);

            if (res != null)
            {
                return res;
            }

            return null;
        }
        
        internal RawMessage? CheckArray(IApplicationArrayElement? arr, ObjectReferenceState r, IBaseElement tmp)
        {
            if (arr != null)
            {
                if (r.Index == null)
                {
                    ;
                    return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.IndexMustBeDefinedToArrayDataType(
                        tmp,
                        arr);
                }

                if (arr.MaxNumberOfElements.Value != null)
                {
                    uint? maxSize = arr.MaxNumberOfElements.Value.CalculatedValue (null, null );
                    if (maxSize != null)
                    {
                        if (r.Index >= maxSize.Value)
                        {
                            ;
                            return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.IndexOutOfRangeArrayDataType(
                                tmp,
                                r.Index.Value.ToString(),
                                maxSize.Value.ToString(),
                                arr);
                        }
                    }
                }
            }

            return null;
        }
        
        #endregion
        #region ctor
        
        [GeneratedCode("AR", "")]
        public ApplicationCompositeDataTypeSubElementRef(BaseElement owner) : base(owner)
        {
        }
        
        #endregion
        #region Properties
        
        #region applicationCompositeElementIref
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef> ApplicationCompositeElementIref
        {
            get
            {
                this.applicationCompositeElementIrefDescriptor = this.applicationCompositeElementIrefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef, ApplicationCompositeElementInPortInterfaceInstanceRef>();
                if (!this.applicationCompositeElementIrefDescriptor.IsInitialized)
                {
                    this.applicationCompositeElementIrefDescriptor.Initialize(this, ApplicationCompositeElementIrefStatic, () => new ApplicationCompositeElementInPortInterfaceInstanceRef(this), true, false, null, null);
};
                return this.applicationCompositeElementIrefDescriptor; 
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ApplicationCompositeElementIrefStatic
        {
            get
            {
                IPropertyDescriptorStatic? result = ApplicationCompositeDataTypeSubElementRefStatic.ApplicationCompositeElementIref;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ApplicationCompositeElementIref");
                    ApplicationCompositeDataTypeSubElementRefStatic.ApplicationCompositeElementIref = result;
                }

                return result;
            }
        }
        
        #endregion
        
        #endregion
        #region InterfaceImplementations
        
        #region ICloneableEntity
        
        [GeneratedCode("AR", "")]
        protected ApplicationCompositeDataTypeSubElementRef(ApplicationCompositeDataTypeSubElementRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationCompositeDataTypeSubElementRef(this, newOwner, copyProtocol);
        }
        
        #endregion
        #region IXmlSerializable
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement? subNode;
            if ((subNode = node.Element(node.Name.Namespace + "APPLICATION-COMPOSITE-ELEMENT-IREF")) != null)
            {
                if (this.ApplicationCompositeElementIref.Value == null)
                {
                    this.ApplicationCompositeElementIref.SetNew(false);
                }

                this.ApplicationCompositeElementIref.Value!.ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.ApplicationCompositeElementIref.Value != null)
            {
                this.ApplicationCompositeElementIref.Clear();
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile? autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList) 
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || ! IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.ApplicationCompositeElementIref.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ApplicationCompositeElementIref)))
                {
                    writer.WriteStartElement("APPLICATION-COMPOSITE-ELEMENT-IREF");

                    this.ApplicationCompositeElementIref.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null );

                    writer.WriteEndElement();
                }
            }
        }
        
        protected override void FillSplitKeyList(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>? splitKeyList)
        {
            splitKeyList.Add(this.VariationPoint);
        }
        
        #endregion
        #region ISplitCarrier
        
        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>? splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.ApplicationCompositeElementIref))
            {
                this.ApplicationCompositeElementIref.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string>? splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return ( ! splitKeyList.Contains("APPLICATION-COMPOSITE-ELEMENT-IREF")) && (node.Element(node.Name.Namespace + "APPLICATION-COMPOSITE-ELEMENT-IREF") != null);
        }
        
        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>? splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return ( ! splitKeyList.Contains(this.ApplicationCompositeElementIref)) && (this.ApplicationCompositeElementIref.Value != null);
        }
        
        public static string? ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }
        
        public override string? SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value;
        }
        
        #endregion
        #region INotifyReadableSplitKey
        
        protected override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (VariationPoint.Value != null)
            {
                list.Add(VariationPoint.Value.ShortLabel);
            }

            return list;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling() 
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties ();
        }
        
        #endregion
        
        #endregion
    }
}
