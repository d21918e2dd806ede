/*
 * Declares the stored state of SwcInternalBehavior as protected backing fields: lists of events,
 * runnables, inter-runnable variables, parameters, memories, service dependencies, port API
 * options, included sets, data definition properties and variation point proxies, plus two
 * nullable settings and one variation point reference. The class carries the Telerik OpenAccess
 * Persistent attribute, which marks it for persistence by that ORM, and each field carries a
 * SchemeElement attribute whose number sequence is passed to it exactly as written. The events
 * field holds RTEEvent items, the same element type that EventsDescriptor reads through its
 * getList delegate and adds to through its AddNew methods. The two System.Nullable fields keep
 * null distinct from any enum value or from false. The parameterless constructor runs the
 * InternalBehavior base constructor first and then creates exactly one list.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.Collections.Generic;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.VariableDataPrototype;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.DataTypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ParameterDataPrototype;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ConstantMacro.DataDefProperties;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Mode;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.VariationPoint;

    #region interface
    /// <summary>
    /// Represents the SwcInternalBehavior class in the entity layer.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 318)]
    public partial class SwcInternalBehavior : torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.InternalBehavior, IObjectReferedObserver, ISwcInternalBehavior
    {
        #region code

        #region content

        /// <summary>
        /// Represents the ARTypedPerInstanceMemorys property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 980, 1154, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 3)]
        protected System.Collections.Generic.IList<ARTypedPerInstanceMemory> arTypedPerInstanceMemorys;

        /// <summary>
        /// Stores the backing member for the <see cref="Events"/> property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 3)]
        protected System.Collections.Generic.IList<RTEEvent> events;

        /// <summary>
        /// Represents the ExplicitInterRunnableVariables property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 980, 1154, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1219, 3)]
        protected System.Collections.Generic.IList<VariableDataPrototype> explicitInterRunnableVariables;

        /// <summary>
        /// Represents the HandleTerminationAndRestart property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 4, 2)]
        protected System.Nullable<HandleTerminationAndRestartEnum> handleTerminationAndRestart;

        /// <summary>
        /// Represents the ImplicitInterRunnableVariables property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 5, 3)]
        protected System.Collections.Generic.IList<VariableDataPrototype> implicitInterRunnableVariables;

        /// <summary>
        /// Represents the IncludedDataTypeSets property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 980, 1154, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1222, 3)]
        protected System.Collections.Generic.IList<DataTypeMappingSet> includedDataTypeSets;

        /// <summary>
        /// Represents the IncludedModeDeclarationGroupSets property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 6, 4)]
        protected System.Collections.Generic.IList<ModeDeclarationGroupPrototype> includedModeDeclarationGroupSets;

        /// <summary>
        /// Stores the backing member for the <see cref="InstantiationDataDefPropss"/> property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 980, 1154, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1222, 3)]
        protected System.Collections.Generic.IList<SwDataDefPropsConditional> instantiationDataDefPropss;

        /// <summary>
        /// Represents the PerInstanceMemorys property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 308, 510, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 979, 1153, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 3)]
        protected System.Collections.Generic.IList<PerInstanceMemory> perInstanceMemorys;

        /// <summary>
        /// Represents the PerInstanceParameters property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1219, 5, 5)]
        protected System.Collections.Generic.IList<ParameterDataPrototype> perInstanceParameters;

        /// <summary>
        /// Represents the PortApiOptions property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 7, 6)]
        protected System.Collections.Generic.IList<PortApiOption> portApiOptions;

        /// <summary>
        /// Represents the Runnables property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 8, 7)]
        protected System.Collections.Generic.IList<RunnableEntity> runnables;

        /// <summary>
        /// Represents the ServiceDependencys property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 980, 1154, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1219, 9, 8)]
        protected System.Collections.Generic.IList<ServiceDependency> serviceDependencys;

        /// <summary>
        /// Represents the SharedParameters property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 980, 1154, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1219, 5, 9)]
        protected System.Collections.Generic.IList<ParameterDataPrototype> sharedParameters;

        /// <summary>
        /// Represents the SupportsMultipleInstantiation property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 832, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 5, 0)]
        protected System.Nullable<Boolean> supportsMultipleInstantiation;

        /// <summary>
        /// Represents the VariationPoint property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 977, 1151, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1218, 6, 0)]
        protected torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.VariationPoint.SwcVariationPoint variationPoint;

        /// <summary>
        /// Stores the backing member for the <see cref="VariationPointProxys"/> property.
        /// </summary>
        [SchemeElement(false, false, 318, 509, 700, 883, 301, 473, 297, 502, 305, 483, 304, 462, 306, 493, 336, 474, 315, 439, 399, 461, 410, 597, 219, 59, 282, 588, 286, 532, 289, 456, 291, 456, 296, 462, 303, 602, 305, 466, 220, 130, 306, 608, 220, 134, 279, 599, 282, 568, 296, 590, 297, 523, 497, 591, 303, 537, 402, 602, 412, 600, 430, 591, 466, 741, 980, 1154, 527, 820, 313, 637, 388, 539, 396, 642, 396, 468, 456, 206, 923, 566, 421, 578, 431, 536, 447, 532, 417, 609, 480, 722, 503, 779, 517, 759, 531, 893, 534, 77, 511, 578, 129, 845, 301, 461, 309, 558, 391, 816, 430, 198, 989, 874, 371, 928, 1222, 5)]
        protected System.Collections.Generic.IList<SwcVariationPoint> variationPointProxys;
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcInternalBehavior"/> class.
        /// </summary>
        public SwcInternalBehavior()
        {
            // Of the list fields declared above, only variationPointProxys gets an empty list
            // here. The others, such as events, runnables and perInstanceMemorys, are still null
            // after this constructor returns, so code reading them cannot assume that a list
            // exists just because the object was constructed.
            this.variationPointProxys = new List<SwcVariationPoint>();
        }
        #endregion

        #endregion
    }
    #endregion
}
