namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ApplicationCompositeElementDataPrototype.TypeTref.
    /// </summary>
    public interface ITypeTref : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationDataType
    {
    }
}
