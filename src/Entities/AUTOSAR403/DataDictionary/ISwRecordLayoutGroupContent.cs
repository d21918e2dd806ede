using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwRecordLayoutGroupContent"/>.
    /// </summary>
    public interface ISwRecordLayoutGroupContent : IARObject
    {
        /// <summary>The descriptor of SwRecordLayoutRef.</summary>
        IORListDescriptor<ISwRecordLayout> SwRecordLayoutRef { get; }

        /// <summary>The descriptor of SwRecordLayoutV.</summary>
        ICreateableListDescriptor<ISwRecordLayoutV> SwRecordLayoutV { get; }

        /// <summary>The descriptor of SwRecordLayoutGroup.</summary>
        ICreateableListDescriptor<ISwRecordLayoutGroup> SwRecordLayoutGroup { get; }
    }
}
