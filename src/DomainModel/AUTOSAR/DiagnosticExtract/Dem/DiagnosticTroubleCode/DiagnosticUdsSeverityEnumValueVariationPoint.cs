#pragma warning disable
#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTroubleCode
{
	#region Using directives

	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints;
	#endregion

	/// <summary>
	/// DiagnosticUdsSeverityEnumValueVariationPoint class.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 611)]
	public class DiagnosticUdsSeverityEnumValueVariationPoint : AbstractEnumerationValueVariationPoint, IDiagnosticUdsSeverityEnumValueVariationPoint
	{
		#region Constructors
		[GeneratedCode("AR", "")]
		public DiagnosticUdsSeverityEnumValueVariationPoint(BaseElement owner)
		: base(owner)
		{
		}
	
		[GeneratedCode("AR", "")]
		protected DiagnosticUdsSeverityEnumValueVariationPoint(DiagnosticUdsSeverityEnumValueVariationPoint source, IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region copy mechanism
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		{
			return new DiagnosticUdsSeverityEnumValueVariationPoint(this, newOwner,
				copyProtocol);
		}
		#endregion

	}

}

#pragma warning restore

#pragma warning restore 1591
