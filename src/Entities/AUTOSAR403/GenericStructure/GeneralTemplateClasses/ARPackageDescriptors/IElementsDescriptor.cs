using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARPackageDescriptors
{
    /// <summary>
    /// The ELEMENTS of a package: the packageable elements of every class that
    /// <see cref="PackageElementRegistry"/> knows, created from their ARXML tag.
    /// </summary>
    public interface IElementsDescriptor : IListDescriptor<IPackageableElement>
    {
        /// <summary>Creates and appends a new element of the class registered for <paramref name="elementTag"/> if the checks allow it.</summary>
        ElementCheckResult TryAddNew(string elementTag, out IPackageableElement value);

        /// <summary>Creates and appends a new CONSTANT-SPECIFICATION; throws if a check refuses it.</summary>
        CommonStructure.Constants.IConstantSpecification AddNewConstantSpecification();

        /// <summary>Creates and appends a new APPLICATION-PRIMITIVE-DATA-TYPE; throws if a check refuses it.</summary>
        SWComponentTemplate.Datatype.IApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType();
    }
}
