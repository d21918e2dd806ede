using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType
{
    /// <summary>
    /// What data types and data type elements have in common: how they are composed, their elements,
    /// their compu method and the check of a constant value against their structure.
    /// </summary>
    public interface IAutosarDataTypeCommonBase : IIdentifiable
    {
        /// <summary>
        /// Gets the elements of the type by their paths, each path put behind <paramref name="prefix"/>.
        /// </summary>
        IDictionary<string, ICompositeElementRef> GetCompositeElementRefs(string prefix = null);

        /// <summary>
        /// Gets the element at <paramref name="elementPath"/>, or null.
        /// </summary>
        ICompositeElementRef GetCompositeElement(string elementPath);

        /// <summary>
        /// Gets the element of this type that matches <paramref name="elementRef"/> of <paramref name="source"/>, or null.
        /// </summary>
        ICompositeElementRef GetMatchingCompositeElement(IAutosarDataTypeCommonBase source, ICompositeElementRef elementRef);

        /// <summary>
        /// Gets the elements of the type that have no elements themselves.
        /// </summary>
        IList<ICompositeElementRef> GetCompositeLeafElements();

        /// <summary>
        /// Gets whether the type is a primitive value.
        /// </summary>
        bool IsPrimitive();

        /// <summary>
        /// Gets whether the type is composed of elements (array or record).
        /// </summary>
        bool IsComposite();

        /// <summary>
        /// Gets how the type is composed.
        /// </summary>
        CompositionKind GetCompositionKind();

        /// <summary>
        /// Gets the direct elements of the type with their array index, if any.
        /// </summary>
        IList<Tuple<IReferrable, uint?>> GetChildElements();

        /// <summary>
        /// Gets the paths to all composite elements of the type, each path as its list of nodes.
        /// </summary>
        IList<IList<Tuple<IReferrable, uint?>>> GetCompositeElementsWithNodes();

        /// <summary>
        /// Gets the compu method of the type.
        /// </summary>
        ICompuMethod GetCompuMethod();

        /// <summary>
        /// Checks whether <paramref name="value"/> fits the structure of the type.
        /// </summary>
        ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest, ISwDataDefPropsHelper props);
    }
}
