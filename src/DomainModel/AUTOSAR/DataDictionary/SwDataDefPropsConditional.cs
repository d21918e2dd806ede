namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Runtime.Serialization;
   using System.Xml.Linq;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

   /// <summary>
   ///   <para>The implementation of the <see cref ="ISwDataDefPropsConditional"/>: one variant (SW-DATA-DEF-PROPS-CONDITIONAL) of a <see cref="SwDataDefProps"/>.</para>
   /// </summary>
   [ContextID(101, 700, 103)]
   [DataContract(IsReference = true)]
   public class SwDataDefPropsConditional : SwDataDefPropsContent, ISwDataDefPropsConditional
   {
      /// <summary>
      ///   <para>Creates a new instance of the entity</para>
      /// </summary>
      [GeneratedCode("AR", "")]
      public SwDataDefPropsConditional(BaseElement owner) : base(owner)
      {
      }

      /// <summary>
      ///   <para>Constructor used for deep copy.</para>
      /// </summary>
      /// <param name="source">The source instance.</param>
      /// <param name="newOwner">The owner of the new instance.</param>
      /// <param name="copyProtocol">The current copy protocol.</param>
      [GeneratedCode("AR", "")]
      protected SwDataDefPropsConditional(SwDataDefPropsConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }

      /// <summary>
      ///   <para>Creates a copy of the current instance for deep copy. </para>
      /// </summary>
      /// <param name="newOwner">The owner of the new instance.</param>
      /// <param name="copyProtocol">The current copy protocol.</param>
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new SwDataDefPropsConditional(this, newOwner, copyProtocol);
      }

      /// <summary>
      /// Reads the conditional; its non-split properties belong to the file that holds them.
      /// </summary>
      [GeneratedCode("ARXML", "")]
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      }

      /// <summary>
      /// Writes the conditional; its non-split properties go into its main file only.
      /// </summary>
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      }

      /// <summary>
      ///   <para>Parses the split key from xml data. In this model a conditional carries no variation point and no
      ///   name, so its key is the one of every unnamed element (<see cref="BaseElement.SplitKey"/>): the empty string.
      ///   A SwDataDefProps thus matches the variant that it reads with the variant that it holds.</para>
      /// </summary>
      /// <param name="owner">The owner of the splitting key part where the node is given.</param>
      /// <param name="node">An xml element containing the description of the splitting key part node.</param>
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         return string.Empty;
      }
   }
}
