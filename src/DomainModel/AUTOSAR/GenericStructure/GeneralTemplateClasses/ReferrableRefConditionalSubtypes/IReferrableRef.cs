namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of a ReferrableRefConditional (referrableRef).
    /// </summary>
    public interface IReferrableRef
    {
    }
}
