/*
 * Stores and serialises a require-side communication spec that has an optional initial value and a
 * reference to a variable data prototype, on top of what RPortComSpec already holds. Each of the
 * two properties is reached through a lazily built descriptor that reads and writes a private
 * backing field through owner-casting lambdas. The InitValue descriptor can create seven concrete
 * value-specification kinds, and each kind has a throwing Set, a Try variant and a Check.
 * ReadFromXml and WriteToXml first let the base class handle its content and then handle
 * INIT-VALUE followed by VARIABLE-REF, so both methods depend on that element order. When the
 * object behind the reference is deleted, the whole spec deletes itself.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication {
    using System;
    using System.Linq.Expressions;
    using System.Xml;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

    [Persistent]
    [ContextID(101, 700, 161)]
    public class NvRequireComSpec : RPortComSpec, ObjectReference.ITargetDeletionObserver, INvRequireComSpec, IEntityId {
        #region NvRequireComSpec
        /// <summary>
        /// Deletion callback for the referenced target. It deletes this entire com spec instead of
        /// only clearing VariableRef, so removing the referenced variable also removes every spec
        /// that points at it.
        /// </summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor) {
            this.Delete();
        }

        /// <summary>
        /// Parameterless constructor for the persistence layer. The Obsolete attribute makes the
        /// compiler warn any other code that calls it.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected NvRequireComSpec() : base() { }
        
        /// <summary>
        /// Normal creation path. The owner goes straight to RPortComSpec, and both properties start
        /// empty until their descriptors are used.
        /// </summary>
        public NvRequireComSpec(BaseElement owner) : base(owner) { }
        
        /// <summary>
        /// Used by CreateElementForCopy. This constructor copies no field of its own class; it only
        /// passes the source, the new owner and the copy protocol on to RPortComSpec's copy
        /// constructor.
        /// </summary>
        protected NvRequireComSpec(NvRequireComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((RPortComSpec)source, newOwner, copyProtocol) {
            
        }
        
        #region InitValue
        /// <summary>
        /// Backing field for the initial value, typed as the abstract ValueSpecification. The
        /// descriptor lambdas read and write it, and WriteToXml reads it directly to pick the XML
        /// element name.
        /// </summary>
        private ValueSpecification initValue;
        
        /// <summary>
        /// Cached descriptor for InitValue. It stays null until the property getter first runs, and
        /// every later access returns this same instance.
        /// </summary>
        private InitValueDescriptor initValueDescriptor;
        
        [UncheckedGetter]
        public NvRequireComSpecDescriptors.IInitValueDescriptor InitValue {
            get {
                // Builds the descriptor only once. The getter and setter lambdas cast the owner
                // back to NvRequireComSpec so the descriptor can reach the private field without a
                // public setter. The new checks object gets no Add calls here, so the per-kind
                // checks come from whatever the unset expressions compile to. The trailing flags
                // are passed as IsVisible true and isMandatory false.
                if (this.initValueDescriptor == null) {
                    InitValueDescriptor.InitValueChecks initValueChecks = new InitValueDescriptor.InitValueChecks();
                    InitValueDescriptor tempInitValueDescriptor = new InitValueDescriptor("InitValue", this, initValueOwner => ((NvRequireComSpec)initValueOwner).initValue, (initValueOwner, value) => ((NvRequireComSpec)initValueOwner).initValue = value, initValueChecks, true, false);
                    this.initValueDescriptor = tempInitValueDescriptor;
                }
                return this.initValueDescriptor;
            }
        }
        
        /// <summary>
        /// Returns a new ConstantValueHelper around the InitValue descriptor on every call. Because
        /// the getter runs, the descriptor gets created if it did not exist yet.
        /// </summary>
        public IConstantValueHelper GetInitValueProxy() {
            return new ZalmeRa.Entities.SoftwareSystemHelper.ConstantValueHelper(this.InitValue);
        }
        /// <summary>
        /// Descriptor for the InitValue property. On top of the generic property behaviour, it
        /// offers a Set, Try and Check method for each of the seven concrete value-specification
        /// kinds. Each kind has its own check delegate, captured once when the descriptor is
        /// constructed.
        /// </summary>
        internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NvRequireComSpecDescriptors.IInitValueDescriptor {
            /// <summary>
            /// Compiled check for creating an ApplicationValueSpecification. The six fields below
            /// follow the same pattern for the other kinds; each is read only by its kind's TrySet
            /// and Check methods.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;

            private readonly Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;

            private readonly Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;

            private readonly Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;

            private readonly Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;

            private readonly Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;

            private readonly Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;

            /// <summary>
            /// Reads each compiled check from the checks object exactly once. The InitValueChecks
            /// properties compile their expression on every get, so capturing them here avoids
            /// compiling on every call. It also means checks added to that object after this point
            /// never reach this descriptor.
            /// </summary>
            public InitValueDescriptor(string propertyName, BaseElement owner, Func<BaseElement, ValueSpecification> fieldGetter, Action<BaseElement, ValueSpecification> fieldSetter, InitValueChecks checks, bool IsVisible, bool isMandatory) : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory) {
                this.checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
                this.checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
                this.checkSetNewConstantReference = checks.CheckSetNewConstantReference;
                this.checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
                this.checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
                this.checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
                this.checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
            }

            /// <summary>
            /// An iterator, so new CreationDelegate objects are built each time a caller enumerates
            /// it. It yields the seven kinds in a fixed order: application, array, constant
            /// reference, numerical, record, reference, text. Each entry pairs the interface type
            /// with its Set and Check methods.
            /// </summary>
            public override System.Collections.Generic.IEnumerable<ICreationDelegate> CreateableTypes {
                get {
                    yield return new CreationDelegate(typeof(ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification), this.SetNewApplicationValueSpecification, this.CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification), this.SetNewArrayValueSpecification, this.CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference), this.SetNewConstantReference, this.CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification), this.SetNewNumericalValueSpecification, this.CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification), this.SetNewRecordValueSpecification, this.CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification), this.SetNewReferenceValueSpecification, this.CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification), this.SetNewTextValueSpecification, this.CheckSetNewTextValueSpecification);
                }
            }

            /// <summary>
            /// Throwing variant. It runs TrySetNewApplicationValueSpecification and passes the
            /// result to BaseElement.EvaluateResultForException, so the Set and Try variants share
            /// a single creation path. The returned object is whatever the Try call placed in
            /// newValue.
            /// </summary>
            public ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification SetNewApplicationValueSpecification() {
                ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification newValue;
                BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out newValue));
                return newValue;
            }

            /// <summary>
            /// Hands TrySetNewGeneric a factory that builds the concrete
            /// ApplicationValueSpecification with the descriptor's owner cast to BaseElement,
            /// together with this kind's stored check. The interface-typed result comes back
            /// through the out parameter, and the check outcome comes back as the return value.
            /// </summary>
            public ElementCheckResult TrySetNewApplicationValueSpecification(out ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification value) {
                return this.TrySetNewGeneric<ApplicationValueSpecification, ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IApplicationValueSpecification>(owner => new ApplicationValueSpecification((BaseElement)owner), this.checkSetNewApplicationValueSpecification, out value);
            }

            /// <summary>
            /// Evaluates the same stored check through CheckSetNewGeneric without creating
            /// anything. CreateableTypes uses this to ask whether the kind can be created.
            /// </summary>
            public ElementCheckResult CheckSetNewApplicationValueSpecification() {
                return this.CheckSetNewGeneric(this.checkSetNewApplicationValueSpecification);
            }

            /// <summary>
            /// Array kind, following the same pattern as the application kind: it calls Try and
            /// then EvaluateResultForException.
            /// </summary>
            public ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification SetNewArrayValueSpecification() {
                ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification newValue;
                BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out newValue));
                return newValue;
            }

            /// <summary>
            /// Builds a concrete ArrayValueSpecification owned by the descriptor's owner, gated by
            /// the array check.
            /// </summary>
            public ElementCheckResult TrySetNewArrayValueSpecification(out ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification value) {
                return this.TrySetNewGeneric<ArrayValueSpecification, ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IArrayValueSpecification>(owner => new ArrayValueSpecification((BaseElement)owner), this.checkSetNewArrayValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewArrayValueSpecification() {
                return this.CheckSetNewGeneric(this.checkSetNewArrayValueSpecification);
            }

            /// <summary>
            /// Constant-reference kind, following the same Set, Try and Check pattern as the kinds
            /// above.
            /// </summary>
            public ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference SetNewConstantReference() {
                ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference newValue;
                BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out newValue));
                return newValue;
            }

            /// <summary>
            /// Builds a concrete ConstantReference owned by the descriptor's owner, gated by the
            /// constant-reference check.
            /// </summary>
            public ElementCheckResult TrySetNewConstantReference(out ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference value) {
                return this.TrySetNewGeneric<ConstantReference, ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantReference>(owner => new ConstantReference((BaseElement)owner), this.checkSetNewConstantReference, out value);
            }

            public ElementCheckResult CheckSetNewConstantReference() {
                return this.CheckSetNewGeneric(this.checkSetNewConstantReference);
            }

            /// <summary>
            /// Numerical kind, following the same pattern; ReadFromXml calls it when the existing
            /// value is missing or has the wrong kind.
            /// </summary>
            public ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification SetNewNumericalValueSpecification() {
                ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification newValue;
                BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out newValue));
                return newValue;
            }

            /// <summary>
            /// Builds a concrete NumericalValueSpecification, gated by the numerical check.
            /// </summary>
            public ElementCheckResult TrySetNewNumericalValueSpecification(out ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification value) {
                return this.TrySetNewGeneric<NumericalValueSpecification, ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.INumericalValueSpecification>(owner => new NumericalValueSpecification((BaseElement)owner), this.checkSetNewNumericalValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewNumericalValueSpecification() {
                return this.CheckSetNewGeneric(this.checkSetNewNumericalValueSpecification);
            }

            /// <summary>
            /// Record kind, following the same Set, Try and Check pattern.
            /// </summary>
            public ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification SetNewRecordValueSpecification() {
                ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification newValue;
                BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out newValue));
                return newValue;
            }

            /// <summary>
            /// Builds a concrete RecordValueSpecification, gated by the record check.
            /// </summary>
            public ElementCheckResult TrySetNewRecordValueSpecification(out ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification value) {
                return this.TrySetNewGeneric<RecordValueSpecification, ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification>(owner => new RecordValueSpecification((BaseElement)owner), this.checkSetNewRecordValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewRecordValueSpecification() {
                return this.CheckSetNewGeneric(this.checkSetNewRecordValueSpecification);
            }

            /// <summary>
            /// Reference-value kind, following the same pattern.
            /// </summary>
            public ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification SetNewReferenceValueSpecification() {
                ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification newValue;
                BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out newValue));
                return newValue;
            }

            /// <summary>
            /// Builds a concrete ReferenceValueSpecification, gated by the reference-value check.
            /// </summary>
            public ElementCheckResult TrySetNewReferenceValueSpecification(out ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification value) {
                return this.TrySetNewGeneric<ReferenceValueSpecification, ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IReferenceValueSpecification>(owner => new ReferenceValueSpecification((BaseElement)owner), this.checkSetNewReferenceValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewReferenceValueSpecification() {
                return this.CheckSetNewGeneric(this.checkSetNewReferenceValueSpecification);
            }

            /// <summary>
            /// Text kind, the last of the seven, following the same pattern.
            /// </summary>
            public ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification SetNewTextValueSpecification() {
                ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification newValue;
                BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out newValue));
                return newValue;
            }

            /// <summary>
            /// Builds a concrete TextValueSpecification, gated by the text check.
            /// </summary>
            public ElementCheckResult TrySetNewTextValueSpecification(out ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification value) {
                return this.TrySetNewGeneric<TextValueSpecification, ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ITextValueSpecification>(owner => new TextValueSpecification((BaseElement)owner), this.checkSetNewTextValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewTextValueSpecification() {
                return this.CheckSetNewGeneric(this.checkSetNewTextValueSpecification);
            }

            /// <summary>
            /// Holds one expression tree per creatable kind. Custom conditions are added through
            /// the Add methods, and each expression is compiled into a delegate only when its
            /// property is read. Because the descriptor reads all seven properties in its
            /// constructor, checks must be added before the descriptor is built.
            /// </summary>
            internal class InitValueChecks : PropertyDescriptor<IValueSpecification, ValueSpecification>.Checks {
                /// <summary>
                /// Starts unset. Each AddCheckSetNewApplicationValueSpecification call combines a
                /// further expression into it, and the property below compiles it.
                /// </summary>
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;

                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;

                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;

                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;

                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;

                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;

                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;

                /// <summary>
                /// Combines the new condition with the one already stored using
                /// ExpressionHelper.CombineWithoutParam, so repeated calls accumulate conditions
                /// instead of replacing them. The other six Add methods behave the same way.
                /// </summary>
                internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    this.checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewApplicationValueSpecification, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the stored expression on every read, so each read produces a new
                /// delegate. Read it once and keep the result.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification {
                    get {
                        return ExpressionHelper.CompileExpression(this.checkSetNewApplicationValueSpecification);
                    }
                }

                /// <summary>
                /// Same accumulation for the array-kind check.
                /// </summary>
                internal void AddCheckSetNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    this.checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewArrayValueSpecification, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the array check each time the property is read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification {
                    get {
                        return ExpressionHelper.CompileExpression(this.checkSetNewArrayValueSpecification);
                    }
                }

                /// <summary>
                /// Same accumulation for the constant-reference check.
                /// </summary>
                internal void AddCheckSetNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    this.checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(this.checkSetNewConstantReference, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the constant-reference check each time the property is read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference {
                    get {
                        return ExpressionHelper.CompileExpression(this.checkSetNewConstantReference);
                    }
                }

                /// <summary>
                /// Same accumulation for the numerical check.
                /// </summary>
                internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    this.checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewNumericalValueSpecification, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the numerical check each time the property is read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification {
                    get {
                        return ExpressionHelper.CompileExpression(this.checkSetNewNumericalValueSpecification);
                    }
                }

                /// <summary>
                /// Same accumulation for the record check.
                /// </summary>
                internal void AddCheckSetNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    this.checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewRecordValueSpecification, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the record check each time the property is read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification {
                    get {
                        return ExpressionHelper.CompileExpression(this.checkSetNewRecordValueSpecification);
                    }
                }

                /// <summary>
                /// Same accumulation for the reference-value check.
                /// </summary>
                internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    this.checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewReferenceValueSpecification, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the reference-value check each time the property is read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification {
                    get {
                        return ExpressionHelper.CompileExpression(this.checkSetNewReferenceValueSpecification);
                    }
                }

                /// <summary>
                /// Same accumulation for the text check.
                /// </summary>
                internal void AddCheckSetNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    this.checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewTextValueSpecification, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the text check each time the property is read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification {
                    get {
                        return ExpressionHelper.CompileExpression(this.checkSetNewTextValueSpecification);
                    }
                }
            }
        }
        #endregion
        
        #region VariableRef
        /// <summary>
        /// Backing ObjectReference to the variable data prototype. WriteToXml reads it directly and
        /// writes it only when its export path is non-empty.
        /// </summary>
        private ObjectReference variableRef;
        
        /// <summary>
        /// Cached reference descriptor, created on the first read of VariableRef.
        /// </summary>
        private IORPropertyDescriptor<IVariableDataPrototype> variableRefDescriptor;
        
        [UncheckedGetter]
        public IORPropertyDescriptor<IVariableDataPrototype> VariableRef {
            get {
                // Lazily builds the reference descriptor with fresh checks that have no custom
                // conditions. The lambdas cast the owner so the descriptor can reach the private
                // field. The last two flags are true and true, whereas InitValue passes true and
                // false.
                if (this.variableRefDescriptor == null) {
                    ORPropertyDescriptor<IVariableDataPrototype>.Checks variableRefChecks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
                    ORPropertyDescriptor<IVariableDataPrototype> tempVariableRefDescriptor = new ORPropertyDescriptor<IVariableDataPrototype>("VariableRef", this, variableRefOwner => ((NvRequireComSpec)variableRefOwner).variableRef, (variableRefOwner, value) => ((NvRequireComSpec)variableRefOwner).variableRef = value, variableRefChecks, true, true);
                    this.variableRefDescriptor = tempVariableRefDescriptor;
                }
                return this.variableRefDescriptor;
            }
        }
        #endregion
        
        /// <summary>
        /// Copy hook that builds the copy through the protected copy constructor, which hands off
        /// to RPortComSpec.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new NvRequireComSpec(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// The base content is read first, so the reader is positioned after it. INIT-VALUE and
        /// then VARIABLE-REF are expected in that order. Whichever of the two is missing is cleared
        /// on this object, so reading into an existing object replaces its state instead of merging
        /// with it.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("INIT-VALUE", reader.NamespaceURI)) {
                // An empty INIT-VALUE with no attributes counts as no value. The reader skips past
                // it and clears any existing initial value.
                if (((reader.IsEmptyElement && !reader.HasAttributes) || false)) {
                    reader.SkipOutToNext();
                    if ((this.InitValue.Value != null)) {
                        this.InitValue.Clear();
                    }
                }
                else {
                    // Steps inside INIT-VALUE. MoveToContent then skips whitespace and other
                    // non-content nodes, so LocalName is the first child element, whose name
                    // selects the kind.
                    reader.Read();
                    reader.MoveToContent();
                    if ((reader.LocalName == "APPLICATION-VALUE-SPECIFICATION")) {
                        // Reuses the current value when it already has the matching concrete type,
                        // so its own ReadFromXml overwrites its contents. A value of another kind
                        // is deleted first. For example, if the current value is a
                        // NumericalValueSpecification and the XML holds
                        // APPLICATION-VALUE-SPECIFICATION, the numerical value is deleted and
                        // SetNewApplicationValueSpecification creates the replacement, which
                        // throws if its check fails.
                        ARObject applicationValueSpecificationFragment_0_0 = ((ARObject)(this.InitValue.Value));
                        if (((applicationValueSpecificationFragment_0_0 != null) && !(applicationValueSpecificationFragment_0_0 is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ApplicationValueSpecification))) {
                            applicationValueSpecificationFragment_0_0.Delete();
                            applicationValueSpecificationFragment_0_0 = null;
                        }
                        if ((applicationValueSpecificationFragment_0_0 == null)) {
                            applicationValueSpecificationFragment_0_0 = ((ARObject)(this.InitValue.SetNewApplicationValueSpecification()));
                        }
                        // Fills the value from the child element, then SkipOutToNext moves past
                        // that child. The other six branches follow the same reuse-or-replace
                        // steps for their own element name.
                        applicationValueSpecificationFragment_0_0.ReadFromXml(reader);
                        reader.SkipOutToNext();
                    }
                    else {
                        // Array branch. An existing value is kept only if it is an
                        // ArrayValueSpecification; otherwise it is deleted and a new array value
                        // is created through the descriptor.
                        if ((reader.LocalName == "ARRAY-VALUE-SPECIFICATION")) {
                            ARObject arrayValueSpecificationFragment_1_0 = ((ARObject)(this.InitValue.Value));
                            if (((arrayValueSpecificationFragment_1_0 != null) && !(arrayValueSpecificationFragment_1_0 is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ArrayValueSpecification))) {
                                arrayValueSpecificationFragment_1_0.Delete();
                                arrayValueSpecificationFragment_1_0 = null;
                            }
                            if ((arrayValueSpecificationFragment_1_0 == null)) {
                                arrayValueSpecificationFragment_1_0 = ((ARObject)(this.InitValue.SetNewArrayValueSpecification()));
                            }
                            arrayValueSpecificationFragment_1_0.ReadFromXml(reader);
                            reader.SkipOutToNext();
                        }
                        else {
                            // Constant-reference branch with the same reuse-or-replace steps.
                            if ((reader.LocalName == "CONSTANT-REFERENCE")) {
                                ARObject constantReferenceFragment_2_0 = ((ARObject)(this.InitValue.Value));
                                if (((constantReferenceFragment_2_0 != null) && !(constantReferenceFragment_2_0 is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantReference))) {
                                    constantReferenceFragment_2_0.Delete();
                                    constantReferenceFragment_2_0 = null;
                                }
                                if ((constantReferenceFragment_2_0 == null)) {
                                    constantReferenceFragment_2_0 = ((ARObject)(this.InitValue.SetNewConstantReference()));
                                }
                                constantReferenceFragment_2_0.ReadFromXml(reader);
                                reader.SkipOutToNext();
                            }
                            else {
                                // Numerical branch with the same reuse-or-replace steps.
                                if ((reader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")) {
                                    ARObject numericalValueSpecificationFragment_3_0 = ((ARObject)(this.InitValue.Value));
                                    if (((numericalValueSpecificationFragment_3_0 != null) && !(numericalValueSpecificationFragment_3_0 is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.NumericalValueSpecification))) {
                                        numericalValueSpecificationFragment_3_0.Delete();
                                        numericalValueSpecificationFragment_3_0 = null;
                                    }
                                    if ((numericalValueSpecificationFragment_3_0 == null)) {
                                        numericalValueSpecificationFragment_3_0 = ((ARObject)(this.InitValue.SetNewNumericalValueSpecification()));
                                    }
                                    numericalValueSpecificationFragment_3_0.ReadFromXml(reader);
                                    reader.SkipOutToNext();
                                }
                                else {
                                    // Record branch with the same reuse-or-replace steps.
                                    if ((reader.LocalName == "RECORD-VALUE-SPECIFICATION")) {
                                        ARObject recordValueSpecificationFragment_4_0 = ((ARObject)(this.InitValue.Value));
                                        if (((recordValueSpecificationFragment_4_0 != null) && !(recordValueSpecificationFragment_4_0 is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecification))) {
                                            recordValueSpecificationFragment_4_0.Delete();
                                            recordValueSpecificationFragment_4_0 = null;
                                        }
                                        if ((recordValueSpecificationFragment_4_0 == null)) {
                                            recordValueSpecificationFragment_4_0 = ((ARObject)(this.InitValue.SetNewRecordValueSpecification()));
                                        }
                                        recordValueSpecificationFragment_4_0.ReadFromXml(reader);
                                        reader.SkipOutToNext();
                                    }
                                    else {
                                        // Reference-value branch with the same reuse-or-replace
                                        // steps.
                                        if ((reader.LocalName == "REFERENCE-VALUE-SPECIFICATION")) {
                                            ARObject referenceValueSpecificationFragment_5_0 = ((ARObject)(this.InitValue.Value));
                                            if (((referenceValueSpecificationFragment_5_0 != null) && !(referenceValueSpecificationFragment_5_0 is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecification))) {
                                                referenceValueSpecificationFragment_5_0.Delete();
                                                referenceValueSpecificationFragment_5_0 = null;
                                            }
                                            if ((referenceValueSpecificationFragment_5_0 == null)) {
                                                referenceValueSpecificationFragment_5_0 = ((ARObject)(this.InitValue.SetNewReferenceValueSpecification()));
                                            }
                                            referenceValueSpecificationFragment_5_0.ReadFromXml(reader);
                                            reader.SkipOutToNext();
                                        }
                                        else {
                                            // Text branch, the last name tested. If the child name
                                            // matches none of the seven, no branch runs and the
                                            // existing initial value is left untouched.
                                            if ((reader.LocalName == "TEXT-VALUE-SPECIFICATION")) {
                                                ARObject textValueSpecificationFragment_6_0 = ((ARObject)(this.InitValue.Value));
                                                if (((textValueSpecificationFragment_6_0 != null) && !(textValueSpecificationFragment_6_0 is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.TextValueSpecification))) {
                                                    textValueSpecificationFragment_6_0.Delete();
                                                    textValueSpecificationFragment_6_0 = null;
                                                }
                                                if ((textValueSpecificationFragment_6_0 == null)) {
                                                    textValueSpecificationFragment_6_0 = ((ARObject)(this.InitValue.SetNewTextValueSpecification()));
                                                }
                                                textValueSpecificationFragment_6_0.ReadFromXml(reader);
                                                reader.SkipOutToNext();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Leaves the INIT-VALUE element itself, so the VARIABLE-REF check below starts
                    // at the next sibling.
                    reader.SkipOutToNext();
                }
            }
            else {
                // No INIT-VALUE element is present, so any earlier initial value is removed.
                if ((this.InitValue.Value != null)) {
                    this.InitValue.Clear();
                }
            }
            // Clears the reference before looking for its element. A missing VARIABLE-REF
            // therefore leaves the reference empty rather than keeping an old target.
            this.VariableRef.Clear();
            if (reader.IsStartElement("VARIABLE-REF", reader.NamespaceURI)) {
                string contentFragment_9_0;
                string variableRefValue;
                // ReadObjectReferenceContent returns the reference value and also outputs two
                // strings. All three are passed to Set in the order shown.
                this.VariableRef.Set(reader.ReadObjectReferenceContent(out contentFragment_9_0, out variableRefValue), contentFragment_9_0, variableRefValue);
            }
        }
        
        /// <summary>
        /// Writes the base content first and then INIT-VALUE and VARIABLE-REF, the same order
        /// ReadFromXml expects. Both properties are read from their fields directly, so writing
        /// never creates the lazy descriptors.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            // Nothing is written for INIT-VALUE when there is no initial value, and ReadFromXml
            // then clears the value on reading.
            if ((this.initValue != null)) {
                writer.WriteStartElement("INIT-VALUE");
                // Chooses the inner element name from the concrete type, mirroring the names
                // ReadFromXml dispatches on, so a written value reads back as the same kind.
                if ((this.initValue is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ApplicationValueSpecification)) {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else {
                    if ((this.initValue is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ArrayValueSpecification)) {
                        writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                    }
                    else {
                        if ((this.initValue is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantReference)) {
                            writer.WriteStartElement("CONSTANT-REFERENCE");
                        }
                        else {
                            if ((this.initValue is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.NumericalValueSpecification)) {
                                writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                            }
                            else {
                                if ((this.initValue is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecification)) {
                                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                                }
                                else {
                                    if ((this.initValue is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecification)) {
                                        writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                                    }
                                    else {
                                        if ((this.initValue is ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.TextValueSpecification)) {
                                            writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                ((ARObject)(this.initValue)).WriteToXml(writer);
                // The first end call closes the kind element and the second closes INIT-VALUE.
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            // The reference is written only when it exists and its export information has a
            // non-empty path. A reference without a path produces no VARIABLE-REF element, so
            // reading the output back leaves the reference cleared.
            if ((this.variableRef != null)) {
                if (!string.IsNullOrEmpty(this.variableRef.ReferenceState.ExportInformation.Path)) {
                    writer.WriteObjectReference(this.variableRef, "VARIABLE-REF");
                }
            }
        }
        #endregion
    }
}
