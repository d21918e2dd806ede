using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;



namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
  [ContextID(101, 0x2bc, 0x147)]
  [DataContract(IsReference=true)]
  public partial class CalibrationParameterValue : ARObject, ICalibrationParameterValue {
    /// <summary>
    /// Returns a proxy object viewing the given implementation init value as 
    /// <see cref="IConstantValueHelper" /> in a refactoring safe way.
    /// GetValueSpecificationProxy works with the same idea of refactoring safety, 
    /// but is more complex. It is no problem to use the simple ImplInitValue property 
    /// directly, once, we want to write a value.
    /// </summary>
    public SoftwareSystemHelper.IConstantValueHelper GetImplInitValueProxy()
    {
      return new Utility.CommonStructure.Constants.ConstantValueHelper(this.ImplInitValue);
    }
    /// <summary>
    /// Returns a proxy object viewing the given applicational init value as 
    /// <see cref="IConstantValueHelper" /> in a refactoring safe way.
    /// </summary>
    /// <remarks>
    /// GetValueSpecificationProxy works with the same idea of refactoring safety, but is more complex. 
    /// It is no problem to use the simple ApplInitValue property directly, once, we want to write a value.
    /// </remarks>
    public SoftwareSystemHelper.IConstantValueHelper GetApplInitValueProxy()
    {
      return new Utility.CommonStructure.Constants.ConstantValueHelper(this.ApplInitValue);
    }

    /// <summary>
    /// Creates a new element below the given owner.
    /// </summary>
    /// <param name="owner">The owner of the new element.</param>
    [GeneratedCode("AR", "")]
    public CalibrationParameterValue(BaseElement owner) : base(owner)
    {
    }

    /// <summary>
    /// Creates a copy of the given source element below the new owner.
    /// </summary>
    /// <param name="source">The element to copy.</param>
    /// <param name="newOwner">The owner of the copy.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    [GeneratedCode("AR", "")]
    protected CalibrationParameterValue(CalibrationParameterValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((ARObject)source, newOwner, copyProtocol)
    {
    }
  }
}
