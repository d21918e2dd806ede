using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer
{
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 965)]
    public class EndToEndTransformationComSpecProps : TransformationComSpecProps, IEndToEndTransformationComSpecProps
    {
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<bool>> clearFromValidToInvalidDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<bool>> disableEndToEndCheckDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<bool>> disableEndToEndStateMachineDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IE2EProfileCompatibilityProps> e2EProfileCompatibilityPropsRefDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> maxDeltaCounterDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> maxErrorStateInitDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> maxErrorStateInvalidDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> maxErrorStateValidDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> maxNoNewOrRepeatedDataDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> minOkStateInitDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> minOkStateInvalidDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> minOkStateValidDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> syncCounterInitDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> windowSizeInitDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> windowSizeInvalidDescriptor;

        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<uint>> windowSizeValidDescriptor;
        
        [GeneratedCode("AR", "")]
        public EndToEndTransformationComSpecProps(BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EndToEndTransformationComSpecProps(EndToEndTransformationComSpecProps source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> ClearFromValidToInvalid
        {
            get
            {
                clearFromValidToInvalidDescriptor = clearFromValidToInvalidDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (!clearFromValidToInvalidDescriptor.IsInitialized)
                {
                    clearFromValidToInvalidDescriptor.Initialize(this, ClearFromValidToInvalidStatic, true, false, null);
                }
                return clearFromValidToInvalidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ClearFromValidToInvalidStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.ClearFromValidToInvalid ?? (EndToEndTransformationComSpecPropsStatic.ClearFromValidToInvalid = new PrimitiveDescriptorStatic("ClearFromValidToInvalid"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> DisableEndToEndCheck
        {
            get
            {
                disableEndToEndCheckDescriptor = disableEndToEndCheckDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (!disableEndToEndCheckDescriptor.IsInitialized)
                {
                    disableEndToEndCheckDescriptor.Initialize(this, DisableEndToEndCheckStatic, true, false, null);
                }
                return disableEndToEndCheckDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DisableEndToEndCheckStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.DisableEndToEndCheck ?? (EndToEndTransformationComSpecPropsStatic.DisableEndToEndCheck = new PrimitiveDescriptorStatic("DisableEndToEndCheck"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> DisableEndToEndStateMachine
        {
            get
            {
                disableEndToEndStateMachineDescriptor = disableEndToEndStateMachineDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (!disableEndToEndStateMachineDescriptor.IsInitialized)
                {
                    disableEndToEndStateMachineDescriptor.Initialize(this, DisableEndToEndStateMachineStatic, true, false, null);
                }
                return disableEndToEndStateMachineDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DisableEndToEndStateMachineStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.DisableEndToEndStateMachine ?? (EndToEndTransformationComSpecPropsStatic.DisableEndToEndStateMachine = new PrimitiveDescriptorStatic("DisableEndToEndStateMachine"));
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IE2EProfileCompatibilityProps> E2EProfileCompatibilityPropsRef
        {
            get
            {
                e2EProfileCompatibilityPropsRefDescriptor = e2EProfileCompatibilityPropsRefDescriptor ?? new ARPropertyDescriptor<IE2EProfileCompatibilityProps>();
                if (!e2EProfileCompatibilityPropsRefDescriptor.IsInitialized)
                {
                    e2EProfileCompatibilityPropsRefDescriptor.Initialize(this, E2EProfileCompatibilityPropsRefStatic, true, false, false, false, null, null);
                }
                return e2EProfileCompatibilityPropsRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic E2EProfileCompatibilityPropsRefStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.E2EProfileCompatibilityPropsRef ?? (EndToEndTransformationComSpecPropsStatic.E2EProfileCompatibilityPropsRef = new PropertyDescriptorStatic("E2EProfileCompatibilityPropsRef"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MaxDeltaCounter
        {
            get
            {
                maxDeltaCounterDescriptor = maxDeltaCounterDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!maxDeltaCounterDescriptor.IsInitialized)
                {
                    maxDeltaCounterDescriptor.Initialize(this, MaxDeltaCounterStatic, true, false, null);
                }
                return maxDeltaCounterDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxDeltaCounterStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MaxDeltaCounter ?? (EndToEndTransformationComSpecPropsStatic.MaxDeltaCounter = new PrimitiveDescriptorStatic("MaxDeltaCounter"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MaxErrorStateInit
        {
            get
            {
                maxErrorStateInitDescriptor = maxErrorStateInitDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!maxErrorStateInitDescriptor.IsInitialized)
                {
                    maxErrorStateInitDescriptor.Initialize(this, MaxErrorStateInitStatic, true, false, null);
                }
                return maxErrorStateInitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxErrorStateInitStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MaxErrorStateInit ?? (EndToEndTransformationComSpecPropsStatic.MaxErrorStateInit = new PrimitiveDescriptorStatic("MaxErrorStateInit"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MaxErrorStateInvalid
        {
            get
            {
                maxErrorStateInvalidDescriptor = maxErrorStateInvalidDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!maxErrorStateInvalidDescriptor.IsInitialized)
                {
                    maxErrorStateInvalidDescriptor.Initialize(this, MaxErrorStateInvalidStatic, true, false, null);
                }
                return maxErrorStateInvalidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxErrorStateInvalidStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MaxErrorStateInvalid ?? (EndToEndTransformationComSpecPropsStatic.MaxErrorStateInvalid = new PrimitiveDescriptorStatic("MaxErrorStateInvalid"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MaxErrorStateValid
        {
            get
            {
                maxErrorStateValidDescriptor = maxErrorStateValidDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!maxErrorStateValidDescriptor.IsInitialized)
                {
                    maxErrorStateValidDescriptor.Initialize(this, MaxErrorStateValidStatic, true, false, null);
                }
                return maxErrorStateValidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxErrorStateValidStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MaxErrorStateValid ?? (EndToEndTransformationComSpecPropsStatic.MaxErrorStateValid = new PrimitiveDescriptorStatic("MaxErrorStateValid"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MaxNoNewOrRepeatedData
        {
            get
            {
                maxNoNewOrRepeatedDataDescriptor = maxNoNewOrRepeatedDataDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!maxNoNewOrRepeatedDataDescriptor.IsInitialized)
                {
                    maxNoNewOrRepeatedDataDescriptor.Initialize(this, MaxNoNewOrRepeatedDataStatic, true, false, null);
                }
                return maxNoNewOrRepeatedDataDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxNoNewOrRepeatedDataStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MaxNoNewOrRepeatedData ?? (EndToEndTransformationComSpecPropsStatic.MaxNoNewOrRepeatedData = new PrimitiveDescriptorStatic("MaxNoNewOrRepeatedData"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MinOkStateInit
        {
            get
            {
                minOkStateInitDescriptor = minOkStateInitDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!minOkStateInitDescriptor.IsInitialized)
                {
                    minOkStateInitDescriptor.Initialize(this, MinOkStateInitStatic, true, false, null);
                }
                return minOkStateInitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinOkStateInitStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MinOkStateInit ?? (EndToEndTransformationComSpecPropsStatic.MinOkStateInit = new PrimitiveDescriptorStatic("MinOkStateInit"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MinOkStateInvalid
        {
            get
            {
                minOkStateInvalidDescriptor = minOkStateInvalidDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!minOkStateInvalidDescriptor.IsInitialized)
                {
                    minOkStateInvalidDescriptor.Initialize(this, MinOkStateInvalidStatic, true, false, null);
                }
                return minOkStateInvalidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinOkStateInvalidStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MinOkStateInvalid ?? (EndToEndTransformationComSpecPropsStatic.MinOkStateInvalid = new PrimitiveDescriptorStatic("MinOkStateInvalid"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> MinOkStateValid
        {
            get
            {
                minOkStateValidDescriptor = minOkStateValidDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!minOkStateValidDescriptor.IsInitialized)
                {
                    minOkStateValidDescriptor.Initialize(this, MinOkStateValidStatic, true, false, null);
                }
                return minOkStateValidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinOkStateValidStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.MinOkStateValid ?? (EndToEndTransformationComSpecPropsStatic.MinOkStateValid = new PrimitiveDescriptorStatic("MinOkStateValid"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> SyncCounterInit
        {
            get
            {
                syncCounterInitDescriptor = syncCounterInitDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!syncCounterInitDescriptor.IsInitialized)
                {
                    syncCounterInitDescriptor.Initialize(this, SyncCounterInitStatic, true, false, null);
                }
                return syncCounterInitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SyncCounterInitStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.SyncCounterInit ?? (EndToEndTransformationComSpecPropsStatic.SyncCounterInit = new PrimitiveDescriptorStatic("SyncCounterInit"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> WindowSizeInit
        {
            get
            {
                windowSizeInitDescriptor = windowSizeInitDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!windowSizeInitDescriptor.IsInitialized)
                {
                    windowSizeInitDescriptor.Initialize(this, WindowSizeInitStatic, true, false, null);
                }
                return windowSizeInitDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic WindowSizeInitStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.WindowSizeInit ?? (EndToEndTransformationComSpecPropsStatic.WindowSizeInit = new PrimitiveDescriptorStatic("WindowSizeInit"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> WindowSizeInvalid
        {
            get
            {
                windowSizeInvalidDescriptor = windowSizeInvalidDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!windowSizeInvalidDescriptor.IsInitialized)
                {
                    windowSizeInvalidDescriptor.Initialize(this, WindowSizeInvalidStatic, true, false, null);
                }
                return windowSizeInvalidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic WindowSizeInvalidStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.WindowSizeInvalid ?? (EndToEndTransformationComSpecPropsStatic.WindowSizeInvalid = new PrimitiveDescriptorStatic("WindowSizeInvalid"));
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> WindowSizeValid
        {
            get
            {
                windowSizeValidDescriptor = windowSizeValidDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!windowSizeValidDescriptor.IsInitialized)
                {
                    windowSizeValidDescriptor.Initialize(this, WindowSizeValidStatic, true, false, null);
                }
                return windowSizeValidDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic WindowSizeValidStatic
        {
            get
            {
                return EndToEndTransformationComSpecPropsStatic.WindowSizeValid ?? (EndToEndTransformationComSpecPropsStatic.WindowSizeValid = new PrimitiveDescriptorStatic("WindowSizeValid"));
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EndToEndTransformationComSpecProps(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement child;
            if ((child = node.Element(node.Name.Namespace + "CLEAR-FROM-VALID-TO-INVALID")) != null)
            {
                this.ClearFromValidToInvalid.Set((System.Nullable<bool>)child);
            }
            else if (clearNonSplits)
            {
                this.ClearFromValidToInvalid.Set((System.Nullable<bool>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "DISABLE-END-TO-END-CHECK")) != null)
            {
                this.DisableEndToEndCheck.Set((System.Nullable<bool>)child);
            }
            else if (clearNonSplits)
            {
                this.DisableEndToEndCheck.Set((System.Nullable<bool>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "DISABLE-END-TO-END-STATE-MACHINE")) != null)
            {
                this.DisableEndToEndStateMachine.Set((System.Nullable<bool>)child);
            }
            else if (clearNonSplits)
            {
                this.DisableEndToEndStateMachine.Set((System.Nullable<bool>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF")) != null)
            {
                this.E2EProfileCompatibilityPropsRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out string packagePath, out string elementPath, out uint? idTableNumber, out string id), packagePath, elementPath, idTableNumber, id);
            }
            else if (clearNonSplits && this.E2EProfileCompatibilityPropsRef.Value != null)
            {
                this.E2EProfileCompatibilityPropsRef.Clear();
            }
            if ((child = node.Element(node.Name.Namespace + "MAX-DELTA-COUNTER")) != null)
            {
                this.MaxDeltaCounter.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MaxDeltaCounter.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "MAX-ERROR-STATE-INIT")) != null)
            {
                this.MaxErrorStateInit.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MaxErrorStateInit.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "MAX-ERROR-STATE-INVALID")) != null)
            {
                this.MaxErrorStateInvalid.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MaxErrorStateInvalid.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "MAX-ERROR-STATE-VALID")) != null)
            {
                this.MaxErrorStateValid.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MaxErrorStateValid.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "MAX-NO-NEW-OR-REPEATED-DATA")) != null)
            {
                this.MaxNoNewOrRepeatedData.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MaxNoNewOrRepeatedData.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "MIN-OK-STATE-INIT")) != null)
            {
                this.MinOkStateInit.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MinOkStateInit.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "MIN-OK-STATE-INVALID")) != null)
            {
                this.MinOkStateInvalid.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MinOkStateInvalid.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "MIN-OK-STATE-VALID")) != null)
            {
                this.MinOkStateValid.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.MinOkStateValid.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "SYNC-COUNTER-INIT")) != null)
            {
                this.SyncCounterInit.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.SyncCounterInit.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "WINDOW-SIZE-INIT")) != null)
            {
                this.WindowSizeInit.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.WindowSizeInit.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "WINDOW-SIZE-INVALID")) != null)
            {
                this.WindowSizeInvalid.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.WindowSizeInvalid.Set((System.Nullable<uint>)default);
            }
            if ((child = node.Element(node.Name.Namespace + "WINDOW-SIZE-VALID")) != null)
            {
                this.WindowSizeValid.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                this.WindowSizeValid.Set((System.Nullable<uint>)default);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.ClearFromValidToInvalid.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("CLEAR-FROM-VALID-TO-INVALID", this.ClearFromValidToInvalid.Value.Value ? "true" : "false");
            }
            if (this.DisableEndToEndCheck.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("DISABLE-END-TO-END-CHECK", this.DisableEndToEndCheck.Value.Value ? "true" : "false");
            }
            if (this.DisableEndToEndStateMachine.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("DISABLE-END-TO-END-STATE-MACHINE", this.DisableEndToEndStateMachine.Value.Value ? "true" : "false");
            }
            if (!string.IsNullOrEmpty(this.E2EProfileCompatibilityPropsRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList?.Contains(this.E2EProfileCompatibilityPropsRef) ?? false))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.E2EProfileCompatibilityPropsRef.AUTOSARReference, "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF");
                }
            }
            if (this.MaxDeltaCounter.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX-DELTA-COUNTER", this.MaxDeltaCounter.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.MaxErrorStateInit.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX-ERROR-STATE-INIT", this.MaxErrorStateInit.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.MaxErrorStateInvalid.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX-ERROR-STATE-INVALID", this.MaxErrorStateInvalid.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.MaxErrorStateValid.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX-ERROR-STATE-VALID", this.MaxErrorStateValid.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.MaxNoNewOrRepeatedData.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MAX-NO-NEW-OR-REPEATED-DATA", this.MaxNoNewOrRepeatedData.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.MinOkStateInit.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MIN-OK-STATE-INIT", this.MinOkStateInit.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.MinOkStateInvalid.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MIN-OK-STATE-INVALID", this.MinOkStateInvalid.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.MinOkStateValid.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("MIN-OK-STATE-VALID", this.MinOkStateValid.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.SyncCounterInit.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("SYNC-COUNTER-INIT", this.SyncCounterInit.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.WindowSizeInit.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("WINDOW-SIZE-INIT", this.WindowSizeInit.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.WindowSizeInvalid.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("WINDOW-SIZE-INVALID", this.WindowSizeInvalid.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.WindowSizeValid.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("WINDOW-SIZE-VALID", this.WindowSizeValid.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.ClearFromValidToInvalid))
            {
                this.ClearFromValidToInvalid.Set((System.Nullable<bool>)default);
            }
            if (!splitKeyList.Contains(this.DisableEndToEndCheck))
            {
                this.DisableEndToEndCheck.Set((System.Nullable<bool>)default);
            }
            if (!splitKeyList.Contains(this.DisableEndToEndStateMachine))
            {
                this.DisableEndToEndStateMachine.Set((System.Nullable<bool>)default);
            }
            if (!splitKeyList.Contains(this.E2EProfileCompatibilityPropsRef))
            {
                this.E2EProfileCompatibilityPropsRef.Clear();
            }
            if (!splitKeyList.Contains(this.MaxDeltaCounter))
            {
                this.MaxDeltaCounter.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.MaxErrorStateInit))
            {
                this.MaxErrorStateInit.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.MaxErrorStateInvalid))
            {
                this.MaxErrorStateInvalid.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.MaxErrorStateValid))
            {
                this.MaxErrorStateValid.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.MaxNoNewOrRepeatedData))
            {
                this.MaxNoNewOrRepeatedData.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.MinOkStateInit))
            {
                this.MinOkStateInit.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.MinOkStateInvalid))
            {
                this.MinOkStateInvalid.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.MinOkStateValid))
            {
                this.MinOkStateValid.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.SyncCounterInit))
            {
                this.SyncCounterInit.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.WindowSizeInit))
            {
                this.WindowSizeInit.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.WindowSizeInvalid))
            {
                this.WindowSizeInvalid.Set((System.Nullable<uint>)default);
            }
            if (!splitKeyList.Contains(this.WindowSizeValid))
            {
                this.WindowSizeValid.Set((System.Nullable<uint>)default);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("CLEAR-FROM-VALID-TO-INVALID") && node.Element(node.Name.Namespace + "CLEAR-FROM-VALID-TO-INVALID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("DISABLE-END-TO-END-CHECK") && node.Element(node.Name.Namespace + "DISABLE-END-TO-END-CHECK") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("DISABLE-END-TO-END-STATE-MACHINE") && node.Element(node.Name.Namespace + "DISABLE-END-TO-END-STATE-MACHINE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("E-2-E-PROFILE-COMPATIBILITY-PROPS-REF") && node.Element(node.Name.Namespace + "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MAX-DELTA-COUNTER") && node.Element(node.Name.Namespace + "MAX-DELTA-COUNTER") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MAX-ERROR-STATE-INIT") && node.Element(node.Name.Namespace + "MAX-ERROR-STATE-INIT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MAX-ERROR-STATE-INVALID") && node.Element(node.Name.Namespace + "MAX-ERROR-STATE-INVALID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MAX-ERROR-STATE-VALID") && node.Element(node.Name.Namespace + "MAX-ERROR-STATE-VALID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MAX-NO-NEW-OR-REPEATED-DATA") && node.Element(node.Name.Namespace + "MAX-NO-NEW-OR-REPEATED-DATA") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MIN-OK-STATE-INIT") && node.Element(node.Name.Namespace + "MIN-OK-STATE-INIT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MIN-OK-STATE-INVALID") && node.Element(node.Name.Namespace + "MIN-OK-STATE-INVALID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("MIN-OK-STATE-VALID") && node.Element(node.Name.Namespace + "MIN-OK-STATE-VALID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("SYNC-COUNTER-INIT") && node.Element(node.Name.Namespace + "SYNC-COUNTER-INIT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("WINDOW-SIZE-INIT") && node.Element(node.Name.Namespace + "WINDOW-SIZE-INIT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("WINDOW-SIZE-INVALID") && node.Element(node.Name.Namespace + "WINDOW-SIZE-INVALID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("WINDOW-SIZE-VALID") && node.Element(node.Name.Namespace + "WINDOW-SIZE-VALID") != null)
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
            if (!splitKeyList.Contains(this.ClearFromValidToInvalid) && this.ClearFromValidToInvalid.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.DisableEndToEndCheck) && this.DisableEndToEndCheck.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.DisableEndToEndStateMachine) && this.DisableEndToEndStateMachine.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.E2EProfileCompatibilityPropsRef) && this.E2EProfileCompatibilityPropsRef.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MaxDeltaCounter) && this.MaxDeltaCounter.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MaxErrorStateInit) && this.MaxErrorStateInit.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MaxErrorStateInvalid) && this.MaxErrorStateInvalid.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MaxErrorStateValid) && this.MaxErrorStateValid.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MaxNoNewOrRepeatedData) && this.MaxNoNewOrRepeatedData.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MinOkStateInit) && this.MinOkStateInit.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MinOkStateInvalid) && this.MinOkStateInvalid.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.MinOkStateValid) && this.MinOkStateValid.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.SyncCounterInit) && this.SyncCounterInit.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.WindowSizeInit) && this.WindowSizeInit.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.WindowSizeInvalid) && this.WindowSizeInvalid.Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.WindowSizeValid) && this.WindowSizeValid.Value.HasValue)
            {
                return true;
            }
            return false;
        }
    }
}
