using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototypeSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
	[ContextID(101, 700, 151)]
	[DataContract(IsReference=true)]
	public class RecordValueSpecification : CompositeValueSpecification, IRecordValueSpecification
	{
		#region Descriptors
		#region Direct Descriptor Fields
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[GeneratedCode("AR", "")]
		private FieldsDescriptor fieldsDescriptor = null;

		/// <summary>
		/// The descriptor managing the element's property Fields.
		/// </summary>
		[GeneratedCode("AR", "")]
		public RecordValueSpecificationDescriptors.IFieldsDescriptor Fields
		{
			get
			{
				fieldsDescriptor = fieldsDescriptor ?? new FieldsDescriptor();

				if (!fieldsDescriptor.IsInitialized)
				{
					fieldsDescriptor.Initialize(this, FieldsStatic, true, 0, 255);
				}
				return fieldsDescriptor;
			}
		}
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic FieldsStatic
		{
			get
			{
				IListDescriptorStatic fieldsDescriptorStatic = RecordValueSpecificationStatic.Fields;
				if (fieldsDescriptorStatic == null)
				{
					fieldsDescriptorStatic = new ListDescriptorStatic("Fields");
					RecordValueSpecificationStatic.Fields = fieldsDescriptorStatic;
				}
				return fieldsDescriptorStatic;
			}
		}
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue-3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor = null;

		/// <summary>
		/// The descriptor managing the element's reference collection AutosarProjectFileRefs.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic);
				}
				return autosarProjectFileRefsDescriptor;
			}
		}
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				IListDescriptorStatic autosarProjectFileRefsDescriptorStatic = RecordValueSpecificationStatic.AutosarProjectFileRefs;
				if (autosarProjectFileRefsDescriptorStatic == null)
				{
					autosarProjectFileRefsDescriptorStatic = new ListDescriptorStatic("AutosarProjectFileRefs");
					RecordValueSpecificationStatic.AutosarProjectFileRefs = autosarProjectFileRefsDescriptorStatic;
				}
				return autosarProjectFileRefsDescriptorStatic;
			}
		}
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue-3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic activeSplitCarrierRefDescriptorStatic = RecordValueSpecificationStatic.ActiveSplitCarrierRef;
				if (activeSplitCarrierRefDescriptorStatic == null)
				{
					activeSplitCarrierRefDescriptorStatic = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					RecordValueSpecificationStatic.ActiveSplitCarrierRef = activeSplitCarrierRefDescriptorStatic;
				}
				return activeSplitCarrierRefDescriptorStatic;
			}
		}
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue-3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor = null;

		/// <summary>
		/// The descriptor managing the element's reference MainSplitCarrierRef.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic mainSplitCarrierRefDescriptorStatic = RecordValueSpecificationStatic.MainSplitCarrierRef;
				if (mainSplitCarrierRefDescriptorStatic == null)
				{
					mainSplitCarrierRefDescriptorStatic = new PropertyDescriptorStatic("MainSplitCarrierRef");
					RecordValueSpecificationStatic.MainSplitCarrierRef = mainSplitCarrierRefDescriptorStatic;
				}
				return mainSplitCarrierRefDescriptorStatic;
			}
		}
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor = null;

		/// <summary>
		/// The descriptor managing the element's readonly property ReadableSplitKey.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic readableSplitKeyDescriptorStatic = RecordValueSpecificationStatic.ReadableSplitKey;
				if (readableSplitKeyDescriptorStatic == null)
				{
					readableSplitKeyDescriptorStatic = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					RecordValueSpecificationStatic.ReadableSplitKey = readableSplitKeyDescriptorStatic;
				}
				return readableSplitKeyDescriptorStatic;
			}
		}
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor = null;

		/// <summary>
		/// The descriptor managing the element's readonly property UniqueAutosarProjectFileAssignment.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, delegate() { return HasUniqueAutosarProjectFile(); });
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic uniqueAutosarProjectFileAssignmentDescriptorStatic = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (uniqueAutosarProjectFileAssignmentDescriptorStatic == null)
				{
					uniqueAutosarProjectFileAssignmentDescriptorStatic = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = uniqueAutosarProjectFileAssignmentDescriptorStatic;
				}
				return uniqueAutosarProjectFileAssignmentDescriptorStatic;
			}
		}
		#endregion Direct Descriptor Fields

		#region Indirect Descriptor Fields
		#endregion Indirect Descriptor Fields
		#endregion Descriptors
		#region Configure

		protected override void Configure()
		{
			base.Configure();
			ShortLabel.Set("RecordValues");
		}
		#endregion Configure

		#region ReadableString
		public override string ReadableString()
		{
			StringBuilder sb = new StringBuilder("{");
			bool first = true;
			foreach (IValueSpecification i in Fields)
			{
				if (!first)
				{
					sb.Append(";");
				}
				first = false;
				sb.Append(i.ReadableString());
			}
			sb.Append("}");
			return sb.ToString();
		}
		#endregion ReadableString

		#region Constructors
		[GeneratedCode("AR", "")]
		public RecordValueSpecification(BaseElement owner)
			: base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected RecordValueSpecification(RecordValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion Constructors
		public IConstantValueHelper GetElementsProxy(IValueSpecification item)
		{
			return new ConstantValueHelper(Fields, item);
		}

        #region ValueEquals

        public override bool ValueEqualsImpl(IValueSpecification toCompare)
        {
            if (toCompare is RecordValueSpecification &&
                Fields.Count == ((RecordValueSpecification)toCompare).Fields.Count)
            {
                IEnumerator<IValueSpecification> e = ((RecordValueSpecification)toCompare).Fields.GetEnumerator();
                foreach (IValueSpecification v in Fields)
                {
                    e.MoveNext();
                    if (!v.ValueEquals(e.Current))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

		public override bool IsPhysical()
		{
			foreach (IValueSpecification s in this.Fields)
			{
				if (s.IsPhysical())
				{
					return true;
				}
			}
			return false;
		}

		public override IConstantReference GetCircularDefinedConstant(ISet<IConstantSpecification> set)
		{
			foreach (IValueSpecification s in this.Fields)
			{
				IConstantReference circularReference = s.GetCircularDefinedConstant(set);
				if (circularReference != null)
				{
					return circularReference;
				}
			}
			return null;
		}
        #endregion ValueEquals
        #region AcquireValue
        public override void AcquireValuesAsInternal(IValueSpecification source, IApplicationDataType adt)
        {
            if (source == null)
            {
                this.FillWithValue("0");
                return;
            }
            source = source.GetResultingValue();
            if (source == null)
            {
                this.FillWithValue("0");
                return;
            }
            if (source is RecordValueSpecification)
            {
                RecordValueSpecification sourceRecord = (RecordValueSpecification)source;
                IApplicationRecordDataType recordType = adt as IApplicationRecordDataType;
                adt = null;
                int fieldIndex = 0;
                foreach (IValueSpecification f in this.Fields)
                {
                    IValueSpecification sF = null;
                    if (fieldIndex < sourceRecord.Fields.Count)
                    {
                        sF = sourceRecord.Fields.ElementAt(fieldIndex);
                    }
                    if (recordType != null)
                    {
                        if (fieldIndex < recordType.Elements.Count)
                        {
                            adt = recordType.Elements.ElementAt(fieldIndex).TypeTref.Value;
                        }
                        else
                        {
                            adt = null;
                        }
                    }
                    if (sF != null)
                    {

                        f.AcquireValuesAsInternal(sF, adt);
                    }
                    else
                    {
                        f.FillWithValue("0");
                    }
                    fieldIndex++;
                }
            }
            else
            {
                this.FillWithValue("0");
                return;
            }

        }
        #endregion AcquireValue

        #region FillWithValue
        public override void FillWithValue(string value)
        {
            foreach (IValueSpecification s in this.Fields)
            {
                s.FillWithValue(value);
            }
        }
        #endregion FillWithValue

		#region GetSplittables
		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (IsSplitable)
			{
				foreach (ISplittable splittable in base.GetSplittables())
				{
					yield return splittable;
				}
				foreach (IValueSpecification field in Fields)
				{
					yield return (ISplittable)field;
				}
			}
		}
		#endregion GetSplittables

        #region CreateElementForCopy

        /// <summary>
		/// Creates the <see cref="BaseElement"/> for a copy.
		/// </summary>
		/// <param name="newOwner">[in] The new owner of the newly created copy.</param>
		/// <param name="copyProtocol">[in] information how the copy was performed, e.g. what copyMode was chosen.</param>
		/// <returns>The BaseElement representing the copy.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new RecordValueSpecification(this, newOwner, copyProtocol);
		}
		#endregion CreateElementForCopy

		#region ReadFromXml
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement propertyNode;
			if ((propertyNode = node.Element(node.Name.Namespace + "FIELDS")) != null)
			{
				ReferrablesDictionary readSplittables = ReferrablesDictionary.InitializeSplittable(Fields);
				int splitIndex = 0;
				int arrayPosition = 0;
				foreach (XElement childNode in propertyNode.Elements())
				{
					dynamic readSplittable;
					switch (childNode.Name.LocalName)
					{
						case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(ApplicationAssocMapValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is ApplicationAssocMapValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewApplicationAssocMapValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((ApplicationAssocMapValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(ApplicationRuleBasedValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is ApplicationRuleBasedValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewApplicationRuleBasedValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((ApplicationRuleBasedValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "APPLICATION-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(ApplicationValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is ApplicationValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewApplicationValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((ApplicationValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "ARRAY-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(ArrayValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is ArrayValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewArrayValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((ArrayValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(CompositeRuleBasedValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is CompositeRuleBasedValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewCompositeRuleBasedValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((CompositeRuleBasedValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "CONSTANT-REFERENCE":
							readSplittable = readSplittables.TryGetByKey(ConstantReference.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is ConstantReference))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewConstantReference();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((ConstantReference)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "NOT-AVAILABLE-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(NotAvailableValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is NotAvailableValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewNotAvailableValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((NotAvailableValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(NumericalRuleBasedValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is NumericalRuleBasedValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewNumericalRuleBasedValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((NumericalRuleBasedValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "NUMERICAL-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(NumericalValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is NumericalValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewNumericalValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((NumericalValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "RECORD-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(RecordValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is RecordValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewRecordValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((RecordValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "REFERENCE-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(ReferenceValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is ReferenceValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewReferenceValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((ReferenceValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
						case "TEXT-VALUE-SPECIFICATION":
							readSplittable = readSplittables.TryGetByKey(TextValueSpecification.ParseSplitKey(this, childNode), ref splitIndex);
							if (readSplittable != null && !(readSplittable is TextValueSpecification))
							{
								readSplittables.RemoveSplittable(readSplittable);
								readSplittable.Delete();
								readSplittable = null;
							}
							if (readSplittable == null)
							{
								readSplittable = Fields.AddNewTextValueSpecification();
								readSplittables.AddSplittable(readSplittable);
							}
							readSplittable.TouchedByXmlRead = true;
							readSplittable.ReadFromXml(childNode, ref atElement, protocol);
							if (!Fields.IsDefaultSorting && arrayPosition != splitIndex)
							{
								if (Fields.TryMove((TextValueSpecification)readSplittable, arrayPosition))
								{
									readSplittables.Move(splitIndex, arrayPosition);
								}
							}
							arrayPosition++;
							break;
					}
				}
			}
			if (protocol.ImportMode() || !IsSplitable)
			{
				// We did the import or read, all touched elements are in place. Everything untouched can safely be deleted.
				XmlReaderHelper.DeleteUntouched(Fields);
			}
		}
		#endregion ReadFromXml

		#region WriteToXml
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (Fields.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null || Fields.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("FIELDS");
					foreach (IValueSpecification item in Fields)
					{
						if (item.GetType() == typeof(ApplicationAssocMapValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(ApplicationRuleBasedValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(ApplicationValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(ArrayValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(CompositeRuleBasedValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(ConstantReference))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("CONSTANT-REFERENCE");
						}
						else if (item.GetType() == typeof(NotAvailableValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(NumericalRuleBasedValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(NumericalValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(RecordValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(ReferenceValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
						}
						else if (item.GetType() == typeof(TextValueSpecification))
						{
							if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
						}
						item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
		}
		#endregion WriteToXml

		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action == NotifyCollectionChangedAction.Reset && descriptor == Fields)
			{
				InternalFireStructureChangedToAutosarProjectFiles();
			}
		}

		#region Generic Splittables

		#region AutosarProjectFileRefs
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (AutosarProjectFileRefs.Any() || !IsSplitable)
			{
				return AutosarProjectFileRefs;
			}
			return base.GetAutosarProjectFileRefs();
		}

		/// <summary>
		/// Determines whether the <see cref="ISplittable"/> is located in one <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the <see cref="ISplittable"/> is located in one <see cref="IAutosarProjectFile"/>; otherwise <c>false</c>.
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// Determines whether the <see cref="ISplittable"/> is located in the specified <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="file">[in] The <see cref="IAutosarProjectFile"/> the <see cref="ISplittable"/> shall be in.</param>
		/// <returns>
		/// <c>true</c> if the <see cref="ISplittable"/> is located in one <see cref="IAutosarProjectFile"/>, otherwise <c>false</c>.
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves an <see cref="ISplittable" /> from one <see cref="IAutosarProjectFile"/> to another <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="source">[in] The <see cref="IAutosarProjectFile"/> the <see cref="ISplittable"/> is assigned to.</param>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> the <see cref="ISplittable"/> shall be moved to.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Determines whether this instance can be moved from one <see cref="IAutosarProjectFile"/> to another <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="source">[in] The <see cref="IAutosarProjectFile"/> the <see cref="ISplittable"/> is assigned to.</param>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> the <see cref="ISplittable"/> shall be moved to.</param>
		/// <returns>When moving is possible: <see cref="ElementCheckResult.Accepted">ElementCheckResult.Accepted</see><br/>When moving is not possible: <see cref="ElementCheckResult.Denied(string,object[])">ElementCheckResult.Denied</see></returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Moves this instance to the given <see cref="IAutosarProjectFile"/> and removes all other assignments that this instance had.<br/>Does not check for unreferenced dependencies.
		/// </summary>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> this instance shall be moved to.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Determines whether this instance can be moved to the given <see cref="IAutosarProjectFile"/> and removes all other assignments that this instance has.<br/>Does not check for unreferenced dependencies.
		/// </summary>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> this instance shall be stored in.</param>
		/// <returns>When the move would result in an unreferenced set of <see cref="IAutosarProjectFile"/>s: <see cref="ElementCheckResult.Accepted">ElementCheckResult.Accepted</see><br/>When the move would result in a referenced set of <see cref="IAutosarProjectFile"/>s: <see cref="ElementCheckResult.Denied(string,object[])">ElementCheckResult.Denied</see></returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Copies this instance to the given <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> this instance shall be copied to.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
		}

		/// <summary>
		/// Determines whether this instance can be copied to the given <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> this instance shall be copied to.</param>
		/// <returns>When copying is possible: <see cref="ElementCheckResult.Accepted">ElementCheckResult.Accepted</see><br/>When copying is not possible: <see cref="ElementCheckResult.Denied(string,object[])">ElementCheckResult.Denied</see></returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Gets the <see cref="IAutosarProjectFile"/> to store a sub <see cref="ISplittable"/> that was created from this instance.
		/// </summary>
		/// <returns>An initialized <see cref="IAutosarProjectFile"/> or <c>null</c> if there is no suitable <see cref="IAutosarProjectFile"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// Gets the owning <see cref="ISplitCarrier"/>.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return Owner as ISplitCarrier;
			}
		}

		/// <summary>
		/// Bare sets an <see cref="IAutosarProjectFile"/> for this instance without initializing or any other operation on performed.<br/>
		/// Warning: Intended for internal use only, normally spoken not required.
		/// </summary>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> assigned to this instance.</param>
		/// <seealso cref="ReferenceExtensions.SetTo{T}(IRefProperty{T},T)"/>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// Bare removes an <see cref="IAutosarProjectFile"/> for this instance without initializing or any other operation on performed.<br/>
		/// Warning: Intended for internal use only, normally spoken not required.
		/// </summary>
		/// <param name="target">[in] The <see cref="IAutosarProjectFile"/> to remove.</param>
		/// <seealso cref="ReferenceExtensions.UnsetFrom{T}(IRefProperty{T},T)"/>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// Gets the <see cref="IAutosarProjectFile"/> "AutosarProjectFileRef" assigned to this instance.<br/>
		/// Warning: Intended for internal use only, normally spoken not required.
		/// </summary>
		/// <returns>Returns all assigned <see cref="IAutosarProjectFile"/>s.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		/// <summary>
		/// Initializes this instance after it has been created, added to or copied into a <see cref="ISplitCarrier"/>.
		/// </summary>
		/// <param name="suppressEvent">[in] Reserved for internal use, no need to set it to true.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (IAutosarProjectFile file in GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			// store all autosarProjectFile assignments and prototype assignments, to restore or update them after assigning to a new owner
			if (Owner != null && IsSplitable)
			{
				Splittables.StoreForMove(this);
			}
			return base.TrySetOwner(value);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		public override bool IsSplitable
		{
			get
			{
				if (Owner != null && (Owner is IArrayValueSpecification || Owner is IRecordValueSpecification || Owner is IConstantSpecification))
				{
					return Owner.IsSplitable;
				}
				return false;
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(VariationPoint);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			XElement splitKeyElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
			return (splitKeyElement == null ? null : splitKeyElement.Element(node.Name.Namespace + "SHORT-LABEL")?.Value);
		}

		public override string SplitKey()
		{
			return VariationPoint.Value?.ShortLabel.Value;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			(VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> readableSplitKeyNotificationDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				readableSplitKeyNotificationDescriptors.Add(VariationPoint.Value.ShortLabel);
			}
			return readableSplitKeyNotificationDescriptors;
		}

		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (IBaseDescriptor descriptor in base.SplittableListDescriptors)
				{
					yield return descriptor;
				}
				yield return Fields;
			}
		}

		#endregion AutosarProjectFileRefs

		#endregion Generic Splittables

		#region Descriptor Classes
		[GeneratedCode("AR", "")]
		[DataContract]
		internal class FieldsDescriptor : ListDescriptor<IValueSpecification, ValueSpecification>, RecordValueSpecificationDescriptors.IFieldsDescriptor
		{
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => AddNewApplicationAssocMapValueSpecification(), CheckAddNewApplicationAssocMapValueSpecification);
					yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => AddNewApplicationRuleBasedValueSpecification(), CheckAddNewApplicationRuleBasedValueSpecification);
					yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => AddNewApplicationValueSpecification(), CheckAddNewApplicationValueSpecification);
					yield return new CreationDelegate(typeof(IArrayValueSpecification), () => AddNewArrayValueSpecification(), CheckAddNewArrayValueSpecification);
					yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => AddNewCompositeRuleBasedValueSpecification(), CheckAddNewCompositeRuleBasedValueSpecification);
					yield return new CreationDelegate(typeof(IConstantReference), () => AddNewConstantReference(), CheckAddNewConstantReference);
					yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => AddNewNotAvailableValueSpecification(), CheckAddNewNotAvailableValueSpecification);
					yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => AddNewNumericalRuleBasedValueSpecification(), CheckAddNewNumericalRuleBasedValueSpecification);
					yield return new CreationDelegate(typeof(INumericalValueSpecification), () => AddNewNumericalValueSpecification(), CheckAddNewNumericalValueSpecification);
					yield return new CreationDelegate(typeof(IRecordValueSpecification), () => AddNewRecordValueSpecification(), CheckAddNewRecordValueSpecification);
					yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => AddNewReferenceValueSpecification(), CheckAddNewReferenceValueSpecification);
					yield return new CreationDelegate(typeof(ITextValueSpecification), () => AddNewTextValueSpecification(), CheckAddNewTextValueSpecification);
				}
			}

			[GeneratedCode("AR", "")]
			public IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification(bool configure = false)
			{
				IApplicationAssocMapValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewApplicationAssocMapValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(() => new ApplicationAssocMapValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewApplicationAssocMapValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification(bool configure = false)
			{
				IApplicationRuleBasedValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewApplicationRuleBasedValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(() => new ApplicationRuleBasedValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewApplicationRuleBasedValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IApplicationValueSpecification AddNewApplicationValueSpecification(bool configure = false)
			{
				IApplicationValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewApplicationValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(() => new ApplicationValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewApplicationValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IArrayValueSpecification AddNewArrayValueSpecification(bool configure = false)
			{
				IArrayValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewArrayValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(() => new ArrayValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewArrayValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification(bool configure = false)
			{
				ICompositeRuleBasedValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewCompositeRuleBasedValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(() => new CompositeRuleBasedValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewCompositeRuleBasedValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IConstantReference AddNewConstantReference(bool configure = false)
			{
				IConstantReference newElement;
				BaseElement.EvaluateResultForException(TryAddNewConstantReference(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewConstantReference(out IConstantReference value, bool configure = false)
			{
				return TryAddNewGeneric<ConstantReference, IConstantReference>(() => new ConstantReference((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewConstantReference()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INotAvailableValueSpecification AddNewNotAvailableValueSpecification(bool configure = false)
			{
				INotAvailableValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewNotAvailableValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<NotAvailableValueSpecification, INotAvailableValueSpecification>(() => new NotAvailableValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewNotAvailableValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification(bool configure = false)
			{
				INumericalRuleBasedValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewNumericalRuleBasedValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification>(() => new NumericalRuleBasedValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewNumericalRuleBasedValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INumericalValueSpecification AddNewNumericalValueSpecification(bool configure = false)
			{
				INumericalValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewNumericalValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(() => new NumericalValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewNumericalValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IRecordValueSpecification AddNewRecordValueSpecification(bool configure = false)
			{
				IRecordValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewRecordValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<RecordValueSpecification, IRecordValueSpecification>(() => new RecordValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewRecordValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IReferenceValueSpecification AddNewReferenceValueSpecification(bool configure = false)
			{
				IReferenceValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewReferenceValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(() => new ReferenceValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewReferenceValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public ITextValueSpecification AddNewTextValueSpecification(bool configure = false)
			{
				ITextValueSpecification newElement;
				BaseElement.EvaluateResultForException(TryAddNewTextValueSpecification(out newElement, configure));
				return newElement;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
			{
				return TryAddNewGeneric<TextValueSpecification, ITextValueSpecification>(() => new TextValueSpecification((RecordValueSpecification)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewTextValueSpecification()
			{
				return CheckAddNewGeneric(null);
			}
		}
		#endregion Descriptor Classes
	}
}
