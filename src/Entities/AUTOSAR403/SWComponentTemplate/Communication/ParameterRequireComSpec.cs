using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    #region ParameterRequireComSpec Descriptors
    public class ParameterRequireComSpecDescriptors
    {
        /// <summary>
        /// Descriptor information about the InitValue property of the ParameterRequireComSpec object
        /// </summary>
        public interface IInitValueDescriptor : IPropertyDescriptor<IValueSpecification>
        {
            /// <summary>
            /// gets an enumeration of all types that are createable to set to the property
            /// </summary>
            IEnumerable<ICreationDelegate> CreateableTypes { get; }
            /// <summary>
            /// Method to create an instance of type IApplicationValueSpecification
            /// </summary>
            /// <returns>the instance of type <see cref="IApplicationValueSpecification"></see></returns>
            IApplicationValueSpecification SetNewApplicationValueSpecification();
            /// <summary>
            /// Method to create an instance of type IApplicationValueSpecification.
            /// For more Information about method semantics, see SetNew - Method.
            /// </summary>
            /// <param name="value">the instance of type <see cref="IApplicationValueSpecification"/></param>
            /// <returns>Yields a <see cref="ElementCheckResult"/> instance, with additional information.</returns>
            ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value);
            /// <summary>
            /// Method to check the preconditions for <see cref="ApplicationValueSpecification"/>
            /// </summary>
            /// <returns><see cref="ElementCheckResult"/> instance with additional information</returns>
            ElementCheckResult CheckSetNewApplicationValueSpecification();
            /// <summary>
            /// Method to create an instance of type IArrayValueSpecification
            /// </summary>
            /// <returns>the instance of type <see cref="IArrayValueSpecification"></see></returns>
            IArrayValueSpecification SetNewArrayValueSpecification();
            /// <summary>
            /// Method to create an instance of type IArrayValueSpecification.
            /// For more Information about method semantics, see SetNew - Method.
            /// </summary>
            /// <param name="value">the instance of type <see cref="IArrayValueSpecification"/></param>
            /// <returns>Yields a <see cref="ElementCheckResult"/> instance, with additional information.</returns>
            ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value);
            /// <summary>
            /// Method to check the preconditions for <see cref="ArrayValueSpecification"/>
            /// </summary>
            /// <returns><see cref="ElementCheckResult"/> instance with additional information</returns>
            ElementCheckResult CheckSetNewArrayValueSpecification();
            /// <summary>
            /// Method to create an instance of type IConstantReference
            /// </summary>
            /// <returns>the instance of type <see cref="IConstantReference"></see></returns>
            IConstantReference SetNewConstantReference();
            /// <summary>
            /// Method to create an instance of type IConstantReference.
            /// For more Information about method semantics, see SetNew - Method.
            /// </summary>
            /// <param name="value">the instance of type <see cref="IConstantReference"/></param>
            /// <returns>Yields a <see cref="ElementCheckResult"/> instance, with additional information.</returns>
            ElementCheckResult TrySetNewConstantReference(out IConstantReference value);
            /// <summary>
            /// Method to check the preconditions for <see cref="ConstantReference"/>
            /// </summary>
            /// <returns><see cref="ElementCheckResult"/> instance with additional information</returns>
            ElementCheckResult CheckSetNewConstantReference();
            /// <summary>
            /// Method to create an instance of type INumericalValueSpecification
            /// </summary>
            /// <returns>the instance of type <see cref="INumericalValueSpecification"></see></returns>
            INumericalValueSpecification SetNewNumericalValueSpecification();
            /// <summary>
            /// Method to create an instance of type INumericalValueSpecification.
            /// For more Information about method semantics, see SetNew - Method.
            /// </summary>
            /// <param name="value">the instance of type <see cref="INumericalValueSpecification"/></param>
            /// <returns>Yields a <see cref="ElementCheckResult"/> instance, with additional information.</returns>
            ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value);
            /// <summary>
            /// Method to check the preconditions for <see cref="NumericalValueSpecification"/>
            /// </summary>
            /// <returns><see cref="ElementCheckResult"/> instance with additional information</returns>
            ElementCheckResult CheckSetNewNumericalValueSpecification();
            /// <summary>
            /// Method to create an instance of type IRecordValueSpecification
            /// </summary>
            /// <returns>the instance of type <see cref="IRecordValueSpecification"></see></returns>
            IRecordValueSpecification SetNewRecordValueSpecification();
            /// <summary>
            /// Method to create an instance of type IRecordValueSpecification.
            /// For more Information about method semantics, see SetNew - Method.
            /// </summary>
            /// <param name="value">the instance of type <see cref="IRecordValueSpecification"/></param>
            /// <returns>Yields a <see cref="ElementCheckResult"/> instance, with additional information.</returns>
            ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value);
            /// <summary>
            /// Method to check the preconditions for <see cref="RecordValueSpecification"/>
            /// </summary>
            /// <returns><see cref="ElementCheckResult"/> instance with additional information</returns>
            ElementCheckResult CheckSetNewRecordValueSpecification();
            /// <summary>
            /// Method to create an instance of type IReferenceValueSpecification
            /// </summary>
            /// <returns>the instance of type <see cref="IReferenceValueSpecification"></see></returns>
            IReferenceValueSpecification SetNewReferenceValueSpecification();
            /// <summary>
            /// Method to create an instance of type IReferenceValueSpecification.
            /// For more Information about method semantics, see SetNew - Method.
            /// </summary>
            /// <param name="value">the instance of type <see cref="IReferenceValueSpecification"/></param>
            /// <returns>Yields a <see cref="ElementCheckResult"/> instance, with additional information.</returns>
            ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value);
            /// <summary>
            /// Method to check the preconditions for <see cref="ReferenceValueSpecification"/>
            /// </summary>
            /// <returns><see cref="ElementCheckResult"/> instance with additional information</returns>
            ElementCheckResult CheckSetNewReferenceValueSpecification();
            /// <summary>
            /// Method to create an instance of type ITextValueSpecification
            /// </summary>
            /// <returns>the instance of type <see cref="ITextValueSpecification"></see></returns>
            ITextValueSpecification SetNewTextValueSpecification();
            /// <summary>
            /// Method to create an instance of type ITextValueSpecification.
            /// For more Information about method semantics, see SetNew - Method.
            /// </summary>
            /// <param name="value">the instance of type <see cref="ITextValueSpecification"/></param>
            /// <returns>Yields a <see cref="ElementCheckResult"/> instance, with additional information.</returns>
            ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value);
            /// <summary>
            /// Method to check the preconditions for <see cref="TextValueSpecification"/>
            /// </summary>
            /// <returns><see cref="ElementCheckResult"/> instance with additional information</returns>
            ElementCheckResult CheckSetNewTextValueSpecification();
        }

    }
    #endregion

    /// <summary>
    /// Communication specification of a require port for a parameter, holding its init value and the referenced parameter.
    /// </summary>
    [ContextID(101, 700, 162)]
    [Persistent]
    public class ParameterRequireComSpec : RPortComSpec, ObjectReference.ITargetDeletionObserver, IParameterRequireComSpec
    {
        private ValueSpecification initValue;
        private InitValueDescriptor initValueDescriptor;
        private ObjectReference parameterRef;
        private IORPropertyDescriptor<IParameterDataPrototype> parameterRefDescriptor;

        // intialize all descriptors for own fields and properties
        /// <summary>
        /// A value specification for an init value of the assigned parameter.
        /// </summary>
        [UncheckedGetter]
        public ParameterRequireComSpecDescriptors.IInitValueDescriptor InitValue
        {
            get
            {
                // The descriptor is built lazily on first access, and the same instance is
                // returned afterwards.
                if (initValueDescriptor == null)
                {
                    var checks = new InitValueDescriptor.InitValueChecks();
                    // The getter and setter lambdas take the owner as a parameter instead of
                    // capturing this. The last two arguments mark the property as visible and not
                    // mandatory.
                    var descriptor = new InitValueDescriptor("InitValue", this, owner => ((ParameterRequireComSpec)owner).initValue, (owner, value) => ((ParameterRequireComSpec)owner).initValue = value, checks, true, false);

                    initValueDescriptor = descriptor;
                }

                return initValueDescriptor;
            }
        }

        /// <summary>
        /// The reference to the parameter this communication specification applies to.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IParameterDataPrototype> ParameterRef
        {
            get
            {
                if (parameterRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<IParameterDataPrototype>.Checks();
                    // Unlike InitValue, the parameter reference is created as mandatory, through
                    // its last argument.
                    var descriptor = new ORPropertyDescriptor<IParameterDataPrototype>("ParameterRef", this, owner => ((ParameterRequireComSpec)owner).parameterRef, (owner, value) => ((ParameterRequireComSpec)owner).parameterRef = value, checks, true, true);
                    parameterRefDescriptor = descriptor;
                }

                return parameterRefDescriptor;
            }
        }

        #region Constructor

        /// <summary>
        /// Constructor used by ORMapping. Do not call from user code. Use <see cref="ParameterRequireComSpec(BaseElement)"/> instead.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ParameterRequireComSpec() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ParameterRequireComSpec"/> class.
        /// </summary>
        /// <param name="owner">the reference to the owner instance.</param>
        public ParameterRequireComSpec(BaseElement owner) : base(owner)
        {
        }

        #endregion

        #region Copy Constructor

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <remarks>Must be implemented for each entity</remarks>
        /// <param name="source">the source instance</param>
        /// <param name="newOwner">the new owner instance</param>
        /// <param name="copyProtocol">the <see cref="ICopyProtocol"/> instance</param>
        protected ParameterRequireComSpec(ParameterRequireComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Create Copy of Element

        /// <summary>
        /// Creates the copy of the source element
        /// </summary>
        /// <remarks>Must be implemented for each entity</remarks>
        /// <param name="newOwner">the new owner instance</param>
        /// <param name="copyProtocol">the <see cref="ICopyProtocol"/> instance</param>
        /// <returns>the copied instance of the entity</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy goes through the protected copy constructor; only the base class copies
            // state, since this class adds nothing of its own.
            var copy = new ParameterRequireComSpec(this, newOwner, copyProtocol);
            return copy;
        }

        #endregion

        #region ReadFromXml
        /// <summary>
        /// Reads the internal structure from XML using an XmlReader.
        /// </summary>
        /// <param name="reader">The <c>XmlReader</c> instance to read from.</param>
        /// <param name="header">Some additional header information with which the parent element wants to support this element.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Absent INIT-VALUE is handled in the else branch below by clearing any existing
            // value, so a read mirrors the file rather than merging into the current state.
            if (reader.IsStartElement("INIT-VALUE", reader.NamespaceURI))
            {
                // An empty INIT-VALUE element without attributes carries no value kind, so it is
                // treated like an absent one and any existing init value is cleared.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    reader.SkipOutToNext();
                    if (InitValue.Value != null)
                    {
                        InitValue.Clear();
                    }
                }
                else
                {
                    // Step past the INIT-VALUE start tag onto its first child, whose name selects
                    // the value kind below.
                    reader.Read();
                    reader.MoveToContent();
                    ARObject initValueObject;
                    // An unknown child name matches no case, so the existing init value is kept
                    // unchanged and only the INIT-VALUE element is skipped.
                    switch (reader.LocalName)
                    {
                        case "APPLICATION-VALUE-SPECIFICATION":
                            // An existing value of the same kind is reused and overwritten in
                            // place; a value of another kind is deleted first, because the
                            // property holds only one value specification at a time.
                            initValueObject = (ARObject)InitValue.Value;
                            if (initValueObject != null && !(initValueObject is ApplicationValueSpecification))
                            {
                                // Delete removes the old value object itself, not just the link,
                                // so it does not linger in the model after the kind changes.
                                initValueObject.Delete();
                                initValueObject = null;
                            }

                            if (initValueObject == null)
                            {
                                // SetNew runs the registered creation checks and throws if they
                                // fail, so a read can abort here with the old value already
                                // deleted.
                                initValueObject = (ARObject)InitValue.SetNewApplicationValueSpecification();
                            }

                            initValueObject.ReadFromXml(reader);
                            // Leaves the child element, such as APPLICATION-VALUE-SPECIFICATION,
                            // so that the SkipOutToNext after the switch leaves the enclosing
                            // INIT-VALUE.
                            reader.SkipOutToNext();
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            initValueObject = (ARObject)InitValue.Value;
                            if (initValueObject != null && !(initValueObject is ArrayValueSpecification))
                            {
                                initValueObject.Delete();
                                initValueObject = null;
                            }

                            if (initValueObject == null)
                            {
                                initValueObject = (ARObject)InitValue.SetNewArrayValueSpecification();
                            }

                            initValueObject.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "CONSTANT-REFERENCE":
                            initValueObject = (ARObject)InitValue.Value;
                            if (initValueObject != null && !(initValueObject is ConstantReference))
                            {
                                initValueObject.Delete();
                                initValueObject = null;
                            }

                            if (initValueObject == null)
                            {
                                initValueObject = (ARObject)InitValue.SetNewConstantReference();
                            }

                            initValueObject.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            initValueObject = (ARObject)InitValue.Value;
                            if (initValueObject != null && !(initValueObject is NumericalValueSpecification))
                            {
                                initValueObject.Delete();
                                initValueObject = null;
                            }

                            if (initValueObject == null)
                            {
                                initValueObject = (ARObject)InitValue.SetNewNumericalValueSpecification();
                            }

                            initValueObject.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            initValueObject = (ARObject)InitValue.Value;
                            if (initValueObject != null && !(initValueObject is RecordValueSpecification))
                            {
                                initValueObject.Delete();
                                initValueObject = null;
                            }

                            if (initValueObject == null)
                            {
                                initValueObject = (ARObject)InitValue.SetNewRecordValueSpecification();
                            }

                            initValueObject.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            initValueObject = (ARObject)InitValue.Value;
                            if (initValueObject != null && !(initValueObject is ReferenceValueSpecification))
                            {
                                initValueObject.Delete();
                                initValueObject = null;
                            }

                            if (initValueObject == null)
                            {
                                initValueObject = (ARObject)InitValue.SetNewReferenceValueSpecification();
                            }

                            initValueObject.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            initValueObject = (ARObject)InitValue.Value;
                            if (initValueObject != null && !(initValueObject is TextValueSpecification))
                            {
                                initValueObject.Delete();
                                initValueObject = null;
                            }

                            if (initValueObject == null)
                            {
                                initValueObject = (ARObject)InitValue.SetNewTextValueSpecification();
                            }

                            initValueObject.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                    }
                    // Each case leaves the child element, and this call leaves INIT-VALUE; the two
                    // calls must stay paired, or the reader ends up on the wrong element for
                    // PARAMETER-REF.
                    reader.SkipOutToNext();
                }
            }
            else if (InitValue.Value != null)
            {
                InitValue.Clear();
            }

            // The reference is cleared first, so that a file without PARAMETER-REF leaves no stale
            // reference behind from an earlier state.
            ParameterRef.Clear();
            // PARAMETER-REF is only looked for after INIT-VALUE, so the element order in the file
            // must match this read order.
            if (reader.IsStartElement("PARAMETER-REF", reader.NamespaceURI))
            {
                string shortLabel;
                string path;
                // Short label and path are stored with the resolved target so the reference can
                // still be written back when the target is not loaded.
                ParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out shortLabel, out path), shortLabel, path);
            }
        }
        #endregion

        #region WriteToXml
        /// <summary>
        /// Writes the internal structure to XML using an XmlWriter.
        /// </summary>
        /// <param name="writer">The <c>XmlWriter</c> instance to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The init value is optional; with none set, no INIT-VALUE element is written at all,
            // which the reader turns back into a cleared value.
            if (InitValue.Value != null)
            {
                writer.WriteStartElement("INIT-VALUE");
                // The element names here must match the case labels in ReadFromXml, or a written
                // file will not read back with the same value kind.
                if (InitValue.Value is ApplicationValueSpecification)
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value is ArrayValueSpecification)
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value is ConstantReference)
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (InitValue.Value is NumericalValueSpecification)
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value is RecordValueSpecification)
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value is ReferenceValueSpecification)
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (InitValue.Value is TextValueSpecification)
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }

                ((ARObject)InitValue.Value).WriteToXml(writer);
                // The first end tag closes the value-kind element and the second closes
                // INIT-VALUE. If the value is of none of the listed kinds, only INIT-VALUE was
                // opened, so the counts no longer match.
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // The parameter reference is optional; no PARAMETER-REF element is written when it is
            // unset.
            if (parameterRef != null)
            {
                // A reference without an export path cannot be written as a path reference, so it
                // is left out and reads back as cleared.
                if (!string.IsNullOrEmpty(parameterRef.ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, parameterRef, "PARAMETER-REF");
                }
            }
        }
        #endregion
        /// <summary>
        /// A descriptor for the InitValue property. For each concrete value kind it offers a
        /// creating SetNew, a non-throwing TrySetNew and a precondition-only CheckSetNew, all
        /// driven by the checks that were captured at construction.
        /// </summary>
        internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ParameterRequireComSpecDescriptors.IInitValueDescriptor
        {
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;
            /// <summary>
            /// The check delegates are compiled once here from the checks object. Checks added to
            /// that object after this point do not affect this descriptor.
            /// </summary>
            public InitValueDescriptor(string propertyName, BaseElement owner, Func<BaseElement, ValueSpecification> fieldGetter, Action<BaseElement, ValueSpecification> fieldSetter, InitValueChecks checks, bool IsVisible, bool isMandatory) : 
                    base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                this.checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
                this.checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
                this.checkSetNewConstantReference = checks.CheckSetNewConstantReference;
                this.checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
                this.checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
                this.checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
                this.checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
            }
            /// <summary>
            /// Each kind is listed as its interface type with its creator and its check, so that
            /// generic callers can offer and validate all seven kinds; the list is rebuilt on every
            /// enumeration.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), SetNewApplicationValueSpecification, CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), SetNewArrayValueSpecification, CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(IConstantReference), SetNewConstantReference, CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), SetNewNumericalValueSpecification, CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), SetNewRecordValueSpecification, CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), SetNewReferenceValueSpecification, CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ITextValueSpecification), SetNewTextValueSpecification, CheckSetNewTextValueSpecification);
                }
            }

            public IApplicationValueSpecification SetNewApplicationValueSpecification()
            {
                IApplicationValueSpecification value;
                // Turns a failed check result into an exception; value is only meaningful when
                // this does not throw.
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out value));
                return value;
            }

            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value)
            {
                // A new value is created with the property owner as its owner, and only after the
                // kind's check has passed.
                return TrySetNewGeneric(owner => new ApplicationValueSpecification((BaseElement)owner), checkSetNewApplicationValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewApplicationValueSpecification);
            }

            public IArrayValueSpecification SetNewArrayValueSpecification()
            {
                IArrayValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out value));
                return value;
            }

            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value)
            {
                return TrySetNewGeneric(owner => new ArrayValueSpecification((BaseElement)owner), checkSetNewArrayValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewArrayValueSpecification);
            }

            public IConstantReference SetNewConstantReference()
            {
                IConstantReference value;
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out value));
                return value;
            }

            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value)
            {
                return TrySetNewGeneric(owner => new ConstantReference((BaseElement)owner), checkSetNewConstantReference, out value);
            }

            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(checkSetNewConstantReference);
            }

            public INumericalValueSpecification SetNewNumericalValueSpecification()
            {
                INumericalValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out value));
                return value;
            }

            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value)
            {
                return TrySetNewGeneric(owner => new NumericalValueSpecification((BaseElement)owner), checkSetNewNumericalValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewNumericalValueSpecification);
            }

            public IRecordValueSpecification SetNewRecordValueSpecification()
            {
                IRecordValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out value));
                return value;
            }

            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value)
            {
                return TrySetNewGeneric(owner => new RecordValueSpecification((BaseElement)owner), checkSetNewRecordValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewRecordValueSpecification);
            }

            public IReferenceValueSpecification SetNewReferenceValueSpecification()
            {
                IReferenceValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out value));
                return value;
            }

            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value)
            {
                return TrySetNewGeneric(owner => new ReferenceValueSpecification((BaseElement)owner), checkSetNewReferenceValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewReferenceValueSpecification);
            }

            public ITextValueSpecification SetNewTextValueSpecification()
            {
                ITextValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out value));
                return value;
            }

            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value)
            {
                return TrySetNewGeneric(owner => new TextValueSpecification((BaseElement)owner), checkSetNewTextValueSpecification, out value);
            }

            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewTextValueSpecification);
            }
            /// <summary>
            /// Holds one combinable check expression per value kind. Custom checks are merged in
            /// through the Add methods and compiled when the descriptor reads them.
            /// </summary>
            internal class InitValueChecks : PropertyDescriptor<IValueSpecification, ValueSpecification>.Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;
                internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // Each call combines the new check with the ones already present instead of
                    // replacing them, so every registered check applies.
                    checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewApplicationValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification
                {
                    get
                    {
                        // Compiles again on each read, so callers should read the delegate once
                        // rather than in a loop; the descriptor constructor does just that.
                        return ExpressionHelper.CompileExpression(checkSetNewApplicationValueSpecification);
                    }
                }
                internal void AddCheckSetNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewArrayValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkSetNewArrayValueSpecification);
                    }
                }
                internal void AddCheckSetNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(checkSetNewConstantReference, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkSetNewConstantReference);
                    }
                }
                internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewNumericalValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkSetNewNumericalValueSpecification);
                    }
                }
                internal void AddCheckSetNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewRecordValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkSetNewRecordValueSpecification);
                    }
                }
                internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewReferenceValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkSetNewReferenceValueSpecification);
                    }
                }
                internal void AddCheckSetNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewTextValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkSetNewTextValueSpecification);
                    }
                }
            }
        }
        /// <summary>
        /// Gets a special proxy for the handling of the <see cref="ValueSpecification">ValueSpecification</see> relationship.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="IConstantValueHelper"/> that deals with the relationship
        /// </returns>
        public IConstantValueHelper GetInitValueProxy()
        {
            // A new helper is created on each call, wrapping the same InitValue descriptor.
            return new ConstantValueHelper(InitValue);
        }

        /// <summary>
        /// Handle notification of deleted target of weak references
        /// </summary>
        /// <param name="orDescriptor">the descriptor the notification comes for</param>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            Delete();
        }
    }
}
