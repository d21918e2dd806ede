#region CodeFoundation Imports
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
#endregion
// MdaCodeMarker 6
// MdaCommentTagMarker startinterfacecode

// MdaCommentTagMarker endinterfacecode
// MdaCodeMarker 7
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 336)]
    public class SoftwareContext : ARObject, ISoftwareContext
    {
        #region Fields

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> _inputDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> _stateDescriptor;

        #endregion
        #region Constructors

        [GeneratedCode("AR", "")]
        public SoftwareContext(BaseElement owner)
            : base(owner)
        {
            // MdaCommentTagMarker startconstructor

            // MdaCommentTagMarker endconstructor
        }

        [GeneratedCode("AR", "")]
        protected SoftwareContext(SoftwareContext source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // MdaCommentTagMarker startcopyconstructor

            // MdaCommentTagMarker endcopyconstructor
        }

        #endregion
        #region Properties

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Input
        {
            get
            {
                _inputDescriptor = _inputDescriptor ?? new PrimitiveDescriptor<string>();
                if (!_inputDescriptor.IsInitialized)
                {
                    _inputDescriptor.Initialize(this, InputStatic, true, false, null);
                }
                return _inputDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic InputStatic => SoftwareContextStatic.Input ?? (SoftwareContextStatic.Input = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Input"));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> State
        {
            get
            {
                _stateDescriptor = _stateDescriptor ?? new PrimitiveDescriptor<string>();
                if (!_stateDescriptor.IsInitialized)
                {
                    _stateDescriptor.Initialize(this, StateStatic, true, false, null);
                }
                return _stateDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic StateStatic => SoftwareContextStatic.State ?? (SoftwareContextStatic.State = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("State"));

        #endregion
        #region Copy

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SoftwareContext(this, newOwner, copyProtocol);
        }

        #endregion
        #region Read

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement _child;
            if ((_child = node.Element(node.Name.Namespace + "INPUT")) != null)
            {
                Input.Set(_child.Value == string.Empty ? null : _child.Value);
            }
            else if (clearNonSplits)
            {
                Input.Set(null); // OPT-567: Missing properties will be set to their default values.
            }
            if ((_child = node.Element(node.Name.Namespace + "STATE")) != null)
            {
                State.Set(_child.Value == string.Empty ? null : _child.Value);
            }
            else if (clearNonSplits)
            {
                State.Set(null); // OPT-567: Missing properties will be set to their default values.
            }
            // MdaCommentTagMarker startreadxml
    
            // MdaCommentTagMarker endreadxml
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // MdaCommentTagMarker startwritexmlprefix
    
            // MdaCommentTagMarker endwritexmlprefix
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(Input.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Input)))
                {
                    writer.WriteElementString("INPUT", Input.Value);
                }
            }
            if (!string.IsNullOrEmpty(State.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(State)))
                {
                    writer.WriteElementString("STATE", State.Value);
                }
            }
            // MdaCommentTagMarker startwritexmlpostfix
    
            // MdaCommentTagMarker endwritexmlpostfix
        }

        #endregion
        #region Split Support

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Input))
            {
                Input.Set(null);
            }
            if (!splitKeyList.Contains(State))
            {
                State.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("INPUT") && node.Element(node.Name.Namespace + "INPUT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("STATE") && node.Element(node.Name.Namespace + "STATE") != null)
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
            if (!splitKeyList.Contains(Input) && Input.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(State) && State.Value != null)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
