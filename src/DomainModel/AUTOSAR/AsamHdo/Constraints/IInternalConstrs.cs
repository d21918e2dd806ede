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
      
#if STATIC_INTERFACE_MEMBERS // net48 cannot hold a static interface member; InternalConstrs holds LowerLimitStatic
      [GeneratedCode("AR", "")]
      static IPropertyDescriptorStatic LowerLimitStatic {
        get;
      }
#endif
      
      [GeneratedCode("AR", "")]
      ICreateablePropertyDescriptor<ILimitValueVariationPoint> UpperLimit {
        get;
      }
      
#if STATIC_INTERFACE_MEMBERS // net48 cannot hold a static interface member; InternalConstrs holds UpperLimitStatic
      [GeneratedCode("AR", "")]
      static IPropertyDescriptorStatic UpperLimitStatic {
        get;
      }
#endif
      
      [GeneratedCode("AR", "")]
      ICreateableListDescriptor<IScaleConstr> ScaleConstrs {
        get;
      }
      
#if STATIC_INTERFACE_MEMBERS // net48 cannot hold a static interface member; InternalConstrs holds ScaleConstrsStatic
      [GeneratedCode("AR", "")]
      static IListDescriptorStatic ScaleConstrsStatic {
        get;
      }
#endif
      
      [GeneratedCode("AR", "")]
      IPrimitiveDescriptor<System.Nullable<double>> MaxGradient {
        get;
      }
      
#if STATIC_INTERFACE_MEMBERS // net48 cannot hold a static interface member; InternalConstrs holds MaxGradientStatic
      [GeneratedCode("AR", "")]
      static IPrimitiveDescriptorStatic MaxGradientStatic {
        get;
      }
#endif
      
      [GeneratedCode("AR", "")]
      IPrimitiveDescriptor<System.Nullable<double>> MaxDiff {
        get;
      }
      
#if STATIC_INTERFACE_MEMBERS // net48 cannot hold a static interface member; InternalConstrs holds MaxDiffStatic
      [GeneratedCode("AR", "")]
      static IPrimitiveDescriptorStatic MaxDiffStatic {
        get;
      }
#endif
      
      [GeneratedCode("AR", "")]
      IPrimitiveDescriptor<MonotonyEnum> Monotony {
        get;
      }
      
#if STATIC_INTERFACE_MEMBERS // net48 cannot hold a static interface member; InternalConstrs holds MonotonyStatic
      [GeneratedCode("AR", "")]
      static IPrimitiveDescriptorStatic MonotonyStatic {
        get;
      }
#endif
    }
}
