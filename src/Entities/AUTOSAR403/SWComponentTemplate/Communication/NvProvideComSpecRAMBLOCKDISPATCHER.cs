/*
 * Defines the descriptor through which NvProvideComSpec's RamBlockInitValue is read, cleared and
 * filled with a new value of one of seven value specification kinds. Each kind has three methods:
 * a throwing SetNew, a TrySetNew that returns an ElementCheckResult plus an out value, and a
 * CheckSetNew that only runs the check. The nested checks class collects per-kind check
 * expressions, which the descriptor compiles once in its constructor and keeps as delegates.
 * ReadFromXml in NvProvideComSpec calls the SetNew methods whenever it must replace a value of the
 * wrong kind.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Xml.Serialization;
	
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
	public partial class NvProvideComSpec
	{
		
		/// <summary>
		/// Binds the RAM init slot to the generic descriptor base, with IValueSpecification as the
		/// exposed type and ValueSpecification as the stored type. Every value it creates is
		/// constructed with the NvProvideComSpec owner.
		/// </summary>
		internal class RamBlockInitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NvProvideComSpecDescriptors.IRamBlockInitValueDescriptor
		{
			/// <summary>
			/// Compiled checks, one per kind, fixed at construction. Checks added to the checks
			/// object later do not reach these delegates.
			/// </summary>
			private readonly Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;
			private readonly Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;
			private readonly Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;
			private readonly Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;
			private readonly Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;
			private readonly Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;
			private readonly Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;
			
			/// <summary>
			/// Lists the seven creatable kinds in a fixed order, each pairing its interface type
			/// with its SetNew and CheckSetNew methods. The sequence is produced lazily on every
			/// enumeration.
			/// </summary>
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IApplicationValueSpecification), SetNewApplicationValueSpecification, CheckSetNewApplicationValueSpecification);
					yield return new CreationDelegate(typeof(IArrayValueSpecification), SetNewArrayValueSpecification, CheckSetNewArrayValueSpecification);
					yield return new CreationDelegate(typeof(IConstantReference), SetNewConstantReference, CheckSetNewConstantReference);
					yield return new CreationDelegate(typeof(INumericalValueSpecification), SetNewNumericalValueSpecification, CheckSetNewNumericalValueSpecification);
					yield return new CreationDelegate(typeof(IRecordValueSpecification), SetNewRecordValueSpecification, CheckSetNewRecordValueSpecification);
					yield return new CreationDelegate(typeof(IReferenceValueSpecification), SetNewReferenceValueSpecification, CheckSetNewReferenceValueSpecification);
					yield return new CreationDelegate(typeof(ITextValueSpecification), SetNewTextValueSpecification, CheckSetNewTextValueSpecification);
				}
			}
			
			/// <summary>
			/// Throws through EvaluateResultForException when TrySetNew reports a failed check;
			/// otherwise returns the new value.
			/// </summary>
			public IApplicationValueSpecification SetNewApplicationValueSpecification()
			{
				IApplicationValueSpecification newValue;
				BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out newValue));
				return newValue;
			}
			/// <summary>
			/// Hands TrySetNewGeneric a factory that casts the owner to NvProvideComSpec, so the
			/// descriptor works only with that owner type, together with this kind's compiled
			/// check.
			/// </summary>
			public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value)
			{
				return TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(owner => new ApplicationValueSpecification((NvProvideComSpec) owner), checkSetNewApplicationValueSpecification, out value);
			}
			/// <summary>
			/// Runs only this kind's check and creates nothing.
			/// </summary>
			public ElementCheckResult CheckSetNewApplicationValueSpecification()
			{
				return CheckSetNewGeneric(checkSetNewApplicationValueSpecification);
			}
			/// <summary>
			/// Throwing form of the array kind; it fails the same way as the application kind.
			/// </summary>
			public IArrayValueSpecification SetNewArrayValueSpecification()
			{
				IArrayValueSpecification newValue;
				BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out newValue));
				return newValue;
			}
			/// <summary>
			/// Factory and check for ArrayValueSpecification, with the same owner cast.
			/// </summary>
			public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value)
			{
				return TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(owner => new ArrayValueSpecification((NvProvideComSpec) owner), checkSetNewArrayValueSpecification, out value);
			}
			public ElementCheckResult CheckSetNewArrayValueSpecification()
			{
				return CheckSetNewGeneric(checkSetNewArrayValueSpecification);
			}
			/// <summary>
			/// Throwing form for a constant reference.
			/// </summary>
			public IConstantReference SetNewConstantReference()
			{
				IConstantReference newValue;
				BaseElement.EvaluateResultForException(TrySetNewConstantReference(out newValue));
				return newValue;
			}
			/// <summary>
			/// Creates a ConstantReference under the NvProvideComSpec owner when its check passes.
			/// </summary>
			public ElementCheckResult TrySetNewConstantReference(out IConstantReference value)
			{
				return TrySetNewGeneric<ConstantReference, IConstantReference>(owner => new ConstantReference((NvProvideComSpec) owner), checkSetNewConstantReference, out value);
			}
			public ElementCheckResult CheckSetNewConstantReference()
			{
				return CheckSetNewGeneric(checkSetNewConstantReference);
			}
			/// <summary>
			/// Throwing form for the numerical kind.
			/// </summary>
			public INumericalValueSpecification SetNewNumericalValueSpecification()
			{
				INumericalValueSpecification newValue;
				BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out newValue));
				return newValue;
			}
			public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value)
			{
				return TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(owner => new NumericalValueSpecification((NvProvideComSpec) owner), checkSetNewNumericalValueSpecification, out value);
			}
			public ElementCheckResult CheckSetNewNumericalValueSpecification()
			{
				return CheckSetNewGeneric(checkSetNewNumericalValueSpecification);
			}
			/// <summary>
			/// Throwing form for the record kind.
			/// </summary>
			public IRecordValueSpecification SetNewRecordValueSpecification()
			{
				IRecordValueSpecification newValue;
				BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out newValue));
				return newValue;
			}
			public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value)
			{
				return TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(owner => new RecordValueSpecification((NvProvideComSpec) owner), checkSetNewRecordValueSpecification, out value);
			}
			public ElementCheckResult CheckSetNewRecordValueSpecification()
			{
				return CheckSetNewGeneric(checkSetNewRecordValueSpecification);
			}
			/// <summary>
			/// Throwing form for the reference kind.
			/// </summary>
			public IReferenceValueSpecification SetNewReferenceValueSpecification()
			{
				IReferenceValueSpecification newValue;
				BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out newValue));
				return newValue;
			}
			public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value)
			{
				return TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(owner => new ReferenceValueSpecification((NvProvideComSpec) owner), checkSetNewReferenceValueSpecification, out value);
			}
			public ElementCheckResult CheckSetNewReferenceValueSpecification()
			{
				return CheckSetNewGeneric(checkSetNewReferenceValueSpecification);
			}
			/// <summary>
			/// Throwing form for the text kind, the last of the seven.
			/// </summary>
			public ITextValueSpecification SetNewTextValueSpecification()
			{
				ITextValueSpecification newValue;
				BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out newValue));
				return newValue;
			}
			public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value)
			{
				return TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(owner => new TextValueSpecification((NvProvideComSpec) owner), checkSetNewTextValueSpecification, out value);
			}
			public ElementCheckResult CheckSetNewTextValueSpecification()
			{
				return CheckSetNewGeneric(checkSetNewTextValueSpecification);
			}
			
			/// <summary>
			/// Reads each Check property exactly once. Each read compiles the stored expression, so
			/// the seven delegates reflect only the checks added before this constructor ran.
			/// </summary>
			public RamBlockInitValueDescriptor(string propertyName, BaseElement owner, Func<BaseElement, ValueSpecification> fieldGetter, Action<BaseElement, ValueSpecification> fieldSetter, RamBlockInitValueChecks checks, bool IsVisible, bool isMandatory) : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
			{
				checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
				checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
				checkSetNewConstantReference = checks.CheckSetNewConstantReference;
				checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
				checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
				checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
				checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
			}
			
			/// <summary>
			/// Keeps one check per kind as an expression tree, so that several checks can be
			/// combined before compilation.
			/// </summary>
			internal class RamBlockInitValueChecks : PropertyDescriptor<IValueSpecification, ValueSpecification>.Checks
			{
				private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;
				private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;
				private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;
				private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;
				private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;
				private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;
				private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;
				/// <summary>
				/// Combines the new expression with the one already stored instead of replacing it,
				/// so repeated calls accumulate checks for the application kind.
				/// </summary>
				internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
				{
					checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewApplicationValueSpecification, customCheckSetNew);
				}
				/// <summary>
				/// Compiles on every access and returns a new delegate each time. The descriptor
				/// constructor reads it only once.
				/// </summary>
				internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkSetNewApplicationValueSpecification);
					}
				}
				/// <summary>
				/// Accumulates checks for the array kind in the same way.
				/// </summary>
				internal void AddCheckSetNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
				{
					checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewArrayValueSpecification, customCheckSetNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkSetNewArrayValueSpecification);
					}
				}
				/// <summary>
				/// Accumulates checks for the constant-reference kind.
				/// </summary>
				internal void AddCheckSetNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
				{
					checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(checkSetNewConstantReference, customCheckSetNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkSetNewConstantReference);
					}
				}
				/// <summary>
				/// Accumulates checks for the numerical kind.
				/// </summary>
				internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
				{
					checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewNumericalValueSpecification, customCheckSetNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkSetNewNumericalValueSpecification);
					}
				}
				/// <summary>
				/// Accumulates checks for the record kind.
				/// </summary>
				internal void AddCheckSetNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
				{
					checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewRecordValueSpecification, customCheckSetNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkSetNewRecordValueSpecification);
					}
				}
				/// <summary>
				/// Accumulates checks for the reference kind.
				/// </summary>
				internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
				{
					checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewReferenceValueSpecification, customCheckSetNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkSetNewReferenceValueSpecification);
					}
				}
				/// <summary>
				/// Accumulates checks for the text kind.
				/// </summary>
				internal void AddCheckSetNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
				{
					checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewTextValueSpecification, customCheckSetNew);
				}
				/// <summary>
				/// Compiles the text-kind expression on each access, like the other Check
				/// properties.
				/// </summary>
				internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkSetNewTextValueSpecification);
					}
				}
			}
		}
	}
}
