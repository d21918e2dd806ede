using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Default short names for new elements: unique among the short-named elements that the
    /// owner contains, by appending _1, _2... to the base name.
    /// </summary>
    public static class ElementNameHelper
    {
        /// <summary>
        /// <paramref name="preferredName"/> if given and unused in <paramref name="owner"/>, else the
        /// first unused of <paramref name="baseName"/> (or the preferred name), name_1, name_2...
        /// </summary>
        public static string CreateNewDefaultName(IBaseElement owner, string baseName, string preferredName = null)
        {
            string name = string.IsNullOrEmpty(preferredName) ? baseName : preferredName;
            return MakeUnique(owner, name);
        }

        /// <summary>
        /// A name for the copy of an element named <paramref name="name"/>: a C identifier
        /// (characters other than letters, digits and '_' become '_'; a leading digit gets a '_'),
        /// unique in <paramref name="owner"/>.
        /// </summary>
        public static string CreateNewDefaultNameCopyCIdentifier(IBaseElement owner, string name)
        {
            var builder = new StringBuilder();
            foreach (char c in name ?? string.Empty)
            {
                builder.Append(c < 128 && (char.IsLetterOrDigit(c) || c == '_') ? c : '_');
            }

            if (builder.Length == 0 || char.IsDigit(builder[0]))
            {
                builder.Insert(0, '_');
            }

            return MakeUnique(owner, builder.ToString());
        }

        private static string MakeUnique(IBaseElement owner, string name)
        {
            HashSet<string> used = SiblingNames(owner);
            if (!used.Contains(name))
            {
                return name;
            }

            for (int i = 1; ; i++)
            {
                string candidate = name + "_" + i.ToString(CultureInfo.InvariantCulture);
                if (!used.Contains(candidate))
                {
                    return candidate;
                }
            }
        }

        /// <summary>The short names that the owner's children (through unnamed intermediate elements) use.</summary>
        private static HashSet<string> SiblingNames(IBaseElement owner)
        {
            var names = new HashSet<string>();
            var pending = new Stack<BaseElement>();
            if (owner is BaseElement root)
            {
                pending.Push(root);
            }

            while (pending.Count > 0)
            {
                foreach (BaseElement child in pending.Pop().Children.Where(c => !c.IsDeleted))
                {
                    if (child is IShortNamed named && !string.IsNullOrEmpty(named.ShortNameValue))
                    {
                        names.Add(named.ShortNameValue);
                    }
                    else
                    {
                        pending.Push(child);
                    }
                }
            }

            return names;
        }
    }
}
