namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of IMPLEMENTATION-DATA-TYPE-REF of a SwDataDefPropsContent.
    /// </summary>
    public interface IImplementationDataTypeRef
    {
        /// <summary>
        /// Adds the sw data def props of the referenced type to the container.
        /// </summary>
        void AddSwDataDefPropsToContainer(torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper value);
    }
}
