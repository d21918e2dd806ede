using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using CodeDom = System.CodeDom;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// This element defines a service being required by a software-component.<br />
	/// 
	/// </summary> 
	public partial class SwcServiceDependency: Identifiable, ISwcServiceDependency 
	{ 

		#region Properties 

 
		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AssignedDatasStatic
		{
			get { return SwcServiceDependencyStatic.AssignedDatas ?? (SwcServiceDependencyStatic.AssignedDatas = new ListDescriptorStatic("AssignedDatas")); }
		}
		/// <summary>
		/// Holds the queried service assignment(port) to be filled in at instantiation phase.<br />
		/// <br />
		/// <i>Note: To manipulate the collection of the <b>AssignedPorts</b> the following methods are available:</i>
		/// <ul>
		/// <li><i><see cref="AssignedPorts" />.Create(...);</i></li>
		/// <li><i><see cref="AssignedPorts" />.Add(...);</i></li>
		/// <li><i><see cref="AssignedPorts" />.Remove(...);</i></li>
		/// </ul>
		/// <br />
		/// <br />
		/// PositiveInteger: maximum = * minimum = 0
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment> AssignedPorts
		{
			get
			{ 

				assignedPortsDescriptor = assignedPortsDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment>(); 
				if (!assignedPortsDescriptor.IsInitialized)
				{
					assignedPortsDescriptor.Initialize(this, SwcServiceDependency.AssignedPortsStatic, () => new RoleBasedPortAssignment(this));
				}
 

				return assignedPortsDescriptor; 
			}

		} 

		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AssignedPortsStatic
		{
			get { return SwcServiceDependencyStatic.AssignedPorts ?? (SwcServiceDependencyStatic.AssignedPorts = new ListDescriptorStatic("AssignedPorts")); }
		}
		/// <summary>
		/// Optional port group to restrict which PPortPrototypes can be assigned, depending on the configuration flavor. In particular the port can be part of this optional port group which has the represented flag set.<br />
		/// <br />
		/// The representedPortGroup is a configuration time qualifier about the intention of the assignment: What is the virtual service port that was queried by the reqired interface<br />
		/// <br />
		/// Range: `0` ... `1`
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortGroup> RepresentedPortGroupRef
		{
			get
			{ 

				representedPortGroupRefDescriptor = representedPortGroupRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortGroup>(); 
				if (!representedPortGroupRefDescriptor.IsInitialized)
				{
					representedPortGroupRefDescriptor.Initialize(this, SwcServiceDependency.RepresentedPortGroupRefStatic, true);
				}
 

				return representedPortGroupRefDescriptor; 
			}

		} 

		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic RepresentedPortGroupRefStatic
		{
			get { return SwcServiceDependencyStatic.RepresentedPortGroupRef ?? (SwcServiceDependencyStatic.RepresentedPortGroupRef = new PropertyDescriptorStatic("RepresentedPortGroupRef")); }
		}
		/// <summary>
		/// Access to attributes which describe the usage of the component service. This attribute is read by RTE internal logic. The actual value is normally written by the service implementation; in special cases it can be also set in the course of the SWC creation or configuration<br />
		/// <br />
		/// Range: `0` ... `1`
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public SwcServiceDependencyDescriptors.IServiceNeedsDescriptor ServiceNeeds
		{
			get
			{ 

				serviceNeedsDescriptor = serviceNeedsDescriptor ?? new ServiceNeedsDescriptor(); 
				if (!serviceNeedsDescriptor.IsInitialized)
				{
					serviceNeedsDescriptor.Initialize(this, SwcServiceDependency.ServiceNeedsStatic, true);
				}
 

				return serviceNeedsDescriptor; 
			}

		} 

		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ServiceNeedsStatic
		{
			get { return SwcServiceDependencyStatic.ServiceNeeds ?? (SwcServiceDependencyStatic.ServiceNeeds = new PropertyDescriptorStatic("ServiceNeeds")); }
		}
		/// <summary>
		/// Access to elements which implement Variation Point concepts<br />
		/// <br />
		/// Range: `0` ... `1`
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{ 

				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>(); 
				if (!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(this, SwcServiceDependency.VariationPointStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this));
				}
 

				return variationPointDescriptor; 
			}

		} 

		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic
		{
			get { return SwcServiceDependencyStatic.VariationPoint ?? (SwcServiceDependencyStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
		}
		/// <summary>
		/// Holds the queried data-type-mapping to be filled in at instantiation phase.<br />
		/// <br />
		/// <i>Note: To manipulate the collection of the <b>AssignedDataTypes</b> the following methods are available:</i>
		/// <ul>
		/// <li><i><see cref="AssignedDataTypes" />.Create(...);</i></li>
		/// <li><i><see cref="AssignedDataTypes" />.Add(...);</i></li>
		/// <li><i><see cref="AssignedDataTypes" />.Remove(...);</i></li>
		/// </ul>
		/// <br />
		/// <br />
		/// PositiveInteger: maximum = * minimum = 0
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRoleBasedDataTypeAssignment> AssignedDataTypes
		{
			get
			{ 

				assignedDataTypesDescriptor = assignedDataTypesDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRoleBasedDataTypeAssignment, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.RoleBasedDataTypeAssignment>(); 
				if (!assignedDataTypesDescriptor.IsInitialized)
				{
					assignedDataTypesDescriptor.Initialize(this, SwcServiceDependency.AssignedDataTypesStatic, () => new RoleBasedDataTypeAssignment(this));
				}
 

				return assignedDataTypesDescriptor; 
			}

		} 

		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AssignedDataTypesStatic
		{
			get { return SwcServiceDependencyStatic.AssignedDataTypes ?? (SwcServiceDependencyStatic.AssignedDataTypes = new ListDescriptorStatic("AssignedDataTypes")); }
		}
		/// <summary>
		/// Optional attribute. This attribute is dedicated for future use and is kept in this version for the sake of compatibility.<br />
		/// <br />
		/// Range: `0` ... `1`
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum> DiagnosticRelevance
		{
			get
			{ 

				diagnosticRelevanceDescriptor = diagnosticRelevanceDescriptor ?? new PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum>(); 
				if (!diagnosticRelevanceDescriptor.IsInitialized)
				{
					diagnosticRelevanceDescriptor.Initialize(this, SwcServiceDependency.DiagnosticRelevanceStatic, true);
				}
 

				return diagnosticRelevanceDescriptor; 
			}

		} 

		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic DiagnosticRelevanceStatic
		{
			get { return SwcServiceDependencyStatic.DiagnosticRelevance ?? (SwcServiceDependencyStatic.DiagnosticRelevance = new PrimitiveDescriptorStatic("DiagnosticRelevance")); }
		}
		/// <summary>
		/// This attribute specifies the symbolic name of the ServiceDependency. For example this name is used to identify the ServiceDependency in method calls at RTE level.<br />
		/// <br />
		/// Range: `0` ... `1`
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISymbolicNameProps> SymbolicNameProps
		{
			get
			{ 

				symbolicNamePropsDescriptor = symbolicNamePropsDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISymbolicNameProps, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SymbolicNameProps>(); 
				if (!symbolicNamePropsDescriptor.IsInitialized)
				{
					symbolicNamePropsDescriptor.Initialize(this, SwcServiceDependency.SymbolicNamePropsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SymbolicNameProps(ElementNameHelper.CreateNewDefaultName(this, "SymbolicNameProps"), this));
				}
 

				return symbolicNamePropsDescriptor; 
			}

		} 

		/// <summary>Static descriptor object containing <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic"/> for all properties of the "<see cref="SwcServiceDependency" />".</summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic SymbolicNamePropsStatic
		{
			get { return SwcServiceDependencyStatic.SymbolicNameProps ?? (SwcServiceDependencyStatic.SymbolicNameProps = new PropertyDescriptorStatic("SymbolicNameProps")); }
		}
 
	
	#endregion Properties


	#region Methods

		/// <summary>
		/// Gets all splittable elements within this element and all contained sub elements.
		/// </summary>
		/// <returns>Collection of splittable elements</returns>
		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!IsSplitable)
			{
				yield break;
			}
			
			foreach (ISplittable splittable in base.GetSplittables())
			{
				yield return splittable;
			} 
			
			foreach(IRoleBasedDataTypeAssignment item in AssignedDataTypes)
				 yield return item; 
			
			foreach(IRoleBasedDataAssignment item in AssignedDatas)
				 yield return item; 
			
			foreach(IRoleBasedPortAssignment item in AssignedPorts)
				 yield return item; 
		}

		#region AR object creation


		/// <summary>
		/// Creates a copy of this object that is cast as <see cref="BaseElement" />.
		/// </summary>
		/// <param name="newOwner">Owner of the new element.</param>
		/// <param name="copyProtocol">Storage for additional copy information.</param>
		/// <returns>New copy of this element that is cast as BaseElement.</returns>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new SwcServiceDependency(this, newOwner, copyProtocol);
		}
		#endregion AR object creation

	#endregion Methods

	}

}
