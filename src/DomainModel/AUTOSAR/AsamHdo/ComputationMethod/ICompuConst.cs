using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Interface of <see cref="CompuConst"/>.
    /// </summary>
    public interface ICompuConst : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the vf proxy.
        /// </summary>
        IDoubleFormula VfProxy { get; }

        /// <summary>
        /// Gets the vf.
        /// </summary>
        ICreateablePropertyDescriptor<INumericalValueVariationPoint> Vf { get; }

        /// <summary>
        /// Gets the v.
        /// </summary>
        IPrimitiveDescriptor<double?> V { get; }

        /// <summary>
        /// Gets the vt.
        /// </summary>
        IPrimitiveDescriptor<string> Vt { get; }
    }
}
