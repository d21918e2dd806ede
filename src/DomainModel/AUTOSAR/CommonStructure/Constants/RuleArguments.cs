#nullable disable
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses; // for ARObject
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors; 
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic; // for IEnumerable<>
using System.Linq;
using System.Runtime.Serialization; // for DataContract
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants {

  [DataContract(IsReference=true)]
  [ContextID(101, 700, 398)]
  public partial class RuleArguments : ARObject, IRuleArguments
  {
    [DataMember(Order=2147483645, EmitDefaultValue=false, IsRequired=false)]
    [GeneratedCode ("AR", "")] 
    private MixedContentDescriptor mixedContentDescriptor;

    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    [GeneratedCode ("AR", "")] 
    private PrimitiveListDescriptor<double> vDescriptor;

    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    [GeneratedCode ("AR", "")] 
    private CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> vfDescriptor;

    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    [GeneratedCode ("AR", "")] 
    private PrimitiveListDescriptor<string> vtDescriptor;

    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    [GeneratedCode ("AR", "")] 
    private CreateableListDescriptor<INumericalOrText, NumericalOrText> vtfDescriptor;

    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    [GeneratedCode ("AR", "")] 
    private CreateableListDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

    [DataMember(Order=2147483644, EmitDefaultValue=false, IsRequired=false)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> autosarProjectFileRefDescriptor;

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [GeneratedCode ("AR", "")] 
    public RuleArguments (BaseElement owner) : 
            base (owner)
    {
    }

    [GeneratedCode ("AR", "")] 
    protected RuleArguments (RuleArguments source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
            base (source, newOwner, copyProtocol)
    {
    }

    #region  M M 
    [GeneratedCode ("AR", "")] 
     public IMixedContentDescriptor MixedContent
    {
      get
      {
        mixedContentDescriptor = mixedContentDescriptor ?? new MixedContentDescriptor();
        if (!mixedContentDescriptor.IsInitialized)
        {
          mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255, false, null, null, null); 
        }
        return mixedContentDescriptor;
      }
    }

    [GeneratedCode ("AR", "")] 
    public static IMixedContentDescriptorStatic MixedContentStatic
    {
      get
      {
        IMixedContentDescriptorStatic staticDescriptor = RuleArgumentsStatic.MixedContent;
        if (staticDescriptor == null)
        {
          staticDescriptor = new MixedContentDescriptorStatic("MixedContent");
          RuleArgumentsStatic.MixedContent = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion
    #region  V V 
    [GeneratedCode ("AR", "")] 
    public IPrimitiveListDescriptor<double> V
    {
      get
      {
        vDescriptor = vDescriptor ?? new PrimitiveListDescriptor<double>();
        if (!vDescriptor.IsInitialized)
        {
          vDescriptor.Initialize(this, VStatic, true, 0, 255, false, () => MixedContent, null, null, null); 
        }
        return vDescriptor;
      }
    }

    [GeneratedCode ("AR", "")] 
    public static IPrimitiveListDescriptorStatic VStatic
    {
      get
      {
        IPrimitiveListDescriptorStatic staticDescriptor = RuleArgumentsStatic.V;
        if (staticDescriptor == null)
        {
          staticDescriptor = new PrimitiveListDescriptorStatic("V");
          RuleArgumentsStatic.V = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion
    #region  VF VF 
    [GeneratedCode ("AR", "")] 
    public ICreateableListDescriptor<INumericalValueVariationPoint> Vf
    {
      get
      {
        vfDescriptor = vfDescriptor ?? new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
        if (!vfDescriptor.IsInitialized)
        {
          vfDescriptor.Initialize(this, VfStatic, () => new NumericalValueVariationPoint(this), true, 0, 255, false, () => MixedContent, null, null, null); 
        }
        return vfDescriptor;
      }
    }

    [GeneratedCode ("AR", "")] 
    public static IListDescriptorStatic VfStatic
    {
      get
      {
        IListDescriptorStatic staticDescriptor = RuleArgumentsStatic.Vf;
        if (staticDescriptor == null)
        {
          staticDescriptor = new ListDescriptorStatic("Vf");
          RuleArgumentsStatic.Vf = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion
    #region  VT VT 
    [GeneratedCode ("AR", "")] 
    public IPrimitiveListDescriptor<string> Vt
    {
      get
      {
        vtDescriptor = vtDescriptor ?? new PrimitiveListDescriptor<string>();
        if (!vtDescriptor.IsInitialized)
        {
          vtDescriptor.Initialize(this, VtStatic, true, 0, 255, false, () => MixedContent, null, null, null); 
        }
        return vtDescriptor;
      }
    }

    [GeneratedCode ("AR", "")] 
    public static IPrimitiveListDescriptorStatic VtStatic
    {
      get
      {
        IPrimitiveListDescriptorStatic staticDescriptor = RuleArgumentsStatic.Vt;
        if (staticDescriptor == null)
        {
          staticDescriptor = new PrimitiveListDescriptorStatic("Vt");
          RuleArgumentsStatic.Vt = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion
    #region  VTF VTF 
    [GeneratedCode ("AR", "")] 
    public ICreateableListDescriptor<INumericalOrText> Vtf
    {
      get
      {
        vtfDescriptor = vtfDescriptor ?? new CreateableListDescriptor<INumericalOrText, NumericalOrText>();
        if (!vtfDescriptor.IsInitialized)
        {
          vtfDescriptor.Initialize(this, VtfStatic, () => new NumericalOrText(this), true, 0, 255, false, () => MixedContent, null, null, null); 
        }
        return vtfDescriptor;
      }
    }

    [GeneratedCode ("AR", "")] 
    public static IListDescriptorStatic VtfStatic
    {
      get
      {
        IListDescriptorStatic staticDescriptor = RuleArgumentsStatic.Vtf;
        if (staticDescriptor == null)
        {
          staticDescriptor = new ListDescriptorStatic("Vtf");
          RuleArgumentsStatic.Vtf = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion
    #region  VARIATION-POINT VARIATION_POINT 
    [GeneratedCode ("AR", "")] 
    public ICreateableListDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        variationPointDescriptor = variationPointDescriptor ?? new CreateableListDescriptor<IVariationPoint, VariationPoint>();
        if (!variationPointDescriptor.IsInitialized)
        {
          variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, 0, 255, false, () => MixedContent, null, null, null); 
        }
        return variationPointDescriptor;
      }
    }

    [GeneratedCode ("AR", "")] 
    public static IListDescriptorStatic VariationPointStatic
    {
      get
      {
        IListDescriptorStatic staticDescriptor = RuleArgumentsStatic.VariationPoint;
        if (staticDescriptor == null)
        {
          staticDescriptor = new ListDescriptorStatic("VariationPoint");
          RuleArgumentsStatic.VariationPoint = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion
    #region Entity implementation

    [GeneratedCode ("AR", "")] 
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new RuleArguments(this, newOwner, copyProtocol);
    }
    #endregion

    #region Automation support
    public override void ReadFromXml (XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      protocol.HandleSplit(this);
      base.ReadFromXml (node, ref atElement, protocol, clearNonSplits);
      if (clearNonSplits)
      {
        V.Clear();
        Vf.Clear();
        Vt.Clear();
        Vtf.Clear();
        VariationPoint.Clear();
      }
      foreach (XNode child in node.Nodes())
      {
        XElement element = child as XElement;
        if (element != null)
        {
          switch(element.Name.LocalName)
          {
            case "V":
              V.Add(XmlReaderHelper.ReadCustomDouble(element, this).GetValueOrDefault());
            break;
            case "VF":
              ((ARObject)(object)Vf.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
            break;
            case "VT":
              Vt.Add((string)element);
            break;
            case "VTF":
              ((ARObject)(object)Vtf.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
            break;
            case "VARIATION-POINT":
              ((ARObject)(object)VariationPoint.AddNew(false)).ReadFromXml(element, ref atElement, protocol, true);
            break;
          }
        }
      }
    }

    [GeneratedCode ("ARXML", "")] 
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      // mixedContent element
      if (MixedContent != null && writeNonSplits)
      {
        foreach (MixedContentElement element in MixedContent.MixedContentElements)
        {
          if(element.ArAttribute != "MixedContent")
            writer.WriteStartElement(element.XmlElementName());
          XmlReaderHelper.WriteMixedContent(element, writer);
          if(element.ArAttribute != "MixedContent")
            writer.WriteEndElement();
        }
      }
    }

    #endregion

    #region Automation support 2
    #region AutosarProjectFileRef
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> AutosarProjectFileRef
    {
      get
      {
        autosarProjectFileRefDescriptor = autosarProjectFileRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!autosarProjectFileRefDescriptor.IsInitialized)
        {
          autosarProjectFileRefDescriptor.Initialize(this, AutosarProjectFileRefStatic, false, false, null, null);
        }
        return autosarProjectFileRefDescriptor;
      }
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic AutosarProjectFileRefStatic
    {
      get
      {
        IPropertyDescriptorStatic staticDescriptor = RuleArgumentsStatic.AutosarProjectFileRef;
        if (staticDescriptor == null)
        {
          staticDescriptor = new PropertyDescriptorStatic("AutosarProjectFileRef");
          RuleArgumentsStatic.AutosarProjectFileRef = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion
    #region ReadableSplitKey
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
    {
      get
      {
        readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
        if (!readableSplitKeyDescriptor.IsInitialized)
        {
          readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
        }
        return readableSplitKeyDescriptor;
      }
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        IReadOnlyPropertyDescriptorStatic staticDescriptor = RuleArgumentsStatic.ReadableSplitKey;
        if (staticDescriptor == null)
        {
          staticDescriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
          RuleArgumentsStatic.ReadableSplitKey = staticDescriptor;
        }
        return staticDescriptor;
      }
    }
    #endregion

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (GetAutosarProjectFile() == null)
      {
        yield break;
      }
  
      yield return GetAutosarProjectFile();
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return true;
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return GetAutosarProjectFileRefs().Contains(file); 
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target); 
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile(this, target);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get { return Owner as ISplitCarrier; }
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRef.Set(target);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      if(AutosarProjectFileRef.Value == target)
      {
        AutosarProjectFileRef.Clear();
      }
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      if (AutosarProjectFileRef.Value != null)
      {
        yield return AutosarProjectFileRef.Value;
      }
      else {
        yield break;
      }
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void InternalInitAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRef.Set(target);
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFile()
    {
      if (AutosarProjectFileRef.Value != null)
      {
        return AutosarProjectFileRef.Value;
      }

      ISplittable ownerSplitCarrier = OwnerSplitCarrier; 
      if (ownerSplitCarrier == null)
      {
        return null;
      }
      return ownerSplitCarrier.GetAutosarProjectFileRefs().FirstOrDefault();
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (IsSplitable)
      {
        Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      IAutosarProjectFile file = GetAutosarProjectFile(); 
      if (file != null)
      {
        file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this); 
      }
      base.DeleteElement();
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      AutosarProjectFileRef.Set(null); // after mass copy (deep copy) the ref should not be set 
    }

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (Owner != null && IsSplitable)
      {
        Splittables.StoreForMove(this); 
      }          
      return base.TrySetOwner(value);
    }

    public override bool IsSplitable
    {
      get { return Owner != null && Owner.IsSplitable; }
    }
    
    #endregion
  }

}
