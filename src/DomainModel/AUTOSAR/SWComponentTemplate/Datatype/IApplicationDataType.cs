using System.Collections.Generic;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationDataType"/>.
    /// </summary>
    public interface IApplicationDataType : IAutosarDataType, DataTypeMapSubtypes.IApplicationDataTypeRef
    {
        /// <summary>
        /// Implementation for <see cref="IApplicationDataType.CheckIsCompatible(IApplicationDataType , IList{RawMessage} , Boolean, Boolean)"/>
        /// </summary>
        bool CheckIsCompatible(IApplicationDataType receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false);

        /// <summary>
        /// See <see cref="ApplicationDataType.CheckCanCreateConstant"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CanCreateConstantKind CheckCanCreateConstant();

        /// <summary>
        /// See <see cref="ApplicationDataType.CheckIsCompatible(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent, bool, IList{RawMessage}, bool)"/>.
        /// </summary>
        bool CheckIsCompatible(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> result, bool allowConversion = false);

        /// <summary>
        /// See <see cref="ApplicationDataType.CanBeAutoAssigned"/>.
        /// </summary>
        bool CanBeAutoAssigned(IEnumerable<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType> idts, bool preferUnsigned, bool exactMatch);

        /// <summary>
        /// See <see cref="ApplicationDataType.DistanceToIdt"/>.
        /// </summary>
        double DistanceToIdt(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent idt, bool preferUnsigned);
    }
}
