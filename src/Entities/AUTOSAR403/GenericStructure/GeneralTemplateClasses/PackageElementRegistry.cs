/*
 * Maps ARXML element tags to factories for the element classes that a package can create, and maps
 * each class back to its tag. The static constructor fills both dictionaries before any member
 * runs, so Create finds every listed tag on its first call; Register can add or replace an entry
 * later. Create and GetClass look up by tag, GetTag looks up by type and falls back to a name
 * derived from the class. A tag with no entry gives null, so the caller decides what to do with an
 * unknown element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The element classes that a package creates from their ARXML tag: a class joins with one
    /// line in the static constructor when it comes into the build.
    /// </summary>
    public static class PackageElementRegistry
    {
        /// <summary>
        /// Tag to class and factory; keys compare ordinally, so tags are case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, Entry> ByTag = new Dictionary<string, Entry>();
        /// <summary>
        /// Reverse map used by GetTag when writing an element out.
        /// </summary>
        private static readonly Dictionary<Type, string> TagByType = new Dictionary<Type, string>();

        /// <summary>
        /// Runs once before the first use of any member, so every line below is registered before
        /// the first lookup.
        /// </summary>
        static PackageElementRegistry()
        {
            // Packages are registered like any other element, so nested AR-PACKAGE elements are
            // created through the same path.
            Register("AR-PACKAGE", owner => new ARPackage(owner));
            Register("APPLICATION-ARRAY-DATA-TYPE", owner => new SWComponentTemplate.Datatype.ApplicationArrayDataType(owner));
            Register("APPLICATION-PRIMITIVE-DATA-TYPE", owner => new SWComponentTemplate.Datatype.ApplicationPrimitiveDataType(owner));
            Register("APPLICATION-RECORD-DATA-TYPE", owner => new SWComponentTemplate.Datatype.ApplicationRecordDataType(owner));
            Register("APPLICATION-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.ApplicationSwComponentType(owner));
            Register("CALIBRATION-PARAMETER-VALUE-SET", owner => new SWComponentTemplate.MeasurementAndCalibration.CalibrationParameterValueSet(owner));
            Register("CLIENT-SERVER-INTERFACE", owner => new SWComponentTemplate.PortInterface.ClientServerInterface(owner));
            Register("COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.ComplexDeviceDriverSwComponentType(owner));
            Register("COMPOSITION-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Composition.CompositionSwComponentType(owner));
            Register("COMPU-METHOD", owner => new AsamHdo.ComputationMethod.CompuMethod(owner));
            Register("CONSTANT-SPECIFICATION", owner => new CommonStructure.Constants.ConstantSpecification(owner));
            Register("CONSTANT-SPECIFICATION-MAPPING-SET", owner => new CommonStructure.Constants.ConstantSpecificationMappingSet(owner));
            Register("DATA-CONSTR", owner => new AsamHdo.Constraints.DataConstr(owner));
            Register("DATA-TYPE-MAPPING-SET", owner => new SWComponentTemplate.Datatype.DataTypeMappingSet(owner));
            Register("ECU-ABSTRACTION-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.EcuAbstractionSwComponentType(owner));
            Register("IMPLEMENTATION-DATA-TYPE", owner => new CommonStructure.ImplementationDataTypes.ImplementationDataType(owner));
            Register("INTERPOLATION-ROUTINE-MAPPING-SET", owner => new SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMappingSet(owner));
            Register("MODE-DECLARATION-GROUP", owner => new CommonStructure.ModeDeclaration.ModeDeclarationGroup(owner));
            Register("MODE-SWITCH-INTERFACE", owner => new SWComponentTemplate.PortInterface.ModeSwitchInterface(owner));
            Register("NV-BLOCK-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.NvBlockSwComponentType(owner));
            Register("NV-DATA-INTERFACE", owner => new SWComponentTemplate.PortInterface.NvDataInterface(owner));
            Register("PARAMETER-INTERFACE", owner => new SWComponentTemplate.PortInterface.ParameterInterface(owner));
            Register("PARAMETER-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.ParameterSwComponentType(owner));
            Register("PHYSICAL-DIMENSION", owner => new AsamHdo.Units.PhysicalDimension(owner));
            Register("PORT-INTERFACE-MAPPING-SET", owner => new SWComponentTemplate.PortInterface.PortInterfaceMappingSet(owner));
            Register("SENDER-RECEIVER-INTERFACE", owner => new SWComponentTemplate.PortInterface.SenderReceiverInterface(owner));
            Register("SENSOR-ACTUATOR-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.SensorActuatorSwComponentType(owner));
            Register("SERVICE-PROXY-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.ServiceProxySwComponentType(owner));
            Register("SERVICE-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.ServiceSwComponentType(owner));
            Register("SW-ADDR-METHOD", owner => new DataDictionary.SwAddrMethod(owner));
            Register("SW-AXIS-TYPE", owner => new DataDictionary.SwAxisType(owner));
            Register("SW-BASE-TYPE", owner => new AsamHdo.BaseTypes.SwBaseType(owner));
            Register("SW-RECORD-LAYOUT", owner => new DataDictionary.SwRecordLayout(owner));
            Register("SW-SYSTEMCONST", owner => new DataDictionary.SwSystemconst(owner));
            Register("SWC-IMPLEMENTATION", owner => new SWComponentTemplate.SwcImplementation.SwcImplementation(owner));
            Register("TRIGGER-INTERFACE", owner => new SWComponentTemplate.PortInterface.TriggerInterface(owner));
            Register("UNIT", owner => new AsamHdo.Units.Unit(owner));
            Register("UNIT-GROUP", owner => new AsamHdo.Units.UnitGroup(owner));
        }

        /// <summary>The registered tags with the class that each creates.</summary>
        public static IEnumerable<KeyValuePair<string, Type>> Tags
        {
            // ToList takes a snapshot, so a caller that enumerates it is not disturbed by a later
            // Register; the order follows the dictionary, not the lines of the static constructor.
            get { return ByTag.Select(e => new KeyValuePair<string, Type>(e.Key, e.Value.Type)).ToList(); }
        }

        /// <summary>Registers the class <typeparamref name="T"/> as the one created for <paramref name="tag"/>.</summary>
        public static void Register<T>(string tag, Func<BaseElement, T> create)
            where T : Identifiable
        {
            // The indexer replaces an earlier entry for the same tag instead of throwing; the
            // wrapping lambda lets one Entry type hold the factory for every class.
            ByTag[tag] = new Entry(typeof(T), owner => create(owner));
            // If a class is registered under two tags, both tags create it but GetTag returns the
            // later one.
            TagByType[typeof(T)] = tag;
        }

        /// <summary>Creates the element for <paramref name="tag"/> in <paramref name="owner"/>; null if no class is registered for it.</summary>
        public static Identifiable Create(string tag, BaseElement owner)
        {
            // Null is tested first because TryGetValue throws on a null key; an unknown tag gives
            // null rather than an exception.
            return tag != null && ByTag.TryGetValue(tag, out Entry entry) ? entry.Create(owner) : null;
        }

        /// <summary>The class registered for <paramref name="tag"/>; null if there is none.</summary>
        public static Type GetClass(string tag)
        {
            // Same lookup as Create, giving the class instead of an instance, with null for a null
            // or unknown tag.
            return tag != null && ByTag.TryGetValue(tag, out Entry entry) ? entry.Type : null;
        }

        /// <summary>The ARXML tag of an element class: the registered one, else the class name in ARXML form.</summary>
        public static string GetTag(Type type)
        {
            // A registered class returns its tag, e.g. COMPU-METHOD; any other class gets the name
            // that XmlNames.ElementName makes from it.
            return TagByType.TryGetValue(type, out string tag) ? tag : XmlNames.ElementName(type);
        }

        /// <summary>
        /// Pairs the created class with its factory; both are fixed at construction.
        /// </summary>
        private sealed class Entry
        {
            public Entry(Type type, Func<BaseElement, Identifiable> create)
            {
                this.Type = type;
                this.Create = create;
            }

            public Type Type { get; }

            public Func<BaseElement, Identifiable> Create { get; }
        }
    }
}
