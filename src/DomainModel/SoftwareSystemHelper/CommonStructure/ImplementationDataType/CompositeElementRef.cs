using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType
{
    /// <summary>
    /// The way from a composite data type down to one of its elements: a record element is a node without index,
    /// an array element a node with the index.
    /// </summary>
    public class CompositeElementRef : List<Tuple<IReferrable, uint?>>, ICompositeElementRef
    {
        /// <summary>
        /// Creates an empty way.
        /// </summary>
        public CompositeElementRef()
        {
        }

        /// <summary>
        /// Creates a way with the nodes of <paramref name="nodes"/>.
        /// </summary>
        public CompositeElementRef(IEnumerable<Tuple<IReferrable, uint?>> nodes)
            : base(nodes)
        {
        }

        /// <summary>
        /// Gets the path of the element below its data type: ".ShortName" for a record element, "[index]" for an array element.
        /// </summary>
        public string GetPath()
        {
            return string.Concat(this.Select(node => GetPathElement(node.Item1, node.Item2)));
        }

        /// <summary>
        /// Gets the data type of the last node's element, or null.
        /// </summary>
        public IAutosarDataTypeCommonBase GetTargetType()
        {
            return Count == 0 ? null : GetElementType(this[Count - 1].Item1);
        }

        /// <summary>
        /// Gets the path part of a referenced element (see <see cref="GetPath"/>).
        /// </summary>
        public static string GetPathElement(ObjectReferenceState reference)
        {
            return GetPathElement(reference.Target as IReferrable, reference.Index);
        }

        /// <summary>
        /// Gets the data type of an element: the type of an application element, the resolved type of an implementation element.
        /// </summary>
        public static IAutosarDataTypeCommonBase GetElementType(IReferrable element)
        {
            switch (element)
            {
                case IApplicationCompositeElementDataPrototype prototype:
                    return prototype.TypeTref.Value;
                case IImplementationDataTypeContent content:
                    return content.ResolveReference();
                default:
                    return element as IAutosarDataTypeCommonBase;
            }
        }

        private static string GetPathElement(IReferrable element, uint? index)
        {
            return index.HasValue ? "[" + index.Value + "]" : "." + element?.ShortName.Value;
        }
    }
}
