using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property of a simple value, read and written through the element's delegates; a change
    /// runs the registered checks first and is refused with the first failing result.
    /// </summary>
    public class PrimitiveDescriptor<T> : BaseDescriptor, IPrimitiveDescriptor<T>
    {
        private readonly Func<BaseElement, T> getter;
        private readonly Action<BaseElement, T> setter;
        private readonly Func<BaseElement, T, ElementCheckResult> checkSet;

        public PrimitiveDescriptor(string name, BaseElement owner, Func<BaseElement, T> getter, Action<BaseElement, T> setter, Checks checks, bool isVisible = true, bool isMandatory = false)
            : base(name, owner, isVisible)
        {
            this.getter = getter;
            this.setter = setter;
            this.checkSet = ExpressionHelper.CompileExpression(checks?.CheckSet);
            this.IsMandatory = isMandatory;
        }

        /// <summary>True if the property must hold a value for the element to be complete.</summary>
        public bool IsMandatory { get; }

        public T Value => this.getter(this.Owner);

        /// <summary>The export information of the property by export kind, e.g. "EcuExport/SAR403".</summary>
        public IDictionary<string, AnyExportInformation> ExportInformationDictionary { get; } = new Dictionary<string, AnyExportInformation>();

        internal override bool IsPrimitive => true;

        public T Get()
        {
            return this.Value;
        }

        public void Set(T value)
        {
            BaseElement.EvaluateResultForException(this.TrySet(value));
        }

        public ElementCheckResult TrySet(T value)
        {
            ElementCheckResult result = this.CheckSet(value);
            if (!result)
            {
                return result;
            }

            bool changed = !EqualityComparer<T>.Default.Equals(this.getter(this.Owner), value);
            this.setter(this.Owner, value);
            if (changed)
            {
                this.NotifyChange();
            }

            return result;
        }

        public ElementCheckResult CheckSet(T value)
        {
            return this.CheckWith(this.checkSet(this.Owner, value));
        }

        /// <summary>
        /// Records how the property is exchanged with the ECU configuration of the given AUTOSAR
        /// version: its ARXML element and attribute names and the class and field it maps to.
        /// </summary>
        public void IntegrateInformationWithEcu(string autosarVersion, bool isExported, string parentElementName, bool isXmlAttribute, string elementName, string fieldName, string className, bool isReference, string ownerClassName)
        {
            this.ExportInformationDictionary["EcuIntegration/" + autosarVersion] = new AnyExportInformation(string.Join(
                ";",
                "Exported=" + isExported,
                "Parent=" + parentElementName,
                "XmlAttribute=" + isXmlAttribute,
                "Element=" + elementName,
                "Field=" + fieldName,
                "Class=" + className,
                "Reference=" + isReference,
                "Owner=" + ownerClassName));
        }

        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            this.setter(this.Owner, ((PrimitiveDescriptor<T>)source).getter(source.Owner));
        }

        protected override void ClearContent()
        {
            this.setter(this.Owner, default(T));
        }

        /// <summary>The checks that run before the value is set.</summary>
        public class Checks
        {
            internal Expression<Func<BaseElement, T, ElementCheckResult>> CheckSet { get; private set; }

            /// <summary>Adds a check on the owner and the new value; all checks must pass.</summary>
            public void AddCheckSet(Expression<Func<BaseElement, T, ElementCheckResult>> check)
            {
                this.CheckSet = ExpressionHelper.CombineWithParam(this.CheckSet, check);
            }
        }
    }
}
