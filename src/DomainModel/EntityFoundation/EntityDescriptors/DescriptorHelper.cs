using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Getters and setters for calculated properties (<see cref="CalculatedPropertyDescriptor{T}"/>) whose
    /// value is kept in the element's admin data: a special data group whose GID is the property name,
    /// holding one SD with the value.
    /// </summary>
    public static class DescriptorHelper
    {
        /// <summary>
        /// Gets the value stored for the property, or null.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        /// <param name="name">The property name.</param>
        public static string? GetAdminDataValue(IBaseElement element, string name)
        {
            return FindSd(element, name)?.Value.Value;
        }

        /// <summary>
        /// Gets the integer stored for the property, or null if there is none or it is no integer.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        /// <param name="name">The property name.</param>
        public static long? GetAdminDataLongValue(IBaseElement element, string name)
        {
            return long.TryParse(GetAdminDataValue(element, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : (long?)null;
        }

        /// <summary>
        /// Stores the value of the property; null removes it.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        /// <param name="name">The property name.</param>
        /// <param name="value">The value, or null.</param>
        public static void SetAdminDataValue(IBaseElement element, string name, string? value)
        {
            if (value == null)
            {
                var group = FindSdg(element, name);
                if (group != null)
                {
                    ((IHasAdminData)element).AdminData.Value!.Sdgs.Remove(group);
                }
                return;
            }
            var sd = FindSd(element, name);
            if (sd == null)
            {
                var holder = (IHasAdminData)element;
                var adminData = holder.AdminData.Value ?? holder.AdminData.SetNew(false);
                var sdg = adminData.Sdgs.AddNew(false);
                sdg.Gid.Set(name);
                sd = (sdg.SdgContentsType.Value ?? sdg.SdgContentsType.SetNew(false)).Sds.AddNew(false);
            }
            sd.Value.Set(value);
        }

        /// <summary>
        /// Stores the integer value of the property; null removes it.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        /// <param name="name">The property name.</param>
        /// <param name="value">The value, or null.</param>
        public static void SetAdminDataValue(IBaseElement element, string name, long? value)
        {
            SetAdminDataValue(element, name, value?.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Gets the descriptors that hold the stored value: the admin data of the element and the SD.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        /// <param name="name">The property name.</param>
        public static IEnumerable<IBaseDescriptor> AdminDataValueNotificationDescriptors(IBaseElement element, string name)
        {
            var result = new List<IBaseDescriptor>();
            if (element is IHasAdminData holder)
            {
                result.Add(holder.AdminData);
            }
            var sd = FindSd(element, name);
            if (sd != null)
            {
                result.Add(sd.Value);
            }
            return result;
        }

        private static ISdg? FindSdg(IBaseElement element, string name)
        {
            return (element as IHasAdminData)?.AdminData.Value?.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value == name);
        }

        private static ISd? FindSd(IBaseElement element, string name)
        {
            return FindSdg(element, name)?.SdgContentsType.Value?.Sds.FirstOrDefault();
        }
    }
}
