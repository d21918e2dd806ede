using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// Base class of the blueprint policies (BLUEPRINT-POLICY-LIST, -NOT-MODIFIABLE, -SINGLE): how the attribute
    /// named by ATTRIBUTE-NAME may be changed in the elements derived from a blueprint.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class BlueprintPolicy : ARObject, IBlueprintPolicy
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> attributeNameDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected BlueprintPolicy(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected BlueprintPolicy(BlueprintPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the name of the attribute the policy is about (ATTRIBUTE-NAME).
        /// </summary>
        public IPrimitiveDescriptor<string> AttributeName
        {
            get
            {
                attributeNameDescriptor = attributeNameDescriptor ?? new PrimitiveDescriptor<string>();
                if (!attributeNameDescriptor.IsInitialized)
                {
                    attributeNameDescriptor.Initialize(this, AttributeNameStatic);
                }
                return attributeNameDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="AttributeName"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AttributeNameStatic =>
            BlueprintPolicyStatic.AttributeName ?? (BlueprintPolicyStatic.AttributeName = new PrimitiveDescriptorStatic("AttributeName"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            AttributeName.Set(node.Element(node.Name.Namespace + "ATTRIBUTE-NAME")?.Value.Trim());
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(AttributeName.Value))
            {
                writer.WriteElementString("ATTRIBUTE-NAME", AttributeName.Value);
            }
        }
    }
}
