/*
 * Defines a persistent AUTOSAR element that owns an ordered list of constant specification
 * mappings, reads and writes that list as a MAPPINGS XML block, and exposes the list to Telerik
 * OpenAccess. The public Mappings descriptor is built lazily over the private mappings list. It
 * always reads that list through OpenAccessEnhancedGetmappings, so an attached state manager can
 * load the field on demand. The static constructor registers mappings as the one managed field of
 * this class. Its field number is the count of inherited managed fields plus zero, and the
 * replace/provide switches rely on that same offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
	[ContextID(101, 700, 225)]
	[Telerik.OpenAccess.Persistent]
	public class ConstantSpecificationMappingSet : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, IConstantSpecificationMappingSet
	{
		/// <summary>
		/// C'tor -- only for ORM purposes!
		/// </summary>
		/// <remarks>Don't use this C'tor in application/user code -- because it will return an <strong>invalid</strong> instance! Use
		/// the C'tor with an <see cref="owner"/> instead.</remarks>
		[Obsolete("Only ORM purposes")]
		protected ConstantSpecificationMappingSet() { }

		/// <summary>
		/// Delegates to the named constructor, using a name that ElementNameHelper builds from the
		/// owner and DefaultName.
		/// </summary>
		public ConstantSpecificationMappingSet(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

        private static string DefaultName
        {
            get { const string defaultName = "ConstantSpecificationMappingSet"; return defaultName; }
        }

		public ConstantSpecificationMappingSet(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Called by CreateElementForCopy; the body is empty, so this class adds no copy step
		/// beyond the base constructor.
		/// </summary>
		protected ConstantSpecificationMappingSet(ConstantSpecificationMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#region Mappings

		/// <summary>
		/// Cached on first read of Mappings and reused for the life of the instance.
		/// </summary>
		private ICreateableListDescriptor<IConstantSpecificationMapping> mappingsDescriptor;

		public ICreateableListDescriptor<IConstantSpecificationMapping> Mappings
		{
			get
			{
				if (mappingsDescriptor == null)
				{
					var mappingsChecks = new CreateableListDescriptor<IConstantSpecificationMapping, ConstantSpecificationMapping>.Checks();
					// The getter lambda goes through OpenAccessEnhancedGetmappings rather than the
					// field so ORM-managed loading applies, and the factory lambda creates each
					// new mapping with this set as its owner.
					mappingsDescriptor = new CreateableListDescriptor<IConstantSpecificationMapping, ConstantSpecificationMapping>("Mappings", this, owner => OpenAccessEnhancedGetmappings((ConstantSpecificationMappingSet)owner), owner => new ConstantSpecificationMapping((ConstantSpecificationMappingSet)owner), mappingsChecks, true, (Func<BaseElement, IMixedContentDescriptor>)null, (byte)1, (byte)255);
				}
				return mappingsDescriptor;
			}
		}

		/// <summary>
		/// Starts as an empty list so an instance not yet attached to a state manager still has a
		/// usable collection.
		/// </summary>
		private IList<ConstantSpecificationMapping> mappings = new List<ConstantSpecificationMapping>();


		#endregion Mappings

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ConstantSpecificationMappingSet(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base reads the inherited content first, and the reader is then expected at the
        /// MAPPINGS element.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first makes a repeated read replace the list instead of appending to it.
            Mappings.Clear();

            // Without a MAPPINGS element the list stays empty, matching WriteToXml, which omits
            // the block for an empty list.
            if (!reader.IsStartElement("MAPPINGS", reader.NamespaceURI))
                return;

            // A self-closing <MAPPINGS/> with no attributes has no end tag to loop toward, so it
            // is skipped and leaves an empty list.
            if (reader.IsEmptyElement && !reader.HasAttributes)
            {
                XmlReaderHelper.SkipOutToNext(reader);
                return;
            }
            // Steps into the first child so the loop starts on a mapping element.
            reader.Read(); reader.MoveToContent();
            // Every child element up to </MAPPINGS> becomes one new mapping, and the child's
            // element name is not checked.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                var newObject = (ARObject)Mappings.AddNew();
                newObject.ReadFromXml(reader);
                // Moves past the child just read so the next pass sees the following sibling or
                // the closing tag.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            // Consumes the </MAPPINGS> end tag so the caller continues after this block.
            XmlReaderHelper.SkipOutToNext(reader);
        }

        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // Writing the base content first keeps the element order that ReadFromXml expects.
            base.WriteToXml(writer);

            if (Mappings.Count <= 0)
                return;

            writer.WriteStartElement("MAPPINGS");
            // This method writes the CONSTANT-SPECIFICATION-MAPPING wrapper, and each mapping
            // writes only its inner content.
            foreach (ConstantSpecificationMapping tmp in Mappings)
            {
                writer.WriteStartElement("CONSTANT-SPECIFICATION-MAPPING");
                tmp.WriteToXml(writer);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

#pragma warning disable 1591
		/// <summary>
		/// With no state manager the field is returned directly. Otherwise its absolute index is
		/// the inherited count plus zero, and an unloaded field is fetched through the state
		/// manager. For example, if ARElement manages 5 fields, mappings is field 5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<ConstantSpecificationMapping> OpenAccessEnhancedGetmappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet owner) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				int idx1 = 0 + OpenAccessEnhancedInheritedFieldCount;
				return !sm.IsLoaded(owner, idx1) ? (global::System.Collections.Generic.IList<ConstantSpecificationMapping>) sm.GetObjectField(owner, idx1, owner.mappings): owner.mappings;
			}
			else return owner.mappings;
		}
		/// <summary>
		/// Goes through the state manager when one is attached, passing both the old and new list.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet owner, global::System.Collections.Generic.IList<ConstantSpecificationMapping> value) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.mappings, value);
			else owner.mappings = value;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Field numbers run across the whole class chain, so subtracting the inherited count
			// turns this class's field into case 0 and passes every other number to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
			case 0:
				this.mappings = (global::System.Collections.Generic.IList<ConstantSpecificationMapping>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			// Uses the same offset as OpenAccessEnhancedReplaceField, handing the current list to
			// the state manager for case 0.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
			case 0:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mappings);
				break;
			default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;}
		}
		/// <summary>
		/// Registered as the factory in the static constructor, and it relies on the ORM-only
		/// parameterless constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new ConstantSpecificationMappingSet();
		}

		[EditorBrowsable(EditorBrowsableState.Never)] private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// One slot, matching the single field registered below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] private static readonly int OpenAccessEnhancedSlotCount = 1;
		#pragma warning restore 1591

		[EditorBrowsable(EditorBrowsableState.Never)]
		static ConstantSpecificationMappingSet() {
			// Must be set before registration and before any field-number arithmetic, since every
			// index in this class is offset by it.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
			// The reflected field name must match the private field mappings exactly, or GetField
			// returns null.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ConstantSpecificationMappingSet).GetField("mappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Mappings")};
			Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ConstantSpecificationMappingSet), null, fieldInfo, baseType, OpenAccessEnhancedCreateInstance);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet copy = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet();
			copy.OpenAccessEnhancedReplaceStateManager(stateManager);
			copy.OpenAccessEnhancedReplaceFlags();
			return copy;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet copy = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet();
			copy.OpenAccessEnhancedReplaceStateManager(stateManager);
			copy.OpenAccessEnhancedReplaceFlags();
			return copy;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Object OpenAccessEnhancedMemberwiseClone() {
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet copy = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationMappingSet) base.OpenAccessEnhancedMemberwiseClone();
			return copy;
		}
	}
}
