using System.Collections.Generic;
using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="DataPrototypeMapping"/>.
    /// </summary>
    public interface IDataPrototypeMapping : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces.IInterfaceElementMappingBase
    {
        /// <summary>
        /// <para xml:lang="en">Gets the property descriptor of the 常FirstDataPrototypeRef常 child element</para> <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常FirstDataPrototypeRef常 Unterelements ab</para>
        /// </summary>
        IARPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef> FirstDataPrototypeRef { get; }

        /// <summary>
        /// <para xml:lang="en">Returns the counterpart of the given data prototype in this mapping</para>
        /// </summary>
        IAutosarDataPrototype GetMappingForDataPrototype(IAutosarDataPrototype value);

        /// <summary>
        /// <para xml:lang="en">Returns the pairs of composite paths of all sub element mappings</para>
        /// </summary>
        IList<Tuple<string, string>> GetSubElementMappingPaths(bool firstToSecond = true);

        /// <summary>
        /// <para xml:lang="en">Gets the property descriptor of the 常SecondDataPrototypeRef常 child element</para> <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常SecondDataPrototypeRef常 Unterelements ab</para>
        /// </summary>
        IARPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef> SecondDataPrototypeRef { get; }

        /// <summary>
        /// <para xml:lang="en">Gets the property descriptor of the 常SubElementMappings常 child element</para> <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常SubElementMappings常 Unterelements ab</para>
        /// </summary>
        ICreateableListDescriptor<ISubElementMapping> SubElementMappings { get; }

        /// <summary>
        /// See <see cref="DataPrototypeMapping.FirstToSecondDataTransformationRef"/>.
        /// </summary>
        IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.IDataTransformation> FirstToSecondDataTransformationRef { get; }
    }
}
