using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    [DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 142)]
	public class PhysicalDimension : ARElement, IPhysicalDimension
	{
		#region Members

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> lengthExpDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> massExpDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> timeExpDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> currentExpDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> temperatureExpDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> molarAmountExpDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<double?> luminousIntensityExpDescriptor;

		#endregion

		#region Custom methods

		public bool CheckIsCompatible(IPhysicalDimension receiver)
		{
			return (CurrentExp.Value ?? 0) == (receiver.CurrentExp.Value ?? 0) && (LengthExp.Value ?? 0) == (receiver.LengthExp.Value ?? 0) && (LuminousIntensityExp.Value ?? 0) == (receiver.LuminousIntensityExp.Value ?? 0) && (MassExp.Value ?? 0) == (receiver.MassExp.Value ?? 0) && (MolarAmountExp.Value ?? 0) == (receiver.MolarAmountExp.Value ?? 0) && (TemperatureExp.Value ?? 0) == (receiver.TemperatureExp.Value ?? 0) && (TimeExp.Value ?? 0) == (receiver.TimeExp.Value ?? 0);
		}

		#endregion

		#region Constructors

		[GeneratedCode("AR", "")]
		public PhysicalDimension(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
		    get
			{
				return "PhysicalDimension";
			}
		}

		[GeneratedCode("AR", "")]
		public PhysicalDimension(string name, BaseElement owner)
			: base(name, owner)
		{

		}

		[GeneratedCode("AR", "")]
		protected PhysicalDimension(PhysicalDimension source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{

		}

		#endregion

		#region Properties

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> LengthExp
		{
			get
			{
				lengthExpDescriptor = lengthExpDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!lengthExpDescriptor.IsInitialized)
				{
					lengthExpDescriptor.Initialize(this, LengthExpStatic);
				}
				return lengthExpDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic LengthExpStatic
		{
		    get
            {
                return PhysicalDimensionStatic.LengthExp ?? (PhysicalDimensionStatic.LengthExp = new PrimitiveDescriptorStatic("LengthExp"));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> MassExp
		{
			get
			{
				massExpDescriptor = massExpDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!massExpDescriptor.IsInitialized)
				{
					massExpDescriptor.Initialize(this, MassExpStatic);
				}
				return massExpDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic MassExpStatic
		{
		    get
            {
                return PhysicalDimensionStatic.MassExp ?? (PhysicalDimensionStatic.MassExp = new PrimitiveDescriptorStatic("MassExp"));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> TimeExp
		{
			get
			{
				timeExpDescriptor = timeExpDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!timeExpDescriptor.IsInitialized)
				{
					timeExpDescriptor.Initialize(this, TimeExpStatic);
				}
				return timeExpDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TimeExpStatic
		{
		    get
            {
                return PhysicalDimensionStatic.TimeExp ?? (PhysicalDimensionStatic.TimeExp = new PrimitiveDescriptorStatic("TimeExp"));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> CurrentExp
		{
			get
			{
				currentExpDescriptor = currentExpDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!currentExpDescriptor.IsInitialized)
				{
					currentExpDescriptor.Initialize(this, CurrentExpStatic);
				}
				return currentExpDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic CurrentExpStatic
		{
		    get
            {
                return PhysicalDimensionStatic.CurrentExp ?? (PhysicalDimensionStatic.CurrentExp = new PrimitiveDescriptorStatic("CurrentExp"));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> TemperatureExp
		{
			get
			{
				temperatureExpDescriptor = temperatureExpDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!temperatureExpDescriptor.IsInitialized)
				{
					temperatureExpDescriptor.Initialize(this, TemperatureExpStatic);
				}
				return temperatureExpDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TemperatureExpStatic
		{
		    get
            {
                return PhysicalDimensionStatic.TemperatureExp ?? (PhysicalDimensionStatic.TemperatureExp = new PrimitiveDescriptorStatic("TemperatureExp"));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> MolarAmountExp
		{
			get
			{
				molarAmountExpDescriptor = molarAmountExpDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!molarAmountExpDescriptor.IsInitialized)
				{
					molarAmountExpDescriptor.Initialize(this, MolarAmountExpStatic);
				}
				return molarAmountExpDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic MolarAmountExpStatic
		{
		    get
            {
                return PhysicalDimensionStatic.MolarAmountExp ?? (PhysicalDimensionStatic.MolarAmountExp = new PrimitiveDescriptorStatic("MolarAmountExp"));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> LuminousIntensityExp
		{
			get
			{
				luminousIntensityExpDescriptor = luminousIntensityExpDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!luminousIntensityExpDescriptor.IsInitialized)
				{
					luminousIntensityExpDescriptor.Initialize(this, LuminousIntensityExpStatic);
				}
				return luminousIntensityExpDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic LuminousIntensityExpStatic
		{
		    get
            {
                return PhysicalDimensionStatic.LuminousIntensityExp ?? (PhysicalDimensionStatic.LuminousIntensityExp = new PrimitiveDescriptorStatic("LuminousIntensityExp"));
			}
		}

		#endregion

		#region Copy operations

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new PhysicalDimension(this, newOwner, copyProtocol);
		}

		#endregion

		#region Reading AUTOSAR

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
		    atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement child;

			if ((child = node.Element(node.Name.Namespace + "LENGTH-EXP")) != null)
			{
			    LengthExp.Set(XmlReaderHelper.ReadCustomDouble(child, this));
			}
			else if (clearNonSplits)
			{
				LengthExp.Set(null);
			}

			if ((child = node.Element(node.Name.Namespace + "MASS-EXP")) != null)
			{
			    MassExp.Set(XmlReaderHelper.ReadCustomDouble(child, this));
			}
			else if (clearNonSplits)
			{
				MassExp.Set(null);
			}

			if ((child = node.Element(node.Name.Namespace + "TIME-EXP")) != null)
			{
			    TimeExp.Set(XmlReaderHelper.ReadCustomDouble(child, this));
			}
			else if (clearNonSplits)
			{
				TimeExp.Set(null);
			}

			if ((child = node.Element(node.Name.Namespace + "CURRENT-EXP")) != null)
			{
			    CurrentExp.Set(XmlReaderHelper.ReadCustomDouble(child, this));
			}
			else if (clearNonSplits)
			{
				CurrentExp.Set(null);
			}

			if ((child = node.Element(node.Name.Namespace + "TEMPERATURE-EXP")) != null)
			{
			    TemperatureExp.Set(XmlReaderHelper.ReadCustomDouble(child, this));
			}
			else if (clearNonSplits)
			{
				TemperatureExp.Set(null);
			}

			if ((child = node.Element(node.Name.Namespace + "MOLAR-AMOUNT-EXP")) != null)
			{
			    MolarAmountExp.Set(XmlReaderHelper.ReadCustomDouble(child, this));
			}
			else if (clearNonSplits)
			{
				MolarAmountExp.Set(null);
			}

			if ((child = node.Element(node.Name.Namespace + "LUMINOUS-INTENSITY-EXP")) != null)
			{
			    LuminousIntensityExp.Set(XmlReaderHelper.ReadCustomDouble(child, this));
			}
			else if (clearNonSplits)
			{
				LuminousIntensityExp.Set(null);
			}

		}

		#endregion

		#region Writing AUTOSAR
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = (autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if ((LengthExp.Value != null) && (writeNonSplits))
			{
					writer.WriteElementString("LENGTH-EXP", XmlReaderHelper.GetCustomDoubleString(LengthExp.Value.Value));
			}

			if ((MassExp.Value != null) && (writeNonSplits))
			{
					writer.WriteElementString("MASS-EXP", XmlReaderHelper.GetCustomDoubleString(MassExp.Value.Value));
			}

			if ((TimeExp.Value != null) && (writeNonSplits))
			{
					writer.WriteElementString("TIME-EXP", XmlReaderHelper.GetCustomDoubleString(TimeExp.Value.Value));
			}

			if ((CurrentExp.Value != null) && (writeNonSplits))
			{
					writer.WriteElementString("CURRENT-EXP", XmlReaderHelper.GetCustomDoubleString(CurrentExp.Value.Value));
			}

			if ((TemperatureExp.Value != null) && (writeNonSplits))
			{
					writer.WriteElementString("TEMPERATURE-EXP", XmlReaderHelper.GetCustomDoubleString(TemperatureExp.Value.Value));
			}

			if ((MolarAmountExp.Value != null) && (writeNonSplits))
			{
					writer.WriteElementString("MOLAR-AMOUNT-EXP", XmlReaderHelper.GetCustomDoubleString(MolarAmountExp.Value.Value));
			}

			if ((LuminousIntensityExp.Value != null) && (writeNonSplits))
			{
					writer.WriteElementString("LUMINOUS-INTENSITY-EXP", XmlReaderHelper.GetCustomDoubleString(LuminousIntensityExp.Value.Value));
			}

		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{

			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(LengthExp))
			{
			    LengthExp.Set(default(double?));
			}

			if (!splitKeyList.Contains(MassExp))
			{
			    MassExp.Set(default(double?));
			}

			if (!splitKeyList.Contains(TimeExp))
			{
			    TimeExp.Set(default(double?));
			}

			if (!splitKeyList.Contains(CurrentExp))
			{
			    CurrentExp.Set(default(double?));
			}

			if (!splitKeyList.Contains(TemperatureExp))
			{
			    TemperatureExp.Set(default(double?));
			}

			if (!splitKeyList.Contains(MolarAmountExp))
			{
			    MolarAmountExp.Set(default(double?));
			}

			if (!splitKeyList.Contains(LuminousIntensityExp))
			{
			    LuminousIntensityExp.Set(default(double?));
			}

		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			bool result = base.HasNonSplits(node, splitKeyList);
			if (result)
			{
				return true;
			}

			if ((!splitKeyList.Contains("LENGTH-EXP") && node.Element(node.Name.Namespace + "LENGTH-EXP") != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("MASS-EXP") && node.Element(node.Name.Namespace + "MASS-EXP") != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("TIME-EXP") && node.Element(node.Name.Namespace + "TIME-EXP") != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("CURRENT-EXP") && node.Element(node.Name.Namespace + "CURRENT-EXP") != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("TEMPERATURE-EXP") && node.Element(node.Name.Namespace + "TEMPERATURE-EXP") != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("MOLAR-AMOUNT-EXP") && node.Element(node.Name.Namespace + "MOLAR-AMOUNT-EXP") != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("LUMINOUS-INTENSITY-EXP") && node.Element(node.Name.Namespace + "LUMINOUS-INTENSITY-EXP") != null))
			{
				return true;
			}

			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			bool result = base.HasNonSplits(splitKeyList);
			if (result)
			{
				return true;
			}

			if ((!splitKeyList.Contains(LengthExp) && LengthExp.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(MassExp) && MassExp.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(TimeExp) && TimeExp.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(CurrentExp) && CurrentExp.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(TemperatureExp) && TemperatureExp.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(MolarAmountExp) && MolarAmountExp.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(LuminousIntensityExp) && LuminousIntensityExp.Value != null))
			{
				return true;
			}

			return false;
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string splitKey = string.Empty;

			// SHORT-NAME

			string elementValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			
			if (!string.IsNullOrEmpty(elementValue))
			{
				splitKey = elementValue;
			}

			// VARIATION-POINT / SHORT-LABEL

			elementValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			
			if (!string.IsNullOrEmpty(elementValue))
			{
				splitKey += "," + elementValue;
			}

			return splitKey;
		}

		public override string SplitKey()
		{
			string splitKey = string.Empty;
			
			if (!string.IsNullOrEmpty(ShortName.Value))
			{
				splitKey = ShortName.Value;
			}

			string shortLabelValue = VariationPoint.Value?.ShortLabel.Value;

			if (!string.IsNullOrEmpty(shortLabelValue))
			{
				splitKey += "," + shortLabelValue;
			}

			return splitKey;
		}

		#endregion
		#region Specials

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> baseDescriptors = base.InternalReadableSplitKeyNotificationDescriptors() as HashSet<IBaseDescriptor>;
			if (VariationPoint.Value != null)
			{
				baseDescriptors.Add(VariationPoint.Value.ShortLabel);
			}

			return baseDescriptors;
		}

		#endregion
	}
}
