using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ValueSpecification"/>.
    /// </summary>
    public interface IValueSpecification : IARObject
    {
        /// <summary>The SHORT-LABEL that names the value inside its composite value.</summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>The value as readable text, e.g. "{1,2,3}" for an array.</summary>
        string ReadableString();

        /// <summary>
        /// The value as it is shown for a constant; a constant reference shows the referenced constant's
        /// name instead.
        /// </summary>
        string ReadableConstantString();

        /// <summary>Delete.</summary>
        void Delete();
    }
}
