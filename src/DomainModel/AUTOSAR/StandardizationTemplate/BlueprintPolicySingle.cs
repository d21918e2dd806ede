using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// The attribute named by ATTRIBUTE-NAME is a single value that may be modified in derived elements (BLUEPRINT-POLICY-SINGLE).
    /// </summary>
    [DataContract(IsReference = true)]
    public class BlueprintPolicySingle : BlueprintPolicy, IBlueprintPolicySingle
    {
        /// <summary>
        /// The metaclass facts of the element: its XML tag.
        /// </summary>
        public static class MetaInformation
        {
            /// <summary>
            /// The XML tag of the element.
            /// </summary>
            public const string XmlTag = "BLUEPRINT-POLICY-SINGLE";
        }

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public BlueprintPolicySingle(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected BlueprintPolicySingle(BlueprintPolicySingle source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
