namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
using System;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

    public partial interface IInternalConstrs : 
            IARObject,
            IEntityInRootAutosar
    {
      
      [GeneratedCode("AR", "")]
      torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IDoubleFormula LowerLimitProxy();
      
      [GeneratedCode("AR", "")]
      torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IDoubleFormula UpperLimitProxy();
      
      [GeneratedCode("AR", "")]
      string ReadableString();
      
      [GeneratedCode("AR", "")]
      ICreateablePropertyDescriptor<ILimitValueVariationPoint> LowerLimit {
        get;
      }
      
      [GeneratedCode("AR", "")]
      ICreateablePropertyDescriptor<ILimitValueVariationPoint> UpperLimit {
        get;
      }
      
      [GeneratedCode("AR", "")]
      ICreateableListDescriptor<IScaleConstr> ScaleConstrs {
        get;
      }
      
      [GeneratedCode("AR", "")]
      IPrimitiveDescriptor<System.Nullable<double>> MaxGradient {
        get;
      }
      
      [GeneratedCode("AR", "")]
      IPrimitiveDescriptor<System.Nullable<double>> MaxDiff {
        get;
      }
      
      [GeneratedCode("AR", "")]
      IPrimitiveDescriptor<MonotonyEnum> Monotony {
        get;
      }
      
    }
}
