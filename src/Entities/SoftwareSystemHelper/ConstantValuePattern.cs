namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The shape of a constant value (a value specification), as ConstantValueHelper sees it.
    /// </summary>
    public enum ConstantValuePattern
    {
        /// <summary>No value.</summary>
        Undefined,

        /// <summary>A value of a kind that cannot be edited as one of the patterns below.</summary>
        UnknownValue,

        /// <summary>A value that is not valid for the data type.</summary>
        Invalid,

        /// <summary>An application value with one number.</summary>
        ApplicationValue,

        /// <summary>An application value with one verbatim text and nothing else.</summary>
        VerbatimValue,

        /// <summary>An application value with one text.</summary>
        AppicationSingleString = VerbatimValue,

        /// <summary>A numerical value specification.</summary>
        NumericalValue,

        /// <summary>A text value specification.</summary>
        StringValue,

        /// <summary>A reference to a constant specification.</summary>
        ConstantReference,

        /// <summary>A reference value specification.</summary>
        ReferenceValue,

        /// <summary>An array value.</summary>
        Array,

        /// <summary>An array without elements.</summary>
        EmptyArray,

        /// <summary>An array of numerical or of application values.</summary>
        IntegerArray,

        /// <summary>An array of texts.</summary>
        StringArray,

        /// <summary>A record value.</summary>
        RecordValue,

        /// <summary>The value of one element of a record.</summary>
        RecordElementValueSpecification,

        /// <summary>A scalar constant of a primitive data type.</summary>
        ScalarConstant = ApplicationValue,

        /// <summary>A text constant of a primitive data type.</summary>
        TextConstant = VerbatimValue
    }
}
