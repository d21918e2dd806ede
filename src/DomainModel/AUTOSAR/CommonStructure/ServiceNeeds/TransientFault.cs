#pragma warning disable CS1591


using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    #region TransientFault
    /// <summary>
    /// This represents the transient fault in a trace memory.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 977)]
    public class TransientFault : TracedFailure , ITransientFault
    {
        /// <summary>
        /// Initializes a new instance of class TransientFault.
        /// </summary>
        
        [GeneratedCode("AR", "")]
        public TransientFault(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "TransientFault";
            }
        }

        /// <summary>
        /// Initializes a new instance of class TransientFault.
        /// </summary>
        
        [GeneratedCode("AR", "")]
        public TransientFault(string name, BaseElement owner) : base(name, owner)
        {
        }

        
        [GeneratedCode("AR", "")]
        protected TransientFault(TransientFault source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// This information about the reactions of the ECU/Software in case of the fault detection.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IPossibleErrorReaction, PossibleErrorReaction> possibleErrorReactionsDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IPossibleErrorReaction> PossibleErrorReactions
        {
            get { 
            possibleErrorReactionsDescriptor = possibleErrorReactionsDescriptor ?? new CreateableListDescriptor<IPossibleErrorReaction, PossibleErrorReaction>();
            if (!possibleErrorReactionsDescriptor.IsInitialized)
            {
                possibleErrorReactionsDescriptor.Initialize(this, PossibleErrorReactionsStatic, (() => new PossibleErrorReaction(ElementNameHelper.CreateNewDefaultName(this, "PossibleErrorReaction"), this)), true, 0, 255, false);
            }
            return possibleErrorReactionsDescriptor;

            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PossibleErrorReactionsStatic
        {
            get { 
            return TransientFaultStatic.PossibleErrorReactions ?? (TransientFaultStatic.PossibleErrorReactions = new ListDescriptorStatic("PossibleErrorReactions"));
            }
        }

        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TransientFault(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Read an element from XML. Use node element as source.
        /// </summary>
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true )
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement childNode;

            if((childNode = node.Element(node.Name.Namespace + "POSSIBLE-ERROR-REACTIONS")) != null)
            {
                var possibleErrorReactions = ReferrablesDictionary.InitializeReferrable(PossibleErrorReactions);
                int c = 0;
                foreach(var item in childNode.Elements(childNode.Name.Namespace + "POSSIBLE-ERROR-REACTION"))
                {
                    int elementIndex;
                    ARObject element = possibleErrorReactions.TryGetByKey(item.Element(item.Name.Namespace + "SHORT-NAME").Value, out elementIndex);

                    if (element == null)
                    {
                        element = (ARObject)PossibleErrorReactions.AddNew(false);
                        element.Uuid.Set(null);
                        possibleErrorReactions.AddReferrable(element);
                    }

                    element.TouchedByXmlRead = true;

                    element.ReadFromXml(item, ref atElement, protocol);

                    if (!((IListDescriptor<IPossibleErrorReaction>)PossibleErrorReactions).IsDefaultSorting && c != elementIndex && PossibleErrorReactions.TryMove((IPossibleErrorReaction)element, c))
                    {
                        possibleErrorReactions.Move(elementIndex, c);
                    }

                    c++;
                }
            }

            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(PossibleErrorReactions);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if ( ((IListDescriptor<IPossibleErrorReaction>)PossibleErrorReactions).Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("POSSIBLE-ERROR-REACTIONS");

                foreach(var element in PossibleErrorReactions)
                {
                    writer.WriteStartElement("POSSIBLE-ERROR-REACTION");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(PossibleErrorReactions))
            {
                ((IListDescriptor<IPossibleErrorReaction>)PossibleErrorReactions).Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("POSSIBLE-ERROR-REACTIONS"))
            {
                XElement childNode;

                if ((childNode = node.Element(node.Name.Namespace + "POSSIBLE-ERROR-REACTIONS")) != null)
                {
                    return !childNode.IsEmpty;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(PossibleErrorReactions) && ((IListDescriptor<IPossibleErrorReaction>)PossibleErrorReactions).Any();
        }
    }
    #endregion
}
#pragma warning restore CS1591
