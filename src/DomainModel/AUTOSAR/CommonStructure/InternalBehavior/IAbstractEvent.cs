using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Collections.Specialized;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="AbstractEvent"/>.
    /// </summary>
    public interface IAbstractEvent : IIdentifiable
    {
    }
}
