using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// A named text that the product attaches to an element for its own use (<see cref="IBaseElement.CustomStringAttributes"/>).
    /// </summary>
    [DataContract]
    public class CustomStringAttribute
    {
        /// <summary>Creates the attribute.</summary>
        public CustomStringAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>Gets the name of the attribute.</summary>
        [DataMember]
        public string Name { get; private set; }

        /// <summary>Gets the value of the attribute.</summary>
        [DataMember]
        public string Value { get; private set; }
    }
}
