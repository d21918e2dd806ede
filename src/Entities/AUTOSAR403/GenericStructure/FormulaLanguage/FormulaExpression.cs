using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// A formula: the mixed content of the element (text, and references such as SYSC-REF),
    /// kept in the element's mixed string content descriptor. Its text is evaluated by
    /// <see cref="FormulaEvaluator"/>; a formula with references has no value here.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class FormulaExpression : ARObject, IFormulaExpression
    {
        static FormulaExpression()
        {
            PersistentClassesRegistry.RegisterType(typeof(FormulaExpression), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ARObject));
        }

        [Obsolete("Only ORM purposes")]
        protected FormulaExpression()
        {
        }

        protected FormulaExpression(BaseElement owner)
            : base(owner)
        {
        }

        protected FormulaExpression(FormulaExpression source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The descriptor of the formula's content: the element's mixed string content.</summary>
        protected virtual IMixedStringContentDescriptor FormulaContent
        {
            get { return this.Descriptors.OfType<IMixedStringContentDescriptor>().First(); }
        }

        public string ReadableContent()
        {
            var builder = new StringBuilder();
            foreach (MixedContentElement entry in this.FormulaContent)
            {
                builder.Append(entry.Value is ObjectReference reference ? reference.Path : Convert.ToString(entry.Value, CultureInfo.InvariantCulture));
            }

            return builder.ToString();
        }

        public ElementCheckResult TrySetReadableContent(string value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result)
            {
                IMixedStringContentDescriptor content = this.FormulaContent;
                content.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    content.AddStringContent(value);
                }
            }

            return result;
        }

        public ElementCheckResult CheckReadableContent()
        {
            string formula = this.ReadableContent();
            if (string.IsNullOrWhiteSpace(formula) || this.HasReferences() || FormulaEvaluator.Evaluate(formula).HasValue)
            {
                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(() => DomainModelMessage.UnsupportedFormulaMessage(formula), () => new UnsupportedFormulaException(formula));
        }

        public ElementCheckResult CheckValue()
        {
            string formula = this.ReadableContent();
            if (string.IsNullOrWhiteSpace(formula))
            {
                return new ElementCheckResult(DomainModelMessage.EmptyFormulaMessage, () => new EmptyFormulaException());
            }

            return this.HasCalculatedValue()
                ? ElementCheckResult.Empty
                : new ElementCheckResult(() => DomainModelMessage.UnsupportedFormulaMessage(formula), () => new UnsupportedFormulaException(formula));
        }

        /// <summary>True if the formula gives a value of the element's kind (checked by <see cref="CheckValue"/>).</summary>
        protected virtual bool HasCalculatedValue()
        {
            return this.EvaluateFormula().HasValue;
        }

        /// <summary>The value of the formula; null if it is empty, has references or is not valid.</summary>
        protected double? EvaluateFormula()
        {
            return this.HasReferences() ? null : FormulaEvaluator.Evaluate(this.ReadableContent());
        }

        /// <summary>The value of the formula as an integer within [<paramref name="min"/>, <paramref name="max"/>]; null if it has none.</summary>
        protected long? EvaluateInteger(long min, long max)
        {
            double? value = this.EvaluateFormula();
            if (!value.HasValue || Math.Floor(value.Value) != value.Value || value.Value < min || value.Value >= max + 1.0)
            {
                return null;
            }

            return (long)value.Value;
        }

        /// <summary>
        /// Reads the mixed content of the element into <paramref name="content"/>: text, and each
        /// reference element (SYSC-REF...) as a reference; the reader stands on the end tag after.
        /// </summary>
        protected static void ReadFormulaContent(XmlReader reader, IdentifiableHeader header, IMixedStringContentDescriptor content)
        {
            MixedTextXml.Read(reader, header, content, attribute =>
            {
                if (reader.LocalName.EndsWith("-REF", StringComparison.Ordinal))
                {
                    string path = reader.ReadObjectReferenceContent(out string destination, out string referenceBase);
                    content.Add(attribute, new ObjectReference(path, destination, referenceBase));
                }
                else
                {
                    content.AddText(((XElement)XNode.ReadFrom(reader)).Value);
                }
            });
        }

        /// <summary>The number of fields that the ORM manages for this class and its bases.</summary>
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return ARObject.OpenAccessEnhancedGetManagedFieldCount();
        }

        private bool HasReferences()
        {
            return this.FormulaContent.Any(e => e.Value is ObjectReference);
        }
    }
}
