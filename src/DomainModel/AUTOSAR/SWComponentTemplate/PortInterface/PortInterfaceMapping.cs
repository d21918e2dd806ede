namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;

	/// <summary>
	/// Implementation of M2::AUTOSAR::SWComponentTemplate::PortInterfaceMapping.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 198)]
	public abstract class PortInterfaceMapping : Identifiable, IPortInterfaceMapping
	{
		/// <summary>
		/// gets all mappings of this mapping set
		/// </summary>
		/// <returns></returns>
		public abstract IEnumerable<IInterfaceElementMappingBase> GetMappings();

		/// <summary>
		/// tests both sides of all mappings to have the same parent interface
		/// </summary>
		/// <param name="report"></param>
		/// <param name="leftInterface"></param>
		/// <param name="rightInterface"></param>
		/// <returns></returns>
		internal abstract bool TestSidesFromSameInterface(IList<RawMessage> report, out IPortInterface leftInterface, out IPortInterface rightInterface);

		/// <summary>
		/// gets the mapping of the specified element recursively into aggregated (e.g. port argument) elements
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public virtual IAutosarDataPrototype GetMappingForDataPrototype(IAutosarDataPrototype value)
		{
			return null;
		}

		/// <summary>
		/// Gets the mapped interface element.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="resultingMapping">The resulting mapping.</param>
		/// <returns>the mapped interface element for the given value</returns>
		public virtual IIdentifiable GetMappedInterfaceElement(IIdentifiable value, out IBaseElement resultingMapping)
		{
			resultingMapping = null;
			foreach (var mapping in GetMappings())
			{
				if (mapping.GetFirstElement() == value)
				{
					resultingMapping = mapping;
					return mapping.GetSecondElement();
				}

				if (mapping.GetSecondElement() == value)
				{
					resultingMapping = mapping;
					return mapping.GetFirstElement();
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the mapped interface element.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>the mapped interface elements for the given value as a list of tupples one containing the "mapping result" the other one containing the "mapping source"</returns>
		public virtual IList<Tuple<IIdentifiable, IBaseElement>> GetMappedInterfaceElement(IIdentifiable value)
		{
			List<Tuple<IIdentifiable, IBaseElement>> result = null;
			byte usageIndicator = 0;
			foreach (var mapping in GetMappings())
			{
				if (mapping.GetFirstElement() == value && usageIndicator != 2)
				{
					usageIndicator = 1;
					if (result == null)
					{
						result = new List<Tuple<IIdentifiable, IBaseElement>>();
					}

					result.Add(new Tuple<IIdentifiable, IBaseElement>(mapping.GetSecondElement(), mapping));
				}
				else if (mapping.GetSecondElement() == value && usageIndicator != 1)
				{
					usageIndicator = 2;
					if (result == null)
					{
						result = new List<Tuple<IIdentifiable, IBaseElement>>();
					}

					result.Add(new Tuple<IIdentifiable, IBaseElement>(mapping.GetFirstElement(), mapping));
				}
			}

			return result;
		}

		/// <summary>
		/// test the port integrity
		/// </summary>
		/// <param name="report">can be null; list to add integrity messages if specified</param>
		/// <param name="connector"></param>
		/// <returns>
		/// null: no 'mapped to port' defined
		/// true: every element is mapped to an element which is a child of one of the two ports of the connector
		/// false: at least one element is mapped to an element without a correct port
		/// </returns>
		internal bool CheckMappingToPortIntegrity(IList<RawMessage> report, ISwConnector connector)
		{
			IPortPrototype leftPort = connector.GetLeftPortPrototype();
			IPortPrototype rightPort = connector.GetRightPortPrototype();

			if (leftPort == null || rightPort == null)
			{
				return (bool)ElementCheckResult.Empty;
			}

			IPortInterface leftInterface = leftPort.GetInterface();
			IPortInterface rightInterface = rightPort.GetInterface();

			if (leftInterface == null || rightInterface == null)
			{
				return (bool)ElementCheckResult.Empty;
			}

			var userMessages = new List<RawMessage>();
			foreach (var mapping in GetMappings())
			{
				if ((mapping.GetFirstElement() != null) && (mapping.GetSecondElement() != null))
				{
					if (mapping.GetFirstElement().Owner != leftInterface || mapping.GetSecondElement().Owner != rightInterface)
					{
						if (mapping.GetFirstElement().Owner != rightInterface || mapping.GetSecondElement() != leftInterface.Owner)
						{
							if ((mapping.GetFirstElement().Owner != leftInterface) && (mapping.GetFirstElement().Owner != rightInterface))
							{
								userMessages.Add(SoftwareSystemsMessages.InvalidMappingToPortIntegrityMessage(mapping.GetFirstElement().Owner, mapping.GetFirstElement(), mapping, leftPort, leftInterface, rightPort, rightInterface));
							}

							if ((mapping.GetSecondElement().Owner != leftInterface) && (mapping.GetSecondElement().Owner != rightInterface))
							{
								userMessages.Add(SoftwareSystemsMessages.InvalidMappingToPortIntegrityMessage(mapping.GetSecondElement().Owner, mapping.GetSecondElement(), mapping, leftPort, leftInterface, rightPort, rightInterface));
							}
						}
					}
				}
			}

			if (userMessages.Count > 0)
			{
				if (report != null)
				{
					foreach (var userMessage in userMessages)
					{
						report.Add(userMessage);
					}
				}

				return false;
			}

			return true;
		}

		/// <summary>
		/// notifies the modified observers and propagates the modification
		/// </summary>
		/// <param name="e"></param>
		protected override void PropagateModified(IPropagateChangedEventArgs e)
		{
			NotifyModifiedObservers(e);
			base.PropagateModified(e);
		}

		#region IMappingSet Members

		/// <summary>
		/// test standalone (consistsTo - see below) and connector-consistency (consistsWith) permissions for mapping sets
		/// </summary>
		/// <param name="connector"></param>
		/// <returns>true if the permission is granted to edit the portinterface mapping</returns>
		public bool CheckOverallConsistency(ISwConnector connector)
		{
			return CheckStandaloneConsistency(null) && CheckConsistencyWithConnector(null, connector);
		}

		/// <summary>
		/// Returns whether the PortInterfaceMapping consists to also the mappings of a given IMappingSet (e.g. SenderReceiverPortInterfaceMapping or ClientServerPortInterfaceMapping).
		/// </summary>
		/// <param name="report">can be null; list to add integrity messages if specified</param>
		/// <returns></returns>
		public virtual bool CheckStandaloneConsistency(IList<RawMessage> report)
		{
			bool sidesConsistent = TestSidesFromSameInterface(report, out var leftInterface, out var rightInterface);
			if (!sidesConsistent && (report == null))
			{
				return false;
			}

			if (leftInterface != null && (leftInterface == rightInterface))
			{
				if (report != null)
				{
					report.Add(SoftwareSystemsMessages.DifferentInterfacesForMappingRequired(this));
					sidesConsistent = false;
				}
				else
				{
					return false;
				}
			}

			return TestNoMultiMappingsOnBothSide(report) && sidesConsistent;
		}

		/// <summary>
		/// Tests if the same element is mapped multiple times on any side
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		internal bool TestNoMultiMappingsOnBothSide(IList<RawMessage> report)
		{
			var leftSideCounters = new Dictionary<IReferrable, uint>();
			var rightSideCounters = new Dictionary<IReferrable, uint>();

			foreach (var mapping in this.GetMappings())
			{
				uint localMapping;
				var firstElement = mapping.GetFirstElement();
				if (firstElement != null)
				{
					if (leftSideCounters.TryGetValue(firstElement, out localMapping))
					{
						leftSideCounters[firstElement] = ++localMapping;
					}
					else
					{
						leftSideCounters[firstElement] = 1;
					}
				}

				var secondElement = mapping.GetSecondElement();
				if (secondElement != null)
				{
					if (rightSideCounters.TryGetValue(secondElement, out localMapping))
					{
						rightSideCounters[secondElement] = ++localMapping;
					}
					else
					{
						rightSideCounters[secondElement] = 1;
					}
				}
			}

			var leftSideMultiMapCandidates = leftSideCounters.Where(a => (a.Value > 1)).Select(a => a.Key).ToArray();
			var rightSideMultiMapCandidates = rightSideCounters.Where(a => (a.Value > 1)).Select(a => a.Key).ToArray();

			if (leftSideMultiMapCandidates.Any() && rightSideMultiMapCandidates.Any())
			{
				if (report != null)
				{
					var userMessage = SoftwareSystemsMessages.MultiMappingsOnBothSides(this);
					foreach (var multiMapCandidate in leftSideMultiMapCandidates)
					{
						userMessage.AddChild(SoftwareSystemsMessages.SingleElement(multiMapCandidate));
					}

					foreach (var multiMapCandidate in rightSideMultiMapCandidates)
					{
						userMessage.AddChild(SoftwareSystemsMessages.SingleElement(multiMapCandidate));
					}

					report.Add(userMessage);
				}

				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns whether an IMappingSet object consists also to the mappings of a given ISwConnector.
		/// </summary>
		/// <param name="report">can be null; list to add integrity messages if specified</param>
		/// <param name="connector"></param>
		/// <returns></returns>
		public virtual bool CheckConsistencyWithConnector(IList<RawMessage> report, ISwConnector connector)
		{
			return CheckMappingToPortIntegrity(report, connector) && CheckMultimapOnReceiver(report, connector);
		}

		private static void IncMappingCounter(Dictionary<IReferrable, uint> mappingCounters, IReferrable element)
		{
			uint localCount;
			if (mappingCounters.TryGetValue(element, out localCount))
			{
				mappingCounters[element] = ++localCount;
			}
			else
			{
				mappingCounters[element] = 1;
			}
		}

		private bool CheckMultimapOnReceiver(IList<RawMessage> report, ISwConnector connector)
		{
			var receiverInterface = connector.GetLogicalReceiverPort()?.GetInterface();
			bool overallResult = true;
			var mappingCounters = new Dictionary<IReferrable, uint>();

			foreach (var mapping in GetMappings())
			{
				var firstElement = mapping.GetFirstElement();
				var secondElement = mapping.GetSecondElement();
				if ((firstElement != null) && (secondElement != null))
				{
					if (receiverInterface == null)
					{
						IncMappingCounter(mappingCounters, firstElement);
						IncMappingCounter(mappingCounters, secondElement);
						overallResult &= mapping.CheckSubElementMultimap(report, connector, mapping.GetFirstElement() as IAutosarDataPrototype, true);
						overallResult &= mapping.CheckSubElementMultimap(report, connector, mapping.GetSecondElement() as IAutosarDataPrototype, false);
						if ((report == null) && !overallResult)
						{
							return false;
						}
					}
					else
					{
						if (firstElement.Owner == receiverInterface)
						{
							IncMappingCounter(mappingCounters, firstElement);
							overallResult &= mapping.CheckSubElementMultimap(report, connector, mapping.GetFirstElement() as IAutosarDataPrototype, true);
							if ((report == null) && !overallResult)
							{
								return false;
							}
						}

						if (secondElement.Owner == receiverInterface)
						{
							IncMappingCounter(mappingCounters, secondElement);
							overallResult &= mapping.CheckSubElementMultimap(report, connector, mapping.GetSecondElement() as IAutosarDataPrototype, false);
							if ((report == null) && !overallResult)
							{
								return false;
							}
						}
					}
				}
			}

			foreach (var mappingCounter in mappingCounters.Where(a => (a.Value > 1)).Select(a => a.Key))
			{
				overallResult = false;
				if (report == null)
				{
					break;
				}

				report.Add(SoftwareSystemsMessages.CheckMultimapOnSender(this, mappingCounter));
			}

			return overallResult;
		}

		#endregion

		#region getter/setter PortInterfaceMapping.variationPoint

		/// <summary>
		/// Desribes the descriptor for the property PortInterfaceMapping.variationPoint
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref="PortInterfaceMapping"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <remarks>ctor: as child</remarks>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public PortInterfaceMapping(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Gets the default name of the meta model element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "PortInterfaceMapping";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PortInterfaceMapping"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="owner">The owner.</param>
		/// <remarks>ctor: as child</remarks>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public PortInterfaceMapping(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">Source object for the copy.</param>
		/// <param name="newOwner">The owner of the copied element (clone owner).</param>
		/// <param name="copyProtocol">Copy protocol for managing already copied elements</param>
		/// <remarks>copy ctor: copy from source</remarks>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected PortInterfaceMapping(
			PortInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Gets the property descriptor for the property PortInterfaceMapping.variationPoint.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor
					?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(
						this,
						VariationPointStatic,
						() => new VariationPoint(this),
						true);
				}

				return variationPointDescriptor;
			}
		}

		/// <summary>
		/// Gets the static property descriptor for the property PortInterfaceMapping.variationPoint.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				return PortInterfaceMappingStatic.VariationPoint ?? (PortInterfaceMappingStatic.VariationPoint =
					new PropertyDescriptorStatic("VariationPoint"));
			}
		}

		#endregion

		/// <summary>
		/// Initializes the element with the information of the xml node. If it is not a split carrier,
		/// the property values are removed before initialization.
		/// </summary>
		/// <param name="node">XML node with the element information.</param>
		/// <param name="atElement">Id of the element. Property values are removed if it is not a split carrier (in this case atElement is 0).</param>
		/// <param name="protocol">The protocol.</param>
		/// <param name="clearNonSplits">if set to <c>true</c> [clear non splits].</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var childNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
			if (childNode != null)
			{
				if (this.VariationPoint.Value == null)
				{
					this.VariationPoint.SetNew(false);
				}

				this.VariationPoint.Value.ReadFromXml(childNode, ref atElement, protocol, true);
			}
			else if (clearNonSplits)
			{
				if (this.VariationPoint.Value != null)
				{
					this.VariationPoint.Clear();
				}
			}
		}

		/// <summary>
		/// Initializes the XML element with the information of the element.
		/// </summary>
		/// <param name="writer">XML writer with the current position.</param>
		/// <param name="autosarProjectFile">AUTOSAR project file to be written.</param>
		/// <param name="writeNonSplits">Write non splitable child elements.</param>
		/// <param name="splitKeyList">List with properties to be written on the current split node / file.</param>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(
			XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (this.VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		#region split handling

		#region getter/setter PortInterfaceMapping.autosarProjectFileRefs

		/// <summary>
		/// Describes the descriptor for the property PortInterfaceMapping.autosarProjectFileRefs
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		/// <summary>
		/// Gets the iORListDescriptor for the property "autosarProjectFileRefs".
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor
					?? new ORListDescriptor<IAutosarProjectFile>();
				if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(
						this,
						AutosarProjectFileRefsStatic,
						true,
						null,
						null,
						null);
				}

				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// Gets the static list descriptor for the property PortInterfaceMapping.autosarProjectFileRefs.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				return PortInterfaceMappingStatic.AutosarProjectFileRefs
					?? (PortInterfaceMappingStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
			}
		}

		#endregion

		#region getter/setter PortInterfaceMapping.activeSplitCarrierRef

		/// <summary>
		/// Describes the descriptor for the property PortInterfaceMapping.activeSplitCarrierRef
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		/// <summary>
		/// Declares the name string of the property PortInterfaceMapping.activeSplitCarrierRef.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				return PortInterfaceMappingStatic.ActiveSplitCarrierRef
					?? (PortInterfaceMappingStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
			}
		}

		#endregion

		#region getter/setter PortInterfaceMapping.mainSplitCarrierRef

		/// <summary>
		/// Describes the descriptor for the property PortInterfaceMapping.mainSplitCarrierRef
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		/// <summary>
		/// Gets the IORPropertyDescriptor for the property "mainSplitCarrierRef".
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor
					?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(
						this,
						MainSplitCarrierRefStatic,
						false,
						false,
						null,
						CheckSetMainSplitCarrierRef);
				}

				return mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// Gets the static property descriptor for the property PortInterfaceMapping.mainSplitCarrierRef.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				return PortInterfaceMappingStatic.MainSplitCarrierRef
					?? (PortInterfaceMappingStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
			}
		}

		#endregion

		#region getter/setter PortInterfaceMapping.readableSplitKeys

		/// <summary>
		/// Describes the descriptor for the property PortInterfaceMapping.readableSplitKeys
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		/// <summary>
		/// Declares the name string of the property PortInterfaceMapping.readableSplitKeys.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				return PortInterfaceMappingStatic.ReadableSplitKey
					?? (PortInterfaceMappingStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
			}
		}

		#endregion

		#region getter/setter PortInterfaceMapping.uniqueAutosarProjectFileAssignment

		/// <summary>
		/// Describes the descriptor for the property PortInterfaceMapping.uniqueAutosarProjectFileAssignment
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		/// <summary>
		/// Gets the iReadOnlyPropertyDescriptor for the property "uniqueAutosarProjectFileAssignment".
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor
					= uniqueAutosarProjectFileAssignmentDescriptor
						?? new ReadOnlyPropertyDescriptor<bool>();
				if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
						this,
						CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
						() => HasUniqueAutosarProjectFile(),
						false,
						null);
				}

				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// Gets the static property descriptor for the property PortInterfaceMapping.uniqueAutosarProjectFileAssignment.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				return CollectableElementStatic.UniqueAutosarProjectFileAssignment
					?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment =
					new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
			}
		}

		#endregion

		/// <summary>
		/// Gets the Autosar project file refs.
		/// </summary>
		/// <returns>Only the first splittable file, if created by the user only.
		/// Otherwise it returns all AUTOSAR project files.</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (AutosarProjectFileRefs.Any() || !IsSplitable)
			{
				return AutosarProjectFileRefs;
			}

			return base.GetAutosarProjectFileRefs();
		}

		/// <summary>
		/// Checks whether the property "uniquesAutosarProjectFileAssignment" is true.
		/// </summary>
		/// <returns>true, if property's value is true.
		/// false otherwise.</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// Checks whether the AUTOSAR project file is container as value.
		/// </summary>
		/// <param name="file">To check for a specific AUTOSAR project file.</param>
		/// <returns>true, if element is assigned to the specified AUTOSAR project file.
		/// false otherwise.</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Copy the element with its properties from the source file into the destination AUTOSAR project file.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Test if it is possible to copy the element with its properties from the source file into the destination AUTOSAR project file.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		/// <returns>An ElementCheckResult object containing details</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(
			IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Copy the complete element with its properties into a new AUTOSAR project file.
		/// Only the references and contained element are removed from the old one (AUTOSAR project file).
		/// </summary>
		/// <param name="target"></param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Test if it is possible to copy the complete element with its properties into a new AUTOSAR project file.
		/// Only the references and contained element are removed from the old one (AUTOSAR project file).
		/// </summary>
		/// <param name="target"></param>
		/// <returns>An ElementCheckResult object containing details</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
		}

		/// <summary>
		/// Add the element as a new split to the specified file with its properties and children.
		/// </summary>
		/// <param name="target"></param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Test if it is possible to add the element as a new split to the specified file with its properties and children.
		/// </summary>
		/// <param name="target"></param>
		/// <returns>An ElementCheckResult object containing details</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Provides the AUTOSAR project file the element is added to, if a new child element is added to this element.
		/// </summary>
		/// <returns>Targeted AUTOSAR project file for the new child element.</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// Gets the owner, if it's a split carrier.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return Owner as ISplitCarrier;
			}
		}

		/// <summary>
		/// Adds the AUTOSAR project file to this element's list of AUTOSAR project files but doesn't synchronize with
		/// the list of containing split carriers.
		/// </summary>
		/// <param name="target">AUTOSAR project file beeing set.</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// Removes the AUTOSAR project file from this element's list of AUTOSAR project files but doesn't synchronize with
		/// the list of containing split carriers.
		/// </summary>
		/// <param name="target">AUTOSAR project file beeing removed.</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// Obtains the stored list of references to AUTOSAR project files but doesn't query the list of references to AUTOSAR project files.
		/// </summary>
		/// <returns>List of stored AUTOSAR project file references.</returns>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		/// <summary>
		/// Initializes the AUTOSAR project file reference of the splittable information for this element
		/// and its children.
		/// </summary>
		/// <param name="suppressEvent">Whether to suppress event to be thrown during the whole operation.</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// Deletes the AUTOSAR project file associations of the element
		/// and its children and fire split event before actual removal.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var autosarProjectFileRef in this.GetAutosarProjectFileRefs())
			{
				autosarProjectFileRef.InternalFireSplitAssignmentChanged(
					NotifyCollectionChangedAction.Remove, this);
			}

			base.DeleteElement();
		}

		/// <summary>
		/// Initializes the copy after deep copy was performed.
		/// </summary>
		/// <param name="copyProtocol">Copy protocol.</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// Sets the owner.
		/// </summary>
		/// <param name="value">The owner to be set.</param>
		/// <returns>User messages container</returns>
		/// <exception cref="System.NotSupportedException">Is thrown if 'value' is not usable as an owner.</exception>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			// Store AutosarProjectFile for this element before claim changes to elements' list
			if (Owner != null)
			{
				if (IsSplitable)
				{
					Splittables.StoreForMove(this);
				}
			}

			return base.TrySetOwner(value);
		}

		/// <summary>
		/// Informs AUTOSAR project files about structure change of this split carrier element.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		/// <summary>
		/// Deletes the non split properties. All properties are removed, which content should no be written in the splitkeylist.
		/// </summary>
		/// <param name="splitKeyList">The list to specify, whether a non splitable property should be removed.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.VariationPoint))
			{
				this.VariationPoint.Clear();
			}
		}

		/// <summary>
		/// Handles the case AR_AUTOSAR_Element_04334 deletion of non split properties when a property is removed from splitkey
		/// </summary>
		/// <param name="node">The root XML element of the element to be checked for non-split properties.</param>
		/// <param name="splitKeyList">The list of split keys.</param>
		/// <returns>
		/// True, if there are any non-split properties; false otherwise.
		/// </returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("VARIATION-POINT")
				&& node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether this instance has non splits.
		/// </summary>
		/// <param name="splitKeyList">The split key list.</param>
		/// <returns>
		///   <c>true</c> if [has non splits]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether this instance is a standalone splitable.
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance is splitable; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsSplitable
		{
			get
			{
				return Owner != null && Owner.IsSplitable;
			}
		}

		/// <summary>
		/// Fills an own instance of splitKeyList with the own instance of readableSplitKey.
		/// </summary>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(this.VariationPoint);
		}
		#endregion
	}
}
