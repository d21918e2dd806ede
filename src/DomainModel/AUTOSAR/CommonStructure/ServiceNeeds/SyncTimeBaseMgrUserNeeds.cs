//
// Definition of class SyncTimeBaseMgrUserNeeds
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
    [DataContract(IsReference = true)]
    [FA.ContextID(101, 700, 268)]
    public class SyncTimeBaseMgrUserNeeds: ServiceNeeds, ISyncTimeBaseMgrUserNeeds {
    	#region Construction and disposal
    	/// <summary>
    	/// Constructor. Do not use. Exists framework-internally for instance creation via factory methods.
    	/// </summary>
    	[GeneratedCode("AR", "")]
    	public
    	SyncTimeBaseMgrUserNeeds(DomainModel.EntityFoundation.Core.BaseElement owner)
    		: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
    	}
    	
    	[GeneratedCode("AR", "")]
    	private
    	static string DefaultName {
    		get { return "SyncTimeBaseMgrUserNeeds"; }
    	}
    	
    
    	[GeneratedCode("AR", "")]
    	public
    	SyncTimeBaseMgrUserNeeds(string name, DomainModel.EntityFoundation.Core.BaseElement owner)
    		: base(name, owner) {
    	
    	}
    	
    	[GeneratedCode("AR", "")]
    	protected
    	SyncTimeBaseMgrUserNeeds(SyncTimeBaseMgrUserNeeds source, DomainModel.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
    		: base(source, newOwner, copyProtocol) {
    
    	}
    	#endregion
    
    	#region Type conversion and cloning
    	[GeneratedCode("AR", "")]
    	public override DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(DomainModel.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol) {
    		return new SyncTimeBaseMgrUserNeeds(this, newOwner, copyProtocol);
    	}
    	#endregion
    }
}
