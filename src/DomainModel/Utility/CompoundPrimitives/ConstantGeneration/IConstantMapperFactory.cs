/*
 * Builds a constant mapper for one parameter root.
 */
#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    interface IConstantMapperFactory
    {
        /// <summary>
        /// mappingSetProvider is optional and defaults to null.
        /// </summary>
        IConstantMapper Create(ICompoundPrimitiveParameterRoot root, IMappingSetProvider? mappingSetProvider = null);
    }
}
