using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

#pragma warning disable CS1591
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    public partial class SwcServiceDependency
    {
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }


        public static string ParseSplitKey(ARObject? owner, XElement node)
        {
            string splitKey = string.Empty;
            string val;
            if (!string.IsNullOrEmpty(val = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
            {
                splitKey = val;
            }
            if (!string.IsNullOrEmpty(val = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
            {
                splitKey += "," + val;
            }
            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string val;
            if (!string.IsNullOrEmpty(val = this.ShortName.Value))
            {
                splitKey = val;
            }
            if (!string.IsNullOrEmpty(val = this.VariationPoint.Value?.ShortLabel.Value))
            {
                splitKey += "," + val;
            }
            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var descr in base.SplittableListDescriptors)
                {
                    yield return descr;
                }
                yield return AssignedDataTypes;
                yield return AssignedDatas;
                yield return AssignedPorts;
            }
        }

        // ----------------------------------------------------------------------------------
        /// <summary>
        /// Class that encapsulates the SERVICE-NEEDS element
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal partial class ServiceNeedsDescriptor : PropertyDescriptor<IServiceNeeds, ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor
        {
            [GeneratedCode("AR", "")]
            public IBswMgrNeeds SetNewBswMgrNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewBswMgrNeeds(out IBswMgrNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewBswMgrNeeds(out IBswMgrNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<BswMgrNeeds, IBswMgrNeeds>(() => new BswMgrNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewBswMgrNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public IComMgrUserNeeds SetNewComMgrUserNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewComMgrUserNeeds(out IComMgrUserNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewComMgrUserNeeds(out IComMgrUserNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<ComMgrUserNeeds, IComMgrUserNeeds>(() => new ComMgrUserNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewComMgrUserNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public ICryptoCertificateKeySlotNeeds SetNewCryptoCertificateKeySlotNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewCryptoCertificateKeySlotNeeds(out ICryptoCertificateKeySlotNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCryptoCertificateKeySlotNeeds(out ICryptoCertificateKeySlotNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<CryptoCertificateKeySlotNeeds, ICryptoCertificateKeySlotNeeds>(() => new CryptoCertificateKeySlotNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCryptoCertificateKeySlotNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public ICryptoKeyManagementNeeds SetNewCryptoKeyManagementNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewCryptoKeyManagementNeeds(out ICryptoKeyManagementNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCryptoKeyManagementNeeds(out ICryptoKeyManagementNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<CryptoKeyManagementNeeds, ICryptoKeyManagementNeeds>(() => new CryptoKeyManagementNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCryptoKeyManagementNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public ICryptoServiceJobNeeds SetNewCryptoServiceJobNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewCryptoServiceJobNeeds(out ICryptoServiceJobNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCryptoServiceJobNeeds(out ICryptoServiceJobNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<CryptoServiceJobNeeds, ICryptoServiceJobNeeds>(() => new CryptoServiceJobNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCryptoServiceJobNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public ICryptoServiceNeeds SetNewCryptoServiceNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewCryptoServiceNeeds(out ICryptoServiceNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCryptoServiceNeeds(out ICryptoServiceNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<CryptoServiceNeeds, ICryptoServiceNeeds>(() => new CryptoServiceNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCryptoServiceNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public IDiagnosticClearConditionNeeds SetNewDiagnosticClearConditionNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticClearConditionNeeds(out IDiagnosticClearConditionNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewDiagnosticClearConditionNeeds(out IDiagnosticClearConditionNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<DiagnosticClearConditionNeeds, IDiagnosticClearConditionNeeds>(() => new DiagnosticClearConditionNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewDiagnosticClearConditionNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public IDiagnosticCommunicationManagerNeeds SetNewDiagnosticCommunicationManagerNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticCommunicationManagerNeeds(out IDiagnosticCommunicationManagerNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewDiagnosticCommunicationManagerNeeds(out IDiagnosticCommunicationManagerNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<DiagnosticCommunicationManagerNeeds, IDiagnosticCommunicationManagerNeeds>(() => new DiagnosticCommunicationManagerNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewDiagnosticCommunicationManagerNeeds()
            {
                return this.CheckSetNewGeneric((Func<ElementCheckResult>?)null);
            }

            [GeneratedCode("AR", "")]
            public IDiagnosticComponentNeeds SetNewDiagnosticComponentNeeds(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticComponentNeeds(out IDiagnosticComponentNeeds needs, configure));
                return needs;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewDiagnosticComponentNeeds(out IDiagnosticComponentNeeds value, bool configure = false)
            {
                return this.TrySetNewGeneric<DiagnosticComponentNeeds, IDiagnosticComponentNeeds>(() => new DiagnosticComponentNeeds((SwcServiceDependency)this.Owner), (Func<ElementCheckResult>?)null, out value, configure);
            }
        }
    }
}
#pragma warning restore CS1591
