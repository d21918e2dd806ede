namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The values of ArrayImplPolicy.
    /// </summary>
    public enum ArrayImplPolicyEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Undefined,

        /// <summary>
        /// ARXML value PAYLOAD-AS-ARRAY.
        /// </summary>
        PAYLOAD_AS_ARRAY,

        /// <summary>
        /// ARXML value PAYLOAD-AS-POINTER-TO-ARRAY.
        /// </summary>
        PAYLOAD_AS_POINTER_TO_ARRAY
    }
}
