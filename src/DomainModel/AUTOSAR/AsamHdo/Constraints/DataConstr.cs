using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.Core;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
	/// <summary>
	/// Instances of this class define a set of alternative constraints in the form of DataConstrRule subelements. These constraints can be referenced by a DataTypeMappingSet
	/// (see AUTOSAR 11.3).
	/// </summary>
	[ContextIDAttribute(101, 700, 365)]
	[DataContract(IsReference = true)]
	public partial class DataConstr : ARElement, ICanBeCleanedUp, IDataConstr, IBaseElement
	{
		/// <summary>
		/// Returns a message if element should better be cleaned up.<br/>
		/// </summary>
		/// <returns>Message if element should better be cleaned up</returns>
		public RawMessage GetCleanUpReason()
		{
			// The element counts as unused when every referrer sits inside this element itself,
			// found by walking up to its packageable owner. With no referrers at all, All returns
			// true, so the element is also reported as unused.
			if (ReferringEntities.All(x => GetPackageableElement(x) == this))
				return SoftwareSystemsMessages.DataConstrUnusedMessage(this);
			return null;
		}

		/// <summary>
		/// Walks up the owner chain to the nearest packageable element. The walk stops at a
		/// package, or at the top of the chain, and returns null there.
		/// </summary>
		static IPackageableElement GetPackageableElement(IBaseElement elem)
		{
			if (elem == null || elem is IARPackage)
				return null;
			var pe = elem as IPackageableElement;
			if (pe != null)
				return pe;
			return GetPackageableElement(elem.Owner);
		}

		/// <summary>
		/// The smallest physical value for the constraint of a data type.
		/// </summary>
		public ILimitValueVariationPoint StrongestPhysMin
		{
			get
			{
				IDataConstrRule l = GetStrongestConstr();
				if (l == null || l.PhysConstrs.Value == null)
					return null;
				return l.PhysConstrs.Value.LowerLimit.Value;
			}
		}

		/// <summary>
		/// The rule with the lowest ConstrLevel counts as the strongest. When two rules share a
		/// level, the first one in list order is kept. Returns null when there are no rules.
		/// </summary>
		private IDataConstrRule GetStrongestConstr()
		{
			IDataConstrRule result = null;
			foreach (IDataConstrRule l in DataConstrRules)
			{
				if (result == null)
					result = l;
				else if (result.ConstrLevel.Value > l.ConstrLevel.Value)
					result = l;
			}
			return result;
		}

		/// <summary>
		/// The biggest physical value for the constraint of a data type.
		/// </summary>
		public ILimitValueVariationPoint StrongestPhysMax
		{
			get
			{
				IDataConstrRule l = GetStrongestConstr();
				if (l == null || l.PhysConstrs.Value == null)
					return null;
				return l.PhysConstrs.Value.UpperLimit.Value;
			}
		}

		/// <summary>
		/// Tries to set the smallest physical value for the constraint of a data type.
		/// </summary>
		public ElementCheckResult TrySetStrongestPhysMin(string value)
		{
			var result = CheckIsWriteable();
			if (!result)
				return result;
			// A rule with level 0 is created when none exists, so writing a limit always has a
			// rule to write into.
			IDataConstrRule l = CreateOrGetStrongestConstr();

			// A null or empty value means the limit is to be removed, not set.
			if (!string.IsNullOrEmpty(value))
			{
				if (l.PhysConstrs.Value == null)
					l.PhysConstrs.SetNew(true);
				if (l.PhysConstrs.Value.LowerLimit.Value == null)
					l.PhysConstrs.Value.LowerLimit.SetNew(true);
				return l.PhysConstrs.Value.LowerLimit.Value.TrySetReadableContent(value);
			}

			// When the other limit is also missing, the whole range object is removed instead of
			// leaving it empty. If there is nothing to remove, the call returns Empty and nothing
			// changes.
			if (l.PhysConstrs.Value != null)
				if (l.PhysConstrs.Value.LowerLimit.Value != null)
					if (l.PhysConstrs.Value.UpperLimit.Value == null)
						return l.PhysConstrs.TryClear();
					else
						return l.PhysConstrs.Value.LowerLimit.TryClear();

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Tries to set the biggest physical value for the constraint of a data type.
		/// </summary>
		public ElementCheckResult TrySetStrongestPhysMax(string value)
		{
			var result = CheckIsWriteable();
			if (!result)
				return result;
			IDataConstrRule l = CreateOrGetStrongestConstr();

			if (!string.IsNullOrEmpty(value))
			{
				if (l.PhysConstrs.Value == null)
					l.PhysConstrs.SetNew(true);
				if (l.PhysConstrs.Value.UpperLimit.Value == null)
					l.PhysConstrs.Value.UpperLimit.SetNew(true);
				return l.PhysConstrs.Value.UpperLimit.Value.TrySetReadableContent(value);
			}

			// Same as above with the roles swapped: the range object is removed only when the
			// lower limit is absent too.
			if (l.PhysConstrs.Value != null)
				if (l.PhysConstrs.Value.UpperLimit.Value != null)
					if (l.PhysConstrs.Value.LowerLimit.Value == null)
						return l.PhysConstrs.TryClear();
					else
						return l.PhysConstrs.Value.UpperLimit.TryClear();

			return ElementCheckResult.Empty;
		}

		private IDataConstrRule CreateOrGetStrongestConstr()
		{
			IDataConstrRule l = GetStrongestConstr();
			if (l == null)
			{
				l = DataConstrRules.AddNew(true);
				l.ConstrLevel.Set(0);
			}
			return l;
		}

		/// <summary>
		/// The smallest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
		/// </summary>
		public ILimitValueVariationPoint StrongestInternalMin
		{
			get
			{
				IDataConstrRule l = GetStrongestConstr();
				if (l == null || l.InternalConstrs.Value == null)
					return null;
				return l.InternalConstrs.Value.LowerLimit.Value;
			}
		}

		/// <summary>
		/// The biggest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
		/// </summary>
		public ILimitValueVariationPoint StrongestInternalMax
		{
			get
			{
				IDataConstrRule l = GetStrongestConstr();
				if (l == null || l.InternalConstrs.Value == null)
					return null;
				return l.InternalConstrs.Value.UpperLimit.Value;
			}
		}

		/// <summary>
		/// Tries to set the smallest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
		/// </summary>
		public ElementCheckResult TrySetStrongestInternalMin(string value)
		{
			var result = CheckIsWriteable();
			if (!result)
				return result;
			IDataConstrRule l = CreateOrGetStrongestConstr();

			if (!string.IsNullOrEmpty(value))
			{
				if (l.InternalConstrs.Value == null)
					l.InternalConstrs.SetNew(true);
				if (l.InternalConstrs.Value.LowerLimit.Value == null)
					l.InternalConstrs.Value.LowerLimit.SetNew(true);
				return l.InternalConstrs.Value.LowerLimit.Value.TrySetReadableContent(value);
			}

			// The internal range object is removed as a whole once both of its limits would be
			// gone.
			if (l.InternalConstrs.Value != null)
				if (l.InternalConstrs.Value.LowerLimit.Value != null)
					if (l.InternalConstrs.Value.UpperLimit.Value == null)
						return l.InternalConstrs.TryClear();
					else
						return l.InternalConstrs.Value.LowerLimit.TryClear();

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Tries to set the biggest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
		/// </summary>
		public ElementCheckResult TrySetStrongestInternalMax(string value)
		{
			var result = CheckIsWriteable();
			if (!result)
				return result;
			IDataConstrRule l = CreateOrGetStrongestConstr();

			if (!string.IsNullOrEmpty(value))
			{
				if (l.InternalConstrs.Value == null)
					l.InternalConstrs.SetNew(true);
				if (l.InternalConstrs.Value.UpperLimit.Value == null)
					l.InternalConstrs.Value.UpperLimit.SetNew(true);
				return l.InternalConstrs.Value.UpperLimit.Value.TrySetReadableContent(value);
			}

			// Same as above with the roles swapped: the range object is removed only when the
			// lower limit is absent too.
			if (l.InternalConstrs.Value != null)
				if (l.InternalConstrs.Value.UpperLimit.Value != null)
					if (l.InternalConstrs.Value.LowerLimit.Value == null)
						return l.InternalConstrs.TryClear();
					else
						return l.InternalConstrs.Value.UpperLimit.TryClear();

			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Without a scaling, or without a computable value, the value is passed through unchanged.
		/// </summary>
		static double? ResultingStrongestPhysical(ILimitValueVariationPoint limit, ICompuMethod scaling)
		{
			var inp = limit == null ? null : limit.CalculatedValue();
			if (inp != null && scaling != null)
				return ((CompuMethod)scaling).ComputeInternalToPhys(inp);
			return inp;
		}

		static double? ResultingStrongestInternal(ILimitValueVariationPoint limit, ICompuMethod scaling)
		{
			var inp = limit == null ? null : limit.CalculatedValue();
			if (inp != null && scaling != null)
				return scaling.ComputePhysToInternal(inp);
			return inp;
		}

		/// <summary>
		/// The resulting smallest physical value for the constraint of a data type.
		/// </summary>
		public double? ResultingStrongestPhysMin(ICompuMethod scaling)
		{
			// An explicit physical limit takes precedence. Only when it is missing is the internal
			// limit converted.
			ILimitValueVariationPoint limit = StrongestPhysMin;
			if (limit != null)
				return limit.CalculatedValue();
			limit = StrongestInternalMin;
			return ResultingStrongestPhysical(limit, scaling);
		}

		/// <summary>
		/// The resulting biggest physical value for the constraint of a data type.
		/// </summary>
		public double? ResultingStrongestPhysMax(ICompuMethod scaling)
		{
			ILimitValueVariationPoint limit = StrongestPhysMax;
			if (limit != null)
				return limit.CalculatedValue();
			limit = StrongestInternalMax;
			return ResultingStrongestPhysical(limit, scaling);
		}

		/// <summary>
		/// The resulting smallest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
		/// </summary>
		public double? ResultingStrongestInternalMin(ICompuMethod scaling)
		{
			// An explicit internal limit takes precedence. Only when it is missing is the physical
			// limit converted.
			ILimitValueVariationPoint limit = StrongestInternalMin;
			if (limit != null)
				return limit.CalculatedValue();
			limit = StrongestPhysMin;
			return ResultingStrongestInternal(limit, scaling);
		}

		/// <summary>
		/// The resulting biggest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
		/// </summary>
		public double? ResultingStrongestInternalMax(ICompuMethod scaling)
		{
			ILimitValueVariationPoint limit = StrongestInternalMax;
			if (limit != null)
				return limit.CalculatedValue();
			limit = StrongestPhysMax;
			return ResultingStrongestInternal(limit, scaling);
		}

		/// <summary>
		/// Compares the given value against the data constraint and returns true if the value is in the range of
		/// the data constraint measured on the internal level.
		/// </summary>
		public bool IsInsideResultingStrongestInternal(double value, ICompuMethod scaling)
		{
			ILimitValueVariationPoint phyMin = StrongestInternalMin;
			ILimitValueVariationPoint phyMax = StrongestInternalMax;
			if (phyMin != null && phyMin.CalculatedValue() != null &&
				phyMax != null && phyMax.CalculatedValue() != null)
			{
				double dmin = phyMin.CalculatedValue().Value;
				double dmax = phyMax.CalculatedValue().Value;
				// A value exactly on a bound counts as inside unless that bound is open. Example:
				// with [0..10), the value 0 is inside and 10 is outside.
				if (dmin == value)
					return phyMin.IntervalType.Value != IntervalTypeEnum.OPEN;
				if (dmax == value)
					return phyMax.IntervalType.Value != IntervalTypeEnum.OPEN;
				return dmin < value && value < dmax;
			}

			// Falls back to the physical limits converted through the scaling. The open/closed
			// flags are taken from the physical limits.
			phyMin = StrongestPhysMin;
			phyMax = StrongestPhysMax;
			if (phyMin != null && phyMax != null)
			{
				double? imin = ResultingStrongestInternal(phyMin, scaling);
				double? imax = ResultingStrongestInternal(phyMax, scaling);
				if (imin != null && imax != null)
				{
					double dmin = imin.Value;
					double dmax = imax.Value;
					if (dmin == value)
						return phyMin.IntervalType.Value != IntervalTypeEnum.OPEN;
					if (dmax == value)
						return phyMax.IntervalType.Value != IntervalTypeEnum.OPEN;
					return dmin < value && value < dmax;
				}
			}
			// Returns false when no complete range can be determined, so a missing constraint
			// never accepts a value.
			return false;
		}

		/// <summary>
		/// Compares this constraint to an other and returns true if the data constraints are compatible. The value can be
		/// used as sender-receiver-property and sends into result one or more messages explaining the incompatibility.
		/// </summary>
		public bool CheckIsCompatible(IDataConstr receiver, IList<RawMessage> result, ICompuMethod scaling,
			bool receiverNeedsRounding, bool bidirectional)
		{
			// Returns true when both sides are the same constraint. A missing receiver passes,
			// except for bidirectional data.
			if (this == receiver)
				return true;
			if (receiver == null)
			{
				if (bidirectional)
				{
					if(result != null)
						result.Add(SoftwareSystemsMessages.BidirectionalMissingDataConstrMessage());
					return false;
				}
				return true;
			}

			// Both constraints are checked before comparing. This guarantees a rule exists on each
			// side and that every present limit has a valid value, so the GatherValues calls below
			// can read .Value without a null check.
			var res = CheckThisCompletenessAndFormulas() && receiver.CheckThisCompletenessAndFormulas();
			if (!res)
			{
				if (result != null)
					result.Add(res.Message);
				return false;
			}

			IDataConstrRule sender = GetStrongestConstr();
			// This cast assumes every IDataConstr passed in is a DataConstr.
			IDataConstrRule recver = ((DataConstr)receiver).GetStrongestConstr();

			// if all of physical is given for sender and receiver
			if (sender.PhysConstrs.Value != null && recver.PhysConstrs.Value != null)
			{
				double l;
				double u;
				bool clc;
				bool cuc;
				GatherValues(sender.PhysConstrs.Value, out l, out u, out clc, out cuc);
				double lr;
				double ur;
				bool clr;
				bool cur;
				GatherValues(recver.PhysConstrs.Value, out lr, out ur, out clr, out cur);
				if (bidirectional)
				{
					// With bidirectional data both ends can send, so both bounds and both
					// open/closed flags must match exactly; inclusion alone is not enough.
					if (l != lr || u != ur || clc != clr || cuc != cur)
					{
						if (result != null)
							result.Add(SoftwareSystemsMessages.PhysicalConstrDiffersMessage(
								ReadableString(l, clc, u, cuc), ReadableString(lr, clr, ur, cur)));
						return false;
					}
				}
				else
				{
					// Inclusion test: the sender range must lie inside the receiver range, and a
					// closed sender bound cannot meet an open receiver bound at the same value.
					// Example: sender [0..10] against receiver (0..10] fails on the lower bound,
					// while sender (0..10] against receiver [0..10] passes.
					if (l == lr && clc && !clr
						|| u == ur && cuc && !cur
						|| l < lr || u > ur)
					{
						if (result != null)
							result.Add(SoftwareSystemsMessages.PhysicalSenderBiggerThanReceiverMessage(
								ReadableString(l, clc, u, cuc), ReadableString(lr, clr, ur, cur)));
						return false;
					}
				}
			}
			// if all of internal is given for sender and receiver
			if (sender.InternalConstrs.Value != null && recver.InternalConstrs.Value != null)
			{
				double l;
				double u;
				bool clc;
				bool cuc;
				GatherValues(sender.InternalConstrs.Value, out l, out u, out clc, out cuc);
				double lr;
				double ur;
				bool clr;
				bool cur;
				GatherValues(recver.InternalConstrs.Value, out lr, out ur, out clr, out cur);
				if (bidirectional)
				{
					if (l != lr || u != ur || clc != clr || cuc != cur)
					{
						if (result != null)
							result.Add(SoftwareSystemsMessages.InternalConstrDiffersMessage(
								ReadableString(l, clc, u, cuc), ReadableString(lr, clr, ur, cur)));
						return false;
					}
				}
				else
				{
					// Same inclusion rule as for the physical ranges, applied to the raw internal
					// values.
					if (l == lr && clc && !clr
						|| u == ur && cuc && !cur
						|| l < lr || u > ur)
					{
						if (result != null)
							result.Add(SoftwareSystemsMessages.InternalSenderBiggerThanReceiverMessage(
								ReadableString(l, clc, u, cuc), ReadableString(lr, clr, ur, cur)));
						return false;
					}
				}
			}
			// if one is internal and the other physical
			if ((sender.InternalConstrs.Value == null && sender.PhysConstrs.Value != null &&
				recver.InternalConstrs.Value != null && recver.PhysConstrs.Value == null) ||
				(sender.InternalConstrs.Value != null && sender.PhysConstrs.Value == null &&
				recver.InternalConstrs.Value == null && recver.PhysConstrs.Value != null))
			{
				double l;
				double u;
				double lr;
				double ur;
				bool clc;
				bool cuc;
				bool clr;
				bool cur;
				if (sender.InternalConstrs.Value != null)
				{
					GatherValues(sender.InternalConstrs.Value, out l, out u, out clc, out cuc);
					GatherValues(recver.PhysConstrs.Value, out lr, out ur, out clr, out cur);
					// The receiver's physical range is converted, so in the messages below the
					// receiver pair comes first.
					ConvertToInternal(scaling, ref lr, ref ur);
				}
				else
				{
					GatherValues(sender.PhysConstrs.Value, out l, out u, out clc, out cuc);
					GatherValues(recver.InternalConstrs.Value, out lr, out ur, out clr, out cur);
					ConvertToInternal(scaling, ref l, ref u);
					// An integer receiver only ever sees rounded values, so the converted sender
					// bounds are rounded first. Example: a converted range of 0.4..9.6 is compared
					// as 0..10. Math.Round uses banker's rounding, so 2.5 becomes 2.
					if (receiverNeedsRounding)
					{
						l = Math.Round(l);
						u = Math.Round(u);
					}
				}

				if(bidirectional)
				{
					if (l != lr || u != ur || clc != clr || cuc != cur)
					{
						if (sender.InternalConstrs.Value != null)
						{
							if(result != null)
								result.Add(SoftwareSystemsMessages.ComputedConstrDiffersMessage(
                                    ReadableString(lr, clr, ur, cur), ReadableString(l, clc, u, cuc)));
							else
								return false;
						}
						else
						{
							if(result != null)
								result.Add(SoftwareSystemsMessages.ComputedConstrDiffersMessage(
                                    ReadableString(l, clc, u, cuc), ReadableString(lr, clr, ur, cur)));
							else
								return false;
						}
						// When there is a result list the failure is reported through it, so the
						// return value comes from the list count. That count also includes any
						// messages the caller had already added.
						return result == null || result.Count == 0;
					}
				}
				else
				{
					if (l == lr && clc && !clr
						|| u == ur && cuc && !cur
						|| l < lr || u > ur)
					{
						if (sender.InternalConstrs.Value != null)
						{
							if (result != null)
								result.Add(SoftwareSystemsMessages.ComputedSenderBiggerThanReceiverMessage(
                                    ReadableString(lr, clr, ur, cur), ReadableString(l, clc, u, cuc)));
							else
								return false;
						}
						else
						{
							if (result != null)
								result.Add(SoftwareSystemsMessages.ComputedReceiverSmallerThanSenderMessage(
                                    ReadableString(l, clc, u, cuc), ReadableString(lr, clr, ur, cur)));
							else
								return false;
						}
					}
				}
			}
			// When a list is passed, success means the list is still empty, so messages the caller
			// added earlier also make this return false.
			return result == null || result.Count == 0;
		}

		static internal string ReadableString(double lower, bool lc, double upper, bool uc)
		{
			// An infinite bound is always shown as open. Example: a closed lower bound of
			// -Infinity with an upper bound of 5 prints as "(-∞..5]"; the infinity text comes from
			// double.ToString and depends on the current culture.
			string readable = (lc && !double.IsInfinity(lower)) ? "[" : "(";
			readable += lower.ToString();
			readable += "..";
			readable += upper.ToString();
			readable += (uc && !double.IsInfinity(upper)) ? "]" : ")";
			return readable;
		}

		void ConvertToInternal(ICompuMethod scaling, ref double rl, ref double ru)
		{
			if (scaling != null)
			{
				// A bound stays unchanged when the scaling cannot convert it.
				if (scaling.ComputePhysToInternal(rl) != null)
					rl = scaling.ComputePhysToInternal(rl).Value;
				if (scaling.ComputePhysToInternal(ru) != null)
					ru = scaling.ComputePhysToInternal(ru).Value;
			}
		}

		private static void GatherValues(IPhysConstrs constr, out double lower, out double upper,
			out bool lowerClosed, out bool upperClosed)
		{
			// These reads assume CheckThisCompletenessAndFormulas already succeeded, so both
			// limits exist and have values.
			lower = constr.LowerLimit.Value.CalculatedValue().Value;
			upper = constr.UpperLimit.Value.CalculatedValue().Value;
			lowerClosed = !(constr.LowerLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN);
			upperClosed = !(constr.UpperLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN);
		}

		private static void GatherValues(IInternalConstrs constr, out double lower, out double upper,
			out bool lowerClosed, out bool upperClosed)
		{
			lower = constr.LowerLimit.Value.CalculatedValue().Value;
			upper = constr.UpperLimit.Value.CalculatedValue().Value;
			lowerClosed = !(constr.LowerLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN);
			upperClosed = !(constr.UpperLimit.Value.IntervalType.Value == IntervalTypeEnum.OPEN);
		}

		/// <summary>
		/// This is necessary before create for example an event, send or receive command in order to be sure,
		/// that only complete and formulas without an error are compared.
		/// </summary>
		public ElementCheckResult CheckThisCompletenessAndFormulas()
		{
			// Only the strongest rule is validated. Weaker rules are never checked here.
			IDataConstrRule constr = GetStrongestConstr();
			if (constr == null)
				return new ElementCheckResult(() => SoftwareSystemsMessages.IncompleteDatConstrMessage(this),
					()=> new DataConstrException(SoftwareSystemsMessages.IncompleteDatConstrMessage(this)));

			if (constr.InternalConstrs.Value != null)
			{
				var res = constr.InternalConstrs.Value.LowerLimitProxy().CheckValue();
				if (!res)
					return new ElementCheckResult(() => SoftwareSystemsMessages.InvalidInternalLowerLimitMessage(this, res.MessageText),
						() => new DataConstrException(SoftwareSystemsMessages.InvalidInternalLowerLimitMessage(this, res.MessageText)));
				res = constr.InternalConstrs.Value.UpperLimitProxy().CheckValue();
				if (!res)
					return new ElementCheckResult(() => SoftwareSystemsMessages.InvalidInternalUpperLimitMessage(this, res.MessageText),
						() => new DataConstrException(SoftwareSystemsMessages.InvalidInternalUpperLimitMessage(this, res.MessageText)));
			}

			if (constr.PhysConstrs.Value != null)
			{
				var res = constr.PhysConstrs.Value.LowerLimitProxy().CheckValue();
				if (!res)
					return new ElementCheckResult(() => SoftwareSystemsMessages.InvalidPhysLowerLimitMessage(this, res.MessageText),
						() => new DataConstrException(SoftwareSystemsMessages.InvalidPhysLowerLimitMessage(this, res.MessageText)));
				res = constr.PhysConstrs.Value.UpperLimitProxy().CheckValue();
				if (!res)
					return new ElementCheckResult(() => SoftwareSystemsMessages.InvalidPhysUpperLimitMessage(this, res.MessageText),
						() => new DataConstrException(SoftwareSystemsMessages.InvalidPhysUpperLimitMessage(this, res.MessageText)));
			}
			return ElementCheckResult.Empty;
		}
	}
}
