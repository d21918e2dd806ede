/*
 * Models an access point that holds an optional mode-group instance reference and an optional
 * variation point, and maps both to and from XML. Each property is reached through a property
 * descriptor that the property getter builds on first use. The descriptor's getter and setter
 * lambdas read and write the private backing fields. The mode-group reference can be one of two
 * concrete subtypes, so its descriptor offers a separate create-and-check path for each.
 * ReadFromXml creates, reuses, replaces or clears children through these descriptors. WriteToXml
 * serializes the backing fields directly and emits an element only for a value that is set.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;




namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Persistent entity class. The context ID attribute's three numbers are taken as given.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextIDAttribute(101,700,289)]
	public class ModeAccessPoint : ARObject, IModeAccessPoint
	{
	    /// <summary>
	    /// Descriptor for a property whose value may be created as either of two concrete reference
	    /// types. It keeps one compiled check delegate per subtype, next to the checks the base
	    /// descriptor handles.
	    /// </summary>
	    internal class ModeGroupIrefDescriptor:PropertyDescriptor<IModeGroupInAtomicSwcInstanceRef,ModeGroupInAtomicSwcInstanceRef>,ModeAccessPointDescriptors.IModeGroupIrefDescriptor
	    {
	        /// <summary>
	        /// Taken from the checks object once, in the constructor. A check added to that object
	        /// afterwards never reaches this descriptor.
	        /// </summary>
	        readonly Func<BaseElement, ElementCheckResult> checkSetNewPModeGroupInAtomicSwcInstanceRef;
	        readonly Func<BaseElement, ElementCheckResult> checkSetNewRModeGroupInAtomicSWCInstanceRef;

	        /// <summary>
	        /// Gathers custom check expressions separately for each creatable subtype.
	        /// </summary>
	        internal class ModeGroupIrefChecks :PropertyDescriptor<IModeGroupInAtomicSwcInstanceRef,ModeGroupInAtomicSwcInstanceRef>.Checks
	        {
	           private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewPModeGroupInAtomicSwcInstanceRef;
	           /// <summary>
	           /// Each call merges the new expression with the ones already stored, so the checks
	           /// build up rather than replace each other.
	           /// </summary>
	           internal void AddCheckSetNewPModeGroupInAtomicSwcInstanceRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
               {
                   checkSetNewPModeGroupInAtomicSwcInstanceRef = ExpressionHelper.CombineWithoutParam(this.checkSetNewPModeGroupInAtomicSwcInstanceRef,customCheckSetNew);
               }
	           /// <summary>
	           /// Compiles the stored expression again on every read, so each access returns a new
	           /// delegate.
	           /// </summary>
	           internal Func<BaseElement, ElementCheckResult> CheckSetNewPModeGroupInAtomicSwcInstanceRef
               {
                   get
                   {
                       return ExpressionHelper.CompileExpression(checkSetNewPModeGroupInAtomicSwcInstanceRef);
                   }
               }
	           
                    /// <summary>
                    /// Same accumulating pattern as above, for the R subtype.
                    /// </summary>
                    private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRModeGroupInAtomicSWCInstanceRef;
	           internal void AddCheckSetNewRModeGroupInAtomicSWCInstanceRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
               {
                   checkSetNewRModeGroupInAtomicSWCInstanceRef = ExpressionHelper.CombineWithoutParam(this.checkSetNewRModeGroupInAtomicSWCInstanceRef,customCheckSetNew);
               }
	           internal Func<BaseElement, ElementCheckResult> CheckSetNewRModeGroupInAtomicSWCInstanceRef
               {
                   get
                   {
                       return ExpressionHelper.CompileExpression(checkSetNewRModeGroupInAtomicSWCInstanceRef);
                   }
               }
	           	        }

	        
	        /// <summary>
	        /// Passes the shared arguments to the base descriptor and takes a snapshot of both
	        /// compiled subtype checks from the checks object.
	        /// </summary>
	        public ModeGroupIrefDescriptor(string propertyName,BaseElement owner,
	            Func<BaseElement,ModeGroupInAtomicSwcInstanceRef> fieldGetter,Action<BaseElement,ModeGroupInAtomicSwcInstanceRef> fieldSetter
                ,ModeGroupIrefChecks checks,
	            bool IsVisible, bool isMandatory):base(propertyName,owner,
                fieldGetter,fieldSetter, checks,IsVisible, isMandatory)
	        {
	            checkSetNewPModeGroupInAtomicSwcInstanceRef = checks.CheckSetNewPModeGroupInAtomicSwcInstanceRef;
                checkSetNewRModeGroupInAtomicSWCInstanceRef = checks.CheckSetNewRModeGroupInAtomicSWCInstanceRef;
	        }

	        /// <summary>
	        /// Enumerated lazily. It yields two creation delegates, P subtype first and then R.
	        /// Each pairs the interface type with a create lambda and a check lambda that call the
	        /// members below.
	        /// </summary>
	        public override IEnumerable<ICreationDelegate> CreateableTypes
	        {
	            get
	            {
	                yield return new CreationDelegate(typeof(IPModeGroupInAtomicSwcInstanceRef), () => SetNewPModeGroupInAtomicSwcInstanceRef()
               , () => CheckSetNewPModeGroupInAtomicSwcInstanceRef()
               );
	                yield return new CreationDelegate(typeof(IRModeGroupInAtomicSWCInstanceRef), () => SetNewRModeGroupInAtomicSWCInstanceRef()
               , () => CheckSetNewRModeGroupInAtomicSWCInstanceRef()
               );
	            }
	         }

	        /// <summary>
	        /// Throwing form of the Try method. The check result is passed through
	        /// EvaluateResultForException, and then the created reference is returned.
	        /// </summary>
	        public IPModeGroupInAtomicSwcInstanceRef SetNewPModeGroupInAtomicSwcInstanceRef()
            {
                IPModeGroupInAtomicSwcInstanceRef res;
                BaseElement.EvaluateResultForException(TrySetNewPModeGroupInAtomicSwcInstanceRef(out res));
                return res;
            }

            /// <summary>
            /// Hands the base generic setter a factory that builds the P subtype owned by the given
            /// owner, plus the P-specific check. The result reports whether the value was set.
            /// </summary>
            public ElementCheckResult TrySetNewPModeGroupInAtomicSwcInstanceRef(out IPModeGroupInAtomicSwcInstanceRef value)
            {
              return base.TrySetNewGeneric<PModeGroupInAtomicSwcInstanceRef, IPModeGroupInAtomicSwcInstanceRef>(
               (owner) => new PModeGroupInAtomicSwcInstanceRef(owner)
               , checkSetNewPModeGroupInAtomicSwcInstanceRef, out value);
            }

		    /// <summary>
		    /// Runs only the P-specific check through the base, without creating anything, so
		    /// callers can test before calling SetNew.
		    /// </summary>
		    public ElementCheckResult CheckSetNewPModeGroupInAtomicSwcInstanceRef()
            {
                return base.CheckSetNewGeneric(checkSetNewPModeGroupInAtomicSwcInstanceRef);
            }
            /// <summary>
            /// Throwing form of the R Try method, following the same pattern as the P one.
            /// </summary>
            public IRModeGroupInAtomicSWCInstanceRef SetNewRModeGroupInAtomicSWCInstanceRef()
            {
                IRModeGroupInAtomicSWCInstanceRef res;
                BaseElement.EvaluateResultForException(TrySetNewRModeGroupInAtomicSWCInstanceRef(out res));
                return res;
            }

            /// <summary>
            /// Same as the P path, but the factory constructs the R subtype and uses the R-specific
            /// check.
            /// </summary>
            public ElementCheckResult TrySetNewRModeGroupInAtomicSWCInstanceRef(out IRModeGroupInAtomicSWCInstanceRef value)
            {
              return base.TrySetNewGeneric<RModeGroupInAtomicSWCInstanceRef, IRModeGroupInAtomicSWCInstanceRef>(
               (owner) => new RModeGroupInAtomicSWCInstanceRef(owner)
               , checkSetNewRModeGroupInAtomicSWCInstanceRef, out value);
            }

		    /// <summary>
		    /// Check-only counterpart for the R subtype.
		    /// </summary>
		    public ElementCheckResult CheckSetNewRModeGroupInAtomicSWCInstanceRef()
            {
                return base.CheckSetNewGeneric(checkSetNewRModeGroupInAtomicSWCInstanceRef);
            }
	        }
        #region Properties and Collections

        /// <summary>
        /// Backing field. It can hold either reference subtype or null, and WriteToXml reads it
        /// directly.
        /// </summary>
        private ModeGroupInAtomicSwcInstanceRef modeGroupIref;
	    private ModeGroupIrefDescriptor modeGroupIrefDescriptor;
		/// <summary>
		/// The first access builds the descriptor with an empty checks object and caches it.
		/// Visibility and mandatory are both passed as true. The lambdas cast their owner argument
		/// to this class to reach the private field.
		/// </summary>
		[UncheckedGetter]
        public ModeAccessPointDescriptors.IModeGroupIrefDescriptor ModeGroupIref {
			get
			{
				if (modeGroupIrefDescriptor == null)
				{
				    ModeGroupIrefDescriptor.ModeGroupIrefChecks checks
                        = new ModeGroupIrefDescriptor.ModeGroupIrefChecks();
                    ModeGroupIrefDescriptor descriptor = new ModeGroupIrefDescriptor( "ModeGroupIref",this,
                        
                         (owner) => ((ModeAccessPoint)owner).modeGroupIref,
                         (owner,value) => ((ModeAccessPoint)owner).modeGroupIref=value,  checks, true, true);
				    modeGroupIrefDescriptor = descriptor;
				}
				return modeGroupIrefDescriptor;
			}
		}


		/// <summary>
		/// Backing field for the optional variation point.
		/// </summary>
		private VariationPoint variationPoint;
	    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
		/// <summary>
		/// Same lazy pattern as above, but with a single concrete type. The descriptor receives a
		/// factory that creates a VariationPoint owned by this element, and it is marked visible
		/// but not mandatory.
		/// </summary>
		[UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
			get
			{
				if (variationPointDescriptor == null)
				{
				    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks
                        = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>( "VariationPoint",this,
                        
                         (owner) => ((ModeAccessPoint)owner).variationPoint,
                         (owner,value) => ((ModeAccessPoint)owner).variationPoint=value, 
                        (owner) => new VariationPoint(owner), 
                        checks, true, false);
				    variationPointDescriptor = descriptor;
				}
				return variationPointDescriptor;
			}
		}


		#endregion

		#region overrides
		/// <summary>
		/// Parameterless constructor kept only for the ORM.
		/// </summary>
		[Obsolete("Only ORM purposes")]
        protected ModeAccessPoint() : base()
        {
        }

        /// <summary>
        /// Regular constructor. The new element is attached to the given owner through the base
        /// class.
        /// </summary>
        public ModeAccessPoint(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy. Its body adds nothing beyond what the
        /// base constructor does with the source, owner and protocol.
        /// </summary>
        protected ModeAccessPoint(ModeAccessPoint source, IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates this element's copy under a new owner by calling the copy constructor.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new ModeAccessPoint(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads an instance from XML representation.
        /// </summary>
        /// <param name="reader">currently open xml reader, after call position is at node end of current element</param>
        /// <param name="header">representats the intial header of this element</param>
        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // Base content is read first, so its elements must come before MODE-GROUP-IREF, which
            // in turn must come before VARIATION-POINT.
            base.ReadFromXml(reader, header);

            // If the element is missing, the else branch clears any existing value, so reading
            // into an existing object replaces its state instead of merging into it.
            if (reader.IsStartElement("MODE-GROUP-IREF", reader.NamespaceURI))
            {
                // An empty element with no attributes is treated as no value: it is skipped and
                // any current reference is cleared.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    if (ModeGroupIref.Value != null)
                    {
                        ModeGroupIref.Clear();
                    }
                }
                else
                {
                       // Steps into the wrapper to its first content node, whose name then selects
                       // the subtype.
                       reader.Read();
                       reader.MoveToContent();
                       ARObject subElem;
                    // A child name that matches neither case leaves the current value unchanged,
                    // and the wrapper is still skipped below.
                    switch (reader.LocalName)
                    {
                        case "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF":
                            subElem = (ARObject)ModeGroupIref.Value;
                            // An existing reference of the other subtype is deleted so the right
                            // one can be created. One of the same subtype is reused and
                            // overwritten in place.
                            if (subElem != null && !(subElem is PModeGroupInAtomicSwcInstanceRef))
                            {
                                subElem.Delete();
                                subElem = null;
                            }
                            if (subElem == null)
                            {
                                subElem = (ARObject)ModeGroupIref.SetNewPModeGroupInAtomicSwcInstanceRef();
                            }
                            subElem.ReadFromXml(reader);
                            // Leaves the P child element; the wrapper is left separately after the
                            // switch.
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        
                        // Mirrors the P case for the R subtype: a mismatched value is deleted,
                        // then an R reference is reused or created and read.
                        case "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF":
                            subElem = (ARObject)ModeGroupIref.Value;
                            if (subElem != null && !(subElem is RModeGroupInAtomicSWCInstanceRef))
                            {
                                subElem.Delete();
                                subElem = null;
                            }
                            if (subElem == null)
                            {
                                subElem = (ARObject)ModeGroupIref.SetNewRModeGroupInAtomicSWCInstanceRef();
                            }
                            subElem.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                            }
                    // Leaves the MODE-GROUP-IREF wrapper itself.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            else
            {
                if (ModeGroupIref.Value != null)
                {
                    ModeGroupIref.Clear();
                }
            }
            // The variation point has only one type, so an existing value is always reused and
            // read into. A new one is created only when none exists.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject subElem = (ARObject)VariationPoint.Value;
                if (subElem == null)
                {
                    subElem = (ARObject)VariationPoint.SetNew();
                }
                subElem.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // With no VARIATION-POINT element present, any existing variation point is
                // cleared.
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }

        }

        /// <summary>
        /// Writes an instance to XML representation.
        /// </summary>
        /// <param name="writer">currently open xml writer</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, matching the order ReadFromXml expects.
            base.WriteToXml(writer);

            // An unset reference writes nothing, and ReadFromXml clears the value again when it
            // finds the element missing.
            if (modeGroupIref != null)
            {
                writer.WriteStartElement("MODE-GROUP-IREF");
                // The inner element name comes from the runtime subtype, which lets ReadFromXml
                // create the same subtype again.
                if( modeGroupIref is PModeGroupInAtomicSwcInstanceRef)
                   writer.WriteStartElement("P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
                else if( modeGroupIref is RModeGroupInAtomicSWCInstanceRef)
                   writer.WriteStartElement("R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
                modeGroupIref.WriteToXml(writer);
                writer.WriteEndElement();
                 // Closes the subtype element first, then the MODE-GROUP-IREF wrapper.
                 writer.WriteEndElement();
            }
            
            // The variation point is written inside its own wrapper and only when it is set.
            if (variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(variationPoint)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            

	    }
		#endregion
	}

}
