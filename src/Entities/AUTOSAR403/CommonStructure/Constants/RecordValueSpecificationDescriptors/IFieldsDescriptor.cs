using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecificationDescriptors
{
    /// <summary>
    /// The descriptor of the FIELDS of a <see cref="RecordValueSpecification"/>.
    /// </summary>
    public interface IFieldsDescriptor : IListDescriptor<IValueSpecification>
    {
        /// <summary>
        /// creates and Adds a new element of type IApplicationValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and
        /// checks the results
        /// </summary>
        IApplicationValueSpecification AddNewApplicationValueSpecification();

        /// <summary>
        /// creates and Adds a new element of type IArrayValueSpecification at the end of the list checks if
        /// this class supports the named method and creates a new element using the method and checks the
        /// results
        /// </summary>
        IArrayValueSpecification AddNewArrayValueSpecification();

        /// <summary>
        /// creates and Adds a new element of type IConstantReference at the end of the list checks if this
        /// class supports the named method and creates a new element using the method and checks the
        /// results
        /// </summary>
        IConstantReference AddNewConstantReference();

        /// <summary>
        /// creates and Adds a new element of type INumericalValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and
        /// checks the results
        /// </summary>
        INumericalValueSpecification AddNewNumericalValueSpecification();

        /// <summary>
        /// creates and Adds a new element of type IRecordValueSpecification at the end of the list checks
        /// if this class supports the named method and creates a new element using the method and checks
        /// the results
        /// </summary>
        IRecordValueSpecification AddNewRecordValueSpecification();

        /// <summary>
        /// creates and Adds a new element of type IReferenceValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and
        /// checks the results
        /// </summary>
        IReferenceValueSpecification AddNewReferenceValueSpecification();

        /// <summary>
        /// creates and Adds a new element of type ITextValueSpecification at the end of the list checks if
        /// this class supports the named method and creates a new element using the method and checks the
        /// results
        /// </summary>
        ITextValueSpecification AddNewTextValueSpecification();
    }
}
