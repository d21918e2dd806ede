using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
  #region CLASS SwDataDependency

  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 375)]
  public class SwDataDependency :

    ARObject, // Base class

    ISwDataDependency // Interface (imaginary interface in AUTOSAR)

  {
    #region CONSTRUCTORS

    /// <summary>
    /// Initializes a new instance of <see cref="SwDataDependency"/>.
    /// </summary>
    /// <param name="owner">The <see cref="BaseElement"/> that will own the newly created instance.</param>
    [GeneratedCode("AR", "")]
    public SwDataDependency(BaseElement owner)
      : base(owner)
    {
    }

    /// <inheritdoc cref="SwDataDependency(BaseElement)"/>
    /// <param name="source">The element to be copied.</param>
    /// <param name="newOwner">The <see cref="BaseElement"/> that will own the copy.</param>
    /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> defining what to copy.</param>
    [GeneratedCode("AR", "")]
    protected SwDataDependency(SwDataDependency source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion
    #region Ancestor-specific

    #region Attribute SwDataDependencyFormula

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ICompuGenericMath, CompuGenericMath> swDataDependencyFormulaDescriptor;

    /// <summary>
    /// Gets <see cref="IPropertyDescriptorStatic"/> descriptor instance 'getter' for SwDataDependencyFormula.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ICompuGenericMath> SwDataDependencyFormula
    {
      get
      {
        swDataDependencyFormulaDescriptor = swDataDependencyFormulaDescriptor
          ?? new CreateablePropertyDescriptor<ICompuGenericMath, CompuGenericMath>();

        if (!swDataDependencyFormulaDescriptor.IsInitialized)
        {
          swDataDependencyFormulaDescriptor.Initialize(this,
                                       SwDataDependencyFormulaStatic,
                                       () => new CompuGenericMath(this)
,true
                                       ,false
                                       ,null
                                       ,null);
        }
  
        return swDataDependencyFormulaDescriptor;
      }
    }

    /// <summary>
    /// Gets static <see cref="IPropertyDescriptorStatic"/> descriptor instance for property SwDataDependencyFormula.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwDataDependencyFormulaStatic
    {
      get
      {
        return SwDataDependencyStatic.SwDataDependencyFormula
          ?? (SwDataDependencyStatic.SwDataDependencyFormula = new PropertyDescriptorStatic("SwDataDependencyFormula"));
      }
    }
    #endregion

    #region Attribute SwDataDependencyArgs

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISwDataDependencyArgs, SwDataDependencyArgs> swDataDependencyArgsDescriptor;

    /// <summary>
    /// Gets <see cref="IPropertyDescriptorStatic"/> descriptor instance 'getter' for SwDataDependencyArgs.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISwDataDependencyArgs> SwDataDependencyArgs
    {
      get
      {
        swDataDependencyArgsDescriptor = swDataDependencyArgsDescriptor
          ?? new CreateablePropertyDescriptor<ISwDataDependencyArgs, SwDataDependencyArgs>();

        if (!swDataDependencyArgsDescriptor.IsInitialized)
        {
          swDataDependencyArgsDescriptor.Initialize(this,
                                       SwDataDependencyArgsStatic,
                                       () => new SwDataDependencyArgs(this)
,true
                                       ,false
                                       ,null
                                       ,null);
        }
  
        return swDataDependencyArgsDescriptor;
      }
    }

    /// <summary>
    /// Gets static <see cref="IPropertyDescriptorStatic"/> descriptor instance for property SwDataDependencyArgs.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwDataDependencyArgsStatic
    {
      get
      {
        return SwDataDependencyStatic.SwDataDependencyArgs
          ?? (SwDataDependencyStatic.SwDataDependencyArgs = new PropertyDescriptorStatic("SwDataDependencyArgs"));
      }
    }
    #endregion

    #endregion

    #region Copy and read    
    #region CreateElementForCopy

    /// <inheritdoc />
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return new SwDataDependency(this, newOwner, copyProtocol);
    }      
    #endregion
    #endregion

    #region Reading and writing XML 

    #region ReadFromXml

    /// <inheritdoc />
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement childNode;

      #region Read SwDataDependencyFormula
      if ((childNode = node.Element(node.Name.Namespace + "SW-DATA-DEPENDENCY-FORMULA")) != null)
      {
        // Create value if not present
        if (SwDataDependencyFormula.Value == null)
          SwDataDependencyFormula.SetNew(false);

        ((ARObject)(object)SwDataDependencyFormula.Value).ReadFromXml(childNode, ref atElement, protocol);
      }
      else
      {
        if (clearNonSplits && SwDataDependencyFormula.Value != null)
          SwDataDependencyFormula.Clear();
      }
      #endregion
  
      #region Read SwDataDependencyArgs
      if ((childNode = node.Element(node.Name.Namespace + "SW-DATA-DEPENDENCY-ARGS")) != null)
      {
        // Create value if not present
        if (SwDataDependencyArgs.Value == null)
          SwDataDependencyArgs.SetNew(false);

        ((ARObject)(object)SwDataDependencyArgs.Value).ReadFromXml(childNode, ref atElement, protocol);
      }
      else
      {
        if (clearNonSplits && SwDataDependencyArgs.Value != null)
          SwDataDependencyArgs.Clear();
      }
      #endregion
  
    }
    #endregion
  
    #region WriteToXml

    /// <inheritdoc />
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(
                                    XmlWriter writer,
                                    IAutosarProjectFile autosarProjectFile,
                                    bool writeNonSplits,
                                    HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer,
                      autosarProjectFile,
                      writeNonSplits,
                      splitKeyList);
    
      #region Write SwDataDependencyFormula

      if (SwDataDependencyFormula.Value != null)
      {
        if ( writeNonSplits ||                                    // Writing everything
            (splitKeyList!=null &&                                // Writing only remainder
             splitKeyList.Contains(SwDataDependencyFormula)) )    // Element itself is marked for remainder
        {
          writer.WriteStartElement("SW-DATA-DEPENDENCY-FORMULA");

          ((IARObject)SwDataDependencyFormula.Value).WriteToXml(writer,
                                                autosarProjectFile,
                                                writeNonSplits,
                                                null);
      
          writer.WriteEndElement(); // SwDataDependencyFormula
        }
      }
      #endregion
      #region Write SwDataDependencyArgs

      if (SwDataDependencyArgs.Value != null)
      {
        if ( writeNonSplits ||                                    // Writing everything
            (splitKeyList!=null &&                                // Writing only remainder
             splitKeyList.Contains(SwDataDependencyArgs)) )    // Element itself is marked for remainder
        {
          writer.WriteStartElement("SW-DATA-DEPENDENCY-ARGS");

          ((IARObject)SwDataDependencyArgs.Value).WriteToXml(writer,
                                                autosarProjectFile,
                                                writeNonSplits,
                                                null);
      
          writer.WriteEndElement(); // SwDataDependencyArgs
        }
      }
      #endregion
    }
    #endregion
    #endregion
  
    #region Splitable
    #region Ancestor-specific

    /// <inheritdoc />
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if(!splitKeyList.Contains(SwDataDependencyFormula))
        SwDataDependencyFormula.Clear();

      if(!splitKeyList.Contains(SwDataDependencyArgs))
        SwDataDependencyArgs.Clear();

    }
    #endregion
    #region Ancestor-specific
    #region Direct properties

    /// <inheritdoc />
    protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;

      if(!splitKeyList.Contains("SW-DATA-DEPENDENCY-FORMULA") && node.Element(node.Name.Namespace + "SW-DATA-DEPENDENCY-FORMULA") != null)
        return true;

      if(!splitKeyList.Contains("SW-DATA-DEPENDENCY-ARGS") && node.Element(node.Name.Namespace + "SW-DATA-DEPENDENCY-ARGS") != null)
        return true;

      return false;
    }
    #endregion
    #region Direct properties

    /// <inheritdoc />
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    { 
      if (base.HasNonSplits(splitKeyList))
        return true;

      if(!splitKeyList.Contains(SwDataDependencyFormula) && SwDataDependencyFormula.Value != null)
        return true;

      if(!splitKeyList.Contains(SwDataDependencyArgs) && SwDataDependencyArgs.Value != null)
        return true;

      return false;
    }
    #endregion
    #endregion
    #endregion
  }
  #endregion
}
