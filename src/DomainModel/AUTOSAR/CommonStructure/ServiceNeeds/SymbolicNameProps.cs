//
// Definition of class SymbolicNameProps
//

using System;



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
	/// Symbolic names of AUTOSAR elements (or instances) can be referenced by these SymbolicNameSets.
	/// </summary>
	/// <remarks>
	/// <para>
	/// They are related to a specific element. This is done by the role symbolName combined with refBase of the symbolic name. They can be used in implementation instead of numeric values.
	/// </para>
	/// </remarks>
    [DataContract(IsReference = true)]
    [FA.ContextID(101, 700, 960)]
    public class SymbolicNameProps: torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ImplementationProps, ISymbolicNameProps {
    	#region Construction and disposal
    	/// <summary>
    	/// Constructor. Do not use. Exists framework-internally for instance creation via factory methods.
    	/// </summary>
    	[GeneratedCode("AR", "")]
    	public
    	SymbolicNameProps(DomainModel.EntityFoundation.Core.BaseElement owner)
    		: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
    	}
    	
    	[GeneratedCode("AR", "")]
    	private
    	static string DefaultName {
    		get { return "SymbolicNameProps"; }
    	}
    	
    
    	[GeneratedCode("AR", "")]
    	public
    	SymbolicNameProps(string name, DomainModel.EntityFoundation.Core.BaseElement owner)
    		: base(name, owner) {
    	
    	}
    	
    	[GeneratedCode("AR", "")]
    	protected
    	SymbolicNameProps(SymbolicNameProps source, DomainModel.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
    		: base(source, newOwner, copyProtocol) {
    
    	}
    	#endregion
    
    	#region Type conversion and cloning
    	[GeneratedCode("AR", "")]
    	public override DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(DomainModel.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol) {
    		return new SymbolicNameProps(this, newOwner, copyProtocol);
    	}
    	#endregion
    }

}
