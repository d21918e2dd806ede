using System.Collections.Generic;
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
    /// A fragment of a short name (FRAGMENT) together with its role (ROLE).
    /// </summary>
    [DataContract(IsReference = true)]
    public class ShortNameFragment : ARObject, IShortNameFragment
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> fragmentDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> roleDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public ShortNameFragment(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected ShortNameFragment(ShortNameFragment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the fragment of the short name.
        /// </summary>
        public IPrimitiveDescriptor<string> Fragment
        {
            get
            {
                fragmentDescriptor = fragmentDescriptor ?? new PrimitiveDescriptor<string>();
                if (!fragmentDescriptor.IsInitialized)
                {
                    fragmentDescriptor.Initialize(this, FragmentStatic, true, false, null);
                }
                return fragmentDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Fragment"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic FragmentStatic =>
            ShortNameFragmentStatic.Fragment ?? (ShortNameFragmentStatic.Fragment = new PrimitiveDescriptorStatic("Fragment"));

        /// <summary>
        /// Gets the role of the fragment.
        /// </summary>
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic, true, false, null);
                }
                return roleDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RoleStatic =>
            ShortNameFragmentStatic.Role ?? (ShortNameFragmentStatic.Role = new PrimitiveDescriptorStatic("Role"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            Fragment.Set(node.Element(ns + "FRAGMENT")?.Value);
            Role.Set(node.Element(ns + "ROLE")?.Value);
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Fragment.Value != null)
            {
                writer.WriteElementString("FRAGMENT", Fragment.Value);
            }
            if (Role.Value != null)
            {
                writer.WriteElementString("ROLE", Role.Value);
            }
        }
    }
}
