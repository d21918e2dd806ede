/*
 * Builds a constant mapper for a root, using a new MappingSetProvider when none is supplied.
 */
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

internal class ConstantMapperFactory : IConstantMapperFactory
{
	public IConstantMapper Create(ICompoundPrimitiveParameterRoot root, IMappingSetProvider? mappingSetProvider = null)
	{
		return new ConstantMapper(root, mappingSetProvider ?? new MappingSetProvider());
	}
}
