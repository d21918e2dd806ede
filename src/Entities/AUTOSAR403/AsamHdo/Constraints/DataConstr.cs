using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using torneTec.ZalmeRa.Core;
using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
	/// <summary>
	/// DataConstr class.
	/// </summary>
	[Persistent]
	[ContextID(101, 700, 365)]
	public class DataConstr : ARElement, IDataConstr
	{
		#region Implementation of IDataConstr

		#region PhysMin, PhysMax, InternalMin and InternalMax access

		#region IDataConstr

		/// <summary>
		/// Gets the strongest physical lower limit. This is the lower limit of the 
		/// PhysConstrs in the DataConstrRules that has the highest ConstrLevel.
		/// </summary>
		public ILimit StrongestPhysMin
		{
			get
			{
				var dataConstrRule = GetStrongestConstr();
				return (dataConstrRule == null || dataConstrRule.PhysConstrs.Value == null) ? null : dataConstrRule.PhysConstrs.Value.LowerLimit.Value;
			}
		}

		/// <summary>
		/// Returns null when DataConstrRules is empty, and otherwise always returns a rule. Every
		/// getter and setter below goes through this selection, so reads and writes always reach
		/// the same rule.
		/// </summary>
		IDataConstrRule GetStrongestConstr()
		{
			IDataConstrRule strongestConstr = null;
			foreach (var dataConstrRule in DataConstrRules)
			{
				if (strongestConstr == null)
				{
					strongestConstr = dataConstrRule;
				}
				else
				{
					var pConstr = strongestConstr.ConstrLevel.Value;
					var nConstr = dataConstrRule.ConstrLevel.Value;
					// A lower ConstrLevel replaces the current pick, so "strongest" here means the
					// smallest level. If either level is null, the current pick stays. On equal
					// levels the first rule in list order wins. The pick happens only when the
					// comparison is true, and a lifted comparison is false when either side is
					// null, so the null checks after it never change the outcome.
					if (pConstr > nConstr && pConstr != null && nConstr != null)
						strongestConstr = dataConstrRule;
				}
			}
			return strongestConstr;
		}

		/// <summary>
		/// Gets the strongest physical upper limit. This is the upper limit of the 
		/// PhysConstrs in the DataConstrRules that has the highest ConstrLevel.
		/// </summary>
		public ILimit StrongestPhysMax
		{
			get
			{
				var dataConstrRule = GetStrongestConstr();
				return (dataConstrRule == null || dataConstrRule.PhysConstrs.Value == null) ? null : dataConstrRule.PhysConstrs.Value.UpperLimit.Value;
			}
		}

		/// <summary>
		/// Sets the physical lower limit of the PhysConstrs in the DataConstrRule
		/// that has the highest ConstrLevel.
		/// </summary>
		/// <param name="value">The new lower limit value.</param>
		/// <returns></returns>
		public ElementCheckResult TrySetStrongestPhysMin(string value)
		{
			// A read-only element is refused before anything is created. On that path no rule or
			// constraint object is added as a side effect.
			var watch = CheckIsWriteable();
			if (!watch)
				return watch;
			// The rule that is written is the same one the getters read. When no rules exist, a
			// new level-0 rule is added first.
			var dataConstrRule = CreateOrGetStrongestConstr();
			if (dataConstrRule.PhysConstrs.Value == null)
				dataConstrRule.PhysConstrs.SetNew();
			if (dataConstrRule.PhysConstrs.Value.LowerLimit.Value == null)
				dataConstrRule.PhysConstrs.Value.LowerLimit.SetNew();
			return dataConstrRule.PhysConstrs.Value.LowerLimitProxy().TrySetReadableContent(value);
		}

		/// <summary>
		/// Sets the physical upper limit of the PhysConstrs in the DataConstrRule
		/// that has the highest ConstrLevel.
		/// </summary>
		/// <param name="value">The new upper limit value.</param>
		/// <returns></returns>
		public ElementCheckResult TrySetStrongestPhysMax(string value)
		{
			var watch = CheckIsWriteable();
			if (!watch)
				return watch;
			var dataConstrRule = CreateOrGetStrongestConstr();
			if (dataConstrRule.PhysConstrs.Value == null)
				dataConstrRule.PhysConstrs.SetNew();
			// The upper limit is created here if it is absent before the proxy writes into it.
			// TrySetStrongestPhysMin has the same step for its lower limit.
			if (dataConstrRule.PhysConstrs.Value.UpperLimit.Value == null)
				dataConstrRule.PhysConstrs.Value.UpperLimit.SetNew();
			return dataConstrRule.PhysConstrs.Value.UpperLimitProxy().TrySetReadableContent(value);
		}

		/// <summary>
		/// Setters never return without a rule to write into. On an empty list one rule is added
		/// with ConstrLevel 0, and GetStrongestConstr then picks that rule on later reads.
		/// </summary>
		IDataConstrRule CreateOrGetStrongestConstr()
		{
			var strongestConstr = GetStrongestConstr();
			if (strongestConstr == null)
			{
				strongestConstr = this.DataConstrRules.AddNew();
				strongestConstr.ConstrLevel.Set(0);
			}
			return strongestConstr;
		}

		/// <summary>
		/// Gets the strongest internal lower limit. This is the lower limit of the 
		/// InternalConstrs in the DataConstrRules that has the highest ConstrLevel.
		/// </summary>
		public ILimit StrongestInternalMin
		{
			get
			{
				var dataConstrRule = GetStrongestConstr();
				return (dataConstrRule == null || dataConstrRule.InternalConstrs.Value == null) ? null : dataConstrRule.InternalConstrs.Value.LowerLimit.Value;
			}
		}

		/// <summary>
		/// Gets the strongest internal upper limit. This is the upper limit of the 
		/// InternalConstrs in the DataConstrRules that has the highest ConstrLevel.
		/// </summary>
		public ILimit StrongestInternalMax
		{
			get
			{
				var dataConstrRule = GetStrongestConstr();
				return (dataConstrRule == null || dataConstrRule.InternalConstrs.Value == null) ? null : dataConstrRule.InternalConstrs.Value.UpperLimit.Value;
			}
		}

		/// <summary>
		/// Sets the internal lower limit of the InternalConstrs in the DataConstrRule
		/// that has the highest ConstrLevel.
		/// </summary>
		/// <param name="value">The new lower limit value.</param>
		/// <returns></returns>
		public ElementCheckResult TrySetStrongestInternalMin(string value)
		{
			var watch = CheckIsWriteable();
			if (!watch)
				return watch;
			var dataConstrRule = CreateOrGetStrongestConstr();
			if (dataConstrRule.InternalConstrs.Value == null)
				dataConstrRule.InternalConstrs.SetNew();
			// The limit is created before the proxy writes into it. Otherwise a newly created
			// InternalConstrs would have no limit to hold the content.
			if (dataConstrRule.InternalConstrs.Value.LowerLimit.Value == null)
				dataConstrRule.InternalConstrs.Value.LowerLimit.SetNew();
			return dataConstrRule.InternalConstrs.Value.LowerLimitProxy().TrySetReadableContent(value);
		}

		/// <summary>
		/// Sets the internal upper limit of the InternalConstrs in the DataConstrRule
		/// that has the highest ConstrLevel.
		/// </summary>
		/// <param name="value">The new upper limit value.</param>
		/// <returns></returns>
		public ElementCheckResult TrySetStrongestInternalMax(string value)
		{
			var watch = CheckIsWriteable();
			if (!watch)
				return watch;
			var dataConstrRule = CreateOrGetStrongestConstr();
			if (dataConstrRule.InternalConstrs.Value == null)
				dataConstrRule.InternalConstrs.SetNew();
			if (dataConstrRule.InternalConstrs.Value.UpperLimit.Value == null)
				dataConstrRule.InternalConstrs.Value.UpperLimit.SetNew();
			return dataConstrRule.InternalConstrs.Value.UpperLimitProxy().TrySetReadableContent(value);
		}

		/// <summary>
		/// Prefers the internal-to-physical conversion, applied forward. The physical-to-internal
		/// conversion is inverted only when no internal-to-physical conversion exists. If the
		/// preferred conversion exists but is not linear, the value comes back unscaled and the
		/// other direction is not tried. Example: with a linear internal-to-physical conversion of
		/// 0.5*x + 10, an internal limit of 40 gives 30.
		/// </summary>
		static double? ResultingStrongestPhysical(ILimit limit, ICompuMethod scaling)
		{
			var value = limit?.CalculatedValue();
			if (value != null && scaling != null)
			{
				if (scaling.CompuInternalToPhysProxy != null)
				{
					if (scaling.CompuInternalToPhysProxy.Kind() == ConversionKind.Linear)
						return ((ILinearConversion)scaling.CompuInternalToPhysProxy).Compute(value.Value);
				}
				else if (scaling.CompuPhysToInternalProxy != null && scaling.CompuPhysToInternalProxy.Kind() == ConversionKind.Linear)
					return ((ILinearConversion)scaling.CompuPhysToInternalProxy).ComputeInverse(value.Value);
			}
			// Reached when the limit is missing, the scaling is null, or no linear conversion
			// applies. The value is then returned as it stands, or null.
			return value;
		}

		/// <summary>
		/// This is the mirror of ResultingStrongestPhysical. It prefers physical-to-internal
		/// applied forward and falls back to inverting internal-to-physical only when
		/// physical-to-internal is absent. Example: inverting 0.5*x + 10 on a physical limit of 30
		/// gives 40.
		/// </summary>
		static double? ResultingStrongestInternal(ILimit limit, ICompuMethod scaling)
		{
			var value = limit?.CalculatedValue();
			if (value != null && scaling != null)
			{
				if (scaling.CompuPhysToInternalProxy != null)
				{
					if (scaling.CompuPhysToInternalProxy.Kind() == ConversionKind.Linear)
						return ((ILinearConversion)scaling.CompuPhysToInternalProxy).Compute(value.Value);
				}
				else if (scaling.CompuInternalToPhysProxy != null && scaling.CompuInternalToPhysProxy.Kind() == ConversionKind.Linear)
					return ((ILinearConversion)scaling.CompuInternalToPhysProxy).ComputeInverse(value.Value);
			}
			return value;
		}

		/// <summary>
		/// Calculates the strongest physical lower limit for data visualization.
		/// </summary>
		/// <param name="scaling">The scaling used to convert internal to physical values or vice versa. May be <c>null</c>, in this case
		/// no scaling is applied.</param>
		/// <returns>The physical lower limit in case <c>StrongestPhysMin</c> is available or the computed physical value (considering the passed <c>scaling</c>) from <c>StrongestInternalMin</c>.</returns>
		public double? ResultingStrongestPhysMin(ICompuMethod scaling)
		{
			// A physical limit that is set wins outright and is never compared against a scaled
			// internal limit.
			ILimit result = StrongestPhysMin;
			if (result != null)
				return result.CalculatedValue();
			result = StrongestInternalMin;
			return ResultingStrongestPhysical(result, scaling);
		}

		/// <summary>
		/// Calculates the strongest physical upper limit for data visualization.
		/// </summary>
		/// <param name="scaling">The scaling used to convert internal to physical values or vice versa. May be <c>null</c>, in this case
		/// no scaling is applied.</param>
		/// <returns>The physical upper limit in case <c>StrongestPhysMax</c> is available or the computed physical value (considering the passed <c>scaling</c>) from <c>StrongestInternalMax</c>.</returns>
		public double? ResultingStrongestPhysMax(ICompuMethod scaling)
		{
			ILimit result = StrongestPhysMax;
			if (result != null)
				return result.CalculatedValue();
			result = StrongestInternalMax;
			return ResultingStrongestPhysical(result, scaling);
		}

		/// <summary>
		/// Calculates the strongest internal lower limit for data visualization.
		/// </summary>
		/// <param name="scaling">The scaling used to convert internal to physical values or vice versa. May be <c>null</c>, in this case
		/// no scaling is applied.</param>
		/// <returns>The internal lower limit in case <c>StrongestInternalMin</c> is available or the computed internal value (considering the passed <c>scaling</c>) from <c>StrongestPhysMin</c>.</returns>
		public double? ResultingStrongestInternalMin(ICompuMethod scaling)
		{
			// An internal limit that is set wins outright. The physical limit is converted only
			// when no internal limit exists.
			ILimit result = StrongestInternalMin;
			if (result != null)
				return result.CalculatedValue();
			result = StrongestPhysMin;
			return ResultingStrongestInternal(result, scaling);
		}

		/// <summary>
		/// Calculates the strongest internal upper limit for data visualization.
		/// </summary>
		/// <param name="scaling">The scaling used to convert internal to physical values or vice versa. May be <c>null</c>, in this case
		/// no scaling is applied.</param>
		/// <returns>The internal upper limit in case <c>StrongestInternalMax</c> is available or the computed internal value (considering the passed <c>scaling</c>) from <c>StrongestPhysMax</c>.</returns>
		public double? ResultingStrongestInternalMax(ICompuMethod scaling)
		{
			ILimit result = StrongestInternalMax;
			if (result != null)
				return result.CalculatedValue();
			result = StrongestPhysMax;
			return ResultingStrongestInternal(result, scaling);
		}

		#endregion // IDataConstr

		#endregion // PhysMin, PhysMax, InternalMin and InternalMax access

		#endregion // Implementation of IDataConstr

		private ICreateableListDescriptor<IDataConstrRule> dataConstrRulesDescriptor;

		private IList<DataConstrRule> dataConstrRules = new List<DataConstrRule>();

		/// <summary>
		/// This constructor exists only for the ORM and is not meant to be called directly.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected DataConstr()
		{
		}

		public DataConstr(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, (string)null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				return "DataConstr";
			}
		}

		public DataConstr(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		protected DataConstr(DataConstr source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		public ICreateableListDescriptor<IDataConstrRule> DataConstrRules
		{
			get
			{
				if (dataConstrRulesDescriptor == null)
				{
					var checks = new CreateableListDescriptor<IDataConstrRule, DataConstrRule>.Checks();
					// The descriptor is built lazily on first access and then cached. Its last two
					// arguments appear to bound the rule list to between 0 and 255 entries.
					dataConstrRulesDescriptor = new CreateableListDescriptor<IDataConstrRule, DataConstrRule>(
						"DataConstrRules",
						this,
						owner => ((DataConstr)owner).dataConstrRules,
						owner => new DataConstrRule((DataConstr)owner),
						checks,
						true,
						(Func<BaseElement, IMixedContentDescriptor>)null,
						0,
						255);
				}
				return dataConstrRulesDescriptor;
			}
		}

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DataConstr(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Rules are cleared before reading, so after a read the list matches the XML and does
			// not keep earlier entries. If the DATA-CONSTR-RULES element is absent, the list ends
			// up empty.
			DataConstrRules.Clear();
			if (reader.IsStartElement("DATA-CONSTR-RULES", reader.NamespaceURI))
			{
				// An empty DATA-CONSTR-RULES element with no attributes is skipped and leaves the
				// list empty. Calling Read on it would move past the parent instead.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
					return;
				}
				reader.Read();
				reader.MoveToContent();
				// Each child becomes a new rule in document order. Order matters because ties in
				// ConstrLevel go to the first rule.
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					var dataConstrRule = (ARObject)DataConstrRules.AddNew();
					dataConstrRule.ReadFromXml(reader);
					// This step advances past the child whether or not the rule's own reader
					// consumed it, so the loop always makes progress.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				XmlReaderHelper.SkipOutToNext(reader);
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The container element is written only when at least one rule exists. ReadFromXml
			// treats a missing container as an empty list, so an empty list survives a round trip.
			if (DataConstrRules.Count > 0)
			{
				writer.WriteStartElement("DATA-CONSTR-RULES");
				foreach (DataConstrRule dataConstrRule in DataConstrRules)
				{
					// The DATA-CONSTR-RULE wrapper is written here, while on read the rule is
					// handed the reader positioned at that element.
					writer.WriteStartElement("DATA-CONSTR-RULE");
					dataConstrRule.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
	}

}
