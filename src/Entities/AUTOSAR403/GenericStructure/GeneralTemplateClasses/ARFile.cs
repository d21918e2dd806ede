/*
 * Records one ARXML file of a project: a persisted file name and a list of object references to
 * the packageable elements that the file holds. Each is exposed through a descriptor that is built
 * on first use and then cached. The descriptors read and write through the static accessor
 * methods. Those go straight to the fields while no ORM state manager is attached, and otherwise
 * go through the state manager by field number. A field number is this class's slot offset, 0 or
 * 1, added to the count of fields its base manages. The static constructor, the accessors and the
 * replace and provide switches must all use that same numbering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An ARXML file of a project: its name and references to the packageable elements that it
    /// holds (an element's <c>ArFileRef</c> is the file that lists it).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class ARFile : BaseElement, IARFile
    {
        /// <summary>
        /// Number of ORM-managed fields of the base classes, used as the offset that turns slots 0
        /// and 1 into absolute field numbers. For example, with 5 inherited fields, fileName is
        /// field 5 and arElementRef is field 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of fields this class adds; it must match the two registered entries and the two
        /// cases handled in the replace and provide switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        private string fileName;
        /// <summary>
        /// Starts as an empty list, so a new file can take references before it is ever persisted.
        /// </summary>
        private IList<ObjectReference> arElementRef = new List<ObjectReference>();

        /// <summary>
        /// Cached descriptor, built on the first read of FileName.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<string> fileNameDescriptor;

        [TransientField]
        private IORListDescriptor<IPackageableElement> arElementRefDescriptor;

        static ARFile()
        {
            // The base count is read first, because every field number of this class is derived
            // from it.
            OpenAccessEnhancedInheritedFieldCount = BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The entries follow the same order as the slot offsets the accessors use: fileName at
            // 0, arElementRef at 1.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ARFile).GetField("fileName", Fields), false, true, false, "FileName"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ARFile).GetField("arElementRef", Fields), false, false, false, "ArElementRef"),
            };
            // The factory lambda lets the registry create instances through the protected ORM-only
            // constructor.
            PersistentClassesRegistry.RegisterType(typeof(ARFile), null, fields, typeof(BaseElement), () => new ARFile());
        }

        [Obsolete("Only ORM purposes")]
        protected ARFile()
        {
        }

        /// <summary>A new file record in <paramref name="owner"/> (the project).</summary>
        public ARFile(BaseElement owner)
            : base(owner)
        {
        }

        protected ARFile(ARFile source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The file's name (path).</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> FileName
        {
            get
            {
                // Built once and cached. The getter and setter lambdas cast the descriptor's owner
                // back to ARFile and call the static accessors, so loading and change handling by
                // the state manager apply to every access.
                return this.fileNameDescriptor ?? (this.fileNameDescriptor = new PrimitiveDescriptor<string>(
                    "FileName", this, owner => OpenAccessEnhancedGetfileName((ARFile)owner), (owner, value) => OpenAccessEnhancedSetfileName((ARFile)owner, value), new PrimitiveDescriptor<string>.Checks(), true, true));
            }
        }

        /// <summary>The packageable elements that the file holds.</summary>
        [UncheckedGetter]
        public IORListDescriptor<IPackageableElement> ArElementRef
        {
            get
            {
                return this.arElementRefDescriptor ?? (this.arElementRefDescriptor = new ORListDescriptor<IPackageableElement>(
                    "ArElementRef", this, owner => OpenAccessEnhancedGetarElementRef((ARFile)owner), new ORListDescriptor<IPackageableElement>.Checks()));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy gets the given owner and copy protocol through the copy constructor.
            return new ARFile(this, newOwner, copyProtocol);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfileName(ARFile owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Reads the field directly when the flags are zero or negative, when no state manager
            // is attached, or when the slot is already loaded. Otherwise the state manager
            // supplies the value and is given the current field content.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.fileName;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.fileName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfileName(ARFile owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Writes directly only when the flags are exactly zero or no state manager is
            // attached. Otherwise the state manager receives both the old and the new value for
            // the absolute field number.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.fileName = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.fileName, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetarElementRef(ARFile owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the string getter, this one ignores the flags: the list is read directly
            // whenever no state manager is attached or the slot is loaded.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.arElementRef;
            }

            return (IList<ObjectReference>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.arElementRef);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Classes deriving from ARFile use this total as their inherited count, so their slots
            // start right after arElementRef.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute field number to this class's slot.
            // Numbers that land outside 0 and 1 belong to a base class and are passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.fileName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.arElementRef = (IList<ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors the replace switch: hands the current value of slot 0 or 1 to the state
            // manager and passes every other number to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.fileName);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arElementRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (ARFile)base.OpenAccessEnhancedMemberwiseClone();
            // After the memberwise copy, the clone gets its own empty reference list instead of
            // sharing the source's list instance.
            clone.arElementRef = new List<ObjectReference>();
            return clone;
        }
    }
}
