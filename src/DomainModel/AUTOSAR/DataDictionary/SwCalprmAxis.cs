using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.Collections;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
     [DataContract(IsReference = true), ContextIDAttribute(101, 700, 110)]
    public class SwCalprmAxis : ARObject, ISwCalprmAxis
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<System.Nullable<uint>> swAxisIndexDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<CalprmAxisCategoryEnum> categoryDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private SwAxisGroupedDescriptor swAxisGroupedDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<SwCalibrationAccessEnum> swCalibrationAccessDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> displayFormatDescriptor;

        /// <summary>
        /// Initializes a new entity of type <see cref="SwCalprmAxis"/>.
        /// </summary>
        /// <param name="owner">
        /// The new entity's owner.
        /// </param>
        [GeneratedCode("AR", "")]
        public SwCalprmAxis(BaseElement owner) : base(owner) { }

        [GeneratedCode("AR", "")]
        protected SwCalprmAxis(SwCalprmAxis source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        /// <summary>
        /// Points are counted per axis starting from 0. E.g., if an axis has 3 points, they will be counted from 0 to 2. The axis index defines which axis points are used by the CALPRM (COM-AXIS consists of its own axis points, while for STD_AXIS the AXIS-PTS reference has to be evaluated). If left empty, then this defaults to 0.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> SwAxisIndex {
            get {

                swAxisIndexDescriptor = swAxisIndexDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>> ();

                if (!swAxisIndexDescriptor.IsInitialized)
                {
                    swAxisIndexDescriptor.Initialize(this,
                                                SwAxisIndexStatic,
                                                true,
                                                false,
                                                null);
                }

                return swAxisIndexDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information object describing the SwAxisIndex property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwAxisIndexStatic {
            get {
                var localStatic = SwCalprmAxisStatic.SwAxisIndex;
                if (localStatic == null)
                    SwCalprmAxisStatic.SwAxisIndex = localStatic = new PrimitiveDescriptorStatic("SwAxisIndex");
                return localStatic;
            }
        }
        /// <summary>
        /// This attribute defines various classes of CALPRMS.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category {
            get {

                categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<CalprmAxisCategoryEnum> ();

                if (!categoryDescriptor.IsInitialized)
                {
                    categoryDescriptor.Initialize(this,
                                                CategoryStatic,
                                                true,
                                                false,
                                                null);
                }

                return categoryDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information object describing the Category property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CategoryStatic {
            get {
                var localStatic = SwCalprmAxisStatic.Category;
                if (localStatic == null)
                    SwCalprmAxisStatic.Category = localStatic = new PrimitiveDescriptorStatic("Category");
                return localStatic;
            }
        }
        [GeneratedCode("AR", "")]
        public SwCalprmAxisDescriptors.ISwAxisGroupedDescriptor SwAxisGrouped {
            get {

                swAxisGroupedDescriptor = swAxisGroupedDescriptor ?? new SwAxisGroupedDescriptor ();

                if (!swAxisGroupedDescriptor.IsInitialized)
                {
                    swAxisGroupedDescriptor.Initialize(this,
                                                SwAxisGroupedStatic,
                                                true,
                                                false,
                                                null);
                }

                return swAxisGroupedDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information object describing the SwAxisGrouped property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwAxisGroupedStatic {
            get {
                var localStatic = SwCalprmAxisStatic.SwAxisGrouped;
                if (localStatic == null)
                    SwCalprmAxisStatic.SwAxisGrouped = localStatic = new PropertyDescriptorStatic("SwAxisGrouped");
                return localStatic;
            }
        }
        /// <summary>
        /// Read-write access by ECU-application. Restricts the accessibility of the CALPRM via the default !CalAcc macro. It is optional only for downward compatibility reasons. For new models the compliance is mandatory.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess {
            get {

                swCalibrationAccessDescriptor = swCalibrationAccessDescriptor ?? new PrimitiveDescriptor<SwCalibrationAccessEnum> ();

                if (!swCalibrationAccessDescriptor.IsInitialized)
                {
                    swCalibrationAccessDescriptor.Initialize(this,
                                                SwCalibrationAccessStatic,
                                                true,
                                                false,
                                                null);
                }

                return swCalibrationAccessDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information object describing the SwCalibrationAccess property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwCalibrationAccessStatic {
            get {
                var localStatic = SwCalprmAxisStatic.SwCalibrationAccess;
                if (localStatic == null)
                    SwCalprmAxisStatic.SwCalibrationAccess = localStatic = new PrimitiveDescriptorStatic("SwCalibrationAccess");
                return localStatic;
            }
        }
        /// <summary>
        /// Standard printf-formatting of the raw value. Has resolution "0...*"
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> DisplayFormat {
            get {

                displayFormatDescriptor = displayFormatDescriptor ?? new PrimitiveDescriptor<string> ();

                if (!displayFormatDescriptor.IsInitialized)
                {
                    displayFormatDescriptor.Initialize(this,
                                                DisplayFormatStatic,
                                                true,
                                                false,
                                                (value) => { return ElementCheckResultHelper.StringConfirmsPattern (value, "(%[ \\-+#]?[0-9]*(\\.[0-9]+)?[bBdiouxXfeEgGcs])?"); });
                }

                return displayFormatDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-information object describing the DisplayFormat property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DisplayFormatStatic {
            get {
                var localStatic = SwCalprmAxisStatic.DisplayFormat;
                if (localStatic == null)
                    SwCalprmAxisStatic.DisplayFormat = localStatic = new PrimitiveDescriptorStatic("DisplayFormat");
                return localStatic;
            }
        }
        /// <summary>
        /// Creates a copy element for an element of type <see cref="SwCalprmAxis"/>.
        /// </summary>
        /// <param name="newOwner">
        /// Owner of the copy element.
        /// </param>
        /// <param name="copyProtocol">
        /// Copy protocol.
        /// </param>
        /// <returns>
        /// The copy element as type <see cref="BaseElement"/>.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwCalprmAxis (this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads relevant data for this type from an XML representation.
        /// </summary>
        /// <param name="node">
        /// The XML representation of the element's values in a specific data format.
        /// </param>
        /// <param name="atElement">
        /// Index of the writing element (for registration in the read protocol).
        /// </param>
        /// <param name="protocol">The XmlReadProtocol.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            System.Xml.Linq.XElement newNode;



            if ((newNode = node.Element(node.Name.Namespace + "SW-AXIS-INDEX")) != null) {
                SwAxisIndex.Set(XmlReaderHelper.ReadAxisIndexType(newNode));
            } else if (clearNonSplits) {
                SwAxisIndex.Set(null);
            }


            if ((newNode = node.Element(node.Name.Namespace + "CATEGORY")) != null) {
                switch (newNode.Value)
                {

                    case "COM_AXIS":
                                Category.Set(CalprmAxisCategoryEnum.COM_AXIS);
                        break;
                    case "FIX_AXIS":
                                Category.Set(CalprmAxisCategoryEnum.FIX_AXIS);
                        break;
                    case "RES_AXIS":
                                Category.Set(CalprmAxisCategoryEnum.RES_AXIS);
                        break;
                    case "STD_AXIS":
                                Category.Set(CalprmAxisCategoryEnum.STD_AXIS);
                        break;
                }
            } else if (clearNonSplits) {
                Category.Set(CalprmAxisCategoryEnum.UNSET);
            }


            if ((newNode = node.Element(node.Name.Namespace + "SW-AXIS-GROUPED")) != null) {
                if (!(SwAxisGrouped.Value is SwAxisGrouped)) { SwAxisGrouped.SetNewSwAxisGrouped(); }
                ((ARObject)SwAxisGrouped.Value).ReadFromXml(newNode, ref atElement, protocol, clearNonSplits: true);
            } else if ((newNode = node.Element(node.Name.Namespace + "SW-AXIS-INDIVIDUAL")) != null) {
                if (!(SwAxisGrouped.Value is SwAxisIndividual)) { SwAxisGrouped.SetNewSwAxisIndividual(); }
                ((ARObject)SwAxisGrouped.Value).ReadFromXml(newNode, ref atElement, protocol, clearNonSplits: true);
            } else if (clearNonSplits && SwAxisGrouped.Value != null) {
                SwAxisGrouped.Clear();
            }


            if ((newNode = node.Element(node.Name.Namespace + "SW-CALIBRATION-ACCESS")) != null) {
                switch (newNode.Value)
                {

                    case "NOT-ACCESSIBLE":
                                SwCalibrationAccess.Set(SwCalibrationAccessEnum.NOT_ACCESSIBLE);
                        break;
                    case "READ-ONLY":
                                SwCalibrationAccess.Set(SwCalibrationAccessEnum.READ_ONLY);
                        break;
                    case "READ-WRITE":
                                SwCalibrationAccess.Set(SwCalibrationAccessEnum.READ_WRITE);
                        break;
                }
            } else if (clearNonSplits) {
                SwCalibrationAccess.Set(SwCalibrationAccessEnum.UNSET);
            }


            if ((newNode = node.Element(node.Name.Namespace + "DISPLAY-FORMAT")) != null) {
                DisplayFormat.Set(newNode.Value == String.Empty ? null : newNode.Value);
            } else if (clearNonSplits) {
                DisplayFormat.Set(null);
            }


        }

        /// <summary>
        /// Writes an XML representation of the relevant config for this type.
        /// </summary>
        /// <param name="writer">
        /// The XML writer into which the XML representation is written.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);


            if (SwAxisIndex.Value.HasValue && writeNonSplits) {
                XmlReaderHelper.WriteAxisIndexType(writer, "SW-AXIS-INDEX", SwAxisIndex.Value.Value);
            }


            if (writeNonSplits) {
                switch (Category.Value)
                {

                    case CalprmAxisCategoryEnum.COM_AXIS:
                                writer.WriteElementString("CATEGORY", "COM_AXIS");
                        break;
                    case CalprmAxisCategoryEnum.FIX_AXIS:
                                writer.WriteElementString("CATEGORY", "FIX_AXIS");
                        break;
                    case CalprmAxisCategoryEnum.RES_AXIS:
                                writer.WriteElementString("CATEGORY", "RES_AXIS");
                        break;
                    case CalprmAxisCategoryEnum.STD_AXIS:
                                writer.WriteElementString("CATEGORY", "STD_AXIS");
                        break;
                }
                }


            if (SwAxisGrouped.Value != null && writeNonSplits) {
                if (SwAxisGrouped.Value.GetType() == typeof(SwAxisGrouped)) {
                    writer.WriteStartElement("SW-AXIS-GROUPED");
                } else if (SwAxisGrouped.Value.GetType() == typeof(SwAxisIndividual)) {
                    writer.WriteStartElement("SW-AXIS-INDIVIDUAL");
                }
                SwAxisGrouped.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
            }


            if (writeNonSplits) {
                switch (SwCalibrationAccess.Value)
                {

                    case SwCalibrationAccessEnum.NOT_ACCESSIBLE:
                                writer.WriteElementString("SW-CALIBRATION-ACCESS", "NOT-ACCESSIBLE");
                        break;
                    case SwCalibrationAccessEnum.READ_ONLY:
                                writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-ONLY");
                        break;
                    case SwCalibrationAccessEnum.READ_WRITE:
                                writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-WRITE");
                        break;
                }
                }


            if (!string.IsNullOrEmpty(DisplayFormat.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DisplayFormat))))
            {
                writer.WriteElementString("DISPLAY-FORMAT", DisplayFormat.Value);
            }


        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {


            base.InternalDeleteNonSplitProperties (splitKeyList);


            if (!splitKeyList.Contains (SwAxisIndex)) {
                SwAxisIndex.Set(null); 
            }


            if (!splitKeyList.Contains (Category)) {
                Category.Set(CalprmAxisCategoryEnum.UNSET); 
            }


            if (!splitKeyList.Contains (SwAxisGrouped)) {
                SwAxisGrouped.Clear(); 
            }


            if (!splitKeyList.Contains (SwCalibrationAccess)) {
                SwCalibrationAccess.Set(SwCalibrationAccessEnum.UNSET); 
            }


            if (!splitKeyList.Contains (DisplayFormat)) {
                DisplayFormat.Set(null); 
            }
        }

        /// <summary>
        /// Determines whether this Entity has NonSplits or not.
        /// </summary>
        /// <param name="node">XML node of this Entity.</param>
        /// <param name="splitKeyList">List of splittables for this Entity.</param>
        /// <returns>Returns true if there are NonSplits and false if not.</returns>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("SW-AXIS-INDEX")
                && node.Element(node.Name.Namespace + "SW-AXIS-INDEX") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("CATEGORY")
                && node.Element(node.Name.Namespace + "CATEGORY") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("SW-AXIS-GROUPED")
                && node.Element(node.Name.Namespace + "SW-AXIS-GROUPED") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("SW-CALIBRATION-ACCESS")
                && node.Element(node.Name.Namespace + "SW-CALIBRATION-ACCESS") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("DISPLAY-FORMAT")
                && node.Element(node.Name.Namespace + "DISPLAY-FORMAT") != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether this Entity has NonSplits or not.
        /// </summary>
        /// <param name="splitKeyList">List of splittables for this Entity.</param>
        /// <returns>Returns true if there are NonSplits and false if not.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(SwAxisIndex) && SwAxisIndex.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(Category) && Category.Value !=  CalprmAxisCategoryEnum.UNSET)
            {
                return true;
            }

            if (!splitKeyList.Contains(SwAxisGrouped) && SwAxisGrouped.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(SwCalibrationAccess) && SwCalibrationAccess.Value !=  SwCalibrationAccessEnum.UNSET)
            {
                return true;
            }

            if (!splitKeyList.Contains(DisplayFormat) && DisplayFormat.Value != null)
            {
                return true;
            }

            return false;
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class SwAxisGroupedDescriptor : PropertyDescriptor<ISwCalprmAxisTypeProps, SwCalprmAxisTypeProps>, SwCalprmAxisDescriptors.ISwAxisGroupedDescriptor
        {
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(ISwAxisGrouped), () => SetNewSwAxisGrouped(), () => CheckSetNewSwAxisGrouped());
                    yield return new CreationDelegate(typeof(ISwAxisIndividual), () => SetNewSwAxisIndividual(), () => CheckSetNewSwAxisIndividual());
                }
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ISwAxisGrouped SetNewSwAxisGrouped(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewSwAxisGrouped(out var newValue, configure));
                return newValue;
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewSwAxisGrouped(out ISwAxisGrouped value, bool configure = false)
            {
                return TrySetNewGeneric(() => new SwAxisGrouped((SwCalprmAxis)Owner), null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewSwAxisGrouped()
            {
                return CheckSetNewGeneric(null);
            }
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ISwAxisIndividual SetNewSwAxisIndividual(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewSwAxisIndividual(out var newValue, configure));
                return newValue;
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewSwAxisIndividual(out ISwAxisIndividual value, bool configure = false)
            {
                return TrySetNewGeneric(() => new SwAxisIndividual((SwCalprmAxis)Owner), null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewSwAxisIndividual()
            {
                return CheckSetNewGeneric(null);
            }
        }
    }
}
