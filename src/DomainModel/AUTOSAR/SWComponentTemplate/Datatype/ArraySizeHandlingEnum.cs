namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// How the size of a variable size array is handled (ARRAY-SIZE-HANDLING).
    /// </summary>
    public enum ArraySizeHandlingEnum
    {
        /// <summary>
        /// No array size handling is given.
        /// </summary>
        Undefined,

        /// <summary>
        /// ALL-INDICES-DIFFERENT-ARRAY-SIZE: each index may have its own array size.
        /// </summary>
        ALL_INDICES_DIFFERENT_ARRAY_SIZE,

        /// <summary>
        /// ALL-INDICES-DIFFERENT-ARRAY-SIZE (the name of the older pieces).
        /// </summary>
        AllIndicesDifferentArraySize = ALL_INDICES_DIFFERENT_ARRAY_SIZE,

        /// <summary>
        /// ALL-INDICES-SAME-ARRAY-SIZE: all indices have the same array size.
        /// </summary>
        ALL_INDICES_SAME_ARRAY_SIZE,

        /// <summary>
        /// ALL-INDICES-SAME-ARRAY-SIZE (the name of the older pieces).
        /// </summary>
        AllIndicesSameArraySize = ALL_INDICES_SAME_ARRAY_SIZE,

        /// <summary>
        /// INHERITED-FROM-ARRAY-ELEMENT-TYPE-SIZE: the size comes from the type of the array element.
        /// </summary>
        INHERITED_FROM_ARRAY_ELEMENT_TYPE_SIZE,

        /// <summary>
        /// INHERITED-FROM-ARRAY-ELEMENT-TYPE-SIZE (the name of the older pieces).
        /// </summary>
        InheritedFromArrayElementTypeSize = INHERITED_FROM_ARRAY_ELEMENT_TYPE_SIZE,

        /// <summary>
        /// Set by the application array data type when its array becomes of variable size; it has no ARXML form.
        /// </summary>
        FIXED,
    }
}
