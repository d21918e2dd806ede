namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of VALUE-REF of a EcucReferenceValue.
    /// </summary>
    public interface IValueRef
    {
    }
}
