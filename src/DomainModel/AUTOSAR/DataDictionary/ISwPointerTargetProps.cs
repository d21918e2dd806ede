using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwPointerTargetProps"/>: SwPointerTargetProps
    /// </summary>
    public interface ISwPointerTargetProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, IHasSwDataDefProps
    {
        /// <summary>
        /// Check the multiplicity of descriptor <see cref="StepSizeMultiplicity">StepSize</see>. Argument <paramref name="message"/> holds information about problems, if any.
        /// </summary>
        bool CheckStepSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Convention for generating target category name used for the <see cref="TargetCategory"/>.(Multiplicity: 0..1)
        /// </summary>
        IPrimitiveDescriptor<string> TargetCategoryNamePattern { get; }

        /// <summary>
        /// Category of the pointer target.
        /// </summary>
        IPrimitiveDescriptor<string> TargetCategory { get; }

        /// <summary>
        /// CAUTION: ADDITIONAL ELEMENT (VALIDATION) NEEDED! If Multiplicity applies, cast the desired type to handle the variant, e.g. 'as ISwXyzConditional'.
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        /// <summary>
        /// Reference to a function pointer signature that is used for all targets of the pointer. This attribute shall be present for variables of type &apos;FUNCTION-REFERENCE&apos;, it shall not be used in all other
        /// </summary>
        IARPropertyDescriptor<IBswModuleEntry> FunctionPointerSignatureRef { get; }

        /// <summary>
        /// AUTOSAR project file where the element is stored in. This is a helper property to watch and to handle the AUTOSAR project file of a selected split. If the element is a split, property AutosarProjectFileRefs holds the AUTOSAR project files. Setting of this property changes the element from AUTOSAR pr
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

        /// <summary>
        /// Returns a readable unique split key that is used in queries.
        /// </summary>
        IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

        /// <summary>
        /// Indicator whether the element is assigned to a unique AUTOSAR project file.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }
    }
}
