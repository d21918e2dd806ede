using System.Collections;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// The elements of a list indexed by short name (referrables) or by split key (splittables),
    /// for an ARXML read.
    /// </summary>
    public class ReferrablesDictionary : ReferrablesDictionary<ARObject>
    {
        private ReferrablesDictionary(bool bySplitKey)
            : base(bySplitKey ? (System.Func<ARObject, string?>)SplitKeyOf : ShortNameOf)
        {
        }

        /// <summary>
        /// Indexes the elements of a list by their split keys.
        /// </summary>
        /// <param name="list">The elements.</param>
        public static new ReferrablesDictionary InitializeSplittable(IEnumerable list)
        {
            return Fill(new ReferrablesDictionary(true), list);
        }

        /// <summary>
        /// Indexes the elements of a list by their short names.
        /// </summary>
        /// <param name="list">The elements.</param>
        public static ReferrablesDictionary InitializeReferrable(IEnumerable list)
        {
            return Fill(new ReferrablesDictionary(false), list);
        }

        /// <summary>
        /// Adds a referrable element at the end.
        /// </summary>
        public void AddReferrable(IReferrable referrable)
        {
            this.Add((ARObject)referrable);
        }

        /// <summary>
        /// Adds a splittable element at the end.
        /// </summary>
        public void AddSplittable(ISplitCarrier splittable)
        {
            this.Add((ARObject)splittable);
        }

        /// <summary>
        /// Removes a referrable element.
        /// </summary>
        public void RemoveReferrable(IReferrable referrable)
        {
            this.Remove((ARObject)referrable);
        }

        /// <summary>
        /// Removes a splittable element.
        /// </summary>
        public void RemoveSplittable(ISplitCarrier splittable)
        {
            this.Remove((ARObject)splittable);
        }
    }
}
