using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an ApplicationArrayElement.
    /// </summary>
    public interface IApplicationArrayElement : IApplicationCompositeElementDataPrototype
    {
        /// <summary>Whether the array has a fixed or a variable size.</summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }

        /// <summary>The maximum number of elements.</summary>
        ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxNumberOfElements { get; }

        /// <summary>The maximum number of elements as a formula value.</summary>
        IUintFormula MaxNumberOfElementsProxy { get; }

        /// <summary>The data constraint, set here or inherited; null if none.</summary>
        IDataConstr DataConstr { get; }

        /// <summary>The compu method, set here or inherited; null if none.</summary>
        ICompuMethod GetCompuMethodRef();

        /// <summary>Where the compu method comes from.</summary>
        PropertyInheritanceInfo GetCompuInhertiance();
    }
}
