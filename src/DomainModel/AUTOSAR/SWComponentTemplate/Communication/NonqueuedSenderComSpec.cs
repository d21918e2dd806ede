namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    using System.Windows;

    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.DomainModel.Exceptions;

	[ContextID(101, 700, 187)]
	[DataContract(IsReference = true)]
	public partial class NonqueuedSenderComSpec : SenderComSpec, INonqueuedSenderComSpec, ISplittable
	{

        /// <summary>
        /// Delivers the constant value specification of the init value. 
        /// </summary>
        /// <returns>The constant value specification of InitValue.</returns>
        public IConstantValueHelper GetInitValueProxy()
        {
            // A new helper wraps the init value descriptor on each call.
            return new ConstantValueHelper(this.InitValue);
        }


        /// <summary>
        /// Implements the model specific checks for PPortComSpec instances. 
        /// </summary>
        /// <param name="newPortInterface">
		/// The new port interface the port will be assigned to, or <c>null</c>.
		/// </param>
        /// <param name="report">
        /// A report where detailed information about the check result are appended.</param>
        /// <returns>The check result.</returns>
        public override ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            ElementCheckResult result = base.CheckThis(newPortInterface, report);

            // The fixed implementation policy rule is tested only when the base check passed, so a
            // base failure is returned unchanged.
            if ((bool)result)
            {
                // TAMInSenderReceiverCommunication
                if ((this.DataElementRef.Value.GetSwImplPolicy() == SwImplPolicyEnum.FIXED)
                    && (this.DataElementRef.Value.Owner is ISenderReceiverInterface))
                {
                    // A data element with FIXED implementation policy inside a sender/receiver
                    // interface makes this com spec invalid, even though the base check passed.
                    return new ElementCheckResult(
                        SoftwareSystemsMessages.InvalidComSpecMessage,
                        () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
                }
            }

            return result;
        }


        /// <summary>
        /// Groups the calculation of compatibility of two PortComSpec objects. 
        /// </summary>
        /// <param name="right">The instance to compare with this one.</param>
        /// <param name="result">
        /// The instance where to put a detailed report. If this parameter is <c>null</c>, the function
        /// will stop if a single incompatibility is found.
        /// </param>
        /// <returns>
        /// True, if the instances are compatible, false, if incompatibility was found or not all
        /// properties could be not be compared.
        /// </returns>
        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            
            if (this == right)
            {
                // Comparing an instance with itself adds nothing, so the outcome depends only on
                // messages the caller already put into the list.
                return (result == null) || (result.Count == 0);
            }

            // Only another NonqueuedSenderComSpec can be compatible; any other com spec kind fails
            // before the base or init value checks run.
            NonqueuedSenderComSpec rightComSpec = right as NonqueuedSenderComSpec;
            if (rightComSpec == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(this.ElementType, right.ElementType));
                }

                return false;
            }

            // When result is null the base check failing ends the call at once; with a report list
            // the check goes on so every init value mismatch is also collected.
            if (!base.CheckCompatible(right, result) && (result == null))
            {
                return false;
            }
                
            // Reference inequality alone is not a mismatch: two distinct value specifications with
            // equal content pass through ValueEquals below and add no message.
            if (this.InitValue.Value != rightComSpec.InitValue.Value)
            {
                if (this.InitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }

                    // An absent init value is reported as an empty string; it is never passed to
                    // ReadableConstantString.
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(string.Empty, rightComSpec.InitValue.Value.ReadableConstantString()));
                }
                else if (rightComSpec.InitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(this.InitValue.Value.ReadableConstantString(), string.Empty));
                }
                else if (!rightComSpec.InitValue.Value.ValueEquals(this.InitValue.Value))
                {
                    if (result == null)
                    {
                        return false;
                    }

                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(this.InitValue.Value.ReadableConstantString(), rightComSpec.InitValue.Value.ReadableConstantString()));
                }
            }


            // With a report list, success means the list stayed empty, so messages added before
            // this call also make the result false.
            return (result == null) || (result.Count == 0);
        }
    }
}
