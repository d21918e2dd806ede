using System;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// The place of a child among the children of its owner in one of the product's views.
    /// </summary>
    [DataContract]
    public class CustomSortingElement
    {
        /// <summary>Gets or sets the id of the owner.</summary>
        [DataMember]
        public Guid OwnerElement { get; set; }

        /// <summary>Gets or sets the id of the child.</summary>
        [DataMember]
        public Guid ChildElement { get; set; }

        /// <summary>Gets or sets the place of the child.</summary>
        [DataMember]
        public int Sequence { get; set; }

        /// <summary>Gets or sets the view.</summary>
        [DataMember]
        public CustomSortingElementViewIdEnum ViewId { get; set; }
    }
}
