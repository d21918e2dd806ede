namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    ///  DataReceiveErrorEvent.
    ///  <br/>
    ///  <br/>Description:
    ///  <br/>An event that catches the RTE port status evaluation when receiving data fails.
    ///  <br/>
    /// </summary>

    [ContextIDAttribute(101, 700, 301)]
    [DataContract(IsReference = true)]
    public class DataReceiveErrorEvent : RTEEvent, IDataReceiveErrorEvent
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef, RVariableInAtomicSwcInstanceRef> dataIrefDescriptor;

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
        {
            var other = (DataReceiveErrorEvent)event2;
            // ReSharper disable ConditionIsAlwaysTrueOrFalse => This code needs no lifted equals for proxies.
            if (this.DataIref.Value == null && other.DataIref.Value == null)
            {
                return true;
            }

            if (this.DataIref.Value == null || other.DataIref.Value == null)
            {
                return false;
            }

            var ref1 = this.DataIref.Value;
            var ref2 = other.DataIref.Value;
            return ref1.ContextRPortRef.Value == ref2.ContextRPortRef.Value && ref1.TargetDataElementRef.Value == ref2.TargetDataElementRef.Value;
            // ReSharper restore ConditionIsAlwaysTrueOrFalse
        }
        
        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
        {
            var dataIref = this.DataIref.Value;
            hashCode.Add(dataIref != null);
            hashCode.Add(dataIref?.ContextRPortRef.Value);
            hashCode.Add(dataIref?.TargetDataElementRef.Value);
        }

        /// <inheritdoc/>
        public override string GetActivationInfo()
        {
            var value = DataIref.Value;
            if (value != null)
            {
                var swcRef = value.ContextRPortRef.Value;
                var varRef = value.TargetDataElementRef.Value;
                var swcName = swcRef == null ? "?" : swcRef.ShortName.Value;
                var varName = varRef == null ? "?" : varRef.ShortName.Value;

                return swcName + "." + varName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the DataReceiveErrorEvent class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public DataReceiveErrorEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
            // do nothing more.
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DataReceiveErrorEvent";
            }
        }

        /// <summary>
        /// Initializes a new instance of the DataReceiveErrorEvent class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public DataReceiveErrorEvent(string name, BaseElement owner)
            : base(name, owner)
        {
            // do nothing more.
        }

        [GeneratedCode("AR", "")]
        protected DataReceiveErrorEvent(DataReceiveErrorEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the DataIref property.<br/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef> DataIref
        {
            get
            {
                this.dataIrefDescriptor = this.dataIrefDescriptor ?? new CreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef, RVariableInAtomicSwcInstanceRef>();
                if (!this.dataIrefDescriptor.IsInitialized)
                        this.dataIrefDescriptor.Initialize(this, DataIrefStatic, () => new RVariableInAtomicSwcInstanceRef(this), true);
                return this.dataIrefDescriptor;
            }
        }

        /// <summary>
        /// Gets the DataIref property descriptor.<br/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DataIrefStatic
        {
            get
            {
                const string name = "DataIref";
                return DataReceiveErrorEventStatic.DataIref ?? (DataReceiveErrorEventStatic.DataIref = new PropertyDescriptorStatic(name));
            }
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataReceiveErrorEvent(this, newOwner, copyProtocol);
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement childNodeR;
            if ((childNodeR = node.Element(node.Name.Namespace + "DATA-IREF")) != null)
            {
                if (this.DataIref.Value == null)
                {
                    this.DataIref.SetNew(false);
                }

                ((ARObject)this.DataIref.Value).ReadFromXml(childNodeR, ref atElement, protocol, true);
            }
            else if (clearNonSplits)
            {
                if (this.DataIref.Value != null)
                {
                    this.DataIref.Clear();
                }
            }
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(
            XmlWriter writer,
            EntityFoundation.IAutosarProjectFile autosarProjectFile,
            bool writeNonSplits,
            HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (this.MainSplitCarrierRef.Value == (object)autosarProjectFile) || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.DataIref.Value != null)
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.DataIref)))
                {
                    writer.WriteStartElement("DATA-IREF");
                    this.DataIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.DataIref))
            {
                this.DataIref.Clear();
            }
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("DATA-IREF") && (node.Element(node.Name.Namespace + "DATA-IREF") != null);
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(this.DataIref) && (this.DataIref.Value != null);
        }

        /// <summary>
        /// Converts the readable primary key (splitKey) of an ARObject as string into its compact representation.
        /// </summary>
        /// <param name="owner">The structured SplitableARObject.</param>
        /// <param name="node">The XElement node.</param>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string item;
            string item2 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            item = item2;

            if (!string.IsNullOrEmpty(item2))
            {
                splitKey = item;
            }

            string item3 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;

            item = item3;

            if (!string.IsNullOrEmpty(item3))
            {
                splitKey = splitKey + "," + item;
            }

            return splitKey;
        }

        /// <summary>
        /// Converts the readable primary key (splitKey) of an ARObject into its compact representation.
        /// </summary>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string item;
            string item2 = this.ShortName.Value;
            item = item2;

            if (!string.IsNullOrEmpty(item2))
            {
                splitKey = item;
            }
            
            string item3 = this.VariationPoint.Value?.ShortLabel.Value;

            item = item3;

            if (!string.IsNullOrEmpty(item3))
            {
                splitKey = splitKey + "," + item;
            }

            return splitKey;
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();    
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <exclude>Excluded from documentation because it is a private member!</exclude>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                list.Add(VariationPoint.Value.ShortLabel);
            }

            return list;
        }
    }
}
