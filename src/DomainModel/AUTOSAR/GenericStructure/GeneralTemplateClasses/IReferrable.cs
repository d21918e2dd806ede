using System;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element with a short name, by which an AUTOSAR path refers to it.
    /// </summary>
    public interface IReferrable : IARObject, IAmNamedUniquely, IComparable<IReferrable>
    {
        /// <summary>
        /// Gets the blueprint value of the short name (attribute BLUEPRINT-VALUE).
        /// </summary>
        IPrimitiveDescriptor<string> ShortNameBlueprintValue { get; }

        /// <summary>
        /// Gets the name pattern of the short name (attribute NAME-PATTERN).
        /// </summary>
        IPrimitiveDescriptor<string> ShortNameNamePattern { get; }

        /// <summary>
        /// Gets the fragments the short name is made of.
        /// </summary>
        ICreateableListDescriptor<IShortNameFragment> ShortNameFragments { get; }

        /// <summary>
        /// Gets the AUTOSAR path of the element (<c>/Package/Sub/ShortName</c>).
        /// </summary>
        string AUTOSARPathName { get; }

        /// <summary>
        /// Sets the short name to <paramref name="name"/>, numbered if a sibling bears it already.
        /// </summary>
        void SetUniqueName(string name);
    }
}
