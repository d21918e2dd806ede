using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml; 
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	[DataContract(IsReference = true), ContextID(101, 700, 459)]
	public class DiagnosticOperationCycleNeeds : DiagnosticCapabilityElement, IDiagnosticOperationCycleNeeds
	{	    
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum> operationCycleDescriptor;
		
		[GeneratedCode("AR", "")]
		public DiagnosticOperationCycleNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		 {}
		
		[GeneratedCode("AR", "")]
		static private string DefaultName
		{
			get { return "DiagnosticOperationCycleNeeds"; }
		}
		
		[GeneratedCode("AR", "")]
		public DiagnosticOperationCycleNeeds(string name, BaseElement owner)
			: base(name, owner)
		 {}
		
		[GeneratedCode("AR", "")]
		protected DiagnosticOperationCycleNeeds(DiagnosticOperationCycleNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		 {}
		
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum> OperationCycle
		{
			get 
			{
				operationCycleDescriptor = operationCycleDescriptor ?? new PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum>();
				if (! operationCycleDescriptor.IsInitialized)
				{ operationCycleDescriptor.Initialize(this, OperationCycleStatic); }
				return operationCycleDescriptor;
			}
		}
		[GeneratedCode("AR", "")]
		static public IPrimitiveDescriptorStatic OperationCycleStatic
		{
			get {
				IPrimitiveDescriptorStatic staticContext = DiagnosticOperationCycleNeedsStatic.OperationCycle;
				if (staticContext == null)
				{
					staticContext = new PrimitiveDescriptorStatic("OperationCycle");
					DiagnosticOperationCycleNeedsStatic.OperationCycle = staticContext;
				}
				return staticContext;
			}
		}
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DiagnosticOperationCycleNeeds(this, newOwner, copyProtocol);
		}
		public override void ReadFromXml(System.Xml.Linq.XElement node, ref System.UInt32 atElement, XmlReadProtocol protocol, System.Boolean clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var directNodeOperationCycle = node.Element(node.Name.Namespace + "OPERATION-CYCLE");
			if (directNodeOperationCycle != null)
			{
				switch (directNodeOperationCycle.Value)
				{
					case "IGNITION" :
						this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.IGNITION);
						break;
					case "OBD-DCY" :
						this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.OBD_DCY);
						break;
					case "OTHER" :
						this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.OTHER);
						break;
					case "POWER" :
						this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.POWER);
						break;
					case "TIME" :
						this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.TIME);
						break;
					case "WARMUP" :
						this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.WARMUP);
						break;
				}
			}
			else if(clearNonSplits)
			{
				this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.NOT_SET);
			}
		}
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, System.Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits == true)
			{
				switch (OperationCycle.Value)
				{
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.IGNITION:
						writer.WriteElementString("OPERATION-CYCLE", "IGNITION");
						break;
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.OBD_DCY:
						writer.WriteElementString("OPERATION-CYCLE", "OBD-DCY");
						break;
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.OTHER:
						writer.WriteElementString("OPERATION-CYCLE", "OTHER");
						break;
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.POWER:
						writer.WriteElementString("OPERATION-CYCLE", "POWER");
						break;
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.TIME:
						writer.WriteElementString("OPERATION-CYCLE", "TIME");
						break;
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.WARMUP:
						writer.WriteElementString("OPERATION-CYCLE", "WARMUP");
						break;
				}
			}
		}
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) 
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(OperationCycle))
			{
				this.OperationCycle.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.NOT_SET);
			}
		}
		protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) 
				return true;
			if (!splitKeyList.Contains("OPERATION-CYCLE") && node.Element(node.Name.Namespace + "OPERATION-CYCLE") != null)
				return true;
			return false;
		}
		protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
			if (!splitKeyList.Contains(OperationCycle) && this.OperationCycle.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.OperationCycleTypeEnum.NOT_SET)
				return true;
			return false;
		}
	}
}
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	[DataContract(IsReference = true), ContextID(101, 700, 1015)]
	public class DiagnosticRequestFileTransferNeeds : DiagnosticCapabilityElement, IDiagnosticRequestFileTransferNeeds
	{	    
		[GeneratedCode("AR", "")]
		public DiagnosticRequestFileTransferNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		 {}
		
		[GeneratedCode("AR", "")]
		static private string DefaultName
		{
			get { return "DiagnosticRequestFileTransferNeeds"; }
		}
		
		[GeneratedCode("AR", "")]
		public DiagnosticRequestFileTransferNeeds(string name, BaseElement owner)
			: base(name, owner)
		 {}
		
		[GeneratedCode("AR", "")]
		protected DiagnosticRequestFileTransferNeeds(DiagnosticRequestFileTransferNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		 {}
		
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DiagnosticRequestFileTransferNeeds(this, newOwner, copyProtocol);
		}
	}
}
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	[DataContract(IsReference = true), ContextID(101, 700, 258)]
	public class DiagnosticRoutineNeeds : DiagnosticCapabilityElement, IDiagnosticRoutineNeeds
	{	    
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum> diagRoutineTypeDescriptor;
		
		[GeneratedCode("AR", "")]
		public DiagnosticRoutineNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		 {}
		
		[GeneratedCode("AR", "")]
		static private string DefaultName
		{
			get { return "DiagnosticRoutineNeeds"; }
		}
		
		[GeneratedCode("AR", "")]
		public DiagnosticRoutineNeeds(string name, BaseElement owner)
			: base(name, owner)
		 {}
		
		[GeneratedCode("AR", "")]
		protected DiagnosticRoutineNeeds(DiagnosticRoutineNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		 {}
		
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum> DiagRoutineType
		{
			get 
			{
				diagRoutineTypeDescriptor = diagRoutineTypeDescriptor ?? new PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum>();
				if (! diagRoutineTypeDescriptor.IsInitialized)
				{ diagRoutineTypeDescriptor.Initialize(this, DiagRoutineTypeStatic); }
				return diagRoutineTypeDescriptor;
			}
		}
		[GeneratedCode("AR", "")]
		static public IPrimitiveDescriptorStatic DiagRoutineTypeStatic
		{
			get {
				IPrimitiveDescriptorStatic staticContext = DiagnosticRoutineNeedsStatic.DiagRoutineType;
				if (staticContext == null)
				{
					staticContext = new PrimitiveDescriptorStatic("DiagRoutineType");
					DiagnosticRoutineNeedsStatic.DiagRoutineType = staticContext;
				}
				return staticContext;
			}
		}
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DiagnosticRoutineNeeds(this, newOwner, copyProtocol);
		}
		public override void ReadFromXml(System.Xml.Linq.XElement node, ref System.UInt32 atElement, XmlReadProtocol protocol, System.Boolean clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var directNodeDiagRoutineType = node.Element(node.Name.Namespace + "DIAG-ROUTINE-TYPE");
			if (directNodeDiagRoutineType != null)
			{
				switch (directNodeDiagRoutineType.Value)
				{
					case "ASYNCHRONOUS" :
						this.DiagRoutineType.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum.ASYNCHRONOUS);
						break;
					case "SYNCHRONOUS" :
						this.DiagRoutineType.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum.SYNCHRONOUS);
						break;
				}
			}
			else if(clearNonSplits)
			{
				this.DiagRoutineType.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum.NOT_SET);
			}
		}
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, System.Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits == true)
			{
				switch (DiagRoutineType.Value)
				{
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum.ASYNCHRONOUS:
						writer.WriteElementString("DIAG-ROUTINE-TYPE", "ASYNCHRONOUS");
						break;
					case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum.SYNCHRONOUS:
						writer.WriteElementString("DIAG-ROUTINE-TYPE", "SYNCHRONOUS");
						break;
				}
			}
		}
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) 
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(DiagRoutineType))
			{
				this.DiagRoutineType.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum.NOT_SET);
			}
		}
		protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) 
				return true;
			if (!splitKeyList.Contains("DIAG-ROUTINE-TYPE") && node.Element(node.Name.Namespace + "DIAG-ROUTINE-TYPE") != null)
				return true;
			return false;
		}
		protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
			if (!splitKeyList.Contains(DiagRoutineType) && this.DiagRoutineType.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineTypeEnum.NOT_SET)
				return true;
			return false;
		}
	}
}
