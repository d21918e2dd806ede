#pragma warning disable

using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Generic;
using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	/// <summary>
	/// Type ReceptionComSpecProps as a reference counted implementation of IReceptionComSpecProps
	/// </summary>
	[DataContract(IsReference=true)]
	[ContextIDAttribute(101, 700, 1037)]
	public class ReceptionComSpecProps : ARObject, IReceptionComSpecProps
	{
		/// <summary>The descriptor for the property 'DataUpdatePeriodStatic'.</summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<double?> dataUpdatePeriodDescriptor;

		/// <summary>The descriptor for the property 'TimeoutStatic'.</summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<double?> timeoutDescriptor;

		#region constructors
		[GeneratedCode("AR", "")]
		public ReceptionComSpecProps(BaseElement owner) : base(owner)
		{
		}
		[GeneratedCode("AR", "")]
		protected ReceptionComSpecProps(ReceptionComSpecProps source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		#endregion //constructors

		#region properties
		/// <summary>
		/// Gets various information about the property 'DataUpdatePeriod'.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> DataUpdatePeriod
		{
			get
			{
				this.dataUpdatePeriodDescriptor = this.dataUpdatePeriodDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!this.dataUpdatePeriodDescriptor.IsInitialized)
					this.dataUpdatePeriodDescriptor.Initialize(this, ReceptionComSpecProps.DataUpdatePeriodStatic, true, false, null);
				return this.dataUpdatePeriodDescriptor;
			}
		}

		/// <summary>
		/// Gets various information about the property 'DataUpdatePeriodStatic.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DataUpdatePeriodStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = ReceptionComSpecPropsStatic.DataUpdatePeriod;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("DataUpdatePeriod");
					ReceptionComSpecPropsStatic.DataUpdatePeriod = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Gets various information about the property 'Timeout'.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> Timeout
		{
			get
			{
				this.timeoutDescriptor = this.timeoutDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!this.timeoutDescriptor.IsInitialized)
					this.timeoutDescriptor.Initialize(this, ReceptionComSpecProps.TimeoutStatic, true, false, null);
				return this.timeoutDescriptor;
			}
		}

		/// <summary>
		/// Gets various information about the property 'TimeoutStatic.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TimeoutStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = ReceptionComSpecPropsStatic.Timeout;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Timeout");
					ReceptionComSpecPropsStatic.Timeout = result;
				}
				return result;
			}
		}

		#endregion //properties

#region generated members

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ReceptionComSpecProps(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// filling myself from an XML-Node
		/// </summary>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement innerNode;
			if ((innerNode = node.Element(node.Name.Namespace + "DATA-UPDATE-PERIOD")) != null)
				this.DataUpdatePeriod.Set(XmlReaderHelper.ReadCustomDouble(innerNode, this));
			else if (clearNonSplits)
				this.DataUpdatePeriod.Set(null);
			if ((innerNode = node.Element(node.Name.Namespace + "TIMEOUT")) != null)
				this.Timeout.Set(XmlReaderHelper.ReadCustomDouble(innerNode, this));
			else if (clearNonSplits)
				this.Timeout.Set(null);
		}

		/// <summary>
		/// writing myself to an ARXML file
		/// </summary>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (DataUpdatePeriod.Value.HasValue && writeNonSplits)
				writer.WriteElementString("DATA-UPDATE-PERIOD", XmlReaderHelper.GetCustomDoubleString(DataUpdatePeriod.Value.Value));
			if (Timeout.Value.HasValue && writeNonSplits)
				writer.WriteElementString("TIMEOUT", XmlReaderHelper.GetCustomDoubleString(Timeout.Value.Value));
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.DataUpdatePeriod))
				this.DataUpdatePeriod.Set(null);
			if (!splitKeyList.Contains(this.Timeout))
				this.Timeout.Set(null);
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;
			else if (!splitKeyList.Contains("DATA-UPDATE-PERIOD") && (null != node.Element(node.Name.Namespace + "DATA-UPDATE-PERIOD")))
				return true;
			else if (!splitKeyList.Contains("TIMEOUT") && (null != node.Element(node.Name.Namespace + "TIMEOUT")))
				return true;
			else
				return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
			else if (!splitKeyList.Contains(this.DataUpdatePeriod) && this.DataUpdatePeriod.Value != null)
				return true;
			else if (!splitKeyList.Contains(this.Timeout) && this.Timeout.Value != null)
				return true;
			else
				return false;
		}
#endregion generated members
	}
}
