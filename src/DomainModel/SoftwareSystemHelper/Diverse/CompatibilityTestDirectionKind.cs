namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse
{
    /// <summary>
    /// The way a compatibility check between two ports or port interfaces runs.
    /// </summary>
    public enum CompatibilityTestDirectionKind
    {
        /// <summary>Checks that the two ports are of compatible types.</summary>
        Type,

        /// <summary>Checks the port as the receiver of the other one.</summary>
        Receiver,

        /// <summary>Checks the port as the provider of an outer (delegation) port.</summary>
        OuterProvider,

        /// <summary>Only the elements of the first interface need a match in the second one.</summary>
        First,

        /// <summary>The elements of both interfaces need a match in the other one.</summary>
        Both,

        /// <summary>The elements of the right (second) interface need a match too.</summary>
        right,

        /// <summary>The check runs both ways.</summary>
        TwoWay,

        /// <summary>Each element of the required interface needs a match in the provided one, strictly.</summary>
        RequiredToProvidedStrict,

        /// <summary>The source interface drives the target interface: each of its elements needs a match.</summary>
        SourceIfaceDrivesTargetIface,
    }
}
