using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// The attribute named by ATTRIBUTE-NAME may not be modified in derived elements (BLUEPRINT-POLICY-NOT-MODIFIABLE).
    /// </summary>
    [DataContract(IsReference = true)]
    public class BlueprintPolicyNotModifiable : BlueprintPolicy, IBlueprintPolicyNotModifiable
    {
        /// <summary>
        /// The metaclass facts of the element: its XML tag.
        /// </summary>
        public static class MetaInformation
        {
            /// <summary>
            /// The XML tag of the element.
            /// </summary>
            public const string XmlTag = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
        }

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public BlueprintPolicyNotModifiable(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected BlueprintPolicyNotModifiable(BlueprintPolicyNotModifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
