#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
   using System;
   using System.Collections.Concurrent;
   using System.Collections.Generic;
   using System.Linq;
   using System.Xml.Linq;
   using System.Xml.XPath;
   using System.Runtime.Serialization;


   #region Additional usings

   #endregion Additional usings

   [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
   [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 358)]
   public class SwAxisIndividual : torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwCalprmAxisTypeProps, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAxisIndividual
   {
      #region ////// Properties //////

      #region ////// Properties of Type InputVariableTypeRef // 

      /// <summary>
      /// Property InputVariableTypeRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> inputVariableTypeRefDescriptor;

      /// <summary>
      /// Property InputVariableTypeRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> InputVariableTypeRef
      {
         get
         {
            this.inputVariableTypeRefDescriptor = this.inputVariableTypeRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType>();

            if (!this.inputVariableTypeRefDescriptor.IsInitialized)
            {
               this.inputVariableTypeRefDescriptor.Initialize(this, SwAxisIndividual.InputVariableTypeRefStatic, isCheckRequired: true, isActiveElementCheckRequired: false, isAttribute: false, partitioningAutomationAllowed: false);
            }

            return this.inputVariableTypeRefDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic InputVariableTypeRefStatic
      {
         get
         {
            if (SwAxisIndividualStatic.InputVariableTypeRef == null)
            {
               SwAxisIndividualStatic.InputVariableTypeRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("InputVariableTypeRef");
            }

            return SwAxisIndividualStatic.InputVariableTypeRef;
         }
      }

      #endregion // Properties of Type InputVariableTypeRef

      #region ////// Properties of Type SwVariableRefs // 

      /// <summary>
      /// Property SwVariableRefs
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy> swVariableRefsDescriptor;

      /// <summary>
      /// Property SwVariableRefs
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<ISwVariableRefProxy> SwVariableRefs
      {
         get
         {
            this.swVariableRefsDescriptor = this.swVariableRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy>();

            if (!this.swVariableRefsDescriptor.IsInitialized)
            {
               this.swVariableRefsDescriptor.Initialize(this, SwAxisIndividual.SwVariableRefsStatic, () => new SwVariableRefProxy(this), true, 0, 255, true);
            }

            return this.swVariableRefsDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic SwVariableRefsStatic
      {
         get
         {
            if (SwAxisIndividualStatic.SwVariableRefs == null)
            {
               SwAxisIndividualStatic.SwVariableRefs = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("SwVariableRefs");
            }

            return SwAxisIndividualStatic.SwVariableRefs;
         }
      }

      #endregion // Properties of Type SwVariableRefs

      #region ////// Properties of Type CompuMethodRef // 

      /// <summary>
      /// Property CompuMethodRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod> compuMethodRefDescriptor;

      /// <summary>
      /// Property CompuMethodRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod> CompuMethodRef
      {
         get
         {
            this.compuMethodRefDescriptor = this.compuMethodRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod>();

            if (!this.compuMethodRefDescriptor.IsInitialized)
            {
               this.compuMethodRefDescriptor.Initialize(this, SwAxisIndividual.CompuMethodRefStatic, isCheckRequired: true, isActiveElementCheckRequired: false, isAttribute: false, partitioningAutomationAllowed: false);
            }

            return this.compuMethodRefDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic CompuMethodRefStatic
      {
         get
         {
            if (SwAxisIndividualStatic.CompuMethodRef == null)
            {
               SwAxisIndividualStatic.CompuMethodRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("CompuMethodRef");
            }

            return SwAxisIndividualStatic.CompuMethodRef;
         }
      }

      #endregion // Properties of Type CompuMethodRef

      #region ////// Properties of Type UnitRef // 

      /// <summary>
      /// Property UnitRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit> unitRefDescriptor;

      /// <summary>
      /// Property UnitRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit> UnitRef
      {
         get
         {
            this.unitRefDescriptor = this.unitRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit>();

            if (!this.unitRefDescriptor.IsInitialized)
            {
               this.unitRefDescriptor.Initialize(this, SwAxisIndividual.UnitRefStatic, isCheckRequired: true, isActiveElementCheckRequired: false, isAttribute: false, partitioningAutomationAllowed: false);
            }

            return this.unitRefDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic UnitRefStatic
      {
         get
         {
            if (SwAxisIndividualStatic.UnitRef == null)
            {
               SwAxisIndividualStatic.UnitRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("UnitRef");
            }

            return SwAxisIndividualStatic.UnitRef;
         }
      }

      #endregion // Properties of Type UnitRef

      #region ////// Properties of Type SwMaxAxisPoints // 

      /// <summary>
      /// Property SwMaxAxisPoints
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> swMaxAxisPointsDescriptor;

      /// <summary>
      /// Property SwMaxAxisPoints
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> SwMaxAxisPoints
      {
         get
         {
            this.swMaxAxisPointsDescriptor = this.swMaxAxisPointsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();

            if (!this.swMaxAxisPointsDescriptor.IsInitialized)
            {
               this.swMaxAxisPointsDescriptor.Initialize(this, SwAxisIndividual.SwMaxAxisPointsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
            }

            return this.swMaxAxisPointsDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic SwMaxAxisPointsStatic
      {
         get
         {
            if (SwAxisIndividualStatic.SwMaxAxisPoints == null)
            {
               SwAxisIndividualStatic.SwMaxAxisPoints = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("SwMaxAxisPoints");
            }

            return SwAxisIndividualStatic.SwMaxAxisPoints;
         }
      }

      #endregion // Properties of Type SwMaxAxisPoints

      #region ////// Properties of Type SwMinAxisPoints // 

      /// <summary>
      /// Property SwMinAxisPoints
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> swMinAxisPointsDescriptor;

      /// <summary>
      /// Property SwMinAxisPoints
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> SwMinAxisPoints
      {
         get
         {
            this.swMinAxisPointsDescriptor = this.swMinAxisPointsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();

            if (!this.swMinAxisPointsDescriptor.IsInitialized)
            {
               this.swMinAxisPointsDescriptor.Initialize(this, SwAxisIndividual.SwMinAxisPointsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
            }

            return this.swMinAxisPointsDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic SwMinAxisPointsStatic
      {
         get
         {
            if (SwAxisIndividualStatic.SwMinAxisPoints == null)
            {
               SwAxisIndividualStatic.SwMinAxisPoints = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("SwMinAxisPoints");
            }

            return SwAxisIndividualStatic.SwMinAxisPoints;
         }
      }

      #endregion // Properties of Type SwMinAxisPoints

      #region ////// Properties of Type DataConstrRef // 

      /// <summary>
      /// Property DataConstrRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr> dataConstrRefDescriptor;

      /// <summary>
      /// Property DataConstrRef
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr> DataConstrRef
      {
         get
         {
            this.dataConstrRefDescriptor = this.dataConstrRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr>();

            if (!this.dataConstrRefDescriptor.IsInitialized)
            {
               this.dataConstrRefDescriptor.Initialize(this, SwAxisIndividual.DataConstrRefStatic, isCheckRequired: true, isActiveElementCheckRequired: false, isAttribute: false, partitioningAutomationAllowed: false);
            }

            return this.dataConstrRefDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic DataConstrRefStatic
      {
         get
         {
            if (SwAxisIndividualStatic.DataConstrRef == null)
            {
               SwAxisIndividualStatic.DataConstrRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("DataConstrRef");
            }

            return SwAxisIndividualStatic.DataConstrRef;
         }
      }

      #endregion // Properties of Type DataConstrRef

      #region ////// Properties of Type SwAxisGeneric // 

      /// <summary>
      /// Property SwAxisGeneric
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwAxisGeneric, SwAxisGeneric> swAxisGenericDescriptor;

      /// <summary>
      /// Property SwAxisGeneric
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ISwAxisGeneric> SwAxisGeneric
      {
         get
         {
            this.swAxisGenericDescriptor = this.swAxisGenericDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwAxisGeneric, SwAxisGeneric>();

            if (!this.swAxisGenericDescriptor.IsInitialized)
            {
               this.swAxisGenericDescriptor.Initialize(this, SwAxisGenericStatic, () => new SwAxisGeneric(this), true, false);
            }

            return this.swAxisGenericDescriptor;
         }
      }

      /// <summary>
      /// Gets static property that contains meta information about the data model.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic SwAxisGenericStatic
      {
         get
         {
            if (SwAxisIndividualStatic.SwAxisGeneric == null)
            {
               SwAxisIndividualStatic.SwAxisGeneric = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("SwAxisGeneric");
            }

            return SwAxisIndividualStatic.SwAxisGeneric;
         }
      }

      #endregion // Properties of Type SwAxisGeneric

      #endregion // Properties


      #region ////// Functions (generated) //////

      #region ctor

      /// <summary>
      /// Initializes a new instance of the <see cref="SwAxisIndividual"/> class.
      /// </summary>
      /// <param name="owner">The owner of this object. Value of <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement.Owner"/>.</param>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public SwAxisIndividual(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
         : base(owner)
      {
      }

      #endregion // ctor

      #region Copy Protocol Methods

      /// <inheritdoc />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      protected SwAxisIndividual(SwAxisIndividual source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }

      #endregion Copy Protocol Methods

      #region Create Element Methods

      /// <inheritdoc />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         return new SwAxisIndividual(this, newOwner, copyProtocol);
      }

      #endregion Create Element Methods

      #region Read and Write Xml Methods

      /// <inheritdoc />
      public override void ReadFromXml(XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

         XElement child;

         // INPUT-VARIABLE-TYPE-REF
         if ((child = node.Element(node.Name.Namespace + "INPUT-VARIABLE-TYPE-REF")) is not null)
         {
            string dest, destDir;
            uint? destEntityId;
            string atPath;

            this.InputVariableTypeRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out dest, out destDir, out destEntityId, out atPath), dest, destDir, destEntityId, atPath);
         }
         else
         {
            if (clearNonSplits)
            {
               if (this.InputVariableTypeRef.Value is not null)
               {
                  this.InputVariableTypeRef.Clear();
               }
            }
         }

         // SW-VARIABLE-REFS
         if (clearNonSplits)
         {
            this.SwVariableRefs.Clear();
         }

         if ((child = node.Element(node.Name.Namespace + "SW-VARIABLE-REFS")) is not null)
         {
            foreach (XElement c1 in child.Elements())
            {
               switch (c1.Name.LocalName)
               {
                  case "AUTOSAR-VARIABLE":
                     ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.SwVariableRefs.AddNew(false).AutosarVariable.SetNew(false)).ReadFromXml(c1, ref atElement, protocol);
                     break;

                  case "MC-DATA-INSTANCE-VAR-REF":
                     string dest, destDir;
                     uint? destEntityId;
                     string atPath;

                     this.SwVariableRefs.AddNew(false).McDataInstanceVarRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(c1, out dest, out destDir, out destEntityId, out atPath), dest, destDir, destEntityId, atPath);
                     break;
               }
            }
         }

         // COMPU-METHOD-REF
         if ((child = node.Element(node.Name.Namespace + "COMPU-METHOD-REF")) is not null)
         {
            string dest, destDir;
            uint? destEntityId;
            string atPath;

            this.CompuMethodRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out dest, out destDir, out destEntityId, out atPath), dest, destDir, destEntityId, atPath);
         }
         else
         {
            if (clearNonSplits)
            {
               if (this.CompuMethodRef.Value is not null)
               {
                  this.CompuMethodRef.Clear();
               }
            }
         }

         // UNIT-REF
         if ((child = node.Element(node.Name.Namespace + "UNIT-REF")) is not null)
         {
            string dest, destDir;
            uint? destEntityId;
            string atPath;

            this.UnitRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out dest, out destDir, out destEntityId, out atPath), dest, destDir, destEntityId, atPath);
         }
         else
         {
            if (clearNonSplits)
            {
               if (this.UnitRef.Value is not null)
               {
                  this.UnitRef.Clear();
               }
            }
         }

         // SW-MAX-AXIS-POINTS
         if ((child = node.Element(node.Name.Namespace + "SW-MAX-AXIS-POINTS")) is not null)
         {
            if (this.SwMaxAxisPoints.Value is null)
            {
               this.SwMaxAxisPoints.SetNew(false);
            }

            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.SwMaxAxisPoints.Value).ReadFromXml(child, ref atElement, protocol);
         }
         else
         {
            if (clearNonSplits)
            {
               if (this.SwMaxAxisPoints.Value is not null)
               {
                  this.SwMaxAxisPoints.Clear();
               }
            }
         }

         // SW-MIN-AXIS-POINTS
         if ((child = node.Element(node.Name.Namespace + "SW-MIN-AXIS-POINTS")) is not null)
         {
            if (this.SwMinAxisPoints.Value is null)
            {
               this.SwMinAxisPoints.SetNew(false);
            }

            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.SwMinAxisPoints.Value).ReadFromXml(child, ref atElement, protocol);
         }
         else
         {
            if (clearNonSplits)
            {
               if (this.SwMinAxisPoints.Value is not null)
               {
                  this.SwMinAxisPoints.Clear();
               }
            }
         }

         // DATA-CONSTR-REF
         if ((child = node.Element(node.Name.Namespace + "DATA-CONSTR-REF")) is not null)
         {
            string dest, destDir;
            uint? destEntityId;
            string atPath;

            this.DataConstrRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out dest, out destDir, out destEntityId, out atPath), dest, destDir, destEntityId, atPath);
         }
         else
         {
            if (clearNonSplits)
            {
               if (this.DataConstrRef.Value is not null)
               {
                  this.DataConstrRef.Clear();
               }
            }
         }

         // SW-AXIS-GENERIC
         if ((child = node.Element(node.Name.Namespace + "SW-AXIS-GENERIC")) is not null)
         {
            if (this.SwAxisGeneric.Value is null)
            {
               this.SwAxisGeneric.SetNew(false);
            }

            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.SwAxisGeneric.Value).ReadFromXml(child, ref atElement, protocol);
         }
         else
         {
            if (clearNonSplits)
            {
               if (this.SwAxisGeneric.Value is not null)
               {
                  this.SwAxisGeneric.Clear();
               }
            }
         }
      }

      /// <inheritdoc />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         // INPUT-VARIABLE-TYPE-REF
         if (!string.IsNullOrEmpty(this.InputVariableTypeRef.AUTOSARReference.ExportInformation.Path) == true)
         {
            if ((writeNonSplits == true) || (splitKeyList is not null && splitKeyList.Contains(this.InputVariableTypeRef) == true))
            {
               torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.InputVariableTypeRef.AUTOSARReference, "INPUT-VARIABLE-TYPE-REF");
            }
         }

         // SW-VARIABLE-REFS
         if ((this.SwVariableRefs.Count > 0) && (writeNonSplits == true))
         {
            writer.WriteStartElement("SW-VARIABLE-REFS");

            foreach (var item in this.SwVariableRefs)
            {
               ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            }

            writer.WriteEndElement();
         }

         // COMPU-METHOD-REF
         if (!string.IsNullOrEmpty(this.CompuMethodRef.AUTOSARReference.ExportInformation.Path) == true)
         {
            if ((writeNonSplits == true) || (splitKeyList is not null && splitKeyList.Contains(this.CompuMethodRef) == true))
            {
               torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.CompuMethodRef.AUTOSARReference, "COMPU-METHOD-REF");
            }
         }

         // UNIT-REF
         if (!string.IsNullOrEmpty(this.UnitRef.AUTOSARReference.ExportInformation.Path) == true)
         {
            if ((writeNonSplits == true) || (splitKeyList is not null && splitKeyList.Contains(this.UnitRef) == true))
            {
               torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.UnitRef.AUTOSARReference, "UNIT-REF");
            }
         }

         // SW-MAX-AXIS-POINTS
         if (this.SwMaxAxisPoints.Value is not null)
         {
            if ((writeNonSplits == true) || (splitKeyList is not null && splitKeyList.Contains(this.SwMaxAxisPoints) == true))
            {
               writer.WriteStartElement("SW-MAX-AXIS-POINTS");

               ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.SwMaxAxisPoints.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

               writer.WriteEndElement();
            }
         }

         // SW-MIN-AXIS-POINTS
         if (this.SwMinAxisPoints.Value is not null)
         {
            if ((writeNonSplits == true) || (splitKeyList is not null && splitKeyList.Contains(this.SwMinAxisPoints) == true))
            {
               writer.WriteStartElement("SW-MIN-AXIS-POINTS");

               ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.SwMinAxisPoints.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

               writer.WriteEndElement();
            }
         }

         // DATA-CONSTR-REF
         if (!string.IsNullOrEmpty(this.DataConstrRef.AUTOSARReference.ExportInformation.Path) == true)
         {
            if ((writeNonSplits == true) || (splitKeyList is not null && splitKeyList.Contains(this.DataConstrRef) == true))
            {
               torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.DataConstrRef.AUTOSARReference, "DATA-CONSTR-REF");
            }
         }

         // SW-AXIS-GENERIC
         if (this.SwAxisGeneric.Value is not null)
         {
            if ((writeNonSplits == true) || (splitKeyList is not null && splitKeyList.Contains(this.SwAxisGeneric) == true))
            {
               writer.WriteStartElement("SW-AXIS-GENERIC");

               ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.SwAxisGeneric.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

               writer.WriteEndElement();
            }
         }
      }

      #endregion Read and Write Xml Methods

      #region Non-Splittable Methods

      /// <inheritdoc />
      protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);

         if (!splitKeyList.Contains(this.InputVariableTypeRef))
         {
            this.InputVariableTypeRef.Clear();
         }

         if (!splitKeyList.Contains(this.SwVariableRefs))
         {
            this.SwVariableRefs.Clear();
         }

         if (!splitKeyList.Contains(this.CompuMethodRef))
         {
            this.CompuMethodRef.Clear();
         }

         if (!splitKeyList.Contains(this.UnitRef))
         {
            this.UnitRef.Clear();
         }

         if (!splitKeyList.Contains(this.SwMaxAxisPoints))
         {
            this.SwMaxAxisPoints.Clear();
         }

         if (!splitKeyList.Contains(this.SwMinAxisPoints))
         {
            this.SwMinAxisPoints.Clear();
         }

         if (!splitKeyList.Contains(this.DataConstrRef))
         {
            this.DataConstrRef.Clear();
         }

         if (!splitKeyList.Contains(this.SwAxisGeneric))
         {
            this.SwAxisGeneric.Clear();
         }
      }

      /// <inheritdoc />
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }

         if ((splitKeyList.Contains("INPUT-VARIABLE-TYPE-REF") || node.Element(node.Name.Namespace + "INPUT-VARIABLE-TYPE-REF") is null))
         {
            if (!splitKeyList.Contains("SW-VARIABLE-REFS"))
            {
               XElement child1 = node.Element(node.Name.Namespace + "SW-VARIABLE-REFS");
               if (child1 is not null && !child1.IsEmpty)
               {
                  return true;
               }
            }

            if ((splitKeyList.Contains("COMPU-METHOD-REF") || node.Element(node.Name.Namespace + "COMPU-METHOD-REF") is null))
            {
               if ((splitKeyList.Contains("UNIT-REF") || node.Element(node.Name.Namespace + "UNIT-REF") is null))
               {
                  if ((splitKeyList.Contains("SW-MAX-AXIS-POINTS") || node.Element(node.Name.Namespace + "SW-MAX-AXIS-POINTS") is null))
                  {
                     if ((splitKeyList.Contains("SW-MIN-AXIS-POINTS") || node.Element(node.Name.Namespace + "SW-MIN-AXIS-POINTS") is null))
                     {
                        if ((splitKeyList.Contains("DATA-CONSTR-REF") || node.Element(node.Name.Namespace + "DATA-CONSTR-REF") is null))
                        {
                           if ((splitKeyList.Contains("SW-AXIS-GENERIC") || node.Element(node.Name.Namespace + "SW-AXIS-GENERIC") is null))
                           {
                              return false;
                           }
                        }
                     }
                  }
               }
            }
         }

         return true;
      }

      /// <inheritdoc />
      protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }

         if ((splitKeyList.Contains(this.InputVariableTypeRef) || this.InputVariableTypeRef.Value is null))
         {
            if ((splitKeyList.Contains(this.SwVariableRefs) || !this.SwVariableRefs.Any()))
            {
               if ((splitKeyList.Contains(this.CompuMethodRef) || this.CompuMethodRef.Value is null))
               {
                  if ((splitKeyList.Contains(this.UnitRef) || this.UnitRef.Value is null))
                  {
                     if ((splitKeyList.Contains(this.SwMaxAxisPoints) || this.SwMaxAxisPoints.Value is null))
                     {
                        if ((splitKeyList.Contains(this.SwMinAxisPoints) || this.SwMinAxisPoints.Value is null))
                        {
                           if ((splitKeyList.Contains(this.DataConstrRef) || this.DataConstrRef.Value is null))
                           {
                              if ((splitKeyList.Contains(this.SwAxisGeneric) || this.SwAxisGeneric.Value is null))
                              {
                                 return false;
                              }
                           }
                        }
                     }
                  }
               }
            }
         }

         return true;
      }
      #endregion Non-Splittable Methods

      #endregion Functions (generated)
   }
}
#pragma warning restore 1591
