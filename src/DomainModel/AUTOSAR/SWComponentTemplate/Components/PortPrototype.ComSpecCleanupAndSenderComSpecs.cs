/*
 * Validates and maintains the communication specifications (com specs) attached to a port
 * prototype. GatherInvalidComSpecs does the shared work: it runs each provided and required com
 * spec's own check against an interface and groups the com specs by the element they relate to.
 * Any group with more than one entry is treated as a multiple assignment. Depending on which
 * optional arguments are passed, the result is a yes/no answer, a message report or a set of com
 * specs to delete; ContainsInvalidComSpecs and the cleanup methods build on it. The Get and
 * CreateOrGet pairs find a com spec by the element it references and add one to the provided or
 * required collection only when none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Class representing the PortPrototype entity.
    /// </summary>
    public abstract partial class PortPrototype
    {
        /// <summary>
        /// The optional arguments choose the mode. With both null it returns true at the first
        /// problem and false if there is none. With report set it appends messages and its return
        /// value says whether report holds any entries. With result set it adds every offending com
        /// spec to the set. Both may be given together.
        /// </summary>
        private bool GatherInvalidComSpecs(PortInterface.IPortInterface newInterface, IList<RawMessage> report = null, HashSet<IARObject> result = null)
        {
            // compatibility definitions
            var additionalCompatibilityRules = new Dictionary<IARObject, List<IARObject>>();
            // For required ports each related key maps to three separate lists, and each list is
            // checked for duplicates on its own.
            Dictionary<IARObject, Tuple<List<IARObject>, List<IARObject>, List<IARObject>>> additionalCompatibilityRulesForRPorts;
            // validation P-Ports
            if (GetProvidedComSpecs() != null)
            {
                foreach (PPortComSpec comSpec in GetProvidedComSpecs())
                {
                    // The report is passed on, so the com spec's own check messages end up in the
                    // same list as the multiple-assignment messages added below.
                    var checkResult = comSpec.CheckThis(newInterface, report);
                    // Grouping happens whether or not the check passed, so a com spec that fails
                    // its own check still counts toward a duplicate group.
                    comSpec.AddRelatedTo(additionalCompatibilityRules);
                    if (!checkResult)
                    {
                        if (report == null && result == null)
                        {
                            // Quick mode: with nowhere to record details, the first failure is
                            // enough to answer true.
                            return true;
                        }

                        // result is a HashSet, so a com spec flagged here and again as a duplicate
                        // below appears only once.
                        result?.Add(comSpec);
                    }
                }
            }

            // check compatibility rules
            foreach (var rule in additionalCompatibilityRules)
            {
                // More than one provided com spec maps to the same key.
                if (rule.Value.Count > 1)
                {
                    // there are multiple assignments to one interface!
                    if (report == null && result == null)
                    {
                        return true;
                    }

                    report?.Add(SoftwareSystemsMessages.ComSpecMultiAssignmentMessage(this, rule.Key));
                    if (result != null)
                    {
                        // The first com spec in the group is kept and the rest are marked invalid;
                        // for example, three com specs on one data element give two entries in
                        // result.
                        foreach (var invalidComSpec in rule.Value.Skip(1))
                        {
                            result.Add(invalidComSpec);
                        }
                    }
                }
            }

            // validation R-Ports
            additionalCompatibilityRulesForRPorts = new Dictionary<IARObject, Tuple<List<IARObject>, List<IARObject>, List<IARObject>>>();
            if (GetRequiredComSpecs() != null)
            {
                foreach (RPortComSpec comSpec in GetRequiredComSpecs())
                {
                    // The check result is used directly here, and registration in the grouping
                    // follows it; in quick mode a failing com spec returns before being grouped,
                    // which has no effect because the method ends there.
                    if (!comSpec.CheckThis(newInterface, report))
                    {
                        if (report == null && result == null)
                        {
                            return true;
                        }

                        result?.Add(comSpec);
                    }

                    // Each required com spec registers itself into one or more of the three lists
                    // under the key it relates to.
                    comSpec.AddRelatedTo(additionalCompatibilityRulesForRPorts);
                }
            }

            // check compatibility rules
            foreach (var rule in additionalCompatibilityRulesForRPorts)
            {
                // The same multiple-assignment message is used for each of the three lists.
                if (rule.Value.Item1.Count > 1)
                {
                    // there are multiple assignments to one interface!
                    if (report == null && result == null)
                    {
                        return true;
                    }

                    report?.Add(SoftwareSystemsMessages.ComSpecMultiAssignmentMessage(this, rule.Key));
                    if (result == null)
                    {
                        continue;
                    }

                    foreach (var invalidComSpec in rule.Value.Item1.Skip(1))
                    {
                        result.Add(invalidComSpec);
                    }
                }

                if (rule.Value.Item2.Count > 1)
                {
                    // there are multiple assignments to one interface!
                    if (report == null && result == null)
                    {
                        return true;
                    }

                    report?.Add(SoftwareSystemsMessages.ComSpecMultiAssignmentMessage(this, rule.Key));
                    if (result == null)
                    {
                        continue;
                    }

                    foreach (var invalidComSpec in rule.Value.Item2.Skip(1))
                    {
                        result.Add(invalidComSpec);
                    }
                }

                if (rule.Value.Item3.Count > 1)
                {
                    // there are multiple assignments to one interface!
                    if (report == null && result == null)
                    {
                        return true;
                    }

                    report?.Add(SoftwareSystemsMessages.ComSpecMultiAssignmentMessage(this, rule.Key));
                    if (result != null)
                    {
                        foreach (var invalidComSpec in rule.Value.Item3.Skip(1))
                        {
                            result.Add(invalidComSpec);
                        }
                    }
                }
            }

            // The final answer depends only on report: in result-only mode it is false even when
            // result was filled. Entries already in report before the call also count. For
            // example, a list passed in with one old message and no new problems still gives true.
            if (report == null || report.Count <= 0)
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.PortPrototypeContainsInvalidComSpecs" />
        public bool ContainsInvalidComSpecs(IList<RawMessage> report = null)
        {
            // Validates against the port's current interface. With no report this takes the
            // early-exit path and stops at the first problem.
            return GatherInvalidComSpecs(GetInterface(), report);
        }

        /// <summary>
        /// Gets all invalid com spec entities.
        /// </summary>
        /// <param name="newTypeTref">Optional PortInterface to use.</param>
        /// <returns>The elements that are to be removed.</returns>
        protected IEnumerable<IBaseElement> GetComSpecsToCleanup(PortInterface.IPortInterface newTypeTref)
        {
            // Result-only mode; the boolean return value is not needed because the set itself
            // carries the outcome.
            var invalidComSpecs = new HashSet<IARObject>();
            GatherInvalidComSpecs(newTypeTref, null, invalidComSpecs);
            return invalidComSpecs;
        }

        /// <summary>
        /// Removes invalid com spec entities.
        /// </summary>
        protected void CleanupInvalidComSpecs()
        {
            // The set is fully built before the first Delete, so the deletions cannot change what
            // the validation pass sees.
            foreach (var baseElement in GetComSpecsToCleanup(GetInterface()))
            {
                baseElement.Delete();
            }
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeTryCleanupComSpecs" />
        public ElementCheckResult TryCleanupComSpecs()
        {
            // A non-writeable port returns the writeability check result and nothing is deleted.
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }

            CleanupInvalidComSpecs();

            // Empty signals success after the cleanup.
            return ElementCheckResult.Empty;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeTryDeleteComSpec" />
        public ElementCheckResult TryDeleteComSpec(IReferrable element)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }

            // A null provided collection skips this side.
            if (GetProvidedComSpecs() != null)
            {
                // The loop runs over an array snapshot, so deleting com specs inside it cannot
                // disturb the enumeration.
                foreach (var comSpec in GetProvidedComSpecs().ToArray())
                {
                    // The match is by reference to the exact interface element passed in.
                    if (comSpec.RelatedInterfaceElement() == element)
                    {
                        comSpec.Delete();
                    }
                }
            }

            // This single-key dictionary only serves as the lookup set for RelatesTo; the value
            // stays null. The cast throws InvalidCastException if element is not an IARObject, and
            // a null element makes Add throw ArgumentNullException.
            var compatibilityRules = new Dictionary<IARObject, List<IARObject>>();
            compatibilityRules.Add((IARObject)element, null);
            if (GetRequiredComSpecs() != null)
            {
                // The explicit foreach cast requires every required com spec to be an
                // RPortComSpec; ToArray again protects the loop from the deletions.
                foreach (RPortComSpec comSpec in GetRequiredComSpecs().ToArray())
                {
                    if (comSpec.RelatesTo(compatibilityRules))
                    {
                        comSpec.Delete();
                    }
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeGetServerComSpec" />
        public IServerComSpec GetServerComSpec(IClientServerOperation interfaceElement)
        {
            // Returns null when the provided collection is null or nothing matches; if several
            // match, the first one wins.
            return GetProvidedComSpecs()?.OfType<IServerComSpec>().FirstOrDefault(i => i.OperationRef.Value == interfaceElement);
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeCreateOrGetServerComSpec" />
        public IServerComSpec CreateOrGetServerComSpec(IClientServerOperation interfaceElement)
        {
            // A com spec is created only when the lookup finds nothing. If the provided collection
            // is null, the result stays null.
            var returnValue = GetServerComSpec(interfaceElement);
            if (returnValue == null && GetProvidedComSpecs() != null)
            {
                returnValue = GetProvidedComSpecs().AddNewServerComSpec();
                // The new com spec is bound to the operation right away, so the next
                // GetServerComSpec call finds it.
                returnValue.OperationRef.Set(interfaceElement);
            }

            return returnValue;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeGetSenderComSpec" />
        public ISenderComSpec GetSenderComSpec(IVariableDataPrototype interfaceElement)
        {
            return GetProvidedComSpecs()?.OfType<ISenderComSpec>().FirstOrDefault(i => i.DataElementRef.Value == interfaceElement);
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeCreateOrGetNonqueuedSenderComSpec" />
        public INonqueuedSenderComSpec CreateOrGetNonqueuedSenderComSpec(IVariableDataPrototype interfaceElement)
        {
            // GetSenderComSpec returns the first sender com spec of any kind for the element. If
            // that one is queued, the cast gives null and a new nonqueued com spec is added for
            // the same element.
            var returnValue = GetSenderComSpec(interfaceElement) as INonqueuedSenderComSpec;
            if (returnValue == null && GetProvidedComSpecs() != null)
            {
                returnValue = GetProvidedComSpecs().AddNewNonqueuedSenderComSpec();
                returnValue.DataElementRef.Set(interfaceElement);
            }

            return returnValue;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeCreateOrGetQueuedSenderComSpec" />
        public IQueuedSenderComSpec CreateOrGetQueuedSenderComSpec(IVariableDataPrototype interfaceElement)
        {
            // This mirrors the nonqueued case: an existing nonqueued sender for the element does
            // not satisfy the cast, so a queued one is added.
            var returnValue = GetSenderComSpec(interfaceElement) as IQueuedSenderComSpec;
            if (returnValue == null && GetProvidedComSpecs() != null)
            {
                returnValue = GetProvidedComSpecs().AddNewQueuedSenderComSpec();
                returnValue.DataElementRef.Set(interfaceElement);
            }

            return returnValue;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeGetAdaptiveFieldSenderComSpec" />
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec.IFieldSenderComSpec GetAdaptiveFieldSenderComSpec(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
        {
            return GetProvidedComSpecs()?.OfType<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec.IFieldSenderComSpec>().FirstOrDefault(i => i.DataElementRef.Value == interfaceElement);
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeCreateOrGetAdaptiveFieldSenderComSpec" />
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec.IFieldSenderComSpec CreateOrGetAdaptiveFieldSenderComSpec(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
        {
            // The lookup is limited to adaptive field sender com specs, so other sender kinds for
            // the same element are ignored.
            var returnValue = GetAdaptiveFieldSenderComSpec(interfaceElement);
            if (returnValue == null && GetProvidedComSpecs() != null)
            {
                returnValue = GetProvidedComSpecs().AddNewFieldSenderComSpec();
                returnValue.DataElementRef.Set(interfaceElement);
            }

            return returnValue;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeGetModeSwitchSenderComSpec" />
        public IModeSwitchSenderComSpec GetModeSwitchSenderComSpec(CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype interfaceElement)
        {
            return GetProvidedComSpecs()?.OfType<IModeSwitchSenderComSpec>().FirstOrDefault(i => i.ModeGroupRef.Value == interfaceElement);
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeCreateOrGetModeSwitchSenderComSpec" />
        public IModeSwitchSenderComSpec CreateOrGetModeSwitchSenderComSpec(CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype interfaceElement)
        {
            // Mode switch senders are matched by their mode group reference rather than a data
            // element.
            var returnValue = GetModeSwitchSenderComSpec(interfaceElement);
            if (returnValue == null && GetProvidedComSpecs() != null)
            {
                returnValue = GetProvidedComSpecs().AddNewModeSwitchSenderComSpec();
                returnValue.ModeGroupRef.Set(interfaceElement);
            }

            return returnValue;
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeGetModeSwitchReceiverComSpec" />
        public IModeSwitchReceiverComSpec GetModeSwitchReceiverComSpec(CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype interfaceElement)
        {
            // Receivers are looked up in the required collection, not the provided one.
            return GetRequiredComSpecs()?.OfType<IModeSwitchReceiverComSpec>().FirstOrDefault(i => i.ModeGroupRef.Value == interfaceElement);
        }

        /// <inheritdoc cref="Documentation.GeneratedDocumentation.IPortPrototypeCreateOrGetModeSwitchReceiverComSpec" />
        public IModeSwitchReceiverComSpec CreateOrGetModeSwitchReceiverComSpec(CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype interfaceElement)
        {
            // A new receiver is added to the required collection and is bound to the mode group
            // immediately, so the next lookup finds it.
            var returnValue = GetModeSwitchReceiverComSpec(interfaceElement);
            if (returnValue == null && GetRequiredComSpecs() != null)
            {
                returnValue = GetRequiredComSpecs().AddNewModeSwitchReceiverComSpec();
                returnValue.ModeGroupRef.Set(interfaceElement);
            }

            return returnValue;
        }
    }
}
