namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 180)]
	public class ReceiverAnnotation : SenderReceiverAnnotation, IReceiverAnnotation
	{
		#region Properties
		#region SignalAge
		
		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> signalAgeDescriptor;
		
		/// <summary>
		/// Gets the SignalAge value. The signal age measured in seconds.The value -INF means there is no valid data since initializationThe value +INF is forbidden, but one might not know too
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IMultidimensionalTime> SignalAge
		{
		    get
		    {
		        this.signalAgeDescriptor = this.signalAgeDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
		        if (!this.signalAgeDescriptor.IsInitialized)
		        {
		            this.signalAgeDescriptor.Initialize(this, SignalAgeStatic, () => new MultidimensionalTime(this), true, false, null, null);
		        }
		
		        return this.signalAgeDescriptor;
		    }
		}
		
		/// <summary>
		/// Gets the static meta information of the SignalAge element.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SignalAgeStatic
		{
		    get
		    {
		        var res = ReceiverAnnotationStatic.SignalAge;
		        if (res == null)
		        {
		            res = new PropertyDescriptorStatic("SignalAge");
		            ReceiverAnnotationStatic.SignalAge = res;
		        }
		        
		        return res;
		    }
		}
		#endregion SignalAge

		#endregion Properties

		#region Constructors and Destructors

		#region standard constructor

		[GeneratedCode("AR", "")]
		public ReceiverAnnotation(BaseElement owner)
            : base(owner)
		{
		}

		#endregion standard constructor

		#region copy constructor

		[GeneratedCode("AR", "")]
		protected ReceiverAnnotation(ReceiverAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		
		#endregion copy constructor
		
		#endregion Constructors and Destructors

		#region Methods

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
		    return new ReceiverAnnotation(this, newOwner, copyProtocol);
		}

		#region ReadFromXml

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement element;
		
			#pragma warning disable 0219
		    if ((element = node.Element(node.Name.Namespace + "SIGNAL-AGE")) != null)
		    {
		    	if (this.SignalAge.Value == null)
		    	{
		    		this.SignalAge.SetNew(false);
		    	}
		
		    	((MultidimensionalTime)this.SignalAge.Value).ReadFromXml(element, ref atElement, protocol, true);
		    }
		    else if (clearNonSplits && this.SignalAge.Value != null)
		    {
		    	this.SignalAge.Clear();
		    }
			#pragma warning restore 0219
		}
		
		#endregion ReadFromXml
		#region WriteToXml
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
		
		     // ---------- SignalAge
		    if (this.SignalAge.Value != null && 
		        (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SignalAge)))
		        )
		    {
		        writer.WriteStartElement("SIGNAL-AGE");
		
		        this.SignalAge.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
		        writer.WriteEndElement();
		    }

		}
		
		#endregion WriteToXml

		
		#region Delete NonSplitProperties
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			    
			if (!splitKeyList.Contains(this.SignalAge))
			{
				this.SignalAge.Clear();
			}
				
		}
		#endregion Delete NonSplitProperties

		#region XML Manipulation, split file handling (internal functions)

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
		    if (base.HasNonSplits(node, splitKeyList))
		    {
		        return true;
		    }
		
		    if (!splitKeyList.Contains("SIGNAL-AGE")
		        && node.Element(node.Name.Namespace + "SIGNAL-AGE") != null)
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
		
		    if (!splitKeyList.Contains(this.SignalAge)
		        && this.SignalAge.Value != null)
		    {
		        return true;
		    }
		
		    return false;
		}

		#endregion XML Manipulation, split file handling (internal functions)

		#endregion Methods
	}
}
