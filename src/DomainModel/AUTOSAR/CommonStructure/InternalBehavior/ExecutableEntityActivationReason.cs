using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

#pragma warning disable CS0169
#pragma warning disable CS1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    #region Classes

    /// <summary>
    /// The ExecutableEntityActivationReason defines information about the activation
    /// reason of an executable entity. If no particular event is assigned the
    /// activation reason refers to the invocation by any action (and any event).
    /// 
    /// The activation reason can be used to identify the activation context in the
    /// callee of an activation. The activation reason may be used to realize a state
    /// dependend exeuction behaviour.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 411)]
    public class ExecutableEntityActivationReason : ImplementationProps, IExecutableEntityActivationReason
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> bitPositionDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutableEntityActivationReason"/> class with a default name and the specified parent.
        /// </summary>
        /// <param name="owner">The parent of the new object.</param>
        [GeneratedCode("AR", "")]
        public ExecutableEntityActivationReason(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ExecutableEntityActivationReason";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutableEntityActivationReason"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The parent of the new object.</param>
        [GeneratedCode("AR", "")]
        public ExecutableEntityActivationReason(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Constructor is needed for the <see cref="CreateElementForCopy"/> function
        /// </summary>
        /// <param name="source"></param>
        /// <param name="newOwner"></param>
        /// <param name="copyProtocol"></param>
        [GeneratedCode("AR", "")]
        protected ExecutableEntityActivationReason(ExecutableEntityActivationReason source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> BitPosition
        {
            get
            {
                this.bitPositionDescriptor = this.bitPositionDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.bitPositionDescriptor.IsInitialized)
                {
                    this.bitPositionDescriptor.Initialize(this, BitPositionStatic, true, false, null);
                }
                return this.bitPositionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic BitPositionStatic
        {
            get
            {
                return ExecutableEntityActivationReasonStatic.BitPosition ?? (ExecutableEntityActivationReasonStatic.BitPosition = new PrimitiveDescriptorStatic("BitPosition"));
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ExecutableEntityActivationReason(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XElement actSubTree;
            if ((actSubTree = node.Element(node.Name.Namespace + "BIT-POSITION")) != null)
            {
                this.BitPosition.Set(XmlReaderHelper.ReadCustomUInt(actSubTree, this));
            }
            else if (clearNonSplits)
            {
                this.BitPosition.Set(null);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.BitPosition.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("BIT-POSITION", this.BitPosition.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.BitPosition))
            {
                this.BitPosition.Set(null);
            }
        }

        /// <summary>
        /// Checks whether this instance has non split xml properties.
        /// </summary>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
                (!splitKeyList.Contains("BIT-POSITION") && node.Element(node.Name.Namespace + "BIT-POSITION") != null);
        }

        /// <summary>
        /// Checks whether this instance has non splits.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
                (!splitKeyList.Contains(this.BitPosition) && this.BitPosition.Value.HasValue);
        }
    }
    #endregion
}
