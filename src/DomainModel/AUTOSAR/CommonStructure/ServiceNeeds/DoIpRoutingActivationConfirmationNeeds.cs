using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using System.Windows;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using BaseDescriptor = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.BaseDescriptor;
using PrimitiveDescriptorString = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>;
using PrimitiveDescriptorBool = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<bool>;
using PrimitiveDescriptorInteger = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<int>;
using PrimitiveDescriptorNullableInteger = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<int?>;
using PrimitiveDescriptorDouble = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double>;
using PrimitiveDescriptorNullableDouble = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?>;
using PrimitiveDescriptorNullableBool = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<bool?>;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	#region Interfaces

	#endregion Interfaces

	#region Implementation

  /// <summary>
/// Describes the role of that Component within the Diagnostic Over IP protocol in case it
/// sends or receives a ROUTING_ACTIVATION_CONFIRMATION.
/// </summary>
[DataContract(IsReference = true)]
[ContextIDAttribute(101, 700, 427)]
	public class DoIpRoutingActivationConfirmationNeeds : DoIpServiceNeeds, IDoIpRoutingActivationConfirmationNeeds
	{
		#region Constructors

                [GeneratedCode("AR", "")]
                public DoIpRoutingActivationConfirmationNeeds(BaseElement owner) 
			: this (ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

                [GeneratedCode("AR", "")]
                private static string DefaultName { get { return "DoIpRoutingActivationConfirmationNeeds"; } }

		[GeneratedCode("AR", "")]
                public DoIpRoutingActivationConfirmationNeeds(string name, BaseElement owner) 
			: base(name, owner)
		{
		}

                [GeneratedCode("AR", "")]
                protected DoIpRoutingActivationConfirmationNeeds(DoIpRoutingActivationConfirmationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion Constructors

		#region Properties

				[GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue = false, IsRequired = false)]
				private PrimitiveDescriptor<uint?> dataLengthRequestDescriptor;

				[GeneratedCode("AR", "")]
				public IPrimitiveDescriptor<uint?> DataLengthRequest
				{ 
					get
					{
						dataLengthRequestDescriptor = dataLengthRequestDescriptor ?? new PrimitiveDescriptor<uint?>();
						if (!dataLengthRequestDescriptor.IsInitialized)
						{
							dataLengthRequestDescriptor.Initialize(this, DataLengthRequestStatic, true, false, null);
						}
						return dataLengthRequestDescriptor;
					}
				} 

                [GeneratedCode("AR", "")]
                public static IPrimitiveDescriptorStatic DataLengthRequestStatic 
				{ 
					get 
					{
												if (DoIpRoutingActivationConfirmationNeedsStatic.DataLengthRequest == null)
						{
							DoIpRoutingActivationConfirmationNeedsStatic.DataLengthRequest = new PrimitiveDescriptorStatic("DataLengthRequest");
						}
						return DoIpRoutingActivationConfirmationNeedsStatic.DataLengthRequest;						
                    }
				}

				[GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue = false, IsRequired = false)]
				private PrimitiveDescriptor<uint?> dataLengthResponseDescriptor;

				[GeneratedCode("AR", "")]
				public IPrimitiveDescriptor<uint?> DataLengthResponse
				{ 
					get
					{
						dataLengthResponseDescriptor = dataLengthResponseDescriptor ?? new PrimitiveDescriptor<uint?>();
						if (!dataLengthResponseDescriptor.IsInitialized)
						{
							dataLengthResponseDescriptor.Initialize(this, DataLengthResponseStatic, true, false, null);
						}
						return dataLengthResponseDescriptor;
					}
				} 

                [GeneratedCode("AR", "")]
                public static IPrimitiveDescriptorStatic DataLengthResponseStatic 
				{ 
					get 
					{
												if (DoIpRoutingActivationConfirmationNeedsStatic.DataLengthResponse == null)
						{
							DoIpRoutingActivationConfirmationNeedsStatic.DataLengthResponse = new PrimitiveDescriptorStatic("DataLengthResponse");
						}
						return DoIpRoutingActivationConfirmationNeedsStatic.DataLengthResponse;						
                    }
				}

				[GeneratedCode("AR", "")]
				[DataMember(EmitDefaultValue = false, IsRequired = false)]
				private PrimitiveDescriptor<string> routingActivationTypeDescriptor;

				[GeneratedCode("AR", "")]
				public IPrimitiveDescriptor<string> RoutingActivationType
				{ 
					get
					{
						routingActivationTypeDescriptor = routingActivationTypeDescriptor ?? new PrimitiveDescriptor<string>();
						if (!routingActivationTypeDescriptor.IsInitialized)
						{
							routingActivationTypeDescriptor.Initialize(this, RoutingActivationTypeStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"));
						}
						return routingActivationTypeDescriptor;
					}
				} 

                [GeneratedCode("AR", "")]
                public static IPrimitiveDescriptorStatic RoutingActivationTypeStatic 
				{ 
					get 
					{
												if (DoIpRoutingActivationConfirmationNeedsStatic.RoutingActivationType == null)
						{
							DoIpRoutingActivationConfirmationNeedsStatic.RoutingActivationType = new PrimitiveDescriptorStatic("RoutingActivationType");
						}
						return DoIpRoutingActivationConfirmationNeedsStatic.RoutingActivationType;						
                    }
				}

		#endregion Properties

		#region Overridden Methods

        [GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DoIpRoutingActivationConfirmationNeeds(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement element;
			if (((element = node.Element(node.Name.Namespace + "DATA-LENGTH-REQUEST")) != null))
			{
				DataLengthRequest.Set((uint?)(XmlReaderHelper.ReadCustomUInt(element, this)));
			}
			else
			{
				if (clearNonSplits)
				{
					DataLengthRequest.Set();
				}
			}
			if (((element = node.Element(node.Name.Namespace + "DATA-LENGTH-RESPONSE")) != null))
			{
				DataLengthResponse.Set((uint?)(XmlReaderHelper.ReadCustomUInt(element, this)));
			}
			else
			{
				if (clearNonSplits)
				{
					DataLengthResponse.Set();
				}
			}
			if (((element = node.Element(node.Name.Namespace + "ROUTING-ACTIVATION-TYPE")) != null))
			{
				RoutingActivationType.Set(value: element.Value == "" ? (string)null : element.Value);
			}
			else
			{
				if (clearNonSplits)
				{
					RoutingActivationType.Set();
				}
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (DataLengthRequest.Value.HasValue & writeNonSplits)
			{
				writer.WriteElementString("DATA-LENGTH-REQUEST", DataLengthRequest.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			if (DataLengthResponse.Value.HasValue & writeNonSplits)
			{
				writer.WriteElementString("DATA-LENGTH-RESPONSE", DataLengthResponse.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			if (!string.IsNullOrEmpty(RoutingActivationType.Value))
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(RoutingActivationType)))
				{
					writer.WriteElementString("ROUTING-ACTIVATION-TYPE", RoutingActivationType.Value);
				}
			}
		}
		#endregion Overridden Methods
		#region Helpers
		#region Read Properties

		#region Helpers
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(DataLengthRequest))
			{
				DataLengthRequest.Set();
			}
			if (!splitKeyList.Contains(DataLengthResponse))
			{
				DataLengthResponse.Set();
			}
			if (!splitKeyList.Contains(RoutingActivationType))
			{
				RoutingActivationType.Set();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("DATA-LENGTH-REQUEST"))
			{
				if ((node.Element(node.Name.Namespace + "DATA-LENGTH-REQUEST") != null))
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("DATA-LENGTH-RESPONSE"))
			{
				if ((node.Element(node.Name.Namespace + "DATA-LENGTH-RESPONSE") != null))
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("ROUTING-ACTIVATION-TYPE"))
			{
				if ((node.Element(node.Name.Namespace + "ROUTING-ACTIVATION-TYPE") != null))
				{
					return true;
				}
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(DataLengthRequest))
			{
				if (DataLengthRequest.Value.HasValue != false)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(DataLengthResponse))
			{
				if (DataLengthResponse.Value.HasValue != false)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(RoutingActivationType))
			{
				if (RoutingActivationType.Value != null)
				{
					return true;
				}
			}
			return false;
		}

		#endregion Helpers

		#endregion Read Properties
		#endregion Helpers
	}

  /// <summary>
/// Base class for all needs for DOIP.
/// </summary>
[DataContract(IsReference = true)]
[ContextIDAttribute(101, 700, 423)]
	public abstract class DoIpServiceNeeds : ServiceNeeds, IDoIpServiceNeeds
	{
		#region Constructors

                [GeneratedCode("AR", "")]
                public DoIpServiceNeeds(BaseElement owner) 
			: this (ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

                [GeneratedCode("AR", "")]
                private static string DefaultName { get { return "DoIpServiceNeeds"; } }

		[GeneratedCode("AR", "")]
                public DoIpServiceNeeds(string name, BaseElement owner) 
			: base(name, owner)
		{
		}

                [GeneratedCode("AR", "")]
                protected DoIpServiceNeeds(DoIpServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion Constructors
	}

	#endregion Implementation
}
