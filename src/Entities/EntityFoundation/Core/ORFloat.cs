using System;
using System.ComponentModel;
using System.Globalization;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An optional float that the ORM stores embedded in its owner: it converts to and from float?
    /// and takes two managed slots after the owner's slot for it (value, has-value), numbered
    /// from <see cref="OpenAccessEnhancedInitEmbedded"/>. Its fields travel with the owner's
    /// object slot.
    /// </summary>
    [Serializable]
    public struct ORFloat : IEquatable<ORFloat>
    {
        private float value;
        private bool hasValue;

        [NonSerialized]
        private StateManager stateManager;

        [NonSerialized]
        private short flags;

        [NonSerialized]
        private int firstSlot;

        public ORFloat(float? value)
            : this()
        {
            this.hasValue = value.HasValue;
            this.value = value.GetValueOrDefault();
        }

        public bool HasValue => this.hasValue;

        /// <summary>The value; setting it makes the value present. Reading an absent value throws.</summary>
        public float Value
        {
            get
            {
                if (!this.hasValue)
                {
                    throw new InvalidOperationException("ORFloat has no value.");
                }

                return this.value;
            }

            set
            {
                this.value = value;
                this.hasValue = true;
            }
        }

        public static implicit operator float?(ORFloat orValue)
        {
            return orValue.hasValue ? orValue.value : (float?)null;
        }

        public static implicit operator ORFloat(float? value)
        {
            return new ORFloat(value);
        }

        public static bool operator ==(ORFloat left, ORFloat right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ORFloat left, ORFloat right)
        {
            return !left.Equals(right);
        }

        /// <summary>Makes the value absent.</summary>
        public void Nullify()
        {
            this.hasValue = false;
            this.value = default(float);
        }

        public bool Equals(ORFloat other)
        {
            return this.hasValue == other.hasValue && (!this.hasValue || this.value.Equals(other.value));
        }

        public override bool Equals(object obj)
        {
            return obj is ORFloat other && this.Equals(other);
        }

        public override int GetHashCode()
        {
            return this.hasValue ? this.value.GetHashCode() : 0;
        }

        public override string ToString()
        {
            return this.hasValue ? this.value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            this.stateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStructFlags(int flags = 0)
        {
            this.flags = (short)flags;
        }

        /// <summary>Numbers the embedded slots from <paramref name="firstSlot"/>.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedInitEmbedded(int firstSlot = 0)
        {
            this.firstSlot = firstSlot;
        }

        /// <summary>Takes an embedded slot from the state manager; the fields come with the owner's object slot.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            this.CheckSlot(fieldNumber);
        }

        /// <summary>Hands an embedded slot to the state manager; the fields go with the owner's object slot.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            this.CheckSlot(fieldNumber);
        }

        private void CheckSlot(int fieldNumber)
        {
            if (fieldNumber < this.firstSlot || fieldNumber > this.firstSlot + 1)
            {
                throw new MemberAccessException("Internal error: struct slot access (slot=" + fieldNumber + ")");
            }
        }
    }
}
