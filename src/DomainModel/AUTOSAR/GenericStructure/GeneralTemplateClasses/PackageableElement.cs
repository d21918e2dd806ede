using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Base class of the elements that stand in the ELEMENTS of a package; the package creates them from
    /// their XML tag (<see cref="ARPackage.RegisterElement{T}"/>).
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class PackageableElement : CollectableElement, IPackageableElement
    {
        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        protected PackageableElement(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected PackageableElement(PackageableElement source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
