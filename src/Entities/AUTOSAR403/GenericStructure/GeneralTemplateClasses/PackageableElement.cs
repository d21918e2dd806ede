using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An identifiable element that stands in the ELEMENTS of a package, created there from its
    /// ARXML tag (<see cref="PackageElementRegistry"/>).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class PackageableElement : Identifiable, IPackageableElement
    {
        [TransientField]
        private IPrimitiveDescriptor<IARFile> arFileRefDescriptor;

        static PackageableElement()
        {
            PersistentClassesRegistry.RegisterType(typeof(PackageableElement), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(Identifiable));
        }

        [Obsolete("Only ORM purposes")]
        protected PackageableElement()
        {
        }

        protected PackageableElement(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected PackageableElement(PackageableElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The ARXML file of the project whose ArElementRef lists the element; null if none does.
        /// Setting it moves the element from its file's list to the given file's list.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<IARFile> ArFileRef
        {
            get
            {
                return this.arFileRefDescriptor ?? (this.arFileRefDescriptor = new CalculatedPropertyDescriptor<IARFile>(
                    "ArFileRef", this, owner => ((PackageableElement)owner).FindArFile(), (owner, value) => ((PackageableElement)owner).MoveToArFile(value), owner => ((PackageableElement)owner).ProjectFiles().Select(f => (IBaseDescriptor)f.ArElementRef), new CalculatedPropertyDescriptor<IARFile>.Checks(), true));
            }
        }

        /// <summary>The number of fields that the ORM manages for this class and its bases.</summary>
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return Identifiable.OpenAccessEnhancedGetManagedFieldCount();
        }

        private IEnumerable<IARFile> ProjectFiles()
        {
            IProject project = this.GetProject();
            return project == null ? Enumerable.Empty<IARFile>() : project.ArFiles;
        }

        private IARFile FindArFile()
        {
            return this.ProjectFiles().FirstOrDefault(f => f.ArElementRef.Contains(this));
        }

        private void MoveToArFile(IARFile file)
        {
            IARFile current = this.FindArFile();
            if (current == file)
            {
                return;
            }

            current?.ArElementRef.Remove(this);
            file?.ArElementRef.Add(this);
        }
    }
}
