namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior {
    using EntityFoundation;
    using EntityFoundation.Core;
    using EntityFoundation.EntityDescriptors;
    using EntityFoundation.FoundationAttributes;
    using CommonStructure.Constants;
    using CommonStructure.ImplementationDataTypes;
    using GenericStructure.GeneralTemplateClasses;

    using Telerik.OpenAccess;

    
    using SoftwareSystemHelper;

    /// <summary>
    /// The Port Defined Argument Value CLASS defines the value of a
    /// single initialization parameter defined for the Port Interface.
    /// </summary>
    /// <pdmInfo>
    /// <version>
    /// <major>1</major>
    /// <minor>0</minor>
    /// </version>
    /// </pdmInfo>
    public partial interface IPortDefinedArgumentValue : IARObject {

        /// <summary>
        /// This is a descriptor for the single optional value. It can be created as any one of the
        /// supported value specification kinds.
        /// </summary>
        PortDefinedArgumentValueDescriptors.IValueDescriptor Value { get; }
        IConstantValueHelper GetValueProxy();

        /// <summary>
        /// This is a descriptor for the reference to the implementation data type of the value.
        /// </summary>
        IORPropertyDescriptor<IImplementationDataType> ValueTypeTref { get; }
    }
}
