namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using System;
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System.Xml.Linq;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 404)]

    /// <summary>
    /// Describes a mode's error handling behavior.
    /// </summary>
    public class ModeErrorBehavior : ARObject, IModeErrorBehavior
    {
        /// <summary>
        /// Reference to the mode that shall be handled instead in case of an error.
        /// Represents the value of attribute DefaultModeRef.
        ///                 Int. Property of class ModeErrorBehavior. 
        /// 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ARPropertyDescriptor<IModeDeclaration> defaultModeRefDescriptor;
        /// <summary>
        /// Reference to the mode that shall be handled instead in case of an error
        /// Represents the value of attribute DefaultModeRef.
        ///                 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclaration> DefaultModeRef
        {
            get
            {
                defaultModeRefDescriptor = defaultModeRefDescriptor ?? new ARPropertyDescriptor<IModeDeclaration>();
                if (!((BaseDescriptor)defaultModeRefDescriptor).IsInitialized)
                {
                    defaultModeRefDescriptor.Initialize(this, DefaultModeRefStatic, true, false, false, false, null, null);
                }
                return defaultModeRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DefaultModeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic propertyDescriptorStatic = ModeErrorBehaviorStatic.DefaultModeRef;
                if ((object)propertyDescriptorStatic == null)
                {
                    propertyDescriptorStatic = new PropertyDescriptorStatic("DefaultModeRef");
                    ModeErrorBehaviorStatic.DefaultModeRef = propertyDescriptorStatic;
                }
                return propertyDescriptorStatic;
            }
        }

        /// <summary>
        /// Describes an allowed error handling policy.
        /// Represents the value of attribute ErrorReactionPolicy.
        ///                 Int. Property of class ModeErrorBehavior. 
        /// 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ModeErrorReactionPolicyEnum> errorReactionPolicyDescriptor;
        /// <summary>
        /// Describes an allowed error handling policy
        /// Represents the value of attribute ErrorReactionPolicy.
        ///                 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ModeErrorReactionPolicyEnum> ErrorReactionPolicy
        {
            get
            {
                errorReactionPolicyDescriptor = errorReactionPolicyDescriptor ?? new PrimitiveDescriptor<ModeErrorReactionPolicyEnum>();
                if (!((BaseDescriptor)errorReactionPolicyDescriptor).IsInitialized)
                {
                    errorReactionPolicyDescriptor.Initialize(this, ErrorReactionPolicyStatic, true, false, null);
                }
                return errorReactionPolicyDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ErrorReactionPolicyStatic
        {
            get
            {
                IPrimitiveDescriptorStatic primitiveDescriptorStatic = ModeErrorBehaviorStatic.ErrorReactionPolicy;
                if ((object)primitiveDescriptorStatic == null)
                {
                    primitiveDescriptorStatic = new PrimitiveDescriptorStatic("ErrorReactionPolicy");
                    ModeErrorBehaviorStatic.ErrorReactionPolicy = primitiveDescriptorStatic;
                }
                return primitiveDescriptorStatic;
            }
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ModeErrorBehavior"/> class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ModeErrorBehavior(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeErrorBehavior"/> class as a copy of the source element.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected ModeErrorBehavior(ModeErrorBehavior source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <param name="newOwner">The new owner this copy is created for.</param>
        /// <param name="copyProtocol">Protocol for copying. The copy protocol has to look up the used copy strategy based on the given type. 
        /// Different types are expecting to have a special copy strategy.</param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeErrorBehavior(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Handle read-in logic for values specific to this class.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Let the base implementations handle their properties first.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Check if element contains the XML element "DEFAULT-MODE-REF"
            XElement child0 = node.Element(node.Name.Namespace + "DEFAULT-MODE-REF");
            // if not, check if is non-Split key is set --> Non-Split is optional --> clear
            if (child0 != null)
            {
                 string childValue_cs;
                 string childType_cs;
                 uint? childPos_cs;
                 string pathSegment_cs;
                // Parse as object-reference
                this.DefaultModeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child0, out childValue_cs, out childType_cs, out childPos_cs, out pathSegment_cs),childValue_cs, childType_cs, childPos_cs, pathSegment_cs);
            }
            // if not set to null; otherwise it contains old values
            else if (clearNonSplits && DefaultModeRef.Value != null)
            {
                DefaultModeRef.Clear();
            }
            // Check if element contains the XML element "ERROR-REACTION-POLICY"
            XElement child1 = node.Element(node.Name.Namespace + "ERROR-REACTION-POLICY");
            // if not, check if is non-Split key is set --> Non-Split is optional --> clear
            if (child1 != null)
            {
                 string errorReactionPolicy_cs_1;
                errorReactionPolicy_cs_1 = child1.Value;
                if (errorReactionPolicy_cs_1 == "DEFAULT-MODE")
                {
                    this.ErrorReactionPolicy.Set(ModeErrorReactionPolicyEnum.kDefaultMode);
                }
                else if (errorReactionPolicy_cs_1 == "LAST-MODE")
                {
                    this.ErrorReactionPolicy.Set(ModeErrorReactionPolicyEnum.kLastMode);
                }
            }
            else
            {
                // reset enumeration default
                if (clearNonSplits) this.ErrorReactionPolicy.Set(default(ModeErrorReactionPolicyEnum));
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Let the base implementations handle their properties first.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Write XML
             //ModeErrorBehavior.DefaultModeRef
            if (!string.IsNullOrEmpty(DefaultModeRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DefaultModeRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.DefaultModeRef.AUTOSARReference, "DEFAULT-MODE-REF");
                }
            }
             //ModeErrorBehavior.ErrorReactionPolicy
            if (writeNonSplits)
            {
                switch(ErrorReactionPolicy.Value)
                {
                case ModeErrorReactionPolicyEnum.kDefaultMode:
                    writer.WriteElementString("ERROR-REACTION-POLICY", "DEFAULT-MODE");
                    break;
                case ModeErrorReactionPolicyEnum.kLastMode:
                    writer.WriteElementString("ERROR-REACTION-POLICY", "LAST-MODE");
                    break;
                default:
                    break;
                }
            }
        }
    
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // ModeErrorBehavior.DefaultModeRef
            if (!splitKeyList.Contains(this.DefaultModeRef))
            {
                this.DefaultModeRef.Clear();
            }
            // ModeErrorBehavior.ErrorReactionPolicy
            if (!splitKeyList.Contains(this.ErrorReactionPolicy))
            {
                this.ErrorReactionPolicy.Set(default(ModeErrorReactionPolicyEnum));
            }
        }
    
        /// <summary>
        /// Checks if the node in the XML file has XML elements that should not be read in.
        /// </summary>
        /// <param name="node">XML node candidate</param>
        /// <param name="splitKeyList">list with XML elements that MUST be in node to have non-Split values.</param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("DEFAULT-MODE-REF") && node.Element(node.Name.Namespace + "DEFAULT-MODE-REF") != null) 
                        return true;
            if (!splitKeyList.Contains("ERROR-REACTION-POLICY") && node.Element(node.Name.Namespace + "ERROR-REACTION-POLICY") != null) 
                        return true;
            return false;
        }
    
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.DefaultModeRef) && this.DefaultModeRef.Value != null) 
                return true;
            if (!splitKeyList.Contains(this.ErrorReactionPolicy) && !(ErrorReactionPolicy.Value == default(ModeErrorReactionPolicyEnum))) 
                return true;
            return false;
        }
    
    }
}
