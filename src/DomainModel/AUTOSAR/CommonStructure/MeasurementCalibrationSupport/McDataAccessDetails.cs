using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport {
    #region Interfaces
    
    #region IMcDataAccessDetails
    
    #region IMcDataAccessDetails:SwMcDataAccessDetails
    
    
    #region McDataAccessDetails
    
   [DataContract(IsReference = true)]
   [ContextID(101, 700, 446)]
   public class McDataAccessDetails : ARObject, IMcDataAccessDetails {
      #region Class members
      
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateableListDescriptor<IRteEventInEcuInstanceRef, RteEventInEcuInstanceRef> rteEventIrefsDescriptor;
      
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateableListDescriptor<IVariableAccessInEcuInstanceRef, VariableAccessInEcuInstanceRef> variableAccessIrefsDescriptor;
      
      #endregion Class members
      
      #region Constructor
      
      [GeneratedCode("AR", "")]
      public McDataAccessDetails(BaseElement owner) : base(owner) {
      }
      
      [GeneratedCode("AR", "")]
      protected McDataAccessDetails(McDataAccessDetails source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {
      }
      
      #endregion Constructor
      
      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IRteEventInEcuInstanceRef> RteEventIrefs {
         get {
        if (this.rteEventIrefsDescriptor == null) {
            this.rteEventIrefsDescriptor = new CreateableListDescriptor<IRteEventInEcuInstanceRef, RteEventInEcuInstanceRef>();
        }
        if (!this.rteEventIrefsDescriptor.IsInitialized) {
            rteEventIrefsDescriptor.Initialize(this, McDataAccessDetails.RteEventIrefsStatic,
             () => new RteEventInEcuInstanceRef(this), true, 
             (byte) 0, (byte) 255,
              false, null, null, null, null);
        }
        return this.rteEventIrefsDescriptor;
         }
      }
      
      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic RteEventIrefsStatic {
         get {
            return McDataAccessDetailsStatic.RteEventIrefs ??= new ListDescriptorStatic("RteEventIrefs");
         }
      }
      
      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IVariableAccessInEcuInstanceRef> VariableAccessIrefs {
         get {
        if (this.variableAccessIrefsDescriptor == null) {
            this.variableAccessIrefsDescriptor = new CreateableListDescriptor<IVariableAccessInEcuInstanceRef, VariableAccessInEcuInstanceRef>();
        }
        if (!this.variableAccessIrefsDescriptor.IsInitialized) {
            variableAccessIrefsDescriptor.Initialize(this, McDataAccessDetails.VariableAccessIrefsStatic,
             () => new VariableAccessInEcuInstanceRef(this), true, 
             (byte) 0, (byte) 255,
              false, null, null, null, null);
        }
        return this.variableAccessIrefsDescriptor;
         }
      }
      
      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic VariableAccessIrefsStatic {
         get {
            return McDataAccessDetailsStatic.VariableAccessIrefs ??= new ListDescriptorStatic("VariableAccessIrefs");
         }
      }
      
      #region ICloneableEntity
      
      #region ICloneableEntity:CreateElementForCopy
      
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
         return new McDataAccessDetails(this, newOwner, copyProtocol);
      }
      
      #endregion ICloneableEntity:CreateElementForCopy
      
      #endregion ICloneableEntity
      
      #region Serialization
      
      #region ARXML
      
      #region ARXML:ReadFromXml
      
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
         base.ReadFromXml(node, ref atElement,protocol, clearNonSplits);
         int childCount;
         XElement listNode;
         if ((listNode = node.Element(node.Name.Namespace + "RTE-EVENT-IREFS")) != null) {
        childCount = clearNonSplits ? 0 : this.RteEventIrefs.Count;
        foreach (XElement listItemNode in listNode.Elements(listNode.Name.Namespace + "RTE-EVENT-IREF")) {
            if (this.RteEventIrefs.Count == childCount) { // add/split/merge
                this.RteEventIrefs.AddNew(false).ReadFromXml(listItemNode, ref atElement, protocol);
            } else { // merge, replace
                this.RteEventIrefs.ElementAt(childCount).ReadFromXml(listItemNode, ref atElement, protocol);
            }
            childCount++;
        }
        while (clearNonSplits && this.RteEventIrefs.Count > childCount) {
            this.RteEventIrefs.Last().Delete();
        }
         }
         if ((listNode = node.Element(node.Name.Namespace + "VARIABLE-ACCESS-IREFS")) != null) {
        childCount = clearNonSplits ? 0 : this.VariableAccessIrefs.Count;
        foreach (XElement listItemNode in listNode.Elements(listNode.Name.Namespace + "VARIABLE-ACCESS-IREF")) {
            if (this.VariableAccessIrefs.Count == childCount) { // add/split/merge
                this.VariableAccessIrefs.AddNew(false).ReadFromXml(listItemNode, ref atElement, protocol);
            } else { // merge, replace
                this.VariableAccessIrefs.ElementAt(childCount).ReadFromXml(listItemNode, ref atElement, protocol);
            }
            childCount++;
        }
        while (clearNonSplits && this.VariableAccessIrefs.Count > childCount) {
            this.VariableAccessIrefs.Last().Delete();
        }
         }
      }
      
      #endregion ARXML:ReadFromXml
      
      #region ARXML:WriteToXml
      
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (this.RteEventIrefs.Count > 0 & writeNonSplits) {
            writer.WriteStartElement("RTE-EVENT-IREFS");
            foreach (IRteEventInEcuInstanceRef element in this.RteEventIrefs) {
                writer.WriteStartElement("RTE-EVENT-IREF");
                element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
        if (this.VariableAccessIrefs.Count > 0 & writeNonSplits) {
            writer.WriteStartElement("VARIABLE-ACCESS-IREFS");
            foreach (IVariableAccessInEcuInstanceRef element in this.VariableAccessIrefs) {
                writer.WriteStartElement("VARIABLE-ACCESS-IREF");
                element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
      }
      
      #endregion ARXML:WriteToXml
      
      #region ARXML:NonSplits
      
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(this.RteEventIrefs)) {
               this.RteEventIrefs.Clear();
         }
         if (!splitKeyList.Contains(this.VariableAccessIrefs)) {
               this.VariableAccessIrefs.Clear();
         }
      }
      
      #region ARXML:NonSplits:ARXML
      
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
        if (base.HasNonSplits(node, splitKeyList)) {
          return true;
        }
        XElement listNode;
        if (!splitKeyList.Contains("RTE-EVENT-IREFS") && (listNode = node.Element(node.Name.Namespace + "RTE-EVENT-IREFS")) != null && !listNode.IsEmpty) {
          return true;
        }
        if (!splitKeyList.Contains("VARIABLE-ACCESS-IREFS") && (listNode = node.Element(node.Name.Namespace + "VARIABLE-ACCESS-IREFS")) != null && !listNode.IsEmpty) {
          return true;
        }
        return false;
      }
      
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
        if (base.HasNonSplits(splitKeyList)) {
          return true;
        }
        if (!splitKeyList.Contains(this.RteEventIrefs) && this.RteEventIrefs.Any()) {
          return true;
        }
        if (!splitKeyList.Contains(this.VariableAccessIrefs) && this.VariableAccessIrefs.Any()) {
          return true;
        }
        return false;
      }
      
      #endregion ARXML:NonSplits:ARXML
      
      #endregion ARXML:NonSplits
      
      #endregion ARXML
      
      #endregion Serialization
   }
   #endregion McDataAccessDetails
   
   #endregion IMcDataAccessDetails:SwMcDataAccessDetails
   
   #endregion IMcDataAccessDetails
   
   #endregion Interfaces
}
