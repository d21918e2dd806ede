using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The SQL column type and length of a persisted field, e.g. NVarChar(128); length 0 for none.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class SQLTypeMappingAttribute : Attribute
    {
        public SQLTypeMappingAttribute(SqlDataType dataType, int length)
        {
            this.DataType = dataType;
            this.Length = length;
        }

        public SqlDataType DataType { get; }

        public int Length { get; }
    }
}
