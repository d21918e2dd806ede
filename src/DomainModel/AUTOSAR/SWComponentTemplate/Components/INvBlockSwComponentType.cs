namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="NvBlockSwComponentType"/>.
    /// </summary>
    public interface INvBlockSwComponentType : IAtomicSwComponentType, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes.ITypeTref
    {
        /// <summary>
        /// See <see cref="NvBlockSwComponentType.TryGetIdtForModeDeclarationGroup"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType TryGetIdtForModeDeclarationGroup(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroup mdg);
    }
}
