using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements a documentation cross reference (XREF) may refer to.
    /// </summary>
    public interface IReferrableRef : IReferrable
    {
    }
}
