namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization;

    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

    using Autosar = torneTec.ZalmeRa.DomainModel.AUTOSAR;

    #region Global Class ExecutableEntity
    /// <summary>
    /// This meta-class represents the ability to have defined the information about executable
    /// Entities (e.g. Direct Function Calls, Rule, OsTask and BswSchedulableEntity) for communication
    /// matrix generation.
    /// </summary>
    /// <category>Global</category>
    [ContextID(101, 700, 271)]
    [DataContract(IsReference = true)]
    public abstract partial class ExecutableEntity : Autosar.GenericStructure.GeneralTemplateClasses.Identifiable,
        IExecutableEntity, ISplitCarrier
    {
        #region Created Implementation
#pragma warning disable CS0108 // This hides member from derived/base class
        #region Global Member ActivationReasons
        /// <summary>
        /// Reasons for trigger events, e.g. Start-Up, OperationInvoked or DataReceived
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IExecutableEntityActivationReason, ExecutableEntityActivationReason> activationReasonsDescriptor;
        #endregion
        #region Global Member CanEnters
        /// <summary>
        /// The list of exclusive areas that are allowed to be locked while the represented executable
        /// entity is running. Links in this association shall be changed in one single transaction
        /// (e.g. attached TransactionHandler) if more than one single ExclusiveAreaRefConditional is to
        /// be changed.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IExclusiveAreaRefConditional, ExclusiveAreaRefConditional> canEntersDescriptor;
        #endregion
        #region Global Member ExclusiveAreaNestingOrderRefs
        /// <summary>
        /// If no SwImplPolicy or handleInterruptsAsSeparateException==false, then the ExclusiveAreaNesting
        /// Order determines the order in which exclusive areas must be ordered (nested). The nesting order
        /// must be strictly followed. If handleInterruptsAsSeparateException==true, then some serviceCalls
        /// are allowed to combine multiple ExclusiveAreaNestingOrders into one virtual nesting level. The
        /// name in the ref points to the exclusive area that can be called additionally. Note that
        /// combining multiple nesting levels to one virtual nesting level is only allowed for exclusive
        /// areas that are disjunct.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARListDescriptor<IExclusiveAreaNestingOrder> exclusiveAreaNestingOrderRefsDescriptor;
        #endregion
        #region Global Member MinimumStartInterval
        /// <summary>
        /// This is the minimum time that shall pass between two start or restart events of the
        /// OsTask/EcuC configureable module/customized module. Note that this does not apply between
        /// period starts.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> minimumStartIntervalDescriptor;
        #endregion
        #region Global Member ReentrancyLevel
        /// <summary>
        /// This attribute specifies whether the executable Entity can be interrupted or not.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ReentrancyLevelEnum> reentrancyLevelDescriptor;
        #endregion
        #region Global Member RunsInsides
        /// <summary>
        /// The list of ExclusiveAreas in which this executable entity runs in. Links in this association
        /// shall be changed in one single transaction (e.g. attached TransactionHandler) if more than one
        /// single ExclusiveAreaRefConditional is to be changed.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IExclusiveAreaRefConditional, ExclusiveAreaRefConditional> runsInsidesDescriptor;
        #endregion
        #region Global Member SwAddrMethodRef
        /// <summary>
        /// Defines how the function shall be addressed. There are options to define different addressing
        /// methods for each function caller. The addressing method for the activation of the instance of a
        /// component via server call point depending on the invoker instance is taken from the entry which
        /// has the invoker referred to in the key. To configure a default addressing method for all remote
        /// invokers one entry without invoker reference in the key reference has to be created.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<Autosar.DataDictionary.ISwAddrMethod> swAddrMethodRefDescriptor;
        #endregion
#pragma warning restore CS0108
        #endregion // Created Implementation
        #region Created Methods
        /// <summary>
        /// Returns exclusive areas the executable entity is allowed to have exclusive access to.
        /// </summary>
        public IEnumerable<IExclusiveArea> GetCanEnterExclusiveAreas()
        {
            return CanEnters.Select(c => c.ExclusiveAreaRef.Value).Where(v => v != null);
        }

        /// <summary>
        /// Adds an exclusive area to the executable entity so it is allowed to have exclusive access to.
        /// </summary>
        public IExclusiveAreaRefConditional AddCanEnterExclusiveArea(IExclusiveArea exclusiveArea)
        {
            var result = CanEnters.AddNew();
            result.ExclusiveAreaRef.Set(exclusiveArea);
            return result;
        }

        /// <summary>
        /// Removes an exclusive area from the executable entity so it is allowed to have exclusive access to.
        /// Returns whether the exclusive area was removed.
        /// </summary>
        public bool RemoveCanEnterExclusiveArea(IExclusiveArea exclusiveArea)
        {
            bool removed = false;
            foreach (IExclusiveAreaRefConditional canEnter in CanEnters.ToList())
            {
                if (canEnter.ExclusiveAreaRef.Value == exclusiveArea)
                {
                    canEnter.Delete();
                    removed = true;
                }
            }
            return removed;
        }

        /// <summary>
        /// Returns exclusive areas the executable entity runs inside while running. This means that the executable
        /// entity has exclusive access to these exclusive areas while it is running.
        /// </summary>
        public IEnumerable<IExclusiveArea> GetRunsInsideExclusiveAreas()
        {
            return RunsInsides.Select(c => c.ExclusiveAreaRef.Value).Where(v => v != null);
        }

        /// <summary>
        /// Adds an exclusive area to the executable entity so it runs inside while running. This means that the executable
        /// entity has exclusive access to these exclusive areas while it is running.
        /// </summary>
        public IExclusiveAreaRefConditional AddRunsInsideExclusiveArea(IExclusiveArea exclusiveArea)
        {
            var result = RunsInsides.AddNew();
            result.ExclusiveAreaRef.Set(exclusiveArea);
            return result;
        }

        /// <summary>
        /// Removes an exclusive area from the executable entity so it runs inside while running. This means that the executable
        /// entity has exclusive access to these exclusive areas while it is running. 
        /// Returns whether the exclusive area was removed.
        /// </summary>
        public bool RemoveRunsInsideExclusiveArea(IExclusiveArea exclusiveArea)
        {
            bool removed = false;
            foreach(IExclusiveAreaRefConditional runsInside in RunsInsides.ToList())
            {
                if (runsInside.ExclusiveAreaRef.Value == exclusiveArea)
                {
                    runsInside.Delete();
                    removed = true;
                }
            }
            return removed;
        }

        public void RemoveDuplicateExclusiveAreaReferences(ICreateableListDescriptor<IExclusiveAreaRefConditional> list, ISet<IExclusiveArea> knownExclusiveAreas)
        {
            foreach (IExclusiveAreaRefConditional conditional in list.ToArray())
            {
                IExclusiveArea currentArea = conditional.ExclusiveAreaRef.Value;
                if (currentArea != null && !knownExclusiveAreas.Add(currentArea))
                    conditional.Delete();
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Creates a new ExecutableEntity. The name will be set automatically.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ExecutableEntity(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "ExecutableEntity"; } }

        /// <summary>
        /// Creates a new ExecutableEntity by setting the name explicitly.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ExecutableEntity(string name, BaseElement owner) : base(name, owner)
        {
        }
        #endregion
        #region Members and methods from EntityFoundation for de-/serialization

        [GeneratedCode("AR", "")]
        protected ExecutableEntity(ExecutableEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region Global Property ActivationReasons
        /// <summary>
        /// Reasons for trigger events, e.g. Start-Up, OperationInvoked or DataReceived
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IExecutableEntityActivationReason>
            ActivationReasons
        {
            get
            {
                activationReasonsDescriptor = activationReasonsDescriptor ?? new CreateableListDescriptor<IExecutableEntityActivationReason, ExecutableEntityActivationReason>();
                if (!activationReasonsDescriptor.IsInitialized)
                {
            activationReasonsDescriptor.Initialize(this, ActivationReasonsStatic,
                delegate { return new ExecutableEntityActivationReason(ElementNameHelper.CreateNewDefaultName(this, "ActivationReason"), this); });
                }
                return activationReasonsDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor of this list for informational purposes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ActivationReasonsStatic
        {
            get
            {
                return ExecutableEntityStatic.ActivationReasons ?? (ExecutableEntityStatic.ActivationReasons = new ListDescriptorStatic("ActivationReasons"));
            }
        }

        #endregion
        #region Global Property CanEnters
        /// <summary>
        /// The list of exclusive areas that are allowed to be locked while the represented executable
        /// entity is running. Links in this association shall be changed in one single transaction
        /// (e.g. attached TransactionHandler) if more than one single ExclusiveAreaRefConditional is to
        /// be changed.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IExclusiveAreaRefConditional>
            CanEnters
        {
            get
            {
                canEntersDescriptor = canEntersDescriptor ?? new CreateableListDescriptor<IExclusiveAreaRefConditional, ExclusiveAreaRefConditional>();
                if (!canEntersDescriptor.IsInitialized)
                {
            canEntersDescriptor.Initialize(this, CanEntersStatic,
                delegate { return new ExclusiveAreaRefConditional(this); });
                }
                return canEntersDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor of this list for informational purposes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic CanEntersStatic
        {
            get
            {
                return ExecutableEntityStatic.CanEnters ?? (ExecutableEntityStatic.CanEnters = new ListDescriptorStatic("CanEnters"));
            }
        }

        #endregion
        #region Global Property ExclusiveAreaNestingOrderRefs
        /// <summary>
        /// If no SwImplPolicy or handleInterruptsAsSeparateException==false, then the ExclusiveAreaNesting
        /// Order determines the order in which exclusive areas must be ordered (nested). The nesting order
        /// must be strictly followed. If handleInterruptsAsSeparateException==true, then some serviceCalls
        /// are allowed to combine multiple ExclusiveAreaNestingOrders into one virtual nesting level. The
        /// name in the ref points to the exclusive area that can be called additionally. Note that
        /// combining multiple nesting levels to one virtual nesting level is only allowed for exclusive
        /// areas that are disjunct.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        public
            IARListDescriptor<IExclusiveAreaNestingOrder>
            ExclusiveAreaNestingOrderRefs
        {
            get
            {
                exclusiveAreaNestingOrderRefsDescriptor = exclusiveAreaNestingOrderRefsDescriptor ?? new ARListDescriptor<IExclusiveAreaNestingOrder>();
                if (!exclusiveAreaNestingOrderRefsDescriptor.IsInitialized)
            exclusiveAreaNestingOrderRefsDescriptor.Initialize(this, ExclusiveAreaNestingOrderRefsStatic);
                return exclusiveAreaNestingOrderRefsDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor of this list for informational purposes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ExclusiveAreaNestingOrderRefsStatic
        {
            get
            {
                return ExecutableEntityStatic.ExclusiveAreaNestingOrderRefs ?? (ExecutableEntityStatic.ExclusiveAreaNestingOrderRefs = new ListDescriptorStatic("ExclusiveAreaNestingOrderRefs"));
            }
        }

        #endregion
        #region Global Property MinimumStartInterval
        /// <summary>
        /// This is the minimum time that shall pass between two start or restart events of the
        /// OsTask/EcuC configureable module/customized module. Note that this does not apply between
        /// period starts.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> MinimumStartInterval
        {
            get
            {
                minimumStartIntervalDescriptor = minimumStartIntervalDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!minimumStartIntervalDescriptor.IsInitialized)
            minimumStartIntervalDescriptor.Initialize(this, MinimumStartIntervalStatic);
                return minimumStartIntervalDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor of this property for informational purposes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinimumStartIntervalStatic
        {
            get
            {
                return ExecutableEntityStatic.MinimumStartInterval ?? (ExecutableEntityStatic.MinimumStartInterval = new PrimitiveDescriptorStatic("MinimumStartInterval"));
            }
        }

        #endregion
        #region Global Property ReentrancyLevel
        /// <summary>
        /// This attribute specifies whether the executable Entity can be interrupted or not.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ReentrancyLevelEnum> ReentrancyLevel
        {
            get
            {
                reentrancyLevelDescriptor = reentrancyLevelDescriptor ?? new PrimitiveDescriptor<ReentrancyLevelEnum>();
                if (!reentrancyLevelDescriptor.IsInitialized)
            reentrancyLevelDescriptor.Initialize(this, ReentrancyLevelStatic);
                return reentrancyLevelDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor of this property for informational purposes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ReentrancyLevelStatic
        {
            get
            {
                return ExecutableEntityStatic.ReentrancyLevel ?? (ExecutableEntityStatic.ReentrancyLevel = new PrimitiveDescriptorStatic("ReentrancyLevel"));
            }
        }

        #endregion
        #region Global Property RunsInsides
        /// <summary>
        /// The list of ExclusiveAreas in which this executable entity runs in. Links in this association
        /// shall be changed in one single transaction (e.g. attached TransactionHandler) if more than one
        /// single ExclusiveAreaRefConditional is to be changed.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IExclusiveAreaRefConditional>
            RunsInsides
        {
            get
            {
                runsInsidesDescriptor = runsInsidesDescriptor ?? new CreateableListDescriptor<IExclusiveAreaRefConditional, ExclusiveAreaRefConditional>();
                if (!runsInsidesDescriptor.IsInitialized)
                {
            runsInsidesDescriptor.Initialize(this, RunsInsidesStatic,
                delegate { return new ExclusiveAreaRefConditional(this); });
                }
                return runsInsidesDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor of this list for informational purposes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RunsInsidesStatic
        {
            get
            {
                return ExecutableEntityStatic.RunsInsides ?? (ExecutableEntityStatic.RunsInsides = new ListDescriptorStatic("RunsInsides"));
            }
        }

        #endregion
        #region Global Property SwAddrMethodRef
        /// <summary>
        /// Defines how the function shall be addressed. There are options to define different addressing
        /// methods for each function caller. The addressing method for the activation of the instance of a
        /// component via server call point depending on the invoker instance is taken from the entry which
        /// has the invoker referred to in the key. To configure a default addressing method for all remote
        /// invokers one entry without invoker reference in the key reference has to be created.
        /// </summary>
        /// <parent>ExecutableEntity</parent>
        /// <notes>AUTOSAR Metaclass ExecutableEntity</notes>
        [GeneratedCode("AR", "")]
        public
            IARPropertyDescriptor<Autosar.DataDictionary.ISwAddrMethod>
            SwAddrMethodRef
        {
            get
            {
                swAddrMethodRefDescriptor = swAddrMethodRefDescriptor ?? new ARPropertyDescriptor<Autosar.DataDictionary.ISwAddrMethod>();
                if (!swAddrMethodRefDescriptor.IsInitialized)
            swAddrMethodRefDescriptor.Initialize(this, SwAddrMethodRefStatic);
                return swAddrMethodRefDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor of this property for informational purposes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwAddrMethodRefStatic
        {
            get
            {
                return ExecutableEntityStatic.SwAddrMethodRef ?? (ExecutableEntityStatic.SwAddrMethodRef = new PropertyDescriptorStatic("SwAddrMethodRef"));
            }
        }

        #endregion
        #region Xml Serialization
        /// <inheritdoc/>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
                yield break;
            foreach (ISplittable item in base.GetSplittables())
                yield return item;
            foreach(ISplittable item in CanEnters)
                yield return item;
            foreach (ISplittable item in RunsInsides)
                yield return item;
        }

        public override void ReadFromXml(XElement node, ref uint atElement, EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement child;
            if ((child = node.Element(node.Name.Namespace + "ACTIVATION-REASONS")) != null)
            {
                var duplicateDictionary = EntityFoundation.Xml.ReferrablesDictionary.InitializeReferrable(ActivationReasons);
                int newIndex = 0, oldIndex = 0;
                foreach (XElement item in child.Elements(child.Name.Namespace + "EXECUTABLE-ENTITY-ACTIVATION-REASON"))
                {
                    string key1 = item.Element(item.Name.Namespace + "SHORT-NAME").Value;
                    var currentItem = duplicateDictionary.TryGetByKey(key1, ref oldIndex);
                    if (currentItem == null)
                    {
                        currentItem = (Autosar.GenericStructure.GeneralTemplateClasses.ARObject)ActivationReasons.AddNew();
                        duplicateDictionary.AddReferrable((Autosar.GenericStructure.GeneralTemplateClasses.IReferrable)currentItem);
                    }
                    currentItem.TouchedByXmlRead = true;
                    currentItem.ReadFromXml(item, ref atElement, protocol, true);
                    if (!ActivationReasons.IsDefaultSorting &&
                        newIndex != oldIndex &&
                        ActivationReasons.TryMove((ExecutableEntityActivationReason)currentItem, newIndex))
                        duplicateDictionary.Move(oldIndex, newIndex);
                    newIndex++;
                }
            }
            if (clearNonSplits)
                EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(ActivationReasons);
            if ((child = node.Element(node.Name.Namespace + "CAN-ENTERS")) != null)
            {
                var duplicateDictionary = EntityFoundation.Xml.ReferrablesDictionary.InitializeSplittable(CanEnters);
                int newIndex = 0, oldIndex = 0;
                foreach (XElement item in child.Elements(child.Name.Namespace + "EXCLUSIVE-AREA-REF-CONDITIONAL"))
                {
                    string key1 = ExclusiveAreaRefConditional.ParseSplitKey(this, item);
                    var currentItem = duplicateDictionary.TryGetByKey(key1, ref oldIndex);
                    if (currentItem == null)
                    {
                        currentItem = (Autosar.GenericStructure.GeneralTemplateClasses.ARObject)CanEnters.AddNew();
                        duplicateDictionary.AddSplittable((ISplitCarrier)currentItem);
                    }
                    currentItem.TouchedByXmlRead = true;
                    currentItem.ReadFromXml(item, ref atElement, protocol, true);
                    if (!CanEnters.IsDefaultSorting &&
                        newIndex != oldIndex &&
                        CanEnters.TryMove((ExclusiveAreaRefConditional)currentItem, newIndex))
                        duplicateDictionary.Move(oldIndex, newIndex);
                    newIndex++;
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
                EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(CanEnters);
            if (clearNonSplits)
                ExclusiveAreaNestingOrderRefs.Clear();
            if ((child = node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-NESTING-ORDER-REFS")) != null)
            {
                foreach (XElement item in child.Elements(child.Name.Namespace + "EXCLUSIVE-AREA-NESTING-ORDER-REF"))
                {
                    string dest, refBase;
                    uint? refIndex;
                    string refInfo;
                    ExclusiveAreaNestingOrderRefs.Add(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(item, out dest, out refBase, out refIndex, out refInfo), dest, refBase, refIndex, refInfo);
                }
            }
            if ((child = node.Element(node.Name.Namespace + "MINIMUM-START-INTERVAL")) != null)
            {
                MinimumStartInterval.Set(EntityFoundation.Xml.XmlReaderHelper.ReadCustomDouble(child, this));
            }
            else if (clearNonSplits)
            {
                MinimumStartInterval.Set(null);
            }
            if ((child = node.Element(node.Name.Namespace + "REENTRANCY-LEVEL")) != null)
            {
                switch (child.Value)
                {
                case "MULTICORE-REENTRANT":
                    ReentrancyLevel.Set(ReentrancyLevelEnum.MULTICOREREENTRANT);
                    break;
                case "NON-REENTRANT":
                    ReentrancyLevel.Set(ReentrancyLevelEnum.NONREENTRANT);
                    break;
                case "SINGLE-CORE-REENTRANT":
                    ReentrancyLevel.Set(ReentrancyLevelEnum.SINGLECOREREENTRANT);
                    break;
                }
            }
            else if (clearNonSplits)
            {
                ReentrancyLevel.Set(ReentrancyLevelEnum.NONE);
            }
            if ((child = node.Element(node.Name.Namespace + "RUNS-INSIDES")) != null)
            {
                var duplicateDictionary = EntityFoundation.Xml.ReferrablesDictionary.InitializeSplittable(RunsInsides);
                int newIndex = 0, oldIndex = 0;
                foreach (XElement item in child.Elements(child.Name.Namespace + "EXCLUSIVE-AREA-REF-CONDITIONAL"))
                {
                    string key1 = ExclusiveAreaRefConditional.ParseSplitKey(this, item);
                    var currentItem = duplicateDictionary.TryGetByKey(key1, ref oldIndex);
                    if (currentItem == null)
                    {
                        currentItem = (Autosar.GenericStructure.GeneralTemplateClasses.ARObject)RunsInsides.AddNew();
                        duplicateDictionary.AddSplittable((ISplitCarrier)currentItem);
                    }
                    currentItem.TouchedByXmlRead = true;
                    currentItem.ReadFromXml(item, ref atElement, protocol, true);
                    if (!RunsInsides.IsDefaultSorting &&
                        newIndex != oldIndex &&
                        RunsInsides.TryMove((ExclusiveAreaRefConditional)currentItem, newIndex))
                        duplicateDictionary.Move(oldIndex, newIndex);
                    newIndex++;
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
                EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(RunsInsides);
            if ((child = node.Element(node.Name.Namespace + "SW-ADDR-METHOD-REF")) != null)
            {
                string dest, refBase;
                uint? refIndex;
                string refInfo;
                SwAddrMethodRef.Set(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out dest, out refBase, out refIndex, out refInfo), dest, refBase, refIndex, refInfo);
            }
            else if (clearNonSplits)
            {
                if (SwAddrMethodRef.Value != null)
                    SwAddrMethodRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (ActivationReasons.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ACTIVATION-REASONS");
                foreach (ExecutableEntityActivationReason item in ActivationReasons)
                {
                    writer.WriteStartElement("EXECUTABLE-ENTITY-ACTIVATION-REASON");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (CanEnters.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || CanEnters.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("CAN-ENTERS");
                    foreach (ExclusiveAreaRefConditional item in CanEnters)
                    {
                        if (!IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (ExclusiveAreaNestingOrderRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList?.Contains(ExclusiveAreaNestingOrderRefs) ?? false))
                {
                    writer.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER-REFS");
                    foreach (var ReadOnlyObjectReferenceStateC in ExclusiveAreaNestingOrderRefs.AUTOSARReferences)
                    {
                        if (!String.IsNullOrEmpty(ReadOnlyObjectReferenceStateC.ExportInformation.Path))
                            EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, ReadOnlyObjectReferenceStateC, "EXCLUSIVE-AREA-NESTING-ORDER-REF");
                    }
                    writer.WriteEndElement();
                }
            }
            if (MinimumStartInterval.Value != null && writeNonSplits)
            {
                writer.WriteElementString("MINIMUM-START-INTERVAL", EntityFoundation.Xml.XmlReaderHelper.GetCustomDoubleString(MinimumStartInterval.Value.Value));
            }
            if (writeNonSplits)
            {
                switch (ReentrancyLevel.Value)
                {
                case ReentrancyLevelEnum.MULTICOREREENTRANT:
                    writer.WriteElementString("REENTRANCY-LEVEL", "MULTICORE-REENTRANT");
                    break;
                case ReentrancyLevelEnum.NONREENTRANT:
                    writer.WriteElementString("REENTRANCY-LEVEL", "NON-REENTRANT");
                    break;
                case ReentrancyLevelEnum.SINGLECOREREENTRANT:
                    writer.WriteElementString("REENTRANCY-LEVEL", "SINGLE-CORE-REENTRANT");
                    break;
                }
            }
            if (RunsInsides.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || RunsInsides.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("RUNS-INSIDES");
                    foreach (ExclusiveAreaRefConditional item in RunsInsides)
                    {
                        if (!IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("EXCLUSIVE-AREA-REF-CONDITIONAL");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (!String.IsNullOrEmpty(SwAddrMethodRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList?.Contains(SwAddrMethodRef) ?? false))
                {
                    EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, SwAddrMethodRef.AUTOSARReference, "SW-ADDR-METHOD-REF");
                }
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset) // clear()
            {
                if (descriptor == CanEnters || descriptor == RunsInsides)
                    InternalFireStructureChangedToAutosarProjectFiles();
            }
        }
        #endregion
        #region Global Property AutosarProjectFileRefs
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<EntityFoundation.IAutosarProjectFile>
            AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<EntityFoundation.IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORListDescriptor<EntityFoundation.IAutosarProjectFile>
            autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Returns the static descriptor of this list for informational purposes.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return ExecutableEntityStatic.AutosarProjectFileRefs ?? (ExecutableEntityStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }
        #endregion
        #region Global Property ActiveSplitCarrierRef
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<EntityFoundation.IAutosarProjectFile>
            activeSplitCarrierRefDescriptor;

        #region Static
        /// <summary>
        /// Returns the static descriptor of this property for informational purposes.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return ExecutableEntityStatic.ActiveSplitCarrierRef ?? (ExecutableEntityStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
 
        #endregion
        #endregion
        #region Global Property MainSplitCarrierRef
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<EntityFoundation.IAutosarProjectFile>
            MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<EntityFoundation.IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<EntityFoundation.IAutosarProjectFile>
            mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Returns the static descriptor of this property for informational purposes.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return ExecutableEntityStatic.MainSplitCarrierRef ?? (ExecutableEntityStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }

        #endregion
        #region Global Property ReadableSplitKey
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string>
            readableSplitKeyDescriptor;

        /// <summary>
        /// Returns the static descriptor of this property for informational purposes.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return ExecutableEntityStatic.ReadableSplitKey ?? (ExecutableEntityStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        #endregion
        #region Global Property UniqueAutosarProjectFileAssignment
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool>
            uniqueAutosarProjectFileAssignmentDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool>
            UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, Autosar.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                        () => HasUniqueAutosarProjectFile());
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return Autosar.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (Autosar.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }

        #endregion
        #region Splittables
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
                return AutosarProjectFileRefs;
            return base.GetAutosarProjectFileRefs();
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(EntityFoundation.IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(EntityFoundation.IAutosarProjectFile source, EntityFoundation.IAutosarProjectFile target)
        {
            EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(EntityFoundation.IAutosarProjectFile source, EntityFoundation.IAutosarProjectFile target)
        {
            return EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(EntityFoundation.IAutosarProjectFile target)
        {
            EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(EntityFoundation.IAutosarProjectFile target)
        {
            return EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(EntityFoundation.IAutosarProjectFile target)
        {
            EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, null);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(EntityFoundation.IAutosarProjectFile target)
        {
            return EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as EntityFoundation.Core.ISplitCarrier;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(EntityFoundation.IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(EntityFoundation.IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
                EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (EntityFoundation.IAutosarProjectFile item in GetAutosarProjectFileRefs())
                item.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // do not use the split association of the original but of the newOwner, if involved
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override EntityFoundation.Core.ElementCheckResult TrySetOwner(EntityFoundation.Core.BaseElement value)
        {
            if (Owner != null && IsSplitable)
                EntityFoundation.Core.Splittables.StoreForMove(this);
            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
                EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ActivationReasons))
                ActivationReasons.Clear();
            if (!splitKeyList.Contains(ExclusiveAreaNestingOrderRefs))
                ExclusiveAreaNestingOrderRefs.Clear();
            if (!splitKeyList.Contains(MinimumStartInterval))
                MinimumStartInterval.Set(null);
            if (!splitKeyList.Contains(ReentrancyLevel))
                ReentrancyLevel.Set(ReentrancyLevelEnum.NONE);
            if (!splitKeyList.Contains(SwAddrMethodRef))
                SwAddrMethodRef.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            if ((!splitKeyList.Contains("ACTIVATION-REASONS")) && node.Element(node.Name.Namespace + "ACTIVATION-REASONS") != null && !node.Element(node.Name.Namespace + "ACTIVATION-REASONS").IsEmpty)
                return true;
            if ((!splitKeyList.Contains("EXCLUSIVE-AREA-NESTING-ORDER-REFS")) && node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-NESTING-ORDER-REFS") != null && !node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-NESTING-ORDER-REFS").IsEmpty)
                return true;
            if ((!splitKeyList.Contains("MINIMUM-START-INTERVAL")) && node.Element(node.Name.Namespace + "MINIMUM-START-INTERVAL") != null)
                return true;
            if ((!splitKeyList.Contains("REENTRANCY-LEVEL")) && node.Element(node.Name.Namespace + "REENTRANCY-LEVEL") != null)
                return true;
            if ((!splitKeyList.Contains("SW-ADDR-METHOD-REF")) && node.Element(node.Name.Namespace + "SW-ADDR-METHOD-REF") != null)
                return true;
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if ((!splitKeyList.Contains(ActivationReasons)) && ActivationReasons.Any())
                return true;
            if ((!splitKeyList.Contains(ExclusiveAreaNestingOrderRefs)) && ExclusiveAreaNestingOrderRefs.Any())
                return true;
            if ((!splitKeyList.Contains(MinimumStartInterval)) && MinimumStartInterval.Value != null)
                return true;
            if ((!splitKeyList.Contains(ReentrancyLevel)) && ReentrancyLevel.Value != ReentrancyLevelEnum.NONE)
                return true;
            if ((!splitKeyList.Contains(SwAddrMethodRef)) && SwAddrMethodRef.Value != null)
                return true;
            return false;
        }

        public override bool IsSplitable
        {
            get
            {
                return Owner != null && ((EntityFoundation.Core.BaseElement)Owner).IsSplitable;
            }
        }


        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var item in base.SplittableListDescriptors)
                    yield return item;
                yield return CanEnters;
                yield return RunsInsides;
            }
        }
        #endregion
    }
    #endregion // Autosar Class ExecutableEntity
}
