using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.CodeDom.Compiler;
using System.Globalization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RuleBasedValueSpecification"/>.
    /// </summary>
    public interface IRuleBasedValueSpecification : IARObject
    {
    }
}
