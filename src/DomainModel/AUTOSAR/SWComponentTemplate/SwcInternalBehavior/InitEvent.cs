#pragma warning disable

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using AR = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes;

#pragma warning restore

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior {
  /// <summary>
  /// Representation of the M1 element <see cref="SWComponentTemplate.InitEvent"/>.
  /// </summary>
  /// <remarks>
  /// 
  /// <para>Local documentation by human-readable ADOC tags, provenance M1 specification:</para>
  /// 
  /// <para><b>Tags: atp.recommendedPackage=InitEvents</b></para>
  /// 
  /// <para><b>Class M1 base: RTEEvent</b></para>
  /// 
  /// <para>
  /// The InitEvent becomes active at ECU startup. It signals that all ECU level initialization that needs to be performed before any runnable of the software-component instance can be executed has been completed. This event must only be used in conjunction with a normal runnable. Albeit it would be recommendable for a software engineer to implement initialization code for such an application in the init-runnable instead of in normal runnables invoked by a &lt;code&gt;InitEvent&lt;/code&gt;.
  /// </para>
  /// 
  /// <para>
  /// In comparison to init-runnables, an &lt;code&gt;InitEvent&lt;/code&gt; enables the weaving by RTE end-to-end concept of AUTOSAR 4.0.
  /// </para>
  /// </remarks>
  [DataContract(IsReference = true)]
  public class InitEvent : RTEEvent, IInitEvent {
    #region Snippet InitEventHash
    protected override Boolean IsCompatibleTypeSpecific(IRTEEvent event2) {
      return true;
    }
    
    protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode) {
    }
    
    public override String GetActivationInfo() {
      return String.Empty;
    }
    #endregion

    #region Constructors

    // *** kws constructors InitEvent ToolContext.Core/Code/Implementation/Constructor : BEGIN ***
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public InitEvent(BaseElement owner)
    : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private static string DefaultName { get { return "InitEvent"; } }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public InitEvent(string name, BaseElement owner)
    : base(name, owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected InitEvent(InitEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol)
    {
    }
    // *** kws constructors InitEvent ToolContext.Core/Code/Implementation/Constructor : END ***

    #endregion

    #region CopyConstructor

    // *** kws copy constructors InitEvent ToolContext.Core/Code/Implementation/Constructor : BEGIN ***
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new InitEvent(this, newOwner, copyProtocol);
    }
    // *** kws copy constructors InitEvent ToolContext.Core/Code/Implementation/Constructor : END ***

    #endregion

    #region Splitable methods

    // code on type level

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }

    public static String ParseSplitKey(ARObject owner, XElement node) {
      var result = String.Empty;
      String text;
      if (!String.IsNullOrEmpty(text = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value)) {
        result = text;
      }
      if (!String.IsNullOrEmpty(text = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value)) {
        result += "," + text;
      }
      return result;
    }
    public override String SplitKey() {
      var result = String.Empty;
      String text;
      if (!String.IsNullOrEmpty(text = ShortName.Value)) {
        result = text;
      }
      if (!String.IsNullOrEmpty(text = VariationPoint.Value?.ShortLabel.Value)) {
        result += "," + text;
      }
      return result;
    }
    // delete properties, that are no longer fix due to a missing shortName
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    protected override void DeleteNonSplitPropertiesSpecialHandling() {
      base.DeleteNonSplitPropertiesSpecialHandling();
      VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
      var retValue=(HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null) retValue.Add(VariationPoint.Value.ShortLabel);
      return retValue;
    }

    #endregion
  }
}
