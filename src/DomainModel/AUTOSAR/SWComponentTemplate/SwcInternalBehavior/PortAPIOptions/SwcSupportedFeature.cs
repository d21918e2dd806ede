using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// This ARElement represents a functionality which can optionally be supported by a port API.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 997)]
    public abstract class SwcSupportedFeature
        :ARObject, ISwcSupportedFeature
    {
        /// <summary>
        /// Initializes a new instance of the SwcSupportedFeature
        /// </summary>
        /// <param name="owner">The owner of the new SwcSupportedFeature</param>
        [GeneratedCode("AR","")]
        public SwcSupportedFeature(BaseElement owner)
            : base(owner)
        {
        }
        /// <summary>
        /// Copy constructor.
        /// </summary>
        [GeneratedCode("AR","")]
        protected SwcSupportedFeature(SwcSupportedFeature source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
