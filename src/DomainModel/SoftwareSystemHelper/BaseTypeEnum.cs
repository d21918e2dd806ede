namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Primitive type that a base type (its encoding and size) stands for.
    /// </summary>
    public enum BaseTypeEnum
    {
        /// <summary>No primitive type.</summary>
        None,

        /// <summary>Boolean.</summary>
        Bool,

        /// <summary>Signed 8 bit integer.</summary>
        Int8,

        /// <summary>Signed 16 bit integer.</summary>
        Int16,

        /// <summary>Signed 32 bit integer.</summary>
        Int32,

        /// <summary>Signed 64 bit integer.</summary>
        Int64,

        /// <summary>Unsigned 8 bit integer.</summary>
        UInt8,

        /// <summary>Unsigned 16 bit integer.</summary>
        UInt16,

        /// <summary>Unsigned 32 bit integer.</summary>
        UInt32,

        /// <summary>Unsigned 64 bit integer.</summary>
        UInt64,

        /// <summary>32 bit IEEE floating point.</summary>
        Float,

        /// <summary>64 bit IEEE floating point.</summary>
        Double,

        /// <summary>Character string.</summary>
        String,

        /// <summary>No data (void).</summary>
        Void,

        /// <summary>The type is derived from the type it is based on.</summary>
        DerivedFromBase,

        /// <summary>Same as <see cref="Bool"/>.</summary>
        BOOLEAN = Bool,

        /// <summary>Same as <see cref="Bool"/>.</summary>
        Boolean = Bool,

        /// <summary>Same as <see cref="Int8"/>.</summary>
        SINT8 = Int8,

        /// <summary>Same as <see cref="Int8"/>.</summary>
        Sint8 = Int8,

        /// <summary>Same as <see cref="Int8"/>.</summary>
        SByte = Int8,

        /// <summary>Same as <see cref="Int8"/>.</summary>
        A_INT8 = Int8,

        /// <summary>Same as <see cref="Int16"/>.</summary>
        SINT16 = Int16,

        /// <summary>Same as <see cref="Int16"/>.</summary>
        Sint16 = Int16,

        /// <summary>Same as <see cref="Int16"/>.</summary>
        Short = Int16,

        /// <summary>Same as <see cref="Int16"/>.</summary>
        A_INT16 = Int16,

        /// <summary>Same as <see cref="Int32"/>.</summary>
        SINT32 = Int32,

        /// <summary>Same as <see cref="Int32"/>.</summary>
        Sint32 = Int32,

        /// <summary>Same as <see cref="Int32"/>.</summary>
        Long = Int32,

        /// <summary>Same as <see cref="Int32"/>.</summary>
        A_INT32 = Int32,

        /// <summary>Same as <see cref="Int64"/>.</summary>
        SINT64 = Int64,

        /// <summary>Same as <see cref="Int64"/>.</summary>
        SInt64 = Int64,

        /// <summary>Same as <see cref="Int64"/>.</summary>
        A_INT64 = Int64,

        /// <summary>Same as <see cref="UInt8"/>.</summary>
        UINT8 = UInt8,

        /// <summary>Same as <see cref="UInt8"/>.</summary>
        Uint8 = UInt8,

        /// <summary>Same as <see cref="UInt8"/>.</summary>
        Byte = UInt8,

        /// <summary>Same as <see cref="UInt8"/>.</summary>
        A_UINT8 = UInt8,

        /// <summary>Same as <see cref="UInt16"/>.</summary>
        UINT16 = UInt16,

        /// <summary>Same as <see cref="UInt16"/>.</summary>
        Uint16 = UInt16,

        /// <summary>Same as <see cref="UInt16"/>.</summary>
        Word = UInt16,

        /// <summary>Same as <see cref="UInt16"/>.</summary>
        A_UINT16 = UInt16,

        /// <summary>Same as <see cref="UInt32"/>.</summary>
        UINT32 = UInt32,

        /// <summary>Same as <see cref="UInt32"/>.</summary>
        Uint32 = UInt32,

        /// <summary>Same as <see cref="UInt32"/>.</summary>
        DWord = UInt32,

        /// <summary>Same as <see cref="UInt32"/>.</summary>
        A_UINT32 = UInt32,

        /// <summary>Same as <see cref="UInt64"/>.</summary>
        UINT64 = UInt64,

        /// <summary>Same as <see cref="UInt64"/>.</summary>
        QWord = UInt64,

        /// <summary>Same as <see cref="UInt64"/>.</summary>
        A_UINT64 = UInt64,

        /// <summary>Same as <see cref="Float"/>.</summary>
        FLOAT32 = Float,

        /// <summary>Same as <see cref="Double"/>.</summary>
        FLOAT64 = Double,

        /// <summary>Same as <see cref="None"/>.</summary>
        NONE = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NotSet = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        Null = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        UNDEFINED = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        BT_UNSPEC = None,
    }
}
