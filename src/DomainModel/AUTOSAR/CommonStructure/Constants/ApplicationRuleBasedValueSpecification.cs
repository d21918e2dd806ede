using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
	[DataContract(IsReference=true), ContextID(101u, 700u, 395u)]
	public class ApplicationRuleBasedValueSpecification : AbstractRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification, IAbstractRuleBasedValueSpecification, IValueSpecification, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ICompositeRuleBasedValueArgument, ISplitCarrier, ISplittable
	{
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> categoryBlueprintValueDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> categoryNamePatternDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> categoryDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IRuleBasedAxisCont, RuleBasedAxisCont> swAxisContsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IRuleBasedValueCont, RuleBasedValueCont> swValueContDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		protected override void Configure()
		{
			base.Configure();
			this.ShortLabel.Set("ApplicationRuleBasedValueSpecification");
		}
		public override string ReadableString()
		{
			return this.ShortLabel.Value;
		}
		public override bool ValueEqualsImpl(IValueSpecification toCompare)
		{
			return toCompare as IApplicationRuleBasedValueSpecification != null;
		}
		public override bool IsPhysical()
		{
			return true;
		}
        
        [GeneratedCode("AR", "")]
        public ApplicationRuleBasedValueSpecification(BaseElement owner) : 
                base(owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        protected ApplicationRuleBasedValueSpecification(ApplicationRuleBasedValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> CategoryBlueprintValue
        {
            get
            {
                this.categoryBlueprintValueDescriptor = (this.categoryBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>());
                if ((!this.categoryBlueprintValueDescriptor.IsInitialized))
                {
                    this.categoryBlueprintValueDescriptor.Initialize(this, ApplicationRuleBasedValueSpecification.CategoryBlueprintValueStatic, true, false, ((System.Func<string, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)));
                }
                return this.categoryBlueprintValueDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryBlueprintValueStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.CategoryBlueprintValue ?? (ApplicationRuleBasedValueSpecificationStatic.CategoryBlueprintValue = new PrimitiveDescriptorStatic("CategoryBlueprintValue")));
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> CategoryNamePattern
        {
            get
            {
                this.categoryNamePatternDescriptor = (this.categoryNamePatternDescriptor ?? new PrimitiveDescriptor<string>());
                if ((!this.categoryNamePatternDescriptor.IsInitialized))
                {
                    this.categoryNamePatternDescriptor.Initialize(this, ApplicationRuleBasedValueSpecification.CategoryNamePatternStatic, true, false, ((System.Func<string, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)));
                }
                return this.categoryNamePatternDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryNamePatternStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.CategoryNamePattern ?? (ApplicationRuleBasedValueSpecificationStatic.CategoryNamePattern = new PrimitiveDescriptorStatic("CategoryNamePattern")));
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                this.categoryDescriptor = (this.categoryDescriptor ?? new PrimitiveDescriptor<string>());
                if ((!this.categoryDescriptor.IsInitialized))
                {
                    this.categoryDescriptor.Initialize(this, ApplicationRuleBasedValueSpecification.CategoryStatic, true, false, ((System.Func<string, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)((string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128))));
                }
                return this.categoryDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.Category ?? (ApplicationRuleBasedValueSpecificationStatic.Category = new PrimitiveDescriptorStatic("Category")));
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRuleBasedAxisCont> SwAxisConts
        {
            get
            {
                this.swAxisContsDescriptor = (this.swAxisContsDescriptor ?? new CreateableListDescriptor<IRuleBasedAxisCont, RuleBasedAxisCont>());
                if ((!this.swAxisContsDescriptor.IsInitialized))
                {
                    this.swAxisContsDescriptor.Initialize(this, ApplicationRuleBasedValueSpecification.SwAxisContsStatic, () => new RuleBasedAxisCont(this), true, ((byte)(0)), ((byte)(255)), true, ((System.Func<IMixedContentDescriptor>)(null)), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)), ((System.Func<IRuleBasedAxisCont, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)));
                }
                return this.swAxisContsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SwAxisContsStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.SwAxisConts ?? (ApplicationRuleBasedValueSpecificationStatic.SwAxisConts = new ListDescriptorStatic("SwAxisConts")));
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRuleBasedValueCont> SwValueCont
        {
            get
            {
                this.swValueContDescriptor = (this.swValueContDescriptor ?? new CreateablePropertyDescriptor<IRuleBasedValueCont, RuleBasedValueCont>());
                if ((!this.swValueContDescriptor.IsInitialized))
                {
                    this.swValueContDescriptor.Initialize(this, ApplicationRuleBasedValueSpecification.SwValueContStatic, () => new RuleBasedValueCont(this), true, false, ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)));
                }
                return this.swValueContDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwValueContStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.SwValueCont ?? (ApplicationRuleBasedValueSpecificationStatic.SwValueCont = new PropertyDescriptorStatic("SwValueCont")));
            }
        }
        
        
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!this.IsSplitable)
            {
                yield break;
            }
            foreach (ISplittable nextElement in base.GetSplittables())
            {
                yield return nextElement;
            }
            if (this.SwValueCont.Value != null)
            {
                yield return this.SwValueCont.Value;
            }
        }
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationRuleBasedValueSpecification(this, newOwner, copyProtocol);
        }
        
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			int numberOfSwAxisConts = 0;
            XAttribute attribute;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
			{
				this.CategoryBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				this.CategoryBlueprintValue.Set(null);
			}

            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
			{
				this.CategoryNamePattern.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				this.CategoryNamePattern.Set(null);
			}

            XElement categoryElement;
            if ((categoryElement = node.Element(node.Name.Namespace + "CATEGORY")) != null)
            {
                if ((attribute = categoryElement.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    this.CategoryBlueprintValue.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    this.CategoryBlueprintValue.Set(null);
                }

                if ((attribute = categoryElement.Attribute("NAME-PATTERN")) != null)
                {
                    this.CategoryNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    this.CategoryNamePattern.Set(null);
                }

                this.Category.Set(categoryElement.Value == String.Empty ? null : categoryElement.Value);
            }
            else if (clearNonSplits)
            {
                this.Category.Set(null);
            }

            XElement node10;
			if ((node10 = node.Element(node.Name.Namespace + "SW-AXIS-CONTS")) != null)
			{
				numberOfSwAxisConts = (clearNonSplits ? 0 : this.SwAxisConts.Count);
                foreach (XElement elementSwAxisConts in node10.Elements(node10.Name.Namespace + "RULE-BASED-AXIS-CONT"))
                {
                    if (this.SwAxisConts.Count == numberOfSwAxisConts)
                    {
                        ((ARObject)(this.SwAxisConts.AddNew(false))).ReadFromXml(elementSwAxisConts, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)(this.SwAxisConts.ElementAt(numberOfSwAxisConts))).ReadFromXml(elementSwAxisConts, ref atElement, protocol, true);
                    }
                    numberOfSwAxisConts++;
                }
            }
			while (clearNonSplits && this.SwAxisConts.Count > numberOfSwAxisConts)
			{
                this.SwAxisConts.Last().Delete();
			}
            
			string splitLabelSwValueCont;
			if ((node10 = node.Element(node.Name.Namespace + "SW-VALUE-CONT")) != null)
			{
				splitLabelSwValueCont = ((IARObject)SwValueCont.Value)?.SplitKey();
				if (this.SwValueCont.Value == null)
				{
					this.SwValueCont.SetNew(false);
				}
				((ARObject)(this.SwValueCont.Value)).ReadFromXml(node10, ref atElement, protocol, true);
				protocol.ReportSinglePropertyMultiplicity(splitLabelSwValueCont, this.SwValueCont.Value, this.SwValueCont.PropertyName);
			}
			else if (protocol.ImportMode() || !this.IsSplitable)
			{
				if ((this.SwValueCont.Value) != null) {this.SwValueCont.Clear();}
			}
		}
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable);
            var relevantSplitKeys = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(relevantSplitKeys);
            splitKeyList = relevantSplitKeys;
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category))))
            {
                if (!string.IsNullOrEmpty(this.CategoryBlueprintValue.Value) || !string.IsNullOrEmpty(this.CategoryNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.Category, @"[a-zA-Z][a-zA-Z0-9_]*", this.CategoryBlueprintValue, this.CategoryNamePattern))
                    {
                        writer.WriteStartElement("CATEGORY");
                        if (!string.IsNullOrEmpty(this.CategoryBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", this.CategoryBlueprintValue.Value);
                        }

                        if (!string.IsNullOrEmpty(this.CategoryNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", this.CategoryNamePattern.Value);
                        }

                        writer.WriteString(this.Category.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(this.Category.Value))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }

            if (this.SwAxisConts.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SW-AXIS-CONTS");
                foreach (var nextElement in this.SwAxisConts)
                {
                    writer.WriteStartElement("RULE-BASED-AXIS-CONT");
                    nextElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.SwValueCont.Value != null)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.SwValueCont.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SW-VALUE-CONT");
                    this.SwValueCont.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = (this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>());
                if ((!this.autosarProjectFileRefsDescriptor.IsInitialized))
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, ApplicationRuleBasedValueSpecification.AutosarProjectFileRefsStatic, true, ((System.Func<IAutosarProjectFile, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)), ((System.Func<IAutosarProjectFile, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)), ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)));
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.AutosarProjectFileRefs ?? (ApplicationRuleBasedValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.ActiveSplitCarrierRef ?? (ApplicationRuleBasedValueSpecificationStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = (this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>());
                if ((!this.mainSplitCarrierRefDescriptor.IsInitialized))
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, ApplicationRuleBasedValueSpecification.MainSplitCarrierRefStatic, false, false, ((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(null)), ((System.Func<IAutosarProjectFile, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)(this.CheckSetMainSplitCarrierRef)));
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.MainSplitCarrierRef ?? (ApplicationRuleBasedValueSpecificationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return (ApplicationRuleBasedValueSpecificationStatic.ReadableSplitKey ?? (ApplicationRuleBasedValueSpecificationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = (this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>());
                if ((!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized))
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, ((System.Func<System.Collections.Generic.IEnumerable<IBaseDescriptor>>)(null)));
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return (CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            else
            {
                return base.GetAutosarProjectFileRefs();
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, null, default(System.Guid));
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier)(this.Owner as ISplitCarrier);
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var nextAutosarProjectFile in this.GetAutosarProjectFileRefs())
            {
                nextAutosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if ((this.Owner != null) && this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Category))
            {
                this.Category.Set(null);
            }

            if (!splitKeyList.Contains(this.SwAxisConts))
            {
                this.SwAxisConts.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains("CATEGORY") || node.Element(node.Name.Namespace + "CATEGORY") == null)
            {
                if (!splitKeyList.Contains("SW-AXIS-CONTS"))
                {
                    XElement nodeSwAxisConts;
                    if (((nodeSwAxisConts = node.Element(node.Name.Namespace + "SW-AXIS-CONTS")) != null))
                    {
                        return !nodeSwAxisConts.IsEmpty;
                    }
                }

                return false; // no more info
            }
            else
            {
                return true; // There are attribute information that should be removed
            }
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(this.Category) && this.Category.Value != null) || (!splitKeyList.Contains(this.SwAxisConts) && this.SwAxisConts.Any());
        }
        
		public override bool IsSplitable
		{
			get
            {
                if (this.Owner != null)
                {
                    if (this.Owner is IArrayValueSpecification || this.Owner is IRecordValueSpecification || this.Owner is IConstantSpecification)
                    {
                        return ((BaseElement)this.Owner).IsSplitable;
                    }
                }

                return false;
            }
		}
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.VariationPoint);
		}
        
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			XElement variationPointTag;
			if ((variationPointTag = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				XElement shortLabelTag;
				if ((shortLabelTag = variationPointTag.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
				{
					return shortLabelTag.Value;
				}
			}
			return null;
		}

		public override string SplitKey()
		{
			return this.VariationPoint.Value?.ShortLabel.Value;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)( this.VariationPoint.Value))?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
            var notificationDescriptors = (HashSet<IBaseDescriptor>)(base.InternalReadableSplitKeyNotificationDescriptors());
            if (this.VariationPoint.Value != null)
            {
                notificationDescriptors.Add(this.VariationPoint.Value.ShortLabel);
            }

            return notificationDescriptors;
        }
	}
}
