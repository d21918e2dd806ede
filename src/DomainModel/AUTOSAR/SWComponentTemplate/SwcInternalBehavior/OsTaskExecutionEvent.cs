using System.Xml.Linq;
using System.CodeDom.Compiler;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    [ContextID(101, 700, 1035)]
    [DataContract(IsReference = true)]
    public class OsTaskExecutionEvent : RTEEvent, IOsTaskExecutionEvent
    {
        #region carrier interface functions

        protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
        {
            bool result = true;
            
            return (result);
        }

        protected override void GetCompatibilityHashCodeTypeSpecific(ref System.HashCode hashCode)
        {
            
        }
        #endregion
        
        public override string GetActivationInfo()
        {
            return string.Empty;
        }
        #region default constructor

        [GeneratedCode("AR", "")]
        public OsTaskExecutionEvent(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "OsTaskExecutionEvent";
            }
        }
        #endregion

        #region framework constructor

        [GeneratedCode("AR", "")]
        public OsTaskExecutionEvent(string name, BaseElement owner) : base(name, owner)
        {
        }
        #endregion

        #region copy constructor and CreateElementForCopy()

        [GeneratedCode("AR", "")]
        protected OsTaskExecutionEvent(OsTaskExecutionEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new OsTaskExecutionEvent(this, newOwner, copyProtocol);
        }
        #endregion

        #region xml reading

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol,  bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol,  clearNonSplits);
        }
        #endregion

        #region xml writing

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new System.Collections.Generic.HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }
        #endregion

        #region SplitKey stuff

        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string retVal = string.Empty;

            string tempVal;
           
            tempVal = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(tempVal))
            {
                retVal = tempVal;
            }
            tempVal = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(tempVal))
            {
                retVal += "," + tempVal;
            }

            return retVal;
        }




        public override string SplitKey()
        {
            string retVal = string.Empty;

            string tempVal;
            if (!string.IsNullOrEmpty(tempVal = ShortName.Value))
            {
                retVal = tempVal;
            }
            tempVal = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(tempVal))
            {
                retVal += "," + tempVal;
            }

            return retVal;
        }
        #endregion


        #region delete non split properties

        protected override  void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as IDeleteNonSplitProperties)?.DeleteNonSplitProperties();
        }
        #endregion


        #region Internal Stuff

        protected override System.Collections.Generic.IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var desc = (System.Collections.Generic.HashSet<IBaseDescriptor>) (base.InternalReadableSplitKeyNotificationDescriptors());

            if (VariationPoint.Value != null)
                desc.Add(VariationPoint.Value.ShortLabel);

            return desc;
        }
        #endregion

    }
}
