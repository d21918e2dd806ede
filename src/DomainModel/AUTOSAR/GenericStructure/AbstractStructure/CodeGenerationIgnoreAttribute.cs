using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// Marks a member written by hand that the code generator leaves as it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class CodeGenerationIgnoreAttribute : Attribute
    {
    }
}
