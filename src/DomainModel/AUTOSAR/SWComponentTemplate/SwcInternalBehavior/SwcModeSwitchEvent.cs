using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// Event that is raised when a mode switch occurs.
	/// </summary>
	[DataContract( IsReference = true )]
	[ContextIDAttribute( 0x65, 700, 313 )]
	public class SwcModeSwitchEvent : RTEEvent, ISwcModeSwitchEvent
	{
		/// <summary>
		/// Creates an element with an default name within desired parent.
		/// </summary>
		/// <param name="owner">Parent of the new element.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public SwcModeSwitchEvent(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// Defines the default name for an element of this class.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private static string DefaultName { get { return @"SwcModeSwitchEvent"; } }

		/// <summary>
		/// Creates an element with desired name within desired parent.
		/// </summary>
		/// <param name="name">Name of the new element.</param>
		/// <param name="owner">Parent of the new element.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public SwcModeSwitchEvent(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected SwcModeSwitchEvent(SwcModeSwitchEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Returns the type-dependent data of the property named 'activation'.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<ModeActivationKindEnum> Activation
		{
			get
			{
				activationDescriptor = activationDescriptor ?? new PrimitiveDescriptor<ModeActivationKindEnum>();
				if (!activationDescriptor.IsInitialized)
				{
					activationDescriptor.Initialize(this, ActivationStatic, true);
				}

				return activationDescriptor;
			}
		}

		/// <summary>
		/// Returns the type-dependent data of the static model of the property named 'activation'.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ActivationStatic
		{
			get
			{
				var result = SwcModeSwitchEventStatic.Activation;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Activation");
					SwcModeSwitchEventStatic.Activation = result;
				}

				return result;
			}
		}

		/// <summary>
		/// Returns the type-dependent data of the property named 'modeIrefs'.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IRModeInAtomicSwcInstanceRef> ModeIrefs
		{
			get
			{
				modeIrefsDescriptor = modeIrefsDescriptor ?? new CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef>();
				if (!modeIrefsDescriptor.IsInitialized)
				{
					modeIrefsDescriptor.Initialize(this, ModeIrefsStatic, () => new RModeInAtomicSwcInstanceRef(this), true, 0, 2, true);
				}

				return modeIrefsDescriptor;
			}
		}

		/// <summary>
		/// Returns the type-dependent data of the static model of the property named 'modeIrefs'.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic ModeIrefsStatic
		{
			get
			{
				var result = SwcModeSwitchEventStatic.ModeIrefs;
				if (result == null)
				{
					result = new ListDescriptorStatic("ModeIrefs");
					SwcModeSwitchEventStatic.ModeIrefs = result;
				}

				return result;
			}
		}

		/// <summary>
		/// Creates an object of this type as an element for copying and returns it.
		/// </summary>
		/// <param name="newOwner">Parent of the new element.</param>
		/// <param name="copyProtocol">Used for copying.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwcModeSwitchEvent(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Configures the newly created object.
		/// It is usually used to configure property defaults.
		/// It is necessary for correct working of the class if there are some mandatory relations
		/// besides attributes, for example mandatory properties, properties with mandatory sub-properties, 
		/// references with lowerMultiplicity > 0.
		/// </summary>
		protected override void Configure()
		{
			base.Configure();
			Activation.Set(ModeActivationKindEnum.OnTransition);
		}

		/// <summary>
		/// Reads a XML element and sets the values for this instance, if possible.
		/// </summary>
		/// <param name="node">XML element to be read.</param>
		/// <param name="atElement">insert position of elements - will be increased when setting multiReference values.</param>
		/// <param name="protocol">Protocoll in which all steps are recorded.</param>
		/// <param name="clearNonSplits">Indicates whether to reset properties that are not splittable.</param>
		public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			// index of the next list element to be read
			var idxStart = 0;

			System.Xml.Linq.XElement currentNode;
			if (null != (currentNode = node.Element(node.Name.Namespace + "ACTIVATION")))
			{
				switch (currentNode.Value)
				{
					case "ON-ENTRY":
						Activation.Set(ModeActivationKindEnum.OnEntry);
						break;

					case "ON-EXIT":
						Activation.Set(ModeActivationKindEnum.OnExit);
						break;

					case "ON-TRANSITION":
						Activation.Set(ModeActivationKindEnum.OnTransition);
						break;
				}
			}
			else
			{
				if (clearNonSplits)
				{
					Activation.Set(ModeActivationKindEnum.Undef);
				}
			}

			if (null != (currentNode = node.Element(node.Name.Namespace + "MODE-IREFS")))
			{
				idxStart = clearNonSplits ? 0 : ModeIrefs.Count;

				foreach (var nodeElem in currentNode.Elements(currentNode.Name.Namespace + "MODE-IREF"))
				{
					if (ModeIrefs.Count == idxStart)
					{
						ModeIrefs.AddNew(false).ReadFromXml(nodeElem, ref atElement, protocol);
					}
					else
					{
						ModeIrefs.ElementAt(idxStart).ReadFromXml(nodeElem, ref atElement, protocol);
					}

					idxStart++;
				}
			}

			if (clearNonSplits)
			{
				while (ModeIrefs.Count > idxStart)
				{
					ModeIrefs.Last().Delete();
				}
			}
		}

		/// <summary>
		/// Writes this instance to a XML element, with the provided childs, if possible.
		/// 
		/// It will be checked recursively that all contained elements are consistent.
		/// </summary>
		/// <param name="writer">XML writer.</param>
		/// <param name="autosarProjectFile">AUTOSAR project file.</param>
		/// <param name="writeNonSplits">Indicates whether also the non splittable part should be written.</param>
		/// <param name="splitKeyList">List of descriptors splittable for current split carrier.
		/// Used to take over parts possibly split by the current split carrier.
		/// This is only used for internal SplitPartHandlers.</param>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);

			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (writeNonSplits)
			{
				switch (Activation.Value)
				{
					case ModeActivationKindEnum.OnEntry:
						writer.WriteElementString("ACTIVATION", "ON-ENTRY");
						break;

					case ModeActivationKindEnum.OnExit:
						writer.WriteElementString("ACTIVATION", "ON-EXIT");
						break;

					case ModeActivationKindEnum.OnTransition:
						writer.WriteElementString("ACTIVATION", "ON-TRANSITION");
						break;
				}
			}

			if ((ModeIrefs.Count > 0) && writeNonSplits)
			{
				writer.WriteStartElement("MODE-IREFS");
				foreach (var element in ModeIrefs)
				{
					writer.WriteStartElement("MODE-IREF");
					element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Fills the list with the descriptors that form the split key.
		/// </summary>
		/// <param name="splitKeyList">The split key list to be filled</param>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			// delete all NonSplitable Attributes and Items not in the splitkey list
			if (!splitKeyList.Contains(Activation))
			{
				Activation.Set(ModeActivationKindEnum.Undef);
			}

			if (!splitKeyList.Contains(ModeIrefs))
			{
				ModeIrefs.Clear();
			}
		}

		protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("ACTIVATION"))
			{
				if (node.Element(node.Name.Namespace + "ACTIVATION") != null)
				{
					return true;
				}
			}

			if (!splitKeyList.Contains("MODE-IREFS"))
			{
				var element = node.Element(node.Name.Namespace + "MODE-IREFS");
				if (element != null)
				{
					return !element.IsEmpty;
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

			if (!splitKeyList.Contains(Activation) && (Activation.Value != ModeActivationKindEnum.Undef))
			{
				return true;
			}

			if (!splitKeyList.Contains(ModeIrefs) && ModeIrefs.Any())
			{
				return true;
			}

			return false;
		}

		// Parses the split key from the XML element
		public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
		{
			string splitKey = string.Empty;

			// SHORT-NAME
			string nodeValue;
			if (!string.IsNullOrEmpty(nodeValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
			{
				splitKey = nodeValue;
			}

			// VARIATION-POINT.SHORT-LABEL
			if (!string.IsNullOrEmpty(nodeValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
			{
				splitKey = splitKey + "," + nodeValue;
			}

			return splitKey;
		}

		/// <summary>
		/// Gets information about the split key
		/// </summary>
		public override string SplitKey()
		{
			string splitKey = string.Empty;

			// SHORT-NAME
			string nodeValue;
			if (!string.IsNullOrEmpty(nodeValue = ShortName.Value))
			{
				splitKey = nodeValue;
			}

			// VARIATION-POINT.SHORT-LABEL
			if (!string.IsNullOrEmpty(nodeValue = VariationPoint.Value?.ShortLabel.Value))
			{
				splitKey = splitKey + "," + nodeValue;
			}

			return splitKey;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();

			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			// Are there variation point specific subelements that must be inserted in order to persist the variation point content?
			var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

			if (VariationPoint.Value != null)
			{
				result.Add(VariationPoint.Value.ShortLabel);
			}

			return result;
		}

		protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
		{
			var compareTo = (ISwcModeSwitchEvent)event2;
			if (!(Activation.Value == compareTo.Activation.Value &&
				ModeIrefs.Count == compareTo.ModeIrefs.Count))
			{
				return false;
			}

			var modeIrefs = ModeIrefs.ToArray();
			var modeIrefsCompare = compareTo.ModeIrefs.ToArray();

			for (var i = 0; i < modeIrefs.Length; i++)
			{
				var modeIref = modeIrefs[i];
				var modeIrefCompare = modeIrefsCompare[i];
				if (!(modeIref.ContextModeDeclarationGroupPrototypeRef.Value == modeIrefCompare.ContextModeDeclarationGroupPrototypeRef.Value &&
					modeIref.ContextPortRef.Value == modeIrefCompare.ContextPortRef.Value &&
					modeIref.TargetModeDeclarationRef.Value == modeIrefCompare.TargetModeDeclarationRef.Value))
				{
					return false;
				}
			}

			return true;
		}

		protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
		{
			hashCode.Add(Activation.Value);
			foreach (var modeIref in ModeIrefs)
			{
				hashCode.Add(modeIref.ContextModeDeclarationGroupPrototypeRef.Value);
				hashCode.Add(modeIref.ContextPortRef.Value);
				hashCode.Add(modeIref.TargetModeDeclarationRef.Value);
			}
		}

		public override string GetActivationInfo()
		{
			switch (Activation.Value)
			{
				case ModeActivationKindEnum.Undef:
					return string.Empty;
				case ModeActivationKindEnum.OnEntry:
				case ModeActivationKindEnum.OnExit:
					var modeIref = ModeIrefs.FirstOrDefault();
					var contextPortRef = modeIref?.ContextPortRef.Value;
					var targetModeDeclarationRef = modeIref?.TargetModeDeclarationRef.Value;
					var contextPortString = contextPortRef == null ? "?" : contextPortRef.ShortName.Value;
					var targetModeDeclarationRefString = targetModeDeclarationRef == null ? "?" : targetModeDeclarationRef.ShortName.Value;
					return $"{Activation.Value}: {contextPortString}.{targetModeDeclarationRefString}";
				case ModeActivationKindEnum.OnTransition:
					var modeIref1 = ModeIrefs.FirstOrDefault();
					var modeIref2 = ModeIrefs.ElementAtOrDefault(1);
					var contextPortRef1 = modeIref1?.ContextPortRef.Value;
					var targetModeDeclarationRef1 = modeIref1?.TargetModeDeclarationRef.Value;
					var contextPortRef2 = modeIref2?.ContextPortRef.Value;
					var targetModeDeclarationRef2 = modeIref2?.TargetModeDeclarationRef.Value;

					var contextPortString1 = contextPortRef1 == null ? "?" : contextPortRef1.ShortName.Value;
					var targetModeDeclarationRefString1 = targetModeDeclarationRef1 == null ? "?" : targetModeDeclarationRef1.ShortName.Value;
					var contextPortString2 = contextPortRef2 == null ? "?" : contextPortRef2.ShortName.Value;
					var targetModeDeclarationRefString2 = targetModeDeclarationRef2 == null ? "?" : targetModeDeclarationRef2.ShortName.Value;
					return $"{Activation.Value}: {contextPortString1}.{targetModeDeclarationRefString1} -> {contextPortString2}.{targetModeDeclarationRefString2}";
				default:
					throw new System.ArgumentOutOfRangeException();
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<ModeActivationKindEnum> activationDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef> modeIrefsDescriptor;
	}
}
