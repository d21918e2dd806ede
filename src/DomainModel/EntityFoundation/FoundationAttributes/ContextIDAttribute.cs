using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The context of a metaclass in the product's message and help catalog: the metamodel version,
    /// the AUTOSAR version and the object type of the element, e.g. (101, 700, 212).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class ContextIDAttribute : Attribute
    {
        /// <summary>
        /// Creates the context id.
        /// </summary>
        /// <param name="metaModelVersionID">The metamodel version.</param>
        /// <param name="autosarVersionID">The AUTOSAR version.</param>
        /// <param name="objectTypeID">The object type of the element.</param>
        public ContextIDAttribute(long metaModelVersionID, long autosarVersionID, long objectTypeID)
        {
            this.MetaModelVersionId = metaModelVersionID;
            this.AutosarVersionId = autosarVersionID;
            this.ObjectTypeId = objectTypeID;
        }

        /// <summary>Gets the metamodel version.</summary>
        public long MetaModelVersionId { get; }

        /// <summary>Gets the AUTOSAR version.</summary>
        public long AutosarVersionId { get; }

        /// <summary>Gets the object type of the element.</summary>
        public long ObjectTypeId { get; }
    }
}
