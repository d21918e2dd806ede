using System;
using System.Linq.Expressions;
using System.Xml.Serialization;

using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using SwcInternalBehaviorDescriptors = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehaviorDescriptors;

using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// This class is the implementation of the model element.
	/// </summary>
	public partial class SwcInternalBehavior :
		global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.InternalBehavior,
		torneTec.ZalmeRa.Entities.EntityFoundation.Core.IObjectReferedObserver,
		ISwcInternalBehavior
	{
		internal partial class EventsDescriptor : ListDescriptor<IRTEEvent, RTEEvent>,
			SwcInternalBehaviorDescriptors.IEventsDescriptor
		{
			/// <summary>
			/// Adds a new element of type ModeSwitchedAckEvent to the elements of type IRTEEvent to the SwcInternalBehavior.
			/// </summary>
			/// <param name="value">The newly created ModeSwitchedAckEvent object.</param>
			/// <returns>A ElementCheckResult object containing information if the element could be created or the reason of failure.</returns>
			public ElementCheckResult TryAddNewModeSwitchedAckEvent(out IModeSwitchedAckEvent value)
			{
				// The factory lambda gets the owner as a base-typed value and casts it to
				// SwcInternalBehavior, so this descriptor is only usable on that owner type. The
				// creation and the check run inside TryAddNewGeneric. The value goes out through
				// the out parameter, and the returned ElementCheckResult tells whether adding was
				// allowed.
				return base.TryAddNewGeneric<ModeSwitchedAckEvent, IModeSwitchedAckEvent>
					(owner => new ModeSwitchedAckEvent((SwcInternalBehavior) owner), checkAddNewModeSwitchedAckEvent, out value);
			}

			/// <summary>
			/// Checks if a new element of type ModeSwitchedAckEvent can be added to the SwcInternalBehavior.
			/// </summary>
			/// <returns>A ElementCheckResult object containing information if a new element can be added or the reason it can't.</returns>
			public ElementCheckResult CheckAddNewModeSwitchedAckEvent()
			{
				// Runs the same check that TryAddNewModeSwitchedAckEvent passes to
				// TryAddNewGeneric, but through CheckAddNewGeneric, which takes no factory, so
				// callers can test beforehand whether adding would be allowed.
				return CheckAddNewGeneric(checkAddNewModeSwitchedAckEvent);
			}

			/// <summary>
			/// Adds a new element of type OperationInvokedEvent to the elements of type IRTEEvent to the SwcInternalBehavior.
			/// </summary>
			/// <returns>The new element that was added.</returns>
			public IOperationInvokedEvent AddNewOperationInvokedEvent()
			{
				IOperationInvokedEvent newElement;
				// EvaluateResultForException turns the ElementCheckResult from the try variant
				// into an exception, so the newElement value is returned only on the path where
				// that call does not throw. This method has no way to report a refusal other than
				// that exception.
				BaseElement.EvaluateResultForException(TryAddNewOperationInvokedEvent(out newElement));

				return newElement;
			}

			/// <summary>
			/// Adds a new element of type OperationInvokedEvent to the elements of type IRTEEvent to the SwcInternalBehavior.
			/// </summary>
			/// <param name="value">The newly created OperationInvokedEvent object.</param>
			/// <returns>A ElementCheckResult object containing information if the element could be created or the reason of failure.</returns>
			public ElementCheckResult TryAddNewOperationInvokedEvent(out IOperationInvokedEvent value)
			{
				// Same pattern as the other event kinds: the factory casts the owner to
				// SwcInternalBehavior, and checkAddNewOperationInvokedEvent decides whether the
				// new OperationInvokedEvent may be created.
				return base.TryAddNewGeneric<OperationInvokedEvent, IOperationInvokedEvent>
					(owner => new OperationInvokedEvent((SwcInternalBehavior) owner), checkAddNewOperationInvokedEvent, out value);
			}

			/// <summary>
			/// Checks if a new element of type OperationInvokedEvent can be added to the SwcInternalBehavior.
			/// </summary>
			/// <returns>A ElementCheckResult object containing information if a new element can be added or the reason it can't.</returns>
			public ElementCheckResult CheckAddNewOperationInvokedEvent()
			{
				// Uses the same check as TryAddNewOperationInvokedEvent, so the answer here
				// matches the one the try method would give for the same state of the owner.
				return CheckAddNewGeneric(checkAddNewOperationInvokedEvent);
			}

			/// <summary>
			/// Adds a new element of type SwcModeSwitchEvent to the elements of type IRTEEvent to the SwcInternalBehavior.
			/// </summary>
			/// <returns>The new element that was added.</returns>
			public ISwcModeSwitchEvent AddNewSwcModeSwitchEvent()
			{
				ISwcModeSwitchEvent newElement;
				// Throws through EvaluateResultForException when the try variant reports a
				// refusal. Use TryAddNewSwcModeSwitchEvent to get the ElementCheckResult back
				// without an exception.
				BaseElement.EvaluateResultForException(TryAddNewSwcModeSwitchEvent(out newElement));

				return newElement;
			}

			/// <summary>
			/// Adds a new element of type SwcModeSwitchEvent to the elements of type IRTEEvent to the SwcInternalBehavior.
			/// </summary>
			/// <param name="value">The newly created SwcModeSwitchEvent object.</param>
			/// <returns>A ElementCheckResult object containing information if the element could be created or the reason of failure.</returns>
			public ElementCheckResult TryAddNewSwcModeSwitchEvent(out ISwcModeSwitchEvent value)
			{
				// The owner passed to the factory is cast to SwcInternalBehavior. The new
				// SwcModeSwitchEvent is created inside TryAddNewGeneric together with
				// checkAddNewSwcModeSwitchEvent.
				return base.TryAddNewGeneric<SwcModeSwitchEvent, ISwcModeSwitchEvent>
					(owner => new SwcModeSwitchEvent((SwcInternalBehavior) owner), checkAddNewSwcModeSwitchEvent, out value);
			}

			/// <summary>
			/// Checks if a new element of type SwcModeSwitchEvent can be added to the SwcInternalBehavior.
			/// </summary>
			/// <returns>A ElementCheckResult object containing information if a new element can be added or the reason it can't.</returns>
			public ElementCheckResult CheckAddNewSwcModeSwitchEvent()
			{
				// Evaluates checkAddNewSwcModeSwitchEvent alone, without creating a
				// SwcModeSwitchEvent.
				return CheckAddNewGeneric(checkAddNewSwcModeSwitchEvent);
			}

			/// <summary>
			/// Adds a new element of type TimingEvent to the elements of type IRTEEvent to the SwcInternalBehavior.
			/// </summary>
			/// <returns>The new element that was added.</returns>
			public ITimingEvent AddNewTimingEvent()
			{
				ITimingEvent newElement;
				// The exception path comes from EvaluateResultForException. The value is returned
				// only when that call does not throw.
				BaseElement.EvaluateResultForException(TryAddNewTimingEvent(out newElement));

				return newElement;
			}

			/// <summary>
			/// Adds a new element of type TimingEvent to the elements of type IRTEEvent to the SwcInternalBehavior.
			/// </summary>
			/// <param name="value">The newly created TimingEvent object.</param>
			/// <returns>A ElementCheckResult object containing information if the element could be created or the reason of failure.</returns>
			public ElementCheckResult TryAddNewTimingEvent(out ITimingEvent value)
			{
				// The factory builds the TimingEvent with the owner cast to SwcInternalBehavior.
				// Whether it is created is decided by checkAddNewTimingEvent inside
				// TryAddNewGeneric.
				return base.TryAddNewGeneric<TimingEvent, ITimingEvent>
					(owner => new TimingEvent((SwcInternalBehavior) owner), checkAddNewTimingEvent, out value);
			}

			/// <summary>
			/// Checks if a new element of type TimingEvent can be added to the SwcInternalBehavior.
			/// </summary>
			/// <returns>A ElementCheckResult object containing information if a new element can be added or the reason it can't.</returns>
			public ElementCheckResult CheckAddNewTimingEvent()
			{
				// Evaluates the same check as TryAddNewTimingEvent, so a caller can ask in advance
				// without creating a TimingEvent.
				return CheckAddNewGeneric(checkAddNewTimingEvent);
			}


			/// <summary>
			/// Holds one combinable check expression per event kind, including kinds that this part
			/// of the descriptor has no add method for. Registration and evaluation are separate:
			/// the AddCheck methods only grow the expression, and each property compiles it when
			/// read.
			/// </summary>
			internal class EventsChecks : ListDescriptor<IRTEEvent, RTEEvent>.Checks
			{
				/// <summary>
				/// Adds a custom check for the method CheckAddNewAsynchronousServerCallReturnsEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewAsynchronousServerCallReturnsEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Each call merges the new expression into the existing one through
					// ExpressionHelper.CombineWithoutParam, so checks pile up over repeated
					// registrations and none replaces an earlier one. The field begins unset, so
					// the first call combines with no prior expression.
					checkAddNewAsynchronousServerCallReturnsEvent = ExpressionHelper.CombineWithoutParam(checkAddNewAsynchronousServerCallReturnsEvent, customCheckAddNew);
				}

				/// <summary>
				/// This field stays unset until AddCheckAddNewAsynchronousServerCallReturnsEvent is
				/// called. What reading CheckAddNewAsynchronousServerCallReturnsEvent yields in
				/// that state depends on ExpressionHelper.CompileExpression.
				/// </summary>
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewAsynchronousServerCallReturnsEvent;

				/// <summary>
				/// The getter compiles the current expression on every read, so a check registered
				/// later is seen by the next read. A delegate taken earlier stays as it was, and
				/// frequent reads repeat the compilation.
				/// </summary>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewAsynchronousServerCallReturnsEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewAsynchronousServerCallReturnsEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewBackgroundEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewBackgroundEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Merges into any earlier background-event check rather than replacing it.
					checkAddNewBackgroundEvent = ExpressionHelper.CombineWithoutParam(checkAddNewBackgroundEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewBackgroundEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewBackgroundEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewBackgroundEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewDataReceiveErrorEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewDataReceiveErrorEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewDataReceiveErrorEvent = ExpressionHelper.CombineWithoutParam(checkAddNewDataReceiveErrorEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDataReceiveErrorEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewDataReceiveErrorEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewDataReceiveErrorEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewDataReceivedEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewDataReceivedEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Merges into any earlier data-received check rather than replacing it.
					checkAddNewDataReceivedEvent = ExpressionHelper.CombineWithoutParam(checkAddNewDataReceivedEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDataReceivedEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewDataReceivedEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewDataReceivedEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewDataSendCompletedEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewDataSendCompletedEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewDataSendCompletedEvent = ExpressionHelper.CombineWithoutParam(checkAddNewDataSendCompletedEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDataSendCompletedEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewDataSendCompletedEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewDataSendCompletedEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewDataWriteCompletedEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewDataWriteCompletedEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewDataWriteCompletedEvent = ExpressionHelper.CombineWithoutParam(checkAddNewDataWriteCompletedEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDataWriteCompletedEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewDataWriteCompletedEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewDataWriteCompletedEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewExternalTriggerOccurredEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewExternalTriggerOccurredEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewExternalTriggerOccurredEvent = ExpressionHelper.CombineWithoutParam(checkAddNewExternalTriggerOccurredEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewExternalTriggerOccurredEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewExternalTriggerOccurredEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewExternalTriggerOccurredEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewInternalTriggerOccurredEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewInternalTriggerOccurredEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewInternalTriggerOccurredEvent = ExpressionHelper.CombineWithoutParam(checkAddNewInternalTriggerOccurredEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewInternalTriggerOccurredEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewInternalTriggerOccurredEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewInternalTriggerOccurredEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewModeSwitchedAckEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewModeSwitchedAckEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Check expressions registered here reach TryAddNewModeSwitchedAckEvent and
					// CheckAddNewModeSwitchedAckEvent through the compiled property below.
					checkAddNewModeSwitchedAckEvent = ExpressionHelper.CombineWithoutParam(checkAddNewModeSwitchedAckEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewModeSwitchedAckEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewModeSwitchedAckEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewModeSwitchedAckEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewOperationInvokedEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewOperationInvokedEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Registrations add to the check used by both AddNewOperationInvokedEvent and
					// TryAddNewOperationInvokedEvent. That check can therefore throw in the first
					// method and return a refusal in the second.
					checkAddNewOperationInvokedEvent = ExpressionHelper.CombineWithoutParam(checkAddNewOperationInvokedEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewOperationInvokedEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewOperationInvokedEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewOperationInvokedEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewSwcModeSwitchEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewSwcModeSwitchEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Combined with earlier registrations, so every registered condition takes
					// part in the mode-switch-event check.
					checkAddNewSwcModeSwitchEvent = ExpressionHelper.CombineWithoutParam(checkAddNewSwcModeSwitchEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSwcModeSwitchEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewSwcModeSwitchEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewSwcModeSwitchEvent);
					}
				}

				/// <summary>
				/// Adds a custom check for the method CheckAddNewTimingEvent.
				/// </summary>
				/// <param name="customCheckAddNew">The expression for the custom evaluation.</param>
				internal void AddCheckAddNewTimingEvent(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Combined with earlier registrations, so all timing-event checks registered
					// so far take part in the next compiled delegate.
					checkAddNewTimingEvent = ExpressionHelper.CombineWithoutParam(checkAddNewTimingEvent, customCheckAddNew);
				}

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewTimingEvent;

				internal Func<BaseElement, ElementCheckResult> CheckAddNewTimingEvent
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewTimingEvent);
					}
				}
			}

		}

	}
}
