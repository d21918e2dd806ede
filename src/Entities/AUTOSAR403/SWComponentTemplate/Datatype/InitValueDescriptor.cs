/*
 * Holds an owner's INIT-VALUE as one value specification of seven kinds and moves it to and from
 * XML. The owner supplies a getter and setter for its own field. Each kind has a Try method that
 * builds it through TrySetNewGeneric and returns the check result. A SetNew wrapper hands that
 * result to EvaluateResultForException and returns the value, and a Check method goes with them.
 * CreateableTypes offers these by interface type. ReadInitValue and WriteInitValue map each kind
 * to its element name inside INIT-VALUE, and ValueOfKind reuses the current value when its kind
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The INIT-VALUE of a data prototype or a nonqueued sender com spec: one value specification
    /// of any of seven kinds, created in place of the current one, and read and written with the
    /// tag of its kind inside INIT-VALUE.
    /// </summary>
    internal sealed class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>,
        VariableDataPrototypeDescriptors.IInitValueDescriptor, ParameterDataPrototypeDescriptors.IInitValueDescriptor, NonqueuedSenderComSpecDescriptors.IInitValueDescriptor
    {
        /// <summary>
        /// The owner must be the element that the getter and setter reach. Both are passed
        /// unchanged to the base, with the property name and a new Checks.
        /// </summary>
        public InitValueDescriptor(BaseElement owner, Func<BaseElement, ValueSpecification> getter, Action<BaseElement, ValueSpecification> setter)
            : base("InitValue", owner, getter, setter, new Checks(), true, false)
        {
        }

        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                // Each delegate pairs a kind's interface type with its SetNew and CheckSetNew
                // methods. A new kind also needs a Try/SetNew/Check trio, a branch in
                // WriteInitValue and a case in ValueOfKind, or it cannot be written and read back.
                yield return new CreationDelegate(typeof(IApplicationValueSpecification), this.SetNewApplicationValueSpecification, this.CheckSetNewApplicationValueSpecification);
                yield return new CreationDelegate(typeof(IArrayValueSpecification), this.SetNewArrayValueSpecification, this.CheckSetNewArrayValueSpecification);
                yield return new CreationDelegate(typeof(IConstantReference), this.SetNewConstantReference, this.CheckSetNewConstantReference);
                yield return new CreationDelegate(typeof(INumericalValueSpecification), this.SetNewNumericalValueSpecification, this.CheckSetNewNumericalValueSpecification);
                yield return new CreationDelegate(typeof(IRecordValueSpecification), this.SetNewRecordValueSpecification, this.CheckSetNewRecordValueSpecification);
                yield return new CreationDelegate(typeof(IReferenceValueSpecification), this.SetNewReferenceValueSpecification, this.CheckSetNewReferenceValueSpecification);
                yield return new CreationDelegate(typeof(ITextValueSpecification), this.SetNewTextValueSpecification, this.CheckSetNewTextValueSpecification);
            }
        }

        public IApplicationValueSpecification SetNewApplicationValueSpecification()
        {
            // The Try result goes to EvaluateResultForException and the out value is returned. The
            // same shape repeats for each of the seven kinds below.
            BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value));
            return value;
        }

        public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value)
        {
            // The lambda builds the concrete class for the owner it is given, and the interface
            // type argument fixes the type of the out value.
            return this.TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(owner => new ApplicationValueSpecification(owner), null, out value);
        }

        public ElementCheckResult CheckSetNewApplicationValueSpecification()
        {
            // All seven Check methods call CheckSetNewGeneric with null, so they give the same
            // result whatever the kind.
            return this.CheckSetNewGeneric(null);
        }

        public IArrayValueSpecification SetNewArrayValueSpecification()
        {
            BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out IArrayValueSpecification value));
            return value;
        }

        public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value)
        {
            return this.TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(owner => new ArrayValueSpecification(owner), null, out value);
        }

        public ElementCheckResult CheckSetNewArrayValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        public IConstantReference SetNewConstantReference()
        {
            BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out IConstantReference value));
            return value;
        }

        public ElementCheckResult TrySetNewConstantReference(out IConstantReference value)
        {
            return this.TrySetNewGeneric<ConstantReference, IConstantReference>(owner => new ConstantReference(owner), null, out value);
        }

        public ElementCheckResult CheckSetNewConstantReference()
        {
            return this.CheckSetNewGeneric(null);
        }

        public INumericalValueSpecification SetNewNumericalValueSpecification()
        {
            BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out INumericalValueSpecification value));
            return value;
        }

        public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value)
        {
            return this.TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(owner => new NumericalValueSpecification(owner), null, out value);
        }

        public ElementCheckResult CheckSetNewNumericalValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        public IRecordValueSpecification SetNewRecordValueSpecification()
        {
            BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out IRecordValueSpecification value));
            return value;
        }

        public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value)
        {
            return this.TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(owner => new RecordValueSpecification(owner), null, out value);
        }

        public ElementCheckResult CheckSetNewRecordValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        public IReferenceValueSpecification SetNewReferenceValueSpecification()
        {
            BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value));
            return value;
        }

        public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value)
        {
            return this.TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(owner => new ReferenceValueSpecification(owner), null, out value);
        }

        public ElementCheckResult CheckSetNewReferenceValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        public ITextValueSpecification SetNewTextValueSpecification()
        {
            BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out ITextValueSpecification value));
            return value;
        }

        public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value)
        {
            return this.TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(owner => new TextValueSpecification(owner), null, out value);
        }

        public ElementCheckResult CheckSetNewTextValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Reads the INIT-VALUE element that the reader may stand on; without one, or with an empty
        /// one, the value is cleared. A value of the kind read is kept and read into; a value of
        /// another kind is replaced.
        /// </summary>
        public void ReadInitValue(XmlReader reader)
        {
            // When the reader is not on an INIT-VALUE start tag in its current namespace, the
            // property is absent. Any current value is cleared and no element is consumed, so the
            // reader stays put for what follows.
            if (!reader.IsStartElement("INIT-VALUE", reader.NamespaceURI))
            {
                // Clear runs only when there is a value, so a missing INIT-VALUE on an owner that
                // has none leaves it untouched.
                if (this.Value != null)
                {
                    this.Clear();
                }

                return;
            }

            // An empty INIT-VALUE with no attributes counts as no value: it is skipped and any
            // current value is cleared.
            if (reader.IsEmptyElement && !reader.HasAttributes)
            {
                reader.SkipOutToNext();
                if (this.Value != null)
                {
                    this.Clear();
                }

                return;
            }

            // Read leaves the INIT-VALUE start tag and MoveToContent passes whitespace and
            // comments, so LocalName is the tag of the value's kind.
            reader.Read();
            reader.MoveToContent();
            // Example: if the current value is a TextValueSpecification and the tag is
            // ARRAY-VALUE-SPECIFICATION, a new ArrayValueSpecification replaces it and is then
            // read. With a matching tag, the same object is read into instead.
            ARObject value = this.ValueOfKind(reader.LocalName);
            if (value != null)
            {
                // The value reads its own content, starting at the element of its kind.
                value.ReadFromXml(reader);
                reader.SkipOutToNext();
            }

            reader.SkipOutToNext();
        }

        /// <summary>Writes the INIT-VALUE element with the value in the tag of its kind; nothing if there is no value.</summary>
        public void WriteInitValue(XmlWriter writer)
        {
            // Only the seven concrete classes get a tag. A null value or any other class leaves
            // tag null.
            ARObject value = this.Value as ARObject;
            string tag = null;
            // These tags must match the cases in ValueOfKind, because a written tag is read back
            // only through that switch.
            if (value is ApplicationValueSpecification)
            {
                tag = "APPLICATION-VALUE-SPECIFICATION";
            }
            else if (value is ArrayValueSpecification)
            {
                tag = "ARRAY-VALUE-SPECIFICATION";
            }
            else if (value is ConstantReference)
            {
                tag = "CONSTANT-REFERENCE";
            }
            else if (value is NumericalValueSpecification)
            {
                tag = "NUMERICAL-VALUE-SPECIFICATION";
            }
            else if (value is RecordValueSpecification)
            {
                tag = "RECORD-VALUE-SPECIFICATION";
            }
            else if (value is ReferenceValueSpecification)
            {
                tag = "REFERENCE-VALUE-SPECIFICATION";
            }
            else if (value is TextValueSpecification)
            {
                tag = "TEXT-VALUE-SPECIFICATION";
            }

            // With no tag nothing is written, not even an empty INIT-VALUE. Reading that back
            // clears the value, as ReadInitValue does for a missing element.
            if (tag == null)
            {
                return;
            }

            // The nesting is INIT-VALUE, then the kind's element, then the content the value
            // writes. The two end tags close them in reverse order.
            writer.WriteStartElement("INIT-VALUE");
            writer.WriteStartElement(tag);
            value.WriteToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>The current value if it has the kind of the tag, else a new value of that kind; null for an unknown tag.</summary>
        private ARObject ValueOfKind(string tag)
        {
            // The current value is reused only when the XML element name of its runtime type
            // equals the tag, so holders of that object keep the same instance after reading.
            ARObject current = this.Value as ARObject;
            if (current != null && XmlNames.ElementName(current.GetType()) == tag)
            {
                return current;
            }

            // Otherwise the matching SetNew creates and sets a fresh value, and its result passes
            // through EvaluateResultForException before any content is read.
            switch (tag)
            {
                case "APPLICATION-VALUE-SPECIFICATION":
                    return (ARObject)this.SetNewApplicationValueSpecification();
                case "ARRAY-VALUE-SPECIFICATION":
                    return (ARObject)this.SetNewArrayValueSpecification();
                case "CONSTANT-REFERENCE":
                    return (ARObject)this.SetNewConstantReference();
                case "NUMERICAL-VALUE-SPECIFICATION":
                    return (ARObject)this.SetNewNumericalValueSpecification();
                case "RECORD-VALUE-SPECIFICATION":
                    return (ARObject)this.SetNewRecordValueSpecification();
                case "REFERENCE-VALUE-SPECIFICATION":
                    return (ARObject)this.SetNewReferenceValueSpecification();
                case "TEXT-VALUE-SPECIFICATION":
                    return (ARObject)this.SetNewTextValueSpecification();
                default:
                    // An unknown tag creates nothing and leaves the current value as it was.
                    return null;
            }
        }
    }
}
