namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="ComplexDeviceDriverSwComponentType"/>.
    /// </summary>
    public interface IComplexDeviceDriverSwComponentType : IAtomicSwComponentType, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes.ITypeTref
    {
    }
}
