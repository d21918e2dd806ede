using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use an ArVariableInImplementationDataInstanceRef.
    /// </summary>
    public interface IArVariableInImplementationDataInstanceRef : IARObject
    {
        /// <summary>The TARGET-DATA-PROTOTYPE-REF: the referenced element of the implementation data type.</summary>
        IORPropertyDescriptor<IImplementationDataTypeElement> TargetDataPrototypeRef { get; }
    }
}
