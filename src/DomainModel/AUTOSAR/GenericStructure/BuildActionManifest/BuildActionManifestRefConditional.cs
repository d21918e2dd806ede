using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    /// <summary>
    /// <para>Represents the BUILD-ACTION-MANIFEST-REF-CONDITIONAL: a reference to a build action manifest (any packageable element: the model holds no BuildActionManifest class) that is subject to a variation point.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class BuildActionManifestRefConditional : RefConditional<IPackageableElement>, IBuildActionManifestRefConditional
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public BuildActionManifestRefConditional(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected BuildActionManifestRefConditional(BuildActionManifestRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the build action manifest (BUILD-ACTION-MANIFEST-REF).
        /// </summary>
        public IARPropertyDescriptor<IPackageableElement> BuildActionManifestRef => Ref;

        /// <summary>
        /// Gets the static descriptor of <see cref="BuildActionManifestRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BuildActionManifestRefStatic => BuildActionManifestRefConditionalStatic.BuildActionManifestRef ?? (BuildActionManifestRefConditionalStatic.BuildActionManifestRef = new PropertyDescriptorStatic("BuildActionManifestRef"));

        /// <inheritdoc/>
        protected override IPropertyDescriptorStatic RefStatic => BuildActionManifestRefStatic;

        /// <inheritdoc/>
        protected override string RefTag => "BUILD-ACTION-MANIFEST-REF";

        /// <summary>
        /// Reads the split key of the element from its XML node: the path of the build action manifest and the short label of the variation point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var ns = node.Name.Namespace;
            return string.Join(",", new[] { owner.ParseAbsoluteReferencePath(node.Element(ns + "BUILD-ACTION-MANIFEST-REF")), node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }
    }
}
