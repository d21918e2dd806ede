#pragma warning disable

using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Collections.Generic;
using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Exceptions;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	/// <summary>
	/// Type RPortComSpec as a reference counted implementation of IRPortComSpec
	/// </summary>
	[DataContract(IsReference=true)]
	[ContextIDAttribute(101, 700, 157)]
	public abstract class RPortComSpec : ARObject, IRPortComSpec
	{

		#region Methods

		/// <summary>
		/// This method is used to get the connected interface element.
		/// </summary>
		/// <returns>Returns the connected interface element.</returns>
		public abstract global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject RelatedInterfaceElement();

		/// <summary>
		/// This method is used to set the interface element related to this com-spec.
		/// </summary>
		/// <param name="interfaceElement">Specifies the interface element to which the com-spec will be related.</param>
		/// <returns>Returns <see cref="ElementCheckResult.Empty"/> if the operation was successful otherwise it returns an Error <see cref="ElementCheckResult"/>. It also contains the reason for failure.
		/// In this case Exceptions are never thrown.</returns>
		public abstract global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetRelatedInterfaceElement(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject interfaceElement);
        #endregion

        #region global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.RPortComSpec  global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.IRPortComSpec members

        /// <summary>
        /// Checks the connection of this interface implementation to the associated port prototype and the used interface.
        /// </summary>
        /// <param name="report">Optional output list that, if it is not <b>null</b>, is filled with error or compatibility messages found during the check.</param>
        /// <returns>result of check, see <see cref="CheckThis(System.Collections.Generic.IList{torneTec.ZalmeRa.Core.RawMessage})" /> for possible values</returns>
        public ElementCheckResult CheckThis(IList<global::torneTec.ZalmeRa.Core.RawMessage> report = null)
        {
            return this.CheckThis(((IPortPrototype)(object)this.Owner).GetInterface(), report);
        }

        /// <summary>
        /// Checks the connection of this interface implementation to the associated port prototype and the new port interface.
        /// </summary>
        /// <param name="newPortInterface">The new interface to be checked against.</param>
        /// <param name="report">Optional output list that, if it is not <b>null</b>, is filled with error or compatibility messages found during the check.</param>
        /// <returns>result of check, see <see cref="CheckThis(System.Collections.Generic.IList{torneTec.ZalmeRa.Core.RawMessage})" /> for possible values</returns>
        public virtual ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<global::torneTec.ZalmeRa.Core.RawMessage> report = null)
        {
            IARObject currentElement = this.RelatedInterfaceElement();

            ElementCheckResult baseCheckResult = new ElementCheckResult(
                SoftwareSystemsMessages.InvalidComSpecMessage,
                    () => { return new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()); });

            if (currentElement == null)
            {
                if (report != null)
                    report.Add(SoftwareSystemsMessages.ComSpecToNoInterfaceElementMessage(this.Owner, this));

                return baseCheckResult;
            }
            if (newPortInterface == null)
            {
                if (report != null)
                    report.Add(SoftwareSystemsMessages.ComSpecToNoInterfaceMessage(this.Owner, this, currentElement.Owner, currentElement));

                return baseCheckResult;
            }

            if (currentElement.Owner != newPortInterface)
            {
                if (report != null)
                {
                    report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(this.Owner, this, currentElement.Owner, currentElement, newPortInterface));
                    return baseCheckResult;
                }
                else
                    return baseCheckResult;
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// This method is used in the clean-up process and to determine if a <see cref="RPortComSpec"/> needs a clean-up. [<seealso cref="ICanBeCleanedUpUtilities.GetCleanUpReason(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICanBeCleanedUp)"/>]
        /// </summary>
        /// <returns>A <see cref="RawMessage"/> that holds the clean-up reason or null if there is no clean-up reason.</returns>
        public global::torneTec.ZalmeRa.Core.RawMessage GetCleanUpReason()
        {
            ElementCheckResult checkResult = this.CheckThis();

            if (!(bool)checkResult)
                return checkResult.Message;

            return null;
        }

        /// <summary>
        /// Checks for compatibility to the remote com-spec given.
        /// </summary>
        /// <param name="right">Remote com-spec, can be of any derived type</param>
        /// <param name="result">optional out parameter for error message list</param>
        /// <returns>true if compatible</returns>
        public virtual bool CheckCompatible(IPortComSpec right, IList<global::torneTec.ZalmeRa.Core.RawMessage> result)
        {
            return (result == null) || (result.Count == 0);
        }
        
        #endregion

        #region Internal Methods

        /// <summary>
        /// Whether this com-spec relates to any interface element referenced by the given set
        /// </summary>
        /// Internal
        /// <param name="set">set of interface elements to check for</param>
        /// <returns>true if this com-spec is 'dependant' on any of the given interface elements</returns>
        internal virtual bool RelatesTo(Dictionary<IARObject, List<IARObject>> set)
        {
            IARObject related = this.RelatedInterfaceElement();

            if (related == null)
                return false;

            return set.ContainsKey(related);
        }

        /// <summary>
        /// Adds this com-spec as a dependant to the given set. For unconnected com-specs (<see cref="RelatedInterfaceElement"/> returns (null)) 
        /// no action is performed. For connected com-specs that relate to an element already part of the set
        /// the individual com-spec is appended to the dependant list of that set, otherwise a new set is created with this com-spec as the only
        /// dependant.
        /// </summary>
        /// Internal
        /// <param name="set">the set to add this com-spec to</param>
        internal virtual void AddRelatedTo(Dictionary<IARObject, Tuple<List<IARObject>,List<IARObject>,List<IARObject>>> set)
        {
            IARObject related = this.RelatedInterfaceElement();

            if (related == null)
                return;

            Tuple<List<IARObject>, List<IARObject>, List<IARObject>> value;

            if (set.TryGetValue(related, out value))
                value.Item1.Add(this);
            else
                set[related] = new Tuple<List<IARObject>, List<IARObject>, List<IARObject>>(new List<IARObject>() { this }, new List<IARObject>(), new List<IARObject>());
        }

        #endregion

		#region constructors
		[GeneratedCode("AR", "")]
		public RPortComSpec(BaseElement owner) : base(owner)
		{
		}
		[GeneratedCode("AR", "")]
		protected RPortComSpec(RPortComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		#endregion //constructors
	}
}
