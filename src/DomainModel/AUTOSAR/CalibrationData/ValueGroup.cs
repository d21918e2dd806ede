namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  
  [DataContract( IsReference = true )]
  [ContextIDAttribute(101, 700, 145)]
  public class ValueGroup : ARObject, IValueGroup
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> labelDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<ISwValues, SwValues> swValuesDescriptor;
    
    [GeneratedCode("AR", "")]
    public ValueGroup( BaseElement owner )
      : base( owner )
    {
    }
    
    [GeneratedCode("AR", "")]
    protected ValueGroup( ValueGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol )
      : base( source, newOwner, copyProtocol )
    {
    }
    
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
    {
      [GeneratedCode("AR", "")]
      get
      {
        labelDescriptor = labelDescriptor ?? new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>();
        if( !labelDescriptor.IsInitialized )
        {
          labelDescriptor.Initialize( this, LabelStatic, () => new MultilanguageLongName( this ), true, false, null , null );
        }
        return labelDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic LabelStatic
    {
      [GeneratedCode("AR", "")]
      get
      {
        return ValueGroupStatic.Label = ValueGroupStatic.Label ?? new PropertyDescriptorStatic("Label");
      }
    }
    
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISwValues> SwValues
    {
      [GeneratedCode("AR", "")]
      get
      {
        swValuesDescriptor = swValuesDescriptor ?? new CreateablePropertyDescriptor<ISwValues, SwValues>();
        if( !swValuesDescriptor.IsInitialized )
        {
          swValuesDescriptor.Initialize( this, SwValuesStatic, () => new SwValues( this ), true, false, null , null );
        }
        return swValuesDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwValuesStatic
    {
      [GeneratedCode("AR", "")]
      get
      {
        return ValueGroupStatic.SwValues = ValueGroupStatic.SwValues ?? new PropertyDescriptorStatic("SwValues");
      }
    }
    
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy( IBaseElement newOwner, ICopyProtocol copyProtocol )
    {
      return new ValueGroup( this, newOwner, copyProtocol );
    }
    
    public override void ReadFromXml( XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true )
    {
      base.ReadFromXml( node, ref atElement, protocol, clearNonSplits );
      XElement el;
      if( (el = node.Element( node.Name.Namespace + "LABEL" )) != null )
      {
        if( Label.Value == null )
        {
          Label.SetNew( false );
        }
        ((ARObject)Label.Value).ReadFromXml( el, ref atElement, protocol, true );
      }
      else if( clearNonSplits && Label.Value != null )
      {
        Label.Clear();
      }
      if( node.IsEmpty )
      {
        if( clearNonSplits && SwValues.Value != null )
        {
          SwValues.Clear();
        }
      }
      else
      {
        if( SwValues.Value == null )
        {
          SwValues.SetNew( false );
        }
        ((ARObject)SwValues.Value).ReadFromXml( node, ref atElement, protocol, true );
        SwValues.Value.S.Set( (string)null );
        SwValues.Value.T.Set( default(DateTime?) );
      }
    }
    
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml( System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml( writer, autosarProjectFile, writeNonSplits, splitKeyList );
      if( Label.Value != null )
      {
        if( writeNonSplits || ( splitKeyList != null && splitKeyList.Contains( Label ) ) )
        {
          writer.WriteStartElement("LABEL");
          Label.Value.WriteToXml( writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if( SwValues.Value != null )
      {
        if( writeNonSplits || ( splitKeyList != null && splitKeyList.Contains( SwValues ) ) )
        {
          SwValues.Value.WriteToXml( writer, autosarProjectFile, writeNonSplits, null);
        }
      }
    }
    
    protected override void InternalDeleteNonSplitProperties( HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties( splitKeyList );
      if( !splitKeyList.Contains( Label ) )
      {
        Label.Clear();
      }
      if( !splitKeyList.Contains( SwValues ) )
      {
        SwValues.Clear();
      }
    }
    
    protected override bool HasNonSplits( XElement node, HashSet<string> splitKeyList)
    {
      if( base.HasNonSplits( node, splitKeyList ) )
      {
        return true;
      }
      if( !splitKeyList.Contains("LABEL") && node.Element( node.Name.Namespace + "LABEL" ) != null )
      {
        return true;
      }
      return false;
    }
    
    protected override bool HasNonSplits( HashSet<IBaseDescriptor> splitKeyList)
    {
      if( base.HasNonSplits( splitKeyList ) )
      {
        return true;
      }
      if( !splitKeyList.Contains( Label ) && Label.Value != null )
      {
        return true;
      }
      if( !splitKeyList.Contains( SwValues ) && SwValues.Value != null )
      {
        return true;
      }
      return false;
    }
  }
}
