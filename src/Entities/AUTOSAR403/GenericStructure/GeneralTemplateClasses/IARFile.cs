using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An ARXML file of a project: the top-level elements that it holds.
    /// </summary>
    public interface IARFile : IBaseElement
    {
        /// <summary>The file's name (path).</summary>
        IPrimitiveDescriptor<string> FileName { get; }

        /// <summary>The packageable elements that the file holds.</summary>
        IORListDescriptor<IPackageableElement> ArElementRef { get; }
    }
}
