/*
 * Adds an optional variation point to the ImplementationProps base. It is held in a private field
 * behind a creatable descriptor that is built on first use. ReadFromXml lets the base parse first.
 * If a VARIATION-POINT element comes next, it reuses the current variation point or creates one
 * through SetNew, fills it from the XML, then calls SkipOutToNext. If the element is absent, any
 * existing variation point is cleared. WriteToXml wraps the variation point's own output in a
 * VARIATION-POINT element after the base output.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [ContextID(101, 700, 335)]
    [Telerik.OpenAccess.Persistent]
    public class SectionNamePrefix : ImplementationProps, ISectionNamePrefix
    {
        #region Private fields

        /// <summary>
        /// Null when there is no variation point. WriteToXml then omits the VARIATION-POINT
        /// element.
        /// </summary>
        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #endregion

        #region Constructors

        [Obsolete("Only ORM purposes")]
        protected SectionNamePrefix()
            : base()
        {
        }

        public SectionNamePrefix(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                return "SectionNamePrefix";
            }
        }

        public SectionNamePrefix(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected SectionNamePrefix(SectionNamePrefix source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        
        #region ISectionNamePrefix Members

        /// <summary>
        ///            (OPTIONAL) Only needed for variant handling.
        ///        
        /// 
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    // The factory lambda builds a new VariationPoint owned by this prefix. SetNew
                    // in ReadFromXml relies on it when no variation point exists yet.
                    this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => ((SectionNamePrefix)owner).variationPoint, (owner, value) => ((SectionNamePrefix)owner).variationPoint = value, owner => new VariationPoint((SectionNamePrefix)owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false);
                }

                return this.variationPointDescriptor;
            }
        }

        #endregion

        #region Instance methods
        
        /// <inheritdoc/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SectionNamePrefix(this, newOwner, copyProtocol);
        }
        
        /// <inheritdoc/>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing instance is filled in place rather than replaced, so repeated reads
                // keep the same variation point object.
                ARObject varPointElementValue = (ARObject)this.VariationPoint.Value;
                
                if (varPointElementValue == null)
                {
                    varPointElementValue = (ARObject)this.VariationPoint.SetNew();
                }
                
                // The variation point parses the element's contents itself. SkipOutToNext follows
                // that nested read, as it does for the empty MEMORY-CONSUMPTION case in
                // RoughEstimateStackUsage.
                varPointElementValue.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // Clearing when the element is absent stops an object that is read again from
                // keeping a stale variation point. The null check skips Clear when nothing is set.
                if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
            
        }
        
        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The field is tested directly, so writing an element that has no variation point
            // never builds the descriptor.
            if (this.variationPoint != null)
            {
                // The VARIATION-POINT wrapper is written here. The variation point's WriteToXml
                // supplies only what goes between the start and end tags.
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)this.variationPoint).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
