using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationArrayElement"/>.
    /// </summary>
    public interface IApplicationArrayElement : IApplicationCompositeElementDataPrototype
    {
        /// <summary>
        /// See <see cref="ApplicationArrayElement.ArraySizeSemantics"/>.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }

        /// <summary>
        /// See <see cref="ApplicationArrayElement.MaxNumberOfElements"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxNumberOfElements { get; }

        /// <summary>
        /// See <see cref="ApplicationArrayElement.GetSwDataDefProps"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// See <see cref="ApplicationArrayElement.ArraySizeHandling"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ArraySizeHandlingEnum> ArraySizeHandling { get; }

        /// <summary>
        /// See <see cref="ApplicationArrayElement.SetTypeTref"/>.
        /// </summary>
        void SetTypeTref(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref value);

        /// <summary>
        /// See <see cref="ApplicationArrayElement.MaxNumberOfElementsProxy"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IUintFormula MaxNumberOfElementsProxy { get; }

        /// <summary>
        /// See <see cref="ApplicationArrayElement.GetCompuMethodRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetCompuMethodRef();

        /// <summary>
        /// See <see cref="ApplicationArrayElement.DataConstr"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr DataConstr { get; }

        /// <summary>
        /// See <see cref="ApplicationArrayElement.GetCompuInhertiance"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.PropertyInheritanceInfo GetCompuInhertiance();
    }
}
