using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The creatable kind <see cref="INumericalValueSpecification"/> of a value specification descriptor (e.g. the
    /// INVALID-VALUE of <see cref="SwDataDefPropsContent"/>); its creating method runs the descriptor's checks.
    /// </summary>
    public class NumericalValueSpecificationCreationDelegate : CreationDelegate
    {
        /// <summary>The kind named <paramref name="typeName"/>, created by <paramref name="create"/>.</summary>
        public NumericalValueSpecificationCreationDelegate(string typeName, Func<INumericalValueSpecification> create)
            : base(typeof(INumericalValueSpecification), () => create(), null)
        {
            this.TypeName = typeName;
        }

        /// <summary>The name of the created kind, e.g. "NumericalValueSpecification".</summary>
        public string TypeName { get; }
    }
}
