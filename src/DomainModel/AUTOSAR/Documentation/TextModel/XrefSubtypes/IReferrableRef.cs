namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of a cross reference in documentation text (Xref.referrableRef).
    /// </summary>
    public interface IReferrableRef
    {
    }
}
