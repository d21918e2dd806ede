using torneTec.ZalmeRa.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwPointerTargetProps"/>.
    /// </summary>
    public interface ISwPointerTargetProps : IARObject, IHasSwDataDefProps
    {
        /// <summary>The descriptor of SwDataDefProps.</summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        /// <summary>The descriptor of FunctionPointerSignatureRef.</summary>
        IORPropertyDescriptor<IBswModuleEntry> FunctionPointerSignatureRef { get; }
    }
}
