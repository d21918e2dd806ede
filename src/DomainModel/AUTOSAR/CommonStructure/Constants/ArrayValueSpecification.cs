namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Text;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
  using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;

  /// <summary>
  /// <para>Represents the ARRAY-VALUE-SPECIFICATION.</para>
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 147)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
  public class ArrayValueSpecification : CompositeValueSpecification, IArrayValueSpecification
  {
    // internal fields
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    private ElementsDescriptor elementsDescriptor;
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    private PrimitiveDescriptor<uint?> intendedPartialInitializationCountDescriptor;
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    [TransientFieldAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
    [TransientFieldAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    #region Own Stuff

    /// <summary>
    /// see <see cref="ValueSpecification.Configure"/>
    /// </summary>
    protected override void Configure()
    {
      base.Configure();

      this.ShortLabel.Set("ArrayValues");
    }

    /// <summary>
    /// see <see cref="ValueSpecification.ReadableString" />
    /// </summary>
    public override string ReadableString()
    {
      StringBuilder sb = new StringBuilder("{");
      bool isFirst = true;
      foreach (IValueSpecification item in this.Elements)
      {
        if (!isFirst)
        {
          sb.Append(",");
        }
        isFirst = false;
        sb.Append(item.ReadableString());
      }
      sb.Append("}");
      return sb.ToString();
    }

    /// <summary>
    /// See <see cref="IConstantSpecification.GetElementsProxy" />
    /// </summary>
    /// <param name="item">IValueSpecification whose position will be known younger by the returned proxy</param>
    /// <returns>ConstantValueHelper</returns>
    public IConstantValueHelper GetElementsProxy(IValueSpecification item)
    {
      return new ConstantValueHelper(this.Elements, item);
    }

    /// <summary>
    /// See <see cref="ValueSpecification.ValueEquals" />.
    /// </summary>
    /// <param name="toCompare">IValueSpecification to compare with</param>
    /// <returns>bool</returns>
    public override bool ValueEqualsImpl(IValueSpecification toCompare)
    {
      ArrayValueSpecification arrayValueToCompare = toCompare as ArrayValueSpecification;
      if (arrayValueToCompare == null)
      {
        return false;
      }

      if (this.Elements.Count != arrayValueToCompare.Elements.Count)
      {
        return false;
      }

      IEnumerator<IValueSpecification> enumerator = arrayValueToCompare.Elements.GetEnumerator();

      foreach (IValueSpecification element in this.Elements)
      {
        enumerator.MoveNext();
        if (!element.ValueEquals(enumerator.Current))
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// See <see cref="IValueSpecification.IsPhysical" />
    /// </summary>
    public override bool IsPhysical()
    {
      foreach (IValueSpecification item in this.Elements)
      {
        if (item.IsPhysical())
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// see <see cref="ValueSpecification.GetCircularDefinedConstant"/>
    /// </summary>
    /// <param name="set">Set of already approached <see cref="ValueSpecification"/> Objects</param>
    /// <returns>If found the ConstantReference which causes the circular Reference; null otherwise.</returns>
    public override IConstantReference GetCircularDefinedConstant(ISet<IConstantSpecification> set)
    {
      foreach (IValueSpecification item in this.Elements)
      {
        IConstantReference result = item.GetCircularDefinedConstant(set);
        if (result != null)
        {
          return result;
        }
      }

      return null;
    }

    /// <summary>
    /// Redirect to internal Method in order to avoid problems with calling internal methods (__) directly.
    /// </summary>
    /// <param name="source">see <see cref="ValueSpecification.AcquireValuesAs"/></param>
    /// <param name="adt">see <see cref="ValueSpecification.AcquireValuesAs"/></param>
    public override void AcquireValuesAsInternal(IValueSpecification source, IApplicationDataType adt)
    {
      if (source == null)
      {
        this.FillWithValue("0"); //Let's take a sensefull default value
        return;
      }

      source = source.GetResultingValue();

      if (source == null)
      {
        this.FillWithValue("0"); //Let's take a sensefull default value
        return;
      }
      ArrayValueSpecification array = source as ArrayValueSpecification;
      if (array != null)
      {
        IApplicationArrayDataType aadt = adt as IApplicationArrayDataType;
        if (aadt != null)
        {
          adt = aadt.ElementTypeTRef;
        }
        else
        {
          adt = null;
        }

        int i = 0;
        foreach (IValueSpecification v in Elements)
        {
          IValueSpecification sourceelement = null;
          if (i < array.Elements.Count)
          {
            sourceelement = array.Elements.ElementAt(i);
          }

          if (sourceelement != null)
          {
            v.AcquireValuesAsInternal(sourceelement, adt);
          }
          else
          {
            v.FillWithValue("0");
          }

          i++;
        }
        return;
      }
      this.FillWithValue("0");
    }

    /// <summary>
    /// See <see cref="ValueSpecification.FillWithValue"/>
    /// </summary>
    /// <param name="value"></param>
    public override void FillWithValue(string value)
    {
      foreach (IValueSpecification item in this.Elements)
      {
        item.FillWithValue(value);
      }
    }

    #endregion // Own Stuff

    #region Constructors
    /// <summary>
    /// <para>Creates a new ArrayValueSpecification.</para>
    /// </summary>
    /// <param name="owner">The owner.</param>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ArrayValueSpecification(BaseElement owner): base(owner)
    {}

    /// <summary>
    /// <para>Creates a ArrayValueSpecification for a deep-copy. We need this c'tor to create an element of the correct entity type.</para>
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    protected ArrayValueSpecification(ArrayValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {}

    #endregion // Constructors

    #region Descriptors
    /// <summary>
    /// <para>Gets the descriptors.Elements.</para>
    /// <para>A list of IValueSpecifications that build up the array. The array is represented by nesting into its elements (i.e. the parent-child relationship is used). The roles are reversed, the child is aware of its parent, not the other way round.
    /// 'index' could be part of IValueSpecification but it is not. This spares memory if an array is very long, while it costs a bit more time to determine the index of an element.
    /// It is expected that arrays will not be too long in practice and performance will be acceptable, so we follow that more ressource-saving approach. See also PSM for "index" documentation.</para>
    /// </summary>
    /// <value>The descriptors.Elements.</value>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ArrayValueSpecificationDescriptors.IElementsDescriptor Elements
    {
      get {
        this.elementsDescriptor = this.elementsDescriptor ?? new ArrayValueSpecification.ElementsDescriptor(); // create lazy if necessary
        if (!this.elementsDescriptor.IsInitialized)
        {
          this.elementsDescriptor.Initialize(
            this,
            ArrayValueSpecification.ElementsStatic,
            true,
            (byte) 0,
            (byte) 255,
            true,
            null,
            null,
            null);
        }
        return this.elementsDescriptor;
      }
    }

    /// <summary>
    /// <para>Gets the static descriptor (descriptors.Elements).</para>
    /// </summary>
    /// <value>The descriptors.Elements static Descriptor.</value>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public static IListDescriptorStatic ElementsStatic
    {
      get {
        IListDescriptorStatic result = ArrayValueSpecificationStatic.Elements;
        if (result == null)
        {
          result = new ListDescriptorStatic("Elements");
          ArrayValueSpecificationStatic.Elements = result;
        }
        return result;
      }
    }

    /// <summary>
    /// <para>Gets the descriptors.IntendedPartialInitializationCount.</para>
    /// <para>this property explicitly allows/forbids partial initialization acccept the specified count. 
    /// This is useful because a diversion between the datatype an this specificatiuon leads to an [(Error)]
    /// Partial an complete may not be allowed simultaniously! This not optimal , but the only way to convert between coding spaces. /n
    /// Note: 0 is allowed. Other values are not allowed and may be ignored.</para>
    /// </summary>
    /// <value>The descriptors.IntendedPartialInitializationCount.</value>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IPrimitiveDescriptor<uint?> IntendedPartialInitializationCount
    {
      get {
        this.intendedPartialInitializationCountDescriptor = this.intendedPartialInitializationCountDescriptor ?? new PrimitiveDescriptor<uint?>(); // create lazy if necessary
        if (!this.intendedPartialInitializationCountDescriptor.IsInitialized)
        {
          this.intendedPartialInitializationCountDescriptor.Initialize(
            this,
            ArrayValueSpecification.IntendedPartialInitializationCountStatic,
            true,
            false,
            null);
        }
        return this.intendedPartialInitializationCountDescriptor;
      }
    }

    /// <summary>
    /// <para>Gets the static descriptor (descriptors.IntendedPartialInitializationCount).</para>
    /// </summary>
    /// <value>The descriptors.IntendedPartialInitializationCount static Descriptor.</value>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public static IPrimitiveDescriptorStatic IntendedPartialInitializationCountStatic
    {
      get {
        IPrimitiveDescriptorStatic result = ArrayValueSpecificationStatic.IntendedPartialInitializationCount;
        if (result == null)
        {
          result = new PrimitiveDescriptorStatic("IntendedPartialInitializationCount");
          ArrayValueSpecificationStatic.IntendedPartialInitializationCount = result;
        }
        return result;
      }
    }

    #endregion // Descriptors

    #region SplittableElement Members

    /// <summary>
    /// See <see cref="ISplittable.GetSplittables" />.
    /// </summary>
    /// <returns>IEnumerable&lt;ISplittable&gt;</returns>
    public override IEnumerable<ISplittable> GetSplittables()
    {
      if (!this.IsSplitable)
      {
        yield break;
      }

      foreach (ISplittable item in base.GetSplittables())
      {
        yield return item;
      }

      foreach (IValueSpecification item in this.Elements)
      {
        yield return (ISplittable)item;
      }
    }

    #endregion // SplittableElement Members

    #region IBaseElement Members
    /// <summary>
    ///  <para>Creates the element for a deep copy.</para>
    /// </summary>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    /// <returns>BaseElement.</returns>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ArrayValueSpecification(this, newOwner, copyProtocol);
    }

    #endregion // IBaseElement Members

    #region IARObject Members

    /// <summary>
    /// See <see cref="IARObject.ReadFromXml(System.Xml.Linq.XElement, ref uint, XmlReadProtocol, bool)" />.
    /// </summary>
    /// <param name="node">The node.</param>
    /// <param name="atElement">At element.</param>
    /// <param name="protocol">The protocol.</param>
    /// <param name="clearNonSplits">If true this non split data will be cleared before reading.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
      XElement valueNode;

      valueNode = node.Element(node.Name.Namespace + "ELEMENTS");
      if (valueNode != null)
      {
        ReferrablesDictionary splittablesElements = ReferrablesDictionary.InitializeSplittable(this.Elements);

        int existingIndex = 0;
        int counter = 0;

        foreach (XElement child in valueNode.Elements())
        {
          switch (child.Name.LocalName)
          {
            case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(ApplicationAssocMapValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is ApplicationAssocMapValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewApplicationAssocMapValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((IApplicationAssocMapValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(ApplicationRuleBasedValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is ApplicationRuleBasedValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewApplicationRuleBasedValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((IApplicationRuleBasedValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "APPLICATION-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(ApplicationValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is ApplicationValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewApplicationValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((IApplicationValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "ARRAY-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(ArrayValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is ArrayValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewArrayValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((IArrayValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(CompositeRuleBasedValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is CompositeRuleBasedValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewCompositeRuleBasedValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((ICompositeRuleBasedValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "CONSTANT-REFERENCE":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(ConstantReference.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is ConstantReference))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewConstantReference(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((IConstantReference)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "NOT-AVAILABLE-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(NotAvailableValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is NotAvailableValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewNotAvailableValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((INotAvailableValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(NumericalRuleBasedValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is NumericalRuleBasedValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewNumericalRuleBasedValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((INumericalRuleBasedValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "NUMERICAL-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(NumericalValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is NumericalValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewNumericalValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((INumericalValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "RECORD-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(RecordValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is RecordValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewRecordValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((IRecordValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "REFERENCE-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(ReferenceValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is ReferenceValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewReferenceValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((IReferenceValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;

            case "TEXT-VALUE-SPECIFICATION":

              {
                ISplitCarrier newElement = (ISplitCarrier)splittablesElements.TryGetByKey(TextValueSpecification.ParseSplitKey(this, child), ref existingIndex);

                if (newElement != null && !(newElement is TextValueSpecification))
                {
                  splittablesElements.RemoveSplittable(newElement);
                  newElement.Delete();
                  newElement = null;
                }

                if (newElement == null)
                {
                  newElement = this.Elements.AddNewTextValueSpecification(false);
                  splittablesElements.AddSplittable(newElement);
                }
                
                ((ARObject)newElement).TouchedByXmlRead = true;
                ((ARObject)newElement).ReadFromXml(child, ref atElement, protocol);

                if (!this.Elements.IsDefaultSorting && counter != existingIndex)
                {
                  if ((bool)this.Elements.TryMove((ITextValueSpecification)newElement, counter))
                  {
                    splittablesElements.Move(existingIndex, counter);
                  }
                }
                counter++;
              }

              break;
          }
        }
      }

      if (protocol.ImportMode() || !this.IsSplitable)
      {
        // Elements
        XmlReaderHelper.DeleteUntouched(this.Elements);
      }

      valueNode = node.Element(node.Name.Namespace + "INTENDED-PARTIAL-INITIALIZATION-COUNT");
      if (valueNode != null)
      {
        this.IntendedPartialInitializationCount.Set(XmlReaderHelper.ReadCustomUInt(valueNode, this));
      }
      else
      if (clearNonSplits)
      {
        this.IntendedPartialInitializationCount.Set(null);
      }
    }

    /// <summary>
    /// See <see cref="IARObject.WriteToXml(XmlWriter, IAutosarProjectFile, bool, HashSet{IBaseDescriptor})" />.
    /// </summary>
    /// <param name="writer">Where to write to.</param>
    /// <param name="autosarProjectFile">Current Project File if writeNonSplits is false.</param>
    /// <param name="writeNonSplits">If true write all elements otherwise only elements of the given project file.</param>
    /// <param name="splitKeyList">Currently not used anymore</param>
    /// <exception cref="XmlException">If there is a problem with the xml.</exception>
    /// <exception cref="Exception">If there is a problem with the serialization.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML","")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

      HashSet<IBaseDescriptor> mySplitKeyList = new HashSet<IBaseDescriptor>();
      this.FillSplitKeyList(mySplitKeyList);

      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, mySplitKeyList);

      if (this.Elements.Count > 0)
      {
        if (!this.IsSplitable || autosarProjectFile == null || this.Elements.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("ELEMENTS");

          foreach (IValueSpecification i in this.Elements)
          {
            if (i.GetType() == typeof(ApplicationAssocMapValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(ApplicationRuleBasedValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(ApplicationValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(ArrayValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(CompositeRuleBasedValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(ConstantReference))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("CONSTANT-REFERENCE");
            }
            else
            if (i.GetType() == typeof(NotAvailableValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(NumericalRuleBasedValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(NumericalValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(RecordValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(ReferenceValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
            }
            else
            if (i.GetType() == typeof(TextValueSpecification))
            {
              if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)i).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
            }
            ((ARObject)i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
          writer.WriteEndElement();
        }
      }

      if (this.IntendedPartialInitializationCount.Value != null && writeNonSplits)
      {
        writer.WriteElementString("INTENDED-PARTIAL-INITIALIZATION-COUNT", this.IntendedPartialInitializationCount.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
    }

    #endregion // IARObject Members

    #region BaseElement Members

    /// <summary>
    /// See <see cref="BaseElement.NotifyOwnerAfterCollectionChanged(IBaseDescriptor, NotifyCollectionChangedAction, object)" />.
    /// </summary>
    /// <param name="descriptor">The changed descriptor.</param>
    /// <param name="action">The action.</param>
    /// <param name="item">The item.</param>
    /// <exception cref="Exception">Throws an exception in case of an error.</exception>
    protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

      if (action == NotifyCollectionChangedAction.Reset)
      {
        if (descriptor == this.Elements)
        {
          this.InternalFireStructureChangedToAutosarProjectFiles();
          return;
        }
      }
    }

    #endregion // BaseElement Members

    #region SplitCarrier Members

    /// <summary>
    /// <para>Gets the project files this element is assigned to.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get {
        this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>(); // create lazy if necessary
        if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
        {
          this.autosarProjectFileRefsDescriptor.Initialize(
            this,
            ArrayValueSpecification.AutosarProjectFileRefsStatic,
            true,
            null,
            null,
            null);
        }
        return this.autosarProjectFileRefsDescriptor;
      }
    }

    /// <summary>
    /// <para>Gets the static descriptor (AutosarProjectFileRefs).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get {
        IListDescriptorStatic result = ArrayValueSpecificationStatic.AutosarProjectFileRefs;
        if (result == null)
        {
          result = new ListDescriptorStatic("AutosarProjectFileRefs");
          ArrayValueSpecificationStatic.AutosarProjectFileRefs = result;
        }
        return result;
      }
    }

    /// <summary>
    /// <para>Gets the static descriptor (ActiveSplitCarrierRef).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get {
        IPropertyDescriptorStatic result = ArrayValueSpecificationStatic.ActiveSplitCarrierRef;
        if (result == null)
        {
          result = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
          ArrayValueSpecificationStatic.ActiveSplitCarrierRef = result;
        }
        return result;
      }
    }

    /// <summary>
    /// <para>Gets the project file that carries the non split data of this element.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>(); // create lazy if necessary
        if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
        {
          this.mainSplitCarrierRefDescriptor.Initialize(
            this,
            ArrayValueSpecification.MainSplitCarrierRefStatic,
            false,
            false,
            null,
            base.CheckSetMainSplitCarrierRef);
        }
        return this.mainSplitCarrierRefDescriptor;
      }
    }

    /// <summary>
    /// <para>Gets the static descriptor (MainSplitCarrierRef).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get {
        IPropertyDescriptorStatic result = ArrayValueSpecificationStatic.MainSplitCarrierRef;
        if (result == null)
        {
          result = new PropertyDescriptorStatic("MainSplitCarrierRef");
          ArrayValueSpecificationStatic.MainSplitCarrierRef = result;
        }
        return result;
      }
    }

    /// <summary>
    /// <para>Gets the static descriptor (ReadableSplitKey).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get {
        IReadOnlyPropertyDescriptorStatic result = ArrayValueSpecificationStatic.ReadableSplitKey;
        if (result == null)
        {
          result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
          ArrayValueSpecificationStatic.ReadableSplitKey = result;
        }
        return result;
      }
    }

    /// <summary>
    /// <para>Gets whether this element is assigned to exactly one project file.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>(); // create lazy if necessary
        if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
            this,
            CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
            () => this.HasUniqueAutosarProjectFile(),
            false,
            null);
        }
        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    /// <summary>
    /// <para>Gets the static descriptor (UniqueAutosarProjectFileAssignment).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get {
        IReadOnlyPropertyDescriptorStatic result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
        if (result == null)
        {
          result = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
          CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Gets the project files this element belongs to.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
      {
        return this.AutosarProjectFileRefs;
      }

      return base.GetAutosarProjectFileRefs();
    }

    /// <summary>
    /// Checks whether this element is assigned to exactly one project file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    /// <summary>
    /// Checks whether this element belongs to the given project file.
    /// </summary>
    /// <param name="file">The project file.</param>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get
      {
        return this.Owner as ISplitCarrier;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (this.IsSplitable)
      {
        Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
      {
        file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
      }

      base.DeleteElement();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (this.Owner != null && this.IsSplitable)
      {
        Splittables.StoreForMove(this);
      }

      return base.TrySetOwner(value);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator","1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }

    #endregion // SplitCarrier Members

    #region Splitkeys

    /// <summary>
    /// Clears the non split properties that are not part of the split key list.
    /// </summary>
    /// <param name="splitKeyList">The split key descriptors.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains((IBaseDescriptor)this.IntendedPartialInitializationCount))
      {
        this.IntendedPartialInitializationCount.Set(null);
      }
    }

    /// <summary>
    /// Checks whether the xml node carries non split data.
    /// </summary>
    /// <param name="node">The node.</param>
    /// <param name="splitKeyList">The split key element names.</param>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      return !splitKeyList.Contains("INTENDED-PARTIAL-INITIALIZATION-COUNT") && node.Element(node.Name.Namespace + "INTENDED-PARTIAL-INITIALIZATION-COUNT") != null;
    }

    /// <summary>
    /// Checks whether this element carries non split data.
    /// </summary>
    /// <param name="splitKeyList">The split key descriptors.</param>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains((IBaseDescriptor)this.IntendedPartialInitializationCount))
      {
        return this.IntendedPartialInitializationCount.Value.HasValue;
      }

      return false;
    }

    /// <summary>
    /// An array value is splitable if its owner is a splitable array, record or constant specification.
    /// </summary>
    public override bool IsSplitable
    {
      get
      {
        if (this.Owner != null)
        {
          if (this.Owner is IArrayValueSpecification || this.Owner is IRecordValueSpecification || this.Owner is IConstantSpecification)
          {
            return ((BaseElement)this.Owner).IsSplitable;
          }
        }

        return false;
      }
    }

    /// <summary>
    /// Fills the descriptors that build up the split key.
    /// </summary>
    /// <param name="splitKeyList">The list to fill.</param>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add((IBaseDescriptor)this.VariationPoint);
    }

    /// <summary>
    /// Reads the split key from the xml node.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <param name="node">The node.</param>
    /// <returns>The short label of the variation point, or null.</returns>
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
    }

    /// <summary>
    /// Gets the split key of this element.
    /// </summary>
    public override string SplitKey()
    {
      return this.VariationPoint.Value?.ShortLabel.Value;
    }

    /// <summary>
    /// Also clears the non split properties of the variation point.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    /// <summary>
    /// Gets the descriptors whose changes affect the readable split key.
    /// </summary>
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
        result.Add((IBaseDescriptor)this.VariationPoint.Value.ShortLabel);
      }

      return result;
    }

    /// <summary>
    /// See <see cref="ISplittable.SplittableListDescriptors" />.
    /// </summary>
    /// <exception cref="Exception">Throws an exception in case of an error.</exception>
    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
      get
      {
        foreach (IBaseDescriptor item in base.SplittableListDescriptors)
        {
          yield return item;
        }

        yield return this.Elements;           

        //There are no separation points for merging underlying elements. This would lead to a cycle, because items have to be within merging lists.
      }
    }

    #endregion // Splitkeys

  #region Descriptor classes

  [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
  [DataContract]
  internal class ElementsDescriptor : ListDescriptor<IValueSpecification, ValueSpecification>, ArrayValueSpecificationDescriptors.IElementsDescriptor
  {
    /// <summary>
    /// See <see cref="BaseListDescriptor{TEntity,TElementInterface}.CreateableTypes" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public override IEnumerable<ICreationDelegate> CreateableTypes
    {
      get
      {
        yield return new CreationDelegate(typeof (IApplicationAssocMapValueSpecification), () => this.AddNewApplicationAssocMapValueSpecification(false), this.CheckAddNewApplicationAssocMapValueSpecification);
        yield return new CreationDelegate(typeof (IApplicationRuleBasedValueSpecification), () => this.AddNewApplicationRuleBasedValueSpecification(false), this.CheckAddNewApplicationRuleBasedValueSpecification);
        yield return new CreationDelegate(typeof (IApplicationValueSpecification), () => this.AddNewApplicationValueSpecification(false), this.CheckAddNewApplicationValueSpecification);
        yield return new CreationDelegate(typeof (IArrayValueSpecification), () => this.AddNewArrayValueSpecification(false), this.CheckAddNewArrayValueSpecification);
        yield return new CreationDelegate(typeof (ICompositeRuleBasedValueSpecification), () => this.AddNewCompositeRuleBasedValueSpecification(false), this.CheckAddNewCompositeRuleBasedValueSpecification);
        yield return new CreationDelegate(typeof (IConstantReference), () => this.AddNewConstantReference(false), this.CheckAddNewConstantReference);
        yield return new CreationDelegate(typeof (INotAvailableValueSpecification), () => this.AddNewNotAvailableValueSpecification(false), this.CheckAddNewNotAvailableValueSpecification);
        yield return new CreationDelegate(typeof (INumericalRuleBasedValueSpecification), () => this.AddNewNumericalRuleBasedValueSpecification(false), this.CheckAddNewNumericalRuleBasedValueSpecification);
        yield return new CreationDelegate(typeof (INumericalValueSpecification), () => this.AddNewNumericalValueSpecification(false), this.CheckAddNewNumericalValueSpecification);
        yield return new CreationDelegate(typeof (IRecordValueSpecification), () => this.AddNewRecordValueSpecification(false), this.CheckAddNewRecordValueSpecification);
        yield return new CreationDelegate(typeof (IReferenceValueSpecification), () => this.AddNewReferenceValueSpecification(false), this.CheckAddNewReferenceValueSpecification);
        yield return new CreationDelegate(typeof (ITextValueSpecification), () => this.AddNewTextValueSpecification(false), this.CheckAddNewTextValueSpecification);
      }
    }


    /// <summary>
    /// <para>Adds a new IApplicationAssocMapValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewApplicationAssocMapValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationAssocMapValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationAssocMapValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>IApplicationAssocMapValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification(bool configure = false)
    {
      IApplicationAssocMapValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewApplicationAssocMapValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new IApplicationAssocMapValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewApplicationAssocMapValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationAssocMapValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationAssocMapValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(
        () => new ApplicationAssocMapValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new IApplicationAssocMapValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewApplicationAssocMapValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationAssocMapValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationAssocMapValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewApplicationAssocMapValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new IApplicationRuleBasedValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewApplicationRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>IApplicationRuleBasedValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification(bool configure = false)
    {
      IApplicationRuleBasedValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewApplicationRuleBasedValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new IApplicationRuleBasedValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewApplicationRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(
        () => new ApplicationRuleBasedValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new IApplicationRuleBasedValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewApplicationRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewApplicationRuleBasedValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new IApplicationValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewApplicationValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>IApplicationValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IApplicationValueSpecification AddNewApplicationValueSpecification(bool configure = false)
    {
      IApplicationValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewApplicationValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new IApplicationValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewApplicationValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(
        () => new ApplicationValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new IApplicationValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewApplicationValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewApplicationValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewApplicationValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new IArrayValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewArrayValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewArrayValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewArrayValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>IArrayValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IArrayValueSpecification AddNewArrayValueSpecification(bool configure = false)
    {
      IArrayValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewArrayValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new IArrayValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewArrayValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewArrayValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewArrayValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(
        () => new ArrayValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new IArrayValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewArrayValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewArrayValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewArrayValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewArrayValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new ICompositeRuleBasedValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewCompositeRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewCompositeRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewCompositeRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ICompositeRuleBasedValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification(bool configure = false)
    {
      ICompositeRuleBasedValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewCompositeRuleBasedValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new ICompositeRuleBasedValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewCompositeRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewCompositeRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewCompositeRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(
        () => new CompositeRuleBasedValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new ICompositeRuleBasedValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewCompositeRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewCompositeRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewCompositeRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewCompositeRuleBasedValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new IConstantReference to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewConstantReference"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewConstantReference" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewConstantReference" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>IConstantReference.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IConstantReference AddNewConstantReference(bool configure = false)
    {
      IConstantReference result;
      BaseElement.EvaluateResultForException(this.TryAddNewConstantReference(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new IConstantReference in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewConstantReference"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewConstantReference" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewConstantReference" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewConstantReference(out IConstantReference value, bool configure = false)
    {
      return this.TryAddNewGeneric<ConstantReference, IConstantReference>(
        () => new ConstantReference((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new IConstantReference can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewConstantReference"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewConstantReference" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewConstantReference" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewConstantReference()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new INotAvailableValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewNotAvailableValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNotAvailableValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNotAvailableValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>INotAvailableValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public INotAvailableValueSpecification AddNewNotAvailableValueSpecification(bool configure = false)
    {
      INotAvailableValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewNotAvailableValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new INotAvailableValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewNotAvailableValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNotAvailableValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNotAvailableValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<NotAvailableValueSpecification, INotAvailableValueSpecification>(
        () => new NotAvailableValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new INotAvailableValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewNotAvailableValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNotAvailableValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNotAvailableValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewNotAvailableValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new INumericalRuleBasedValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewNumericalRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>INumericalRuleBasedValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification(bool configure = false)
    {
      INumericalRuleBasedValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewNumericalRuleBasedValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new INumericalRuleBasedValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewNumericalRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification>(
        () => new NumericalRuleBasedValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new INumericalRuleBasedValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewNumericalRuleBasedValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalRuleBasedValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalRuleBasedValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewNumericalRuleBasedValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new INumericalValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewNumericalValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>INumericalValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public INumericalValueSpecification AddNewNumericalValueSpecification(bool configure = false)
    {
      INumericalValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewNumericalValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new INumericalValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewNumericalValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(
        () => new NumericalValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new INumericalValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewNumericalValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewNumericalValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewNumericalValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new IRecordValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewRecordValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewRecordValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewRecordValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>IRecordValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IRecordValueSpecification AddNewRecordValueSpecification(bool configure = false)
    {
      IRecordValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewRecordValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new IRecordValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewRecordValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewRecordValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewRecordValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<RecordValueSpecification, IRecordValueSpecification>(
        () => new RecordValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new IRecordValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewRecordValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewRecordValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewRecordValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewRecordValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new IReferenceValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewReferenceValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewReferenceValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewReferenceValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>IReferenceValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public IReferenceValueSpecification AddNewReferenceValueSpecification(bool configure = false)
    {
      IReferenceValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewReferenceValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new IReferenceValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewReferenceValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewReferenceValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewReferenceValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(
        () => new ReferenceValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new IReferenceValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewReferenceValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewReferenceValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewReferenceValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewReferenceValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

    /// <summary>
    /// <para>Adds a new ITextValueSpecification to Elements.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="AddNewTextValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewTextValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewTextValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ITextValueSpecification.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ITextValueSpecification AddNewTextValueSpecification(bool configure = false)
    {
      ITextValueSpecification result;
      BaseElement.EvaluateResultForException(this.TryAddNewTextValueSpecification(out result, configure));
      return result;
    }

    /// <summary>
    /// <para>Tries to Add a new ITextValueSpecification in Elements</para>
    /// <para>and returns the result of the add operation.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="TryAddNewTextValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewTextValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewTextValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="configure">if set to <c>true</c> [configure].</param>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    /// <exception cref="OverflowException">If elementCountMax is reached.</exception>
    /// <exception cref="NullReferenceException">If entityFactory is null.</exception>
    /// <exception cref="ArgumentNullException">Creation function for Element is null.</exception>
    /// <exception cref="ArgumentException">If ReferenceType is not allowed.</exception>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult TryAddNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
    {
      return this.TryAddNewGeneric<TextValueSpecification, ITextValueSpecification>(
        () => new TextValueSpecification((ArrayValueSpecification)this.Owner), //create function for new element
        null, //check function for new element
        out value, // get element
        configure //configure function
      );
    }

    /// <summary>
    /// <para>Checks if new ITextValueSpecification can be added.</para>
    /// <para><example>[Info]
    /// This sample shows how to call the <see cref="CheckAddNewTextValueSpecification"/> method.
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewTextValueSpecification" language="cs" title="C#" />
    /// <code source="EntityFoundation/MasterAPI/Entities/AUTOSAR/CommonStructure/Constants/ArrayValueSpecification.cs" region="For Descriptor AddNewTextValueSpecification" language="vb" title="VB.NET" />
    /// </example>
    /// </para>
    /// </summary>
    /// <returns>ElementCheckResult with an empty Note for success and an error message for failed adding.</returns>
    /// <seealso cref="BaseListDescriptor{TEntity,TElementInterface}" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR","")]
    public ElementCheckResult CheckAddNewTextValueSpecification()
    {
      return base.CheckAddNewGeneric(null);
    }

 }

  #endregion //Descriptor classes
  }
}
