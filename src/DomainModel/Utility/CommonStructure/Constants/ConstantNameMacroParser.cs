using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants
{
    /// <summary>
    /// Creates the global constant of an init value: its name is put together from the name components
    /// that are given (component, port, element), and it is placed in the package of the component.
    /// </summary>
    public static class ConstantNameMacroParser
    {
        private const string ConstantPrefix = "CONST";

        /// <summary>
        /// Creates a new constant specification named <c>CONST_&lt;component&gt;_&lt;port&gt;_&lt;element&gt;</c>
        /// from the components that are not null, made unique in its package. The package is the one
        /// of the component, else of the port, else of the element.
        /// </summary>
        /// <param name="component">The software component which contains the constant or null.</param>
        /// <param name="port">The port of the software component which is related to this constant or null.</param>
        /// <param name="element">The element of the software component which is related to this constant or null.</param>
        /// <param name="constant">The new constant, or null if the package may not be changed.</param>
        /// <returns>The result of the check that the package may be changed.</returns>
        public static ElementCheckResult TryCreateConstant(IARElement component, IPortPrototype port, IIdentifiable element, out IConstantSpecification constant)
        {
            IARPackage package = GetPackage(component) ?? GetPackage(port) ?? GetPackage(element);
            ElementCheckResult check = package.CheckIsWriteable();
            if (!check)
            {
                constant = null;
                return check;
            }
            var name = string.Join("_", new[] { ConstantPrefix, component?.ShortName.Value, port?.ShortName.Value, element?.ShortName.Value }
                .Where(part => !string.IsNullOrEmpty(part)));
            constant = package.Elements.AddNewConstantSpecification(false);
            constant.ShortName.Set(ElementNameHelper.CreateNewDefaultName(package, name, constant.ShortName.Value));
            return check;
        }

        private static IARPackage GetPackage(IBaseElement element)
        {
            var owner = element?.Owner;
            while (owner != null && !(owner is IARPackage))
            {
                owner = owner.Owner;
            }
            return (IARPackage)owner;
        }
    }
}
