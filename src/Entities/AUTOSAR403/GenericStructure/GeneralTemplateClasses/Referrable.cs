/*
 * Keeps the SHORT-NAME of an element as one ORM-managed string field, reached through static
 * accessors that go through the ORM state manager when the object has one. The ShortName
 * descriptor attaches CheckShortName, which tests the identifier pattern, the length limit and
 * uniqueness among siblings found by walking the owner's children. ReadFromXml takes the name from
 * the header that was already parsed, and WriteToXml emits SHORT-NAME after the base content;
 * subclasses call the base first, so SHORT-NAME comes before their own elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element with a SHORT-NAME: an identifier ([a-zA-Z][a-zA-Z0-9_]*, at most 128
    /// characters) that is unique among the short-named siblings and names the element in
    /// AUTOSAR paths.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class Referrable : ARObject, IReferrable, ITouchedByXmlRead, IComparable<IReferrable>
    {
        /// <summary>The pattern of an AUTOSAR 4.0.3 identifier.</summary>
        public const string ShortNamePattern = "[a-zA-Z][a-zA-Z0-9_]*";

        /// <summary>The maximum length of a short name.</summary>
        public const int ShortNameMaxLength = 128;

        /// <summary>
        /// Anchored so the whole name must match: "Engine_1" passes, "1Engine", "Engine-1", "_x"
        /// and the empty string fail.
        /// </summary>
        private static readonly Regex ShortNameRegex = new Regex("^" + ShortNamePattern + "$", RegexOptions.Compiled);
        /// <summary>
        /// ORM field number of shortName is this value plus 0; set in the static constructor from
        /// ARObject's count.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        private string shortName;

        [TransientField]
        private IPrimitiveDescriptor<string> shortNameDescriptor;

        static Referrable()
        {
            // Calling the base count also runs ARObject's static constructor, so the count is
            // ready before registration.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Referrable).GetField("shortName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortName"),
            };
            PersistentClassesRegistry.RegisterType(typeof(Referrable), null, fields, typeof(ARObject));
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected Referrable()
        {
        }

        /// <summary>A new element named <paramref name="name"/> contained in <paramref name="owner"/>.</summary>
        protected Referrable(string name, BaseElement owner)
            : base(owner)
        {
            // Stored without checks; the pattern and uniqueness checks only run when the name is
            // set through the ShortName descriptor.
            OpenAccessEnhancedSetshortName(this, name);
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected Referrable(Referrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The SHORT-NAME; a change must keep the pattern and the uniqueness among the siblings.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortName
        {
            get
            {
                // Built once and cached in a transient field, so it is never persisted.
                if (this.shortNameDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // The check receives the owner, so it is run against the element whose name
                    // changes.
                    checks.AddCheckSet((owner, value) => ((Referrable)owner).CheckShortName(value));
                    this.shortNameDescriptor = new PrimitiveDescriptor<string>(
                        "ShortName", this, owner => OpenAccessEnhancedGetshortName((Referrable)owner), (owner, value) => OpenAccessEnhancedSetshortName((Referrable)owner, value), checks, true, true);
                }

                return this.shortNameDescriptor;
            }
        }

        /// <summary>
        /// The raw value, read without going through the descriptor.
        /// </summary>
        public string ShortNameValue => OpenAccessEnhancedGetshortName(this);

        /// <summary>Set while an ARXML read meets the element; the elements that it did not meet are deleted.</summary>
        public bool TouchedByXmlRead { get; set; }

        /// <summary>The nearest package among the owners of this element; null if none is.</summary>
        public IARPackage OwningPackage
        {
            get
            {
                // Starts at the direct owner, not at the element itself, so a package returns the
                // package that contains it.
                for (IBaseElement owner = this.Owner; owner != null; owner = owner.Owner)
                {
                    if (owner is IARPackage package)
                    {
                        return package;
                    }
                }

                return null;
            }
        }

        /// <summary>Orders by short name (ordinal).</summary>
        public int CompareTo(IReferrable other)
        {
            // CompareOrdinal puts null before any string, so a named element sorts after an
            // unnamed one or a null other; two null names compare equal.
            return string.CompareOrdinal(this.ShortNameValue, other?.ShortNameValue);
        }

        /// <summary>
        /// Success if <paramref name="name"/> may be the short name: it matches the identifier
        /// pattern, is not longer than 128 characters and no short-named sibling has it.
        /// </summary>
        public ElementCheckResult CheckShortName(string name)
        {
            // Null, length and pattern are tested in that order: a 129-character name fails here
            // even though it matches the pattern.
            if (name == null || name.Length > ShortNameMaxLength || !ShortNameRegex.IsMatch(name))
            {
                // The message is built in a lambda, so it is only formatted when it is asked for.
                return GeneralTemplateClassesMessages.Failure(() => GeneralTemplateClassesMessages.ShortNameInvalid(name, ShortNamePattern));
            }

            // The comparison is case-sensitive, so "Engine" and "engine" can stand side by side;
            // excluding this lets an element keep its own name, and an element without an owner is
            // only checked against the pattern.
            if (this.Owner != null && Siblings(this.Owner).Any(s => s != this && s.ShortNameValue == name))
            {
                // Copied to a local so the message names the owner the check saw.
                BaseElement owner = this.Owner;
                return GeneralTemplateClassesMessages.Failure(() => GeneralTemplateClassesMessages.ShortNameNotUnique(name, owner));
            }

            return ElementCheckResult.Empty;
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // A header without a short name leaves the current name as it was.
            if (header.ShortName != null)
            {
                OpenAccessEnhancedSetshortName(this, header.ShortName);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            writer.WriteElementString("SHORT-NAME", OpenAccessEnhancedGetshortName(this));
        }

        public override string ToString()
        {
            // Falls back to the base text when no name is set.
            return this.ShortNameValue ?? base.ToString();
        }

        /// <summary>The short-named elements of <paramref name="owner"/>'s tree, reached through unnamed elements only.</summary>
        private static IEnumerable<IShortNamed> Siblings(BaseElement owner)
        {
            // Deleted children are skipped, so their names can be reused at once.
            foreach (BaseElement child in owner.Children.Where(c => !c.IsDeleted))
            {
                // A child with an empty name counts as unnamed and is searched; the walk stops at
                // named children, so names further down their trees are not compared. Example:
                // owner, then an unnamed list, then "A" makes "A" a sibling.
                if (child is IShortNamed named && !string.IsNullOrEmpty(named.ShortNameValue))
                {
                    yield return named;
                }
                else
                {
                    foreach (IShortNamed nested in Siblings(child))
                    {
                        yield return nested;
                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetshortName(Referrable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Returns the plain field when the flags are not positive, there is no state manager
            // or the field is loaded; otherwise the state manager supplies it.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.shortName;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.shortName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshortName(Referrable owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // With flags equal to 0 or no state manager the field is set directly; otherwise the
            // state manager receives the old and the new value.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.shortName = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.shortName, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One own slot plus the inherited count: 1 plus 3 gives 4, which subclasses such as
            // MultilanguageReferrable take as their inherited count.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // A difference of 0 means shortName; every other field number goes to the base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.shortName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same field numbering as OpenAccessEnhancedReplaceField: hands shortName to the state
            // manager, other numbers go to the base.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortName);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (Referrable)base.OpenAccessEnhancedMemberwiseClone();
            // A clone does not take over the source's mark, so it counts as met only once a later
            // read meets it.
            clone.TouchedByXmlRead = false;
            return clone;
        }
    }
}
