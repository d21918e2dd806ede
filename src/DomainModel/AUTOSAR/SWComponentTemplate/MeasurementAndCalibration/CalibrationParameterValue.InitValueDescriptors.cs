using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
  public partial class CalibrationParameterValue {
    
    [GeneratedCode("AR", "")]
    [DataContract]
    internal class ApplInitValueDescriptor : PropertyDescriptor<IValueSpecification,ValueSpecification>, CalibrationParameterValueDescriptors.IApplInitValueDescriptor {
      
      #region Overwritten from PropertyDescriptor
      
      /// <summary>
      /// Getter for the types that may be created directly with GetCreateable. Only use "New...Class" to create something.
      /// </summary>
      /// <value>
      /// An instance of IEnumerable&lt;ICreationDelegate&gt;.
      /// </value>
      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => this.SetNewApplicationAssocMapValueSpecification(false), CheckSetNewApplicationAssocMapValueSpecification);
          yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => this.SetNewApplicationRuleBasedValueSpecification(false), CheckSetNewApplicationRuleBasedValueSpecification);
          yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => this.SetNewApplicationValueSpecification(false), CheckSetNewApplicationValueSpecification);
          yield return new CreationDelegate(typeof(IArrayValueSpecification), () => this.SetNewArrayValueSpecification(false), CheckSetNewArrayValueSpecification);
          yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => this.SetNewCompositeRuleBasedValueSpecification(false), CheckSetNewCompositeRuleBasedValueSpecification);
          yield return new CreationDelegate(typeof(IConstantReference), () => this.SetNewConstantReference(false), CheckSetNewConstantReference);
          yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => this.SetNewNotAvailableValueSpecification(false), CheckSetNewNotAvailableValueSpecification);
          yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => this.SetNewNumericalRuleBasedValueSpecification(false), CheckSetNewNumericalRuleBasedValueSpecification);
          yield return new CreationDelegate(typeof(INumericalValueSpecification), () => this.SetNewNumericalValueSpecification(false), CheckSetNewNumericalValueSpecification);
          yield return new CreationDelegate(typeof(IRecordValueSpecification), () => this.SetNewRecordValueSpecification(false), CheckSetNewRecordValueSpecification);
          yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => this.SetNewReferenceValueSpecification(false), CheckSetNewReferenceValueSpecification);
          yield return new CreationDelegate(typeof(ITextValueSpecification), () => this.SetNewTextValueSpecification(false), CheckSetNewTextValueSpecification);
        }
      }
      #endregion
      #region Creation
      [GeneratedCode("AR", "")]
      public  IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ApplicationAssocMapValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ApplicationRuleBasedValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ApplicationValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewApplicationValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out IArrayValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ArrayValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewArrayValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new CompositeRuleBasedValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IConstantReference SetNewConstantReference(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out IConstantReference value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ConstantReference((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewConstantReference()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new NotAvailableValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewNotAvailableValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new NumericalRuleBasedValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new NumericalValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewNumericalValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out IRecordValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new RecordValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewRecordValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ReferenceValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewReferenceValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out ITextValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new TextValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewTextValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      #endregion
    }
    
    [GeneratedCode("AR", "")]
    [DataContract]
    internal class ImplInitValueDescriptor : PropertyDescriptor<IValueSpecification,ValueSpecification>, CalibrationParameterValueDescriptors.IImplInitValueDescriptor {
      
      #region Overwritten from PropertyDescriptor
      
      /// <summary>
      /// Getter for the types that may be created directly with GetCreateable. Only use "New...Class" to create something.
      /// </summary>
      /// <value>
      /// An instance of IEnumerable&lt;ICreationDelegate&gt;.
      /// </value>
      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => this.SetNewApplicationAssocMapValueSpecification(false), CheckSetNewApplicationAssocMapValueSpecification);
          yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => this.SetNewApplicationRuleBasedValueSpecification(false), CheckSetNewApplicationRuleBasedValueSpecification);
          yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => this.SetNewApplicationValueSpecification(false), CheckSetNewApplicationValueSpecification);
          yield return new CreationDelegate(typeof(IArrayValueSpecification), () => this.SetNewArrayValueSpecification(false), CheckSetNewArrayValueSpecification);
          yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => this.SetNewCompositeRuleBasedValueSpecification(false), CheckSetNewCompositeRuleBasedValueSpecification);
          yield return new CreationDelegate(typeof(IConstantReference), () => this.SetNewConstantReference(false), CheckSetNewConstantReference);
          yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => this.SetNewNotAvailableValueSpecification(false), CheckSetNewNotAvailableValueSpecification);
          yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => this.SetNewNumericalRuleBasedValueSpecification(false), CheckSetNewNumericalRuleBasedValueSpecification);
          yield return new CreationDelegate(typeof(INumericalValueSpecification), () => this.SetNewNumericalValueSpecification(false), CheckSetNewNumericalValueSpecification);
          yield return new CreationDelegate(typeof(IRecordValueSpecification), () => this.SetNewRecordValueSpecification(false), CheckSetNewRecordValueSpecification);
          yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => this.SetNewReferenceValueSpecification(false), CheckSetNewReferenceValueSpecification);
          yield return new CreationDelegate(typeof(ITextValueSpecification), () => this.SetNewTextValueSpecification(false), CheckSetNewTextValueSpecification);
        }
      }
      #endregion
      #region Creation
      [GeneratedCode("AR", "")]
      public  IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ApplicationAssocMapValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ApplicationRuleBasedValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ApplicationValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewApplicationValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out IArrayValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ArrayValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewArrayValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new CompositeRuleBasedValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IConstantReference SetNewConstantReference(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out IConstantReference value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ConstantReference((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewConstantReference()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new NotAvailableValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewNotAvailableValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new NumericalRuleBasedValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new NumericalValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewNumericalValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out IRecordValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new RecordValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewRecordValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new ReferenceValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewReferenceValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      
      [GeneratedCode("AR", "")]
      public  ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out ITextValueSpecification value, configure));
        return value;
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
      {
        return TrySetNewGeneric(() => new TextValueSpecification((BaseElement)((CalibrationParameterValue)this.Owner)), null, out value, configure);
      }
      
      [GeneratedCode("AR", "")]
      public  ElementCheckResult CheckSetNewTextValueSpecification()
      {
        return this.CheckSetNewGeneric(null);
      }
      #endregion
    }
  }
}
