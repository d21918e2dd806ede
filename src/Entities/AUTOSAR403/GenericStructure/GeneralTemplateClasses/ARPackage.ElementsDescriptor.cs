/*
 * Lets a package create its ELEMENTS from an ARXML tag name. The tag is looked up in
 * PackageElementRegistry, and creation is allowed only if the registered class is a
 * PackageableElement and the generic list checks pass. The registry's factory then builds the
 * element with the package as owner, and the base list descriptor adds it. The typed helpers are
 * shortcuts that add an element by a fixed tag and cast the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARPackageDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    public partial class ARPackage
    {
        /// <summary>
        /// The descriptor of the ELEMENTS: it creates the packageable element classes that
        /// <see cref="PackageElementRegistry"/> knows, by their ARXML tag.
        /// </summary>
        private sealed class ElementsDescriptor : ListDescriptor<IPackageableElement, PackageableElement>, IElementsDescriptor
        {
            public ElementsDescriptor(string name, BaseElement owner, Func<BaseElement, IList<PackageableElement>> getList)
                : base(name, owner, getList, new Checks(), true)
            {
            }

            /// <summary>One creation per registered packageable element class.</summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // Each delegate captures its own registry entry, so it creates and checks that
                    // entry's tag. ToList builds the set on every read of the property, from the
                    // registry as it stands at that moment.
                    return PackageElementRegistry.Tags
                        .Where(t => typeof(PackageableElement).IsAssignableFrom(t.Value))
                        .Select(t => (ICreationDelegate)new CreationDelegate(t.Value, () => this.AddNew(t.Key), () => this.CheckAddNew(t.Key)))
                        .ToList();
                }
            }

            public IPackageableElement AddNew(string elementTag)
            {
                // TryAddNew leaves value null when the check fails; the result is handed to
                // EvaluateResultForException before the value is returned.
                BaseElement.EvaluateResultForException(this.TryAddNew(elementTag, out IPackageableElement value));
                return value;
            }

            public ElementCheckResult TryAddNew(string elementTag, out IPackageableElement value)
            {
                // The out value is set to null first, so a caller sees null whenever the check
                // fails.
                value = null;
                ElementCheckResult result = this.CheckAddNew(elementTag);
                return result
                    ? this.TryAddNewGeneric<PackageableElement, IPackageableElement>(owner => (PackageableElement)PackageElementRegistry.Create(elementTag, owner), null, out value)
                    : result;
            }

            public ElementCheckResult CheckAddNew(string elementTag)
            {
                // Type.IsAssignableFrom returns false for a null type. So if GetClass yields no
                // class for the tag, the check fails the same way as for a class that is not a
                // PackageableElement.
                if (!typeof(PackageableElement).IsAssignableFrom(PackageElementRegistry.GetClass(elementTag)))
                {
                    return new ElementCheckResult(DomainModelMessage.CannotCreateElementMessage, () => new CannotCreateElementException());
                }

                return this.CheckAddNewGeneric(null);
            }

            public CommonStructure.Constants.IConstantSpecification AddNewConstantSpecification()
            {
                // The cast throws InvalidCastException if the registry maps this tag to a class
                // that does not implement the interface.
                return (CommonStructure.Constants.IConstantSpecification)this.AddNew("CONSTANT-SPECIFICATION");
            }

            public SWComponentTemplate.Datatype.IApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType()
            {
                return (SWComponentTemplate.Datatype.IApplicationPrimitiveDataType)this.AddNew("APPLICATION-PRIMITIVE-DATA-TYPE");
            }
        }
    }
}
