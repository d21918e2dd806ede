using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Interface of <see cref="SwValueCont"/>: <p>Class: SwValueCont</p> <p>Documentation: DataContainer is a value container in the physical interface unit for the description of the SW-INSTANCE. </p>
    /// </summary>
    public interface ISwValueCont : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// <p>Role: SwArraysize</p> <p>Documentation: This association may be used to represent the array size of the values and specify the dimensionality. If SW-ARRAYSIZE is not specified, the dimensionality of the data is determined using the attribute DEST-ELEMENT and optionally IS-VIRTUAL (in the SW-INSTA
        /// </summary>
        ICreateablePropertyDescriptor<IValueList> SwArraysize { get; }

        /// <summary>
        /// <p>Role: SwValuesPhys</p> <p>Documentation: This is the value container for the physical values - the real value in the object. Note: This was the only ValueCont which is mandatory so far. The new content model made it optional because no other ValueCont can make sense for whole array/struct/union c
        /// </summary>
        ICreateablePropertyDescriptor<ISwValues> SwValuesPhys { get; }
    }
}
