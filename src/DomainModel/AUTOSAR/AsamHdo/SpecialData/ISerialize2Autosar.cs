using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// An element that keeps content outside the AUTOSAR schema in special data for the migration of a model: it
    /// stores that content in special data groups of its administrative data and restores it from there.
    /// </summary>
    public interface ISerialize2Autosar
    {
    }
}
