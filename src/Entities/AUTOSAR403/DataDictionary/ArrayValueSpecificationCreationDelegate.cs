using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The creatable kind <see cref="IArrayValueSpecification"/> of a value specification descriptor (e.g. the
    /// INVALID-VALUE of <see cref="SwDataDefPropsContent"/>); its creating method runs the descriptor's checks.
    /// </summary>
    public class ArrayValueSpecificationCreationDelegate : CreationDelegate
    {
        /// <summary>The kind named <paramref name="typeName"/>, created by <paramref name="create"/>.</summary>
        public ArrayValueSpecificationCreationDelegate(string typeName, Func<IArrayValueSpecification> create)
            : base(typeof(IArrayValueSpecification), () => create(), null)
        {
            this.TypeName = typeName;
        }

        /// <summary>The name of the created kind, e.g. "ArrayValueSpecification".</summary>
        public string TypeName { get; }
    }
}
