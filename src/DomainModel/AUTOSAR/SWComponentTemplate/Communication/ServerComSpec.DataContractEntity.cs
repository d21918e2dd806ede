using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Globalization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
using EntityObject = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    // ServerComSpec
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
    public partial class ServerComSpec : PPortComSpec, IServerComSpec
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IField> getterRefDescriptor;


        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation> operationRefDescriptor;


        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> queueLengthDescriptor;


        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IField> setterRefDescriptor;


        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private TransformationComSpecPropssDescriptor transformationComSpecPropssDescriptor;


        [GeneratedCode("AR", "")]
        public ServerComSpec(EntityObject owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ServerComSpec(ServerComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #region GetterRef


        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IField> GetterRef
        {
            get
            {
                this.getterRefDescriptor = this.getterRefDescriptor ?? new ARPropertyDescriptor<IField>();
                if (!this.getterRefDescriptor.IsInitialized)
                {
                    this.getterRefDescriptor.Initialize(this, ServerComSpec.GetterRefStatic, true);
                }
                return this.getterRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic GetterRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ServerComSpecStatic.GetterRef) == null)
                {
                    result = (ServerComSpecStatic.GetterRef = new PropertyDescriptorStatic("GetterRef"));
                }
                return result;
            }
        }
        #endregion
        #region OperationRef


        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation> OperationRef
        {
            get
            {
                this.operationRefDescriptor = this.operationRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation>();
                if (!this.operationRefDescriptor.IsInitialized)
                {
                    this.operationRefDescriptor.Initialize(this, ServerComSpec.OperationRefStatic, true);
                }
                return this.operationRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic OperationRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ServerComSpecStatic.OperationRef) == null)
                {
                    result = (ServerComSpecStatic.OperationRef = new PropertyDescriptorStatic("OperationRef"));
                }
                return result;
            }
        }
        #endregion
        #region QueueLength


        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> QueueLength
        {
            get
            {
                this.queueLengthDescriptor = this.queueLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.queueLengthDescriptor.IsInitialized)
                {
                    this.queueLengthDescriptor.Initialize(this, ServerComSpec.QueueLengthStatic, true);
                }
                return this.queueLengthDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic QueueLengthStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result;
                if ((result = ServerComSpecStatic.QueueLength) == null)
                {
                    result = (ServerComSpecStatic.QueueLength = new PrimitiveDescriptorStatic("QueueLength"));
                }
                return result;
            }
        }
        #endregion
        #region SetterRef


        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IField> SetterRef
        {
            get
            {
                this.setterRefDescriptor = this.setterRefDescriptor ?? new ARPropertyDescriptor<IField>();
                if (!this.setterRefDescriptor.IsInitialized)
                {
                    this.setterRefDescriptor.Initialize(this, ServerComSpec.SetterRefStatic, true);
                }
                return this.setterRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SetterRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ServerComSpecStatic.SetterRef) == null)
                {
                    result = (ServerComSpecStatic.SetterRef = new PropertyDescriptorStatic("SetterRef"));
                }
                return result;
            }
        }
        #endregion
        #region TransformationComSpecPropss


        [GeneratedCode("AR", "")]
        public ServerComSpecDescriptors.ITransformationComSpecPropssDescriptor TransformationComSpecPropss
        {
            get
            {
                this.transformationComSpecPropssDescriptor = this.transformationComSpecPropssDescriptor ?? new ServerComSpec.TransformationComSpecPropssDescriptor();
                if (!this.transformationComSpecPropssDescriptor.IsInitialized)
                {
                    this.transformationComSpecPropssDescriptor.Initialize(this, ServerComSpec.TransformationComSpecPropssStatic, true);
                }
                return this.transformationComSpecPropssDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        [DataContract]
        internal class TransformationComSpecPropssDescriptor : ListDescriptor<ITransformationComSpecProps, TransformationComSpecProps>, ServerComSpecDescriptors.ITransformationComSpecPropssDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IEndToEndTransformationComSpecProps), () => this.AddNewEndToEndTransformationComSpecProps(), this.CheckAddNewEndToEndTransformationComSpecProps);
                    yield return new CreationDelegate(typeof(IUserDefinedTransformationComSpecProps), () => this.AddNewUserDefinedTransformationComSpecProps(), this.CheckAddNewUserDefinedTransformationComSpecProps);
                    yield break;
                }
            }

            #region Create Mems for "TransformationComSpecProps".
            [GeneratedCode("AR", "")]
            public IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps(bool configure = false)
            {
                IEndToEndTransformationComSpecProps value;

                BaseElement.EvaluateResultForException(this.TryAddNewEndToEndTransformationComSpecProps(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEndToEndTransformationComSpecProps(out IEndToEndTransformationComSpecProps value, bool configure = false)
            {
                return base.TryAddNewGeneric<EndToEndTransformationComSpecProps, IEndToEndTransformationComSpecProps>(
                    () => new EndToEndTransformationComSpecProps((ServerComSpec)base.Owner),
                    null,
                    out value,
                    configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEndToEndTransformationComSpecProps()
            {
                return base.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps(bool configure = false)
            {
                IUserDefinedTransformationComSpecProps value;

                BaseElement.EvaluateResultForException(this.TryAddNewUserDefinedTransformationComSpecProps(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewUserDefinedTransformationComSpecProps(out IUserDefinedTransformationComSpecProps value, bool configure = false)
            {
                return base.TryAddNewGeneric<UserDefinedTransformationComSpecProps, IUserDefinedTransformationComSpecProps>(
                    () => new UserDefinedTransformationComSpecProps((ServerComSpec)base.Owner),
                    null,
                    out value,
                    configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewUserDefinedTransformationComSpecProps()
            {
                return base.CheckAddNewGeneric(null);
            }
            #endregion
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic TransformationComSpecPropssStatic
        {
            get
            {
                IListDescriptorStatic result;
                if ((result = ServerComSpecStatic.TransformationComSpecPropss) == null)
                {
                    result = (ServerComSpecStatic.TransformationComSpecPropss = new ListDescriptorStatic("TransformationComSpecPropss"));
                }
                return result;
            }
        }
        #endregion
        #region CreateElementForCopy


        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ServerComSpec(this, newOwner, copyProtocol);
        }
        #endregion CreateElementForCopy
        #region ReadFromXml


        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            XElement xelement = null;
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if ((xelement = node.Element(node.Name.Namespace + "GETTER-REF")) != null)
            {
                string fullPath;
                string baseId;
                uint? atElement2;
                string refAsString;
                this.GetterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xelement, out fullPath, out baseId, out atElement2, out refAsString), fullPath, baseId, atElement2, refAsString);
            }
            else if (clearNonSplits && this.GetterRef.Value != null)
            {
                this.GetterRef.Clear();
            }
            if ((xelement = node.Element(node.Name.Namespace + "OPERATION-REF")) != null)
            {
                string fullPath2;
                string baseId2;
                uint? atElement3;
                string refAsString2;
                this.OperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xelement, out fullPath2, out baseId2, out atElement3, out refAsString2), fullPath2, baseId2, atElement3, refAsString2);
            }
            else if (clearNonSplits && this.OperationRef.Value != null)
            {
                this.OperationRef.Clear();
            }
            if ((xelement = node.Element(node.Name.Namespace + "QUEUE-LENGTH")) != null)
            {
                this.QueueLength.Set(XmlReaderHelper.ReadCustomUInt(xelement, this));
            }
            else if (clearNonSplits)
            {
                this.QueueLength.Set(null);
            }
            if ((xelement = node.Element(node.Name.Namespace + "SETTER-REF")) != null)
            {
                string fullPath3;
                string baseId3;
                uint? atElement4;
                string refAsString3;
                this.SetterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xelement, out fullPath3, out baseId3, out atElement4, out refAsString3), fullPath3, baseId3, atElement4, refAsString3);
            }
            else if (clearNonSplits && this.SetterRef.Value != null)
            {
                this.SetterRef.Clear();
            }
            if (clearNonSplits)
            {
                this.TransformationComSpecPropss.Clear();
            }
            if ((xelement = node.Element(node.Name.Namespace + "TRANSFORMATION-COM-SPEC-PROPSS")) != null)
            {
                foreach (XElement xelement2 in xelement.Elements())
                {
                    if (!(xelement2.Name.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS"))
                    {
                        if (xelement2.Name.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
                        {
                            ((ARObject)this.TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps()).ReadFromXml(xelement2, ref atElement, protocol, true);
                        }
                    }
                    else
                    {
                        ((ARObject)this.TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps()).ReadFromXml(xelement2, ref atElement, protocol, true);
                    }
                }
            }
        }
        #endregion  ReadFromXml
        #region WriteToXml


        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable);
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.GetterRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.GetterRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.GetterRef.AUTOSARReference, "GETTER-REF");
            }
            if (!string.IsNullOrEmpty(this.OperationRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.OperationRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.OperationRef.AUTOSARReference, "OPERATION-REF");
            }
            if (this.QueueLength.Value != null && writeNonSplits)
            {
                writer.WriteElementString("QUEUE-LENGTH", this.QueueLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (!string.IsNullOrEmpty(this.SetterRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.SetterRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.SetterRef.AUTOSARReference, "SETTER-REF");
            }
            if (this.TransformationComSpecPropss.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS");
                foreach (ITransformationComSpecProps transformationComSpecProps in this.TransformationComSpecPropss)
                {
                    if (transformationComSpecProps.GetType() == typeof(EndToEndTransformationComSpecProps))
                    {
                        writer.WriteStartElement("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                    else if (transformationComSpecProps.GetType() == typeof(UserDefinedTransformationComSpecProps))
                    {
                        writer.WriteStartElement("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                    transformationComSpecProps.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        #endregion  //WriteToXml
    }
}
