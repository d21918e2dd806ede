using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// This Class should attach constraints. There are three kind of Constraints directly, indirectly or none.
    /// Which kind that is, depends on existence of specific Xml elemts. If e.g. CONSTR-LEVEL and PHYS-CONSTRS
    /// are defined, it is a direct constraint
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 366)]
    public class DataConstrRule : ARObject, IDataConstrRule, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
        /// <summary>
        /// The descriptor for the <see cref="ConstrLevel" /> role
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<int?> constrLevelDescriptor;

        /// <summary>
        /// The descriptor for the <see cref="PhysConstrs" /> role
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IPhysConstrs, PhysConstrs> physConstrsDescriptor;

        /// <summary>
        /// The descriptor for the <see cref="InternalConstrs" /> role
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IInternalConstrs, InternalConstrs> internalConstrsDescriptor;

        /// <summary>
        /// Gets the value of the ConstrLevel descriptor
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<int?> ConstrLevel
        {
            get
            {
                constrLevelDescriptor = (constrLevelDescriptor ?? new PrimitiveDescriptor<int?>());
                if (!constrLevelDescriptor.IsInitialized)
                {
                    constrLevelDescriptor.Initialize(this, DataConstrRule.ConstrLevelStatic);
                }
                return constrLevelDescriptor;
            }
        }

        /// <summary>
        /// Gets the PropertyDescriptorStatic of the ConstrLevel role
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ConstrLevelStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = DataConstrRuleStatic.ConstrLevel;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("ConstrLevel");
                    DataConstrRuleStatic.ConstrLevel = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Defines the PCons (VP Constraints for physical values) of this constraints
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IPhysConstrs> PhysConstrs
        {
            get
            {
                physConstrsDescriptor = (physConstrsDescriptor ?? new CreateablePropertyDescriptor<IPhysConstrs, PhysConstrs>());
                if (!physConstrsDescriptor.IsInitialized)
                {
                    physConstrsDescriptor.Initialize(this, DataConstrRule.PhysConstrsStatic, () => new PhysConstrs(this));
                }
                return physConstrsDescriptor;
            }
        }

        /// <summary>
        /// Gets the PropertyDescriptorStatic of the PhysConstrs role
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PhysConstrsStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = DataConstrRuleStatic.PhysConstrs;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("PhysConstrs");
                    DataConstrRuleStatic.PhysConstrs = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Defines the ICONs (Interpretation rules for coded values) of this constraints 
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IInternalConstrs> InternalConstrs
        {
            get
            {
                internalConstrsDescriptor = (internalConstrsDescriptor ?? new CreateablePropertyDescriptor<IInternalConstrs, InternalConstrs>());
                if (!internalConstrsDescriptor.IsInitialized)
                {
                    internalConstrsDescriptor.Initialize(this, DataConstrRule.InternalConstrsStatic, () => new InternalConstrs(this));
                }
                return internalConstrsDescriptor;
            }
        }

        /// <summary>
        /// Gets the PropertyDescriptorStatic of the InternalConstrs role
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InternalConstrsStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = DataConstrRuleStatic.InternalConstrs;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("InternalConstrs");
                    DataConstrRuleStatic.InternalConstrs = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        /// <summary>
        /// Common constructor
        /// </summary>
        /// <param name="owner">The owner of this element</param>
        [GeneratedCode("AR", "")]
        public DataConstrRule(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected DataConstrRule(DataConstrRule source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataConstrRule(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement xElement;
            if ((xElement = node.Element(node.Name.Namespace + "CONSTR-LEVEL")) != null)
            {
                ((IPrimitiveDescriptor<int?>)ConstrLevel).Set(xElement.ReadCustomInt(this));
            }
            else
            {
                if (clearNonSplits)
                {
                    ((IPrimitiveDescriptor<int?>)ConstrLevel).Set(null);
                }
            }
            if ((xElement = node.Element(node.Name.Namespace + "PHYS-CONSTRS")) != null)
            {
                if (((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Value == null)
                {
                    ((ICreateablePropertyDescriptor<IPhysConstrs>)PhysConstrs).SetNew();
                }
                ((ARObject)((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Value).ReadFromXml(xElement, ref atElement, protocol);
            }
            else
            {
                if (clearNonSplits && ((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Value != null)
                {
                    ((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Clear();
                }
            }
            if ((xElement = node.Element(node.Name.Namespace + "INTERNAL-CONSTRS")) != null)
            {
                if (((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Value == null)
                {
                    ((ICreateablePropertyDescriptor<IInternalConstrs>)InternalConstrs).SetNew();
                }
                ((ARObject)((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Value).ReadFromXml(xElement, ref atElement, protocol);
            }
            else
            {
                if (clearNonSplits && ((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Value != null)
                {
                    ((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Clear();
                }
            }
        }

        /// <summary>
        /// Writes this element to Xml
        /// </summary>
        /// <param name="writer">The Xml writer to write to</param>
        /// <param name="autosarProjectFile">Used to check if an element is a pure splitting element</param>
        /// <param name="writeNonSplits">True, to write all elements expect splitting elements, false to write all non splitting elements</param>
        /// <param name="splitKeyList">The list of attributes that are splitting</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (ConstrLevel.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("CONSTR-LEVEL", ((int)((IPrimitiveDescriptor<int?>)ConstrLevel).Value).ToString(NumberFormatInfo.InvariantInfo));
            }
            if (((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Value != null
                && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(PhysConstrs))))
            {
                writer.WriteStartElement("PHYS-CONSTRS");
                ((IARObject)((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            if (((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Value != null
                && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(InternalConstrs))))
            {
                writer.WriteStartElement("INTERNAL-CONSTRS");
                ((IARObject)((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Removes all non splitting properties
        /// </summary>
        /// <param name="splitKeyList">The list of attributes that are splitting</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ConstrLevel))
            {
                ((IPrimitiveDescriptor<int?>)ConstrLevel).Set(null);
            }
            if (!splitKeyList.Contains(PhysConstrs))
            {
                ((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Clear();
            }
            if (!splitKeyList.Contains(InternalConstrs))
            {
                ((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Clear();
            }
        }

        /// <summary>
        /// Returns <c>true</c> if this element has non splits
        /// </summary>
        /// <param name="node">The node of this element</param>
        /// <param name="splitKeyList">The split keys</param>
        /// <returns>Returns true if this element has non splits</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("CONSTR-LEVEL") && node.Element(node.Name.Namespace + "CONSTR-LEVEL") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("PHYS-CONSTRS") && node.Element(node.Name.Namespace + "PHYS-CONSTRS") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("INTERNAL-CONSTRS") && node.Element(node.Name.Namespace + "INTERNAL-CONSTRS") != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns <c>true</c> if this element has non splits
        /// </summary>
        /// <param name="splitKeyList">The split keys</param>
        /// <returns>Returns true if this element has non splits</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(ConstrLevel) && ((IPrimitiveDescriptor<int?>)ConstrLevel).Value.HasValue)
            {
                return true;
            }
            if (!splitKeyList.Contains(PhysConstrs) && ((IPropertyDescriptor<IPhysConstrs>)PhysConstrs).Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(InternalConstrs) && ((IPropertyDescriptor<IInternalConstrs>)InternalConstrs).Value != null)
            {
                return true;
            }
            return false;
        }
    }
}
