/*
 * Holds an element's short name together with that name's BLUEPRINT-VALUE and NAME-PATTERN
 * attributes and its list of SHORT-NAME-FRAGMENTS. Each of these sits in a descriptor that is
 * created and bound on first access. Only the short name gets a check: CheckShortName tests the
 * allowed form and a 128-character limit, then uniqueness among the names CollectUsedNames gathers
 * from the owner. That check is skipped while the owning AutosarProjectFile is reading.
 * ReadFromXml and WriteToXml call the base first and then handle SHORT-NAME before the fragments,
 * so subclasses that call these first put their content after the names. The split methods cover
 * only the fragments; the short name is never treated as a non-split property here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Base class of the elements with a short name (SHORT-NAME, SHORT-NAME-FRAGMENTS).
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class Referrable : ARObject, IReferrable
    {
        /// <summary>
        /// These descriptor fields stay null until their property getter first runs.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortNameDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortNameBlueprintValueDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortNameNamePatternDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IShortNameFragment, ShortNameFragment> shortNameFragmentsDescriptor;

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        protected Referrable(string name, BaseElement owner) : base(owner)
        {
            // Setting through the descriptor runs the short-name check bound in the ShortName
            // getter, unless the project is reading.
            ShortName.Set(name);
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected Referrable(Referrable source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <inheritdoc/>
        public void SetUniqueName(string name)
        {
            // The names used by siblings are collected first, so the generated name avoids them.
            // The result is set through the descriptor and so passes the short-name check again.
            ShortName.Set(ElementNameHelper.GenerateDefaultName(name, name, ElementNameHelper.CollectUsedNames(Owner, this)));
        }

        /// <summary>
        /// Gets the short name of the element.
        /// </summary>
        public IPrimitiveDescriptor<string> ShortName
        {
            get
            {
                shortNameDescriptor = shortNameDescriptor ?? new PrimitiveDescriptor<string>();
                // The validator runs for each value set. The property pattern also fails when
                // GetProject returns null or another project type, so outside an
                // AutosarProjectFile the full CheckShortName always applies.
                if (!shortNameDescriptor.IsInitialized)
                {
                    // A name read from ARXML is taken as it stands, unchecked.
                    shortNameDescriptor.Initialize(this, ShortNameStatic, true, true, value => GetProject() is AutosarProjectFile { IsReading: true } ? ElementCheckResult.Empty : CheckShortName(value));
                }
                return shortNameDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortName"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortNameStatic =>
            ReferrableStatic.ShortName ?? (ReferrableStatic.ShortName = new PrimitiveDescriptorStatic("ShortName"));

        /// <summary>
        /// Success if <paramref name="name"/> may be the short name: it passes
        /// <see cref="ElementCheckResultHelper.IsNameAllowed"/> (at most 128 characters) and no sibling holds it.
        /// </summary>
        public ElementCheckResult CheckShortName(string name)
        {
            // Uniqueness is tested only after IsNameAllowed succeeds, so a malformed name reports
            // its own error rather than a duplicate. Example: if a sibling is already named "Foo",
            // setting "Foo" yields ShortNameNotUnique.
            var result = ElementCheckResultHelper.IsNameAllowed(name, 128);
            if (result && ElementNameHelper.CollectUsedNames(Owner, this).Contains(name))
            {
                // Copying Owner into a local lets the lazily built message and exception name the
                // owner as it was at check time.
                var owner = Owner;
                return new ElementCheckResult(
                    () => GeneralTemplateClassesMessages.ShortNameNotUnique(owner, name),
                    () => new ArgumentException(GeneralTemplateClassesMessages.ShortNameNotUnique(owner, name).ToString(), nameof(name)));
            }
            return result;
        }

        /// <summary>
        /// Gets the blueprint value of the short name (attribute BLUEPRINT-VALUE).
        /// </summary>
        public IPrimitiveDescriptor<string> ShortNameBlueprintValue
        {
            get
            {
                shortNameBlueprintValueDescriptor = shortNameBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameBlueprintValueDescriptor.IsInitialized)
                {
                    // The null validator means any string, including null, is accepted for
                    // BLUEPRINT-VALUE, and the same holds for NAME-PATTERN.
                    shortNameBlueprintValueDescriptor.Initialize(this, ShortNameBlueprintValueStatic, true, false, null);
                }
                return shortNameBlueprintValueDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortNameBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortNameBlueprintValueStatic =>
            ReferrableStatic.ShortNameBlueprintValue ?? (ReferrableStatic.ShortNameBlueprintValue = new PrimitiveDescriptorStatic("ShortNameBlueprintValue"));

        /// <summary>
        /// Gets the name pattern of the short name (attribute NAME-PATTERN).
        /// </summary>
        public IPrimitiveDescriptor<string> ShortNameNamePattern
        {
            get
            {
                shortNameNamePatternDescriptor = shortNameNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameNamePatternDescriptor.IsInitialized)
                {
                    shortNameNamePatternDescriptor.Initialize(this, ShortNameNamePatternStatic, true, false, null);
                }
                return shortNameNamePatternDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortNameNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortNameNamePatternStatic =>
            ReferrableStatic.ShortNameNamePattern ?? (ReferrableStatic.ShortNameNamePattern = new PrimitiveDescriptorStatic("ShortNameNamePattern"));

        /// <summary>
        /// Gets the fragments the short name is made of.
        /// </summary>
        public ICreateableListDescriptor<IShortNameFragment> ShortNameFragments
        {
            get
            {
                shortNameFragmentsDescriptor = shortNameFragmentsDescriptor ?? new CreateableListDescriptor<IShortNameFragment, ShortNameFragment>();
                if (!shortNameFragmentsDescriptor.IsInitialized)
                {
                    // AddNew uses this factory to create fragments owned by this element.
                    shortNameFragmentsDescriptor.Initialize(this, ShortNameFragmentsStatic, () => new ShortNameFragment(this));
                }
                return shortNameFragmentsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortNameFragments"/>.
        /// </summary>
        public static IListDescriptorStatic ShortNameFragmentsStatic =>
            ReferrableStatic.ShortNameFragments ?? (ReferrableStatic.ShortNameFragments = new ListDescriptorStatic("ShortNameFragments"));

        /// <summary>
        /// Gets the AUTOSAR path of the element (<c>/Package/Sub/ShortName</c>).
        /// </summary>
        public string AUTOSARPathName => ElementNameHelper.GetAutosarPath(this);

        /// <summary>
        /// Compares the short names of two elements (ordinal).
        /// </summary>
        public int CompareTo(IReferrable other)
        {
            // The comparison is ordinal, so uppercase letters sort first: "Zeta" comes before
            // "alpha". A null other compares as a null name, so a named element sorts after it.
            return string.CompareOrdinal(ShortName.Value, other?.ShortName.Value);
        }

        /// <inheritdoc/>
        public override string ToString() => ShortName.Value ?? ElementType;

        /// <summary>
        /// Reads SHORT-NAME (with its attributes) and SHORT-NAME-FRAGMENTS after the attributes of the node.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Child tags are looked up in the node's namespace so namespaced ARXML matches.
            var ns = node.Name.Namespace;
            XElement child;
            if ((child = node.Element(ns + "SHORT-NAME")) != null)
            {
                // The text is trimmed, so a SHORT-NAME of " Foo " gives "Foo". The string casts
                // yield null for a missing attribute, so an absent attribute clears an old value.
                // If SHORT-NAME is missing entirely, all three values are left unchanged, whatever
                // clearNonSplits is.
                ShortName.Set(child.Value.Trim());
                ShortNameBlueprintValue.Set((string)child.Attribute("BLUEPRINT-VALUE"));
                ShortNameNamePattern.Set((string)child.Attribute("NAME-PATTERN"));
            }
            if ((child = node.Element(ns + "SHORT-NAME-FRAGMENTS")) != null)
            {
                // The list is emptied first so that it holds exactly the fragments in the XML, in
                // document order. Each fragment is created through the factory and cast to
                // ARObject so it can read itself.
                ShortNameFragments.Clear();
                foreach (var fragment in child.Elements(ns + "SHORT-NAME-FRAGMENT"))
                {
                    ((ARObject)ShortNameFragments.AddNew(false)).ReadFromXml(fragment, ref atElement, protocol);
                }
            }
            else if (clearNonSplits && ShortNameFragments.Count > 0)
            {
                // When the tag is missing, the fragments are dropped only with clearNonSplits;
                // otherwise fragments from another split part survive.
                ShortNameFragments.Clear();
            }
        }

        /// <summary>
        /// Writes the attributes, SHORT-NAME and SHORT-NAME-FRAGMENTS.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The short name is written when non-splits are written or when its descriptor is a
            // split key.
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
            {
                // The long form is needed only to carry the attributes; it is written even when
                // the name itself is empty.
                if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }
                    if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }
                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(ShortName.Value))
                {
                    // Without attributes, an empty or null name writes no SHORT-NAME at all.
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }
            // Fragments depend on writeNonSplits alone; listing their descriptor as a split key
            // does not write them. Each fragment is written whole, with a null split list.
            if (ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var fragment in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    fragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Only the fragments count here; a SHORT-NAME tag alone never makes the node hold
            // non-splits.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("SHORT-NAME-FRAGMENTS") && node.Element(node.Name.Namespace + "SHORT-NAME-FRAGMENTS") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(ShortNameFragments) && ShortNameFragments.Count > 0);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Only the fragments can be removed here; the short name and its attributes always
            // remain.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ShortNameFragments))
            {
                ShortNameFragments.Clear();
            }
        }
    }
}
