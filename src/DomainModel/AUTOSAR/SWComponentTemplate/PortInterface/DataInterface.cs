#pragma warning disable ARPO001 // Prefer using file-scoped namespaces

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using torneTec.ZalmeRa.Core;
	using System.Runtime.Serialization;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

	/// <summary>
	/// torneTec ZalmeRa Autosar Meta Model: Class torneTec.Sd.DomainModel.Autosar.SwComponentTemplate.PortInterface.DataInterface.
	/// <para>
	/// German:
	/// <br />
	/// Basisklasse aller Schnittstellen, die Daten übertragen.
	/// </para>
	/// <para>
	/// English:
	/// <br />
	/// Base class of all interfaces which do transmit data.
	/// </para>
	/// </summary>
	[DataContract(IsReference = true)]
	[EntityFoundation.FoundationAttributes.ContextID(101, 700, 166)]
	public abstract class DataInterface : PortInterface, IDataInterface
	{
		/// <summary>
		/// torneTec ZalmeRa Autosar Meta Model: Property Accessor for DataInterfaceElement.
		/// <para>
		/// Returns all data prototypes. </para>
		/// </summary>
		public abstract IEnumerable<IAutosarDataPrototype> GetDataInterfaceElements();
		
		public override IEnumerable<IIdentifiable> GetInterfaceElements()
		{
			return this.GetDataInterfaceElements();
		}

		internal virtual HandleInvalidEnum GetInvalidationPolicyForDataPrototype(IVariableDataPrototype dataElement)
		{
			return HandleInvalidEnum.notSet;
		}

		/// <summary>
		/// Gets a value indicating whether compatible with specified interface type.
		/// </summary>
		/// <param name="iface">The interface to compare to.</param>
		/// <param name="result">List of compatibility messages. If there are incompatibilities, each message describes a reason. Ignored if null.</param>
		/// <param name="direction">specify how compatibility shouldbe tested</param>
		/// <param name="mapping">PortInterfaceMapping that specifies the mapping</param>
		/// <param name="portOwner"> owner of the porototype; optional parameter, specify if mapping != null</param>
		/// <param name="rightPortOwner">right portprototype owner; optional parameter, specify if mapping != null</param>
		/// <returns>True if compatible, false otherwise.</returns>
		public override bool CheckCompatible(IPortInterface iface, IList<RawMessage> result, CompatibilityTestDirectionKind direction, IPortInterfaceMapping mapping, ISwComponentType portOwner, ISwComponentType rightPortOwner)
		{
			var csafCS = iface as IDataInterface;
			if (csafCS == null)
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.CompatibleInterfaceTypesError(this, ElementType, iface, iface.ElementType));
				}

				return false;
			}

			if (NonParamSendsToParam(csafCS, result))
			{
				return false;
			}

			if (iface.IsService.Value?.CalculatedValue() != IsService.Value?.CalculatedValue() &&
				(iface.IsService.Value?.CalculatedValue() == true || IsService.Value?.CalculatedValue() == true))
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.ServicePropertyNotEqualMessage(this, iface));
				}
				else
				{
					return false;
				}
			}

			return this.CheckDataElementCompatibility(iface, csafCS, result, direction, mapping, portOwner, rightPortOwner)
				&& (result == null || result.Count == 0);
		}

		/// <summary>
		/// Checks if this interface is an asynchrounous interface in the manner of the classic architecture.
		/// </summary>
		public override bool IsClassic()
		{
			return true;
		}

		internal protected override void GatherUsedDataPrototypes(HashSet<IAutosarDataPrototype> set)
		{
			foreach (IAutosarDataPrototype dop in this.GetDataInterfaceElements())
				set.Add(dop);
		}

		/// <summary>
		/// Tests if sender/server sends not from within parameter ports to receiver/client in parameter ports
		/// </summary>
		/// <param name="receiver">receiver/client interface wo check compatibility with</param>
		/// <param name="result">result list to append compatibility test results to</param>
		internal protected bool NonParamSendsToParam(IDataInterface receiver, IList<RawMessage> result)
		{
			if (this is not IParameterInterface && receiver is IParameterInterface)
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.NonParamSendsToParamMessage(this.ElementType));
				}

				return true;
			}

			return false;
		}

		private bool CheckDataElementCompatibility(IPortInterface iface, IDataInterface cs, IList<RawMessage> result, CompatibilityTestDirectionKind direction, IPortInterfaceMapping mapping, ISwComponentType portOwner, ISwComponentType rightPortOwner)
		{
			var compatibleInterfaceElementFound = false;
			foreach (var elm in cs.GetDataInterfaceElements())
			{
				var equ = this.TryGetMatchingElement(elm, mapping);
				if (equ == null)
				{
					if (direction == CompatibilityTestDirectionKind.Both || mapping != null)
						continue;
					if (result != null)
					{
						result.Add(SoftwareSystemsMessages.NoMatchingDataElementFoundMessage(cs, elm));
						continue;
					}

					return false;
				}

				foreach (var pair in equ)
				{
					if (pair.Item1 is IAutosarDataPrototype dataPrototype)
					{
						if (!this.CheckInvalidationPolicyCompatibility(result, elm, dataPrototype, cs) && result == null)
						{
							return false;
						}

						compatibleInterfaceElementFound = true;
						if (!dataPrototype.CheckIsCompatible(elm, result, direction != CompatibilityTestDirectionKind.First && pair.Item2 == null, pair.Item2 as IDataPrototypeMapping, portOwner, rightPortOwner)
							&& result == null)
						{
							return false;
						}
					}
				}
			}

			if (!compatibleInterfaceElementFound && direction == CompatibilityTestDirectionKind.Both && cs.GetDataInterfaceElements().Any())
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.AtLeastOneMatchingInterfaceElementMessage(this, iface));
				}
				else
				{
					return false;
				}
			}

			if (result != null) return result.Count == 0;
			return true;
		}

		private bool CheckInvalidationPolicyCompatibility(IList<RawMessage> result, IAutosarDataPrototype op, IAutosarDataPrototype match, IDataInterface opInterface)
		{
			var invalidationPolicy = ((DataInterface)opInterface).GetInvalidationPolicyForDataPrototype(op as IVariableDataPrototype);
			var otherInvalidationPolicy = this.GetInvalidationPolicyForDataPrototype(match as IVariableDataPrototype);

			if (invalidationPolicy == HandleInvalidEnum.notSet)
			{
				invalidationPolicy = HandleInvalidEnum.hold;
			}

			if (otherInvalidationPolicy == HandleInvalidEnum.notSet)
			{
				otherInvalidationPolicy = HandleInvalidEnum.hold;
			}

			if (invalidationPolicy != otherInvalidationPolicy)
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.InvalidationPolicyCompatibility(op, match, invalidationPolicy.ToString(), otherInvalidationPolicy.ToString()));
				}
				else
				{
					return false;
				}
			}

			return result == null || result.Count == 0;
		}

		[GeneratedCode("AR", "")]
		public DataInterface(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "DataInterface";
			}
		}

		[GeneratedCode("AR", "")]
		public DataInterface(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected DataInterface(DataInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base((PortInterface)source, newOwner, copyProtocol)
		{
		}
	}
}
