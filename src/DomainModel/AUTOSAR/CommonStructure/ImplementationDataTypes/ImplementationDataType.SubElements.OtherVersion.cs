using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// Implementation of the corresponding classifier of the same name as specified in the AUTOSAR meta model
    /// </summary>
    public partial class ImplementationDataType : AbstractImplementationDataType, IImplementationDataType
    {
		#region ImplementationDataType

        /// <summary>
        /// Returns descriptors of sub-entities
        /// </summary>
		public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> SubElements
        {
            // The getter is an iterator, so base.SubElements and RecordRoot are read on each
            // enumeration, not when the property is accessed.
            get
            {
                // Inherited descriptors come first, in the base order.
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor descriptor in base.SubElements)
                    yield return descriptor;
                // The record root is always yielded last.
                yield return this.RecordRoot;
            }
        }
		#endregion ImplementationDataType
    }
}
