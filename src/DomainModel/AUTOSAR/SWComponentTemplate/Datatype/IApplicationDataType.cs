using System.Collections.Generic;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationDataType"/>.
    /// </summary>
    public interface IApplicationDataType : IAutosarDataType
    {
        /// <summary>
        /// Implementation for <see cref="IApplicationDataType.CheckIsCompatible(IApplicationDataType , IList{RawMessage} , Boolean, Boolean)"/>
        /// </summary>
        bool CheckIsCompatible(IApplicationDataType receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false);

        /// <summary>
        /// See <see cref="ApplicationDataType.CheckCanCreateConstant"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CanCreateConstantKind CheckCanCreateConstant();
    }
}
