using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ValueSpecification"/>.
    /// </summary>
    public interface IValueSpecification : IARObject
    {
        /// <summary>
        /// Gets the short label of the value (SHORT-LABEL).
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>
        /// This provides the value as simple one-line text for displaying purposes.
        /// </summary>
        string ReadableString();

        /// <summary>
        /// This provides the value as one-line text that also shows where a referenced constant comes from.
        /// </summary>
        string ReadableConstantString();

        /// <summary>
        /// This compares the values of two value specifications.
        /// </summary>
        bool ValueEquals(IValueSpecification toCompare);

        /// <summary>
        /// This implements the type-specific part of comparing two value specifications.
        /// </summary>
        bool ValueEqualsImpl(IValueSpecification toCompare);

        /// <summary>
        /// This tells whether a value has a physical interpretation.
        /// </summary>
        bool IsPhysical();

        /// <summary>
        /// This returns the value that this value stands for.
        /// </summary>
        IValueSpecification GetResultingValue();

        /// <summary>
        /// This returns the constant reference below this value that closes a circle of constant definitions.
        /// </summary>
        IConstantReference GetCircularDefinedConstant(ISet<IConstantSpecification> set);

        /// <summary>
        /// This acquires the value on the basis of a source value of varying type; without a source the
        /// value gets the default internal value.
        /// </summary>
        void AcquireValuesAsInternal(IValueSpecification source = null, IApplicationDataType adt = null);

        /// <summary>
        /// This fills the value object with text.
        /// </summary>
        void FillWithValue(string value);

        /// <summary>
        /// This returns the internal scalar value; without <paramref name="treatValueAsPhysical"/> the stored value is taken as it is.
        /// </summary>
        double? GetResultingInternalScalar(ICompuMethod compuMethod, bool treatValueAsPhysical = false);

        /// <summary>
        /// Gets whether the value refers, through constant references, back to a constant that contains it.
        /// </summary>
        bool IsCircularDefined();
    }
}
