/*
 * Enforces, for each data-definition property of this content, whether its owner's owner allows
 * that property at all, through paired Check and TrySet methods. Each TrySet method first asks the
 * property wrapper whether the value may be set, then reads the matching multiplicity from the
 * grandparent owner cast to IHasSwDataDefProps, and stores the value only when both pass. A
 * multiplicity whose Max is 0 forbids the property, and every rejection returns the same
 * not-allowed message with a deferred exception factory. The Check methods run the same
 * multiplicity test against the values already stored, so content that was valid under an earlier
 * owner can be found again after its context changes.
 */
using System;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;

// Auto-generated Entity file. Do not modify here.

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
	{
		#region methods for properties

		// TrySetCompuMethodRef
		public ElementCheckResult TrySetCompuMethodRef( torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod value )
		{
		    // The wrapper's own check runs first, so its failure wins over the multiplicity error
		    // and nothing is changed when it fails.
		    ElementCheckResult precheck = this.CompuMethodRef.CheckSet(value); if (!precheck) { return precheck; }  
			// Only a non-null value is tested against the multiplicity, so clearing the reference
			// with null is accepted even when Max is 0; the cast throws if the grandparent owner
			// does not implement IHasSwDataDefProps.
			if ( value != null && ((IHasSwDataDefProps)this.Owner.Owner).CompuMethodMultiplicity.Max == 0u )
			{
				// The exception is only built when the delegate is invoked, so returning this
				// result throws nothing by itself.
				return new ElementCheckResult(torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage, new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			// Set runs only after both checks have passed, so a rejected call leaves the stored
			// reference as it was.
			this.CompuMethodRef.Set(value);
			return ElementCheckResult.Empty;
		}
				
		// CheckCompuMethodRef
		public ElementCheckResult CheckCompuMethodRef()
		{
		    // A reference that cannot be resolved is reported before the multiplicity test;
		    // valueTmp itself is not used afterwards.
		    torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod valueTmp; ElementCheckResult precheck = CompuMethodRef.TryGet(out valueTmp); if (!precheck) { return precheck; }
			// The test reads the stored Value rather than the resolved valueTmp, so an unset
			// reference passes for any multiplicity.
			if ( CompuMethodRef.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).CompuMethodMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage, new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// TrySetSwAddrMethodRef
		public ElementCheckResult TrySetSwAddrMethodRef( ISwAddrMethod value )
		{
		    // Same sequence as TrySetCompuMethodRef: wrapper check, then multiplicity, then Set,
		    // with null always allowed.
		    ElementCheckResult precheck = this.SwAddrMethodRef.CheckSet(value); if (!precheck) { return precheck; }  
			if ( value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwAddrMethodMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage, new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.SwAddrMethodRef.Set(value);
			return ElementCheckResult.Empty;
		}
				
		// CheckSwAddrMethodRef
		public ElementCheckResult CheckSwAddrMethodRef()
		{
		    
			// Unlike CheckCompuMethodRef, the reference is not resolved first, so only the
			// multiplicity is tested here.
			if ( SwAddrMethodRef.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwAddrMethodMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage, new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// CheckSwAlignment
		public ElementCheckResult CheckSwAlignment()
		{
		    
			// A missing alignment (HasValue false) passes; any stored number, 0 included, fails
			// when Max is 0.
			if ( this.SwAlignment.Value.HasValue && ((IHasSwDataDefProps)this.Owner.Owner).SwAlignmentMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage, new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// TrySetSwAlignment
		public ElementCheckResult TrySetSwAlignment( System.Nullable<uint> value )
		{
		    ElementCheckResult precheck = this.SwAlignment.CheckSet(value); if (!precheck) { return precheck; }  
			// Passing null clears the alignment and is never rejected by the multiplicity,
			// whatever Max is.
			if ( value.HasValue && ((IHasSwDataDefProps)this.Owner.Owner).SwAlignmentMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.SwAlignment.Set(value);
			return ElementCheckResult.Empty;
		}
				
		// CheckBaseTypeRef
		public ElementCheckResult CheckBaseTypeRef()
		{
		    // A resolve failure is tolerated only when the access error is NotExisting, so a
		    // dangling base type reference still reaches the multiplicity test; any other access
		    // error is returned at once.
		    torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType valueTmp; ElementCheckResult precheck = BaseTypeRef.TryGet(out valueTmp); if (!precheck) { if (this.BaseTypeRef.AUTOSARReference.AccessError != ORTargetAccessErrorKind.NotExisting) { return precheck; } }
			// After a tolerated NotExisting failure this still tests Value, so the outcome depends
			// on what Value yields for the unresolved reference.
			if ( BaseTypeRef.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).BaseTypeMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// TrySetBaseTypeRef
		public ElementCheckResult TrySetBaseTypeRef( torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType value )
		{
		    // Setting a base type follows the usual order, and null clears it without any
		    // multiplicity check.
		    ElementCheckResult precheck = this.BaseTypeRef.CheckSet(value); if (!precheck) { return precheck; }  
			if ( value != null && ((IHasSwDataDefProps)this.Owner.Owner).BaseTypeMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.BaseTypeRef.Set(value);
			return ElementCheckResult.Empty;
		}
				
		// CheckSwBitRepresentation
		public ElementCheckResult CheckSwBitRepresentation()
		{
		    
			// Only the presence of a bit representation is tested, not its content.
			if ( this.SwBitRepresentation.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwBitRepresentationMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// TrySetNewSwBitRepresentation
		public ElementCheckResult TrySetNewSwBitRepresentation()
		{
		    // TrySetNew creates fresh content instead of taking a value, so there is no null case
		    // to exempt.
		    ElementCheckResult precheck = this.SwBitRepresentation.CheckSetNew(); if (!precheck) { return precheck; }  
			// The multiplicity is tested unconditionally: with Max 0 a new bit representation can
			// never be created.
			if ( ((IHasSwDataDefProps)this.Owner.Owner).SwBitRepresentationMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.SwBitRepresentation.SetNew();
			return ElementCheckResult.Empty;
		}
				
		// TrySetSwCalibrationAccess
		public ElementCheckResult TrySetSwCalibrationAccess( torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalibrationAccessEnum value )
		{
		    ElementCheckResult precheck = this.SwCalibrationAccess.CheckSet(value); if (!precheck) { return precheck; }  
			// Value0 is accepted like null in the reference setters, so it can be stored even when
			// Max is 0; every other enum value is rejected then.
			if ( value != SwCalibrationAccessEnum.Value0 && ((IHasSwDataDefProps)this.Owner.Owner).SwCalibrationAccessMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.SwCalibrationAccess.Set(value);
			return ElementCheckResult.Empty;
		}
				
		// CheckSwCalibrationAccess
		public ElementCheckResult CheckSwCalibrationAccess()
		{
		    
			// Both Undefined and Value0 pass here, while the setter exempts only Value0, so a
			// stored Undefined is never reported.
			if ( SwCalibrationAccess.Value != SwCalibrationAccessEnum.Undefined && SwCalibrationAccess.Value != SwCalibrationAccessEnum.Value0 && ((IHasSwDataDefProps)this.Owner.Owner).SwCalibrationAccessMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// CheckSwValueBlockSize
		public ElementCheckResult CheckSwValueBlockSize()
		{
		    
			// Any existing block-size content fails when Max is 0, even if its formula is empty.
			if ( SwValueBlockSize.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwValueBlockSizeMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// TrySetNewSwValueBlockSize
		public ElementCheckResult TrySetNewSwValueBlockSize()
		{
		    // Same creation pattern as TrySetNewSwBitRepresentation: wrapper check, then an
		    // unconditional multiplicity test, then SetNew.
		    ElementCheckResult precheck = this.SwValueBlockSize.CheckSetNew(); if (!precheck) { return precheck; }  
			if ( ((IHasSwDataDefProps)this.Owner.Owner).SwValueBlockSizeMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.SwValueBlockSize.SetNew();
			return ElementCheckResult.Empty;
		}
				
		/// <summary>
		/// The proxy is created on first access around the SwValueBlockSize property and the same
		/// instance is returned afterwards.
		/// </summary>
		public torneTec.ZalmeRa.Entities.SoftwareSystemHelper.IDoubleFormula SwValueBlockSizeProxy
		{
			get
			{
				// If SwValueBlockSize is later replaced through SetNew, the cached proxy still
				// wraps the property object it was given, not a fresh snapshot.
				if (swValueBlockSizeProxy == null)
				{
					swValueBlockSizeProxy = new torneTec.ZalmeRa.Entities.SoftwareSystemHelper.DoubleFormula(this.SwValueBlockSize);
				}
				return swValueBlockSizeProxy;
			}
		}

		// CheckSwCalprmAxisSet
		public ElementCheckResult CheckSwCalprmAxisSet()
		{
		    
			// Only presence is checked; axis-set content is not inspected.
			if ( SwCalprmAxisSet.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwCalprmAxisSetMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// TrySetNewSwCalprmAxisSet
		public ElementCheckResult TrySetNewSwCalprmAxisSet()
		{
		    // With Max 0 no new axis set can be created; the wrapper's own check still runs first.
		    ElementCheckResult precheck = this.SwCalprmAxisSet.CheckSetNew(); if (!precheck) { return precheck; }  
			if ( ((IHasSwDataDefProps)this.Owner.Owner).SwCalprmAxisSetMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.SwCalprmAxisSet.SetNew();
			return ElementCheckResult.Empty;
		}
				
		// CheckSwTextProps
		public ElementCheckResult CheckSwTextProps()
		{
		    
			// Text props only count as present here when the max text size proxy exists and has
			// non-empty readable content; text props holding only other content pass this check.
			if ( this.SwTextProps.Value != null && this.SwTextProps.Value.SwMaxTextSizeProxy != null && !string.IsNullOrEmpty(this.SwTextProps.Value.SwMaxTextSizeProxy.ReadableContent) && ((IHasSwDataDefProps)this.Owner.Owner).SwTextPropsMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// TrySetNewSwTextProps
		public ElementCheckResult TrySetNewSwTextProps()
		{
		    // TrySetSwMaxTextSize relies on this method to create the text props on demand.
		    ElementCheckResult precheck = this.SwTextProps.CheckSetNew(); if (!precheck) { return precheck; }  
			if ( ((IHasSwDataDefProps)this.Owner.Owner).SwTextPropsMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
		
			this.SwTextProps.SetNew();
			return ElementCheckResult.Empty;
		}

		// TrySetSwMaxTextSize
	    public ElementCheckResult TrySetSwMaxTextSize(String value)
	    {
			// A non-writeable entity is refused before any other test, including the clear path
			// below.
			if (!this.IsWriteable) { return this.CheckIsWriteable(); }	    	
	        // Null and an empty string both mean clear the max text size.
	        if (String.IsNullOrEmpty(value))
	        {
				// With no text props there is nothing to clear and success is returned; otherwise
				// only the size is cleared and the text props object stays.
				return this.SwTextProps.Value == null ? ElementCheckResult.Empty : this.SwTextProps.Value.SwMaxTextSize.TryClear();
	        }
			
			// Checked before creating text props, so a rejected call does not leave an empty text
			// props behind.
			if ( ((IHasSwDataDefProps)this.Owner.Owner).SwTextPropsMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage, new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}

			// Text props are created only when missing; TrySetNewSwTextProps repeats the
			// multiplicity test, which passes here since it was just checked.
			if (this.SwTextProps.Value == null) { ElementCheckResult precheck = this.TrySetNewSwTextProps(); if (!precheck) { return precheck; } }
			// The string goes in through the proxy's readable content, so its parsing decides
			// whether the value is accepted, and its result is returned as is.
			return this.SwTextProps.Value.SwMaxTextSizeProxy.TrySetReadableContent(value);
	    }
	
		// CheckArraySizeSemantics
	    public ElementCheckResult CheckArraySizeSemantics()
	    {
			// Array size semantics are reported only when text props exist, the multiplicity
			// forbids them and the semantics differ from Value0; Value0 passes like an unset
			// value.
			if ( SwTextProps.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).SwTextPropsMultiplicity.Max == 0u 
				&& SwTextProps.Value.ArraySizeSemantics.Value != torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum.Value0 )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
   
	        return ElementCheckResult.Empty;
	    }
			
		// CheckSwComparisonVariables
		public ElementCheckResult CheckSwComparisonVariables()
		{
		    
			// An empty collection always passes; one or more comparison variables fail when Max is
			// 0, whatever their content.
			if ( SwComparisonVariables.Count > 0 && ((IHasSwDataDefProps)this.Owner.Owner).SwComparisonVariableMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		// CheckDataConstrRef
		public ElementCheckResult CheckDataConstrRef()
		{
		    // As in CheckCompuMethodRef, an unresolvable data constraint reference is returned
		    // before the multiplicity test, with no NotExisting exemption as in CheckBaseTypeRef.
		    torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr valueTmp; ElementCheckResult precheck = DataConstrRef.TryGet(out valueTmp); if (!precheck) { return precheck; }
			if ( DataConstrRef.Value != null && ((IHasSwDataDefProps)this.Owner.Owner).DataConstrMultiplicity.Max == 0u )
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.SwDataDefPropNotAllowedMessage(), new GetExceptionDelegate(() => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException()));
			}
			
			return ElementCheckResult.Empty;
		}	

		#endregion
	}
}
