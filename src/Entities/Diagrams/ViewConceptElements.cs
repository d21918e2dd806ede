using System;

namespace torneTec.ZalmeRa.Entities.Diagrams
{
  /// <summary>
  /// Defines the view concepts elements.
  /// </summary>
  [Flags]
  public enum ViewConceptElements
  {
    /// <summary>No view concept element.</summary>
    None = 0,

    /// <summary>Atomic software component.</summary>
    AtomicSoftwareComponent = 1,

    /// <summary>Composition software component.</summary>
    Composition = 2,

    /// <summary>Adapter Element.</summary>
    Adapter = 4,

    /// <summary>Selector  software component.</summary>
    [Obsolete("Selectors are no longer supported!", true)]
    Selector = 8,

    /// <summary>Calibration component.</summary>
    CalibrationComponent = 16,

    /// <summary>External Port.</summary>
    DelegationPort = 32,
  }
}
