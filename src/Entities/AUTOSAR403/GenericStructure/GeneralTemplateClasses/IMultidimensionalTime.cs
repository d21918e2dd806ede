using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A time given as a number of units of a time base (CSE-CODE) and a factor (CSE-CODE-FACTOR).
    /// </summary>
    public interface IMultidimensionalTime : IARObject
    {
        /// <summary>The CSE-CODE: the code of the time base; null if none is set.</summary>
        IPrimitiveDescriptor<int?> CseCode { get; }

        /// <summary>The CSE-CODE-FACTOR: the number of time base units; null if none is set.</summary>
        IPrimitiveDescriptor<int?> CseCodeFactor { get; }
    }
}
