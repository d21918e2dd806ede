using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;
using System.Dynamic;
using AsyncWorker = System.ComponentModel.BackgroundWorker;
using AsyncEventArgs = System.ComponentModel.RunWorkerCompletedEventArgs;
using System.ComponentModel;
using torneTec.ZalmeRa.Core;


using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using SoftwareSystemsMessages = torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages;


using static torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.UnitStatic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Requirements about Unit:
    /// * UnitNames are created as SingleLanguageUnitNames. The look of the content is dependent 
    /// on the requirements about SingleLanguageUnitNames.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 141)]
    public class Unit : ARElement, IUnit
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames> displayNameDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> factorSiToUnitDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> offsetSiToUnitDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IPhysicalDimension> physicalDimensionRefDescriptor;

        protected override void Configure()
        {
            base.Configure();
            this.FactorSiToUnit.Set(1);
            this.OffsetSiToUnit.Set(0);
        }

        private static bool IsNoUnit(IPhysicalDimension value)
        {
            return value != null
                && value.CurrentExp.Value.GetValueOrDefault() == 0
                && value.LengthExp.Value.GetValueOrDefault() == 0
                && value.LuminousIntensityExp.Value.GetValueOrDefault() == 0
                && value.MassExp.Value.GetValueOrDefault() == 0
                && value.MolarAmountExp.Value.GetValueOrDefault() == 0
                && value.TemperatureExp.Value.GetValueOrDefault() == 0
                && value.TimeExp.Value.GetValueOrDefault() == 0;
        }

        /// <summary>
        /// Checks the compatibility between this and the unit passed as parameter.
        /// In detail it will be checked if the properties FactorSiToUnit, OffsetSiToUnit
        /// and PhysicalDimensionRef are identical. If <paramref name="allowConversion"/> is true then it will be checked 
        /// if the corrsponding FactorSiToUnit, OffsetSiToUnit
        /// and PhysicalDimensionRef allow a conversion between this and the unit passed as parameter. 
        /// </summary>
        /// <param name="rightUnit">
        /// The unit that should be compared with this unit. 
        /// </param>
        /// <param name="result">Optional parameter to get information, why the units are not compatible at all.</param>
        /// <param name="allowConversion"> If false then the factor, offset and physical dimension must be identical.
        /// Identical means that factor and offset must be valid numbers and have the identical content. Physical dimension is checked only if it has been specified.
        /// Then, the physical dimension must be identical as well. The name of a unit is ignored.
        ///If true then these properties are checked to see whether a conversion between the two units is possible. If the check fails, reasons are given in <paramref name="result"/>
        /// </param>
        /// <returns>True if the units are compatible; otherwise, false.</returns>
        public bool CheckIsCompatible(IUnit rightUnit, IList<RawMessage> result, bool allowConversion = false)
        {
            if (allowConversion 
                && (this.OffsetSiToUnit.Value == 0 && this.FactorSiToUnit.Value == 1 && this.PhysicalDimensionRef.Value == null && rightUnit.PhysicalDimensionRef.Value != null
                || rightUnit.OffsetSiToUnit.Value == 0 && rightUnit.FactorSiToUnit.Value == 1 && this.PhysicalDimensionRef.Value != null && rightUnit.PhysicalDimensionRef.Value == null)
                )   
            {
                // this.Id is a missing physical dimension but has the might have a natural physical dimension -> can be converted
                return true;                
            }

            // FactorSiToUnit must always be available. As long as the FactorSiToUnit is not valid,
            // then the conversation is not possible.
            if (this.FactorSiToUnit.Value != rightUnit.FactorSiToUnit.Value)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.IncompatibleUnitMessage(this, rightUnit));
                }

                return false;
            }

            // same with OffsetSiToUnit.
            if (this.OffsetSiToUnit.Value != rightUnit.OffsetSiToUnit.Value)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.IncompatibleUnitMessage(this, rightUnit));
                }

                return false;
            }

            // if neither this nor the right unit has a physical dimension,
            // then they are compatible because factor and offset are the same.
            // if one of the units (not both) has a physical dimension, 
            // then they are compatible if the one unit does not really have a physical dimension,
            // otherwise the unit should have no physical dimension ref at all
            if (this.PhysicalDimensionRef.Value == null && rightUnit.PhysicalDimensionRef.Value == null)
            {
                return true;
            }

            if (this.PhysicalDimensionRef.Value == null)
            {
                if (allowConversion || IsNoUnit(rightUnit.PhysicalDimensionRef.Value))
                {
                    return true;
                }

                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.IncompatibleUnitMissingPhyiscalDimensionMessage1(this, rightUnit));
                }

                return false;
            }

            if (rightUnit.PhysicalDimensionRef.Value == null)
            {
                if (allowConversion || IsNoUnit(this.PhysicalDimensionRef.Value))
                {
                    return true;
                }

                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.IncompatibleUnitMissingPhyiscalDimensionMessage2(this, rightUnit));
                }

                return false;
            }

            // both units have a physical dimension -> check whether the exponents of the 
            // physical dimensions are the same.
            if (!PhysicalDimensionRef.Value.CheckIsCompatible(rightUnit.PhysicalDimensionRef.Value))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.IncompatibleUnitMessage(this, rightUnit));
                }

                return false;
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Creates a Unit with an automatically generated name and the specified owner.
        /// </summary>
        /// <param name="owner">Optional: The owner of the newly created entity.</param>
        [GeneratedCode("AR", "")]
        public Unit(BaseElement owner)
           : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "Unit";
            }
        }

        /// <summary>
        /// Creates a Unit with the specified name and owner.
        /// </summary>
        /// <param name="name">The name of the newly created entity.</param>
        /// <param name="owner">Optional: The owner of the newly created entity.</param>
        [GeneratedCode("AR", "")]
        public Unit(string name, BaseElement owner)
          : base(name, owner)
        { }

        [GeneratedCode("AR", "")]
        protected Unit(Unit source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISingleLanguageUnitNames> DisplayName
        {
            get
            {
                this.displayNameDescriptor = this.displayNameDescriptor ?? new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>();
                if (!this.displayNameDescriptor.IsInitialized)
                {
                    this.displayNameDescriptor.Initialize(
                            this,
                            DisplayNameStatic,
                            () => new SingleLanguageUnitNames(this));
                }

                return this.displayNameDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DisplayNameStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = UnitStatic.DisplayName;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("DisplayName");
                    UnitStatic.DisplayName = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> FactorSiToUnit
        {
            get
            {
                this.factorSiToUnitDescriptor = this.factorSiToUnitDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.factorSiToUnitDescriptor.IsInitialized)
                {
                    this.factorSiToUnitDescriptor.Initialize(
                        this,
                        FactorSiToUnitStatic);
                }

                return this.factorSiToUnitDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FactorSiToUnitStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = UnitStatic.FactorSiToUnit;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("FactorSiToUnit");
                    UnitStatic.FactorSiToUnit = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> OffsetSiToUnit
        {
            get
            {
                this.offsetSiToUnitDescriptor = this.offsetSiToUnitDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.offsetSiToUnitDescriptor.IsInitialized)
                {
                    this.offsetSiToUnitDescriptor.Initialize(
                        this,
                        OffsetSiToUnitStatic);
                }

                return this.offsetSiToUnitDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic OffsetSiToUnitStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = UnitStatic.OffsetSiToUnit;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("OffsetSiToUnit");
                    UnitStatic.OffsetSiToUnit = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IPhysicalDimension> PhysicalDimensionRef
        {
            get
            {
                this.physicalDimensionRefDescriptor = this.physicalDimensionRefDescriptor ?? new ARPropertyDescriptor<IPhysicalDimension>();
                if (!this.physicalDimensionRefDescriptor.IsInitialized)
                {
                    this.physicalDimensionRefDescriptor.Initialize(
                        this,
                        PhysicalDimensionRefStatic);
                }

                return this.physicalDimensionRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PhysicalDimensionRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = UnitStatic.PhysicalDimensionRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("PhysicalDimensionRef");
                    UnitStatic.PhysicalDimensionRef = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Unit(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement childElement;
            if ((childElement = node.Element(node.Name.Namespace + "DISPLAY-NAME")) != null)
            {
                if (this.DisplayName.Value == null)
                {
                    this.DisplayName.SetNew();
                }
                this.DisplayName.Value.ReadFromXml(childElement, ref atElement, protocol, true);
            }
            else if (clearNonSplits)
            {
                if (this.DisplayName.Value != null)
                {
                    this.DisplayName.Clear();
                }
            }

            if ((childElement = node.Element(node.Name.Namespace + "FACTOR-SI-TO-UNIT")) != null)
            {
                this.FactorSiToUnit.Set(XmlReaderHelper.ReadCustomDouble(childElement, this));
            }
            else if (clearNonSplits)
            {
                this.FactorSiToUnit.Set(null);
            }

            if ((childElement = node.Element(node.Name.Namespace + "OFFSET-SI-TO-UNIT")) != null)
            {
                this.OffsetSiToUnit.Set(XmlReaderHelper.ReadCustomDouble(childElement, this));
            }
            else if (clearNonSplits)
            {
                this.OffsetSiToUnit.Set(null);
            }

            if ((childElement = node.Element(node.Name.Namespace + "PHYSICAL-DIMENSION-REF")) != null)
            {
                string refString;
                string refBaseString;
                uint? index;
                string optionString;
                this.PhysicalDimensionRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(childElement, out refString, out refBaseString, out index, out optionString),
                        refString,
                        refBaseString,
                        index,
                        optionString);
            }
            else if (clearNonSplits)
            {
                if (this.PhysicalDimensionRef.Value != null)
                {
                    this.PhysicalDimensionRef.Clear();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null
                || this.MainSplitCarrierRef.Value == autosarProjectFile
                || !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.DisplayName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.DisplayName)))
                {
                    writer.WriteStartElement("DISPLAY-NAME");
                    this.DisplayName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.FactorSiToUnit.Value != null && writeNonSplits)
            {
                writer.WriteElementString("FACTOR-SI-TO-UNIT", XmlReaderHelper.GetCustomDoubleString(this.FactorSiToUnit.Value.Value));
            }

            if (this.OffsetSiToUnit.Value != null && writeNonSplits)
            {
                writer.WriteElementString("OFFSET-SI-TO-UNIT", XmlReaderHelper.GetCustomDoubleString(this.OffsetSiToUnit.Value.Value));
            }

            if (!string.IsNullOrEmpty(this.PhysicalDimensionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.PhysicalDimensionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.PhysicalDimensionRef.AUTOSARReference, "PHYSICAL-DIMENSION-REF");
                }
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.DisplayName))
            {
                if (this.DisplayName.Value != null)
                {
                    this.DisplayName.Clear();
                }
            }

            if (!splitKeyList.Contains(this.FactorSiToUnit))
            {
                this.FactorSiToUnit.Set(null);
            }

            if (!splitKeyList.Contains(this.OffsetSiToUnit))
            {
                this.OffsetSiToUnit.Set(null);
            }

            if (!splitKeyList.Contains(this.PhysicalDimensionRef))
            {
                if (this.PhysicalDimensionRef.Value != null)
                {
                    this.PhysicalDimensionRef.Clear();
                }
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains("DISPLAY-NAME") && node.Element(node.Name.Namespace + "DISPLAY-NAME") != null)
                || (!splitKeyList.Contains("FACTOR-SI-TO-UNIT") && node.Element(node.Name.Namespace + "FACTOR-SI-TO-UNIT") != null)
                || (!splitKeyList.Contains("OFFSET-SI-TO-UNIT") && node.Element(node.Name.Namespace + "OFFSET-SI-TO-UNIT") != null)
                || (!splitKeyList.Contains("PHYSICAL-DIMENSION-REF") && node.Element(node.Name.Namespace + "PHYSICAL-DIMENSION-REF") != null)
            )
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.DisplayName) && this.DisplayName.Value != null)
                || (!splitKeyList.Contains(FactorSiToUnit) && FactorSiToUnit.Value != null)
                || (!splitKeyList.Contains(OffsetSiToUnit) && OffsetSiToUnit.Value != null)
                || (!splitKeyList.Contains(this.PhysicalDimensionRef) && this.PhysicalDimensionRef.Value != null)
            )
            {
                return true;
            }

            return false;
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string value;
            value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = value;
            }
            value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = splitKey + "," + value;
            }



            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string value;
            value = this.ShortName.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = value;
            }
            value = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = splitKey + "," + value;
            }



            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            this.VariationPoint.Value?.DeleteNonSplitProperties();
            
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                result.Add(this.VariationPoint.Value.ShortLabel);
            }

            return result;
        }

            }
}
