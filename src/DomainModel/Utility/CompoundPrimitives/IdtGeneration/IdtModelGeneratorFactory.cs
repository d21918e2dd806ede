/*
 * Supplies IdtModelGenerator instances, one per data type, through a factory that is created on
 * first use and registered in the ServiceProvider.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.IdtGeneration
{
    class IdtModelGeneratorFactory : IIdtModelGeneratorFactory
    {
        public static IIdtModelGeneratorFactory Instance
        {
            get
            {
                var instance = ServiceProvider.TryGetService<IIdtModelGeneratorFactory>();
                if (instance != null)
                    return instance;
                instance = new IdtModelGeneratorFactory();
                ServiceProvider.RegisterService<IIdtModelGeneratorFactory>(instance);
                return instance;
            }
        }

        /// <summary>
        /// Each call returns a fresh generator, so the axis-index state it accumulates is not
        /// shared between data types.
        /// </summary>
        public IIdtModelGenerator Create(ApplicationPrimitiveDataType adt) => new IdtModelGenerator(adt);
    }
}
