/*
 * Defines the nested list descriptors through which a ResourceConsumption exposes its
 * execution-time, heap-usage and stack-usage collections, each of which holds several concrete
 * element kinds. Every descriptor gives each kind an AddNew, TryAddNew and CheckAddNew method, and
 * has a nested Checks class that collects validation rules as expression trees. The owner builds a
 * Checks object and passes it to the descriptor constructor, which compiles one check delegate per
 * kind and keeps it. TryAddNew then hands that delegate and a factory lambda to the generic
 * ListDescriptor helpers. CreateableTypes offers the same methods as creation delegates to generic
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ResourceConsumptionDescriptors;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    public partial class ResourceConsumption
    {
        #region Nested

        /// <summary>
        /// Holds the four execution-time kinds in one ListDescriptor that stores ExecutionTime
        /// elements and exposes them as IExecutionTime. Each kind has its own add, try-add and
        /// check methods, and these share the helpers of the base class.
        /// </summary>
        internal class ExecutionTimesDescriptor : ListDescriptor<IExecutionTime, ExecutionTime>, IExecutionTimesDescriptor
        {
            /// <summary>
            /// Compiled check for analyzed execution times, read once in the constructor. The next
            /// three fields follow the same pattern for their own kinds. The delegate is taken from
            /// the expression as it stood at construction, and a later AddCheck call replaces that
            /// expression with a new tree. So a rule added to the Checks object after this
            /// descriptor exists does not reach it.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewAnalyzedExecutionTime;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewMeasuredExecutionTime;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewRoughEstimateOfExecutionTime;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewSimulatedExecutionTime;

            /// <summary>
            /// The byte bounds limit the list size; the owner passes 0 and 255. The Checks object
            /// must already hold every custom rule, because the body reads each compiled check
            /// property only once.
            /// </summary>
            public ExecutionTimesDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<ExecutionTime>> getList, ExecutionTimesDescriptor.ExecutionTimesChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                // Each read of a Checks property calls CompileExpression on the current tree.
                // Keeping the results here means later add and check calls reuse these delegates
                // instead of reading the properties again.
                this.checkAddNewAnalyzedExecutionTime = checks.CheckAddNewAnalyzedExecutionTime;
                this.checkAddNewMeasuredExecutionTime = checks.CheckAddNewMeasuredExecutionTime;
                this.checkAddNewRoughEstimateOfExecutionTime = checks.CheckAddNewRoughEstimateOfExecutionTime;
                this.checkAddNewSimulatedExecutionTime = checks.CheckAddNewSimulatedExecutionTime;
            }

            /// <summary>
            /// Lazily yields one creation delegate per concrete kind. Each pairs the interface type
            /// a caller asks for with the matching AddNew and CheckAddNew methods, and generic
            /// callers see the kinds in the order of the yields.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IAnalyzedExecutionTime), this.AddNewAnalyzedExecutionTime, this.CheckAddNewAnalyzedExecutionTime);
                    yield return new CreationDelegate(typeof(IMeasuredExecutionTime), this.AddNewMeasuredExecutionTime, this.CheckAddNewMeasuredExecutionTime);
                    yield return new CreationDelegate(typeof(IRoughEstimateOfExecutionTime), this.AddNewRoughEstimateOfExecutionTime, this.CheckAddNewRoughEstimateOfExecutionTime);
                    yield return new CreationDelegate(typeof(ISimulatedExecutionTime), this.AddNewSimulatedExecutionTime, this.CheckAddNewSimulatedExecutionTime);
                }
            }

            /// <summary>
            /// Throwing form of TryAddNewAnalyzedExecutionTime. It passes the check result to
            /// BaseElement.EvaluateResultForException and then returns whatever the Try call placed
            /// in result.
            /// </summary>
            public IAnalyzedExecutionTime AddNewAnalyzedExecutionTime()
            {
                IAnalyzedExecutionTime result;
                BaseElement.EvaluateResultForException(this.TryAddNewAnalyzedExecutionTime(out result));
                return result;
            }

            /// <summary>
            /// The factory gets a BaseElement and casts it to ResourceConsumption, so any other
            /// owner type raises InvalidCastException. The cached analyzed-execution-time check
            /// goes to TryAddNewGeneric together with the factory.
            /// </summary>
            public ElementCheckResult TryAddNewAnalyzedExecutionTime(out IAnalyzedExecutionTime value)
            {
                return this.TryAddNewGeneric<AnalyzedExecutionTime, IAnalyzedExecutionTime>(owner => new AnalyzedExecutionTime((ResourceConsumption)owner), this.checkAddNewAnalyzedExecutionTime, out value);
            }

            /// <summary>
            /// Evaluates the cached analyzed-execution-time check without creating an element.
            /// CreateableTypes pairs this method with AddNewAnalyzedExecutionTime.
            /// </summary>
            public ElementCheckResult CheckAddNewAnalyzedExecutionTime()
            {
                return this.CheckAddNewGeneric(this.checkAddNewAnalyzedExecutionTime);
            }

            /// <summary>
            /// Stores the add rules for each execution-time kind as expression trees. Each AddCheck
            /// method extends a rule, and the matching property compiles it. Rules must therefore
            /// be added before the descriptor constructor reads these properties.
            /// </summary>
            internal class ExecutionTimesChecks : Checks
            {
                /// <summary>
                /// Null until the first AddCheckAddNewAnalyzedExecutionTime call; the next three
                /// fields work the same way for their own kinds.
                /// </summary>
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewAnalyzedExecutionTime;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewMeasuredExecutionTime;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewRoughEstimateOfExecutionTime;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSimulatedExecutionTime;
                /// <summary>
                /// Replaces the stored rule with the tree that CombineWithoutParam builds from the
                /// existing rule and customCheckAddNew. The earlier rule is passed in on each call
                /// instead of being discarded. On the first call the existing rule is still null.
                /// </summary>
                internal void AddCheckAddNewAnalyzedExecutionTime(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewAnalyzedExecutionTime = ExpressionHelper.CombineWithoutParam(this.checkAddNewAnalyzedExecutionTime, customCheckAddNew);
                }

                /// <summary>
                /// Calls CompileExpression on the current tree each time it is read, possibly with
                /// a null tree when no rule was added. The delegate covers only the rules added
                /// before that read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewAnalyzedExecutionTime
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewAnalyzedExecutionTime);
                    }
                }

                /// <summary>
                /// Same merge as for analyzed execution times, applied to the
                /// measured-execution-time rule.
                /// </summary>
                internal void AddCheckAddNewMeasuredExecutionTime(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewMeasuredExecutionTime = ExpressionHelper.CombineWithoutParam(this.checkAddNewMeasuredExecutionTime, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewMeasuredExecutionTime
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewMeasuredExecutionTime);
                    }
                }

                /// <summary>
                /// Same merge, for the rough-estimate-of-execution-time rule.
                /// </summary>
                internal void AddCheckAddNewRoughEstimateOfExecutionTime(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewRoughEstimateOfExecutionTime = ExpressionHelper.CombineWithoutParam(this.checkAddNewRoughEstimateOfExecutionTime, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewRoughEstimateOfExecutionTime
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewRoughEstimateOfExecutionTime);
                    }
                }

                /// <summary>
                /// Same merge, for the simulated-execution-time rule.
                /// </summary>
                internal void AddCheckAddNewSimulatedExecutionTime(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewSimulatedExecutionTime = ExpressionHelper.CombineWithoutParam(this.checkAddNewSimulatedExecutionTime, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewSimulatedExecutionTime
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewSimulatedExecutionTime);
                    }
                }
            }
            /// <summary>
            /// The measured, rough-estimate and simulated kinds below repeat the analyzed pattern.
            /// AddNew goes through its TryAddNew counterpart and EvaluateResultForException.
            /// TryAddNew builds the concrete type with the owner cast to ResourceConsumption, using
            /// the delegate cached for that kind.
            /// </summary>
            public IMeasuredExecutionTime AddNewMeasuredExecutionTime()
            {
                IMeasuredExecutionTime result;
                BaseElement.EvaluateResultForException(this.TryAddNewMeasuredExecutionTime(out result));
                return result;
            }

            public ElementCheckResult TryAddNewMeasuredExecutionTime(out IMeasuredExecutionTime value)
            {
                return this.TryAddNewGeneric<MeasuredExecutionTime, IMeasuredExecutionTime>(owner => new MeasuredExecutionTime((ResourceConsumption)owner), this.checkAddNewMeasuredExecutionTime, out value);
            }

            public ElementCheckResult CheckAddNewMeasuredExecutionTime()
            {
                return this.CheckAddNewGeneric(this.checkAddNewMeasuredExecutionTime);
            }

            public IRoughEstimateOfExecutionTime AddNewRoughEstimateOfExecutionTime()
            {
                IRoughEstimateOfExecutionTime result;
                BaseElement.EvaluateResultForException(this.TryAddNewRoughEstimateOfExecutionTime(out result));
                return result;
            }

            public ElementCheckResult TryAddNewRoughEstimateOfExecutionTime(out IRoughEstimateOfExecutionTime value)
            {
                // The rough-estimate element is created through the same owner cast and generic
                // helper as the other kinds.
                return this.TryAddNewGeneric<RoughEstimateOfExecutionTime, IRoughEstimateOfExecutionTime>(owner => new RoughEstimateOfExecutionTime((ResourceConsumption)owner), this.checkAddNewRoughEstimateOfExecutionTime, out value);
            }

            public ElementCheckResult CheckAddNewRoughEstimateOfExecutionTime()
            {
                return this.CheckAddNewGeneric(this.checkAddNewRoughEstimateOfExecutionTime);
            }

            public ISimulatedExecutionTime AddNewSimulatedExecutionTime()
            {
                ISimulatedExecutionTime result;
                BaseElement.EvaluateResultForException(this.TryAddNewSimulatedExecutionTime(out result));
                return result;
            }

            public ElementCheckResult TryAddNewSimulatedExecutionTime(out ISimulatedExecutionTime value)
            {
                // The simulated kind uses the fourth cached check, the last one read in the
                // constructor.
                return this.TryAddNewGeneric<SimulatedExecutionTime, ISimulatedExecutionTime>(owner => new SimulatedExecutionTime((ResourceConsumption)owner), this.checkAddNewSimulatedExecutionTime, out value);
            }

            public ElementCheckResult CheckAddNewSimulatedExecutionTime()
            {
                return this.CheckAddNewGeneric(this.checkAddNewSimulatedExecutionTime);
            }

        }
        /// <summary>
        /// Same structure as ExecutionTimesDescriptor for the three heap-usage kinds. It stores
        /// HeapUsage elements behind the IHeapUsage interface.
        /// </summary>
        internal class HeapUsagesDescriptor : ListDescriptor<IHeapUsage, HeapUsage>, IHeapUsagesDescriptor
        {
            /// <summary>
            /// Compiled heap-usage checks, one per kind, taken from HeapUsagesChecks at
            /// construction and not refreshed afterwards.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewMeasuredHeapUsage;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewRoughEstimateHeapUsage;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewWorstCaseHeapUsage;

            /// <summary>
            /// Reads the three compiled heap-usage checks once, so the HeapUsagesChecks passed in
            /// must already contain any custom rules.
            /// </summary>
            public HeapUsagesDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<HeapUsage>> getList, HeapUsagesDescriptor.HeapUsagesChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                this.checkAddNewMeasuredHeapUsage = checks.CheckAddNewMeasuredHeapUsage;
                this.checkAddNewRoughEstimateHeapUsage = checks.CheckAddNewRoughEstimateHeapUsage;
                this.checkAddNewWorstCaseHeapUsage = checks.CheckAddNewWorstCaseHeapUsage;
            }

            /// <summary>
            /// Yields the measured, rough-estimate and worst-case heap-usage creators in that
            /// order, each with its check method.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IMeasuredHeapUsage), this.AddNewMeasuredHeapUsage, this.CheckAddNewMeasuredHeapUsage);
                    yield return new CreationDelegate(typeof(IRoughEstimateHeapUsage), this.AddNewRoughEstimateHeapUsage, this.CheckAddNewRoughEstimateHeapUsage);
                    yield return new CreationDelegate(typeof(IWorstCaseHeapUsage), this.AddNewWorstCaseHeapUsage, this.CheckAddNewWorstCaseHeapUsage);
                }
            }

            /// <summary>
            /// Passes the measured-heap-usage check result to EvaluateResultForException and
            /// returns the element created by the Try call.
            /// </summary>
            public IMeasuredHeapUsage AddNewMeasuredHeapUsage()
            {
                IMeasuredHeapUsage result;
                BaseElement.EvaluateResultForException(this.TryAddNewMeasuredHeapUsage(out result));
                return result;
            }

            public ElementCheckResult TryAddNewMeasuredHeapUsage(out IMeasuredHeapUsage value)
            {
                // The factory's cast to ResourceConsumption ties heap usages to this owner type;
                // any other owner raises InvalidCastException.
                return this.TryAddNewGeneric<MeasuredHeapUsage, IMeasuredHeapUsage>(owner => new MeasuredHeapUsage((ResourceConsumption)owner), this.checkAddNewMeasuredHeapUsage, out value);
            }

            /// <summary>
            /// Evaluates the cached measured-heap-usage check without creating an element.
            /// </summary>
            public ElementCheckResult CheckAddNewMeasuredHeapUsage()
            {
                return this.CheckAddNewGeneric(this.checkAddNewMeasuredHeapUsage);
            }

            /// <summary>
            /// Same throwing wrapper as for measured heap usage, for the rough-estimate kind.
            /// </summary>
            public IRoughEstimateHeapUsage AddNewRoughEstimateHeapUsage()
            {
                IRoughEstimateHeapUsage result;
                BaseElement.EvaluateResultForException(this.TryAddNewRoughEstimateHeapUsage(out result));
                return result;
            }

            public ElementCheckResult TryAddNewRoughEstimateHeapUsage(out IRoughEstimateHeapUsage value)
            {
                return this.TryAddNewGeneric<RoughEstimateHeapUsage, IRoughEstimateHeapUsage>(owner => new RoughEstimateHeapUsage((ResourceConsumption)owner), this.checkAddNewRoughEstimateHeapUsage, out value);
            }

            public ElementCheckResult CheckAddNewRoughEstimateHeapUsage()
            {
                return this.CheckAddNewGeneric(this.checkAddNewRoughEstimateHeapUsage);
            }

            /// <summary>
            /// Same throwing wrapper, for worst-case heap usage.
            /// </summary>
            public IWorstCaseHeapUsage AddNewWorstCaseHeapUsage()
            {
                IWorstCaseHeapUsage result;
                BaseElement.EvaluateResultForException(this.TryAddNewWorstCaseHeapUsage(out result));
                return result;
            }

            public ElementCheckResult TryAddNewWorstCaseHeapUsage(out IWorstCaseHeapUsage value)
            {
                return this.TryAddNewGeneric<WorstCaseHeapUsage, IWorstCaseHeapUsage>(owner => new WorstCaseHeapUsage((ResourceConsumption)owner), this.checkAddNewWorstCaseHeapUsage, out value);
            }

            public ElementCheckResult CheckAddNewWorstCaseHeapUsage()
            {
                return this.CheckAddNewGeneric(this.checkAddNewWorstCaseHeapUsage);
            }

            /// <summary>
            /// Expression-tree rule store for the heap-usage kinds. Each AddCheck merges into the
            /// stored tree, and each property compiles the tree when read, which is before
            /// HeapUsagesDescriptor caches the result.
            /// </summary>
            internal class HeapUsagesChecks : Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewMeasuredHeapUsage;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewRoughEstimateHeapUsage;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewWorstCaseHeapUsage;
                /// <summary>
                /// Merges the new rule with the stored measured-heap-usage rule through
                /// CombineWithoutParam.
                /// </summary>
                internal void AddCheckAddNewMeasuredHeapUsage(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewMeasuredHeapUsage = ExpressionHelper.CombineWithoutParam(this.checkAddNewMeasuredHeapUsage, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the measured-heap-usage tree as it stands when read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewMeasuredHeapUsage
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewMeasuredHeapUsage);
                    }
                }

                internal void AddCheckAddNewRoughEstimateHeapUsage(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewRoughEstimateHeapUsage = ExpressionHelper.CombineWithoutParam(this.checkAddNewRoughEstimateHeapUsage, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewRoughEstimateHeapUsage
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewRoughEstimateHeapUsage);
                    }
                }

                internal void AddCheckAddNewWorstCaseHeapUsage(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewWorstCaseHeapUsage = ExpressionHelper.CombineWithoutParam(this.checkAddNewWorstCaseHeapUsage, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewWorstCaseHeapUsage
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewWorstCaseHeapUsage);
                    }
                }
            }
        }
        /// <summary>
        /// Same structure for the three stack-usage kinds. It stores StackUsage elements behind
        /// IStackUsage.
        /// </summary>
        internal class StackUsagesDescriptor : ListDescriptor<IStackUsage, StackUsage>, IStackUsagesDescriptor
        {
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewMeasuredStackUsage;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewRoughEstimateStackUsage;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewWorstCaseStackUsage;

            /// <summary>
            /// Reads the three compiled stack-usage checks once, so custom rules must be in
            /// StackUsagesChecks before this constructor runs.
            /// </summary>
            public StackUsagesDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<StackUsage>> getList, StackUsagesDescriptor.StackUsagesChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                this.checkAddNewMeasuredStackUsage = checks.CheckAddNewMeasuredStackUsage;
                this.checkAddNewRoughEstimateStackUsage = checks.CheckAddNewRoughEstimateStackUsage;
                this.checkAddNewWorstCaseStackUsage = checks.CheckAddNewWorstCaseStackUsage;
            }

            /// <summary>
            /// Yields the measured, rough-estimate and worst-case stack-usage creators in that
            /// order.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IMeasuredStackUsage), this.AddNewMeasuredStackUsage, this.CheckAddNewMeasuredStackUsage);
                    yield return new CreationDelegate(typeof(IRoughEstimateStackUsage), this.AddNewRoughEstimateStackUsage, this.CheckAddNewRoughEstimateStackUsage);
                    yield return new CreationDelegate(typeof(IWorstCaseStackUsage), this.AddNewWorstCaseStackUsage, this.CheckAddNewWorstCaseStackUsage);
                }
            }

            /// <summary>
            /// Passes the measured-stack-usage check result to EvaluateResultForException and
            /// returns the created element.
            /// </summary>
            public IMeasuredStackUsage AddNewMeasuredStackUsage()
            {
                IMeasuredStackUsage result;
                BaseElement.EvaluateResultForException(this.TryAddNewMeasuredStackUsage(out result));
                return result;
            }

            public ElementCheckResult TryAddNewMeasuredStackUsage(out IMeasuredStackUsage value)
            {
                // Casts the owner to ResourceConsumption inside the factory; any other owner type
                // raises InvalidCastException.
                return this.TryAddNewGeneric<MeasuredStackUsage, IMeasuredStackUsage>(owner => new MeasuredStackUsage((ResourceConsumption)owner), this.checkAddNewMeasuredStackUsage, out value);
            }

            public ElementCheckResult CheckAddNewMeasuredStackUsage()
            {
                return this.CheckAddNewGeneric(this.checkAddNewMeasuredStackUsage);
            }

            public IRoughEstimateStackUsage AddNewRoughEstimateStackUsage()
            {
                IRoughEstimateStackUsage result;
                BaseElement.EvaluateResultForException(this.TryAddNewRoughEstimateStackUsage(out result));
                return result;
            }

            public ElementCheckResult TryAddNewRoughEstimateStackUsage(out IRoughEstimateStackUsage value)
            {
                return this.TryAddNewGeneric<RoughEstimateStackUsage, IRoughEstimateStackUsage>(owner => new RoughEstimateStackUsage((ResourceConsumption)owner), this.checkAddNewRoughEstimateStackUsage, out value);
            }

            public ElementCheckResult CheckAddNewRoughEstimateStackUsage()
            {
                return this.CheckAddNewGeneric(this.checkAddNewRoughEstimateStackUsage);
            }

            /// <summary>
            /// Same throwing wrapper, for worst-case stack usage.
            /// </summary>
            public IWorstCaseStackUsage AddNewWorstCaseStackUsage()
            {
                IWorstCaseStackUsage result;
                BaseElement.EvaluateResultForException(this.TryAddNewWorstCaseStackUsage(out result));
                return result;
            }

            public ElementCheckResult TryAddNewWorstCaseStackUsage(out IWorstCaseStackUsage value)
            {
                return this.TryAddNewGeneric<WorstCaseStackUsage, IWorstCaseStackUsage>(owner => new WorstCaseStackUsage((ResourceConsumption)owner), this.checkAddNewWorstCaseStackUsage, out value);
            }

            public ElementCheckResult CheckAddNewWorstCaseStackUsage()
            {
                return this.CheckAddNewGeneric(this.checkAddNewWorstCaseStackUsage);
            }

            /// <summary>
            /// Expression-tree rule store for the stack-usage kinds, with the same
            /// merge-then-compile pattern as the other Checks classes.
            /// </summary>
            internal class StackUsagesChecks : Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewMeasuredStackUsage;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewRoughEstimateStackUsage;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewWorstCaseStackUsage;
                internal void AddCheckAddNewMeasuredStackUsage(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewMeasuredStackUsage = ExpressionHelper.CombineWithoutParam(this.checkAddNewMeasuredStackUsage, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewMeasuredStackUsage
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewMeasuredStackUsage);
                    }
                }

                internal void AddCheckAddNewRoughEstimateStackUsage(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewRoughEstimateStackUsage = ExpressionHelper.CombineWithoutParam(this.checkAddNewRoughEstimateStackUsage, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewRoughEstimateStackUsage
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewRoughEstimateStackUsage);
                    }
                }

                internal void AddCheckAddNewWorstCaseStackUsage(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    this.checkAddNewWorstCaseStackUsage = ExpressionHelper.CombineWithoutParam(this.checkAddNewWorstCaseStackUsage, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the worst-case stack-usage tree as it stands when read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewWorstCaseStackUsage
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkAddNewWorstCaseStackUsage);
                    }
                }
            }
        }
        #endregion Nested
    }
}
