/*
 * Checks that setting a constant's curve values twice through the value container helper keeps
 * only the second set. It also checks that running internal constant generation again carries the
 * new values into the generated internal constant. It reuses the Types and Component fragments
 * from the constant generation tests.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;
using static torneTec.ZalmeRa.Tests.ConstantGenerationTests;

namespace torneTec.ZalmeRa.Tests
{
    public class ValueContTests
    {
        [Fact]
        public void CurveValuesSetTwiceKeepOnlyTheSecondAndRegenerateTheInternalConstant()
        {
            AutosarProjectFile file = Read(Ns + Types + Constant("C", "<V>2</V><V>4</V><V>6</V>") + Component + End);
            var cal = (ParameterSwComponentType)file.FindElementByPath("/P/Cal");
            var constant = (IConstantSpecification)file.FindElementByPath("/P/C");
            // The first run creates the internal constant from physical 2, 4 and 6, so the later
            // run has a mapped constant to update.
            Assert.NotNull(cal.CreateInternalInitValuesForCompoundPrimitiveParameters());
            // The value spec proxy's container is cast to the helper to reach its typed get and
            // set methods.
            var values = (ValueContHelper)constant.GetValueSpecProxy().SwValueCont;

            // The first argument gives the dimensions and the second gives the flat list of
            // values. The second call replaces the first call's values instead of appending to
            // them.
            Assert.True(values.TrySetValues(new[] { 3 }, new[] { 10.0, 12, 14 }));
            Assert.True(values.TrySetValues(new[] { 3 }, new[] { 20.0, 22, 24 }));

            Assert.Equal(new[] { 3 }, values.GetDimensions());
            Assert.True(values.TryGetValues(out double[] read));
            Assert.Equal(new[] { 20.0, 22, 24 }, read);
            string written = Write(file);
            Assert.Contains("<SW-VALUE-CONT><SW-ARRAYSIZE><V>3</V></SW-ARRAYSIZE><SW-VALUES-PHYS><V>20</V><V>22</V><V>24</V></SW-VALUES-PHYS></SW-VALUE-CONT>", written);

            // The second run accepts the constant and updates its internal constant to the new values (halved by the compu method).
            cal.CreateInternalInitValuesForCompoundPrimitiveParameters();
            // The updated values 20, 22 and 24 are halved by Half to 10, 11 and 12.
            Assert.Contains("<SHORT-LABEL>ArrayElement0</SHORT-LABEL><VALUE>10</VALUE></NUMERICAL-VALUE-SPECIFICATION><NUMERICAL-VALUE-SPECIFICATION>" +
                "<SHORT-LABEL>ArrayElement1</SHORT-LABEL><VALUE>11</VALUE></NUMERICAL-VALUE-SPECIFICATION><NUMERICAL-VALUE-SPECIFICATION>" +
                "<SHORT-LABEL>ArrayElement2</SHORT-LABEL><VALUE>12</VALUE>", Write(file));
        }
    }
}
