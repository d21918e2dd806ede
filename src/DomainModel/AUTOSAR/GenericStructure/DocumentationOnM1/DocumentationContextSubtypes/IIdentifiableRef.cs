namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of a documentation context (DocumentationContext.identifiableRef).
    /// </summary>
    public interface IIdentifiableRef
    {
    }
}
