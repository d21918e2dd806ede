namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Specialized;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AbstractPlatform;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AbstractPlatform.AbstractNameMapping;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
	using torneTec.ZalmeRa.Core;
	using System.Collections;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.Caches;
	
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 121)]
	public class ClientServerOperation : Identifiable, ISupportsDependencyDeletion, IClientServerOperation, ISplitCarrier, ISplittable
	{
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
		private CreateableListDescriptor<IArgumentDataPrototype, ArgumentDataPrototype> argumentsDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
		private PrimitiveDescriptor<System.Nullable<bool>> diagArgIntegrityDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
		private PrimitiveDescriptor<System.Nullable<bool>> fireAndForgetDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
		private ARListDescriptor<IApApplicationError> possibleApErrorRefsDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
		private ARListDescriptor<IApApplicationErrorSet> possibleApErrorSetRefsDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
		private ARListDescriptor<IApplicationError> possibleErrorRefsDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		public int MoveUpArgument( IArgumentDataPrototype item )
		{
			int  idx = Arguments.IndexOf(item);
			if (Arguments.TryMove(item, --idx))
			{
				return idx;
			}
			return -1;
		}

		public int MoveDownArgument( IArgumentDataPrototype item )
		{
			int  idx = Arguments.IndexOf(item);
			if (Arguments.TryMove(item, ++idx))
			{
				return idx;
			}
			return -1;
		}

        /// <summary>
        /// Checks whether this and a given client server operation are "compatible", meaning: matching arguments
        /// or error(s) are created due to potential port interface mappings list.
        /// </summary>
        /// <param name="client">Other client server operation to check compatibility with (must not be null).</param>
        /// <param name="result">An (optional!) message object that is populated by messages in case of incompatibilities;
        /// the method exits after the first found message in case no message string is given.</param>
        /// <param name="mapping">The mapping to check if errors are equal (usefull in Softwaresystems berhavior)</param>
        /// <param name="operationMapping"> Used for retrieving argument mapping for client server operation check</param>
        /// <param name="portOwner">Owner of the port where this operation is used</param>
        /// <param name="rightPortOwner">Owner of the port where the client server operation is used</param>
        /// <returns>True, if client and this operation are compatible in terms of rules for
        /// comparing client(s) and servers(s).</returns>
        public bool CheckIsCompatible(IClientServerOperation client, IList<RawMessage> result, IPortInterfaceMapping mapping, IClientServerOperationMapping operationMapping, ISwComponentType portOwner, ISwComponentType rightPortOwner)
        {
            // same reference does always mean compatible operation
            if (client == this)
            {
                // check the argument list
                for (int i = 0; i < client.Arguments.Count; i++)
                {
                    if (!Arguments.ElementAt(i).CheckIsCompatibleArgument(client.Arguments.ElementAt(i), result, operationMapping, portOwner, rightPortOwner))
                    {
                        if(result == null)
                            return false;
                    }
                }

                return result == null || result.Count == 0;
            }

            // compare the argument lists
            if (Arguments.Count != client.Arguments.Count)
            {
                if(result != null)
                    result.Add(SoftwareSystemsMessages.ArgumentCountNotEqualMessage(this.Owner, this, client.Owner, client));

                return false;
            }

            // check the argument list
            for (int i = 0; i < client.Arguments.Count; i++)
            {
                if (!(Arguments.ElementAt(i).CheckIsCompatibleArgument(client.Arguments.ElementAt(i), result, operationMapping, portOwner, rightPortOwner)))
                {
                    if (result == null)
                        return false;
                }
            }

            IClientServerInterfaceMapping csMapping = mapping as IClientServerInterfaceMapping;
            // check error references
            foreach (IApplicationError error in this.PossibleErrorRefs)
            {
                // are the error(s) inside of a mapping
                if (((ClientServerOperation)client).TryGetCompatibleError(error, csMapping) == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.MatchingApplicationErrorNotFoundError(error, this, client));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (result != null)
                return result.Count == 0;

            return true;
        }

        internal IApplicationError TryGetCompatibleError(IApplicationError error, IClientServerInterfaceMapping mapping)
        {
            if(mapping != null)
            {
                return mapping.TryGetMappingForError(error);
            }
            else
            {
                foreach (IApplicationError otherError in PossibleErrorRefs)
                {
                    if (otherError.ShortName.Value == error.ShortName.Value)
                    {
                        if (otherError.ErrorCode.Value == error.ErrorCode.Value)
                        {
                            return otherError;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                return null;
            }
        }

        public bool CheckIsServerOperationCompatible(IClientServerOperation otherServer,
            IPortPrototype thisPort, IPortPrototype otherPort, ISwcInternalBehavior thisIb,
            ISwcInternalBehavior otherIb, IList<RawMessage> errorReport)
        {
            if (otherServer == null)
                throw new ArgumentNullException("otherServer");
            if (thisPort == null)
                throw new ArgumentNullException("thisPort");
            if (otherPort == null)
                throw new ArgumentNullException("otherPort");
            if (thisIb == null)
                throw new ArgumentNullException("thisIb");
            if (otherIb == null)
                throw new ArgumentNullException("otherIb");
            if (errorReport == null)
                throw new ArgumentNullException("errorReport");

            // Same elements on both swc are compatible
            if (this == otherServer && thisPort == otherPort)
            {
                return true;
            }

            // check error refs
            foreach (IApplicationError error in this.PossibleErrorRefs)
            {
                // are the error(s) inside of a mapping
                if (((ClientServerOperation)otherServer).TryGetCompatibleError(error, null) == null)
                {
                    errorReport.Add(
                        SoftwareSystemsMessages.MatchingApplicationErrorNotFoundError(error, this, otherServer));

                    return false;
                }
            }
            
            using (OperationArgumentCache cache = OperationArgumentCache.Use())
            {
                List<OperationArgument> thisArgs = new List<OperationArgument>();
                thisArgs.AddRange(cache.GetPortDefinedArgumentsCached(thisIb, thisPort));
                thisArgs.AddRange(cache.GetClientServerOperationArgumentsCached(thisIb, this));

                List<OperationArgument> otherArgs = new List<OperationArgument>();
                otherArgs.AddRange(cache.GetPortDefinedArgumentsCached(otherIb, otherPort));
                otherArgs.AddRange(cache.GetClientServerOperationArgumentsCached(otherIb, otherServer));

                return CheckArgumentListCompatibility(thisArgs, otherArgs, errorReport);
            }
        }

        private static bool CheckArgumentListCompatibility(List<OperationArgument> arguments1, List<OperationArgument> arguments2, IList<RawMessage> messages)
        {
            if(arguments1.Count != arguments2.Count)
            {
                messages.Add(SoftwareSystemsMessages.NumberOfArgumentsIsDifferentMessage());
                return false;
            }

            for (int argumentIndex = 0; argumentIndex < arguments1.Count; argumentIndex++)
            {
                OperationArgument arg1 = arguments1[argumentIndex];
                OperationArgument arg2 = arguments2[argumentIndex];

                if(!CheckArgumentCompatibility(arg1, arg2, messages))
                {
                    return false;
                }
            }

            return true;
        }

        private static bool CheckArgumentCompatibility(OperationArgument argument1, OperationArgument argument2, IList<RawMessage> messages)
        {
            if(argument1.Direction != argument2.Direction)
                messages.Add(SoftwareSystemsMessages.ArgumentsIncompatibleDirectionMessage(argument1.OriginalEntity, argument2.OriginalEntity));

            if(argument1.UseVoid != argument2.UseVoid)
                messages.Add(SoftwareSystemsMessages.ArgumentsIncompatibleUseVoidMessage(argument1.OriginalEntity, argument2.OriginalEntity));

            var idt1 = argument1.Idt;
            var idt2 = argument2.Idt;

            if (argument1.UseVoid || argument2.UseVoid || idt1 == null || idt2 == null)
                return messages.Count == 0;

            List<RawMessage> typeMessages = new List<RawMessage>();

            idt1.CheckIsCompatible(idt2, typeMessages, false);

            if (0 == typeMessages.Count)
                idt2.CheckIsCompatible(idt1, typeMessages, false);

            if (typeMessages.Count > 0)
            {
                RawMessage message = SoftwareSystemsMessages.ArgumentsIncompatibleDataTypesMessage(
                    argument1.OriginalEntity, argument2.OriginalEntity);
                foreach (var typeMessage in typeMessages)
                {
                    message.AddChild(typeMessage);
                }

                messages.Add(message);
            }

            return messages.Count == 0;
        }

        internal void GatherUsedAdts(HashSet<IApplicationDataType> set)
        {
            foreach (IArgumentDataPrototype argument in Arguments)
            {
                IApplicationDataType adt = ((ArgumentDataPrototype)argument).TypeTref.Value as IApplicationDataType;
                if (adt != null)
                {
                    set.Add(adt);
                }
            }
        }

        internal void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set, ISwComponentType component)
        {
            foreach (ArgumentDataPrototype argument in Arguments)
            {
                IAbstractImplementationDataType idt = component.TryGetAbstractIdtForDataPrototype(argument);
                if (idt != null)
                {
                    set.Add(idt);
                }
            }
        }

        public void GatherUsedDataPrototypes(HashSet<IAutosarDataPrototype> set)
        {
            foreach (ArgumentDataPrototype argument in Arguments)
            {
                set.Add(argument);
            }
        }

        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (IBaseElement referrer in ReferringEntities)
            {
                if (referrer is IClientComSpec || referrer is IServerComSpec)
                {
                    yield return referrer;
                }
                else if (referrer is IROperationInAtomicSwcInstanceRef)
                {
                    if (referrer.Owner is IServerCallPoint)
                    {
                        yield return referrer.Owner;
                    }
                }
                else if (referrer is IServiceMethodDeployment)
                {
                    yield return referrer;
                }
            }
        }
	
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ClientServerOperation(BaseElement owner) : 
				this(ElementNameHelper.CreateNewDefaultName(owner, ClassName, null), owner)
		{
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private static string ClassName
		{
			get
			{
				return "ClientServerOperation";
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ClientServerOperation(string name, BaseElement owner) : 
				base(name, owner)
		{
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected ClientServerOperation(ClientServerOperation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IArgumentDataPrototype> Arguments
		{
			get
			{
				argumentsDescriptor = argumentsDescriptor ?? new CreateableListDescriptor<IArgumentDataPrototype, ArgumentDataPrototype>();
				if (!argumentsDescriptor.IsInitialized)
				{
					argumentsDescriptor.Initialize(this, ArgumentsStatic, () => new ArgumentDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "Argument", null), this), isOrdered: true);
				}
				
				return argumentsDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic ArgumentsStatic
		{
			get
			{
				return ClientServerOperationStatic.Arguments = ClientServerOperationStatic.Arguments ?? new ListDescriptorStatic("Arguments");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<System.Nullable<bool>> DiagArgIntegrity
		{
			get
			{
				diagArgIntegrityDescriptor = diagArgIntegrityDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
				if (!diagArgIntegrityDescriptor.IsInitialized)
				{
					diagArgIntegrityDescriptor.Initialize(this, DiagArgIntegrityStatic);
				}
				
				return diagArgIntegrityDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DiagArgIntegrityStatic
		{
			get
			{
				return ClientServerOperationStatic.DiagArgIntegrity = ClientServerOperationStatic.DiagArgIntegrity ?? new PrimitiveDescriptorStatic("DiagArgIntegrity");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<System.Nullable<bool>> FireAndForget
		{
			get
			{
				fireAndForgetDescriptor = fireAndForgetDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
				if (!fireAndForgetDescriptor.IsInitialized)
				{
					fireAndForgetDescriptor.Initialize(this, FireAndForgetStatic);
				}
				
				return fireAndForgetDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic FireAndForgetStatic
		{
			get
			{
				return ClientServerOperationStatic.FireAndForget = ClientServerOperationStatic.FireAndForget ?? new PrimitiveDescriptorStatic("FireAndForget");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARListDescriptor<IApApplicationError> PossibleApErrorRefs
		{
			get
			{
				possibleApErrorRefsDescriptor = possibleApErrorRefsDescriptor ?? new ARListDescriptor<IApApplicationError>();
				if (!possibleApErrorRefsDescriptor.IsInitialized)
				{
					possibleApErrorRefsDescriptor.Initialize(this, PossibleApErrorRefsStatic);
				}
				
				return possibleApErrorRefsDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic PossibleApErrorRefsStatic
		{
			get
			{
				return ClientServerOperationStatic.PossibleApErrorRefs = ClientServerOperationStatic.PossibleApErrorRefs ?? new ListDescriptorStatic("PossibleApErrorRefs");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARListDescriptor<IApApplicationErrorSet> PossibleApErrorSetRefs
		{
			get
			{
				possibleApErrorSetRefsDescriptor = possibleApErrorSetRefsDescriptor ?? new ARListDescriptor<IApApplicationErrorSet>();
				if (!possibleApErrorSetRefsDescriptor.IsInitialized)
				{
					possibleApErrorSetRefsDescriptor.Initialize(this, PossibleApErrorSetRefsStatic);
				}
				
				return possibleApErrorSetRefsDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic PossibleApErrorSetRefsStatic
		{
			get
			{
				return ClientServerOperationStatic.PossibleApErrorSetRefs = ClientServerOperationStatic.PossibleApErrorSetRefs ?? new ListDescriptorStatic("PossibleApErrorSetRefs");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARListDescriptor<IApplicationError> PossibleErrorRefs
		{
			get
			{
				possibleErrorRefsDescriptor = possibleErrorRefsDescriptor ?? new ARListDescriptor<IApplicationError>();
				if (!possibleErrorRefsDescriptor.IsInitialized)
				{
					possibleErrorRefsDescriptor.Initialize(this, PossibleErrorRefsStatic);
				}
				
				return possibleErrorRefsDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic PossibleErrorRefsStatic
		{
			get
			{
				return ClientServerOperationStatic.PossibleErrorRefs = ClientServerOperationStatic.PossibleErrorRefs ?? new ListDescriptorStatic("PossibleErrorRefs");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
				}
				
				return variationPointDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				return ClientServerOperationStatic.VariationPoint = ClientServerOperationStatic.VariationPoint ?? new PropertyDescriptorStatic("VariationPoint");
			}
		}
		
		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!IsSplitable)
			{
				yield break;
			}
	
			foreach (ISplittable splittable in base.GetSplittables())
			{
				yield return splittable;
			}
	
			foreach (IArgumentDataPrototype splittable in Arguments)
			{
				yield return splittable;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ClientServerOperation(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement childNode;
	
			// Read ARGUMENTS node and fill list. Handle Splitting and sort. Excess data will be deleted (important for non-Splitting case).
			if ((childNode = node.Element(node.Name.Namespace + "ARGUMENTS")) != null)
			{
				var referrables = ReferrablesDictionary.InitializeSplittable(Arguments);
				int sortIndex = 0;
				int orgSortIdx = 0;
				foreach (XElement xmlChild1 in childNode.Elements(childNode.Name.Namespace + "ARGUMENT-DATA-PROTOTYPE"))
				{
					var child = (ARObject) referrables.TryGetByKey(ArgumentDataPrototype.ParseSplitKey(this, xmlChild1), ref orgSortIdx);
					// Add new object to list with empty UUID.
					if (child == null)
					{
						child = (ARObject) Arguments.AddNew(false);
						((IIdentifiable)child).Uuid.Set(null); // Cleared for Export treatment of objects without UUID but XML_ID
						referrables.AddSplittable((ISplitCarrier)child);
					}
	
					child.TouchedByXmlRead = true;
					child.ReadFromXml(xmlChild1, ref atElement, protocol, true);
	
					if (!Arguments.IsDefaultSorting && sortIndex != orgSortIdx)
					{
						if (Arguments.TryMove((IArgumentDataPrototype)child, sortIndex))
						{
							referrables.Move(orgSortIdx, sortIndex);
						}
					}
	
					++sortIndex;
				}
			}
	
			// Delete elements not processed by xml read (not exists anymore).
			if (protocol.ImportMode() || !IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(Arguments, true);
			}
	
	
			// Read Attribute DIAG-ARG-INTEGRITY read and delete old value. Handle empty/missing elements
			if ((childNode = node.Element(node.Name.Namespace + "DIAG-ARG-INTEGRITY")) != null)
			{
				DiagArgIntegrity.Set((bool) childNode);
			}
			else if (clearNonSplits)
			{
				DiagArgIntegrity.Set(null);
			}
	
			// Read Attribute FIRE-AND-FORGET read and delete old value. Handle empty/missing elements
			if ((childNode = node.Element(node.Name.Namespace + "FIRE-AND-FORGET")) != null)
			{
				FireAndForget.Set((bool) childNode);
			}
			else if (clearNonSplits)
			{
				FireAndForget.Set(null);
			}
	
			// Read POSSIBLE-AP-ERROR-REFS node and fill list. Handle Splitting and sort. Empty list will be cleared.
			if (clearNonSplits)
			{
				PossibleApErrorRefs.Clear();
			}
	
			if ((childNode = node.Element(node.Name.Namespace + "POSSIBLE-AP-ERROR-REFS")) != null)
			{
				foreach (XElement xmlChild2 in childNode.Elements(childNode.Name.Namespace + "POSSIBLE-AP-ERROR-REF"))
				{
				    PossibleApErrorRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(xmlChild2, out var name, out var path, out var line, out var xmlid), name, path, line, xmlid);
				}
			  
			}
	
			// Read POSSIBLE-AP-ERROR-SET-REFS node and fill list. Handle Splitting and sort. Empty list will be cleared.
			if (clearNonSplits)
			{
				PossibleApErrorSetRefs.Clear();
			}
	
			if ((childNode = node.Element(node.Name.Namespace + "POSSIBLE-AP-ERROR-SET-REFS")) != null)
			{
				foreach (XElement xmlChild3 in childNode.Elements(childNode.Name.Namespace + "POSSIBLE-AP-ERROR-SET-REF"))
				{
				    PossibleApErrorSetRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(xmlChild3, out var name, out var path, out var line, out var xmlid), name, path, line, xmlid);
				}
			  
			}
	
			// Read POSSIBLE-ERROR-REFS node and fill list. Handle Splitting and sort. Empty list will be cleared.
			if (clearNonSplits)
			{
				PossibleErrorRefs.Clear();
			}
	
			if ((childNode = node.Element(node.Name.Namespace + "POSSIBLE-ERROR-REFS")) != null)
			{
				foreach (XElement xmlChild4 in childNode.Elements(childNode.Name.Namespace + "POSSIBLE-ERROR-REF"))
				{
				    PossibleErrorRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(xmlChild4, out var name, out var path, out var line, out var xmlid), name, path, line, xmlid);
				}
			  
			}
	
			// Read VARIATION-POINT read and delete old value. Handle empty/missing elements
			if ((childNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew();
				}
				((ARObject)VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol, true);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
	
		}

		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			
			if (Arguments.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null || Arguments.Any( i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("ARGUMENTS");
					foreach (var child in Arguments)
					{
						if (!IsSplitable || autosarProjectFile == null || child.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("ARGUMENT-DATA-PROTOTYPE");
							child.WriteToXml(writer,autosarProjectFile,writeNonSplits,null);
							writer.WriteEndElement();
						}
	
					}
					writer.WriteEndElement();
				}
			}
	
			if (DiagArgIntegrity.Value != null && writeNonSplits)
			{
				writer.WriteElementString("DIAG-ARG-INTEGRITY", DiagArgIntegrity.Value.Value ? "true" : "false");
			}
	
			if (FireAndForget.Value != null && writeNonSplits)
			{
				writer.WriteElementString("FIRE-AND-FORGET", FireAndForget.Value.Value ? "true" : "false");
			}
	
			if (PossibleApErrorRefs.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(PossibleApErrorRefs)))
			{
				writer.WriteStartElement("POSSIBLE-AP-ERROR-REFS");
		
				foreach (var reference in PossibleApErrorRefs.AUTOSARReferences)
				{
					if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
					{
						writer.WriteObjectReference(reference, "POSSIBLE-AP-ERROR-REF");
					}
				}
		
				writer.WriteEndElement();
			}
	
			if (PossibleApErrorSetRefs.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(PossibleApErrorSetRefs)))
			{
				writer.WriteStartElement("POSSIBLE-AP-ERROR-SET-REFS");
		
				foreach (var reference in PossibleApErrorSetRefs.AUTOSARReferences)
				{
					if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
					{
						writer.WriteObjectReference(reference, "POSSIBLE-AP-ERROR-SET-REF");
					}
				}
		
				writer.WriteEndElement();
			}
	
			if (PossibleErrorRefs.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(PossibleErrorRefs)))
			{
				writer.WriteStartElement("POSSIBLE-ERROR-REFS");
		
				foreach (var reference in PossibleErrorRefs.AUTOSARReferences)
				{
					if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
					{
						writer.WriteObjectReference(reference, "POSSIBLE-ERROR-REF");
					}
				}
		
				writer.WriteEndElement();
			}
	
			if (VariationPoint.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint)))
			{
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
		}
		
		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action == NotifyCollectionChangedAction.Reset)
			{
				if( descriptor == Arguments )
				{
					((ARObject)this).InternalFireStructureChangedToAutosarProjectFiles();
				}
			}
	
		}
	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs 
		{
			get
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic);
				}
				
				return autosarProjectFileRefsDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				return ClientServerOperationStatic.AutosarProjectFileRefs = ClientServerOperationStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				return ClientServerOperationStatic.ActiveSplitCarrierRef = ClientServerOperationStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef 
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, checkSet: CheckSetMainSplitCarrierRef);
				}
				
				return mainSplitCarrierRefDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				return ClientServerOperationStatic.MainSplitCarrierRef = ClientServerOperationStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				return ClientServerOperationStatic.ReadableSplitKey = ClientServerOperationStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment 
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
				}
				
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (AutosarProjectFileRefs.Any() || !IsSplitable)
			{
				return AutosarProjectFileRefs;
			}
			return base.GetAutosarProjectFileRefs();
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return Owner as ISplitCarrier;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable) 
			{
				Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var autosarProjectFile in GetAutosarProjectFileRefs())
			{
				autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			
			base.DeleteElement();
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null && IsSplitable)
			{
				ISplitCarrier sourceCarrier = this;
				Splittables.StoreForMove(sourceCarrier);
			}
			
			return base.TrySetOwner(value);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
			}
		}
		
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(DiagArgIntegrity))
			{
				DiagArgIntegrity.Set(null);
			}
	
			if (!splitKeyList.Contains(FireAndForget))
			{
				FireAndForget.Set(null);
			}
	
			if (!splitKeyList.Contains(PossibleApErrorRefs))
			{
				PossibleApErrorRefs.Clear();
			}
	
			if (!splitKeyList.Contains(PossibleApErrorSetRefs))
			{
				PossibleApErrorSetRefs.Clear();
			}
	
			if (!splitKeyList.Contains(PossibleErrorRefs))
			{
				PossibleErrorRefs.Clear();
			}
	
			if (!splitKeyList.Contains(VariationPoint))
			{
				VariationPoint.Clear();
			}
	
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			
			XElement childNode;
	
			if (!splitKeyList.Contains("DIAG-ARG-INTEGRITY") && node.Element(node.Name.Namespace + "DIAG-ARG-INTEGRITY") != null)
			{
				return true;
			}
	
			if (!splitKeyList.Contains("FIRE-AND-FORGET") && node.Element(node.Name.Namespace + "FIRE-AND-FORGET") != null)
			{
				return true;
			}
	
			if (!splitKeyList.Contains("POSSIBLE-AP-ERROR-REFS") && (childNode = node.Element(node.Name.Namespace + "POSSIBLE-AP-ERROR-REFS")) != null && !childNode.IsEmpty)
			{
				return true;
			}
	
			if (!splitKeyList.Contains("POSSIBLE-AP-ERROR-SET-REFS") && (childNode = node.Element(node.Name.Namespace + "POSSIBLE-AP-ERROR-SET-REFS")) != null && !childNode.IsEmpty)
			{
				return true;
			}
	
			if (!splitKeyList.Contains("POSSIBLE-ERROR-REFS") && (childNode = node.Element(node.Name.Namespace + "POSSIBLE-ERROR-REFS")) != null && !childNode.IsEmpty)
			{
				return true;
			}
	
			if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
			{
				return true;
			}
	
			return false;
		}
		
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if(base.HasNonSplits(splitKeyList))
			{
				return true;
			}
	
			if (!splitKeyList.Contains(DiagArgIntegrity) && DiagArgIntegrity.Value != null)
			{
				return true;
			}
	
			if (!splitKeyList.Contains(FireAndForget) && FireAndForget.Value != null)
			{
				return true;
			}
	
			if (!splitKeyList.Contains(PossibleApErrorRefs) && PossibleApErrorRefs.Cast<IApApplicationError>().Any())
			{
				return true;
			}
	
			if (!splitKeyList.Contains(PossibleApErrorSetRefs) && PossibleApErrorSetRefs.Cast<IApApplicationErrorSet>().Any())
			{
				return true;
			}
	
			if (!splitKeyList.Contains(PossibleErrorRefs) && PossibleErrorRefs.Cast<IApplicationError>().Any())
			{
				return true;
			}
	
			if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
			{
				return true;
			}
	
			return false;
		}
	
		
		public override bool IsSplitable 
		{
			get
			{
				if (Owner != null)
				{
					// Check whether the owning element is "IClientServerInterface"
					if (Owner is IClientServerInterface || Owner is IServiceInterface || Owner is IApplicationInterface) 
					{
						return Owner.IsSplitable;
					}
				}
	
				return false;
			}
		}
		
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}
		
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			string value;
	
			string value11 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			value = value11;
			if (!string.IsNullOrEmpty(value11))
			{
				result = value;
			}
	
			string value15 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			value = value15;
			if (!string.IsNullOrEmpty(value15))
			{
				result += $",{value}";
			}
			return result;
		}
		
		public override string SplitKey()
		{
			string result = string.Empty;
			string value;
	
			if (!string.IsNullOrEmpty(value = ShortName.Value))
			{
				result = value;
			}
	
			if (!string.IsNullOrEmpty(value = VariationPoint.Value?.ShortLabel.Value))
			{
				result += $",{value}";
			}
			return result;
		}
		
		
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
	
			VariationPoint.Value?.DeleteNonSplitProperties();
		}
		
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var result = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				result.Add(VariationPoint.Value.ShortLabel);
			}
	
			return result;
		}
		
		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (var sld in base.SplittableListDescriptors) 
				{ 
					yield return sld; 
				}
	
				yield return Arguments;
			}
		}
		
	}
}
