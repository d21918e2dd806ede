using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsContentDescriptors
{
    /// <summary>
    /// The descriptor of the INVALID-VALUE of a <see cref="SwDataDefPropsContent"/>.
    /// </summary>
    public interface IInvalidValueDescriptor : IPropertyDescriptor<IValueSpecification>
    {
        /// <summary>
        /// This is the throwing form of TrySetNewApplicationValueSpecification. The check result goes to
        /// EvaluateResultForException, so a disallowed creation raises an error instead of returning.
        /// </summary>
        IApplicationValueSpecification SetNewApplicationValueSpecification();

        /// <summary>
        /// This is the throwing form of TrySetNewArrayValueSpecification. A refused check raises an error
        /// through EvaluateResultForException.
        /// </summary>
        IArrayValueSpecification SetNewArrayValueSpecification();

        /// <summary>
        /// This is the throwing form of TrySetNewConstantReference. A refused check raises an error rather
        /// than returning.
        /// </summary>
        IConstantReference SetNewConstantReference();

        /// <summary>
        /// This is the throwing form of TrySetNewNumericalValueSpecification. A refused check raises an
        /// error.
        /// </summary>
        INumericalValueSpecification SetNewNumericalValueSpecification();

        /// <summary>This is the throwing form of TrySetNewRecordValueSpecification. A refused check raises an error.</summary>
        IRecordValueSpecification SetNewRecordValueSpecification();

        /// <summary>
        /// This is the throwing form of TrySetNewReferenceValueSpecification. A refused check raises an
        /// error.
        /// </summary>
        IReferenceValueSpecification SetNewReferenceValueSpecification();

        /// <summary>Sets this property to a new (non-<code>null</code>) TextValueSpecification object.</summary>
        ITextValueSpecification SetNewTextValueSpecification();
    }
}
