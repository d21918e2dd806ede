using System;
using System.Reflection;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A top-level element of the AUTOSAR model (a data type, a component type, an interface...).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class ARElement : PackageableElement, IARElement
    {
        static ARElement()
        {
            PersistentClassesRegistry.RegisterType(typeof(ARElement), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(PackageableElement));
        }

        [Obsolete("Only ORM purposes")]
        protected ARElement()
        {
        }

        protected ARElement(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ARElement(ARElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a new element of this element's class named <paramref name="name"/> in
        /// <paramref name="owner"/>, through the class's (name, owner) constructor.
        /// </summary>
        public virtual BaseElement CreateElement(string name, IBaseElement owner)
        {
            ConstructorInfo constructor = this.GetType().GetConstructor(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(BaseElement) }, null);
            if (constructor == null)
            {
                throw new InvalidOperationException(this.GetType().FullName + " has no (name, owner) constructor.");
            }

            return (BaseElement)constructor.Invoke(new object[] { name, owner as BaseElement });
        }

        /// <summary>The number of fields that the ORM manages for this class and its bases.</summary>
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return PackageableElement.OpenAccessEnhancedGetManagedFieldCount();
        }
    }
}
