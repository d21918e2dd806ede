using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Interface of <see cref="DataConstr"/>: Instances of this class define a set of alternative constraints in the form of DataConstrRule subelements. These constraints can be referenced by a DataTypeMappingSet (see AUTOSAR 11.3).
    /// </summary>
    public interface IDataConstr : IARElement
    {
        /// <summary>
        /// Checks that the constraint is complete and that its limit formulas can be evaluated.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckThisCompletenessAndFormulas();

        /// <summary>
        /// The resulting smallest physical value for the constraint of a data type.
        /// Without a scaling, an internal limit is taken as it is.
        /// </summary>
        double? ResultingStrongestPhysMin(ICompuMethod scaling = null);

        /// <summary>
        /// The resulting biggest physical value for the constraint of a data type.
        /// </summary>
        double? ResultingStrongestPhysMax(ICompuMethod scaling = null);

        /// <summary>
        /// The resulting smallest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
        /// </summary>
        double? ResultingStrongestInternalMin(ICompuMethod scaling = null);

        /// <summary>
        /// The resulting biggest internal value for the constraint of a data type. The value is represented with 32 bit floating point precision.
        /// </summary>
        double? ResultingStrongestInternalMax(ICompuMethod scaling = null);

        /// <summary>
        /// Compares this constraint to an other and returns true if the data constraints are compatible. The value can be used as sender-receiver-property and sends into result one or more messages explaining the incompatibility.
        /// A missing receiver constraint passes unless the data is <paramref name="bidirectional"/>.
        /// </summary>
        bool CheckIsCompatible(IDataConstr receiver, IList<RawMessage> result, ICompuMethod scaling, bool receiverNeedsRounding, bool bidirectional = false);
    }
}
