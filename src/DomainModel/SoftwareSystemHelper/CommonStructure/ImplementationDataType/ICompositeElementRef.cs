using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType
{
    /// <summary>
    /// Interface of <see cref="CompositeElementRef"/>: the way from a composite data type down to one of its elements,
    /// one node (element, array index or null) a level.
    /// </summary>
    public interface ICompositeElementRef : IList<Tuple<IReferrable, uint?>>
    {
        /// <summary>
        /// Gets the path of the element below its data type.
        /// </summary>
        string GetPath();

        /// <summary>
        /// Gets the data type of the element that the way ends at, or null.
        /// </summary>
        IAutosarDataTypeCommonBase GetTargetType();
    }
}
