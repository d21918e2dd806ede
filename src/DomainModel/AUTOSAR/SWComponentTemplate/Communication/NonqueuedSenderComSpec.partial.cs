namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using System;

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes;

    /// <summary>
	/// This meta-class represents the ability to describe the communication interface of 
	/// sender/receiver communication. Note that this meta-class represents a 
	/// variation point in an SWC-template: multiple instances of this 
	/// meta-class are aggregated by an SWC; configuration time then chooses a 
	/// specific instance of this meta-class for one SWC-instance. For example, the 
	/// meta-class SenderComSpec applies to the case that the SWC is providing the 
	/// communication service.
	/// Package: M2::AUTOSARTemplates::SWComponentTemplate::Communication
	/// </summary>
    public partial class NonqueuedSenderComSpec :
        SenderComSpec, INonqueuedSenderComSpec
	{
		#region Constructors

		/// <P>
		/// This constructor provides zero initialization - it
		/// guarantees that all attached containers and sub-entities(contained) are
		/// created and zero initialized as well. It does not initialize any referencing 
		/// elements.
		/// </P>
		[GeneratedCode("AR", "")]
		public NonqueuedSenderComSpec(BaseElement owner) : base(owner)
		{
		}

		#endregion Constructors


		#region Copy Constructors

		[GeneratedCode("AR", "")]
		protected NonqueuedSenderComSpec(NonqueuedSenderComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion Copy Constructors

		#region properties


		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IDataFilter> DataFilter
		{

			get
			{
				this.dataFilterDescriptor = this.dataFilterDescriptor ?? new CreateablePropertyDescriptor<IDataFilter, DataFilter>();
				if (!this.dataFilterDescriptor.IsInitialized)
				{
					this.dataFilterDescriptor.Initialize(
						owner: this, 
						descriptorStatic: DataFilterStatic, 
						create: () => new DataFilter(owner: this), 
						writable: true, 
                        valueIsSplitKey: false); 
				}

				return this.dataFilterDescriptor;
			}

		}
	


		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DataFilterStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptor = NonqueuedSenderComSpecStatic.DataFilter;

				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("DataFilter");
					NonqueuedSenderComSpecStatic.DataFilter = descriptor;
				}

				return descriptor;
			}
            
		}
	

		[GeneratedCode("AR", "")]
		public NonqueuedSenderComSpecDescriptors.IInitValueDescriptor InitValue
		{

			get
			{
				this.initValueDescriptor = this.initValueDescriptor ?? new InitValueDescriptor();
				if (!this.initValueDescriptor.IsInitialized)
				{
					this.initValueDescriptor.Initialize(
						owner: this, 
						descriptorStatic: InitValueStatic, 
						writable: true, 
						valueIsSplitKey: false); 
				}

				return this.initValueDescriptor;
			}

		}


		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic InitValueStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptor = NonqueuedSenderComSpecStatic.InitValue;

				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("InitValue");
					NonqueuedSenderComSpecStatic.InitValue = descriptor;
				}

				return descriptor;
			}
            
		}

        #endregion properties

        #region Copy functionality

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NonqueuedSenderComSpec(this, newOwner, copyProtocol);
        }

        #endregion Copy functionality

		#region XML services

        /// <summary>
        /// Deserializes common model specific stuff.
        /// </summary>
        /// <param name="node">The node to deserialize.</param>
        /// <param name="atElement">A counter for reading progress.</param>
        /// <param name="protocol">Carries context information for XML reading.</param>
        /// <param name="clearNonSplits">
        /// If <c>true</c>, this instance will clear all non-splittable things if there is a main 
        /// split carrier and this instance belongs to this main split carrier. The function will reset
        /// this flag for the following code, if it detects that non-splittable things to be deserialized
        /// are not owned by a main split carrier or if this instance belongs to this main split carrier.
        /// </param>
		public override void ReadFromXml(
            XElement node,
            ref uint atElement,
            XmlReadProtocol protocol,
            bool clearNonSplits = true)
		{
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement element;

			// DATA-FILTER
			element = node.Element(node.Name.Namespace + "DATA-FILTER");
			if(element != null)
			{
				if (this.DataFilter.Value == null)
				{
					this.DataFilter.SetNew(false);
				}

				this.DataFilter.Value.ReadFromXml(
					element, ref atElement, protocol, true);
			}
			else if(clearNonSplits && (this.DataFilter.Value != null))
			{
                this.DataFilter.Clear();
			}
            
			// INIT-VALUE
			element = node.Element(node.Name.Namespace + "INIT-VALUE");
			if(element != null)
			{
                if ((element = element.Elements().FirstOrDefault()) != null)
                {
                    switch (element.Name.LocalName)
                    {
                        case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is ApplicationAssocMapValueSpecification) == false)
                            {
                                this.InitValue.SetNewApplicationAssocMapValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is ApplicationRuleBasedValueSpecification) == false)
                            {
                                this.InitValue.SetNewApplicationRuleBasedValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "APPLICATION-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is ApplicationValueSpecification) == false)
                            {
                                this.InitValue.SetNewApplicationValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "ARRAY-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is ArrayValueSpecification) == false)
                            {
                                this.InitValue.SetNewArrayValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is CompositeRuleBasedValueSpecification) == false)
                            {
                                this.InitValue.SetNewCompositeRuleBasedValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "CONSTANT-REFERENCE":
                            if ((this.InitValue.Value is ConstantReference) == false)
                            {
                                this.InitValue.SetNewConstantReference(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is NotAvailableValueSpecification) == false)
                            {
                                this.InitValue.SetNewNotAvailableValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is NumericalRuleBasedValueSpecification) == false)
                            {
                                this.InitValue.SetNewNumericalRuleBasedValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "NUMERICAL-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is NumericalValueSpecification) == false)
                            {
                                this.InitValue.SetNewNumericalValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "RECORD-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is RecordValueSpecification) == false)
                            {
                                this.InitValue.SetNewRecordValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "REFERENCE-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is ReferenceValueSpecification) == false)
                            {
                                this.InitValue.SetNewReferenceValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                        case "TEXT-VALUE-SPECIFICATION":
                            if ((this.InitValue.Value is TextValueSpecification) == false)
                            {
                                this.InitValue.SetNewTextValueSpecification(false);
                            }
                            this.InitValue.Value.ReadFromXml(element, ref atElement, protocol, true);
                            break;

                    }
                }
                else if (clearNonSplits && (this.InitValue.Value != null))
                {
                    this.InitValue.Clear();
                }
			}
			else if(clearNonSplits && (this.InitValue.Value != null))
			{
                this.InitValue.Clear();
			}
		}

		/// <summary>
		/// Writes common model object in XML format.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">The AUTOSAR project file to write (for splits management) or <c>null</c>.</param>
        /// <param name="writeNonSplits">
        /// If <c>true</c>, this instance writes also non-splittable properties, otherwise only splits with
        /// owner of member <paramref name="autosarProjectFile"/>.
        /// </param>
        /// <param name="splitKeyList">
        /// A string collection containing the keys of the properties that have to be saved into XML.
        /// If this parameter is <c>null</c>, all properties will be saved independent from their keys.
        /// The strings passed within <paramref name="splitKeyList"/> are the 
        /// package independent absolute reference paths of types deriving from <c>BaseDescriptor</c>.
        /// </param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer,
			IAutosarProjectFile autosarProjectFile,
			bool writeNonSplits,
			HashSet<IBaseDescriptor> splitKeyList)
		{
            writeNonSplits = (autosarProjectFile == null)
                || (this.MainSplitCarrierRef.Value == autosarProjectFile)
                || (!this.IsSplitable);

            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);

			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			// DATA-FILTER
			if(this.DataFilter.Value != null)
			{
                if ((writeNonSplits) || ((splitKeyList != null) && splitKeyList.Contains(this.DataFilter)))
                {
                    writer.WriteStartElement("DATA-FILTER");

                    this.DataFilter.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

                    writer.WriteEndElement(); // DATA-FILTER
                }
			}

			// INIT-VALUE
            if ((this.InitValue.Value != null) && writeNonSplits)
            {
                writer.WriteStartElement("INIT-VALUE");

                if (this.InitValue.Value.GetType() == typeof(ApplicationAssocMapValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(ApplicationRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(ApplicationValueSpecification))
                {
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(ArrayValueSpecification))
                {
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(CompositeRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(ConstantReference))
                {
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (this.InitValue.Value.GetType() == typeof(NotAvailableValueSpecification))
                {
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(NumericalRuleBasedValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(NumericalValueSpecification))
                {
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(RecordValueSpecification))
                {
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(ReferenceValueSpecification))
                {
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (this.InitValue.Value.GetType() == typeof(TextValueSpecification))
                {
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }
                this.InitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

                writer.WriteEndElement();
                writer.WriteEndElement();
            }
		}


		#endregion XML serialization
	}
}
