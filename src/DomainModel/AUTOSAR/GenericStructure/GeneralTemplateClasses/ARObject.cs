using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Implicit base class of all AUTOSAR classes. It holds the checksum (S) and timestamp (T) attributes
    /// that every ARXML element may carry.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class ARObject : BaseElement, IARObject, IEntityInRootAutosar
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> sDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<DateTime?> tDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> uuidDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected ARObject(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected ARObject(ARObject source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the universally unique identifier of the element (attribute UUID of an Identifiable, which reads and writes it).
        /// </summary>
        public IPrimitiveDescriptor<string> Uuid
        {
            get
            {
                uuidDescriptor = uuidDescriptor ?? new PrimitiveDescriptor<string>();
                if (!uuidDescriptor.IsInitialized)
                {
                    uuidDescriptor.Initialize(this, UuidStatic, true, false, null);
                }
                return uuidDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Uuid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UuidStatic =>
            ARObjectStatic.Uuid ?? (ARObjectStatic.Uuid = new PrimitiveDescriptorStatic("Uuid"));

        /// <summary>
        /// Gets the checksum of the element (attribute S).
        /// </summary>
        public IPrimitiveDescriptor<string> S
        {
            get
            {
                sDescriptor = sDescriptor ?? new PrimitiveDescriptor<string>();
                if (!sDescriptor.IsInitialized)
                {
                    sDescriptor.Initialize(this, SStatic, true, false, null);
                }
                return sDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="S"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SStatic => ARObjectStatic.S ?? (ARObjectStatic.S = new PrimitiveDescriptorStatic("S"));

        /// <summary>
        /// Gets the timestamp of the element (attribute T).
        /// </summary>
        public IPrimitiveDescriptor<DateTime?> T
        {
            get
            {
                tDescriptor = tDescriptor ?? new PrimitiveDescriptor<DateTime?>();
                if (!tDescriptor.IsInitialized)
                {
                    tDescriptor.Initialize(this, TStatic, true, false, null);
                }
                return tDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="T"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TStatic => ARObjectStatic.T ?? (ARObjectStatic.T = new PrimitiveDescriptorStatic("T"));

        /// <summary>
        /// Gets the AUTOSAR root that holds the element, or null if the element is in none.
        /// </summary>
        public IAutosar RootAutosar
        {
            get
            {
                for (IBaseElement element = this; element != null; element = element.Owner)
                {
                    if (element is IAutosar root)
                    {
                        return root;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the list descriptors whose children are split carriers of their own.
        /// </summary>
        public virtual IEnumerable<IBaseDescriptor> SplittableListDescriptors => Enumerable.Empty<IBaseDescriptor>();

        /// <summary>
        /// Checks that two elements do not live below two different AUTOSAR roots, so that one may refer to the other.
        /// </summary>
        /// <param name="first">The one element.</param>
        /// <param name="second">The other element.</param>
        /// <returns>Empty if either element is in no root or both are in the same root.</returns>
        public static ElementCheckResult AreAutosarRootsSuitable(IARObject first, IARObject second)
        {
            var firstRoot = (first as IEntityInRootAutosar)?.RootAutosar;
            var secondRoot = (second as IEntityInRootAutosar)?.RootAutosar;
            if (firstRoot == null || secondRoot == null || ReferenceEquals(firstRoot, secondRoot))
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(
                () => GeneralTemplateClassesMessages.DifferentAutosarRoots(first, second));
        }

        /// <summary>
        /// Returns whether the element belongs to the given project file.
        /// </summary>
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Reads the target path of a reference node (e.g. a <c>...-REF</c> element) as an absolute AUTOSAR path.
        /// A relative path is taken relative to the package that holds this element.
        /// </summary>
        /// <param name="referenceNode">The reference node, or null.</param>
        /// <returns>The absolute path, or null if there is no node or it is empty.</returns>
        public string ParseAbsoluteReferencePath(XElement referenceNode)
        {
            var path = referenceNode?.Value.Trim();
            if (string.IsNullOrEmpty(path) || path.StartsWith("/", StringComparison.Ordinal))
            {
                return string.IsNullOrEmpty(path) ? null : path;
            }
            for (IBaseElement element = this; element != null; element = element.Owner)
            {
                if (element is IARPackage package)
                {
                    return package.AUTOSARPathName + "/" + path;
                }
            }
            return "/" + path;
        }

        /// <summary>
        /// Assigns the element, a splittable one, to the project file for new splits (see <see cref="Splittables"/>).
        /// </summary>
        protected void InitSplitAutosarProjectFile(bool suppressEvent)
        {
            Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
        }

        /// <summary>
        /// Keeps the project files of the element, a splittable one, before it moves to another owner.
        /// </summary>
        protected void StoreForMove()
        {
            Splittables.StoreForMove((ISplittable)this);
        }

        /// <summary>
        /// Tells the project files of the element, a split carrier, that the structure changed.
        /// </summary>
        protected void FireStructureChangedToAutosarProjectFiles()
        {
            Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
        }

        /// <summary>
        /// Reads the attributes S and T; the derived classes read their own content after calling this.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Attribute("S")) != null)
            {
                S.Set(attribute.Value);
            }
            else if (clearNonSplits && S.Value != null)
            {
                S.Set(null);
            }
            if ((attribute = node.Attribute("T")) != null)
            {
                T.Set(XmlConvert.ToDateTime(attribute.Value, XmlDateTimeSerializationMode.RoundtripKind));
            }
            else if (clearNonSplits && T.Value != null)
            {
                T.Set(null);
            }
        }

        /// <summary>
        /// Writes the attributes of the element; the derived classes write their child elements after calling this.
        /// A split carrier writes its attributes only with its non-split content; any other element is written
        /// whole whenever it is written.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || !(this is ISplitCarrier))
            {
                WriteAttributesToXml(writer);
            }
        }

        /// <summary>
        /// Writes the content of the element, all of it if <paramref name="writeNonSplits"/> is set.
        /// </summary>
        public void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits)
        {
            WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        }

        /// <summary>
        /// Writes the XML attributes of the element into the open element of the writer.
        /// </summary>
        protected virtual void WriteAttributesToXml(XmlWriter writer)
        {
            if (!string.IsNullOrEmpty(S.Value))
            {
                writer.WriteAttributeString("S", S.Value);
            }
            if (T.Value.HasValue)
            {
                writer.WriteAttributeString("T", XmlConvert.ToString(T.Value.Value, XmlDateTimeSerializationMode.RoundtripKind));
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("S") && node.Attribute("S") != null)
                || (!splitKeyList.Contains("T") && node.Attribute("T") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(S) && S.Value != null)
                || (!splitKeyList.Contains(T) && T.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(S))
            {
                S.Set(null);
            }
            if (!splitKeyList.Contains(T))
            {
                T.Set(null);
            }
        }
    }
}
