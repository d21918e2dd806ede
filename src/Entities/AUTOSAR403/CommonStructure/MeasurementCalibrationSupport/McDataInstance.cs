/*
 * Represents one element with an optional array size, a flat map entry reference, an instance
 * reference, resulting data properties, a symbol string, a variation point and a nested list of
 * elements of the same type. Each property is reached through a descriptor that is created on
 * first access and cached, and that reads and writes the private field through lambdas.
 * ReadFromXml walks the child elements in a fixed order and resets or clears every property whose
 * element is missing. WriteToXml emits the same elements in the same order and skips empty values,
 * so a read after a write gives back the same state.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport
{
	// McDataInstance
	// ---------------------------
	#region Class

    [
	ContextID(101, 700, 194)
	]
    [Telerik.OpenAccess.Persistent]
	public class McDataInstance : Identifiable, IMcDataInstance
	{
        #region private fields

		/// <summary>
		/// Returned by GetValidCategories as this one shared static array, not as a copy.
		/// </summary>
		private static readonly string[] validCategories = new string[] {
			"VALUE",
			"VAL_BLK",
			"STRUCTURE",
			"UNION",
			"ARRAY",
			"BIT",
			"HOST",
			"STRING",
			"BOOLEAN",
			"COM_AXIS",
			"RES_AXIS",
			"CURVE",
			"MAP"
		};

		/// <summary>
		/// Null means the size is absent, and WriteToXml then writes no ARRAY-SIZE element.
		/// </summary>
		private uint? arraySize;

		/// <summary>
		/// Written only when its export information has a non-empty path.
		/// </summary>
		private ObjectReference flatMapEntryRef;

		private ImplementationElementInParameterInstanceRef instanceInMemory;

		private SwDataDefProps resultingProperties;

		/// <summary>
		/// Null or empty means absent; values set through the Symbol descriptor are checked against
		/// an identifier pattern and a length limit.
		/// </summary>
		private string symbol;

		private VariationPoint variationPoint;

		public override string[] GetValidCategories()
		{
			return validCategories;
		}

		#endregion


		#region Constructors

		/// <summary>
		/// A field initializer runs for every constructor, including the ORM one, so the list is
		/// never null.
		/// </summary>
		private IList<McDataInstance> subElements = new List<McDataInstance>();

		[Obsolete("Only ORM purposes")]
		protected McDataInstance()
		{
		}

		/// <summary>
		/// Builds a default name from the owner and DefaultName, then delegates to the named
		/// constructor.
		/// </summary>
		public McDataInstance(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get { return "McDataInstance"; }
		}

		public McDataInstance(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Used only by CreateElementForCopy; the base constructor receives the source, the new
		/// owner and the copy protocol.
		/// </summary>
		protected McDataInstance(McDataInstance source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion



			// ----------------------------------
			// arraySize
			// ----------------------------------
			#region Property Descriptor

			private IPrimitiveDescriptor<uint?> arraySizeDescriptor;

			/// <summary>
			/// The descriptor of this property.
			/// </summary>
			[UncheckedGetter]
			public IPrimitiveDescriptor<uint?> ArraySize
			{
				// Builds the descriptor on first access and caches it in the field, so later calls
				// return the same object.
				get
				{
					if (arraySizeDescriptor == null)
					{
						#region Checks

						var checks = new PrimitiveDescriptor<uint?>.Checks();

						#endregion

						// The getter and setter lambdas cast the owner back to McDataInstance and
						// touch arraySize directly. The check set is empty, so any value, null
						// included, is accepted.
						arraySizeDescriptor = new PrimitiveDescriptor<uint?>("ArraySize", this, owner => ((McDataInstance)owner).arraySize, (owner, value) => ((McDataInstance)owner).arraySize = value, checks, true);
					}

					return arraySizeDescriptor;
				}
			}

			#endregion


			// ----------------------------------
			// flatMapEntryRef
			// ----------------------------------
			#region Property Descriptor

			private IORPropertyDescriptor<IFlatInstanceDescriptor> flatMapEntryRefDescriptor;

			/// <summary>
			/// The descriptor of this property.
			/// </summary>
			[UncheckedGetter]
			public IORPropertyDescriptor<IFlatInstanceDescriptor> FlatMapEntryRef
			{
				get
				{
					if (flatMapEntryRefDescriptor == null)
					{
						#region Checks

						var checks = new ORPropertyDescriptor<IFlatInstanceDescriptor>.Checks();

						#endregion

						// An object-reference descriptor over flatMapEntryRef; ReadFromXml fills
						// it with the reference text plus the dest and referenceBase values read
						// from XML.
						flatMapEntryRefDescriptor = new ORPropertyDescriptor<IFlatInstanceDescriptor>("FlatMapEntryRef", this, owner => ((McDataInstance)owner).flatMapEntryRef, (owner, value) => ((McDataInstance)owner).flatMapEntryRef = value, checks, true);
					}

					return flatMapEntryRefDescriptor;
				}
			}

			#endregion


			// ----------------------------------
			// instanceInMemory
			// ----------------------------------
			#region Property Descriptor

			private ICreateablePropertyDescriptor<IImplementationElementInParameterInstanceRef> instanceInMemoryDescriptor;

			/// <summary>
			/// The descriptor of this property.
			/// </summary>
			[UncheckedGetter]
			public ICreateablePropertyDescriptor<IImplementationElementInParameterInstanceRef> InstanceInMemory
			{
				get
				{
					if (instanceInMemoryDescriptor == null)
					{
						#region Checks

						var checks = new CreateablePropertyDescriptor<IImplementationElementInParameterInstanceRef, ImplementationElementInParameterInstanceRef>.Checks();

						#endregion

						// The factory lambda is what SetNew uses to create a fresh instance ref
						// owned by this element when none exists.
						instanceInMemoryDescriptor = new CreateablePropertyDescriptor<IImplementationElementInParameterInstanceRef, ImplementationElementInParameterInstanceRef>("InstanceInMemory", this, owner => ((McDataInstance)owner).instanceInMemory, (owner, value) => ((McDataInstance)owner).instanceInMemory = value, owner => new ImplementationElementInParameterInstanceRef((McDataInstance)owner), checks, true);
					}

					return instanceInMemoryDescriptor;
				}
			}

			#endregion


			// ----------------------------------
			// resultingProperties
			// ----------------------------------
			#region Property Descriptor

			private ICreateablePropertyDescriptor<ISwDataDefProps> resultingPropertiesDescriptor;

			/// <summary>
			/// The descriptor of this property.
			/// </summary>
			[UncheckedGetter]
			public ICreateablePropertyDescriptor<ISwDataDefProps> ResultingProperties
			{
				get
				{
					if (resultingPropertiesDescriptor == null)
					{
						#region Checks

						var checks = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks();

						#endregion

						// Same pattern as InstanceInMemory; the factory creates SwDataDefProps
						// owned by this element.
						resultingPropertiesDescriptor = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>("ResultingProperties", this, owner => ((McDataInstance)owner).resultingProperties, (owner, value) => ((McDataInstance)owner).resultingProperties = value, owner => new SwDataDefProps((McDataInstance)owner), checks, true);
					}

					return resultingPropertiesDescriptor;
				}
			}

			#endregion


			// List <sub-elements>
			// ----------------------------------
			// subElements
			// ----------------------------------
			#region Property Descriptor

			private ICreateableListDescriptor<IMcDataInstance> subElementsDescriptor;

			/// <summary>
			/// The descriptor of this property.
			/// </summary>
			public ICreateableListDescriptor<IMcDataInstance> SubElements
			{
				get
				{
					if (subElementsDescriptor == null)
					{
						#region Checks

						var checks = new CreateableListDescriptor<IMcDataInstance, McDataInstance>.Checks();

						#endregion

						// List descriptor with no setter, since the list itself is fixed. AddNew
						// goes through the factory, which uses the owner-only constructor, so each
						// new child gets a generated default name.
						subElementsDescriptor = new CreateableListDescriptor<IMcDataInstance, McDataInstance>("SubElements", this, owner => ((McDataInstance)owner).subElements, owner => new McDataInstance((McDataInstance)owner), checks, true);
					}

					return subElementsDescriptor;
				}
			}

			#endregion


			// ----------------------------------
			// symbol
			// ----------------------------------
			#region Property Descriptor

			private IPrimitiveDescriptor<string> symbolDescriptor;

			/// <summary>
			/// The descriptor of this property.
			/// </summary>
			[UncheckedGetter]
			public IPrimitiveDescriptor<string> Symbol
			{
				get
				{
					if (symbolDescriptor == null)
					{
						#region Checks

						var checks = new PrimitiveDescriptor<string>.Checks();

						// Letters, digits and underscores, not starting with a digit; the whole
						// group is optional.
						checks.AddCheckSet((BaseElement owner, string value) => value.StringConfirmsPattern("([a-zA-Z_][a-zA-Z0-9_]*)?"));

						// Second check, run alongside the pattern: the length limit of 256.
						checks.AddCheckSet((BaseElement owner, string value) => value.IsStringShorterThanSpecificLimit(256));

						#endregion

						symbolDescriptor = new PrimitiveDescriptor<string>("Symbol", this, owner => ((McDataInstance)owner).symbol, (owner, value) => ((McDataInstance)owner).symbol = value, checks, true);
					}

					return symbolDescriptor;
				}
			}

			#endregion


			// ----------------------------------
			// variationPoint
			// ----------------------------------
			#region Property Descriptor

			private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

			/// <summary>
			/// The descriptor of this property.
			/// </summary>
			[UncheckedGetter]
			public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
			{
				get
				{
					if (variationPointDescriptor == null)
					{
						#region Checks

						var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();

						#endregion

						variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => ((McDataInstance)owner).variationPoint, (owner, value) => ((McDataInstance)owner).variationPoint = value, owner => new VariationPoint((McDataInstance)owner), checks, true);
					}

					return variationPointDescriptor;
				}
			}

			#endregion


			#region methods

			/// <summary>
			/// Supplies the copy machinery with a new instance built by the protected copy
			/// constructor.
			/// </summary>
			public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
			{
				return new McDataInstance(this, newOwner, copyProtocol);
			}

			/// <summary>
			/// Each block tests only the current node, so the child elements must appear in the
			/// order handled here. An element out of order is not seen by its block, and that
			/// property ends up reset or cleared.
			/// </summary>
			public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
			{
				base.ReadFromXml(reader, header);


				// ---	Descriptor ArraySize
				ArraySize.Set(null);
				// ArraySize was reset to null just before, so a missing element leaves it null
				// rather than keeping an old value.
				if (reader.IsStartElement("ARRAY-SIZE", reader.NamespaceURI))
				{
					// An empty element with no attributes is skipped and leaves the value null.
					if (!reader.IsEmptyElement || reader.HasAttributes)
					{
						ArraySize.Set(reader.ReadCustomUInt());
					}
					else { reader.SkipOutToNext(); }
				}


				// ---	Descriptor FlatMapEntryRef
				FlatMapEntryRef.Clear();
				if (reader.IsStartElement("FLAT-MAP-ENTRY-REF", reader.NamespaceURI))
				{
					string dest, referenceBase;
					// The reference content is returned, and the destination type and reference
					// base come back through out parameters.
					FlatMapEntryRef.Set(reader.ReadObjectReferenceContent(out dest, out referenceBase), dest, referenceBase);
				}


				// ---	Descriptor InstanceInMemory
				if (reader.IsStartElement("INSTANCE-IN-MEMORY", reader.NamespaceURI))
				{
					// Reuses the existing child when there is one, so its identity survives a
					// re-read; otherwise SetNew creates one.
					var instanceInMemory = (ARObject)(InstanceInMemory.Value ?? InstanceInMemory.SetNew());
					instanceInMemory.ReadFromXml(reader);
					reader.SkipOutToNext();
				}
				else
				{
					// The element is missing, so any existing value is dropped to match the file.
					if (InstanceInMemory.Value != null) { InstanceInMemory.Clear(); }
				}


				// ---	Descriptor ResultingProperties
				if (reader.IsStartElement("RESULTING-PROPERTIES", reader.NamespaceURI))
				{
					var resultingProperties = (ARObject)(ResultingProperties.Value ?? ResultingProperties.SetNew());
					resultingProperties.ReadFromXml(reader);
					reader.SkipOutToNext();
				}
				else
				{
					if (ResultingProperties.Value != null) { ResultingProperties.Clear(); }
				}


				// List <sub-elements>
				// ---	Descriptor SubElements
				if (reader.IsStartElement("SUB-ELEMENTS", reader.NamespaceURI))
				{
					// An empty SUB-ELEMENTS tag adds nothing, and DeleteUntouched below still
					// runs.
					if (reader.IsEmptyElement && !reader.HasAttributes) { reader.SkipOutToNext(); }
					else
					{
						// read distinct element start of "(SUB-ELEMENTS)" tag
						reader.Read();
						// Steps past the list's start tag to its first child node.
						reader.MoveToContent();

						IdentifiableHeader listHeader;

						// Counts the position of each child in file order, used to reorder
						// existing entries.
						var i = 0;
						while ((listHeader = reader.ReadIdentifiableHeader()) != null)
						{
							int newIndex;

							// Looks up an existing child by short name and reports its current
							// index. Example: the list holds [A,B] and the file has B then A. At
							// i=0, B is found at index 1 and moved to 0; at i=1, A is found at 1
							// and stays.
							var listElement = (ARObject)reader.TryGetByShortName(SubElements, listHeader.ShortName, out newIndex);
							// No match by short name, so a new child is appended.
							if (listElement == null) { listElement = (ARObject)SubElements.AddNew(); }
							else
							{
								// Reordering happens only when the list is not in default sorting
								// and the position differs.
								if (!SubElements.IsDefaultSorting && (i != newIndex)) { SubElements.TryMove((IMcDataInstance)listElement, i); }
							}
							i++;

							((Referrable)listElement).TouchedByXmlRead = true;

							// Each matched or added child is flagged TouchedByXmlRead before its
							// body is read with the header already parsed.
							listElement.ReadFromXml(reader, listHeader);

							reader.SkipOutToNext();
						}

						// Leaves the SUB-ELEMENTS element after the last child.
						reader.SkipOutToNext();
					}
				}

				// Runs even when SUB-ELEMENTS is absent, so children not flagged in this read are
				// subject to deletion.
				reader.DeleteUntouched(SubElements);


				// ---	Descriptor Symbol
				Symbol.Set(null);
				// Symbol was reset to null just before, so an absent or empty SYMBOL element
				// leaves it null.
				if (reader.IsStartElement("SYMBOL", reader.NamespaceURI))
				{
					if (!reader.IsEmptyElement || reader.HasAttributes)
					{
						// ReadElementContentAsString consumes the end tag itself, so this branch
						// needs no SkipOutToNext.
						Symbol.Set(reader.ReadElementContentAsString());
					}
					else { reader.SkipOutToNext(); }
				}


				// ---	Descriptor VariationPoint
				if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
				{
					var variationPoint = (ARObject)(VariationPoint.Value ?? VariationPoint.SetNew());
					variationPoint.ReadFromXml(reader);
					reader.SkipOutToNext();
					// Returns early so the clear below runs only when VARIATION-POINT is absent.
					return;
				}

				if (VariationPoint.Value != null) { VariationPoint.Clear(); }
			}

			/// <summary>
			/// Writes the elements in the order ReadFromXml expects them.
			/// </summary>
			public override void WriteToXml(XmlWriter writer)
			{
				base.WriteToXml(writer);

				if (arraySize != null)
				{
					// Uses the invariant culture so the digits do not depend on the machine
					// locale.
					writer.WriteElementString("ARRAY-SIZE", arraySize.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
				}

				if (flatMapEntryRef != null)
				{
					var exportInformation = flatMapEntryRef.ReferenceState.ExportInformation;
					// A reference with no export path is left out instead of being written empty.
					if (!string.IsNullOrEmpty(exportInformation.Path))
					{
						writer.WriteObjectReference(flatMapEntryRef, "FLAT-MAP-ENTRY-REF");
					}
				}

				if (instanceInMemory != null)
				{
					writer.WriteStartElement("INSTANCE-IN-MEMORY");
					instanceInMemory.WriteToXml(writer);
					writer.WriteEndElement();
				}

				if (resultingProperties != null)
				{
					writer.WriteStartElement("RESULTING-PROPERTIES");
					resultingProperties.WriteToXml(writer);
					writer.WriteEndElement();
				}

				if (SubElements.Count > 0)
				{
					writer.WriteStartElement("SUB-ELEMENTS");
					// Each child is wrapped in its own MC-DATA-INSTANCE element, whose header the
					// read loop parses again through ReadIdentifiableHeader.
					foreach (McDataInstance listElement in SubElements)
					{
						writer.WriteStartElement("MC-DATA-INSTANCE");
						listElement.WriteToXml(writer);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}

				// Both null and empty are omitted; on read both come back as null.
				if (!string.IsNullOrEmpty(symbol))
				{
					writer.WriteElementString("SYMBOL", symbol);
				}

				if (variationPoint != null)
				{
					writer.WriteStartElement("VARIATION-POINT");
					variationPoint.WriteToXml(writer);
					writer.WriteEndElement();
				}
			}
			#endregion
    }

	#endregion
}
