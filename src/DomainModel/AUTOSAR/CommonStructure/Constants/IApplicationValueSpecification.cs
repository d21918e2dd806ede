using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ApplicationValueSpecification"/>.
    /// </summary>
    public interface IApplicationValueSpecification : IValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Gets Category.
        /// </summary>
        IPrimitiveDescriptor<string> Category { get; }

        /// <summary>
        /// Gets SwAxisConts.
        /// </summary>
        ICreateableListDescriptor<ISwAxisCont> SwAxisConts { get; }

        /// <summary>
        /// Gets SwValueCont.
        /// </summary>
        ICreateablePropertyDescriptor<ISwValueCont> SwValueCont { get; }

        /// <summary>
        /// See <see cref="ApplicationValueSpecification.TrySetScalarFormula"/>.
        /// </summary>
        ElementCheckResult TrySetScalarFormula(string value);

        /// <summary>
        /// See <see cref="ApplicationValueSpecification.TrySetSingleText"/>.
        /// </summary>
        ElementCheckResult TrySetSingleText(string value);

        /// <summary>
        /// See <see cref="ApplicationValueSpecification.CheckCalculatedValue"/>.
        /// </summary>
        ElementCheckResult CheckCalculatedValue();

        /// <summary>
        /// See <see cref="ApplicationValueSpecification.CalculatedValue"/>.
        /// </summary>
        double? CalculatedValue(IList<RawMessage> errorReport = null);

        /// <summary>
        /// See <see cref="ApplicationValueSpecification.TextValue"/>.
        /// </summary>
        string TextValue();
    }
}
