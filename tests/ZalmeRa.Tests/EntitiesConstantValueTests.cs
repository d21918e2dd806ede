using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    public class EntitiesConstantValueTests
    {
        [Fact]
        public void RecordConstantGetsAFieldPerElementCheckedAgainstTheScaledInternalLimits()
        {
            var root = new AUTOSAR(null);
            using (var reader = XmlReader.Create(new StringReader(
                "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><ELEMENTS>" +
                "<COMPU-METHOD><SHORT-NAME>Double</SHORT-NAME><CATEGORY>LINEAR</CATEGORY><COMPU-INTERNAL-TO-PHYS><COMPU-SCALES><COMPU-SCALE>" +
                "<COMPU-RATIONAL-COEFFS><COMPU-NUMERATOR><V>0</V><V>2</V></COMPU-NUMERATOR><COMPU-DENOMINATOR><V>1</V></COMPU-DENOMINATOR>" +
                "</COMPU-RATIONAL-COEFFS></COMPU-SCALE></COMPU-SCALES></COMPU-INTERNAL-TO-PHYS></COMPU-METHOD>" +
                "<DATA-CONSTR><SHORT-NAME>Limits</SHORT-NAME><DATA-CONSTR-RULES><DATA-CONSTR-RULE><INTERNAL-CONSTRS>" +
                "<LOWER-LIMIT>0</LOWER-LIMIT><UPPER-LIMIT>50</UPPER-LIMIT></INTERNAL-CONSTRS></DATA-CONSTR-RULE></DATA-CONSTR-RULES></DATA-CONSTR>" +
                "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Speed</SHORT-NAME><CATEGORY>VALUE</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
                "<SW-DATA-DEF-PROPS-CONDITIONAL><COMPU-METHOD-REF DEST=\"COMPU-METHOD\">/Demo/Double</COMPU-METHOD-REF>" +
                "<DATA-CONSTR-REF DEST=\"DATA-CONSTR\">/Demo/Limits</DATA-CONSTR-REF></SW-DATA-DEF-PROPS-CONDITIONAL>" +
                "</SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></APPLICATION-PRIMITIVE-DATA-TYPE>" +
                "<APPLICATION-RECORD-DATA-TYPE><SHORT-NAME>Pos</SHORT-NAME><CATEGORY>STRUCTURE</CATEGORY><ELEMENTS><APPLICATION-RECORD-ELEMENT>" +
                "<SHORT-NAME>V</SHORT-NAME><TYPE-TREF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/Demo/Speed</TYPE-TREF></APPLICATION-RECORD-ELEMENT>" +
                "</ELEMENTS></APPLICATION-RECORD-DATA-TYPE>" +
                "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME></CONSTANT-SPECIFICATION></ELEMENTS></AR-PACKAGE></AR-PACKAGES></AUTOSAR>")))
            {
                root.ReadDocument(reader);
            }
            var demo = (BaseElement)root.ArPackages.Single();
            var pos = (ApplicationRecordDataType)ObjectReference.ResolvePath(demo, "/Demo/Pos");
            var constant = (IConstantSpecification)ObjectReference.ResolvePath(demo, "/Demo/C");
            var value = (ConstantValueHelper)constant.GetValueSpecProxy();

            Assert.True(value.TryCreateForDataType(pos));
            var field = (ConstantValueHelper)value.SubElements().Single();
            Assert.Equal("V", field.ShortLabel);
            Assert.True(field.TrySetReadableScalar("150"));
            Assert.True(value.CheckCompatibilityToDataType(pos));
            pos.CheckConstantValueStructure(constant.ValueSpec.Value, out ElementCheckResult range);
            Assert.Equal(1232, range.Message?.MessageId);
            Assert.Equal(new object[] { 150.0, 100.0 }, range.Message.Parameters.Select(p => p.Value));

            Assert.True(field.TrySetReadableScalar("80"));
            pos.CheckConstantValueStructure(constant.ValueSpec.Value, out range);
            Assert.True(range);
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text))
            {
                root.WriteDocument(writer);
            }
            Assert.Contains("<RECORD-VALUE-SPECIFICATION><SHORT-LABEL>Pos</SHORT-LABEL><FIELDS><APPLICATION-VALUE-SPECIFICATION><SHORT-LABEL>V</SHORT-LABEL>" +
                "<CATEGORY>VALUE</CATEGORY><SW-VALUE-CONT><SW-VALUES-PHYS><V>80</V></SW-VALUES-PHYS>", text.ToString());
        }
    }
}
