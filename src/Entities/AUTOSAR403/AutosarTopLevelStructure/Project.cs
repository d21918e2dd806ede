/*
 * Holds the model's AUTOSAR root and its list of ARXML file records as the two persisted fields of
 * the top element. Both are exposed as creatable descriptors that build their values lazily and
 * read and write only through the static helpers, which defer to the OpenAccess state manager when
 * the project is attached to one. The static constructor numbers the two fields after those of
 * BaseElement, and the replace and provide methods map those numbers back to the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure
{
    /// <summary>
    /// The persisted container of a model: the top of the containment tree, holding the AUTOSAR
    /// root and the records of the ARXML files. Every element of the model finds it through
    /// <c>ARObject.GetProject()</c>.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class Project : BaseElement, IProject
    {
        /// <summary>
        /// Fields of BaseElement; rootAUTOSAR is slot this number plus 0 and arFiles this number
        /// plus 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        /// <summary>
        /// Stays null until a root is set or created through RootAUTOSAR.
        /// </summary>
        private AUTOSAR rootAUTOSAR;
        /// <summary>
        /// Starts empty so file records can be added before persistence is involved.
        /// </summary>
        private IList<ARFile> arFiles = new List<ARFile>();

        /// <summary>
        /// Descriptors are cached per instance and not persisted.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IAUTOSAR> rootAUTOSARDescriptor;

        [TransientField]
        private ICreateableListDescriptor<IARFile> arFilesDescriptor;

        static Project()
        {
            // Must come before registration, since both slot numbers are offset by it.
            OpenAccessEnhancedInheritedFieldCount = BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Project).GetField("rootAUTOSAR", Fields), false, false, false, "RootAUTOSAR"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Project).GetField("arFiles", Fields), false, false, false, "ArFiles"),
            };
            // Registers the fields under the descriptor names with BaseElement as base type and a
            // factory that calls the ORM-only constructor.
            PersistentClassesRegistry.RegisterType(typeof(Project), null, fields, typeof(BaseElement), () => new Project());
        }

        [Obsolete("Only ORM purposes")]
        protected Project()
        {
        }

        /// <summary>A new project in <paramref name="owner"/>: null for a project at the top of its tree.</summary>
        public Project(BaseElement owner)
            : base(owner)
        {
        }

        protected Project(Project source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The AUTOSAR root of the model; null until one is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IAUTOSAR> RootAUTOSAR
        {
            get
            {
                // Built once; creating a root makes a new AUTOSAR owned by this project, and
                // setting one goes through OpenAccessEnhancedSetrootAUTOSAR so the state manager
                // sees the change.
                return this.rootAUTOSARDescriptor ?? (this.rootAUTOSARDescriptor = new CreateablePropertyDescriptor<IAUTOSAR, AUTOSAR>(
                    "RootAUTOSAR", this, owner => OpenAccessEnhancedGetrootAUTOSAR((Project)owner), (owner, value) => OpenAccessEnhancedSetrootAUTOSAR((Project)owner, value), owner => new AUTOSAR(owner), new CreateablePropertyDescriptor<IAUTOSAR, AUTOSAR>.Checks(), true, true));
            }
        }

        /// <summary>The ARXML files of the model and the elements that each holds.</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<IARFile> ArFiles
        {
            get
            {
                // Same lazy pattern; new entries are ARFile instances owned by this project.
                return this.arFilesDescriptor ?? (this.arFilesDescriptor = new CreateableListDescriptor<IARFile, ARFile>(
                    "ArFiles", this, owner => OpenAccessEnhancedGetarFiles((Project)owner), owner => new ARFile(owner), new CreateableListDescriptor<IARFile, ARFile>.Checks(), true));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copies go through the protected copy constructor so they keep the Project type.
            return new Project(this, newOwner, copyProtocol);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AUTOSAR OpenAccessEnhancedGetrootAUTOSAR(Project owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Returns the field as it is when no state manager is attached or the slot is loaded;
            // otherwise the state manager supplies it.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.rootAUTOSAR;
            }

            return (AUTOSAR)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.rootAUTOSAR);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrootAUTOSAR(Project owner, AUTOSAR value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the string setter of AUTOSAR, this checks only for a state manager, not the
            // flags.
            if (stateManager == null)
            {
                owner.rootAUTOSAR = value;
                return;
            }

            // The state manager receives both the current and the new root.
            stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.rootAUTOSAR, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ARFile> OpenAccessEnhancedGetarFiles(Project owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Same rule as the root getter, for slot inherited count plus 1.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.arFiles;
            }

            return (IList<ARFile>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.arFiles);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With 4 inherited fields, for example, the slots here are 4 and 5 and the total
            // returned is 6.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Slot relative to the inherited count: 0 replaces the root, 1 the file list, and any
            // other number is left to BaseElement.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.rootAUTOSAR = (AUTOSAR)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            }
            else if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 1)
            {
                this.arFiles = (IList<ARFile>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of the replace method: hands the current value of the matching field to the
            // state manager.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.rootAUTOSAR);
            }
            else if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 1)
            {
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arFiles);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
