using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	/// <summary>
	/// Element class <code>NonqueuedReceiverComSpec</code>. <para></para> AUTOSAR documentation reference: see <see href="NonqueuedReceiverComSpec.htm">NonqueuedReceiverComSpec</see>
	/// </summary>
	public partial class NonqueuedReceiverComSpec : ReceiverComSpec, INonqueuedReceiverComSpec
	{
		#region Properties
		#region Property HandleTimeoutType
		/// <summary>
		/// Getter method for property <code>HandleTimeoutType</code>. <para></para> AUTOSAR documentation reference: see <see href="NonqueuedReceiverComSpec.htm#HandleTimeoutType">HandleTimeoutType</see>
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<HandleTimeoutEnum> HandleTimeoutType
		{
			get
			{
				handleTimeoutTypeDescriptor = handleTimeoutTypeDescriptor ?? new PrimitiveDescriptor<HandleTimeoutEnum>();
				if (!handleTimeoutTypeDescriptor.IsInitialized)
				{
					handleTimeoutTypeDescriptor.Initialize(this, HandleTimeoutTypeStatic, true, false, null);
				}
				return handleTimeoutTypeDescriptor;
			}
		}

		/// <summary>
		/// Getter method for property <code>HandleTimeoutType</code>. <para></para> AUTOSAR documentation reference: see <see href="NonqueuedReceiverComSpec.htm#HandleTimeoutType">HandleTimeoutType</see>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic HandleTimeoutTypeStatic => NonqueuedReceiverComSpecStatic.HandleTimeoutType ?? (NonqueuedReceiverComSpecStatic.HandleTimeoutType = new PrimitiveDescriptorStatic("HandleTimeoutType"));

		#endregion
		#region Property InitValue
		/// <summary>
		/// Getter method for property <code>InitValue</code>. <para></para> AUTOSAR documentation reference: see <see href="NonqueuedReceiverComSpec.htm#InitValue">InitValue</see>
		/// </summary>
		[GeneratedCode("AR", "")]
		public NonqueuedReceiverComSpecDescriptors.IInitValueDescriptor InitValue
		{
			get
			{
				initValueDescriptor = initValueDescriptor ?? new InitValueDescriptor();
				if (!initValueDescriptor.IsInitialized)
				{
					initValueDescriptor.Initialize(this, InitValueStatic, true, false, null);
				}
				return initValueDescriptor;
			}
		}

		/// <summary>
		/// Getter method for property <code>InitValue</code>. <para></para> AUTOSAR documentation reference: see <see href="NonqueuedReceiverComSpec.htm#InitValue">InitValue</see>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic InitValueStatic => NonqueuedReceiverComSpecStatic.InitValue ?? (NonqueuedReceiverComSpecStatic.InitValue = new PropertyDescriptorStatic("InitValue"));

		#endregion
		#region Property TimeoutSubstitutionValue
		/// <summary>
		/// Getter method for property <code>TimeoutSubstitutionValue</code>. <para></para> AUTOSAR documentation reference: see <see href="NonqueuedReceiverComSpec.htm#TimeoutSubstitutionValue">TimeoutSubstitutionValue</see>
		/// </summary>
		[GeneratedCode("AR", "")]
		public NonqueuedReceiverComSpecDescriptors.ITimeoutSubstitutionValueDescriptor TimeoutSubstitutionValue
		{
			get
			{
				timeoutSubstitutionValueDescriptor = timeoutSubstitutionValueDescriptor ?? new TimeoutSubstitutionValueDescriptor();
				if (!timeoutSubstitutionValueDescriptor.IsInitialized)
				{
					timeoutSubstitutionValueDescriptor.Initialize(this, TimeoutSubstitutionValueStatic, true, false, null);
				}
				return timeoutSubstitutionValueDescriptor;
			}
		}

		/// <summary>
		/// Getter method for property <code>TimeoutSubstitutionValue</code>. <para></para> AUTOSAR documentation reference: see <see href="NonqueuedReceiverComSpec.htm#TimeoutSubstitutionValue">TimeoutSubstitutionValue</see>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TimeoutSubstitutionValueStatic => NonqueuedReceiverComSpecStatic.TimeoutSubstitutionValue ?? (NonqueuedReceiverComSpecStatic.TimeoutSubstitutionValue = new PropertyDescriptorStatic("TimeoutSubstitutionValue"));

		#endregion
		#endregion
		#region Constructor for CopyForImport
		/// <summary>
		/// Creates the copy of this element for <code>CopyForImportProtocol</code>.
		/// </summary>
		/// <param name="newOwner">The new owner of the copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			NonqueuedReceiverComSpec nonqueuedReceiverComSpec = new NonqueuedReceiverComSpec(this, newOwner, copyProtocol);
			return nonqueuedReceiverComSpec;
		}
		#endregion
	}
}
