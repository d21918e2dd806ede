//
// Definition of class TracedFailure
//

using System;



using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using FA = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;


using DomainModel = torneTec.ZalmeRa.DomainModel;



namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds {
    ///<summary>
	/// Supertype for currently ProvidedTracedFailure and RequiredTracedFailure.
	/// </summary>
    [DataContract(IsReference = true)]
    [FA.ContextID(101, 700, 975)]
    public abstract class TracedFailure: torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, ITracedFailure {
    	#region Member variables
    	[GeneratedCode("AR", "")]
    	[DataMember(EmitDefaultValue = false, IsRequired = false)]
    	private PrimitiveDescriptor<uint?> idDescriptor;
    	[GeneratedCode("AR", "")]
    	[DataMember(EmitDefaultValue = false, IsRequired = false)]
    	private CreateablePropertyDescriptor<AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;
    	#endregion
    
    	#region Construction and disposal
    	/// <summary>
    	/// Constructor. Do not use. Exists framework-internally for instance creation via factory methods.
    	/// </summary>
    	[GeneratedCode("AR", "")]
    	public
    	TracedFailure(DomainModel.EntityFoundation.Core.BaseElement owner)
    		: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
    	}
    	
    	[GeneratedCode("AR", "")]
    	private
    	static string DefaultName {
    		get { return "TracedFailure"; }
    	}
    	
    
    	[GeneratedCode("AR", "")]
    	public
    	TracedFailure(string name, DomainModel.EntityFoundation.Core.BaseElement owner)
    		: base(name, owner) {
    	
    	}
    	
    	[GeneratedCode("AR", "")]
    	protected
    	TracedFailure(TracedFailure source, DomainModel.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
    		: base(source, newOwner, copyProtocol) {
    
    	}
    	#endregion
    	
    	#region Descriptors and accessors
    	[GeneratedCode("AR", "")]
    	public IPrimitiveDescriptor<uint?> Id {
    		get {
    			idDescriptor = idDescriptor ?? new PrimitiveDescriptor<uint?>();
    			if (!idDescriptor.IsInitialized) {
    				idDescriptor.Initialize(this, IdStatic, true, false, null);
    			}
    			
    			return idDescriptor;
    		}
    	}
    	
    	[GeneratedCode("AR", "")]
    	public static IPrimitiveDescriptorStatic IdStatic {
    		get {
    			return TracedFailureStatic.Id ?? (TracedFailureStatic.Id = new PrimitiveDescriptorStatic("Id"));
    		}
    	}
    	
    	[GeneratedCode("AR", "")]
    	public ICreateablePropertyDescriptor<AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint {
    		get {
    			variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
    			if (!variationPointDescriptor.IsInitialized) {
    				variationPointDescriptor.Initialize(this, VariationPointStatic, () => new AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
    			}
    			
    			return variationPointDescriptor;
    		}
    	}
    	
    	[GeneratedCode("AR", "")]
    	public static IPropertyDescriptorStatic VariationPointStatic {
    		get {
    			return TracedFailureStatic.VariationPoint ?? (TracedFailureStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
    		}
    	}
    	#endregion
    
    	#region Read From Xml
    	public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
    		base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    		
    		XElement currentNode;
    		
    		if ((currentNode = node.Element(node.Name.Namespace + "ID")) != null) {
    			Id.Set(XmlReaderHelper.ReadCustomUInt(currentNode, this));
    		} else if (clearNonSplits) {
    			Id.Set(default(uint?));
    		}
    		
    		if ((currentNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null) {
    			if (VariationPoint.Value == null) {
    				VariationPoint.SetNew(false);
    			}
    			
    			VariationPoint.Value.ReadFromXml(currentNode, ref atElement, protocol, true);
    			return;
    		}
    		
    		if (clearNonSplits && VariationPoint.Value != null) {
    			VariationPoint.Clear();
    		}
    		
    	}
    	#endregion
    
    	#region Write To Xml
    	[GeneratedCode("ARXML", "")]
    	public override void WriteToXml(XmlWriter writer, DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
    		base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
    		
    		if ((Id.Value != null) && writeNonSplits) {
    			writer.WriteElementString("ID", Id.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
    		}
    		
    		if (VariationPoint.Value != null) {
    			if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint))) {
    				writer.WriteStartElement("VARIATION-POINT");
    				VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
    				writer.WriteEndElement();
    			}
    		}
    		
    	}
    	#endregion
    	
    	#region Traversing helpers
    	protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
    		base.InternalDeleteNonSplitProperties(splitKeyList);
    		
    		if (!splitKeyList.Contains(Id)) {
    			Id.Set(default(uint?));
    		}
    		
    		if (!splitKeyList.Contains(VariationPoint)) {
    			VariationPoint.Clear();
    		}
    	}
    	
    	protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
    		if (base.HasNonSplits(node, splitKeyList)) {
    			return true;
    		}
    		
    		if ((!splitKeyList.Contains("ID") && (node.Element(node.Name.Namespace + "ID") != null))
    		|| (!splitKeyList.Contains("VARIATION-POINT") && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null))) {
    			return true;
    		}
    		
    		return false;
    	}
    	
    	protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
    		if (base.HasNonSplits(splitKeyList)) {
    			return true;
    		}
    		
    		if (splitKeyList.Contains(Id) || (Id.Value == null)) {
    			if (!splitKeyList.Contains(VariationPoint)) {
    				if (VariationPoint.Value != null) {
    					return true;
    				}
    			}
    		} else {
    			return true;
    		}
    		
    		return false;
    	}
    	#endregion
    }

}
