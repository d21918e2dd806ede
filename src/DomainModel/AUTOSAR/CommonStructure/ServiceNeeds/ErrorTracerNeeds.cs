namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	using System;
	using System.Xml;
	using System.Xml.Linq;
	using System.Linq;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Windows;
	using System.Windows.Controls;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;

	/// <summary>
	/// Needs of a service for an error tracer implementation.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 973)]
	public class ErrorTracerNeeds : ServiceNeeds, IErrorTracerNeeds
	{
		/// <summary>
		/// Initializes a new instance of this class. Its Name will be set to a default created by calling ElementNameHelper.CreateNewDefaultName, which becomes a sequential unique numbered name beginning with \"ErrorTracerNeeds\".
		/// </summary>
		/// <param name="owner">Element in which the new instance is to be created.</param>
		[GeneratedCode("AR", "")]
		public ErrorTracerNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName 
		{
			get
			{
				return "ErrorTracerNeeds";
			}
		}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="name">The name of this element.</param>
		/// <param name="owner">Element in which the new instance is to be created.</param>
		[GeneratedCode("AR", "")]
		public ErrorTracerNeeds(string name, BaseElement owner) : base (name, owner)
		{
		}

		/// <summary>
		///  The copy constructor with owner, needed by Copy.
		/// </summary>
		/// <param name="source">The source element for construction.</param>
		/// <param name="newOwner">The parent element owing the copies.</param>
		/// <param name="copyProtocol">Context object collecting information about the copying.</param>
		[GeneratedCode("AR", "")]
		protected ErrorTracerNeeds(ErrorTracerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Descriptor used to access the same-named sub-element.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private TracedFailuresDescriptor tracedFailuresDescriptor; 

		/// <summary>
		/// Descriptor used to access the same-named sub-element.
		/// </summary>
		[GeneratedCode("AR", "")]
		public ErrorTracerNeedsDescriptors.ITracedFailuresDescriptor TracedFailures
		{
			get 
			{
				this.tracedFailuresDescriptor = this.tracedFailuresDescriptor ?? new TracedFailuresDescriptor();
				if (!this.tracedFailuresDescriptor.IsInitialized)
				{
					this.tracedFailuresDescriptor.Initialize(this, TracedFailuresStatic, true);
				}
				return this.tracedFailuresDescriptor; 
			}
		}

		/// <summary>
		/// Descriptor used to access the same-named sub-element.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TracedFailuresStatic
		{
			get 
			{
				IListDescriptorStatic tracedFailuresStatic = ErrorTracerNeedsStatic.TracedFailures;
				if (tracedFailuresStatic == null)
				{
					tracedFailuresStatic = new ListDescriptorStatic("TracedFailures");
					ErrorTracerNeedsStatic.TracedFailures = tracedFailuresStatic;
				}
				return tracedFailuresStatic;
			}
		}
		/// <summary>
		/// A copy constructor, needed by Copy and CopyTo.
		/// </summary>
		/// <param name="newOwner">The parent element owing the copies.</param>
		/// <param name="copyProtocol">Context object collecting information about the copying.</param>
		/// <returns>A new instance of this class derived from <see cref="IBaseElement"/>.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ErrorTracerNeeds(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads the entity from the given <paramref name="node"/>.
		/// </summary>
		/// <param name="node">XElement to be read.</param>
		/// <param name="atElement">Current number of the elements being read as a consecutive number.</param>
		/// <param name="protocol">Context object collecting information about the XML reading.</param>
		/// <param name="clearNonSplits">If <c>true</c>, non-splits elements that are not read will be deleted. Otherwise they will remain.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement tracedFailures;
			if ((tracedFailures = node.Element(node.Name.Namespace + "TRACED-FAILURES")) != null)
			{
				ReferrablesDictionary sameNamedReferrables = ReferrablesDictionary.InitializeReferrable(this.TracedFailures);
				Referrable currentReferrable;
				int foundIndex = 0;
				int toIndex = 0;
				foreach (XElement childNode in tracedFailures.Elements())
				{
					switch (childNode.Name.LocalName)
					{
						case "DEVELOPMENT-ERROR":
							currentReferrable = (Referrable)sameNamedReferrables.TryGetByKey(childNode.Element(node.Name.Namespace + "SHORT-NAME").Value, out foundIndex);
							if(currentReferrable != null && !(currentReferrable is DevelopmentError))
							{ 
								sameNamedReferrables.RemoveReferrable(currentReferrable);
								currentReferrable.Delete();
								currentReferrable = null;
							}
							if (currentReferrable == null)
							{
								currentReferrable = (Referrable)this.TracedFailures.AddNewDevelopmentError(false);
								currentReferrable.Uuid.Set(null);
								sameNamedReferrables.AddReferrable(currentReferrable);
							}
							currentReferrable.TouchedByXmlRead = true;
							currentReferrable.ReadFromXml(childNode, ref atElement, protocol);
							if (!this.TracedFailures.IsDefaultSorting && toIndex != foundIndex && this.TracedFailures.TryMove((ITracedFailure)(DevelopmentError)currentReferrable, toIndex))
							{
								sameNamedReferrables.Move(foundIndex, toIndex);
							}
							toIndex++;
							continue;
						case "RUNTIME-ERROR":
							currentReferrable = (Referrable)sameNamedReferrables.TryGetByKey(childNode.Element(node.Name.Namespace + "SHORT-NAME").Value, out foundIndex);
							if(currentReferrable != null && !(currentReferrable is RuntimeError))
							{ 
								sameNamedReferrables.RemoveReferrable(currentReferrable);
								currentReferrable.Delete();
								currentReferrable = null;
							}
							if (currentReferrable == null)
							{
								currentReferrable = (Referrable)this.TracedFailures.AddNewRuntimeError(false);
								currentReferrable.Uuid.Set(null);
								sameNamedReferrables.AddReferrable(currentReferrable);
							}
							currentReferrable.TouchedByXmlRead = true;
							currentReferrable.ReadFromXml(childNode, ref atElement, protocol);
							if (!this.TracedFailures.IsDefaultSorting && toIndex != foundIndex && this.TracedFailures.TryMove((ITracedFailure)(RuntimeError)currentReferrable, toIndex))
							{
								sameNamedReferrables.Move(foundIndex, toIndex);
							}
							toIndex++;
							continue;
						case "TRANSIENT-FAULT":
							currentReferrable = (Referrable)sameNamedReferrables.TryGetByKey(childNode.Element(node.Name.Namespace + "SHORT-NAME").Value, out foundIndex);
							if(currentReferrable != null && !(currentReferrable is TransientFault))
							{ 
								sameNamedReferrables.RemoveReferrable(currentReferrable);
								currentReferrable.Delete();
								currentReferrable = null;
							}
							if (currentReferrable == null)
							{
								currentReferrable = (Referrable)this.TracedFailures.AddNewTransientFault(false);
								currentReferrable.Uuid.Set(null);
								sameNamedReferrables.AddReferrable(currentReferrable);
							}
							currentReferrable.TouchedByXmlRead = true;
							currentReferrable.ReadFromXml(childNode, ref atElement, protocol);
							if (!this.TracedFailures.IsDefaultSorting && toIndex != foundIndex && this.TracedFailures.TryMove((ITracedFailure)(TransientFault)currentReferrable, toIndex))
							{
								sameNamedReferrables.Move(foundIndex, toIndex);
							}
							toIndex++;
							continue;
						default:
							continue;
					}
				}
			}
			if (clearNonSplits)
			{
				XmlReaderHelper.DeleteUntouched(this.TracedFailures, true);
			}
		}

		/// <summary>
		/// Writes the data of the implementing element to the passed <paramref name="writer"/>.
		/// </summary>
		/// <param name="writer">XmlWriter for writing.</param>
		/// <param name="autosarProjectFile">AUTOSAR file for writing context.</param>
		/// <param name="writeNonSplits"><c>true</c>, if non-split data is to be written.</param>
		/// <param name="splitKeyList">Optional array of model element keys used for filtering written elements in split files.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (this.TracedFailures.Count > 0 & writeNonSplits)
			{
				writer.WriteStartElement("TRACED-FAILURES");
				foreach (ITracedFailure curTracedFailures in this.TracedFailures)
				{
					if(curTracedFailures.GetType() == typeof(DevelopmentError))
					{
						writer.WriteStartElement("DEVELOPMENT-ERROR");
					}
					else if(curTracedFailures.GetType() == typeof(RuntimeError))
					{
						writer.WriteStartElement("RUNTIME-ERROR");
					}
					else if(curTracedFailures.GetType() == typeof(TransientFault))
					{
						writer.WriteStartElement("TRANSIENT-FAULT");
					}
					curTracedFailures.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		#region non-splitable child deletion
		/// <summary>
		/// Deletes non-SplitableValue child elements that are not contained in the list of splitable elements.
		/// </summary>
		/// <param name="splitKeyList"> List of child elements that contain the elements that need to be deleted.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.TracedFailures)) { this.TracedFailures.Clear(); }
		}

		#endregion non-splitable child deletion
		#region split differences
		/// <summary>
		/// Determines, if there are elements in the XML element that will not be written into a split.
		/// </summary>
		/// <param name="node">XML element to be checked.</param>
		/// <param name="splitKeyList"> List of child elements that could be stored in split files.</param>
		/// <returns><c>true</c>, if there are elements with non-split behavior.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) return true;
			XElement autosarTracedFailures;
			if(!(splitKeyList.Contains("TRACED-FAILURES")) && (autosarTracedFailures = node.Element(node.Name.Namespace + "TRACED-FAILURES")) != null) return !autosarTracedFailures.IsEmpty;
			return false;
		}

		/// <summary>
		/// Determines, if there are elements in this instance that will not be written into a split.
		/// </summary>
		/// <param name="splitKeyList"> List of child elements that could be stored in split files.</param>
		/// <returns><c>true</c>, if there are elements with non-split behavior.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) return true;
			return !splitKeyList.Contains(this.TracedFailures) && TracedFailures.Any();
		}

		#endregion split differences
		/// <summary>
		/// The descriptor class holding descriptors for all sub elements of ErrorTracerNeeds.
		/// </summary>
		[DataContract]
		[GeneratedCode("AR", "")]
		internal class TracedFailuresDescriptor : ListDescriptor<ITracedFailure, TracedFailure>, ErrorTracerNeedsDescriptors.ITracedFailuresDescriptor
		{
			/// <summary>
			/// Gets all element type creation information that is currently valid for this descriptor.
			/// </summary>
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate (typeof(IDevelopmentError), () => this.AddNewDevelopmentError(false), () => this.CheckAddNewDevelopmentError());
					yield return new CreationDelegate (typeof(IRuntimeError), () => this.AddNewRuntimeError(false), () => this.CheckAddNewRuntimeError());
					yield return new CreationDelegate (typeof(ITransientFault), () => this.AddNewTransientFault(false), () => this.CheckAddNewTransientFault());
				}
			}
			/// <summary>
			/// Adds a new instance of DevelopmentError to the ErrorTracerNeeds child object and returns it.
			/// </summary>
			/// <param name="configure">If true, the configuration window will appear for the new object.</param>
			/// <returns>The added instance of DevelopmentError.</returns>
			[GeneratedCode("AR", "")]
			public IDevelopmentError AddNewDevelopmentError(bool configure = false)
			{
				IDevelopmentError result;
				BaseElement.EvaluateResultForException(this.TryAddNewDevelopmentError(out result, configure));
				return result;
			}

			/// <summary>
			/// Tries to add a new instance of DevelopmentError to the ErrorTracerNeeds child object and returns it.
			/// </summary> <param name="value">The instance of DevelopmentError that has been created.</param>
			/// <param name="configure">If true, the configuration window will appear for the new object.</param>
			/// <returns><see cref="ElementCheckResult.ElementAdded"/>, if the element was successfully added.
			/// A failure result otherwise.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewDevelopmentError(out IDevelopmentError value, bool configure = false)
			{
				return TryAddNewGeneric<DevelopmentError, IDevelopmentError>(() => new DevelopmentError ((ErrorTracerNeeds)(object)Owner), null, out value, configure);
			}

			/// <summary>
			/// Tests, whether it is possible to add a new instance of DevelopmentError to this list.
			/// </summary>
			/// <returns><see cref="ElementCheckResult.ElementAdded"/>, if a new instance can be added.
			/// If the new instance cannot be added, a failure result indicates the reason.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewDevelopmentError()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Adds a new instance of RuntimeError to the ErrorTracerNeeds child object and returns it.
			/// </summary>
			/// <param name="configure">If true, the configuration window will appear for the new object.</param>
			/// <returns>The added instance of RuntimeError.</returns>
			[GeneratedCode("AR", "")]
			public IRuntimeError AddNewRuntimeError(bool configure = false)
			{
				IRuntimeError result;
				BaseElement.EvaluateResultForException(this.TryAddNewRuntimeError(out result, configure));
				return result;
			}

			/// <summary>
			/// Tries to add a new instance of RuntimeError to the ErrorTracerNeeds child object and returns it.
			/// </summary> <param name="value">The instance of RuntimeError that has been created.</param>
			/// <param name="configure">If true, the configuration window will appear for the new object.</param>
			/// <returns><see cref="ElementCheckResult.ElementAdded"/>, if the element was successfully added.
			/// A failure result otherwise.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewRuntimeError(out IRuntimeError value, bool configure = false)
			{
				return TryAddNewGeneric<RuntimeError, IRuntimeError>(() => new RuntimeError ((ErrorTracerNeeds)(object)Owner), null, out value, configure);
			}

			/// <summary>
			/// Tests, whether it is possible to add a new instance of RuntimeError to this list.
			/// </summary>
			/// <returns><see cref="ElementCheckResult.ElementAdded"/>, if a new instance can be added.
			/// If the new instance cannot be added, a failure result indicates the reason.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewRuntimeError()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Adds a new instance of TransientFault to the ErrorTracerNeeds child object and returns it.
			/// </summary>
			/// <param name="configure">If true, the configuration window will appear for the new object.</param>
			/// <returns>The added instance of TransientFault.</returns>
			[GeneratedCode("AR", "")]
			public ITransientFault AddNewTransientFault(bool configure = false)
			{
				ITransientFault result;
				BaseElement.EvaluateResultForException(this.TryAddNewTransientFault(out result, configure));
				return result;
			}

			/// <summary>
			/// Tries to add a new instance of TransientFault to the ErrorTracerNeeds child object and returns it.
			/// </summary> <param name="value">The instance of TransientFault that has been created.</param>
			/// <param name="configure">If true, the configuration window will appear for the new object.</param>
			/// <returns><see cref="ElementCheckResult.ElementAdded"/>, if the element was successfully added.
			/// A failure result otherwise.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewTransientFault(out ITransientFault value, bool configure = false)
			{
				return TryAddNewGeneric<TransientFault, ITransientFault>(() => new TransientFault ((ErrorTracerNeeds)(object)Owner), null, out value, configure);
			}

			/// <summary>
			/// Tests, whether it is possible to add a new instance of TransientFault to this list.
			/// </summary>
			/// <returns><see cref="ElementCheckResult.ElementAdded"/>, if a new instance can be added.
			/// If the new instance cannot be added, a failure result indicates the reason.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewTransientFault()
			{
				return CheckAddNewGeneric(null);
			}
		}
	}
}
