using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using ImplementationDataTypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using TriggerDeclaration = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.ZalmeRa.DomainModel.Caches;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Specification
    /// </summary>
    /// <remarks>
    ///   <prefix>
    ///     A Port is defined by its ability
    ///     to present data and services to clients and/or expecting data
    ///     and requesting services from servers.
    ///   </prefix>
    /// </remarks>
    public abstract partial class PortPrototype : Identifiable, IPortPrototype
    {
        #region Methods

#if REPEATED_IN_OTHER_PIECE // CheckSetInterface and GetInterfaceInternal: PortPrototype.cs holds them
        internal abstract ElementCheckResult CheckSetInterface(Type type, IPortInterface iface);

        private protected abstract IPortInterface GetInterfaceInternal();
#endif

        /// <summary>
        /// Returns null when the server call point has no operation instance reference.
        /// </summary>
        private static IClientServerOperation GetTargetOperation(IServerCallPoint serverCallPoint)
        {
            IROperationInAtomicSwcInstanceRef opIref = serverCallPoint.OperationIref.Value;
            return opIref?.TargetRequiredOperationRef.Value;
        }

        /// <summary>
        /// Yields mode instance references into this port whose context mode group is unset or
        /// belongs to an interface other than newTypeTref. The sequence is lazy and reads
        /// ReferringEntities only when it is enumerated.
        /// </summary>
        protected IEnumerable<IBaseElement> GetModeIrefsToCleanup(IPortInterface newTypeTref)
        {
            foreach (IRModeInAtomicSwcInstanceRef iRef in ReferringEntities.OfType<IRModeInAtomicSwcInstanceRef>())
            {
                if (iRef.ContextModeDeclarationGroupPrototypeRef.Value == null
                    || ((IBaseElement)iRef.ContextModeDeclarationGroupPrototypeRef.Value).Owner != newTypeTref)
                {
                    yield return iRef;
                }
            }
        }

        /// <summary>
        /// Yields the owning external triggering point rather than the reference itself. References
        /// not owned by such a point are ignored.
        /// </summary>
        protected IEnumerable<IBaseElement> GetExternalTriggeringPointsToCleanup(IPortInterface newTypeTref)
        {
            foreach (IPTriggerInAtomicSwcTypeInstanceRef iRef in ReferringEntities.OfType<IPTriggerInAtomicSwcTypeInstanceRef>())
            {
                // A missing target trigger counts as stale, as does a trigger owned by a different
                // interface.
                if (((IBaseElement)iRef).Owner is IExternalTriggeringPoint etp &&
                    (GetTargetTrigger(etp) == null || ((IBaseElement)GetTargetTrigger(etp)).Owner != newTypeTref))
                {
                    yield return etp;
                }
            }
        }

        private TriggerDeclaration.ITrigger GetTargetTrigger(IExternalTriggeringPoint externalTriggeringPoint)
        {
            IPTriggerInAtomicSwcTypeInstanceRef triggerInAtomicSwcTypeInstanceRef = externalTriggeringPoint.TriggerIref.Value;
            return triggerInAtomicSwcTypeInstanceRef?.TargetTriggerRef.Value;
        }

        /// <summary>
        /// Yields the owning mode access point for each mode group reference whose target group is
        /// missing or belongs to another interface.
        /// </summary>
        protected IEnumerable<IBaseElement> GetModeAccessPointsToCleanup(IPortInterface newTypeTref)
        {
            foreach (IModeGroupInAtomicSwcInstanceRef iRef in ReferringEntities.OfType<IModeGroupInAtomicSwcInstanceRef>())
            {
                if (((IBaseElement)iRef).Owner is IModeAccessPoint map &&
                    (GetTargetModeGroupPrototype(map) == null || ((IBaseElement)GetTargetModeGroupPrototype(map)).Owner != newTypeTref))
                {
                    yield return map;
                }
            }
        }

        private IModeDeclarationGroupPrototype GetTargetModeGroupPrototype(IModeAccessPoint modeAccessPoint)
        {
            return modeAccessPoint.ModeGroupIref.Value?.GetTargetModeGroup();
        }

        /// <summary>
        ///    Checks that the connection between this port and the given port is compatible.
        /// </summary>
        /// <param name="port">
        ///    The port to test with. The direction does not need to be
        ///    the opposite. Two providing ports may be compatible.
        /// </param>
        /// <param name="result">
        ///    This parameter is set to <see langword="null" /> to check if the ports are compatible
        ///    and <see langword="false" /> is returned. If this parameter contains a list the reasons,
        ///    why the ports are not compatible, will be written into this list.
        /// </param>
        /// <param name="mapping">A portInterfaceMapping set or null. Data Types from this interface are mapped to data types of another during comparison, resulting in no incompatibility if the data types match according to the mapping.</param>
        /// <returns>
        ///    <see langword="true"/> if the both ports have the same <see cref="PortInterface"/>.
        ///    Otherwise <see langword="false"/> is returned.
        /// </returns>
        /// <example>
        ///    <h3>Check a Port for compatibility with another one</h3>
        ///    <code lang="cs">
        ///using System;
        ///using System.Collections.Generic;
        ///using System.Linq;
        ///using System.Text;
        ///using torneTec.ZalmeRa.Automation;
        ///using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
        ///
        ///namespace PortTest
        ///{
        ///class Program
        ///{ 
        ///    static void Main(string[] args)
        ///    {
        ///        ZalmeRaApplication app= new ZalmeRaApplication();
        ///
        ///              IAutosarProject project = app.ActiveExperimentAs&lt;IAutosarExperiment&gt;().ActiveProjectAs&lt;IAutosarProject&gt;();
        ///              IPPortPrototype portP= project.FindElement&lt;IPPortPrototype&gt;("DeclaredP");
        ///              IRPortPrototype portR = project.FindElement&lt;IRPortPrototype&gt;("ObservableR");
        ///              List&lt;torneTec.ZalmeRa.Core.RawMessage&gt; checkResult = new List&lt;torneTec.ZalmeRa.Core.RawMessage&gt;();
        ///       
        ///        if (!portP.CheckIsCompatibleNoDegradation(portR, checkResult, null))
        ///             {
        ///                  foreach (RawMessage ausgabe in checkResult )
        ///                 {
        ///                     Console.WriteLine(ausgabe.Text);
        ///                 }
        ///             }
        ///         else
        ///         {
        ///         Console.WriteLine("Ports compatible.");
        ///         }
        ///     }
        ///     }
        ///}
        ///        </code>
        /// </example>
        public bool CheckIsCompatibleNoDegradation(IPortPrototype port, IList<RawMessage> result, IPortInterfaceMapping mapping)
        {
            // The Type direction kind compares the interfaces without a provider or receiver role.
            return CheckIsCompatibleImpl(port, result, CompatibilityTestDirectionKind.Type, mapping);
        }

#if REPEATED_IN_OTHER_PIECE // PortPrototype.SenderReceiverAnnotationsDescriptor.cs holds PortDirectionCombination
        /// <summary>
        /// The first part names this port's kind and the second the other port's: p for provided, r
        /// for required, pr for provided-required.
        /// </summary>
        private enum PortDirectionCombination
        {
            p2p,
            p2r,
            p2pr,
            r2p,
            r2r,
            r2pr,
            pr2p,
            pr2r,
            pr2pr
        }
#endif

        /// <summary>
        /// The checks run in the order P, R, PR. A port that matches P is classified as P before
        /// the PR test is reached. The other port falls through to pr when it is neither P nor R.
        /// </summary>
        private PortDirectionCombination GetPortDirectionCombination(IPortPrototype otherPort)
        {
            if (this is IPPortPrototype)
            {
                if (otherPort is IPPortPrototype) return PortDirectionCombination.p2p;
                if (otherPort is IRPortPrototype) return PortDirectionCombination.p2r;
                return PortDirectionCombination.p2pr;
            }

            if (this is IRPortPrototype)
            {
                if (otherPort is IPPortPrototype) return PortDirectionCombination.r2p;
                if (otherPort is IRPortPrototype) return PortDirectionCombination.r2r;
                return PortDirectionCombination.r2pr;
            }

            if (this is IPRPortPrototype)
            {
                if (otherPort is IPPortPrototype) return PortDirectionCombination.pr2p;
                if (otherPort is IRPortPrototype) return PortDirectionCombination.pr2r;
                return PortDirectionCombination.pr2pr;
            }
            // Should be unreachable code
            return PortDirectionCombination.r2r;
        }

        public bool MayCreteCompatibleConnection(bool thisIsDelegationPort, IPortPrototype otherPort, bool otherIsDelegationPort)
        {
            // A port cannot connect to itself, and a connection is impossible while either
            // interface is unset. CheckIsCompatibleImpl would treat two unset interfaces as
            // compatible, so the null checks here are needed.
            if (otherPort == this || GetInterface() == null || otherPort.GetInterface() == null)
                return false;

            PortDirectionCombination portDirectionCombination = GetPortDirectionCombination(otherPort);
            // With a parameter interface on either side, only p2p, p2r, p2pr and r2p remain
            // possible. Every combination that starts from an R port into R or PR, or from a PR
            // port, is rejected here.
            if ((GetInterface() is IParameterInterface || otherPort.GetInterface() is IParameterInterface)
                && portDirectionCombination is PortDirectionCombination.r2r or PortDirectionCombination.r2pr or PortDirectionCombination.pr2p or PortDirectionCombination.pr2r or PortDirectionCombination.pr2pr)
            {
                return false;
            }

            // If exactly one side is a delegation port, a plain P to R or R to P link is rejected.
            // If both or neither are delegation ports, same-direction P to P and R to R links are
            // rejected. The remaining cases go on to the interface check.
            if (thisIsDelegationPort != otherIsDelegationPort)
            {
                if (portDirectionCombination is PortDirectionCombination.p2r or PortDirectionCombination.r2p)
                {
                    return false;
                }
            }
            else
            {
                if (portDirectionCombination is PortDirectionCombination.p2p or PortDirectionCombination.r2r)
                {
                    return false;
                }
            }

            return ConnectionWouldBeCompatible(portDirectionCombination, thisIsDelegationPort, otherPort, otherIsDelegationPort);
        }

        private bool ConnectionWouldBeCompatible(PortDirectionCombination direction, bool thisIsDelegationPort, IPortPrototype otherPort, bool otherIsDelegationPort)
        {
            // Delegation port and type of connection are orientation independent 
            if (direction is PortDirectionCombination.pr2pr)
            {
                // PR to PR is checked symmetrically without a role, whatever the delegation flags
                // are.
                return CheckIsCompatibleNoDegradation(otherPort, null, null);
            }

            // The delegation port is this one. Provider-like pairs are checked from the other port
            // with this port as outer provider. All other pairs are checked with the other port as
            // logical receiver of this one.
            if (thisIsDelegationPort && !otherIsDelegationPort)
            {
                switch (direction)
                {
                    case PortDirectionCombination.p2p:
                    case PortDirectionCombination.p2pr:
                    case PortDirectionCombination.pr2p:
                        return otherPort.CheckIsCompatibleOuterProvider(this, null, null);
                    default:
                        return CheckIsCompatibleLogicalReceiver(otherPort, null, null);
                }
            }

            // This mirrors the branch above with the roles swapped. Here the other port is the
            // delegation port, so it is the outer provider or the receiving side.
            if (!thisIsDelegationPort && otherIsDelegationPort)
            {
                switch (direction)
                {
                    case PortDirectionCombination.p2p:
                    case PortDirectionCombination.p2pr:
                    case PortDirectionCombination.pr2p:
                        return CheckIsCompatibleOuterProvider(otherPort, null, null);
                    default:
                        return otherPort.CheckIsCompatibleLogicalReceiver(this, null, null);
                }
            }

            // Both ports are delegation ports. When this side provides (p2r, p2pr), this port is
            // passed as the receiver to the other port. Otherwise the other port is the receiver.
            if (thisIsDelegationPort)
            {
                if (direction is PortDirectionCombination.p2r or PortDirectionCombination.p2pr)
                {
                    return otherPort.CheckIsCompatibleLogicalReceiver(this, null, null);
                }

                return CheckIsCompatibleLogicalReceiver(otherPort, null, null);
            }

            // !thisIsDelegationPort && !otherIsDelegationPort
            if (direction is PortDirectionCombination.p2r or PortDirectionCombination.p2pr)
            {
                return CheckIsCompatibleLogicalReceiver(otherPort, null, null);
            }

            return otherPort.CheckIsCompatibleLogicalReceiver(this, null, null);
        }

        /// <summary>
        ///    Checks that the connection between this port and the given port is compatible.
        /// </summary>
        /// <param name="receiver">
        ///    The port to test with. This port needs to be the receiving
        ///    port of the connection. In practice this means that this port needs
        ///    to be a <see cref="IRPortPrototype"/>.
        /// </param>
        /// <param name="result">
        ///    This parameter is set to <see langword="null" /> to check if the ports are compatible
        ///    and <see langword="false" /> is returned. If this parameter contains a list the reasons,
        ///    why the ports are not compatible, will be written into this list.
        /// </param>
        /// <param name="mapping">A portInterfaceMapping set or null. Data Types from this interface are mapped to data types of another during comparison, resulting in no incompatibility if the data types match according to the mapping.</param>
        /// <returns>
        ///    <see langword="true"/> if the both ports have the same <see cref="PortInterface"/>.
        ///    Otherwise <see langword="false"/> is returned.
        /// </returns>
        /// <example>
        ///    <h3>Check a Port for compatibility with another one for a logical connection</h3>
        ///    <code lang="cs">
        ///using System;
        ///using System.Collections.Generic;
        ///using System.Linq;
        ///using System.Text;
        ///using torneTec.ZalmeRa.Automation;
        ///using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
        ///
        ///namespace PortTest
        ///{
        ///class Program
        ///{ 
        ///    static void Main(string[] args)
        ///    {
        ///        ZalmeRaApplication app= new ZalmeRaApplication();
        ///
        ///              IAutosarProject project = app.ActiveExperimentAs&lt;IAutosarExperiment&gt;().ActiveProjectAs&lt;IAutosarProject&gt;();
        ///              IPPortPrototype portP= project.FindElement&lt;IPPortPrototype&gt;("DeclaredP");
        ///              IRPortPrototype portR = project.FindElement&lt;IRPortPrototype&gt;("ObservableR");
        ///              List&lt;torneTec.ZalmeRa.Core.RawMessage&gt; checkResult = new List&lt;torneTec.ZalmeRa.Core.RawMessage&gt;();
        ///
        ///        if (!portP.CheckIsCompatibleLogicalReceiver(portR, checkResult, null))
        ///        {
        ///            foreach (RawMessage ausgabe in checkResult)
        ///            {
        ///                Console.WriteLine(ausgabe.Text);
        ///            }
        ///        }
        ///     }
        ///}
        ///}
        ///        </code>
        /// </example>
        public bool CheckIsCompatibleLogicalReceiver(IPortPrototype receiver, IList<RawMessage> result, IPortInterfaceMapping mapping)
        {
            return CheckIsCompatibleImpl(receiver, result, CompatibilityTestDirectionKind.Receiver, mapping);
        }

        /// <summary>
        ///    Checks that the connection between this port and the given port is compatible.
        /// </summary>
        /// <param name="port">
        ///    The port to test with. This port needs to be the outer provider
        ///    of the connection. In practice this means that this port needs
        ///    to be a <see cref="IPRPortPrototype"/> or <see cref="IPPortPrototype"/>.
        /// </param>
        /// <param name="result">
        ///    This parameter is set to <see langword="null" /> to check if the ports are compatible
        ///    and <see langword="false" /> is returned. If this parameter contains a list the reasons,
        ///    why the ports are not compatible, will be written into this list.
        /// </param>
        /// <param name="mapping">A portInterfaceMapping set or null. Data Types from this interface are mapped to data types of another during comparison, resulting in no incompatibility if the data types match according to the mapping.</param>
        /// <returns>
        ///    <see langword="true"/> if the both ports have the same <see cref="PortInterface"/>.
        ///    Otherwise <see langword="false"/> is returned.
        /// </returns>
        /// <example>
        ///    <h3>Check a Port for compatibility with another one for a connection to an own port</h3>
        ///    <code lang="cs">
        ///using System;
        ///using System.Collections.Generic;
        ///using System.Linq;
        ///using System.Text;
        ///using torneTec.ZalmeRa.Automation;
        ///using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
        ///
        ///namespace PortTest
        ///{
        ///class Program
        ///{ 
        ///    static void Main(string[] args)
        ///    {
        ///        ZalmeRaApplication app= new ZalmeRaApplication();
        ///
        ///              IAutosarProject project = app.ActiveExperimentAs&lt;IAutosarExperiment&gt;().ActiveProjectAs&lt;IAutosarProject&gt;();
        ///              IPPortPrototype portP= project.FindElement&lt;IPPortPrototype&gt;("DeclaredP");
        ///              IRPortPrototype portR = project.FindElement&lt;IRPortPrototype&gt;("ObservableR");
        ///              List&lt;torneTec.ZalmeRa.Core.RawMessage&gt; checkResult = new List&lt;torneTec.ZalmeRa.Core.RawMessage&gt;();
        ///
        ///        // Connection: Own = P (local port type with delegation connection is a provided port)
        ///              IPPortPrototype delPort = project.FindElement&lt;IPPortPrototype&gt;("OwnP");
        ///              if (!portP.CheckIsCompatibleOuterProvider(delPort, checkResult, null))
        ///              {
        ///                  foreach (RawMessage ausgabe in checkResult) {
        ///                    Console.WriteLine(ausgabe.Text);
        ///                }
        ///            }
        ///         }
        ///     }
        ///}
        ///        </code>
        /// </example>
        public bool CheckIsCompatibleOuterProvider(IPortPrototype port, IList<RawMessage> result, IPortInterfaceMapping mapping)
        {
            return CheckIsCompatibleImpl(port, result, CompatibilityTestDirectionKind.OuterProvider, mapping);
        }

        private bool CheckIsCompatibleImpl(IPortPrototype port, IList<RawMessage> result, CompatibilityTestDirectionKind direction, IPortInterfaceMapping mapping)
        {
            // Two ports that both have no interface count as compatible and add no message. If
            // only one side has no interface, the result is false and the message names that port.
            if (GetInterface() == null && port.GetInterface() == null)
            {
                return true;
            }

            if (GetInterface() == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.OneInterfaceOnConnectionNotSet(this));
                }

                return false;
            }

            if (port.GetInterface() == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.OneInterfaceOnConnectionNotSet(port));
                }

                return false;
            }

            // The call is true only if CheckCompatible succeeds and, when a list is supplied, the
            // list is empty afterwards. Entries already in the list before the call therefore also
            // make it false. Both owners are cast to ISwComponentType, so a port whose owner is
            // not a component type throws InvalidCastException here.
            return GetInterface().CheckCompatible(port.GetInterface(), result, direction, mapping, (ISwComponentType)Owner, (ISwComponentType)((IBaseElement)port).Owner)
                   && (result == null || result.Count == 0);
        }

        /// <summary>
        ///    Checks that the PortInterface of this PortInterface may be set to
        ///    the specified value.
        /// </summary>
        /// <param name="value">
        ///    The intended PortInterface which should be assigned 
        ///    to the PortPrototype.
        /// </param>
        /// <seealso cref="PortPrototype"/>
        /// <returns>
        ///    If the value specified in the <paramref name="value"/> parameter 
        ///    may successfully set to the PortInterface this method returns 
        ///    <see cref="ElementCheckResult"/> object which marks the successful check.
        ///    Otherwise the <see cref="ElementCheckResult"/> object contains
        ///    information which indicates the problem, e.g. the PortPrototype is
        ///    not writable.
        /// </returns>
        public ElementCheckResult CheckSetInterface(IPortInterface value)
        {
            // A null value, or any value on a read-only port, returns the writeability check
            // result instead of an interface-specific check.
            if (value == null || !IsWriteable)
                return CheckIsWriteable();
            return CheckSetInterface(value.GetType(), value);
        }

        /// <summary>
        ///    Checks that the PortInterface of this PortInterface may be set to
        ///    the specified value.
        /// </summary>
        /// <param name="interfaceType">
        ///    The intended type of the PortInterface which should be assigned 
        ///    to the PortPrototype.
        /// </param>
        /// <seealso cref="PortPrototype"/>
        /// <returns>
        ///    If the value specified in the <paramref name="interfaceType"/> parameter 
        ///    may successfully set to the PortInterface this method returns 
        ///    <see cref="ElementCheckResult"/> object which marks the successful check.
        ///    Otherwise the <see cref="ElementCheckResult"/> object contains
        ///    information which indicates the problem, e.g. the PortPrototype is
        ///    not writable.
        /// </returns>
        public ElementCheckResult CheckSetInterfaceByType(Type interfaceType)
        {
            // Only the type is checked here; the abstract overload receives a null interface.
            return CheckSetInterface(interfaceType, null);
        }

        public IPortInterface GetInterface()
        {
            // While UseCache is set, a stored entry is returned without calling
            // GetInterfaceInternal, and that includes a stored null. The value is added after
            // lookup, so the first call per port fills the cache.
            if (PortInterfaceCache.UseCache && PortInterfaceCache.TryGetValue(this, out IPortInterface cachedInterface))
            {
                return cachedInterface;
            }

            IPortInterface portInterface = GetInterfaceInternal();
            if (PortInterfaceCache.UseCache)
            {
                PortInterfaceCache.Add(this, portInterface);
            }

            return portInterface;
        }

        /// <summary>
        /// Provide the IDT access string corresponding to the ADT access string
        /// </summary>
        /// <param name="accessString">
        /// The ADT access string.
        /// Access strings are built from the short names of the data element and its
        /// sub-elements, separated by dots. For example: ADT1.Sub2.Sub8[0] or
        /// ADT1.Sub3[0][*]
        /// An element name may be followed by an index suffix starting with "[",
        /// e.g. [0], [0][*] or [0][1..3]. The suffix is taken over unchanged.
        /// </param>
        /// 
        /// <returns>
        /// the IDT access string, in which the names of record elements are replaced
        /// by the names of the corresponding implementation data type elements
        /// </returns>
        public string GetIdtAccessString(string accessString)
        {
            // Returns null when the interface is not a data interface or the path is empty.
            // Callers must handle null as "no translation".
            if (GetInterface() is not IDataInterface dataInterface || string.IsNullOrWhiteSpace(accessString)) return null;

            // For example, "ADT1.Sub2.Sub8[0]" becomes (ADT1, null), (Sub2, null), (Sub8, "[0]").
            var splitElements = SplitAccessString(accessString).ToList();

            if (splitElements.Count == 0) return null;
            // A single segment names only the data element, which has no record elements to
            // rename, so the input is returned unchanged.
            if (splitElements.Count == 1) return accessString;

            // The first segment must match a data element short name exactly, using a
            // culture-invariant comparison.
            var dataInterfaceElement = dataInterface.GetDataInterfaceElements().FirstOrDefault(e => e.ShortName.Value.Equals(splitElements[0].Item1, StringComparison.InvariantCulture));
            if (dataInterfaceElement?.TypeTref.Value == null) return null;

            // If the element type is not an application data type, the path is already in
            // implementation terms and is returned unchanged.
            if (dataInterfaceElement.TypeTref.Value is not IApplicationDataType adt) return accessString;

            // The ADT-to-IDT mapping comes from the owning component type. A port without a
            // component owner, or an ADT without a mapping, yields null.
            IImplementationDataTypeContent idtEntry = (Owner as ISwComponentType)?.TryGetIdtForAdt(adt);
            if (idtEntry == null) return null;

            StringBuilder sb = new StringBuilder(splitElements[0].Item1);
            sb.Append(splitElements[0].Item2);
            for (int i = 1; i < splitElements.Count; i++)
            {
                // Array levels have no name segment in the path; their index stays in the suffix.
                // Both types are unwrapped to their element types before the next record name is
                // resolved.
                while (adt is IApplicationArrayDataType arrayAdt)
                {
                    adt = arrayAdt.Element.Value.TypeTref.Value;
                    idtEntry = idtEntry.GetArrayElement().ResolveReference();
                }

                if (adt is IApplicationRecordDataType recordAdt)
                {
                    // Record elements are matched by position. The IDT sub-element at the same
                    // index as the ADT element supplies the new name, so both element lists must
                    // keep the same order. An unknown name gives -1, ElementAtOrDefault returns
                    // null, and the method returns null.
                    int idx = GetElementIndex(recordAdt, splitElements[i].Item1);

                    var idtElement = idtEntry.SubElements.ElementAtOrDefault(idx);
                    if (idtElement == null) return null;

                    sb.Append('.');
                    sb.Append(idtElement.ShortName.Value);
                    // The index suffix, such as "[0][*]", is copied unchanged after the renamed
                    // element. A null suffix appends nothing.
                    sb.Append(splitElements[i].Item2);
                    // Both cursors advance together, so the next segment is resolved one nesting
                    // level deeper in both the ADT and the IDT.
                    adt = recordAdt.Elements.ElementAt(idx).TypeTref.Value;
                    idtEntry = idtEntry.SubElements.ElementAt(idx).ResolveReference();
                }
            }

            return sb.ToString();
        }

        private static IEnumerable<Tuple<string, string>> SplitAccessString(string accessString)
        {
            if (string.IsNullOrWhiteSpace(accessString)) { yield break; }
            var splitPoints = accessString.Split('.');

            if (splitPoints.Length == 0) { yield break; }

            foreach (var element2 in splitPoints)
            {
                // Everything from the first "[" onward is the suffix. For "Sub3[0][*]" this gives
                // the name "Sub3" and the suffix "[0][*]".
                var idx = element2.IndexOf("[", 0, StringComparison.InvariantCulture);

                if (idx < 0)
                {
                    yield return new Tuple<string, string>(element2, null);
                }
                else
                {
                    yield return new Tuple<string, string>(element2.Substring(0, idx),
                        element2.Substring(idx));
                }
            }
        }

        /// <summary>
        /// Returns the zero-based position of the first record element whose short name matches
        /// exactly, or -1 if there is none.
        /// </summary>
        private static int GetElementIndex(IApplicationRecordDataType recordAdt, string elementName)
        {
            var elements = recordAdt.Elements.ToList();
            for (var i = 0; i < elements.Count; i++)
            {
                if (elements[i].ShortName.Value.Equals(elementName, StringComparison.InvariantCulture))
                {
                    return i;
                }
            }

            return -1;
        }
        #endregion
    }
}
