using IIdentifiable = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="DataPrototype"/>.
    /// </summary>
    public interface IDataPrototype : IIdentifiable
    {
        /// <summary>
        /// See <see cref="DataPrototype.AddSwDataDefPropsToContainer"/>.
        /// </summary>
        void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value);

        /// <summary>
        /// See <see cref="DataPrototype.GetPrototypeType"/>.
        /// </summary>
        IIdentifiable GetPrototypeType();

        /// <summary>
        /// See <see cref="DataPrototype.GetSwImplPolicy"/>.
        /// </summary>
        SwImplPolicyEnum GetSwImplPolicy();

        /// <summary>
        /// See <see cref="DataPrototype.CreateOrGetSwDataDefProps"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsConditional CreateOrGetSwDataDefProps();
    }
}
