using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Names of elements: the name and AUTOSAR path shown in messages, and new default names that
    /// are unique among the names of an owner's children.
    /// </summary>
    public static class ElementNameHelper
    {
        /// <summary>
        /// Gets the name and the AUTOSAR path of an element for a message: its short name (or its
        /// metaclass if it has none) and its path (/Package/Sub/ShortName).
        /// </summary>
        /// <param name="element">The element, or null.</param>
        /// <param name="name">The name of the element.</param>
        /// <param name="path">The AUTOSAR path of the element.</param>
        public static void GetMessageInfos(IBaseElement? element, out string name, out string path)
        {
            if (element == null)
            {
                name = string.Empty;
                path = string.Empty;
                return;
            }
            var shortName = (element as IAmNamedUniquely)?.ShortName.Value;
            name = string.IsNullOrEmpty(shortName) ? element.ElementType : shortName!;
            path = GetAutosarPath(element);
        }

        /// <summary>
        /// Gets the AUTOSAR path of an element: the short names of the element and of its named
        /// owners, each after a slash. An element without a short name has the path of its owner.
        /// </summary>
        /// <param name="element">The element.</param>
        public static string GetAutosarPath(IBaseElement element)
        {
            var names = new List<string>();
            for (var current = element; current != null; current = current.Owner)
            {
                var shortName = (current as IAmNamedUniquely)?.ShortName.Value;
                if (!string.IsNullOrEmpty(shortName))
                {
                    names.Add(shortName!);
                }
            }
            names.Reverse();
            return "/" + string.Join("/", names);
        }

        /// <summary>
        /// Creates a new name from the default name that no child of the owner bears yet:
        /// the default name itself, else the default name with the lowest free number appended.
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        /// <param name="defaultName">The default name of the element's metaclass.</param>
        /// <param name="exceptionName">A name that counts as free even if a child bears it, or null.</param>
        /// <param name="usedNames">Further names that are taken, or null.</param>
        public static string CreateNewDefaultName(IBaseElement? owner, string defaultName, string? exceptionName = null, IEnumerable<string>? usedNames = null)
        {
            var taken = new List<string>(CollectUsedNames(owner, null));
            if (usedNames != null)
            {
                taken.AddRange(usedNames);
            }
            if (exceptionName != null)
            {
                taken.RemoveAll(n => n == exceptionName);
            }
            return GenerateDefaultName(defaultName, defaultName, taken);
        }

        /// <summary>
        /// Gets the short names of the named children of an owner, looking through unnamed
        /// children (the short names of a namespace's elements are unique together).
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="except">A child whose name is not collected, or null.</param>
        public static IEnumerable<string> CollectUsedNames(IBaseElement? owner, IBaseElement? except)
        {
            if (!(owner is BaseElement element))
            {
                yield break;
            }
            var pending = new Stack<BaseElement>(element.Children);
            while (pending.Count > 0)
            {
                var child = pending.Pop();
                if (child == except || child.IsDeleted)
                {
                    continue;
                }
                if (child is IAmNamedUniquely named)
                {
                    var shortName = named.ShortName.Value;
                    if (!string.IsNullOrEmpty(shortName))
                    {
                        yield return shortName;
                    }
                }
                else
                {
                    foreach (var grandChild in child.Children)
                    {
                        pending.Push(grandChild);
                    }
                }
            }
        }

        /// <summary>
        /// Generates a name that is not among the used names: the preferred name if it is free,
        /// else the base name with the lowest free number (from 1) appended.
        /// </summary>
        /// <param name="preferredName">The name tried first.</param>
        /// <param name="baseName">The name that gets the number.</param>
        /// <param name="usedNames">The names that are taken.</param>
        public static string GenerateDefaultName(string preferredName, string baseName, IEnumerable<string>? usedNames)
        {
            var taken = new HashSet<string>(usedNames ?? Enumerable.Empty<string>(), StringComparer.Ordinal);
            if (!taken.Contains(preferredName))
            {
                return preferredName;
            }
            for (var number = 1; ; number++)
            {
                var candidate = baseName + number.ToString(CultureInfo.InvariantCulture);
                if (!taken.Contains(candidate))
                {
                    return candidate;
                }
            }
        }
    }
}
