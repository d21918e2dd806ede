using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ArrayValueSpecificationDescriptors
{
    /// <summary>
    /// The descriptor of the ELEMENTS of an <see cref="ArrayValueSpecification"/>.
    /// </summary>
    public interface IElementsDescriptor : IListDescriptor<IValueSpecification>
    {
        /// <summary>Creates a new ApplicationValueSpecification and appends it; throws if a check refuses it.</summary>
        IApplicationValueSpecification AddNewApplicationValueSpecification();

        /// <summary>Creates a new ArrayValueSpecification and appends it; throws if a check refuses it.</summary>
        IArrayValueSpecification AddNewArrayValueSpecification();

        /// <summary>Creates a new ConstantReference and appends it; throws if a check refuses it.</summary>
        IConstantReference AddNewConstantReference();

        /// <summary>Creates a new NumericalValueSpecification and appends it; throws if a check refuses it.</summary>
        INumericalValueSpecification AddNewNumericalValueSpecification();

        /// <summary>Creates a new RecordValueSpecification and appends it; throws if a check refuses it.</summary>
        IRecordValueSpecification AddNewRecordValueSpecification();

        /// <summary>Creates a new ReferenceValueSpecification and appends it; throws if a check refuses it.</summary>
        IReferenceValueSpecification AddNewReferenceValueSpecification();

        /// <summary>Creates a new TextValueSpecification and appends it; throws if a check refuses it.</summary>
        ITextValueSpecification AddNewTextValueSpecification();
    }
}
