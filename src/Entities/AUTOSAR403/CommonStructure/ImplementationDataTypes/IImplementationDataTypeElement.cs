namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="ImplementationDataTypeElement"/>.
    /// </summary>
    public interface IImplementationDataTypeElement : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}
