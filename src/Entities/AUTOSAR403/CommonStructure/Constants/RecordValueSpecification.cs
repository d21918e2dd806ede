#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Collections;
using System.Text;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using System.ComponentModel;


#endregion

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{

    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(new uint[] { 101, 700, 151 })]
	[Telerik.OpenAccess.Persistent()]
	public class RecordValueSpecification : torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IRecordValueSpecification, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region private fields

        private FieldsDescriptor fieldsDescriptor = null;

        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

		#endregion
		#region private methods

		// The owner parameter is not used; only the short label is set.
		private void Initialize(BaseElement owner)
		{
			this.ShortLabel.Set("RecordValues");
		}

        public override string ReadableString()
        {
            // Renders fields in list order inside braces, separated by semicolons; for fields
            // rendering "1", "2" and "x" the result is "{1;2;x}", and an empty list gives "{}".
            StringBuilder readableString = new StringBuilder("{");
            bool isFirstElement = true;

            foreach (IValueSpecification element in this.Fields)
            {
                // The flag keeps a separator out before the first field, so n fields give n-1
                // semicolons.
                if (!isFirstElement)
                {
                   readableString.Append(";");
                }
                isFirstElement = false;
                readableString.Append(element.ReadableString());
            }
            readableString.Append("}");
            return readableString.ToString();
        }

        // The helper is built over the live field list, so it sees later additions and removals.
        public torneTec.ZalmeRa.Entities.SoftwareSystemHelper.IConstantValueHelper GetElementsProxy(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IValueSpecification item)
        {
            return new torneTec.ZalmeRa.Entities.SoftwareSystemHelper.ConstantValueHelper(Fields, item);
        }
		#endregion
		#region constructors

        [Obsolete("Only ORM purposes")]
        protected RecordValueSpecification()
        { }

        // Used when creating a new field in code; the ORM uses the parameterless constructor
        // instead, which skips Initialize.
        public RecordValueSpecification(BaseElement owner)
            : base(owner)
		{
			Initialize(owner);
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
        protected RecordValueSpecification(RecordValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region properties
        #region 'Fields'

	    private System.Collections.Generic.IList<ValueSpecification> fields = new System.Collections.Generic.List<ValueSpecification>();

        // The descriptor is created lazily on first access and then reused, so all callers share
        // one descriptor per instance.
        public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecificationDescriptors.IFieldsDescriptor Fields
        {
			get {
				if (fieldsDescriptor == null)
				{
					FieldsDescriptor.FieldsChecks checks = new FieldsDescriptor.FieldsChecks();
					// The list is read through the ORM accessor rather than the field directly, so
					// a persisted instance loads its fields before use.
					fieldsDescriptor = new FieldsDescriptor("Fields", this, getOwnerDelegate => { return RecordValueSpecification.OpenAccessEnhancedGetfields((RecordValueSpecification)getOwnerDelegate);}
					                                          , checks
																, true
																, 1
																, 255 
					                                          );
				}
				return fieldsDescriptor;
			}
        }
		
		#endregion
		#endregion


		#region public methods

        /// <summary>
        /// Creates a copy of this element
        /// </summary>
        /// <returns>copy of this element with all its children</returns>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying goes through the copy constructor, which only calls the base; the base and
            // copy protocol are responsible for the children.
            return new RecordValueSpecification(this, newOwner, copyProtocol);
        }

        #region XML-Serialization
       
		/// <summary>
        /// Reads an XML node with all its sub elements and attributes and transfers their 
        /// contents to this element.
		/// </summary>
        /// <param name="reader">The XmlReader positioned on the node</param>
        /// <param name="header">the optional header for the artefact</param>
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
            base.ReadFromXml(reader, header);
            // Clearing first makes reading replace the field list rather than append to it, so
            // reading the same element twice does not duplicate fields.
            Fields.Clear();

            // An absent FIELDS element leaves the list empty, because it was cleared above and no
            // element is consumed.
            if (reader.IsStartElement("FIELDS", reader.NamespaceURI))
			{
				// An empty <FIELDS/> has no end tag, so it is skipped whole
				// here; the general loop below would otherwise treat the following sibling's end
				// tag as the end of FIELDS.
				if (reader.IsEmptyElement)
				{	
					reader.SkipOutToNext();
					return;
				}

				// Steps off the FIELDS start tag and past whitespace or comments so the loop
				// starts on the first child element or on the closing tag.
				reader.Read();
				reader.MoveToContent();

				// The loop ends on the FIELDS end tag; each pass must leave the reader on the next
				// child or that end tag, which the MoveToContent below ensures.
				while (reader.NodeType != XmlNodeType.EndElement)
				{
                    AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject child;

					// Each known tag creates the matching field kind at the end of the list, so
					// fields keep the document order. A tag matched by no case is skipped whole.
					switch (reader.LocalName)
					{
                        case "APPLICATION-VALUE-SPECIFICATION":
                            child = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Fields.AddNewApplicationValueSpecification();
                            // The child reads its own contents first; SkipOutToNext then moves
                            // past the child's end so the next sibling can be examined.
                            child.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            child = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Fields.AddNewArrayValueSpecification();
                            child.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "CONSTANT-REFERENCE":
                            child = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Fields.AddNewConstantReference();
                            child.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            child = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Fields.AddNewNumericalValueSpecification();
                            child.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            child = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Fields.AddNewRecordValueSpecification();
                            child.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            child = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Fields.AddNewReferenceValueSpecification();
                            child.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            child = (AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Fields.AddNewTextValueSpecification();
                            child.ReadFromXml(reader);
                            reader.SkipOutToNext();
                            break;
                        default:
                            reader.Skip();
                            break;
                    }

				    reader.MoveToContent();
                }

			    // Leaves the FIELDS end tag so the caller's reader is positioned after this
			    // element.
			    reader.SkipOutToNext();
			}
		}

		/// <summary>
        /// write this object to an XML file
		/// </summary>
        /// <param name="writer">the XML writer</param>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
            base.WriteToXml(writer);
		
		    // An empty list writes no FIELDS element at all, which reading maps back to an empty
		    // list.
		    if (Fields.Count > 0)
            {
                writer.WriteStartElement("FIELDS");
			    // The order of the checks below must match the tag names used when reading, so
			    // that writing and reading the same value give the same field kinds.
			    foreach (ValueSpecification child in Fields)
                {
                    // complex type child element                  
                    if (child is AUTOSAR403.CommonStructure.Constants.ApplicationValueSpecification)
                    {
                        writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                    }
                    else if (child is AUTOSAR403.CommonStructure.Constants.ArrayValueSpecification)
                    {
                        writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                    }
                    else if (child is AUTOSAR403.CommonStructure.Constants.ConstantReference)
                    {
                        writer.WriteStartElement("CONSTANT-REFERENCE");
                    }
                    else if (child is AUTOSAR403.CommonStructure.Constants.NumericalValueSpecification)
                    {
                        writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                    }
                    else if (child is AUTOSAR403.CommonStructure.Constants.RecordValueSpecification)
                    {
                        writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                    }
                    else if (child is AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecification)
                    {
                        writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                    }
                    else if (child is AUTOSAR403.CommonStructure.Constants.TextValueSpecification)
                    {
                        writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                    }

                    ((AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)child).WriteToXml(writer); 

                    // Closes the per-child element opened above; each branch opens exactly one.
                    writer.WriteEndElement(); 
			    } 
                
                // Closes FIELDS.
                writer.WriteEndElement();   
            } 
        }
        #endregion // XML-Serialization


		#endregion




	// Descriptor for the Fields list; it exposes one creator per allowed field kind and applies
	// the matching configured check before each creation.
	internal class FieldsDescriptor:ListDescriptor<IValueSpecification, ValueSpecification>, RecordValueSpecificationDescriptors.IFieldsDescriptor {
	    private readonly System.Func<BaseElement, ElementCheckResult > checkAddNewApplicationValueSpecification;
	    private readonly System.Func<BaseElement, ElementCheckResult > checkAddNewArrayValueSpecification;
	    private readonly System.Func<BaseElement, ElementCheckResult > checkAddNewConstantReference;
	    private readonly System.Func<BaseElement, ElementCheckResult > checkAddNewNumericalValueSpecification;
	    private readonly System.Func<BaseElement, ElementCheckResult > checkAddNewRecordValueSpecification;
	    private readonly System.Func<BaseElement, ElementCheckResult > checkAddNewReferenceValueSpecification;
	    private readonly System.Func<BaseElement, ElementCheckResult > checkAddNewTextValueSpecification;

	    public FieldsDescriptor(string propertyName
													, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner
													, System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement , IList<ValueSpecification>> getList
	                            , RecordValueSpecification.FieldsDescriptor.FieldsChecks checks
												, bool IsVisible
                                , byte minOccurence
                                , byte maxOccurence)
			: base(propertyName, owner, getList
          , checks
		  , IsVisible
	      , null
		  , minOccurence
          , maxOccurence)
		{
   			// The checks are compiled once here from the expressions gathered so far; checks added
   			// to the FieldsChecks object later do not reach this descriptor.
   			checkAddNewApplicationValueSpecification = checks.CheckAddNewApplicationValueSpecification;
   			checkAddNewArrayValueSpecification = checks.CheckAddNewArrayValueSpecification;
   			checkAddNewConstantReference = checks.CheckAddNewConstantReference;
   			checkAddNewNumericalValueSpecification = checks.CheckAddNewNumericalValueSpecification;
   			checkAddNewRecordValueSpecification = checks.CheckAddNewRecordValueSpecification;
   			checkAddNewReferenceValueSpecification = checks.CheckAddNewReferenceValueSpecification;
   			checkAddNewTextValueSpecification = checks.CheckAddNewTextValueSpecification;
		}

        /// <summary>
        /// Gets an enumerable list of all types that can be created.
        /// </summary>
	    public override IEnumerable<ICreationDelegate> CreateableTypes {
			// The order of the creatable types here sets the order in which they are listed to
			// callers.
			get {
				yield return new CreationDelegate(typeof(IApplicationValueSpecification),new System.Func<object>(AddNewApplicationValueSpecification),new System.Func<ElementCheckResult>(CheckAddNewApplicationValueSpecification));
				yield return new CreationDelegate(typeof(IArrayValueSpecification),new System.Func<object>(AddNewArrayValueSpecification),new System.Func<ElementCheckResult>(CheckAddNewArrayValueSpecification));
				yield return new CreationDelegate(typeof(IConstantReference),new System.Func<object>(AddNewConstantReference),new System.Func<ElementCheckResult>(CheckAddNewConstantReference));
				yield return new CreationDelegate(typeof(INumericalValueSpecification),new System.Func<object>(AddNewNumericalValueSpecification),new System.Func<ElementCheckResult>(CheckAddNewNumericalValueSpecification));
				yield return new CreationDelegate(typeof(IRecordValueSpecification),new System.Func<object>(AddNewRecordValueSpecification),new System.Func<ElementCheckResult>(CheckAddNewRecordValueSpecification));
				yield return new CreationDelegate(typeof(IReferenceValueSpecification),new System.Func<object>(AddNewReferenceValueSpecification),new System.Func<ElementCheckResult>(CheckAddNewReferenceValueSpecification));
				yield return new CreationDelegate(typeof(ITextValueSpecification),new System.Func<object>(AddNewTextValueSpecification),new System.Func<ElementCheckResult>(CheckAddNewTextValueSpecification));
			}
		}

        /// <summary>
        /// creates and Adds a new element of type IApplicationValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and checks the results
        /// </summary>
		public IApplicationValueSpecification AddNewApplicationValueSpecification()
		{
			IApplicationValueSpecification result;
			// The throwing variant turns a failed check result into an exception; use the Try
			// method to get the result instead.
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewApplicationValueSpecification(out result));
			return result;
		}

        /// <summary>
        /// Creates and Adds a new element of type IApplicationValueSpecification at the end of the list
        /// </summary>
        /// This method should not throw an exception (for tryGet methods).
        ///
		public ElementCheckResult TryAddNewApplicationValueSpecification(out IApplicationValueSpecification value)
		{
			return TryAddNewGeneric<ApplicationValueSpecification,IApplicationValueSpecification>(owner => new ApplicationValueSpecification((BaseElement) owner),checkAddNewApplicationValueSpecification, out value);
		}

        /// <summary>
        /// Checks of the current object can execute a new element method of type IApplicationValueSpecification
        /// </summary>
        public ElementCheckResult CheckAddNewApplicationValueSpecification()
		{
			return CheckAddNewGeneric(checkAddNewApplicationValueSpecification);
		}

        /// <summary>
        /// creates and Adds a new element of type IArrayValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and checks the results
        /// </summary>
		public IArrayValueSpecification AddNewArrayValueSpecification()
		{
			IArrayValueSpecification result;
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewArrayValueSpecification(out result));
			return result;
		}

        /// <summary>
        /// Creates and Adds a new element of type IArrayValueSpecification at the end of the list
        /// </summary>
        /// This method should not throw an exception (for tryGet methods).
        ///
		public ElementCheckResult TryAddNewArrayValueSpecification(out IArrayValueSpecification value)
		{
			return TryAddNewGeneric<ArrayValueSpecification,IArrayValueSpecification>(owner => new ArrayValueSpecification((BaseElement) owner),checkAddNewArrayValueSpecification, out value);
		}

        /// <summary>
        /// Checks of the current object can execute a new element method of type IArrayValueSpecification
        /// </summary>
        public ElementCheckResult CheckAddNewArrayValueSpecification()
		{
			return CheckAddNewGeneric(checkAddNewArrayValueSpecification);
		}

        /// <summary>
        /// creates and Adds a new element of type IConstantReference at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and checks the results
        /// </summary>
		public IConstantReference AddNewConstantReference()
		{
			IConstantReference result;
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewConstantReference(out result));
			return result;
		}

        /// <summary>
        /// Creates and Adds a new element of type IConstantReference at the end of the list
        /// </summary>
        /// This method should not throw an exception (for tryGet methods).
        ///
		public ElementCheckResult TryAddNewConstantReference(out IConstantReference value)
		{
			return TryAddNewGeneric<ConstantReference,IConstantReference>(owner => new ConstantReference((BaseElement) owner),checkAddNewConstantReference, out value);
		}

        /// <summary>
        /// Checks of the current object can execute a new element method of type IConstantReference
        /// </summary>
        public ElementCheckResult CheckAddNewConstantReference()
		{
			return CheckAddNewGeneric(checkAddNewConstantReference);
		}

        /// <summary>
        /// creates and Adds a new element of type INumericalValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and checks the results
        /// </summary>
		public INumericalValueSpecification AddNewNumericalValueSpecification()
		{
			INumericalValueSpecification result;
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewNumericalValueSpecification(out result));
			return result;
		}

        /// <summary>
        /// Creates and Adds a new element of type INumericalValueSpecification at the end of the list
        /// </summary>
        /// This method should not throw an exception (for tryGet methods).
        ///
		public ElementCheckResult TryAddNewNumericalValueSpecification(out INumericalValueSpecification value)
		{
			return TryAddNewGeneric<NumericalValueSpecification,INumericalValueSpecification>(owner => new NumericalValueSpecification((BaseElement) owner),checkAddNewNumericalValueSpecification, out value);
		}

        /// <summary>
        /// Checks of the current object can execute a new element method of type INumericalValueSpecification
        /// </summary>
        public ElementCheckResult CheckAddNewNumericalValueSpecification()
		{
			return CheckAddNewGeneric(checkAddNewNumericalValueSpecification);
		}

        /// <summary>
        /// creates and Adds a new element of type IRecordValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and checks the results
        /// </summary>
		public IRecordValueSpecification AddNewRecordValueSpecification()
		{
			IRecordValueSpecification result;
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewRecordValueSpecification(out result));
			return result;
		}

        /// <summary>
        /// Creates and Adds a new element of type IRecordValueSpecification at the end of the list
        /// </summary>
        /// This method should not throw an exception (for tryGet methods).
        ///
		public ElementCheckResult TryAddNewRecordValueSpecification(out IRecordValueSpecification value)
		{
			return TryAddNewGeneric<RecordValueSpecification,IRecordValueSpecification>(owner => new RecordValueSpecification((BaseElement) owner),checkAddNewRecordValueSpecification, out value);
		}

        /// <summary>
        /// Checks of the current object can execute a new element method of type IRecordValueSpecification
        /// </summary>
        public ElementCheckResult CheckAddNewRecordValueSpecification()
		{
			return CheckAddNewGeneric(checkAddNewRecordValueSpecification);
		}

        /// <summary>
        /// creates and Adds a new element of type IReferenceValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and checks the results
        /// </summary>
		public IReferenceValueSpecification AddNewReferenceValueSpecification()
		{
			IReferenceValueSpecification result;
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewReferenceValueSpecification(out result));
			return result;
		}

        /// <summary>
        /// Creates and Adds a new element of type IReferenceValueSpecification at the end of the list
        /// </summary>
        /// This method should not throw an exception (for tryGet methods).
        ///
		public ElementCheckResult TryAddNewReferenceValueSpecification(out IReferenceValueSpecification value)
		{
			return TryAddNewGeneric<ReferenceValueSpecification,IReferenceValueSpecification>(owner => new ReferenceValueSpecification((BaseElement) owner),checkAddNewReferenceValueSpecification, out value);
		}

        /// <summary>
        /// Checks of the current object can execute a new element method of type IReferenceValueSpecification
        /// </summary>
        public ElementCheckResult CheckAddNewReferenceValueSpecification()
		{
			return CheckAddNewGeneric(checkAddNewReferenceValueSpecification);
		}

        /// <summary>
        /// creates and Adds a new element of type ITextValueSpecification at the end of the list
        /// checks if this class supports the named method and creates a new element using the method and checks the results
        /// </summary>
		public ITextValueSpecification AddNewTextValueSpecification()
		{
			ITextValueSpecification result;
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewTextValueSpecification(out result));
			return result;
		}

        /// <summary>
        /// Creates and Adds a new element of type ITextValueSpecification at the end of the list
        /// </summary>
        /// This method should not throw an exception (for tryGet methods).
        ///
		public ElementCheckResult TryAddNewTextValueSpecification(out ITextValueSpecification value)
		{
			return TryAddNewGeneric<TextValueSpecification,ITextValueSpecification>(owner => new TextValueSpecification((BaseElement) owner),checkAddNewTextValueSpecification, out value);
		}

        /// <summary>
        /// Checks of the current object can execute a new element method of type ITextValueSpecification
        /// </summary>
		public ElementCheckResult CheckAddNewTextValueSpecification()
		{
			return CheckAddNewGeneric(checkAddNewTextValueSpecification);
		}



		/// <summary>
		/// Collects check expressions per field kind; each Add call combines the new expression
		/// with those already present.
		/// </summary>
		internal class FieldsChecks : ListDescriptor<IValueSpecification, ValueSpecification>.Checks {
            private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewApplicationValueSpecification = null;
            internal void AddCheckAddNewApplicationValueSpecification(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                // The first call combines with null, so the starting value must be accepted by the
                // combine helper.
                checkAddNewApplicationValueSpecification = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewApplicationValueSpecification, customCheckAddNew);
            }
			internal System.Func<BaseElement, ElementCheckResult> CheckAddNewApplicationValueSpecification {
				get {
			        // Compiles on every access, so callers should read the property once and keep
			        // the delegate.
			        return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewApplicationValueSpecification);
				}
			}
            private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewArrayValueSpecification = null;
            internal void AddCheckAddNewArrayValueSpecification(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                checkAddNewArrayValueSpecification = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewArrayValueSpecification, customCheckAddNew);
            }
			internal System.Func<BaseElement, ElementCheckResult> CheckAddNewArrayValueSpecification {
				get {
			        return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewArrayValueSpecification);
				}
			}
            private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewConstantReference = null;
            internal void AddCheckAddNewConstantReference(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                checkAddNewConstantReference = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewConstantReference, customCheckAddNew);
            }
			internal System.Func<BaseElement, ElementCheckResult> CheckAddNewConstantReference {
				get {
			        return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewConstantReference);
				}
			}
            private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewNumericalValueSpecification = null;
            internal void AddCheckAddNewNumericalValueSpecification(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                checkAddNewNumericalValueSpecification = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewNumericalValueSpecification, customCheckAddNew);
            }
			internal System.Func<BaseElement, ElementCheckResult> CheckAddNewNumericalValueSpecification {
				get {
			        return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewNumericalValueSpecification);
				}
			}
            private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewRecordValueSpecification = null;
            internal void AddCheckAddNewRecordValueSpecification(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                checkAddNewRecordValueSpecification = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewRecordValueSpecification, customCheckAddNew);
            }
			internal System.Func<BaseElement, ElementCheckResult> CheckAddNewRecordValueSpecification {
				get {
			        return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewRecordValueSpecification);
				}
			}
            private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewReferenceValueSpecification = null;
            internal void AddCheckAddNewReferenceValueSpecification(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                checkAddNewReferenceValueSpecification = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewReferenceValueSpecification, customCheckAddNew);
            }
			internal System.Func<BaseElement, ElementCheckResult> CheckAddNewReferenceValueSpecification {
				get {
			        return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewReferenceValueSpecification);
				}
			}
            private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkAddNewTextValueSpecification = null;
            internal void AddCheckAddNewTextValueSpecification(System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckAddNew) {
                checkAddNewTextValueSpecification = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewTextValueSpecification, customCheckAddNew);
            }
			internal System.Func<BaseElement, ElementCheckResult> CheckAddNewTextValueSpecification {
				get {
			        return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewTextValueSpecification);
				}
			}
		};

	}

		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification> OpenAccessEnhancedGetfields(RecordValueSpecification owner) {
			// Without a state manager the instance is not managed by the ORM and the plain field
			// is returned.
			Telerik.OpenAccess.SPI.dataobjects.StateManager st = owner.OpenAccessEnhancedStateManager;
			if (st != null)
			{
				// This class's one persistent field is numbered after all fields of the base
				// classes.
				int fNum = (0 + OpenAccessEnhancedInheritedFieldCount);
				// An unloaded field is fetched through the state manager so lazy loading takes
				// place.
				if (!st.IsLoaded(owner, fNum))
					return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification>)st.GetObjectField(owner, fNum, owner.fields);
			}
			return owner.fields;
		
		}
		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfields(RecordValueSpecification owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification> value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager st = owner.OpenAccessEnhancedStateManager;
			if (st != null)
			{
				// When managed, the write goes through the state manager so the change is tracked;
				// the plain field is not assigned here.
				st.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.fields, value);
				return ;
			}
			owner.fields = value;
			return ;
		
		}
		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Numbers below this class's range fall through to the base class, which owns those
			// fields.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.fields = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return ;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return ;
			}
		}
		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.fields);
					return ;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return ;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new RecordValueSpecification();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		static RecordValueSpecification() {
			// One persistent slot, matching the single entry registered below.
			OpenAccessEnhancedSlotCount = 1;
			// The base class count must be known before any field number of this class is
			// computed.
			OpenAccessEnhancedInheritedFieldCount = ValueSpecification.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] typeFieldsInformation = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The field is found by its name "fields"; renaming that field breaks this lookup.
			typeFieldsInformation[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RecordValueSpecification).GetField("fields", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Fields");
			global::System.Type topBaseType = typeof(ValueSpecification);
			global::System.Type baseType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RecordValueSpecification), baseType, typeFieldsInformation, topBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Subclasses use this total to number their own fields after this one.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
			RecordValueSpecification instance = new RecordValueSpecification();
			// The state manager is attached before the flags are set, so the new instance is
			// managed from the start.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			RecordValueSpecification instance = new RecordValueSpecification();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		/// <summary>Only ORM purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override global::System.Object OpenAccessEnhancedMemberwiseClone() {
			RecordValueSpecification clone = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.RecordValueSpecification)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
	}
}
