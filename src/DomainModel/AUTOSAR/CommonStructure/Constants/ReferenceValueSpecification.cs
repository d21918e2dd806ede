using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Entity representing the AUTOSAR ARObject ReferenceValueSpecification.
    /// </summary>
    [DataContract(IsReference = true), ContextID(101, 700, 152)]
    public class ReferenceValueSpecification : ValueSpecification, IReferenceValueSpecification
    {
        [GeneratedCode("AR", ""),
        DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]    private ARPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef> referenceValueRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"),
        DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"),
        DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"),
        DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"),
        TransientField]    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"),
        TransientField]        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Sets the names of the constant specification.
        /// </summary>
        protected override void Configure()
        {
            base.Configure();
            ShortLabel.Set("ReferenceToData");
        }

        #region Imp of entity
        /// <summary>
        /// Returns the path of the constant as readable string.
        /// </summary>
        /// 
        /// <returns>The readable string.</returns>
        public override string ReadableString()
        {
            if (ReferenceValueRef.Value != null)
            {
                return "->" + ReferenceValueRef.Value.ShortName?.ToString();
            }
            return null;
        }
        /// <summary>
        /// Compares this value with another one.
        /// </summary>
        /// 
        /// <param name="toCompare">The value to compare with this one.</param>
        /// 
        /// <returns>True, if both values are equal; else false.</returns>
        public override bool ValueEqualsImpl(IValueSpecification toCompare)
        {
            if (toCompare is IReferenceValueSpecification other)
            {
                return Equals(ReferenceValueRef.Value, other.ReferenceValueRef.Value);
            }
            return false;
        }

        /// <summary>
        /// Answers, if the value specification has a physical meaning.
        /// </summary>
        /// 
        /// <returns>True, if the specification has a physical meaning; else false.</returns>
        public override bool IsPhysical()
        {
            return false;
        }
        #endregion
        #region Constructors, CreateElementForCopy

        /// <summary>
        /// Default constructor for the entity ReferenceValueSpecification.
        /// </summary>
        /// 
        /// <param name="owner">Owner of the new entity.</param>
        [GeneratedCode("AR", "")]
        public ReferenceValueSpecification(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Special constructor to support element splitting for internal use.
        /// </summary>
        /// 
        /// <param name="source">The element to copy.</param>
        /// <param name="newOwner">The new owner of the element, which is a copy of the source.</param>
        /// <param name="copyProtocol">The protocol of assigning copies to actual elements or to predecessor copies.</param>
        /// 
        /// <exception cref="ArgumentException">newOwner does not support the interface ISplittable.</exception>
        [GeneratedCode("AR", "")]
        protected ReferenceValueSpecification(ReferenceValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion Constructors, CreateElementForCopy

        #region AR properties and Tracing
        #region referenceValueRef
        /// <summary>
        /// The meaning for the tag 'referenceValueRef' was not given in the corresponding standard document.
        /// </summary>
        /// 
        /// <exception cref="InvalidOperationException">The value owner class is driven by VariationPoints and allows multi-instantiation or VariationPoint.StaticQualifier != NotApplicable.</exception>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef> ReferenceValueRef
        {
            get
            {
                referenceValueRefDescriptor = referenceValueRefDescriptor ?? new ARPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef>();
                if (!referenceValueRefDescriptor.IsInitialized)
                {
                    referenceValueRefDescriptor.Initialize(this, ReferenceValueRefStatic, true, false, false, false, null, null);
                }
                return referenceValueRefDescriptor;
            }
        }

        /// <summary>
        /// Returns the meta data for property ReferenceValueRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ReferenceValueRefStatic => ReferenceValueSpecificationStatic.ReferenceValueRef ?? (ReferenceValueSpecificationStatic.ReferenceValueRef = new PropertyDescriptorStatic("ReferenceValueRef"));

        #endregion referenceValueRef

        /// <summary>
        /// Creates an element that is a shallow copy of this element.
        /// 
        /// <param name="newOwner">The owner which should receive the copied element.</param>
        /// <param name="copyProtocol">Where the newly created element shall be put into in order to avoid multiple copies of the same element when copying recursively.</param>
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ReferenceValueSpecification(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Assigns values to all properties from the specified XElement node.
        /// </summary>
        /// 
        /// <param name="node">The XElement node to read the data from.</param>
        /// <param name="atElement">UInt16 that shall be incremented in order to indicate the end element of a part that is read at last or that is being read at the moment.</param>
        /// <param name="protocol">XmlReadProtocol instance to assure traceability, data consistency and to obey the rules of the Autosar standard in terms of the processing element order.</param>
        /// <param name="clearNonSplits">If false, perform an explicit clear of all none split properties.</param>
        /// 
        /// <exception cref="ArgumentException">Some arguments are invalid or a property's value could not be set.</exception>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            /* "referenceValueRef" */
            XElement xElement;
            if ((xElement = node.Element(node.Name.Namespace + "REFERENCE-VALUE-REF")) != null)
            {
                string xmlPackageName; string xmlShortNamePath; uint? xmlReferenceBase; string xmlief;
                ReferenceValueRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out xmlPackageName, out xmlShortNamePath, out xmlReferenceBase, out xmlief), xmlPackageName, xmlShortNamePath, xmlReferenceBase, xmlief);
            }
            else if (clearNonSplits && ReferenceValueRef.Value != null)
            {
                ReferenceValueRef.Clear();
            }

        }

        /// <summary>
        /// Writes the data into a new XML node.
        /// </summary>
        /// 
        /// <param name="writer">The writer to append the information to.</param>
        /// <param name="autosarProjectFile">The project file to write.</param>
        /// <param name="writeNonSplits">Determines whether not splittable elements or elements with multi assignments should be written.</param>
        /// <param name="splitKeyList">Shared data structure, so that split keys are exported only once within a class hierarchy Section.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            /* referenceValueRef */
            if (!string.IsNullOrEmpty(ReferenceValueRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ReferenceValueRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ReferenceValueRef.AUTOSARReference, "REFERENCE-VALUE-REF");
                }
            }
        }
        #endregion AR properties and Tracing
        #region member implementation of ISplittable + ISplitCarrier

        /// <summary>
        /// The list of AutosarProjectFiles the ISplitCarrier is stored in.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Meta-data of the property AutosarProjectFileRefs
        /// </summary>	
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic => ReferenceValueSpecificationStatic.AutosarProjectFileRefs
            ?? (ReferenceValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));


        /// <summary>
        /// Meta-data of the property ActiveSplitCarrierRef
        /// </summary>	
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => ReferenceValueSpecificationStatic.ActiveSplitCarrierRef
            ?? (ReferenceValueSpecificationStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));

        /// <summary>
        /// This AutosarProjectFile becomes the Main SplitCarrier without changing the AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Meta-data of the property MainSplitCarrierRef
        /// </summary>	
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => ReferenceValueSpecificationStatic.MainSplitCarrierRef
            ?? (ReferenceValueSpecificationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));


        /// <summary>
        /// Meta-data of the property ReadableSplitKey
        /// </summary>	
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => ReferenceValueSpecificationStatic.ReadableSplitKey
            ?? (ReferenceValueSpecificationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

        #region IReadOnlyPropertyDescriptorInternal ReadableSplitKey

        /// <summary>
        /// Meta descriptor of the property UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => { return HasUniqueAutosarProjectFile(); }, false, null);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

        #endregion

        /// <summary>
        /// Access to all ValueSpecification related to the Package of the ValueSpecification, independent of where it is stored.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Returns the variant identification unique property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <summary>
        /// Indicates whether the element is stored in the given file.
        /// </summary>
        ///
        /// <param name="file">The AUTOSAR project file that shall be checked.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves this element from one AutosarProjectFile to another AutosarProjectFile. The elements must be assigned to the source AutosarProjectFile before.
        /// </summary>
        /// 
        /// <param name="source">The source AutosarProjectFiles.</param>
        /// <param name="target">The target AutosarProjectFiles.  In order to get rid of all assignments to the source AutosarProjectFile, the target AutosarProjectFile must be added to all Autosar project files that refer the source AutosarProjectFile.</param>
        /// 
        /// <exception cref="AutosarException">The operation leads to an inconsistency.</exception>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Check for moving an element to another Autosar project file.
        /// </summary>
        /// <param name="source">The source package of the element.</param>
        /// <param name="target">The target package where the element should be stored.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves this element to another AutosarProjectFile only. This method removes all assignments to AutosarProjectFiles before the given AutosarProjectFile is assigned.
        /// </summary>
        /// 
        /// <param name="target">The new AutosarProjectFile.</param>
        /// 
        /// <exception cref="AutosarException">The target AutosarProjectFile does not support the interface ISplittable.</exception>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Checks whether the element can be moved to the given AutosarProjectFile only.
        /// </summary>
        /// <param name="target">The new AutosarProjectFile.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }


        /// <summary>
        /// Adds the given AutosarProjectFile to the list of all Autosar project files.
        /// </summary>
        /// 
        /// <param name="target">The new AutosarProjectFile.</param>
        /// 
        /// <exception cref="AutosarException">The target AutosarProjectFile does not support the interface ISplittable.</exception>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default);
        }

        /// <summary>
        /// Checks whether the element can be added to the given AutosarProjectFile.
        /// </summary>
        /// <param name="target">The new AutosarProjectFile.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

       
        /// <summary>
        /// Returns the AutosarProjectFile where new splittables should be stored in the same way as this.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
       
        /// <summary>
        /// Returns the owner as ISplitCarrier container.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// BareInternal methods are for DomainModel internal use without any business logic!! (for ISplitCarrier).
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }
        /// <summary>
        /// BareInternal methods are for DomainModel internal use without any business logic!! (for ISplitCarrier).
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }
        /// <summary>
        /// BareInternal methods are for DomainModel internal use without any business logic!! (for ISplitCarrier).
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        /// <summary>
        /// Specialized Split Initialization.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        /// <summary>
        /// Delete split element and refresh all AutosarProjectFiles.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile file in GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <summary>
        /// Called after a deep copy was created on this copy.
        /// </summary>
        /// <param name="copyProtocol">Where the newly created element shall be put into in order to avoid multiple copies of the same element when copying recursively.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Moves ISplittable between containers. Checks before, if a move is allowed.
        /// </summary>
        /// <param name="value">The new owner of this element.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
        
        /// <summary>
        /// Defines the refresh throw all AutosarProjectFiles after a structural change.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        #endregion member implementation of ISplittable + ISplitCarrier
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ReferenceValueRef))
            {
                ReferenceValueRef.Clear();
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("REFERENCE-VALUE-REF") && node.Element(node.Name.Namespace + "REFERENCE-VALUE-REF") != null)
            {
                return true;
            }
            return false;
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(ReferenceValueRef) && ReferenceValueRef.Value != null)
            {
                return true;
            }
            return false;
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override bool IsSplitable
        {
            get
            {
                if (Owner != null)
                {
                    if (Owner is IArrayValueSpecification || Owner is IRecordValueSpecification || Owner is IConstantSpecification)
                    {
                        return ((BaseElement)Owner).IsSplitable;
                    }
                }
                return false;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(VariationPoint);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override string SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                result.Add(VariationPoint.Value.ShortLabel);
            }
            return result;
        }
    }

}
