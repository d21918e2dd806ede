using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An artifact of an AUTOSAR model (ARTIFACT-DESCRIPTOR, e.g. a source or header file of an implementation).
    /// The files it stands for in the project are kept in <see cref="EngineeringObjectFileUris"/>; they are not part of
    /// the ARXML content.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AutosarEngineeringObject : EngineeringObject, IAutosarEngineeringObject
    {
        /// <summary>
        /// The standardized categories of the file kinds, by file extension.
        /// </summary>
        private static readonly Dictionary<string, string> CategoriesByExtension = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".c", "SWSRC" },
            { ".cpp", "SWSRC" },
            { ".h", "SWHDR" },
            { ".hpp", "SWHDR" },
            { ".o", "SWOBJ" },
            { ".obj", "SWOBJ" },
            { ".a", "SWOBJ" },
            { ".lib", "SWOBJ" },
            { ".mk", "SWMAKE" },
            { ".xml", "SWXML" },
            { ".arxml", "SWXML" },
        };

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<string> engineeringObjectFileUrisDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public AutosarEngineeringObject(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected AutosarEngineeringObject(AutosarEngineeringObject source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the files (URIs) the artifact stands for in the project.
        /// </summary>
        public IPrimitiveListDescriptor<string> EngineeringObjectFileUris
        {
            get
            {
                engineeringObjectFileUrisDescriptor = engineeringObjectFileUrisDescriptor ?? new PrimitiveListDescriptor<string>();
                if (!engineeringObjectFileUrisDescriptor.IsInitialized)
                {
                    engineeringObjectFileUrisDescriptor.Initialize(this, EngineeringObjectFileUrisStatic, true, 0, byte.MaxValue, true);
                }
                return engineeringObjectFileUrisDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="EngineeringObjectFileUris"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic EngineeringObjectFileUrisStatic =>
            AutosarEngineeringObjectStatic.EngineeringObjectFileUris
            ?? (AutosarEngineeringObjectStatic.EngineeringObjectFileUris = new PrimitiveListDescriptorStatic("EngineeringObjectFileUris"));

        /// <summary>
        /// Sets the category from the extension of the first file of the artifact, if it is a standardized kind
        /// (SWSRC, SWHDR, SWOBJ, SWMAKE, SWXML); otherwise the category stays as it is.
        /// </summary>
        public void SetAutoCategory()
        {
            var file = EngineeringObjectFileUris.FirstOrDefault();
            if (file != null && CategoriesByExtension.TryGetValue(Path.GetExtension(file), out var category))
            {
                Category.Set(category);
            }
        }
    }
}
