#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
	using System;
	using System.Reflection;
	using Telerik.OpenAccess ;
	using Telerik.OpenAccess.Metadata ;
	using Telerik.OpenAccess.Metadata.Fluent ;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using System.Xml;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	
	
	/// <summary>
	///  This feature provides an optional way for a SW-Module to inform RTE about special
	/// needs that shall be considered for RTE (and COM) generation. For example if AUTOSAR
	/// COM is used, the module using it needs to inform the RTE about its direction of using it
	/// (R/W), so the RTE and COM can configure the buffers accordingly.
	/// </summary>
	[ContextID(101, 700, 239)]
	[Persistent()]
	public abstract class ServiceNeeds : Identifiable, IServiceNeeds
	{
		
		/// <summary>
		/// There are known framework associations to instances of this class. Only for
		/// Internal use!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ServiceNeeds() : 
				base()
		{
		}
		
		/// <summary>
		/// The name comes from the owner's CreateNewDefaultName with "ServiceNeeds" as the base, so
		/// siblings under the same owner can be told apart.
		/// </summary>
		public ServiceNeeds(BaseElement owner) : 
				this(owner.CreateNewDefaultName(DefaultName), owner)
		{
		}
		
		static string DefaultName
		{
			get
			{ return "ServiceNeeds"; }
		}
		
		public ServiceNeeds(string name, BaseElement owner) : 
				base(name, owner)
		{
		}
		
		protected ServiceNeeds(ServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
	}
	
	/// <summary>
	///  Represents the Basic Software Module Manager special need.
	/// </summary>
	[ContextID(101, 700, 245)]
	[Persistent()]
	public class BswMgrNeeds : ServiceNeeds, IBswMgrNeeds
	{
		
		/// <summary>
		/// There are known framework associations to instances of this class. Only for
		/// Internal use!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected BswMgrNeeds() : 
				base()
		{
		}
		
		/// <summary>
		/// Default names start from "BswMgrNeeds"; the owner's CreateNewDefaultName decides the
		/// final name.
		/// </summary>
		public BswMgrNeeds(BaseElement owner) : 
				this(owner.CreateNewDefaultName(DefaultName), owner)
		{
		}
		
		static string DefaultName
		{
			get
			{ return "BswMgrNeeds"; }
		}
		
		public BswMgrNeeds(string name, BaseElement owner) : 
				base(name, owner)
		{
		}
		
		protected BswMgrNeeds(BswMgrNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// Copying goes through the protected copy constructor so the copy protocol sees the new
		/// instance with its new owner.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return (new BswMgrNeeds(this, newOwner, copyProtocol));
		}
		
		/// <summary>
		/// BswMgrNeeds declares no fields of its own, so its ORM mapping adds nothing beyond the
		/// inherited members.
		/// </summary>
		internal static MappingConfiguration BswMgrNeedsMapping()
		{
			MappingConfiguration<BswMgrNeeds> mappingConfiguration = new MappingConfiguration<BswMgrNeeds>();
			return mappingConfiguration;
		}
	}
	
	/// <summary>
	///  Represents the Communication Manager user special need that is a software component
	/// claims the need to be informed about how a port is connected to the bus.
	/// </summary>
	[ContextID(101, 700, 246)]
	[Persistent()]
	public class ComMgrUserNeeds : ServiceNeeds, IComMgrUserNeeds
	{
		
		/// <summary>
		/// There are known framework associations to instances of this class. Only for
		/// Internal use!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ComMgrUserNeeds() : 
				base()
		{
		}
		
		public ComMgrUserNeeds(BaseElement owner) : 
				this(owner.CreateNewDefaultName(DefaultName), owner)
		{
		}
		
		static string DefaultName
		{
			get
			{ return "ComMgrUserNeeds"; }
		}
		
		public ComMgrUserNeeds(string name, BaseElement owner) : 
				base(name, owner)
		{
		}
		MaxCommModeEnum maxCommMode;
		
		IPrimitiveDescriptor<MaxCommModeEnum> maxCommModeDescriptor;
		
		[UncheckedGetter()]
		public IPrimitiveDescriptor<MaxCommModeEnum> MaxCommMode
		{
			get
			{
				// The descriptor is built lazily on first access and cached, so every caller
				// shares one instance bound to this object.
				if ((maxCommModeDescriptor == null))
				{
					PrimitiveDescriptor<MaxCommModeEnum>.Checks maxCommModeChecks = new PrimitiveDescriptor<MaxCommModeEnum>.Checks();
					// The getter and setter lambdas take the owner as a parameter and cast it,
					// reaching the private field without the descriptor holding it directly.
					PrimitiveDescriptor<MaxCommModeEnum> tempMaxCommModeDescriptor = new PrimitiveDescriptor<MaxCommModeEnum>("MaxCommMode", this, ((Func<BaseElement, MaxCommModeEnum>)((BaseElement owner) =>
								{
									return ((ComMgrUserNeeds)(owner)).maxCommMode;
								})), ((Action<BaseElement, MaxCommModeEnum>)((BaseElement owner, MaxCommModeEnum value) =>
								{
									((ComMgrUserNeeds)(owner)).maxCommMode = value;
								})), maxCommModeChecks, true, true);
					maxCommModeDescriptor = tempMaxCommModeDescriptor;
				}
				return maxCommModeDescriptor;
			}
		}
		
		/// <summary>
		/// This constructor does not copy maxCommMode itself; whatever reaches the copy comes from
		/// the base constructor and copy protocol.
		/// </summary>
		protected ComMgrUserNeeds(ComMgrUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// Returns a ComMgrUserNeeds, not the base type, so the copy keeps its concrete class in
		/// the database.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return (new ComMgrUserNeeds(this, newOwner, copyProtocol));
		}
		
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Reset to undefined before looking for the element, so an instance re-read from XML
			// that lacks MAX-COMM-MODE does not keep a mode from an earlier read.
			this.MaxCommMode.Set(MaxCommModeEnum.undefined);
			if (reader.IsStartElement("MAX-COMM-MODE", reader.NamespaceURI))
			{
				// Content is read when the element has children or text, or carries attributes
				// even if empty; a bare empty element is skipped so the reader still moves past
				// it.
				if (((!(reader.IsEmptyElement) 
							|| reader.HasAttributes)))
				{
					string value0;
					value0 = reader.ReadElementContentAsString();
					if ((value0 != null))
					{
						switch (value0)
						{
							// The literals must match those written in WriteToXml exactly; the
							// comparison is case-sensitive, so "full" falls to the default branch
							// and becomes undefined.
							case "FULL":
								// Assigns the backing field directly, bypassing the descriptor's
								// Set, whereas the default branch goes through the descriptor.
								this.maxCommMode = MaxCommModeEnum.full;
								break;
							case "NONE":
								this.maxCommMode = MaxCommModeEnum.none;
								break;
							case "SILENT":
								this.maxCommMode = MaxCommModeEnum.silent;
								break;
							default:
								this.MaxCommMode.Set(MaxCommModeEnum.undefined);
								break;
						}
					}
					else
					{
						this.MaxCommMode.Set(MaxCommModeEnum.undefined);
					}
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}
		
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Only full, none and silent produce an element; undefined and any other value write
			// nothing, which ReadFromXml turns back into undefined, so a save and reload
			// round-trips.
			switch (this.maxCommMode)
			{
				case MaxCommModeEnum.full:
					writer.WriteElementString("MAX-COMM-MODE", "FULL");
					break;
				case MaxCommModeEnum.none:
					writer.WriteElementString("MAX-COMM-MODE", "NONE");
					break;
				case MaxCommModeEnum.silent:
					writer.WriteElementString("MAX-COMM-MODE", "SILENT");
					break;
			}
		}
	}
}

#pragma warning restore 1591
