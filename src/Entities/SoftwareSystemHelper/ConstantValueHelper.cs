/*
 * Wraps one AUTOSAR value specification slot so callers can inspect, classify, create and edit
 * constant values without caring where the value lives. A helper is bound either to a single-value
 * descriptor (an init value, invalid value, constant spec value and so on) or to an element list
 * of an array or record together with one item in it. Private CreateOrGet* methods reuse the
 * current value when it already has the wanted kind, or else create a new one through factory
 * delegates taken from the descriptor. The public API classifies the value as a
 * ConstantValuePattern, reads and writes it as one readable string, walks array and record
 * children, and can move a value into a new global ConstantSpecification that is then referenced.
 * Most writing methods first call CheckIsWriteable and return its result unchanged when it
 * evaluates false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using SwDataDefPropsContentDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsContentDescriptors;
using ParameterRequireComSpecDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ParameterRequireComSpecDescriptors;
using ConstantSpecificationDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ConstantSpecificationDescriptors;
using ArrayValueSpecificationDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ArrayValueSpecificationDescriptors;
using RecordValueSpecificationDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecificationDescriptors;
using NonqueuedSenderComSpecDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.NonqueuedSenderComSpecDescriptors;
using NonqueuedReceiverComSpecDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.NonqueuedReceiverComSpecDescriptors;
using NvProvideComSpecDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.NvProvideComSpecDescriptors;
using NvRequireComSpecDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.NvRequireComSpecDescriptors;
using ParameterProvideComSpecDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ParameterProvideComSpecDescriptors;
using VariableDataPrototypeDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototypeDescriptors;
using ParameterDataPrototypeDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototypeDescriptors;
using PortDefinedArgumentValueDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortDefinedArgumentValueDescriptors;
using CalibrationParameterValueDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.CalibrationParameterValueDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// Each constructor sets exactly one of scalarDescriptor or listDescriptor, and that choice
    /// decides where ThisValue reads from and how the CreateOrGet* methods store a new value.
    /// </summary>
    public class ConstantValueHelper : IConstantValueHelper
    {
        /// <summary>
        /// The seven factory delegates are bound to SetNew* methods in the scalar constructors and
        /// to AddNew* methods in the two list constructors, so the CreateOrGet* methods call them
        /// without branching on the mode.
        /// </summary>
        readonly Func<IApplicationValueSpecification> newApplicationValueSpecification;

        readonly Func<IArrayValueSpecification> newArrayValueSpecification;

        readonly Func<IConstantReference> newConstantReference;

        readonly Func<INumericalValueSpecification> newNumericalValueSpecification;

        readonly Func<IRecordValueSpecification> newRecordValueSpecification;

        readonly Func<IReferenceValueSpecification> newReferenceValueSpecification;

        readonly Func<ITextValueSpecification> newTextValueSpecification;

        /// <summary>
        /// Non-null only for helpers made by the single-value constructors; ThisValue then reads
        /// its Value property.
        /// </summary>
        readonly IPropertyDescriptor<IValueSpecification> scalarDescriptor;

        /// <summary>
        /// Non-null only for helpers made from array elements or record fields; in that case
        /// ThisValue returns listItem instead of reading a descriptor.
        /// </summary>
        readonly IListDescriptor<IValueSpecification> listDescriptor;

        /// <summary>
        /// The element this helper stands for inside listDescriptor. It is mutable because
        /// CreateOrGet* deletes it and points it at a newly added element when the kind has to
        /// change.
        /// </summary>
        IValueSpecification listItem;

        /// <summary>
        /// Returns the current value if it is already an application value. Otherwise, in list mode
        /// the old element is deleted and a new one is added through the list factory and
        /// remembered in listItem; in scalar mode the factory result is returned directly. The
        /// other five CreateOrGet* methods follow the same steps for their own kind.
        /// </summary>
        private IApplicationValueSpecification CreateOrGetApplicationValue()
        {
            IApplicationValueSpecification applicationValueSpecification = ThisValue() as IApplicationValueSpecification;
            // Reuse keeps any content already set on a value of the right kind, such as its short
            // label or numbers.
            if (applicationValueSpecification != null)
                return applicationValueSpecification;

            // List mode has to track the new element itself, because ThisValue reads listItem and
            // not a descriptor.
            if (listDescriptor != null)
            {
                if (listItem != null)
                {
                    // The old element is removed from the list before the new one is added, so the
                    // list gains no extra entry when the kind changes.
                    listItem.Delete();
                    listItem = newApplicationValueSpecification();
                }
                else
                    listItem = newApplicationValueSpecification();
                // The cast holds because listItem was just set to the factory result on either
                // branch.
                return (IApplicationValueSpecification)listItem;
            }
            // In scalar mode nothing is stored here; TryMakeConstantReference casts ThisValue
            // right after creating a reference, so it depends on the created value becoming the
            // descriptor's Value.
            return newApplicationValueSpecification();
        }

        /// <summary>
        /// Same reuse-or-replace steps as CreateOrGetApplicationValue, for array values.
        /// </summary>
        private IArrayValueSpecification CreateOrGetArrayValue()
        {
            IArrayValueSpecification arrayValueSpecification = ThisValue() as IArrayValueSpecification;
            if (arrayValueSpecification != null)
                return arrayValueSpecification;

            if (listDescriptor != null)
            {
                if (listItem != null)
                {
                    listItem.Delete();
                    listItem = newArrayValueSpecification();
                }
                else
                    listItem = newArrayValueSpecification();
                return (IArrayValueSpecification)listItem;
            }
            return newArrayValueSpecification();
        }

        /// <summary>
        /// Same reuse-or-replace steps, for constant references; used by TryCreateForPattern and
        /// through it by TryMakeConstantReference.
        /// </summary>
        private IConstantReference CreateOrGetConstantReference()
        {
            IConstantReference constantReference = ThisValue() as IConstantReference;
            if (constantReference != null)
                return constantReference;

            if (listDescriptor != null)
            {
                if (listItem != null)
                {
                    listItem.Delete();
                    listItem = newConstantReference();
                }
                else
                    listItem = newConstantReference();
                return (IConstantReference)listItem;
            }
            return newConstantReference();
        }

        /// <summary>
        /// Same reuse-or-replace steps, for numerical values.
        /// </summary>
        private INumericalValueSpecification CreateOrGetNumericalValue()
        {
            INumericalValueSpecification numericalValueSpecification = ThisValue() as INumericalValueSpecification;
            if (numericalValueSpecification != null)
                return numericalValueSpecification;

            if (listDescriptor != null)
            {
                if (listItem != null)
                {
                    listItem.Delete();
                    listItem = newNumericalValueSpecification();
                }
                else
                    listItem = newNumericalValueSpecification();
                return (INumericalValueSpecification)listItem;
            }
            return newNumericalValueSpecification();
        }

        /// <summary>
        /// Same reuse-or-replace steps, for record values.
        /// </summary>
        private IRecordValueSpecification CreateOrGetRecordValue()
        {
            IRecordValueSpecification recordValueSpecification = ThisValue() as IRecordValueSpecification;
            if (recordValueSpecification != null)
                return recordValueSpecification;

            if (listDescriptor != null)
            {
                if (listItem != null)
                {
                    listItem.Delete();
                    listItem = newRecordValueSpecification();
                }
                else
                    listItem = newRecordValueSpecification();
                return (IRecordValueSpecification)listItem;
            }
            return newRecordValueSpecification();
        }

        /// <summary>
        /// Same reuse-or-replace steps, for reference values.
        /// </summary>
        private IReferenceValueSpecification CreateOrGetReferenceValue()
        {
            IReferenceValueSpecification referenceValueSpecification = ThisValue() as IReferenceValueSpecification;
            if (referenceValueSpecification != null)
                return referenceValueSpecification;

            if (listDescriptor != null)
            {
                if (listItem != null)
                {
                    listItem.Delete();
                    listItem = newReferenceValueSpecification();
                }
                else
                    listItem = newReferenceValueSpecification();
                return (IReferenceValueSpecification)listItem;
            }
            return newReferenceValueSpecification();
        }

        /// <summary>
        /// Same reuse-or-replace steps, for text values.
        /// </summary>
        private ITextValueSpecification CreateOrGetTextValue()
        {
            ITextValueSpecification textValueSpecification = ThisValue() as ITextValueSpecification;
            if (textValueSpecification != null)
                return textValueSpecification;

            if (listDescriptor != null)
            {
                if (listItem != null)
                {
                    listItem.Delete();
                    listItem = newTextValueSpecification();
                }
                else
                    listItem = newTextValueSpecification();
                return (ITextValueSpecification)listItem;
            }
            return newTextValueSpecification();
        }

        /// <summary>
        /// Scalar-mode constructor: binds the factories to the descriptor's SetNew* methods and
        /// keeps the descriptor for reading and write checks. The thirteen other scalar
        /// constructors below differ only in the descriptor type they accept.
        /// </summary>
        internal ConstantValueHelper(SwDataDefPropsContentDescriptors.IInvalidValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            // listDescriptor and listItem stay null, so ThisValue and CheckIsWriteable take the
            // scalar path.
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(ParameterRequireComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(ConstantSpecificationDescriptors.IValueSpecDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(NonqueuedReceiverComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(NvProvideComSpecDescriptors.IRamBlockInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(NvProvideComSpecDescriptors.IRomBlockInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(NvRequireComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(ParameterProvideComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(ParameterDataPrototypeDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(VariableDataPrototypeDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(CalibrationParameterValueDescriptors.IApplInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(CalibrationParameterValueDescriptors.IImplInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        internal ConstantValueHelper(PortDefinedArgumentValueDescriptors.IValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// List-mode constructor for one element of an array value; SubElements creates one of
        /// these per element, and all of them share the same list descriptor.
        /// </summary>
        internal ConstantValueHelper(ArrayValueSpecificationDescriptors.IElementsDescriptor descriptor, IValueSpecification item)
        {
            // AddNew* factories append to the element list instead of replacing a single slot,
            // which is why CreateOrGet* deletes the old item first.
            newApplicationValueSpecification = descriptor.AddNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.AddNewArrayValueSpecification;
            newConstantReference = descriptor.AddNewConstantReference;
            newNumericalValueSpecification = descriptor.AddNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.AddNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.AddNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.AddNewTextValueSpecification;
            listDescriptor = descriptor;
            // item may be null; ThisValue then returns null and GetPattern reports Undefined until
            // something is created.
            listItem = item;
        }

        /// <summary>
        /// List-mode constructor for one field of a record value; it works the same way as the
        /// array constructor above.
        /// </summary>
        internal ConstantValueHelper(RecordValueSpecificationDescriptors.IFieldsDescriptor descriptor, IValueSpecification item)
        {
            newApplicationValueSpecification = descriptor.AddNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.AddNewArrayValueSpecification;
            newConstantReference = descriptor.AddNewConstantReference;
            newNumericalValueSpecification = descriptor.AddNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.AddNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.AddNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.AddNewTextValueSpecification;
            listDescriptor = descriptor;
            listItem = item;
        }

        /// <summary>
        /// Scalar-mode constructor for a nonqueued sender init value, built like the other scalar
        /// constructors.
        /// </summary>
        internal ConstantValueHelper(NonqueuedSenderComSpecDescriptors.IInitValueDescriptor descriptor)
        {
            newApplicationValueSpecification = descriptor.SetNewApplicationValueSpecification;
            newArrayValueSpecification = descriptor.SetNewArrayValueSpecification;
            newConstantReference = descriptor.SetNewConstantReference;
            newNumericalValueSpecification = descriptor.SetNewNumericalValueSpecification;
            newRecordValueSpecification = descriptor.SetNewRecordValueSpecification;
            newReferenceValueSpecification = descriptor.SetNewReferenceValueSpecification;
            newTextValueSpecification = descriptor.SetNewTextValueSpecification;
            scalarDescriptor = descriptor;
        }

        /// <summary>
        /// Returns Empty when either the data type or the value is missing, so a missing side is
        /// not reported as an error.
        /// </summary>
        public ElementCheckResult CheckCompatibilityToDataType(IAutosarDataType dataType)
        {
            if (dataType != null && ThisValue() != null)
            {
                ElementCheckResult elementCheckResult = ElementCheckResult.Empty;
                // The out result is discarded; only the return value of the data type's structure
                // check reaches the caller.
                return dataType.CheckConstantValueStructure (ThisValue(), out elementCheckResult);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Single place where the two modes meet: scalar helpers read the descriptor's live value
        /// each time, list helpers return their tracked element.
        /// </summary>
        private IValueSpecification ThisValue()
        {
            if (scalarDescriptor != null)
                return scalarDescriptor.Value;
            // Reached only in list mode, because every constructor sets one of the two
            // descriptors.
            return listItem;
        }

        /// <summary>
        /// Write guard used before every mutating operation; in list mode it checks the owning
        /// list, not the single element.
        /// </summary>
        private ElementCheckResult CheckIsWriteable()
        {
            if (scalarDescriptor != null)
                return scalarDescriptor.CheckClear();
            // listDescriptor is non-null here, since every constructor sets it whenever
            // scalarDescriptor is null.
            return listDescriptor.CheckClear();
        }

        /// <summary>
        /// Builds a value skeleton matching the data type's category, reusing the current value
        /// when it already has the right kind. Order matters: write permission is checked first,
        /// then the type's own category and structure, and only then is anything created.
        /// </summary>
        public ElementCheckResult TryCreateForDataType(IAutosarDataType dataType)
        {
            ElementCheckResult error;
            // A null data type is treated as nothing to do and gives an Empty result, not an
            // error.
            if (dataType == null)
                return ElementCheckResult.Empty;

            error = CheckIsWriteable();
            // A result that evaluates false is returned as is, so the caller sees the original
            // reason.
            if (!error)
                return error;

            // Validating the type before the switch avoids building values for a type whose
            // category or structure is itself inconsistent.
            error = dataType.CheckCategoryAndStructure();
            if (!error)
                return error;

            // Implementation types take numerical and text values for scalars and strings, while
            // application types use application values for both.
            bool implDataType = dataType is ImplementationDataType;
            // Example: a category of "BOOLEAN" on an implementation type creates or reuses a
            // numerical value; the same category on an application type creates or reuses an
            // application value.
            switch (dataType.Category.Value)
            {
                case "VALUE":
                case "BOOLEAN":

                    if (implDataType)
                        dataType.BuildConstantValueStructure (CreateOrGetNumericalValue());
                    else
                        dataType.BuildConstantValueStructure (CreateOrGetApplicationValue());

                    break;

                // Arrays and structures use array and record values for both kinds of data type;
                // BuildConstantValueStructure then fills in the content.
                case "ARRAY":

                    dataType.BuildConstantValueStructure (CreateOrGetArrayValue());

                    break;

                // Strings map to a text value only for implementation types.
                case "STRING":

                    if (implDataType)
                        dataType.BuildConstantValueStructure (CreateOrGetTextValue());
                    else
                        dataType.BuildConstantValueStructure (CreateOrGetApplicationValue());

                    break;

                case "STRUCTURE":

                    dataType.BuildConstantValueStructure (CreateOrGetRecordValue());

                    break;

                // Any other category yields a failure result carrying a lazily built message and a
                // matching ConstantValueHelperException factory; no value is created on this path.
                default:
                    return new ElementCheckResult(() => DomainModelMessage.UnsupportedConstantCategoryMessage(dataType.Category.Value), () => new ConstantValueHelperException(DomainModelMessage.UnsupportedConstantCategoryMessage(dataType.Category.Value)));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Overload for elements nested inside an implementation data type; unlike the first
        /// overload it has no null check on dataType and it returns the element's own build result
        /// for arrays and records.
        /// </summary>
        public ElementCheckResult TryCreateForDataType(IImplementationDataTypeElement dataType)
        {
            ElementCheckResult error;
            error = CheckIsWriteable();
            if (!error)
                return error;

            // Example: an element of category "TYPE_REFERENCE" that points at a type of category
            // "ARRAY" is handled by the first overload and creates an array value.
            switch (dataType.Category.Value)
            {
                case "VALUE":

                    // For a plain value the numerical value is only created or reused here; no
                    // further structure is built and Empty is returned.
                    var value = CreateOrGetNumericalValue();
                    return ElementCheckResult.Empty;

                case "ARRAY":

                    // The element builds its own array content into the created or reused array
                    // value and its result is passed on.
                    return dataType.BuildArrayConstantValue (CreateOrGetArrayValue());

                case "STRUCTURE":

                    return dataType.BuildRecordConstantValue (CreateOrGetRecordValue());

                // A type reference hands the work to the referenced type through the first
                // overload, which repeats the write and category checks.
                case "TYPE_REFERENCE":

                    // When the reference target is null the switch breaks out and the method ends
                    // with Empty, so nothing is created.
                    if (dataType.TypeReference != null)
                        return TryCreateForDataType ((IAutosarDataType)dataType.TypeReference);
                    else
                        break;

                // Unsupported categories produce the same lazy message and exception pair as in
                // the first overload.
                default:
                    return new ElementCheckResult(() => DomainModelMessage.UnsupportedConstantCategoryMessage(dataType.Category.Value), () => new ConstantValueHelperException(DomainModelMessage.UnsupportedConstantCategoryMessage(dataType.Category.Value)));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Null when there is no value yet; otherwise the value's current short label.
        /// </summary>
        public string ShortLabel
        {
            get
            {
                if (ThisValue() != null)
                    return ThisValue().ShortLabel.Value;
                else
                    return null;
            }
        }

        /// <summary>
        /// Setting a label on a missing value does nothing and reports Empty, not a failure.
        /// </summary>
        public ElementCheckResult TrySetShortLabel(string value)
        {
            if (ThisValue() != null)
                return ThisValue().ShortLabel.TrySet(value);
            else
                return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Always returns Empty; no label check is done here.
        /// </summary>
        public ElementCheckResult CheckShortLabel()
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Builds one list-mode helper per child of an array or record value, so callers can walk
        /// nested constants one level at a time. For every other kind, and for a missing value, the
        /// returned list is empty.
        /// </summary>
        public IEnumerable<IConstantValueHelper> SubElements()
        {
            List<IConstantValueHelper> result = new List<IConstantValueHelper>();

            IArrayValueSpecification array = ThisValue() as IArrayValueSpecification;
            if (array != null)
            {
                // Each child helper is given the array's element list, so a kind change made
                // through a child replaces that element within this array.
                foreach (IValueSpecification item in array.Elements)
                    result.Add(new ConstantValueHelper(array.Elements, item));
                return result;
            }

            IRecordValueSpecification record = ThisValue() as IRecordValueSpecification;
            if (record != null)
            {
                // Record fields are wrapped the same way, bound to the record's field list.
                foreach (IValueSpecification item in record.Fields)
                    result.Add(new ConstantValueHelper(record.Fields, item));
                return result;
            }
            return result;
        }

        /// <summary>
        /// Checks that the scalar content is valid, as far as this class tests it. Only application
        /// and numerical values are checked; every other pattern passes with Empty.
        /// </summary>
        public ElementCheckResult CheckReadableScalar()
        {
            switch (GetPattern())
            {
                case ConstantValuePattern.ApplicationValue:
                    {
                        IApplicationValueSpecification avs = (IApplicationValueSpecification)ThisValue();

                        // The ApplicationValue pattern guarantees that SwValueCont and
                        // SwValuesPhys are present, but Vf may still be empty, for example when
                        // the single number is held in V; that case passes unchecked.
                        if (avs.SwValueCont.Value.SwValuesPhys.Value.Vf.Count == 0)
                        {
                            return ElementCheckResult.Empty;
                        }

                        // Only the first Vf entry is checked, even when the pattern allows several
                        // entries.
                        return avs.SwValueCont.Value.SwValuesPhys.Value.Vf.First().CheckValue();
                    }

                case ConstantValuePattern.NumericalValue:
                    {
                        INumericalValueSpecification nv = (INumericalValueSpecification)ThisValue();

                        // A numerical value with no content is treated as valid.
                        if (nv.Value.Value != null)
                        {
                            return nv.Value.Value.CheckValue();
                        }
                        else
                        {
                            return ElementCheckResult.Empty;
                        }
                    }
                case ConstantValuePattern.ConstantReference:
                    return ElementCheckResult.Empty;

                case ConstantValuePattern.ReferenceValue:
                    return ElementCheckResult.Empty;

                default:
                    return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Snapshot of ReadableScalar, filled by ShallowCopy and written back by
        /// WriteBackShallowCopy.
        /// </summary>
        string readableScalar;

        /// <summary>
        /// Shows the value as one string, chosen by its pattern. Arrays, records and undefined or
        /// unknown values give null through the default branch.
        /// </summary>
        public string ReadableScalar
        {
            get
            {
                switch (GetPattern())
                {
                    case ConstantValuePattern.ApplicationValue:
                        // Application values are formatted by the ReadableConstantString extension
                        // on the value.
                        return ((IValueSpecification)(IApplicationValueSpecification)ThisValue()).ReadableConstantString();
                    case ConstantValuePattern.StringValue:
                        {
                            ITextValueSpecification sv = (ITextValueSpecification)ThisValue();

                            // A text value without content gives null rather than an empty string.
                            if (sv.Value.Value != null)
                            {
                                return sv.Value.Value;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    case ConstantValuePattern.NumericalValue:
                        {
                            INumericalValueSpecification nv = (INumericalValueSpecification)ThisValue();

                            if (nv.Value.Value != null)
                            {
                                return nv.Value.Value.ReadableContent();
                            }
                            else
                            {
                                return null;
                            }
                        }
                    // Constant references are shown by the short name of the referenced
                    // ConstantSpecification, or null when the reference is unset.
                    case ConstantValuePattern.ConstantReference:
                        IConstantReference cr = (IConstantReference)ThisValue();

                        if (cr.ConstantRef.Value != null)
                        {
                            return cr.ConstantRef.Value.ShortName.Value;
                        }
                        else
                        {
                            return null;
                        }
                    case ConstantValuePattern.ReferenceValue:
                        IReferenceValueSpecification rvs = (IReferenceValueSpecification)ThisValue();

                        if (rvs.ReferenceValueRef.Value != null)
                        {
                            return rvs.ReferenceValueRef.Value.ShortName.Value;
                        }
                        else
                        {
                            return null;
                        }
                    // Verbatim means a single Vt text entry and nothing else, as
                    // CheckApplicationValuePattern requires.
                    case ConstantValuePattern.VerbatimValue:
                        IApplicationValueSpecification avs = (IApplicationValueSpecification)ThisValue();
                        // The pattern already guarantees exactly one Vt entry here, so this test
                        // only repeats that condition.
                        if (avs.SwValueCont.Value.SwValuesPhys.Value.Vt.Count == 1)
                        {
                            return avs.SwValueCont.Value.SwValuesPhys.Value.Vt.First();
                        }
                        else
                        {
                            return null;
                        }
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Writes a string back into the value using the same pattern split as ReadableScalar.
        /// Constant references, reference values, arrays and records are not writable this way and
        /// report Empty without changing anything.
        /// </summary>
        public ElementCheckResult TrySetReadableScalar(string value)
        {
            ElementCheckResult error = CheckIsWriteable();
            if (!error)
                return error;

            switch (GetPattern())
            {
                case ConstantValuePattern.ApplicationValue:
                    {
                        IApplicationValueSpecification avs = (IApplicationValueSpecification)ThisValue();
                        // For application values the string is handed to TrySetScalarFormula,
                        // which decides how to store it.
                        return avs.TrySetScalarFormula(value);
                    }

                case ConstantValuePattern.NumericalValue:
                    {
                        INumericalValueSpecification nv = (INumericalValueSpecification)ThisValue();

                        // A numerical value without content is left unchanged and the call still
                        // reports Empty.
                        if (nv.Value.Value != null)
                        {
                            return nv.Value.Value.TrySetReadableContent(value);
                        }
                        else
                        {
                            return ElementCheckResult.Empty;
                        }
                    }

                case ConstantValuePattern.StringValue:
                    {
                        ITextValueSpecification sv = (ITextValueSpecification)ThisValue();
                        // Text values store the string directly through the property's TrySet.
                        return sv.Value.TrySet(value);
                    }

                case ConstantValuePattern.VerbatimValue:
                    {
                        IApplicationValueSpecification avs = (IApplicationValueSpecification)ThisValue();
                        // Clearing before adding keeps exactly one Vt entry, so the value stays in
                        // the Verbatim pattern; if TryAdd rejects the string, Vt is left empty.
                        avs.SwValueCont.Value.SwValuesPhys.Value.Vt.Clear();
                        return avs.SwValueCont.Value.SwValuesPhys.Value.Vt.TryAdd(value);
                    }

                default:
                    return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Classifies the value this helper currently points at; the result can change after any
        /// CreateOrGet* call or edit.
        /// </summary>
        public ConstantValuePattern GetPattern()
        {
            return GetPattern(ThisValue());
        }

        /// <summary>
        /// Tests the interfaces in a fixed order: application, array, record, numerical, constant
        /// reference, text, reference. The first match wins, and null gives Undefined.
        /// </summary>
        public static ConstantValuePattern GetPattern(IValueSpecification tmp)
        {
            if (tmp == null)
                return ConstantValuePattern.Undefined;

            // Application, array and record values need a closer look at their content; the other
            // kinds map straight to one pattern.
            IApplicationValueSpecification avs = tmp as IApplicationValueSpecification;
            if (avs != null)
            {
                return CheckApplicationValuePattern(avs);
            }

            IArrayValueSpecification arr = tmp as IArrayValueSpecification;
            if (arr != null)
            {
                return CheckArrayValuePattern(arr);
            }

            IRecordValueSpecification rec = tmp as IRecordValueSpecification;
            if (rec != null)
            {
                return CheckRecordValuePattern(rec);
            }

            INumericalValueSpecification nv = tmp as INumericalValueSpecification;
            if (nv != null)
            {
                return ConstantValuePattern.NumericalValue;
            }

            IConstantReference cr = tmp as IConstantReference;
            if (cr != null)
            {
                return ConstantValuePattern.ConstantReference;
            }

            ITextValueSpecification tvs = tmp as ITextValueSpecification;
            if (tvs != null)
            {
                return ConstantValuePattern.StringValue;
            }

            IReferenceValueSpecification rvs = tmp as IReferenceValueSpecification;
            if (rvs != null)
            {
                return ConstantValuePattern.ReferenceValue;
            }

            return ConstantValuePattern.UnknownValue;
        }

        /// <summary>
        /// Every record value is classified as UnknownValue, whatever its fields.
        /// </summary>
        private static ConstantValuePattern CheckRecordValuePattern(IRecordValueSpecification rec)
        {
            return ConstantValuePattern.UnknownValue;
        }

        /// <summary>
        /// Empty arrays get their own pattern. Other arrays count as IntegerArray only when every
        /// element has the same kind as the first, and that kind must be numerical or application.
        /// </summary>
        private static ConstantValuePattern CheckArrayValuePattern(IArrayValueSpecification arr)
        {
            // Checked first, because the later steps read the first element.
            if (arr.Elements.Count == 0)
            {
                return ConstantValuePattern.EmptyArray;
            }

            // The first element fixes the expected kind, for example [Numerical, Numerical,
            // Application] sets it to numerical and then fails on the third element with
            // UnknownValue.
            bool doubleChoice = arr.Elements.First() is INumericalValueSpecification;
            if (!doubleChoice && !(arr.Elements.First() is IApplicationValueSpecification))
            {
                return ConstantValuePattern.UnknownValue;
            }

            // The loop also visits the first element again, which always matches the kind it set.
            foreach (IValueSpecification element in arr.Elements)
            {
                if (doubleChoice)
                {
                    if (!(element is INumericalValueSpecification))
                        return ConstantValuePattern.UnknownValue;
                }
                else
                {
                    if (!(element is IApplicationValueSpecification))
                        return ConstantValuePattern.UnknownValue;
                }
            }

            // Both numerical-only and application-only arrays end here, for example [Application,
            // Application] gives IntegerArray.
            return ConstantValuePattern.IntegerArray;
        }

        /// <summary>
        /// Decides whether an application value is a plain scalar, a single verbatim string or
        /// something this class cannot show as one string. Every ApplicationValue or VerbatimValue
        /// result guarantees SwValueCont and SwValuesPhys are non-null, which ReadableScalar and
        /// the write methods rely on.
        /// </summary>
        private static ConstantValuePattern CheckApplicationValuePattern(IApplicationValueSpecification avs)
        {
            // Values with axes describe curves or maps, not one scalar.
            if (avs.SwAxisConts.Count > 0)
            {
                return ConstantValuePattern.UnknownValue;
            }

            // Because && binds tighter than ||, this reads: no container, or an array size that
            // holds V or Vf entries. The null test comes first, so the array size is never read
            // from a missing container.
            if (avs.SwValueCont.Value == null ||
                avs.SwValueCont.Value.SwArraysize.Value != null && (avs.SwValueCont.Value.SwArraysize.Value.V.Count > 0 || avs.SwValueCont.Value.SwArraysize.Value.Vf.Count > 0))
            {
                return ConstantValuePattern.UnknownValue;
            }

            // Without physical values there is nothing to show, so the value is unknown.
            if (avs.SwValueCont.Value.SwValuesPhys.Value == null)
            {
                return ConstantValuePattern.UnknownValue;
            }

            // V and Vf entries are counted together as numbers; Vg counts grouped values.
            int doubleCount = avs.SwValueCont.Value.SwValuesPhys.Value.Vf.Count + avs.SwValueCont.Value.SwValuesPhys.Value.V.Count;
            int groupCount = avs.SwValueCont.Value.SwValuesPhys.Value.Vg.Count;

            // Example: Vf=1, V=0, Vg=0, Vt=0 gives ApplicationValue; Vf=0, Vg=0, Vt=1 gives
            // VerbatimValue; Vf=1 with Vt=1 matches neither test and drops into the final branch.
            if (doubleCount == 1 && groupCount == 0 && avs.SwValueCont.Value.SwValuesPhys.Value.Vt.Count == 0)
            {
                return ConstantValuePattern.ApplicationValue;
            }
            else if (doubleCount == 0 && groupCount == 0 && avs.SwValueCont.Value.SwValuesPhys.Value.Vt.Count == 1)
            {
                return ConstantValuePattern.VerbatimValue;
            }
            else
            {
                // Every remaining shape, including several numbers, groups or mixed text and
                // numbers, is still classified as ApplicationValue.
                return ConstantValuePattern.ApplicationValue;
            }
        }

        /// <summary>
        /// Makes sure the value has the kind that the pattern needs, reusing a matching value and
        /// only replacing one of another kind. It creates the container only and sets no content.
        /// </summary>
        public ElementCheckResult TryCreateForPattern(ConstantValuePattern pattern)
        {
            ElementCheckResult error = CheckIsWriteable();
            if (!error)
                return error;

            switch (pattern)
            {
                case ConstantValuePattern.ConstantReference:
                    CreateOrGetConstantReference();
                    break;
                case ConstantValuePattern.ApplicationValue:
                    CreateOrGetApplicationValue();
                    break;
                // All three array patterns create or reuse a plain array value; the elements are
                // not filled.
                case ConstantValuePattern.IntegerArray:
                case ConstantValuePattern.EmptyArray:
                case ConstantValuePattern.StringArray:
                    CreateOrGetArrayValue();
                    break;
                case ConstantValuePattern.RecordValue:
                    CreateOrGetRecordValue();
                    break;
                case ConstantValuePattern.ReferenceValue:
                    CreateOrGetReferenceValue();
                    break;
                case ConstantValuePattern.StringValue:
                    CreateOrGetTextValue();
                    break;
                // Any other pattern, including NumericalValue, VerbatimValue, Undefined and
                // UnknownValue, gives a failure result naming the pattern.
                default:
                    return new ElementCheckResult(() => DomainModelMessage.UnsupportedConstantCategoryMessage(pattern.ToString()), () => new ConstantValueHelperException(DomainModelMessage.UnsupportedConstantCategoryMessage(pattern.ToString())));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Creates a new global ConstantSpecification for a data prototype, points this value at it
        /// through a constant reference, and then builds the constant's content from the
        /// prototype's type. Order matters: the constant is added to the package before the
        /// reference is set, so the reference has a target.
        /// </summary>
        public ElementCheckResult TryCreateGlobalForDataPrototype(IAutosarDataPrototype variable, IARPackage package)
        {
            // Without an explicit package the constant goes into the package that owns the
            // prototype.
            if (package == null)
                package = variable.OwningPackage;

            // The overloaded && evaluates the package check only when this value is writable;
            // otherwise the first failing result is returned.
            ElementCheckResult error = CheckIsWriteable() && package.CheckIsWriteable();
            if (!error)
                return error;

            // The new constant is added to the package's elements before it is named.
            var cs = package.Elements.AddNewConstantSpecification();
            // Example: a prototype named Speed typed by an implementation type gets a constant
            // named CONST_Speed_ followed by its formatted SdId; an application type adds _ADT_
            // before the id.
            if (variable.TypeTref.Value is IImplementationDataType)
            {
                cs.ShortName.Set(String.Concat("CONST_", variable.ShortName.Value, "_", cs.SdId.ToString("N")));
            }
            else
            {
                cs.ShortName.Set(String.Concat("CONST_", variable.ShortName.Value, "_ADT_", cs.SdId.ToString("N")));
            }

            // This helper's own value is replaced by a reference to the new constant, so the old
            // value is not kept.
            this.TryMakeConstantReference(cs);

            // The constant's value is built through its own helper, so this builds the constant's
            // structure, not this reference.
            return cs.GetValueSpecProxy().TryCreateForDataType(variable.TypeTref.ValueAs<IAutosarDataType>());
        }

        /// <summary>
        /// Same steps as TryCreateGlobalForDataPrototype, but it takes the data type directly,
        /// names the constant after the type and builds the content for that type.
        /// </summary>
        public ElementCheckResult TryCreateGlobalForDatatype(IAutosarDataType variable, IARPackage package)
        {
            if (package == null)
                package = variable.OwningPackage;

            ElementCheckResult error = CheckIsWriteable() && package.CheckIsWriteable();
            if (!error)
                return error;

            var cs = package.Elements.AddNewConstantSpecification();
            if (variable is IImplementationDataType)
            {
                cs.ShortName.Set(String.Concat("CONST_", variable.ShortName.Value, "_", cs.SdId.ToString("N")));
            }
            else
            {
                cs.ShortName.Set(String.Concat("CONST_", variable.ShortName.Value, "_ADT_", cs.SdId.ToString("N")));
            }

            this.TryMakeConstantReference(cs);

            return cs.GetValueSpecProxy().TryCreateForDataType(variable);
        }

        /// <summary>
        /// Follows constant references step by step through each target's helper and returns the
        /// helper of the first value that is not a reference. A reference with no target resolves
        /// to this helper.
        /// </summary>
        public IConstantValueHelper ResolveReference()
        {
            var target = TryGetReferenceTarget();
            // Each step asks the next helper again, so chains of references are followed to their
            // end.
            if (target != null)
                return target.GetValueSpecProxy().ResolveReference();
            return this;
        }

        /// <summary>
        /// Returns the referenced ConstantSpecification only when the value is a constant
        /// reference; every other pattern gives null.
        /// </summary>
        public IConstantSpecification TryGetReferenceTarget()
        {
            if (GetPattern() == ConstantValuePattern.ConstantReference)
                return ((IConstantReference)ThisValue()).ConstantRef.Value;
            return null;
        }

        /// <summary>
        /// Turns this value into a constant reference to the given specification, reusing an
        /// existing reference value.
        /// </summary>
        public ElementCheckResult TryMakeConstantReference(IConstantSpecification reference)
        {
            ElementCheckResult error = CheckIsWriteable();
            if (!error)
                return error;

            var cr = ThisValue() as IConstantReference;
            // When the value is of another kind it is replaced first; in list mode the old element
            // is deleted from its list.
            if (cr == null)
            {
                // The write check inside TryCreateForPattern has already passed above, so the
                // created reference is read back right away through ThisValue.
                TryCreateForPattern(ConstantValuePattern.ConstantReference);
                cr = (IConstantReference)ThisValue();
            }
            // Setting the target is the last step, and its result is what the caller sees.
            return cr.ConstantRef.TrySet(reference);
        }

        /// <summary>
        /// Checks a value against optional bounds; a null bound is not checked. Both bounds are
        /// inclusive, for example 0 passes with lower 0, while -5 with lower 0 and 300 with upper
        /// 255 fail.
        /// </summary>
        public static ElementCheckResult CheckValueFitsConstraints(double value, double? lower, double? upper)
        {
            // With both bounds null the method goes straight to Empty.
            if (upper != null || lower != null)
            {
                // The lower bound is tested first, so a value that breaks both bounds reports only
                // the lower one.
                if (lower != null && value < lower)
                {
                    // The message is built once and captured by both lambdas, so the text and the
                    // exception always carry the same wording.
                    var message = DomainModelMessage.InitValueExceedsLowerLimitOfDataType(value, (double)lower);
                    return new ElementCheckResult(() => message,
                                                  () => new ConstantValueHelperException(message));
                }
                // Reached only when the lower bound is absent or met.
                if (upper != null && value > upper)
                {
                    var message = DomainModelMessage.InitValueExceedsUpperLimitOfDataType(value, (double)upper);
                    return new ElementCheckResult(() => message,
                                                  () => new ConstantValueHelperException(message));
                }
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Static counterpart of ResolveReference that works on raw value specifications; it
        /// follows references recursively and returns the first value that is not a reference.
        /// </summary>
        internal static IValueSpecification ResolveReference(IValueSpecification value)
        {
            var cr = value as IConstantReference;
            if (cr != null)
            {
                // A reference with no target resolves to null, so callers must handle a missing
                // result as well as a non-reference value.
                if (cr.ConstantRef.Value != null)
                    return ResolveReference(cr.ConstantRef.Value.ValueSpec.Value);
                else
                    return null;
            }
            // Values that are not references, including null, are returned unchanged.
            return value;
        }

        /// <summary>
        /// Snapshot of ShortLabel, paired with readableScalar.
        /// </summary>
        string shortLabel;

        /// <summary>
        /// Saves the readable scalar and short label into fields so they can be restored later with
        /// WriteBackShallowCopy; it must run first, or the write back sends nulls.
        /// </summary>
        public void ShallowCopy()
        {
            readableScalar = ReadableScalar;
            shortLabel = ShortLabel;
        }

        /// <summary>
        /// Restores both saved strings through the normal setters, so write checks and pattern
        /// rules apply again, and the results of both calls are not returned.
        /// </summary>
        public void WriteBackShallowCopy()
        {
            // The scalar is written before the label; a value whose pattern no longer accepts the
            // string is left as it is.
            TrySetReadableScalar(readableScalar);
            TrySetShortLabel(shortLabel);
        }
    }
}
