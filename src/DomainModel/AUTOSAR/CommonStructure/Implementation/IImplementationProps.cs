using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="ImplementationProps"/>.
    /// </summary>
    public interface IImplementationProps : IReferrable
    {
        /// <summary>
        /// Gets Symbol.
        /// </summary>
        IPrimitiveDescriptor<string> Symbol { get; }
    }
}
