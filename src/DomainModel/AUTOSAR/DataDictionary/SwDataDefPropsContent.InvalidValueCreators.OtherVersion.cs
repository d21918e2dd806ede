/*
 * Declares the creation options and the identifier rule for the invalid-value property of
 * SwDataDefPropsContent. The nested descriptor lists each value-specification interface that may
 * be created for that property, pairing it with a member and a check method. A shared, stateless
 * checker validates identifier strings against a name pattern and a length limit. The two parts do
 * not call each other here.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
	public abstract partial class SwDataDefPropsContent : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ISwDataDefPropsContent, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
	{
		/// <summary>
		/// The pattern is a letter followed by any letters, digits or underscores, and the trailing
		/// ? makes the whole name optional. Anchoring depends on how StringConfirmsPattern applies
		/// it.
		/// </summary>
		private const System.String RegularExpression3336 = @"([a-zA-Z][a-zA-Z0-9_]*)?";

		internal partial class InvalidValueDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IValueSpecification, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ValueSpecification>, SwDataDefPropsContentDescriptors.IInvalidValueDescriptor, torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IValueSpecification>, torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor, System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// An iterator that yields twelve creation delegates. Each pairs a value-specification
			/// interface type with an ez* member and a CheckSetNew* method. Nothing is built until
			/// a caller enumerates, and each enumeration builds fresh CreationDelegate objects.
			/// Callers that show or pick options see them in the order they are yielded, so
			/// reordering these lines changes that order.
			/// </summary>
			public System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate> EnumerateCreationDelegates()
			{
				// Entries share the same three-part shape. A new specification kind needs its
				// interface type, its ez* member and its CheckSetNew* method added together in one
				// more yield.
				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.IApplicationAssocMapValueSpecification), this.ezb, this.CheckSetNewApplicationAssocMapValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationRuleBasedValueSpecification), this.ezc, this.CheckSetNewApplicationRuleBasedValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification), this.ezd, this.CheckSetNewApplicationValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification), this.eze, this.CheckSetNewArrayValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueSpecification), this.ezf, this.CheckSetNewCompositeRuleBasedValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantReference), this.ezg, this.CheckSetNewConstantReference);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INotAvailableValueSpecification), this.ezh, this.CheckSetNewNotAvailableValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalRuleBasedValueSpecification), this.ezi, this.CheckSetNewNumericalRuleBasedValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.INumericalValueSpecification), this.ezj, this.CheckSetNewNumericalValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification), this.ezk, this.CheckSetNewRecordValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IReferenceValueSpecification), this.ezl, this.CheckSetNewReferenceValueSpecification);

				yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification), this.ezm, this.CheckSetNewTextValueSpecification);

				// Ends the sequence after the twelfth entry. Running off the end of the method
				// would end it the same way.
				yield break;
			}
		}

		/// <summary>
		/// Holds no instance fields, so every use can share the single static Instance rather than
		/// building new checkers.
		/// </summary>
		[System.Serializable]
		private sealed class IdentifierChecks
		{
			public static readonly IdentifierChecks Instance = new IdentifierChecks();

			/// <summary>
			/// Combines a pattern check with a length check against 128 for the given string. The
			/// &amp; operator evaluates both operands, so both checks always run and their results
			/// merge even when the pattern check already fails. The exact boundary, and how a null
			/// value is treated, come from the two helper methods.
			/// </summary>
			internal torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckIdentifier(System.String value)
			{
				return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, RegularExpression3336) & torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128);
			}
		}
	}
}
