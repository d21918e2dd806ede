using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
  /// <summary>
  /// The class representation where all special handlings are done due to the UML model.
  /// </summary>
  [DataContract(IsReference = true)]
  public class ParameterProvideComSpec : PPortComSpec, IParameterProvideComSpec
  {

    #region Generated Internal Classes

    #region InitValueDescriptor

    [GeneratedCode("AR", "")]
    [DataContract]
    internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ParameterProvideComSpecDescriptors.IInitValueDescriptor
    {
      #region Generated Collection Object Creation

      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => SetNewApplicationAssocMapValueSpecification(), (CheckSetNewApplicationAssocMapValueSpecification));
          yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => SetNewApplicationRuleBasedValueSpecification(), (CheckSetNewApplicationRuleBasedValueSpecification));
          yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => SetNewApplicationValueSpecification(), (CheckSetNewApplicationValueSpecification));
          yield return new CreationDelegate(typeof(IArrayValueSpecification), () => SetNewArrayValueSpecification(), (CheckSetNewArrayValueSpecification));
          yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => SetNewCompositeRuleBasedValueSpecification(), (CheckSetNewCompositeRuleBasedValueSpecification));
          yield return new CreationDelegate(typeof(IConstantReference), () => SetNewConstantReference(), (CheckSetNewConstantReference));
          yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => SetNewNotAvailableValueSpecification(), (CheckSetNewNotAvailableValueSpecification));
          yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => SetNewNumericalRuleBasedValueSpecification(), (CheckSetNewNumericalRuleBasedValueSpecification));
          yield return new CreationDelegate(typeof(INumericalValueSpecification), () => SetNewNumericalValueSpecification(), (CheckSetNewNumericalValueSpecification));
          yield return new CreationDelegate(typeof(IRecordValueSpecification), () => SetNewRecordValueSpecification(), (CheckSetNewRecordValueSpecification));
          yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => SetNewReferenceValueSpecification(), (CheckSetNewReferenceValueSpecification));
          yield return new CreationDelegate(typeof(ITextValueSpecification), () => SetNewTextValueSpecification(), (CheckSetNewTextValueSpecification));
        }
      }

      /// <summary>
      /// Creates a new ApplicationAssocMapValueSpecification and sets it to the ApplicationAssocMapValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added ApplicationAssocMapValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new ApplicationAssocMapValueSpecification and assigns it to the ApplicationAssocMapValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(() => new ApplicationAssocMapValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new ApplicationAssocMapValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new ApplicationRuleBasedValueSpecification and sets it to the ApplicationRuleBasedValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added ApplicationRuleBasedValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new ApplicationRuleBasedValueSpecification and assigns it to the ApplicationRuleBasedValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(() => new ApplicationRuleBasedValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new ApplicationRuleBasedValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new ApplicationValueSpecification and sets it to the ApplicationValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added ApplicationValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new ApplicationValueSpecification and assigns it to the ApplicationValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(() => new ApplicationValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new ApplicationValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewApplicationValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new ArrayValueSpecification and sets it to the ArrayValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added ArrayValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public IArrayValueSpecification SetNewArrayValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new ArrayValueSpecification and assigns it to the ArrayValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(() => new ArrayValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new ArrayValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewArrayValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new CompositeRuleBasedValueSpecification and sets it to the CompositeRuleBasedValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added CompositeRuleBasedValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new CompositeRuleBasedValueSpecification and assigns it to the CompositeRuleBasedValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(() => new CompositeRuleBasedValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new CompositeRuleBasedValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new ConstantReference and sets it to the ConstantReference property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added ConstantReference</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public IConstantReference SetNewConstantReference(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewConstantReference(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new ConstantReference and assigns it to the ConstantReference property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure=false)
      {
        return TrySetNewGeneric<ConstantReference, IConstantReference>(() => new ConstantReference(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new ConstantReference can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewConstantReference()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new NotAvailableValueSpecification and sets it to the NotAvailableValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added NotAvailableValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new NotAvailableValueSpecification and assigns it to the NotAvailableValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<NotAvailableValueSpecification, INotAvailableValueSpecification>(() => new NotAvailableValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new NotAvailableValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new NumericalRuleBasedValueSpecification and sets it to the NumericalRuleBasedValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added NumericalRuleBasedValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new NumericalRuleBasedValueSpecification and assigns it to the NumericalRuleBasedValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification>(() => new NumericalRuleBasedValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new NumericalRuleBasedValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new NumericalValueSpecification and sets it to the NumericalValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added NumericalValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new NumericalValueSpecification and assigns it to the NumericalValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(() => new NumericalValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new NumericalValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewNumericalValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new RecordValueSpecification and sets it to the RecordValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added RecordValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public IRecordValueSpecification SetNewRecordValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new RecordValueSpecification and assigns it to the RecordValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(() => new RecordValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new RecordValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewRecordValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new ReferenceValueSpecification and sets it to the ReferenceValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added ReferenceValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new ReferenceValueSpecification and assigns it to the ReferenceValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(() => new ReferenceValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new ReferenceValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewReferenceValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      /// <summary>
      /// Creates a new TextValueSpecification and sets it to the TextValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The new created and added TextValueSpecification</returns>
      /// <exception cref="SetException">Setting the element fails</exception>
      [GeneratedCode("AR", "")]
      public ITextValueSpecification SetNewTextValueSpecification(bool configure=false)
      {
        BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out var result, configure));
        return result;
      }

      /// <summary>
      /// Tries to create a new TextValueSpecification and assigns it to the TextValueSpecification property
      /// </summary>
      /// <param name="configure">If true the creation wizard is shown</param>
      /// <returns>The element check result</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure=false)
      {
        return TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(() => new TextValueSpecification(base.Owner), null, out value, configure);
      }

      /// <summary>
      /// Checks if a new TextValueSpecification can be created
      /// </summary>
      /// <returns>True if the type of element is creatable, false otherwise</returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckSetNewTextValueSpecification()
      {
        return CheckSetNewGeneric(null);
      }

      #endregion
    }

    #endregion

    #endregion Generated Internal Classes

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private InitValueDescriptor initValueDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IParameterDataPrototype> parameterRefDescriptor;

    #region GetXyzProxy Methods

    /// <summary>
    /// Get a proxy for <see cref="ParameterProvideComSpecDescriptors.IInitValueDescriptor">InitValue</see>.
    /// </summary>
    /// <returns>A proxy providing access to <see cref="ConstantValueHelper.ValueStatic">ValueStatic</see> of <see cref="ConstantValueHelper">constant value helper</see>.</returns>
    public IConstantValueHelper GetInitValueProxy()
    {
      return new ConstantValueHelper(InitValue);
    }

    #endregion

    #region Methods from IPPortComSpec

    public override IARObject RelatedInterfaceElement()
    {
      return ParameterRef.Value;
    }

    public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
    {
      if (!(interfaceElement is IParameterDataPrototype same))
      {
        return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
      }
      return ParameterRef.TrySet(same);
    }

    public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
    {
      if (this == right)
      {
        return (result == null) || (result.Count == 0);
      }
      if (!(right is ParameterProvideComSpec peer))
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(ElementType, right.ElementType));
        }
        return false;
      }
      if (InitValue.Value != peer.InitValue.Value)
      {
        if (InitValue.Value == null)
        {
          if (result == null)
          {
            return false;
          }
          result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(string.Empty, peer.InitValue.Value.ReadableConstantString()));
        }
        else if (peer.InitValue.Value == null)
        {
          if (result == null)
          {
            return false;
          }
          result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(InitValue.Value.ReadableConstantString(), string.Empty));
        }
        else if (!peer.InitValue.Value.ValueEquals(InitValue.Value))
        {
          if (result == null)
          {
            return false;
          }
          result.Add(SoftwareSystemsMessages.ComSpecCompatibilityInitValue(InitValue.Value.ReadableConstantString(), peer.InitValue.Value.ReadableConstantString()));
        }
      }
      return (result == null) || (result.Count == 0);
    }

    #endregion
    #region Generated Constructors

    /// <summary>
    /// Ctor is only to be used by base class BaseElement!
    /// </summary>
    [GeneratedCode("AR", "")]
    public ParameterProvideComSpec(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// This constructor is used for all copy purposes.
    /// </summary>
    /// <param name="source">Source from which to copy.</param>
    /// <param name="newOwner">Base element which defines the new owner.</param>
    /// <param name="copyProtocol">Copy protocol to use.</param>
    [GeneratedCode("AR", "")]
    protected ParameterProvideComSpec(ParameterProvideComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion Generated Constructors

    #region Properties

    [GeneratedCode("AR", "")]
    public ParameterProvideComSpecDescriptors.IInitValueDescriptor InitValue
    {
      get
      {
        initValueDescriptor = initValueDescriptor ?? new InitValueDescriptor();
        if (!initValueDescriptor.IsInitialized)
        {
          initValueDescriptor.Initialize(this, InitValueStatic, true);
        }
        return initValueDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for this property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic InitValueStatic => ParameterProvideComSpecStatic.InitValue ?? (ParameterProvideComSpecStatic.InitValue = new PropertyDescriptorStatic("InitValue"));

    /// <summary> 
    /// Gets the value(s) of the ParameterRef property
    /// </summary>
    /// <value>The collection of ParameterDataPrototype object</value>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IParameterDataPrototype> ParameterRef
    {
      get
      {
        parameterRefDescriptor = parameterRefDescriptor ?? new ARPropertyDescriptor<IParameterDataPrototype>();
        if (!parameterRefDescriptor.IsInitialized)
        {
          parameterRefDescriptor.Initialize(this, ParameterRefStatic, true);
        }
        return parameterRefDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for this property.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ParameterRefStatic => ParameterProvideComSpecStatic.ParameterRef ?? (ParameterProvideComSpecStatic.ParameterRef = new PropertyDescriptorStatic("ParameterRef"));

    #endregion

    [GeneratedCode("AR", "")]
    #region Public Methods
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ParameterProvideComSpec(this, newOwner, copyProtocol);
    }
    /// <summary>
    /// Fills this object from the xml tree starting at the given node
    /// </summary>
    /// <param name="node">The node to read from</param>
    /// <param name="atElement">Index of element used to store errors in errorList of protocol</param>
    /// <param name="protocol">Read protocol indicating whether split read is active and stores found errors during read</param>
    /// <param name="clearNonSplits">Flag indicating that - by default - unvalid elements should be cleared</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      //Find mainsplitcarrier to be able to compare it to the splitcarrier of Shadow Elements
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement element;
      if (null != (element = node.Element(node.Name.Namespace + "INIT-VALUE")))
      {
        if (null == (element = element.Elements().FirstOrDefault()))
        {
          if (clearNonSplits && InitValue.Value != null)
            InitValue.Clear();
        }
        else
        {
          switch (element.Name.LocalName)
          {
            case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
              if (!(InitValue.Value is ApplicationAssocMapValueSpecification)) InitValue.SetNewApplicationAssocMapValueSpecification(configure: false);

              ((ApplicationAssocMapValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
              if (!(InitValue.Value is ApplicationRuleBasedValueSpecification)) InitValue.SetNewApplicationRuleBasedValueSpecification(configure: false);

              ((ApplicationRuleBasedValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "APPLICATION-VALUE-SPECIFICATION":
              if (!(InitValue.Value is ApplicationValueSpecification)) InitValue.SetNewApplicationValueSpecification(configure: false);

              ((ApplicationValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "ARRAY-VALUE-SPECIFICATION":
              if (!(InitValue.Value is ArrayValueSpecification)) InitValue.SetNewArrayValueSpecification(configure: false);

              ((ArrayValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
              if (!(InitValue.Value is CompositeRuleBasedValueSpecification)) InitValue.SetNewCompositeRuleBasedValueSpecification(configure: false);

              ((CompositeRuleBasedValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "CONSTANT-REFERENCE":
              if (!(InitValue.Value is ConstantReference)) InitValue.SetNewConstantReference(configure: false);

              ((ConstantReference)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "NOT-AVAILABLE-VALUE-SPECIFICATION":
              if (!(InitValue.Value is NotAvailableValueSpecification)) InitValue.SetNewNotAvailableValueSpecification(configure: false);

              ((NotAvailableValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
              if (!(InitValue.Value is NumericalRuleBasedValueSpecification)) InitValue.SetNewNumericalRuleBasedValueSpecification(configure: false);

              ((NumericalRuleBasedValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "NUMERICAL-VALUE-SPECIFICATION":
              if (!(InitValue.Value is NumericalValueSpecification)) InitValue.SetNewNumericalValueSpecification(configure: false);

              ((NumericalValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "RECORD-VALUE-SPECIFICATION":
              if (!(InitValue.Value is RecordValueSpecification)) InitValue.SetNewRecordValueSpecification(configure: false);

              ((RecordValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "REFERENCE-VALUE-SPECIFICATION":
              if (!(InitValue.Value is ReferenceValueSpecification)) InitValue.SetNewReferenceValueSpecification(configure: false);

              ((ReferenceValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;
            case "TEXT-VALUE-SPECIFICATION":
              if (!(InitValue.Value is TextValueSpecification)) InitValue.SetNewTextValueSpecification(configure: false);

              ((TextValueSpecification)InitValue.Value).ReadFromXml(element, ref atElement, protocol);
              break;

          }
        }
      }
      else if (clearNonSplits && InitValue.Value != null)
        InitValue.Clear();

      if (null != (element = node.Element(node.Name.Namespace + "PARAMETER-REF")))
        ParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out string metaType, out string docFragment, out uint? elementId, out string path), metaType, docFragment, elementId, path);
      else if (clearNonSplits && ParameterRef.Value != null)
        ParameterRef.Clear();
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

      splitKeyList = new HashSet<IBaseDescriptor>();
      FillSplitKeyList(splitKeyList);
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (InitValue.Value != null & writeNonSplits)
      {
        writer.WriteStartElement("INIT-VALUE");
        if (InitValue.Value.GetType() == typeof(ApplicationAssocMapValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(ApplicationRuleBasedValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(ApplicationValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(ArrayValueSpecification))
        {
          writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(CompositeRuleBasedValueSpecification))
        {
          writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(ConstantReference))
        {
          writer.WriteStartElement("CONSTANT-REFERENCE");
        }
        else if (InitValue.Value.GetType() == typeof(NotAvailableValueSpecification))
        {
          writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(NumericalRuleBasedValueSpecification))
        {
          writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(NumericalValueSpecification))
        {
          writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(RecordValueSpecification))
        {
          writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(ReferenceValueSpecification))
        {
          writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
        }
        else if (InitValue.Value.GetType() == typeof(TextValueSpecification))
        {
          writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
        }
        InitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      if (!string.IsNullOrEmpty(ParameterRef.AUTOSARReference.ExportInformation.Path))
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ParameterRef)))
          XmlReaderHelper.WriteObjectReference(writer, ParameterRef.AUTOSARReference, "PARAMETER-REF");
    }
    #endregion

    #region Splittable Implementation
    /// <summary>
    /// Descriptor encapsulating list of autosar project files.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
        if (!autosarProjectFileRefsDescriptor.IsInitialized)
        {
          autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
        }
        return autosarProjectFileRefsDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic { get { return ParameterProvideComSpecStatic.AutosarProjectFileRefs ?? (ParameterProvideComSpecStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); } }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    /// <summary>
    /// Property which return the ORProperty which holds the active splitcarrier
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
      get
      {
        activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!activeSplitCarrierRefDescriptor.IsInitialized)
        {
          activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, checkClear: null, checkSet: CheckSetActiveSplitCarrierRef);
        }
        return activeSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic { get { return ParameterProvideComSpecStatic.ActiveSplitCarrierRef ?? (ParameterProvideComSpecStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); } }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    /// <summary>
    /// Property which return the ORProperty which holds the main splitcarrier
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!mainSplitCarrierRefDescriptor.IsInitialized)
        {
          mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, checkClear: null, checkSet: CheckSetMainSplitCarrierRef);
        }
        return mainSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic { get { return ParameterProvideComSpecStatic.MainSplitCarrierRef ?? (ParameterProvideComSpecStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); } }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    /// <summary>
    /// The readable split key descriptor
    /// </summary>
    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    /// <summary>
    /// Property which gets the readable split key
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
    {
      get
      {
        readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
        if (!readableSplitKeyDescriptor.IsInitialized)
        {
          readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
        }
        return readableSplitKeyDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic { get { return ParameterProvideComSpecStatic.ReadableSplitKey ?? (ParameterProvideComSpecStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); } }

    /// <summary>
    /// The uniqueAutosarProjectFileAssignment descriptor
    /// </summary>
    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    /// <summary>
    /// Gets information if this is attached to exactly one SWC and the parent ARPackage of that SWC holds an AutosarProjectFile
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
        if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
        }
        return uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic { get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); } }

    /// <summary>
    /// Returns all referenced autosar project files.
    /// </summary>
    /// <returns>List of referenced  autosar project files.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (AutosarProjectFileRefs.Any() || !IsSplitable)
        return AutosarProjectFileRefs;
      return base.GetAutosarProjectFileRefs();
    }

    /// <summary>
    /// Checks if the autosar primitive is related to exactly one autosar project file.
    /// </summary>
    /// <returns>True if related to exactly one autosar project file, false otherwise.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
    }

    /// <summary>
    /// Checks if if this model element belongs to a given autosar project file.
    /// </summary>
    /// <param name="file">The autosar project file to check.</param>
    /// <returns>True if this model element belongs to the given autosar project file, false otherwise.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return GetAutosarProjectFileRefs().Contains(file);
    }

    /// <summary>
    /// Moves from a source to a target autosar project file.
    /// </summary>
    /// <param name="source">Source autosar project file.</param>
    /// <param name="target">Target autosar project file.</param>
    /// <exception cref="SetException">Thrown, if the move operation resulted in an <see cref="ElementCheckResult" /> diffrent from <see cref="ElementCheckResult.Success"/>.</exception>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// check if this element can be moved to a specific autosar project file.
    /// </summary>
    /// <param name="source">Source autosar project file.</param>
    /// <param name="target">Target autosar project file.</param>
    /// <returns><see cref="ElementCheckResult"/> indicating if the validation was successful and the move operation can be performed.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// Moves this model element only to a specific autosar project file.
    /// </summary>
    /// <param name="target">Target autosar project file.</param>
    /// <exception cref="SetException">Thrown, if the move operation resulted in an <see cref="ElementCheckResult" /> diffrent from <see cref="ElementCheckResult.Success"/>.</exception>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <summary>
    /// Checks if this model element can be moved only to a specific autosar project file.
    /// </summary>
    /// <param name="target">Target autosar project file.</param>
    /// <returns><see cref="ElementCheckResult"/> indicating if the validation was successful and the move operation can be performed.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <summary>
    /// Adds a this model element to a specified autosar project file.
    /// </summary>
    /// <param name="target">Target project file to add this element to.</param>
    /// <exception cref="SetException">Thrown, if the add operation resulted in an <see cref="ElementCheckResult" /> diffrent from <see cref="ElementCheckResult.Success"/>.</exception>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile(this, target);
    }

    /// <summary>
    /// Checks if the this model element can be added to the specified autosar project file.
    /// </summary>
    /// <param name="target">Target project file to add this element to.</param>
    /// <returns><see cref="ElementCheckResult"/> indicating if the validation was successful and the add operation can be performed.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    /// <summary>
    /// Gets the autosar project file which is applicable for a new splittable.
    /// </summary>
    /// <returns>Project file to used for a new model element.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    /// <summary>
    /// Provides the owner splitCarrier
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get { return Owner as ISplitCarrier; }
    }

    /// <summary>
    /// Internal access for setting the AutosarProjectFileRef of DependSWCElementsProxy
    /// </summary>
    /// <param name="target">The AutosarProject File reference to add</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Add(target);
    }

    /// <summary>
    /// Internal access for removing the AutosarProjectFileRef of DependSWCElementsProxy
    /// </summary>
    /// <param name="target">The AutosarProject File reference to remove</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Remove(target);
    }

    /// <summary>
    /// Internal access for getting all AutosarProjectFileRefs of DependSWCElementsProxy
    /// </summary>
    /// <returns>Copied collection of AutosarProjectFileRefs</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return AutosarProjectFileRefs;
    }

    /// <summary>
    /// Initializes the AutosarProjectFileRef collection with the AutosarProjectFileRef of the owner model element.
    /// </summary>
    /// <param name="suppressEvent">Indicates if events are to be supressed.</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (IsSplitable)
        Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
    }

    /// <summary>
    /// Deletes this splittable.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var item in GetAutosarProjectFileRefs())
        item.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
      base.DeleteElement();
    }

    /// <summary>
    /// Initializes this after a deep copy operation (by CopyProtocol).
    /// </summary>
    /// <param name="copyProtocol">Current copy protocol.</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      AutosarProjectFileRefs.Clear();
    }

    /// <summary>
    ///  Hook for ARObject.TrySetOwner
    ///  Invoked before setting a new owner internally. 
    ///  To avoid possible confusion during notification, the splittable is stored for the move before the new owner is set.
    ///  </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (Owner != null && IsSplitable)
        Splittables.StoreForMove(this);

      return base.TrySetOwner(value);
    }

    /// <summary>
    /// Internal access for firing structure changed notification to all AutosarProjectFileRefs
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (IsSplitable)
        Splittables.FireStructureChangedToAutosarProjectFiles(this);
    }
    #endregion Splittable Implementation

    #region Generated Functions
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(InitValue))
        InitValue.Clear();
      if (!splitKeyList.Contains(ParameterRef))
        ParameterRef.Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      if (!splitKeyList.Contains("INIT-VALUE") && null != node.Element(node.Name.Namespace + "INIT-VALUE"))
        return true;
      if (!splitKeyList.Contains("PARAMETER-REF") && null != node.Element(node.Name.Namespace + "PARAMETER-REF"))
        return true;
      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      if (!splitKeyList.Contains(InitValue) && InitValue.Value != null)
        return true;
      if (!splitKeyList.Contains(ParameterRef) && ParameterRef.Value != null)
        return true;
      return false;
    }

    public override bool IsSplitable
    {
      get
      {
        return Owner != null && Owner is IAbstractProvidedPortPrototype && ((BaseElement)Owner).IsSplitable;
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ParameterRef);
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      return owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "PARAMETER-REF"));
    }

    public override string SplitKey()
    {
      return ParameterRef.AUTOSARReference.AbsolutePath();
    }
    #endregion
  }
}
#pragma warning restore 1591
