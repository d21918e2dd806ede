using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="AutosarDataPrototype"/>.
    /// </summary>
    public interface IAutosarDataPrototype : IDataPrototype
    {
        /// <summary>
        /// Returns true is the current element can be connect to the specified element taking into consideration sub element mappings and exact range of values. If the connection isn't possible and a result parameter is given, then the results are added to this list.
        /// </summary>
        bool CheckIsCompatible(IAutosarDataPrototype receiver, IList<RawMessage> result, bool allowDegradation, IDataPrototypeMapping mapping, ISwComponentType portOwner, ISwComponentType rightPortOwner);

        /// <summary>
        /// Returns the DataConstr element
        /// </summary>
        IDataConstr GetDataConstr();

        /// <summary>
        /// Returns the first CompuMethod defined with this type
        /// </summary>
        ICompuMethod GetDataTypeCompuMethod();

        /// <summary>
        /// See <see cref="AutosarDataPrototype.GetInitValue"/>.
        /// </summary>
        IValueSpecification GetInitValue();

        /// <summary>
        /// Descriptor for TypeTref.
        /// </summary>
        IARPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref> TypeTref { get; }
    }
}
