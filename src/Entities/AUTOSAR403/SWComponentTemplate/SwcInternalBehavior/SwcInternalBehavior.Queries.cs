using System;
using System.Linq;
using System.Xml.Serialization;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	public partial class SwcInternalBehavior
	{

		/// <summary>
        /// Provides access to the descriptor that is used to access the Collection 'SharedParameters' (<see cref="ICreateableListDescriptor{ParameterDataPrototype}"/>).
        /// </summary>      
        public ICreateableListDescriptor<IParameterDataPrototype> SharedParameters
        {
            get
            {
		        // The descriptor is created on first access and cached, so every later call
		        // returns the same instance; the null check is not locked, so two threads reading
		        // at once may each build one.
		        if (this.sharedParametersDescriptor == null)
		        {
		            // The getter lambda casts the owner back to SwcInternalBehavior, so the
		            // descriptor must only be bound to this type; the factory creates new
		            // ParameterDataPrototype items with the given owner as their parent.
		            this.sharedParametersDescriptor = new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>(
							"SharedParameters",			
							this,
							owner => OpenAccessEnhancedGetsharedParameters((SwcInternalBehavior)owner), 
							owner => new ParameterDataPrototype(owner),
							new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>.Checks(),
							true,
							null,
							0,
							255
							);
		        }
                return this.sharedParametersDescriptor;
            }
        }
		
		/// <summary>
        /// Provides access to the descriptor that is used to access the Attribute 'SupportsMultipleInstantiation' (<see cref="IPrimitiveDescriptor{bool}"/>).
        /// </summary>   
		[UncheckedGetter]      
        public IPrimitiveDescriptor<bool?> SupportsMultipleInstantiation
        {
            get
            {
		        // Built once on first access, like the other descriptors here.
		        if (this.supportsMultipleInstantiationDescriptor == null)
		        {
		            // The value type is bool?, so null is distinct from false and stands for an
		            // attribute that has not been set; the setter casts the incoming value back to
		            // bool? before storing it.
		            this.supportsMultipleInstantiationDescriptor = new PrimitiveDescriptor<bool?>(
							"SupportsMultipleInstantiation",			
							this,
							owner => OpenAccessEnhancedGetsupportsMultipleInstantiation((SwcInternalBehavior)owner),
							(owner, value) => OpenAccessEnhancedSetsupportsMultipleInstantiation((SwcInternalBehavior)owner, (bool?)value),
							new PrimitiveDescriptor<bool?>.Checks(),
							true,
							true
							);
		        }
                return this.supportsMultipleInstantiationDescriptor;
            }
        }
		
		/// <summary>
        /// Provides access to the descriptor that is used to access the Collection 'VariationPointProxys' (<see cref="ICreateableListDescriptor{VariationPointProxy}"/>).
        /// </summary>      
        public ICreateableListDescriptor<IVariationPointProxy> VariationPointProxys
        {
            get
            {
		        if (this.variationPointProxysDescriptor == null)
		        {
		            // Same shape as SharedParameters: the factory creates VariationPointProxy
		            // items owned by the given owner, and the trailing arguments are 0 and 255.
		            this.variationPointProxysDescriptor = new CreateableListDescriptor<IVariationPointProxy, VariationPointProxy>(
							"VariationPointProxys",			
							this,
							owner => OpenAccessEnhancedGetvariationPointProxys((SwcInternalBehavior)owner), 
							owner => new VariationPointProxy(owner),
							new CreateableListDescriptor<IVariationPointProxy, VariationPointProxy>.Checks(),
							true,
							null,
							0,
							255
							);
		        }
                return this.variationPointProxysDescriptor;
            }
        }
		
		/// <summary>
        /// Provides access to the descriptor that is used to access the Reference 'VariationPoint' (<see cref="ICreateablePropertyDescriptor{VariationPoint}"/>).
        /// </summary>   
		[UncheckedGetter]      
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
		        if (this.variationPointDescriptor == null)
		        {
		            // Unlike the list descriptors, this one takes a setter as well as a factory,
		            // so the single VariationPoint can be replaced or newly created through it;
		            // the setter casts the value to the concrete VariationPoint type.
		            this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
							"VariationPoint",			
							this,
							owner => OpenAccessEnhancedGetvariationPoint((SwcInternalBehavior)owner), 
							(owner, value) => OpenAccessEnhancedSetvariationPoint((SwcInternalBehavior)owner, (VariationPoint)value),
							owner => new VariationPoint(owner),
							new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(),
							true,
							false
							);
		        }
                return this.variationPointDescriptor;
            }
        }
		
		
		
		/// <summary>
        /// Creates the element that is used for copying an element from this layer to another.
        /// </summary>
        /// <param name="newOwner">Provides the element that owns the new element.</param>
		/// <param name="copyProtocol">Provides the <see cref="ICopyProtocol"/> that is used to create the new element that will be a copy of this element</param>
        /// <returns>Returns the created element.</returns>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy is built from this instance, the new owner and the copy protocol, so the
            // new element is created under newOwner rather than under this element's owner.
            return new SwcInternalBehavior(this, newOwner, copyProtocol);
        }
	}
}
