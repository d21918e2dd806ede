namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
   using torneTec.ZalmeRa.Core;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
   using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Collections.Specialized;
   using System.Linq;
   using System.CodeDom.Compiler;
   using System.Runtime.Serialization;
   using System.Xml;
   using System.Xml.Linq;

   [DataContract(IsReference=true)]
   [ContextID(101, 700, 197)]
   public class ClientServerInterfaceMapping : PortInterfaceMapping, IClientServerInterfaceMapping
   {
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember( EmitDefaultValue = false, IsRequired = false )]
      private CreateableListDescriptor<IClientServerApplicationErrorMapping, ClientServerApplicationErrorMapping> errorMappingsDescriptor;
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember( EmitDefaultValue = false, IsRequired = false )]
      private CreateableListDescriptor<IClientServerOperationMapping, ClientServerOperationMapping> operationMappingsDescriptor;
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember( EmitDefaultValue = false, IsRequired = false )]
      private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

      /// <inheritdoc/>
      public override IEnumerable<IInterfaceElementMappingBase> GetMappings()
      {
        return this.OperationMappings;
      }

      /// <inheritdoc/>
      public IClientServerOperation TryGetMappingForOperation(IClientServerOperation value, out IClientServerOperationMapping resultingMapping)
      {
        IBaseElement temp;
        IClientServerOperation result = (IClientServerOperation)GetMappedInterfaceElement(value, out temp);
        resultingMapping = (IClientServerOperationMapping)temp;
        return result;
      }

      /// <inheritdoc/>
      public IApplicationError TryGetMappingForError(IApplicationError error)
      {
        foreach (IClientServerApplicationErrorMapping errorMapping in this.ErrorMappings)
        {
          if (errorMapping.FirstApplicationErrorRef.Value == error)
          {
            return errorMapping.SecondApplicationErrorRef.Value;
          }
          if (errorMapping.SecondApplicationErrorRef.Value == error)
          {
            return errorMapping.FirstApplicationErrorRef.Value;
          }
        }
        return null;
      }

      /// <inheritdoc/>
      public override bool CheckStandaloneConsistency(IList<RawMessage> report)
      {
        if (this.OperationMappings.Count == 0)
        {
          if (report != null)
          {
            report.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.AtLeastOneOperationMapping(this));
          }
          return false;
        }

        return base.CheckStandaloneConsistency(report);
      }

      /// <inheritdoc/>
      internal override bool TestSidesFromSameInterface(IList<RawMessage> report, out IPortInterface leftInterface, out IPortInterface rightInterface)
      {
        leftInterface = default;
        rightInterface = default;
        foreach (IClientServerOperationMapping operationMapping in this.OperationMappings)
        {
          if (operationMapping.FirstOperationRef.Value == default)
          {
            if (report != null)
            {
              report.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.MappingsFirstOperationRefEmpty(this, operationMapping));
            }
            return false;
          }

          if (leftInterface == default)
          {
            leftInterface = (IClientServerInterface)operationMapping.FirstOperationRef.Value.Owner;
          }
          else if (leftInterface != operationMapping.FirstOperationRef.Value.Owner)
          {
            if (report != null)
            {
              report.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.AllFirstOperationsToSameInterface(this));
            }
            return false;
          }

          if (operationMapping.SecondOperationRef.Value == default)
          {
            if (report != null)
            {
              report.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.MappingsSecondOperationRefEmpty(this, operationMapping));
            }
            return false;
          }

          if (rightInterface == default)
          {
            rightInterface = (IClientServerInterface)operationMapping.SecondOperationRef.Value.Owner;
          }
          else if (rightInterface != operationMapping.SecondOperationRef.Value.Owner)
          {
            if (report != null)
            {
              report.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.AllSecondOperationsToSameInterface(this));
            }
            return false;
          }
        }

        return true;
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataContract]
      internal class BlueprintPolicysDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
      {

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(configure: false), () => this.CheckAddNewBlueprintPolicyList());
                yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(configure: false), () => this.CheckAddNewBlueprintPolicyNotModifiable());
                yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(configure: false), () => this.CheckAddNewBlueprintPolicySingle());
            }
        }

        /// <summary>
        /// <para>Adds a <see cref="IBlueprintPolicyList" />
        /// <!-- .--></summary>
        /// <param name="configure">
        /// default-value: <code>false</code> <para>If method returns <c>true</c> and <c>configure</c> is set to true, the object will be
        /// opened in modal inspector and be created or deleted depending on the result of the inspector (OK or Cancel).
        /// If <c>configure</c> is set to false no modal inspector is opened. In this case the object is added
        /// to the model.
        /// </para></param>
        /// <returns>The created instance.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
        {
          BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, configure));
          return value;
        }

        /// <summary>
        /// Tries to add a new blueprintPolicyList. Possible return values are: 'Success', 'DuplicateResult', 'Canceled'.
        /// </summary>
        /// <param name="value">The new created instance or null.</param>
        /// <param name="configure">
        /// default-value: <code>false</code> <para>If method returns <c>true</c> and <c>configure</c> is set to true, the object will be
        /// opened in modal inspector and be created or deleted depending on the result of the inspector (OK or Cancel).
        /// If <c>configure</c> is set to false no modal inspector is opened. In this case the object is added
        /// to the model.
        /// </para></param>
        /// <returns>a result which tells if the element could be created</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
        {
          return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(
            () => new BlueprintPolicyList((ClientServerInterfaceMapping)this.Owner),
            null, out value, configure);
        }

        /// <summary>
        /// <para>Checks if a <see cref="IBlueprintPolicyList" /> could be added
        /// <!-- .--></summary>
        /// <returns>An <see cref="ElementCheckResult" /> telling whether the <see cref="IBlueprintPolicyList" /> could be added.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewBlueprintPolicyList()
        {
          return CheckAddNewGeneric(null);
        }

        /// <summary>
        /// <para>Adds a <see cref="IBlueprintPolicyNotModifiable" />
        /// <!-- .--></summary>
        /// <param name="configure">
        /// default-value: <code>false</code> <para>If method returns <c>true</c> and <c>configure</c> is set to true, the object will be
        /// opened in modal inspector and be created or deleted depending on the result of the inspector (OK or Cancel).
        /// If <c>configure</c> is set to false no modal inspector is opened. In this case the object is added
        /// to the model.
        /// </para></param>
        /// <returns>The created instance.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
        {
          BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, configure));
          return value;
        }

        /// <summary>
        /// Tries to add a new blueprintPolicyNotModifiable. Possible return values are: 'Success', 'DuplicateResult', 'Canceled'.
        /// </summary>
        /// <param name="value">The new created instance or null.</param>
        /// <param name="configure">
        /// default-value: <code>false</code> <para>If method returns <c>true</c> and <c>configure</c> is set to true, the object will be
        /// opened in modal inspector and be created or deleted depending on the result of the inspector (OK or Cancel).
        /// If <c>configure</c> is set to false no modal inspector is opened. In this case the object is added
        /// to the model.
        /// </para></param>
        /// <returns>a result which tells if the element could be created</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
        {
          return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(
            () => new BlueprintPolicyNotModifiable((ClientServerInterfaceMapping)this.Owner),
            null, out value, configure);
        }

        /// <summary>
        /// <para>Checks if a <see cref="IBlueprintPolicyNotModifiable" /> could be added
        /// <!-- .--></summary>
        /// <returns>An <see cref="ElementCheckResult" /> telling whether the <see cref="IBlueprintPolicyNotModifiable" /> could be added.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
        {
          return CheckAddNewGeneric(null);
        }

        /// <summary>
        /// <para>Adds a <see cref="IBlueprintPolicySingle" />
        /// <!-- .--></summary>
        /// <param name="configure">
        /// default-value: <code>false</code> <para>If method returns <c>true</c> and <c>configure</c> is set to true, the object will be
        /// opened in modal inspector and be created or deleted depending on the result of the inspector (OK or Cancel).
        /// If <c>configure</c> is set to false no modal inspector is opened. In this case the object is added
        /// to the model.
        /// </para></param>
        /// <returns>The created instance.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
        {
          BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, configure));
          return value;
        }

        /// <summary>
        /// Tries to add a new blueprintPolicySingle. Possible return values are: 'Success', 'DuplicateResult', 'Canceled'.
        /// </summary>
        /// <param name="value">The new created instance or null.</param>
        /// <param name="configure">
        /// default-value: <code>false</code> <para>If method returns <c>true</c> and <c>configure</c> is set to true, the object will be
        /// opened in modal inspector and be created or deleted depending on the result of the inspector (OK or Cancel).
        /// If <c>configure</c> is set to false no modal inspector is opened. In this case the object is added
        /// to the model.
        /// </para></param>
        /// <returns>a result which tells if the element could be created</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
        {
          return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(
            () => new BlueprintPolicySingle((ClientServerInterfaceMapping)this.Owner),
            null, out value, configure);
        }

        /// <summary>
        /// <para>Checks if a <see cref="IBlueprintPolicySingle" /> could be added
        /// <!-- .--></summary>
        /// <returns>An <see cref="ElementCheckResult" /> telling whether the <see cref="IBlueprintPolicySingle" /> could be added.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewBlueprintPolicySingle()
        {
          return CheckAddNewGeneric(null);
        }
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="IClientServerInterfaceMapping" /> class.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public ClientServerInterfaceMapping(BaseElement owner)
         : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
      {
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      private static string DefaultName
      {
         get
         {
            return "ClientServerInterfaceMapping";
         }
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="IClientServerInterfaceMapping" /> class with a given name.
      /// </summary>
      /// <param name="name">Name of the object.</param>
      /// <param name="owner">The owner of the object.</param>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public ClientServerInterfaceMapping(string name, BaseElement owner) :
         base(name, owner)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="IClientServerInterfaceMapping" /> class for duplicate mechanism.
      /// </summary>
      /// <param name="source">The source instance.</param>
      /// <param name="newOwner">The owner of the object of the copy.</param>
      /// <param name="copyProtocol">A supportive object to unambiguously assign new target objects to original references.</param>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      protected ClientServerInterfaceMapping(ClientServerInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }

      /// <summary>
      /// Use this property if you want to deal with the whole collection of 'errorMapping'.
      /// </summary>
      /// <value>A collection to fill with 'errorMapping'</value>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IClientServerApplicationErrorMapping> ErrorMappings
      {
         get
         {
            this.errorMappingsDescriptor = this.errorMappingsDescriptor ?? new CreateableListDescriptor<IClientServerApplicationErrorMapping, ClientServerApplicationErrorMapping>();
            if (!this.errorMappingsDescriptor.IsInitialized)
            {
               this.errorMappingsDescriptor.Initialize(this, ErrorMappingsStatic, () => new ClientServerApplicationErrorMapping(this), true, 0, 255);
            }
            return this.errorMappingsDescriptor;
         }
      }

      /// <summary>
      /// Use this to handle it as descriptor in the method GetAttribute.
      /// </summary>
      /// <value>A class of type <see cref="IPropertyDescriptorStatic"/> with the static information about the descriptor.</value>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IListDescriptorStatic ErrorMappingsStatic
      {
         get
         {
            var result = ClientServerInterfaceMappingStatic.ErrorMappings;
            if (result == null)
            {
               result = new ListDescriptorStatic("ErrorMappings");
               ClientServerInterfaceMappingStatic.ErrorMappings = result;
            }
            return result;
         }
      }

      /// <summary>
      /// Use this property if you want to deal with the whole collection of 'operationMapping'.
      /// </summary>
      /// <value>A collection to fill with 'operationMapping'</value>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IClientServerOperationMapping> OperationMappings
      {
         get
         {
            this.operationMappingsDescriptor = this.operationMappingsDescriptor ?? new CreateableListDescriptor<IClientServerOperationMapping, ClientServerOperationMapping>();
            if (!this.operationMappingsDescriptor.IsInitialized)
            {
               this.operationMappingsDescriptor.Initialize(this, OperationMappingsStatic, () => new ClientServerOperationMapping(this), true, 0, 255);
            }
            return this.operationMappingsDescriptor;
         }
      }

      /// <summary>
      /// Use this to handle it as descriptor in the method GetAttribute.
      /// </summary>
      /// <value>A class of type <see cref="IPropertyDescriptorStatic"/> with the static information about the descriptor.</value>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IListDescriptorStatic OperationMappingsStatic
      {
         get
         {
            var result = ClientServerInterfaceMappingStatic.OperationMappings;
            if (result == null)
            {
               result = new ListDescriptorStatic("OperationMappings");
               ClientServerInterfaceMappingStatic.OperationMappings = result;
            }
            return result;
         }
      }

      /// <summary>
      /// Use this property if you want to deal with the whole collection of 'blueprintPolicy'.
      /// </summary>
      /// <value>A collection to fill with 'blueprintPolicy'</value>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public IBlueprintPolicysDescriptor BlueprintPolicys
      {
         get
         {
            this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
            if (!this.blueprintPolicysDescriptor.IsInitialized)
            {
               this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255);
            }
            return this.blueprintPolicysDescriptor;
         }
      }

      /// <summary>
      /// Use this to handle it as descriptor in the method GetAttribute.
      /// </summary>
      /// <value>A class of type <see cref="IPropertyDescriptorStatic"/> with the static information about the descriptor.</value>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IListDescriptorStatic BlueprintPolicysStatic
      {
         get
         {
            var result = ClientServerInterfaceMappingStatic.BlueprintPolicys;
            if (result == null)
            {
               result = new ListDescriptorStatic("BlueprintPolicys");
               ClientServerInterfaceMappingStatic.BlueprintPolicys = result;
            }
            return result;
         }
      }

      /// <summary>
      /// Returns a list of splittable instances contained by this instance, including itself if it's a splittable.
      /// </summary>
      /// <returns>A list of splittable instances.</returns>
      public override IEnumerable<ISplittable> GetSplittables()
      {
         if (!this.IsSplitable)
         {
            yield break;
         }

         foreach (var item in base.GetSplittables())
         {
            yield return item;
         }
      
         foreach(var item in this.OperationMappings)
         {
           yield return item;
         }
      }

      /// <summary>
      /// Returns an instance of the same type, without setting the properties to the same value.
      /// </summary>
      /// <param name="newOwner">The parent of the newly created object.</param>
      /// <param name="copyProtocol">A supportive object to unambiguously assign new target objects to original references.</param>
      /// <returns>A new instance of this object.</returns>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new ClientServerInterfaceMapping(this, newOwner, copyProtocol);
      }

      /// <inheritdoc/>
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

         int handledErrorMappings = 0;

         System.Xml.Linq.XElement subNode;
         if (clearNonSplits)
         {
           this.BlueprintPolicys.Clear();
         }
         if ((subNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
         {
           foreach (var element in subNode.Elements())
           {
             switch (element.Name.LocalName)
             {
               case "BLUEPRINT-POLICY-LIST":
                 ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(element, ref atElement, protocol );
                 break;
               case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                 ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(element, ref atElement, protocol );
                 break;
               case "BLUEPRINT-POLICY-SINGLE":
                 ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(element, ref atElement, protocol );
                 break;
             }
           }
         }
         if ((subNode = node.Element(node.Name.Namespace + "ERROR-MAPPINGS")) != null)
         {
           handledErrorMappings = clearNonSplits ? 0 : this.ErrorMappings.Count;

           foreach (var element in subNode.Elements( subNode.Name.Namespace + "CLIENT-SERVER-APPLICATION-ERROR-MAPPING" ))
           {
             if (handledErrorMappings == this.ErrorMappings.Count)
             {
              ((ARObject)ErrorMappings.AddNew()).ReadFromXml(element, ref atElement, protocol );
             }
             else
             {
              ((ARObject)ErrorMappings.ElementAt(handledErrorMappings)).ReadFromXml(element, ref atElement, protocol );
             }
             ++handledErrorMappings;
           }
         }

         // remove the error mappings that were not read
         if (clearNonSplits)
         {
           while (this.ErrorMappings.Count > handledErrorMappings)
           {
             this.ErrorMappings.Last().Delete();
           }
         }
      
         if ((subNode = node.Element(node.Name.Namespace + "OPERATION-MAPPINGS")) != null)
         {
            var dictionary = ReferrablesDictionary.InitializeSplittable(this.OperationMappings);
            int index = 0;
            int dictionaryIndex = 0;
            foreach (var element in subNode.Elements( subNode.Name.Namespace + "CLIENT-SERVER-OPERATION-MAPPING" ))
            {
               var key = ClientServerOperationMapping.ParseSplitKey(this, element);

               var target = dictionary.TryGetByKey(key, ref dictionaryIndex);

               if (target == default)
               {
                  target = (ARObject)OperationMappings.AddNew();
                  dictionary.AddSplittable((ISplitCarrier)target);
               }
               target.TouchedByXmlRead = true;
               target.ReadFromXml(element, ref atElement, protocol );

               if (!OperationMappings.IsDefaultSorting && index != dictionaryIndex && OperationMappings.TryMove((IClientServerOperationMapping)target, index))
               {
                  dictionary.Move(dictionaryIndex, index);
               }
               index++;
            }
         }
         if (protocol.ImportMode() || !this.IsSplitable)
         {
            XmlReaderHelper.DeleteUntouched(this.OperationMappings);
         }
      }

      /// <inheritdoc/>
      [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == default || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
         this.FillSplitKeyList(splitKeyList = new HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());

         if (writeNonSplits)
         {
            this.WriteAttributesToXml(writer);
         }
         if (writeNonSplits || (splitKeyList != default && splitKeyList.Contains(this.ShortName)))
         {
            if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
            {
               writer.WriteStartElement("SHORT-NAME");
               if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
               {
                  writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
               }
               if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
               {
                  writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
               }
               writer.WriteString(this.ShortName.Value);
               writer.WriteEndElement(); // SHORT-NAME
            } 
            else if (!string.IsNullOrEmpty(this.ShortName.Value))
            {
               writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
            }
         }
         if (this.ShortNameFragments.Count>0&&writeNonSplits)
         {
            writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
            foreach (var item in this.ShortNameFragments)
            {
               writer.WriteStartElement("SHORT-NAME-FRAGMENT");
               item.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // SHORT-NAME-FRAGMENT
            }
            writer.WriteEndElement(); // SHORT-NAME-FRAGMENTS
         }

         if (this.LongName.Value != default)
         {
            if (writeNonSplits || (splitKeyList != default && splitKeyList.Contains(this.LongName)))
            {
               writer.WriteStartElement("LONG-NAME");
               this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // LONG-NAME
            }
         }

         if (this.Desc.Value != default)
         {
            if (writeNonSplits || (splitKeyList != default && splitKeyList.Contains(this.Desc)))
            {
               writer.WriteStartElement("DESC");
               this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // DESC
            }
         }
         if (!string.IsNullOrEmpty(this.Category.Value))
         {
            if (writeNonSplits || (splitKeyList != default && splitKeyList.Contains(this.Category)))
            {
               writer.WriteElementString("CATEGORY", this.Category.Value);
            }
         }

         if (this.AdminData.Value != default)
         {
            if (!this.IsSplitable || autosarProjectFile == default || ((ISplittable)this.AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile))
            {
               writer.WriteStartElement("ADMIN-DATA");
               this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // ADMIN-DATA
            }
         }

         if (this.Introduction.Value != default)
         {
            if (writeNonSplits || (splitKeyList != default && splitKeyList.Contains(this.Introduction)))
            {
               writer.WriteStartElement("INTRODUCTION");
               this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // INTRODUCTION
            }
         }
         if (this.Annotations.Count>0&&writeNonSplits)
         {
            writer.WriteStartElement("ANNOTATIONS");
            foreach (var item in this.Annotations)
            {
               writer.WriteStartElement("ANNOTATION");
               item.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // ANNOTATION
            }
            writer.WriteEndElement(); // ANNOTATIONS
         }
         if (this.BlueprintPolicys.Count>0&&writeNonSplits)
         {
           writer.WriteStartElement("BLUEPRINT-POLICYS");
           foreach (var item in this.BlueprintPolicys)
           {
             if (item.GetType() == typeof(BlueprintPolicyList))
             {
               writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
             }
             else if (item.GetType() == typeof(BlueprintPolicyNotModifiable))
             {
               writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
             }
             else if (item.GetType() == typeof(BlueprintPolicySingle))
             {
               writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
             }
             item.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
             writer.WriteEndElement(); //'BLUEPRINT-POLICY-LIST', 'BLUEPRINT-POLICY-NOT-MODIFIABLE', 'BLUEPRINT-POLICY-SINGLE' 
           }
           writer.WriteEndElement(); // BLUEPRINT-POLICYS
         }

         if (this.VariationPoint.Value != default)
         {
            if (writeNonSplits || (splitKeyList != default && splitKeyList.Contains(this.VariationPoint)))
            {
               writer.WriteStartElement("VARIATION-POINT");
               this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // VARIATION-POINT
            }
         }
         if (this.ErrorMappings.Count>0&&writeNonSplits)
         {
            writer.WriteStartElement("ERROR-MAPPINGS");
            foreach (var item in this.ErrorMappings)
            {
               writer.WriteStartElement("CLIENT-SERVER-APPLICATION-ERROR-MAPPING");
               item.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
               writer.WriteEndElement(); // CLIENT-SERVER-APPLICATION-ERROR-MAPPING
            }
            writer.WriteEndElement(); // ERROR-MAPPINGS
         }
         if (this.OperationMappings.Count > 0)
         {
            if (!this.IsSplitable || autosarProjectFile == default || this.OperationMappings.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
            {
               writer.WriteStartElement("OPERATION-MAPPINGS");
               foreach (var item in this.OperationMappings)
               {
                  if (!this.IsSplitable || autosarProjectFile == default || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                  {
                     writer.WriteStartElement("CLIENT-SERVER-OPERATION-MAPPING");
                     item.WriteToXml(writer, autosarProjectFile, writeNonSplits, default);
                     writer.WriteEndElement(); // CLIENT-SERVER-OPERATION-MAPPING
                  }
               }
               writer.WriteEndElement(); // OPERATION-MAPPINGS
            }
         }
      }

      /// <inheritdoc />
      protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
      {
        base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
        if (action == NotifyCollectionChangedAction.Reset && descriptor == this.OperationMappings)
        {
          this.InternalFireStructureChangedToAutosarProjectFiles();
        }
      }

      /// <inheritdoc/>
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(this.ShortName);
         splitKeyList.Add(this.VariationPoint);
      }
      
      /// <inheritdoc/>
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(this.BlueprintPolicys))
        {
          this.BlueprintPolicys.Clear();
        }
        if (!splitKeyList.Contains(this.ErrorMappings))
        {
          this.ErrorMappings.Clear();
        }
      }

      /// <inheritdoc />
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
        if (base.HasNonSplits(node, splitKeyList))
        {
          return true;
        }

        System.Xml.Linq.XElement subNode;
        if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && (subNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null && !subNode.IsEmpty)
        {
          return true;
        }
        if (!splitKeyList.Contains("ERROR-MAPPINGS"))
        {
          if ((subNode = node.Element(node.Name.Namespace + "ERROR-MAPPINGS")) != null)
          {
            return !subNode.IsEmpty;
          }
        }
        return false;
      }

      /// <inheritdoc />
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
        if (base.HasNonSplits(splitKeyList))
        {
          return true;
        }

        return (!splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any()
          || !splitKeyList.Contains(this.ErrorMappings) && this.ErrorMappings.Any());
      }

      /// <inheritdoc />
      public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
      {
        get
        {
          foreach (var item in base.SplittableListDescriptors)
          {
            yield return item;
          }
          yield return this.OperationMappings;
        }
      }

      /// <inheritdoc/>
      public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
      {
         var result = string.Empty;
         System.Xml.Linq.XElement subNode = node.Element(node.Name.Namespace + "SHORT-NAME");
         string value;
         if (!string.IsNullOrEmpty(value = subNode != default ? subNode.Value : default))
         {
            result = value;
         }
         subNode = (node.Element(node.Name.Namespace + "VARIATION-POINT"))?.Element(node.Name.Namespace + "SHORT-LABEL");
         if (!string.IsNullOrEmpty(value = subNode != default ? subNode.Value : default))
         {
            result += "," + value;
         }
         return result;
      }

      /// <inheritdoc/>
      public override string SplitKey()
      {
         var result = string.Empty;
         string value;
         if (!string.IsNullOrEmpty(value = this.ShortName.Value))
         {
            result = value;
         }
         if (!string.IsNullOrEmpty(value = this.VariationPoint.Value?.ShortLabel.Value))
         {
            result += "," + value;
         }
         return result;
      }

      /// <inheritdoc />
      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
          base.DeleteNonSplitPropertiesSpecialHandling();

          ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
      }

      /// <inheritdoc/>
      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         var split = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
         if (this.VariationPoint.Value != default)
         {
            split.Add(this.VariationPoint.Value.ShortLabel);
         }
         return split;
      }
   }
}
