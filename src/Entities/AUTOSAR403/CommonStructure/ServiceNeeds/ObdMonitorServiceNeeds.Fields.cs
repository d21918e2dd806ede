/*
 * Declares the backing storage for three optional unsigned identifiers. Each is paired with a
 * descriptor field that stays null until the matching accessor first builds it.
 */
using System;
using System.Windows;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [Persistent()]
    public partial class ObdMonitorServiceNeeds
    {
        /// <summary>
        /// A null value means the identifier is absent, so WriteToXml writes no element for it.
        /// </summary>
        private uint? onBoardMonitorId;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> onBoardMonitorIdDescriptor;
        
        private uint? testId;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> testIdDescriptor;
        
        private uint? unitAndScalingId;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> unitAndScalingIdDescriptor;
    }
}
