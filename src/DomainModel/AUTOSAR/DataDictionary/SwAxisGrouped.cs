namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{

  /// <summary>
  /// Represents an <b>&lt;SW-AXIS-GROUPED&gt;</b> element in the XML file
  /// <para>XML tag definition:<c><code>
  /// &lt;xsd:element name="SW-AXIS-GROUPED" type="SW-AXIS-GROUPED"/&gt;
  /// &lt;xsd:complexType name="SW-AXIS-GROUPED" final="#all"&gt;
  ///   &lt;xsd:all&gt;
  ///     &lt;xsd:element ref="SW-AXIS-CONT" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="DEPENDENT-AXIS" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="INPUT-VARIABLE" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="RESCALE-AXIS" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="STEP-SIZE" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="SYNTAX" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="TIME-AXIS" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="SHARED-AXIS-TYPE-REF" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="SW-AXIS-INDEX" minOccurs="0"/&gt;
  ///     &lt;xsd:element ref="AR-PARAMETER" minOccurs="0"/&gt;
  ///     &lt;xsd:element name="MC-DATA-INSTANCE-REF" type="REFERENCE-CONST" minOccurs="0"&gt;
  ///       &lt;xsd:annotation&gt;
  ///         &lt;xsd:appinfo&gt;
  ///           &lt;splitting xmlns="www.tornetec.de"&gt;
  ///             &lt;split-key isLastSplitKey="true"&gt;mc-data-instance-ref&lt;/split-key&gt;
  ///           &lt;/splitting&gt;
  ///         &lt;/xsd:appinfo&gt;
  ///       &lt;/xsd:annotation&gt;
  ///     &lt;/xsd:element&gt;
  ///   &lt;/xsd:all&gt;
  /// &lt;/xsd:complexType&gt;</code></c></para>
  /// </summary>
  /// <remarks>
  /// <para><b><c>SW-CALPRM-AXIS-TYPE</c></b> (from <c>SwCalprmAxisTypeProps</c>)
  /// includes these elements:
  /// <para><b><c>SW-AXIS-CONT</c></b> (from <c>SwCalprmAxisTypeProps</c> -
  /// previously described with <c>ISwAxisGrouped.SwAxisCont</c>)
  /// <para><b><c>DEPENDENT-AXIS</c></b> (from <c>SwCalprmAxisTypeProps</c> -
  /// previously described with <c>ISwAxisGrouped.DependentAxis</c>)
  /// <para><b><c>INPUT-VARIABLE</c></b> (from <c>SwCalprmAxisTypeProps</c> -
  /// previously described with <c>ISwAxisGrouped.InputVariable</c>)
  /// <para><b><c>RESCALE-AXIS</c></b> (from <c>SwCalprmAxisTypeProps</c> -
  /// previously described with <c>ISwAxisGrouped.RescaleAxis</c>)
  /// <para><b><c>STEP-SIZE</c></b> (from <c>SwCalprmAxisTypeProps</c> -
  /// previously described with <c>ISwAxisGrouped.StepSize</c>)
  /// <para><b><c>SYNTAX</c></b> (from <c>SwCalprmAxisTypeProps</c> - previously
  /// described with <c>ISwAxisGrouped.Syntax</c>)
  /// <para><b><c>TIME-AXIS</c></b> (from <c>SwCalprmAxisTypeProps</c> -
  /// previously described with <c>ISwAxisGrouped.TimeAxis</c>)
  /// </para></remarks>
  [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
  [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 111)]
  public class SwAxisGrouped : torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwCalprmAxisTypeProps, ISwAxisGrouped
  {
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> sharedAxisTypeRefDescriptor;

    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?> swAxisIndexDescriptor;

    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarParameterRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRef> arParameterDescriptor;

    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcDataInstance> mcDataInstanceRefDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public SwAxisGrouped(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
        base(owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected SwAxisGrouped(SwAxisGrouped source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol)
    {
    }

    #region SwAxisGrouped
    /// <summary>
    /// Represents the <c>SHARED-AXIS-TYPE-REF</c> element from the meta-model via the <see cref="SharedAxisTypeRef"/> property. <para> Properties that are stored as a reference inside another property are marked with a (&lt;&#8211;&gt;) icon. </para>
    /// </summary>
    /// <para><b>Model specification:</b></para>
    /// <para>Element information: This element references an application primitive data type, which provides the semantics (as physical unit).</para>
    /// <para><b>Target classes:</b></para>
    /// <list type="bullet"><item>
    /// <description><see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ApplicationPrimitiveDataType"/>.</description>
    /// </item></list>
    /// <para><b>UML (short):</b></para>
    /// <para>
    /// <img alt="diagram16.png" src="../../img/diagram16.png"/></para>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> SharedAxisTypeRef
    {
      get
      {
        this.sharedAxisTypeRefDescriptor = (this.sharedAxisTypeRefDescriptor == null) ? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType>() : this.sharedAxisTypeRefDescriptor;
        if (!this.sharedAxisTypeRefDescriptor.IsInitialized) 
        {
          this.sharedAxisTypeRefDescriptor.Initialize(this, SharedAxisTypeRefStatic, true, false, false, false);
        }
        return this.sharedAxisTypeRefDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic SharedAxisTypeRefStatic
    {
      get
      {
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.SharedAxisTypeRef;
        if (result is null)
        {
          result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("SharedAxisTypeRef");
          torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.SharedAxisTypeRef = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Represents the <c>SW-AXIS-INDEX</c> element from the meta-model via the <see cref="SwAxisIndex"/> property.
    /// </summary>
    /// <para><b>Model specification:</b></para>
    /// <para>Element information: Value of the axis index (i.e. dimension)
    /// (X/Y/Z corresponds to 0/1/2).
    /// </para><b>UML (short):</b></para>
    /// <para>
    /// <img alt="diagram22.png" src="../../img/diagram22.png"/></para>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<uint?> SwAxisIndex
    {
      get
      {
        this.swAxisIndexDescriptor = (this.swAxisIndexDescriptor == null) ? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>() : this.swAxisIndexDescriptor;
        if (!this.swAxisIndexDescriptor.IsInitialized) 
        {
          this.swAxisIndexDescriptor.Initialize(this, SwAxisIndexStatic, true, false, null);
        }
        return this.swAxisIndexDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SwAxisIndexStatic
    {
      get
      {
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.SwAxisIndex;
        if (result is null)
        {
          result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("SwAxisIndex");
          torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.SwAxisIndex = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Represents the <c>AR-PARAMETER</c> element from the meta-model via the <see cref="ArParameter"/> property. <para> Properties that are stored as a reference inside another property are marked with a (&lt;&#8211;&gt;) icon. </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarParameterRef> ArParameter
    {
      get
      {
        this.arParameterDescriptor = (this.arParameterDescriptor == null) ? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarParameterRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRef>() : this.arParameterDescriptor;
        if (!this.arParameterDescriptor.IsInitialized) 
        {
          this.arParameterDescriptor.Initialize(this, ArParameterStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRef(this), true, false);
        }
        return this.arParameterDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ArParameterStatic
    {
      get
      {
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.ArParameter;
        if (result is null)
        {
          result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ArParameter");
          torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.ArParameter = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Represents the <c>MC-DATA-INSTANCE-REF</c> element from the meta-model via the <see cref="McDataInstanceRef"/> property. <para> Properties that are stored as a reference inside another property are marked with a (&lt;&#8211;&gt;) icon. </para>
    /// </summary>
    /// <para><b>Model specification:</b></para>
    /// <para>Element information: Optional reference to a <b>MC-DATA-INSTANCE</b>
    /// that represents the McData counterpart of this axis.
    /// </para><b>UML (short):</b></para>
    /// <para>
    /// <img alt="diagram26.png" src="../../img/diagram26.png"/></para>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcDataInstance> McDataInstanceRef
    {
      get
      {
        this.mcDataInstanceRefDescriptor = (this.mcDataInstanceRefDescriptor == null) ? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcDataInstance>() : this.mcDataInstanceRefDescriptor;
        if (!this.mcDataInstanceRefDescriptor.IsInitialized) 
        {
          this.mcDataInstanceRefDescriptor.Initialize(this, McDataInstanceRefStatic, true, false, false, false);
        }
        return this.mcDataInstanceRefDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic McDataInstanceRefStatic
    {
      get
      {
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.McDataInstanceRef;
        if (result is null)
        {
          result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("McDataInstanceRef");
          torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGroupedStatic.McDataInstanceRef = result;
        }
        return result;
      }
    }
    #endregion

    #region IBaseElement
    /// <summary>
    /// Creates a new element that builds a copy of this element and its child elements, based upon the given new owner element. <para>
    /// Like for <see cref="System.Object.MemberwiseClone"/>, this method must be overridden by deriving classes that add additional adds.</para><para>
    /// Also required for Interface <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement"/>.
    /// </para>
    /// </summary>
    /// <param name="newOwner">Element that owns the new copied element.</param>
    /// <param name="copyProtocol">The protocol used to track copied elements.</param>
    /// <returns>The new element that has been created as copy of this element.</returns>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new SwAxisGrouped(this, newOwner, copyProtocol);
    }
    #endregion

    /// <summary>
    /// Reads all properties of this element from the corresponding XML Node.
    /// </summary>
    /// <param name="node">The xml node from which this element is deserialized.</param>
    /// <param name="atElement">Bit encoded value of the splitting state at this element.</param>
    /// <param name="protocol">The protocol of the read process.</param>
    /// <param name="clearNonSplits">True to erase existing non-split properties when no corresponding XML element exists.</param>
    public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true) 
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      System.Xml.Linq.XElement element;
      if ((element = node.Element(node.Name.Namespace + "SHARED-AXIS-TYPE-REF")) != null) 
      {
        SharedAxisTypeRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(element, out string uri, out string path, out uint? index, out string type), uri, path, index, type);
      } 
      else if (clearNonSplits && this.SharedAxisTypeRef.Value != null) 
      {
        SharedAxisTypeRef.Clear ();
      }
      if ((element = node.Element(node.Name.Namespace + "SW-AXIS-INDEX")) != null) 
      {
        SwAxisIndex.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadAxisIndexType(element));
      } 
      else if (clearNonSplits)
      {
        SwAxisIndex.Set(null);
      }
      if ((element = node.Element(node.Name.Namespace + "AR-PARAMETER")) != null) 
      {
        if (ArParameter.Value == null)
        {
          ArParameter.SetNew(false);
        }
        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject) ArParameter.Value).ReadFromXml(element, ref atElement, protocol);
      } 
      else if (clearNonSplits && ArParameter.Value != null) 
      {
        ArParameter.Clear ();
      }
      if ((element = node.Element(node.Name.Namespace + "MC-DATA-INSTANCE-REF")) != null) 
      {
        McDataInstanceRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(element, out string uri, out string path, out uint? index, out string type), uri, path, index, type);
      } 
      else if (clearNonSplits && this.McDataInstanceRef.Value != null) 
      {
        McDataInstanceRef.Clear ();
      }
    }

    /// <summary>
    /// Writes all properties of this element to the given XML writer.
    /// </summary>
    /// <param name="writer">The xml writer to use.</param>
    /// <param name="autosarProjectFile">The AUTOSARProjectFile to write.</param>
    /// <param name="writeNonSplits">True to write non split properties as well.</param>
    /// <param name="splitKeyList">Hash set of all split key identifiers to consider. Null to assume all splits.</param>
    [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) 
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (!string.IsNullOrEmpty(SharedAxisTypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SharedAxisTypeRef))))
      {
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, SharedAxisTypeRef.AUTOSARReference, "SHARED-AXIS-TYPE-REF");
      }
      if (SwAxisIndex.Value.HasValue && writeNonSplits)
      {
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteAxisIndexType(writer, "SW-AXIS-INDEX", SwAxisIndex.Value.Value);
      }
      if ((ArParameter.Value != null) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ArParameter))))
      {
        writer.WriteStartElement("AR-PARAMETER");
        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject) ArParameter.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        writer.WriteEndElement();
      }
      if (!string.IsNullOrEmpty(McDataInstanceRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.McDataInstanceRef))))
      {
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, McDataInstanceRef.AUTOSARReference, "MC-DATA-INSTANCE-REF");
      }
    }

    protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.SharedAxisTypeRef))
      {
        this.SharedAxisTypeRef.Clear();
      }
      if (!splitKeyList.Contains(this.SwAxisIndex))
      {
        this.SwAxisIndex.Set(null);
      }
      if (!splitKeyList.Contains(this.ArParameter))
      {
        this.ArParameter.Clear();
      }
      if (!splitKeyList.Contains(this.McDataInstanceRef))
      {
        this.McDataInstanceRef.Clear();
      }
    }

    protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
    {
      return base.HasNonSplits(node, splitKeyList) || ((!splitKeyList.Contains("SHARED-AXIS-TYPE-REF") && node.Element(node.Name.Namespace + "SHARED-AXIS-TYPE-REF") != null) || (!splitKeyList.Contains("SW-AXIS-INDEX") && node.Element(node.Name.Namespace + "SW-AXIS-INDEX") != null) || (!splitKeyList.Contains("AR-PARAMETER") && node.Element(node.Name.Namespace + "AR-PARAMETER") != null) || (!splitKeyList.Contains("MC-DATA-INSTANCE-REF") && node.Element(node.Name.Namespace + "MC-DATA-INSTANCE-REF") != null));
    }

    protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      return base.HasNonSplits(splitKeyList) || ((!splitKeyList.Contains(this.SharedAxisTypeRef) && SharedAxisTypeRef.Value != null) || (!splitKeyList.Contains(this.SwAxisIndex) && SwAxisIndex.Value != null) || (!splitKeyList.Contains(this.ArParameter) && ArParameter.Value != null) || (!splitKeyList.Contains(this.McDataInstanceRef) && McDataInstanceRef.Value != null));
    }

  }
}
