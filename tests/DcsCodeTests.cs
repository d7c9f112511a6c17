/*
 * Checks the DCS code words from CommonFuncticon against the Golay code. Each octal code name must
 * build a 23-bit word whose remainder is zero, and octal_code_process must turn words back into
 * names, or other bytes into hex digits. Both tests call InitCodes before any conversion.
 */
using System;

using NUnit.Framework;

using CPS_NoneDisplay.Data;

namespace Tests
{
    [TestFixture]
    public class DcsCodeTests
    {
        /// <summary>
        /// Packs three bytes big-endian into one int: 0x81, 0x3A and 0x5C give 0x813A5C.
        /// </summary>
        private static int word(byte[] bytes)
        {
            return (bytes[0] << 16) | (bytes[1] << 8) | bytes[2];
        }

        //the word modulo the Golay generator x^11+x^10+x^6+x^5+x^4+x^2+1: 0 for a codeword
        private static int remainder(int word)
        {
            // Long division from bit 22 down: each set bit at or above bit 11 is cleared by XOR
            // with the 12-bit generator 0xC75 shifted under it, which leaves an 11-bit remainder.
            for (int bit = 22; bit >= 11; bit--)
            {
                if ((word & (1 << bit)) != 0)
                {
                    word ^= 0xC75 << (bit - 11);
                }
            }
            return word;
        }

        [Test]
        public void EveryCodeIsAGolayWordWith100AndItsDigitsOnTopAndInvertedIsTheComplement()
        {
            CommonFuncticon.InitCodes();
            for (int code = 0; code < 512; code++)
            {
                string name = "D" + Convert.ToString(code, 8).PadLeft(3, '0') + "N";
                int normal = word(CommonFuncticon.caculateFMnormalcode(name, 0));
                // The top 12 bits are 1, 0, 0 followed by the nine code bits, so D023N (octal 23 =
                // 19) gives 0x813.
                Assert.AreEqual(0x800 | code, normal >> 11, name);
                Assert.AreEqual(0, remainder(normal), name);
                // Argument 1 gives the inverted word, the complement within 23 bits.
                Assert.AreEqual(~normal & 0x7FFFFF, word(CommonFuncticon.caculateFMnormalcode(name, 1)), name);
            }
        }

        [Test]
        public void OctalCodeProcessNamesCodeWordsAndGivesOtherBytesAsHexDigits()
        {
            CommonFuncticon.InitCodes();
            Assert.AreEqual("D023N", CommonFuncticon.octal_code_process(CommonFuncticon.caculateFMnormalcode("D023N", 0)));
            Assert.AreEqual("D754I", CommonFuncticon.octal_code_process(CommonFuncticon.caculateFMnormalcode("D754I", 1)));
            Assert.AreEqual("12ab34", CommonFuncticon.octal_code_process(new byte[] { 0x12, 0xAB, 0x34 }));
            byte[] beyond = CommonFuncticon.caculateFMnormalcode("D023N", 1);
            // Setting bit 23, which lies outside any 23-bit word, makes the bytes no code word, so
            // they come back as six hex digits.
            beyond[0] |= 0x80;
            Assert.AreEqual(word(beyond).ToString("x6"), CommonFuncticon.octal_code_process(beyond));
            // The digit 8 is not octal, so the name is rejected.
            Assert.Throws<FormatException>(() => CommonFuncticon.caculateFMnormalcode("D089N", 0));
        }
    }
}
