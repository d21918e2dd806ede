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
        private static readonly Dictionary<string, Entry> ByTag = new Dictionary<string, Entry>();
        private static readonly Dictionary<Type, string> TagByType = new Dictionary<Type, string>();

        static PackageElementRegistry()
        {
            Register("AR-PACKAGE", owner => new ARPackage(owner));
        }

        /// <summary>The registered tags with the class that each creates.</summary>
        public static IEnumerable<KeyValuePair<string, Type>> Tags
        {
            get { return ByTag.Select(e => new KeyValuePair<string, Type>(e.Key, e.Value.Type)).ToList(); }
        }

        /// <summary>Registers the class <typeparamref name="T"/> as the one created for <paramref name="tag"/>.</summary>
        public static void Register<T>(string tag, Func<BaseElement, T> create)
            where T : Identifiable
        {
            ByTag[tag] = new Entry(typeof(T), owner => create(owner));
            TagByType[typeof(T)] = tag;
        }

        /// <summary>Creates the element for <paramref name="tag"/> in <paramref name="owner"/>; null if no class is registered for it.</summary>
        public static Identifiable Create(string tag, BaseElement owner)
        {
            return tag != null && ByTag.TryGetValue(tag, out Entry entry) ? entry.Create(owner) : null;
        }

        /// <summary>The class registered for <paramref name="tag"/>; null if there is none.</summary>
        public static Type GetClass(string tag)
        {
            return tag != null && ByTag.TryGetValue(tag, out Entry entry) ? entry.Type : null;
        }

        /// <summary>The ARXML tag of an element class: the registered one, else the class name in ARXML form.</summary>
        public static string GetTag(Type type)
        {
            return TagByType.TryGetValue(type, out string tag) ? tag : XmlNames.ElementName(type);
        }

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
