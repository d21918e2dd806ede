namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The kinds of value structure that a constant value can have.
    /// </summary>
    public enum ConstantValuePattern
    {
        /// <summary>
        /// No value at all.
        /// </summary>
        None,

        /// <summary>
        /// A value of a kind that is not supported.
        /// </summary>
        Unsupported,

        /// <summary>
        /// An application value with a single numerical value.
        /// </summary>
        Application,

        /// <summary>
        /// An application value with a single text value.
        /// </summary>
        Text,

        /// <summary>
        /// An application value of a compound primitive.
        /// </summary>
        ApplicationCompoundPrimitive,

        /// <summary>
        /// An array value whose elements are all of one kind.
        /// </summary>
        ArrayValue,

        /// <summary>
        /// An array value with elements of different kinds.
        /// </summary>
        HeterogeneousArrayValue,

        /// <summary>
        /// A record value.
        /// </summary>
        StructureValue,

        /// <summary>
        /// A numerical value.
        /// </summary>
        Numerical,

        /// <summary>
        /// A reference to a constant.
        /// </summary>
        ConstantReference,

        /// <summary>
        /// A text value.
        /// </summary>
        TextValue,

        /// <summary>
        /// A reference value.
        /// </summary>
        ReferenceValue,

        /// <summary>
        /// A value that is not available.
        /// </summary>
        NotAvailableValue,

        /// <summary>
        /// An application value with a value container.
        /// </summary>
        SW_VALUE_CONT,

        /// <summary>
        /// An application value with a value collection.
        /// </summary>
        SW_VALUE_COLLECTION,

        /// <summary>
        /// An application value that refers to a value blueprint.
        /// </summary>
        SW_VALUE_BLUEPRINT_REF,

        /// <summary>
        /// All kinds of value structure.
        /// </summary>
        All,

        /// <summary>
        /// Same as <see cref="Application"/>.
        /// </summary>
        Single = Application,

        /// <summary>
        /// Same as <see cref="Text"/>.
        /// </summary>
        String = Text,

        /// <summary>
        /// Same as <see cref="Text"/>.
        /// </summary>
        StringPattern = Text,

        /// <summary>
        /// Same as <see cref="Text"/>.
        /// </summary>
        SINGLE_TEXT = Text,

        /// <summary>
        /// Same as <see cref="ConstantReference"/>.
        /// </summary>
        REFERENCE_TO_CONSTANT = ConstantReference,

        /// <summary>
        /// Same as <see cref="ApplicationCompoundPrimitive"/>.
        /// </summary>
        COMPOUND_PRIMITIVE = ApplicationCompoundPrimitive
    }
}
