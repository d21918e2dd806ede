using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The creatable kind <see cref="IReferenceValueSpecification"/> of a value specification descriptor (e.g. the
    /// INVALID-VALUE of <see cref="SwDataDefPropsContent"/>); its creating method runs the descriptor's checks.
    /// </summary>
    public class ReferenceValueSpecificationCreationDelegate : CreationDelegate
    {
        /// <summary>The kind named <paramref name="typeName"/>, created by <paramref name="create"/>.</summary>
        public ReferenceValueSpecificationCreationDelegate(string typeName, Func<IReferenceValueSpecification> create)
            : base(typeof(IReferenceValueSpecification), () => create(), null)
        {
            this.TypeName = typeName;
        }

        /// <summary>The name of the created kind, e.g. "ReferenceValueSpecification".</summary>
        public string TypeName { get; }
    }
}
