using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 461)]
    public class DiagnosticsCommunicationSecurityNeeds : DiagnosticCapabilityElement, IDiagnosticsCommunicationSecurityNeeds
    {
        #region Constructors & Destructor

        /// <summary>
        /// Creates a new instance of the class <see cref="DiagnosticsCommunicationSecurityNeeds"/>.
        /// </summary>
        /// <param name="owner">The <see cref="BaseElement"/> that will become the owner of the newly created instance.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagnosticsCommunicationSecurityNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name that will be used by the default constructor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DiagnosticsCommunicationSecurityNeeds";
            }
        }

        /// <summary>
        /// Creates a new instance of the class <see cref="DiagnosticsCommunicationSecurityNeeds"/>.
        /// </summary>
        /// <param name="name">The name for the newly created instance.</param>
        /// <param name="owner">The <see cref="BaseElement"/> that will become the owner of the newly created instance.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagnosticsCommunicationSecurityNeeds(string name, BaseElement owner) : base(name, owner)
        {
            
        }


        #endregion Constructors & Destructor

        #region Construction & Initialization

        /// <summary>
        /// Initializes a new instance of the class <see cref="DiagnosticsCommunicationSecurityNeeds" />.
        /// </summary>
        /// <param name="source">The source instance upon which to create the copy.</param>
        /// <param name="newOwner">The future owner of the copy will register it as owned child after call to this constructor.</param>
        /// <param name="copyProtocol">The protocol State of the copy procedure will indicate the copy prozess.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected DiagnosticsCommunicationSecurityNeeds(DiagnosticsCommunicationSecurityNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates the instance that is used if a non abstract instance has to be copied.
        /// </summary>
        /// <param name="newOwner">The future owner of the copy will register it as owned child after call to this method.</param>
        /// <param name="copyProtocol">The protocol State of the copy procedure will indicate the copy prozess.</param>
        /// <returns>
        /// The copy instance.
        /// </returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticsCommunicationSecurityNeeds(this, newOwner, copyProtocol);
        }

        #endregion Construction & Initialization
    }

}
