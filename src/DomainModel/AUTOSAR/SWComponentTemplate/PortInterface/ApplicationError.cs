using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Linq;
using System.Xml.Schema;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    ///     <para>Based on meta class: <see cref="IApplicationError">ApplicationError</see></para>
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(0x65, 0x2bc, 0x87 )]
    public class ApplicationError
        : Identifiable, IApplicationError
    {
#pragma warning disable
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<int?> errorCodeDescriptor;
        private static ElementCheckResult IsInSpecifiedInterval(int value)
        {
            if ((value < 0) || (value > 63))
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.ApplicationErrorCodeNotInTheExpectedIntervalMessage(),
                                              () => new ErrorCodeNotWithinGivenIntervalException()); }

	            return ElementCheckResult.Empty;
        }

#pragma warning restore

        [GeneratedCode("AR", "")]
        public ApplicationError(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ApplicationError";
            }
        }
        
        [GeneratedCode("AR", "")]
        public ApplicationError(String name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ApplicationError(ApplicationError source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        ///     <para>Based on meta attribute <see cref="IApplicationError.ErrorCode">ErrorCode</see></para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<int?> ErrorCode
        {
            get
            {
                this.errorCodeDescriptor = this.errorCodeDescriptor ?? new PrimitiveDescriptor<int?>();
                if (!this.errorCodeDescriptor.IsInitialized)
                {
                    this.errorCodeDescriptor.Initialize(this, ApplicationError.ErrorCodeStatic, true, false, null);      
                }

                return this.errorCodeDescriptor;
            }
        }

        /// <summary>
        ///     <para>Based on meta attribute <see cref="IApplicationError.ErrorCode">ErrorCode</see></para>
        ///     <para>Corresponding autosar model element is <c>ERROR-CODE</c></para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ErrorCodeStatic
        {
            get
            {
                return ApplicationErrorStatic.ErrorCode ??
                       (ApplicationErrorStatic.ErrorCode = new PrimitiveDescriptorStatic("ErrorCode"));
            }
        }

        /// <inheritdoc></inheritdoc>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationError(this, newOwner, copyProtocol);
        }

       
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element; 
            if ((element = node.Element(node.Name.Namespace + "ERROR-CODE")) != null)
            {
                  this.ErrorCode.Set(XmlReaderHelper.ReadCustomInt(element, this));
            }
            else
            {
                   if (clearNonSplits)
                   {
                        this.ErrorCode.Set(null);
                   }
            }
        }

  
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits,
                                        HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
   
            if (this.ErrorCode.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("ERROR-CODE", this.ErrorCode.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }

        /// <inheritdoc></inheritdoc>  
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.ErrorCode))
            {
                      this.ErrorCode.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("ERROR-CODE") && (node.Element(node.Name.Namespace + "ERROR-CODE") != null))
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
            if (!splitKeyList.Contains(this.ErrorCode) && this.ErrorCode.Value.HasValue)
            {
                return true;
            }
            return false;
        }
    }
}
