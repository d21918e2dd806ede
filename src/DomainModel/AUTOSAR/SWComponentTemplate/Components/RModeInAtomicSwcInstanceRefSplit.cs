/*
 * Declares an empty class whose only member is a parameterless constructor that does nothing.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components {
    public class RModeInAtomicSwcInstanceRefSplit {
        public RModeInAtomicSwcInstanceRefSplit() {
        }
    }
}
