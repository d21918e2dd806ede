/*
 * Reads small COMPU-METHOD models through the shared Read helper and checks two things: whether a
 * method's own scales can be computed, and whether two methods count as compatible. Texttable and
 * Rational each build the XML for one method, and Coeffs and Unavailable supply the scales. Each
 * test looks its methods up by their /P/ path before calling the checks. The compatibility check
 * takes an optional message list, and the tests reuse that list between calls, so each assertion
 * on its size depends on the calls before it.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class CompuMethodCheckTests
    {
        /// <summary>
        /// Builds a TEXTTABLE method with three scales, where 0 maps to OFF and 2 maps to HIGH;
        /// only the middle scale varies, taking its limits and its COMPU-CONST content from the
        /// caller.
        /// </summary>
        private static string Texttable(string name, string secondLimits, string secondConst) =>
            "<COMPU-METHOD><SHORT-NAME>" + name + "</SHORT-NAME><CATEGORY>TEXTTABLE</CATEGORY><COMPU-INTERNAL-TO-PHYS><COMPU-SCALES>" +
            "<COMPU-SCALE><LOWER-LIMIT>0</LOWER-LIMIT><UPPER-LIMIT>0</UPPER-LIMIT><COMPU-CONST><VT>OFF</VT></COMPU-CONST></COMPU-SCALE>" +
            "<COMPU-SCALE>" + secondLimits + "<COMPU-CONST>" + secondConst + "</COMPU-CONST></COMPU-SCALE>" +
            "<COMPU-SCALE><LOWER-LIMIT>2</LOWER-LIMIT><UPPER-LIMIT>2</UPPER-LIMIT><COMPU-CONST><VT>HIGH</VT></COMPU-CONST></COMPU-SCALE>" +
            "</COMPU-SCALES></COMPU-INTERNAL-TO-PHYS></COMPU-METHOD>";

        [Fact]
        public void TexttableCompuMethodChecksItsScalesAndCompatibility()
        {
            AutosarProjectFile file = Read(Ns +
                Texttable("Good", "<LOWER-LIMIT>1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<VT>LOW</VT>") +
                Texttable("Same", "<LOWER-LIMIT>1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<VT>LOW</VT>") +
                Texttable("Overlap", "<LOWER-LIMIT>-1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<VT>LOW</VT>") +
                Texttable("Numeric", "<LOWER-LIMIT>1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<V>1</V>") + End);
            var good = (CompuMethod)file.FindElementByPath("/P/Good");
            var numeric = (CompuMethod)file.FindElementByPath("/P/Numeric");

            // A null result means the scales can be computed; Numeric puts a numeric V where a
            // texttable expects VT text, so its check returns a message.
            Assert.Null(good.CompuInternalToPhysProxy.CheckCanBeComputed(good));
            Assert.NotNull(numeric.CompuInternalToPhysProxy.CheckCanBeComputed(numeric));
            // Overlap's middle scale spans -1 to 1 and so covers the 0..0 scale before it.
            Assert.NotNull(((CompuMethod)file.FindElementByPath("/P/Overlap")).CompuInternalToPhysProxy.CheckLimits().Message);

            var result = new List<RawMessage>();
            // Good and Same differ only in their short name, so they are compatible and add
            // nothing to the list, which the Single assertion below relies on.
            Assert.True(good.CheckIsCompatible((CompuMethod)file.FindElementByPath("/P/Same"), result, false));
            Assert.Empty(result);
            Assert.False(good.CheckIsCompatible(numeric, result, false));
            Assert.Single(result);
        }

        /// <summary>
        /// When toInternal is null the COMPU-PHYS-TO-INTERNAL block is left out entirely, so the
        /// method carries a one-way conversion only.
        /// </summary>
        private static string Rational(string name, string category, string toInternal, string toPhys) =>
            "<COMPU-METHOD><SHORT-NAME>" + name + "</SHORT-NAME><CATEGORY>" + category + "</CATEGORY>" +
            (toInternal == null ? "" : "<COMPU-PHYS-TO-INTERNAL><COMPU-SCALES>" + toInternal + "</COMPU-SCALES></COMPU-PHYS-TO-INTERNAL>") +
            "<COMPU-INTERNAL-TO-PHYS><COMPU-SCALES>" + toPhys + "</COMPU-SCALES></COMPU-INTERNAL-TO-PHYS></COMPU-METHOD>";

        /// <summary>
        /// Numerator values are polynomial coefficients from the constant term upward over a
        /// denominator of 1, so 0,1 gives x and 0,2 gives 2x.
        /// </summary>
        private static string Coeffs(string numerator) =>
            "<COMPU-SCALE><COMPU-RATIONAL-COEFFS><COMPU-NUMERATOR>" + numerator + "</COMPU-NUMERATOR>" +
            "<COMPU-DENOMINATOR><V>1</V></COMPU-DENOMINATOR></COMPU-RATIONAL-COEFFS></COMPU-SCALE>";

        private const string Unavailable =
            "<COMPU-SCALE><LOWER-LIMIT>255</LOWER-LIMIT><UPPER-LIMIT>255</UPPER-LIMIT><COMPU-CONST><VT>SNA</VT></COMPU-CONST></COMPU-SCALE>";

        [Fact]
        public void ScaledCompuMethodsWithDifferentFactorsAreIncompatible()
        {
            AutosarProjectFile file = Read(Ns +
                Rational("Single", "SCALE_LINEAR_AND_TEXTTABLE", null, Coeffs("<V>0</V><V>1</V>") + Unavailable) +
                Rational("Double", "SCALE_LINEAR_AND_TEXTTABLE", null, Coeffs("<V>0</V><V>2</V>") + Unavailable) +
                Rational("Up", "RAT_FUNC", Coeffs("<V>0</V><V>1</V>"), Coeffs("<V>0</V><V>1</V>")) +
                Rational("UpTwice", "RAT_FUNC", Coeffs("<V>0</V><V>2</V>"), Coeffs("<V>0</V><V>1</V>")) +
                Rational("Zero", "RAT_FUNC", null, Coeffs("<V>0</V>")) +
                Rational("Slope", "RAT_FUNC", null, Coeffs("<V>0</V><V>2</V>")) + End);
            var single = (CompuMethod)file.FindElementByPath("/P/Single");
            var up = (CompuMethod)file.FindElementByPath("/P/Up");

            // Single and Double share the SNA constant at 255 and differ only in their factor, 1
            // against 2; a null message list is accepted here.
            Assert.False(single.CheckIsCompatible((CompuMethod)file.FindElementByPath("/P/Double"), null, false));

            var result = new List<RawMessage>();
            // Up and UpTwice convert internal to physical alike and differ only in
            // phys-to-internal, so that direction is compared too.
            Assert.False(up.CheckIsCompatible((CompuMethod)file.FindElementByPath("/P/UpTwice"), result, false));
            Assert.NotEmpty(result);

            result.Clear();
            // Zero has only a constant term of 0, while Slope scales by 2.
            Assert.False(((CompuMethod)file.FindElementByPath("/P/Zero")).CheckIsCompatible((CompuMethod)file.FindElementByPath("/P/Slope"), result, false));
            Assert.NotEmpty(result);
        }
    }
}
