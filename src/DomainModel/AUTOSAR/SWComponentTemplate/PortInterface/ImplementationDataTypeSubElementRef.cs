using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System.Runtime.Serialization;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    #region ImplementationDataTypeSubElementRef

    /// <summary>
    /// Reference to a subelement in an implementation data type
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 205)]
    public class ImplementationDataTypeSubElementRef : SubElementRef, IImplementationDataTypeSubElementRef
    {
    /// <summary>
    /// Returns the root reference
    /// </summary>
    public override ObjectReferenceState? GetRootReference() { return this.ImplementationDataTypeElement.Value?.RootVariableDataPrototypeRef.AUTOSARReference; }

    /// <summary>
    /// Returns the target sub model
    /// </summary>
    public override IEnumerable<ObjectReferenceState> GetContextReferences() { return this.ImplementationDataTypeElement.Value?.ContextDataPrototypeRefs.AUTOSARReferences; }

    /// <summary>
    /// Returns the target reference
    /// </summary>
    public override ObjectReferenceState? GetTargetReference() { return this.ImplementationDataTypeElement.Value?.TargetDataPrototypeRef.AUTOSARReference; }

    /// <summary>
    /// Returns the selected data type
    /// </summary>
    public override IAutosarDataTypeCommonBase GetTargetDataType() { return (this.ImplementationDataTypeElement.Value?.TargetDataPrototypeRef.Value as IImplementationDataTypeElement as IImplementationDataTypeContent)?.ResolveReference(); }

    /// <summary>
    /// Sets a composite element reference
    /// </summary>
    /// <param name="root">The root element</param>
    /// <param name="elementRef">The element reference</param>
    public override ElementCheckResult SetCompositeElementRef(IAutosarDataPrototype root, ICompositeElementRef elementRef)
    {
    
        IVariableDataPrototype tmp = root as IVariableDataPrototype;
    
        if (tmp == null || elementRef == null || elementRef.Count == 0) return ElementCheckResult.Empty;
    
    
        ElementCheckResult result;
        IArVariableInImplementationDataInstanceRef newRef;
        result = ImplementationDataTypeElement.TrySetNew(out newRef);
        if (!result) return result;
        result &= newRef.RootVariableDataPrototypeRef.TrySet(tmp);
    
        for (int i = 0; i < elementRef.Count - 1; ++i) result &= newRef.ContextDataPrototypeRefs.TryAdd((IImplementationDataTypeElement)elementRef[i].Item1, elementRef[i].Item2);
        result &= newRef.TargetDataPrototypeRef.TrySet((IImplementationDataTypeElement)elementRef[elementRef.Count - 1].Item1, elementRef[elementRef.Count - 1].Item2);
    
        return result;
    }

    /// <summary>
    /// Checks the consistency of this element within the current context.
    /// </summary>
    /// <param name="prototype">The used data prototype of the value.</param>
    public override RawMessage CheckConsistency(IAutosarDataPrototype prototype)
    {
        
        if(prototype!=null && prototype.TypeTref.Value is IApplicationDataType) return SoftwareSystemsMessages.ImplementationDataTypeSubElementRefWrongType(this, prototype.TypeTref.Value);
        if (prototype != null && prototype.TypeTref.Value is ICppImplementationDataType) return SoftwareSystemsMessages.ImplementationDataTypeSubElementRefWrongType1(this, prototype.TypeTref.Value);
    
        if (ImplementationDataTypeElement.Value == null) return SoftwareSystemsMessages.ImplementationDataTypeSubElementRefImplementationDataTypeElementEmpty(this);
    
        var myValue = this.ImplementationDataTypeElement.Value;
        var root = myValue.RootVariableDataPrototypeRef.Value;
        IImplementationDataTypeContent myType = null;
        IImplementationDataTypeContent first = null;
    
        if (root != null)
        {
            if (prototype != null && root != prototype) return SoftwareSystemsMessages.ImplementationDataTypeSubElementRefRootDataPrototypeMismatch(myValue, prototype, root);
            if (!(root.Owner is IDataInterface)) return SoftwareSystemsMessages.IrefConstr_1184(myValue, root);
            first = ((IVariableDataPrototype)root).TypeTref.Value as IImplementationDataTypeContent;
        }
    
        if (first == null && prototype != null) first = prototype.TypeTref.Value as IImplementationDataTypeContent;
        if (first == null) return null;
        myType = first = first.ResolveReference();
        if (first == null) return null;
        #region Iref first part
    
        foreach (var r in myValue.ContextDataPrototypeRefs.AUTOSARReferences)
        {
            if (r.Target == null) return SoftwareSystemsMessages.IrefUnresolvedContext(this, myValue);
            if (first != null && r.Target.Owner != first) return SoftwareSystemsMessages.ImplementationDataTypeSubElementRefConstr_1186(myValue, myType);
            RawMessage tmpRawMessage;
    
            tmpRawMessage = CheckArray(first, r, myValue);
            if (tmpRawMessage != null) return tmpRawMessage;
    
    
            first = ((IImplementationDataTypeElement)r.Target).ResolveReference();
        }
        if (myValue.TargetDataPrototypeRef.Value == null) return SoftwareSystemsMessages.ApplicationCompositeElementIrefTargetDataPrototypeRefEmpty(this, myValue);
        if (first != null && myValue.TargetDataPrototypeRef.Value.Owner != first) return SoftwareSystemsMessages.ImplementationDataTypeSubElementRefConstr_1186(myValue, myType);
        RawMessage tmp2;
    
        tmp2 = CheckArray(first, myValue.TargetDataPrototypeRef.AUTOSARReference, myValue);
        if (tmp2 != null) return tmp2;
    
        
        #endregion
    
        return null;
    }

    /// <summary>
    /// Checks the index interval
    /// </summary>
    internal RawMessage CheckArray(IImplementationDataTypeContent idt, ObjectReferenceState r, IBaseElement tmp)
    {
        if (idt != null && idt.Category.Value == "ARRAY")
        {
            if (r.Index == null) return SoftwareSystemsMessages.IndexMustBeDefinedToArrayDataType(tmp, idt.GetArrayElement());
            if (idt.GetEffectiveArraySize() != null)
            {
                uint? maxIndex = idt.GetEffectiveArraySize().CalculatedValue();
                if (maxIndex != null)
                    if (r.Index.Value >= maxIndex) return SoftwareSystemsMessages.IndexOutOfRangeArrayDataType(tmp, r.Index.Value.ToString(), maxIndex.Value.ToString(), idt.GetArrayElement());
            }
        }
        return null;
    }
    #region constructors
    /// <summary>
    /// Initializes a new instance of the ImplementationDataTypeSubElementRef class.
    /// </summary>
    /// <param name="owner">The owner of this instance should own it as well.</param>
    [GeneratedCode("AR", "")]
    public ImplementationDataTypeSubElementRef(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of the ImplementationDataTypeSubElementRef class.<br />
    /// This constructor is especially useful for deep copy operations.
    /// </summary>
    /// <param name="source">The instance to be copied.</param>
    /// <param name="newOwner">The owner of the copy. The copy owns its properties and components itself, but the owner property is set to newOwner.</param>
    /// <param name="copyProtocol">The ICopyProtocol instance is passed to all called InternalCopy methods. The IMasterProtocol instance in the copy constructor can also be null.</param>
    [GeneratedCode("AR", "")]
    protected ImplementationDataTypeSubElementRef(ImplementationDataTypeSubElementRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion // constructors

    #region PropertyDescriptors

    /// <summary>
    /// Holds the dynamic property descriptor for the ImplementationDataTypeElement property of type IArVariableInImplementationDataInstanceRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef, ArVariableInImplementationDataInstanceRef> implementationDataTypeElementDescriptor;

    /// <summary>
    /// Gets the dynamic property descriptor for the ImplementationDataTypeElement property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef> ImplementationDataTypeElement
    {
      get
      {
        implementationDataTypeElementDescriptor = implementationDataTypeElementDescriptor ?? new CreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef, ArVariableInImplementationDataInstanceRef>();
        if (!implementationDataTypeElementDescriptor.IsInitialized)
          implementationDataTypeElementDescriptor.Initialize(this, ImplementationDataTypeElementStatic, () => new ArVariableInImplementationDataInstanceRef(this), true, false, null, null);
        return implementationDataTypeElementDescriptor;
      }
    }

    /// <summary>
    /// Gets the static property descriptor for the ImplementationDataTypeElement property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ImplementationDataTypeElementStatic
    {
      get
      {
        var result = ImplementationDataTypeSubElementRefStatic.ImplementationDataTypeElement;
        if (result == null)
        {
          result = new PropertyDescriptorStatic("ImplementationDataTypeElement");
          ImplementationDataTypeSubElementRefStatic.ImplementationDataTypeElement = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Holds the dynamic property descriptor for the ParameterImplementationDataTypeElement property of type IArParameterInImplementationDataInstanceRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IArParameterInImplementationDataInstanceRef, ArParameterInImplementationDataInstanceRef> parameterImplementationDataTypeElementDescriptor;

    /// <summary>
    /// Gets the dynamic property descriptor for the ParameterImplementationDataTypeElement property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IArParameterInImplementationDataInstanceRef> ParameterImplementationDataTypeElement
    {
      get
      {
        parameterImplementationDataTypeElementDescriptor = parameterImplementationDataTypeElementDescriptor ?? new CreateablePropertyDescriptor<IArParameterInImplementationDataInstanceRef, ArParameterInImplementationDataInstanceRef>();
        if (!parameterImplementationDataTypeElementDescriptor.IsInitialized)
          parameterImplementationDataTypeElementDescriptor.Initialize(this, ParameterImplementationDataTypeElementStatic, () => new ArParameterInImplementationDataInstanceRef(this), true, false, null, null);
        return parameterImplementationDataTypeElementDescriptor;
      }
    }

    /// <summary>
    /// Gets the static property descriptor for the ParameterImplementationDataTypeElement property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ParameterImplementationDataTypeElementStatic
    {
      get
      {
        var result = ImplementationDataTypeSubElementRefStatic.ParameterImplementationDataTypeElement;
        if (result == null)
        {
          result = new PropertyDescriptorStatic("ParameterImplementationDataTypeElement");
          ImplementationDataTypeSubElementRefStatic.ParameterImplementationDataTypeElement = result;
        }
        return result;
      }
    }
    #endregion // PropertyDescriptors

    /// <summary>
    /// Creates a new, uninitialized copy of this instance.
    /// </summary>
    /// <param name="newOwner">The owner of the newly created copy. It is not automatically added to its owner's Components, this must be done manually if desired.</param>
    /// <param name="copyProtocol">The protocol from CreateCopy.</param>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ImplementationDataTypeSubElementRef(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads this entity's properties from XML.
    /// </summary>
    /// <param name="node">The XML node to read from.</param>
    /// <param name="atElement">See the XmlNode ReadFromXml implementation for usage hints</param>
    /// <param name="protocol">Xml read protocol.</param>
    /// <param name="clearNonSplits">Specifies whether non split properties shall be cleared.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement tmpNode;
      if((tmpNode = node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-ELEMENT")) != null)
      {
        if (ImplementationDataTypeElement.Value == null) ImplementationDataTypeElement.SetNew(false);
        ImplementationDataTypeElement.Value.ReadFromXml(tmpNode, ref atElement, protocol, true);
      }
      else if (clearNonSplits && ImplementationDataTypeElement.Value != null)
        ImplementationDataTypeElement.Clear();
      if((tmpNode = node.Element(node.Name.Namespace + "PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT")) != null)
      {
        if (ParameterImplementationDataTypeElement.Value == null) ParameterImplementationDataTypeElement.SetNew(false);
        ParameterImplementationDataTypeElement.Value.ReadFromXml(tmpNode, ref atElement, protocol, true);
      }
      else if (clearNonSplits && ParameterImplementationDataTypeElement.Value != null)
        ParameterImplementationDataTypeElement.Clear();
    }

    /// <summary>
    /// Writes this entity's properties to XML.
    /// </summary>
    /// <param name="writer">The XML writer to write to.</param>
    /// <param name="autosarProjectFile">The autosar project file. Used for path shortening and determining split properties.</param>
    /// <param name="writeNonSplits">False to write only spilt properties or nodes, which are on the autosarProjectFile.</param>
    /// <param name="splitKeyList">Contains all split keys which should be written, all other splits are skipped, null for writing all splits.</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (ImplementationDataTypeElement.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ImplementationDataTypeElement)))
        {
          writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT");
          ImplementationDataTypeElement.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (ParameterImplementationDataTypeElement.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ParameterImplementationDataTypeElement)))
        {
          writer.WriteStartElement("PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT");
          ParameterImplementationDataTypeElement.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Fill the HashSet with all split keys owned by this element.
    /// </summary>
    /// <param name="splitKeyList">The HashSet which should contain the split keys</param>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(VariationPoint);
    }

    /// <summary>
    /// Used for deleting properties in keeping the given list of split descriptors saved.
    /// </summary>
    /// <param name="splitKeyList">The list of properties, which should be kept.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(ImplementationDataTypeElement))
        ImplementationDataTypeElement.Clear();
      if (!splitKeyList.Contains(ParameterImplementationDataTypeElement))
        ParameterImplementationDataTypeElement.Clear();
    }

    /// <summary>
    /// Determines whether a child element has a non split element.
    /// </summary>
    /// <param name="node">The XML node to check for.</param>
    /// <param name="splitKeyList">The list containing the split keys.</param>
    /// <returns>True is there is a non split element, false otherwise.</returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      return ((!splitKeyList.Contains("IMPLEMENTATION-DATA-TYPE-ELEMENT") && node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-ELEMENT") != null) || (!splitKeyList.Contains("PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT") && node.Element(node.Name.Namespace + "PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT") != null));
    }

    /// <summary>
    /// Determines whether a child element has a non split element.
    /// </summary>
    /// <param name="splitKeyList">The list containing the split keys.</param>
    /// <returns>True is there is a non split element, false otherwise.</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      return ((!splitKeyList.Contains(ImplementationDataTypeElement) && ImplementationDataTypeElement.Value != null) || (!splitKeyList.Contains(ParameterImplementationDataTypeElement) && ParameterImplementationDataTypeElement.Value != null));
    }

    /// <summary>
    /// The handler to get the split key for this type.
    /// </summary>
    /// <param name="owner">The owner of the added element.</param>
    /// <param name="node">The XML node to get the key.</param>
    /// <returns>The split key of this element.</returns>
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
    }

    /// <summary>
    /// Returns the split key.
    /// </summary>
    /// <returns>The split key.</returns>
    public override string SplitKey()
    {
      return this.VariationPoint.Value?.ShortLabel.Value;
    }

    /// <summary>
    /// An additional delete handling for the VariationPoint. Used in DeleteNonSplitProperties. Should not be used from external. Does nothing is no special handling is needed.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      this.VariationPoint.Value?.DeleteNonSplitProperties();
    }

    /// <summary>
    /// Splits are readable if a property depends on the split key.
    /// </summary>
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var result = base.InternalReadableSplitKeyNotificationDescriptors() as HashSet<IBaseDescriptor>;
      if (this.VariationPoint.Value != null) result.Add(this.VariationPoint.Value.ShortLabel);
      return result;
    }
    }
    #endregion // ImplementationDataTypeSubElementRef
}
