using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;

[DataContract(IsReference = true)]
[ContextID(101, 700, 392)]
public abstract class CompuContent : ARObject, ICompuContent, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
{
	[GeneratedCode("AR", "")]
	public CompuContent(BaseElement owner)
		: base(owner)
	{
	}

	[GeneratedCode("AR", "")]
	protected CompuContent(CompuContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
	{
	}
}
