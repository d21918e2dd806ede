using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The creatable kind <see cref="IRecordValueSpecification"/> of a value specification descriptor (e.g. the
    /// INVALID-VALUE of <see cref="SwDataDefPropsContent"/>); its creating method runs the descriptor's checks.
    /// </summary>
    public class RecordValueSpecificationCreationDelegate : CreationDelegate
    {
        /// <summary>The kind named <paramref name="typeName"/>, created by <paramref name="create"/>.</summary>
        public RecordValueSpecificationCreationDelegate(string typeName, Func<IRecordValueSpecification> create)
            : base(typeof(IRecordValueSpecification), () => create(), null)
        {
            this.TypeName = typeName;
        }

        /// <summary>The name of the created kind, e.g. "RecordValueSpecification".</summary>
        public string TypeName { get; }
    }
}
