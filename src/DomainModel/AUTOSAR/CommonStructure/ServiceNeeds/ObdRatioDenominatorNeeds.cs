using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Windows.Markup;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using IPrimitiveExtendedDescriptorStatic = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    [DataContract(IsReference=true)]
    [ContextIDAttribute(101u, 700u, 1019u)]
    public class ObdRatioDenominatorNeeds : DiagnosticCapabilityElement, IObdRatioDenominatorNeeds
    {
        #region Fields
        #region codeGeneratorTrackingVariables
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<DiagnosticDenominatorConditionEnum> denominatorConditionDescriptor;
        #endregion
        #endregion
        #region Constructors
        [GeneratedCode("AR", "")]
        public ObdRatioDenominatorNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) 
        { 
        }
        [GeneratedCode("AR", "")]
        public ObdRatioDenominatorNeeds(string name, BaseElement owner) : base(name, owner)
        {
        }
        [GeneratedCode("AR", "")]
        protected ObdRatioDenominatorNeeds(ObdRatioDenominatorNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region Properties
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ObdRatioDenominatorNeeds";
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DiagnosticDenominatorConditionEnum> DenominatorCondition
        {
            get
            {
                if (denominatorConditionDescriptor == null)
                {
                    denominatorConditionDescriptor = new PrimitiveDescriptor<DiagnosticDenominatorConditionEnum>();
                }
                if (!denominatorConditionDescriptor.IsInitialized)
                {
                    denominatorConditionDescriptor.Initialize(this, DenominatorConditionStatic, true);
                }
                return denominatorConditionDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DenominatorConditionStatic
        {
            get
            {
                IPrimitiveDescriptorStatic staticDescriptor = ObdRatioDenominatorNeedsStatic.DenominatorCondition;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("DenominatorCondition");
                    ObdRatioDenominatorNeedsStatic.DenominatorCondition = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        #endregion
        #region Methods
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdRatioDenominatorNeeds(this, newOwner, copyProtocol);
        }
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement denominatorConditionChild;
            if ((denominatorConditionChild = node.Element(node.Name.Namespace + "DENOMINATOR-CONDITION")) != null)
            {
                switch (denominatorConditionChild.Value)
                {
                    case "-500-MILES":
                        this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.milesSmall500);
                        break;
                    case "COLDSTART":
                        this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.coldStart);
                        break;
                    case "CSERS":
                        this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.continouslyRunningEngineSystem);
                        break;
                    case "EVAP":
                        this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.evaporativeSystem);
                        break;
                    case "EVAPPURGEFLOW":
                        this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.evaporationPurgeFlow);
                        break;
                    case "INDIVIDUAL":
                        this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.individual);
                        break;
                    case "OBD":
                        this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.onBoardDiagnostic);
                        break;
                }
            }
            else
            {
                if (clearNonSplits)
                {
                    this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.Undefined);
                }
            }
        }
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (this.DenominatorCondition.Value)
                {
                    case DiagnosticDenominatorConditionEnum.milesSmall500:
                        writer.WriteElementString("DENOMINATOR-CONDITION", "-500-MILES");
                        break;
                    case DiagnosticDenominatorConditionEnum.coldStart:
                        writer.WriteElementString("DENOMINATOR-CONDITION", "COLDSTART");
                        break;
                    case DiagnosticDenominatorConditionEnum.continouslyRunningEngineSystem:
                        writer.WriteElementString("DENOMINATOR-CONDITION", "CSERS");
                        break;
                    case DiagnosticDenominatorConditionEnum.evaporativeSystem:
                        writer.WriteElementString("DENOMINATOR-CONDITION", "EVAP");
                        break;
                    case DiagnosticDenominatorConditionEnum.evaporationPurgeFlow:
                        writer.WriteElementString("DENOMINATOR-CONDITION", "EVAPPURGEFLOW");
                        break;
                    case DiagnosticDenominatorConditionEnum.individual:
                        writer.WriteElementString("DENOMINATOR-CONDITION", "INDIVIDUAL");
                        break;
                    case DiagnosticDenominatorConditionEnum.onBoardDiagnostic:
                        writer.WriteElementString("DENOMINATOR-CONDITION", "OBD");
                        break;
                }
            }
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.DenominatorCondition))
            {
                this.DenominatorCondition.Set(DiagnosticDenominatorConditionEnum.Undefined);
            }
        }
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            else if (!splitKeyList.Contains("DENOMINATOR-CONDITION"))
            {
                if (node.Element(node.Name.Namespace + "DENOMINATOR-CONDITION") != null)
                {
                    return true;
                }
            }
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            else if (!splitKeyList.Contains(this.DenominatorCondition))
            {
                if (this.DenominatorCondition.Value != DiagnosticDenominatorConditionEnum.Undefined)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
