using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
  [System.Runtime.Serialization.DataContract(IsReference=true)]
  [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 700, 108)]
  public class SwBitRepresentation : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ISwBitRepresentation, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId
  {
    #region Constructor

    [GeneratedCode("AR", "")]
    public SwBitRepresentation(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
      : base(owner)
    {
    }

    #endregion

    #region CopyConstructor

    [GeneratedCode("AR", "")]
    protected SwBitRepresentation(SwBitRepresentation source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region ElementMembers

    [GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
    private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<int>> bitPositionDescriptor;

    [GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
    private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<int>> numberOfBitsDescriptor;

    #endregion

    #region EntityDescriptors

    [GeneratedCode("AR", "")]
    public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<int>> BitPosition
    {
        [System.Diagnostics.DebuggerStepThrough]
      get
      {
        bitPositionDescriptor = bitPositionDescriptor ?? new PrimitiveDescriptor<System.Nullable<int>>();
        if (!bitPositionDescriptor.IsInitialized)
        {
          bitPositionDescriptor.Initialize(this, BitPositionStatic, true, false, null);
        }
        return bitPositionDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic BitPositionStatic
    {
      get
      {
        var __value = SwBitRepresentationStatic.BitPosition;
        if (__value == null)
        {
          __value = new PrimitiveDescriptorStatic("BitPosition");
          SwBitRepresentationStatic.BitPosition = __value;
        }
        return __value;
      }
    }

    [GeneratedCode("AR", "")]
    public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<int>> NumberOfBits
    {
        [System.Diagnostics.DebuggerStepThrough]
      get
      {
        numberOfBitsDescriptor = numberOfBitsDescriptor ?? new PrimitiveDescriptor<System.Nullable<int>>();
        if (!numberOfBitsDescriptor.IsInitialized)
        {
          numberOfBitsDescriptor.Initialize(this, NumberOfBitsStatic, true, false, null);
        }
        return numberOfBitsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic NumberOfBitsStatic
    {
      get
      {
        var __value = SwBitRepresentationStatic.NumberOfBits;
        if (__value == null)
        {
          __value = new PrimitiveDescriptorStatic("NumberOfBits");
          SwBitRepresentationStatic.NumberOfBits = __value;
        }
        return __value;
      }
    }

    #endregion

    #region CreateElementForCopy

    [GeneratedCode("AR", "")]
    public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new SwBitRepresentation(this, newOwner, copyProtocol);
    }

    #endregion

    #region ReadFromXml

    public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement child;

      if ((child = node.Element(node.Name.Namespace + "BIT-POSITION")) != null)
      {
        this.BitPosition.Set(XmlReaderHelper.ReadCustomInt(child, this));
      }
      else if (clearNonSplits)
      {
        this.BitPosition.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + "NUMBER-OF-BITS")) != null)
      {
        this.NumberOfBits.Set(XmlReaderHelper.ReadCustomInt(child, this));
      }
      else if (clearNonSplits)
      {
        this.NumberOfBits.Set(null);
      }

    }

    #endregion // ReadFromXml

    #region WriteToXml

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.BitPosition.Value != null && writeNonSplits)
      {
        writer.WriteElementString("BIT-POSITION", this.BitPosition.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      if (this.NumberOfBits.Value != null && writeNonSplits)
      {
        writer.WriteElementString("NUMBER-OF-BITS", this.NumberOfBits.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
    }

    #endregion // WriteToXml

    #region SplitMerge

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(this.BitPosition))
      {
        this.BitPosition.Set(null);
      }
      if (!splitKeyList.Contains(this.NumberOfBits))
      {
        this.NumberOfBits.Set(null);
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      if ((!splitKeyList.Contains("BIT-POSITION") && node.Element(node.Name.Namespace + "BIT-POSITION") != null)
       || (!splitKeyList.Contains("NUMBER-OF-BITS") && node.Element(node.Name.Namespace + "NUMBER-OF-BITS") != null))
       {
         return true;
       }
      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if (splitKeyList.Contains(this.BitPosition) || this.BitPosition.Value == null)
      {
        if (!splitKeyList.Contains(this.NumberOfBits) && this.NumberOfBits.Value != null)
        {
          return true;
        }
      }
      else
      {
        return true;
      }
      return false;
    }

    #endregion // SplitMerge
  }
}
