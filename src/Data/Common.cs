using System;

namespace CPS_NoneDisplay.Data
{
    public class Common
    {
        //频段: the band numbers the radio reports and explainFreqBand accepts
        public enum FqRange
        {
            UHF = 0,
            VHF = 1,
            MiddleBand_A = 2,
            MiddleBand_B = 3
        }
    }

    /// <summary>
    /// DCS codes for the detect code of type 0. A code Dnnn (three octal digits) is sent as a
    /// 23-bit Golay (23,12) word: its 12 data bits are nnn with the fixed bits 100 above them, in
    /// the top 12 bits, and the 11 check bits below. The inverted code (I) is the complemented
    /// word.
    /// </summary>
    public class CommonFuncticon
    {
        private const int GOLAY_POLY = 0xC75;   //x^11+x^10+x^6+x^5+x^4+x^2+1
        private const int WORD_MASK = 0x7FFFFF;
        private static int[] dcsWords = new int[512];   //D000 - D777, normal

        //建立所有DCS码的码字表
        public static void InitCodes()
        {
            for (int code = 0; code < dcsWords.Length; code++)
            {
                int data = 0x800 | code;
                int rem = data << 11;
                for (int bit = 22; bit >= 11; bit--)
                {
                    if ((rem & (1 << bit)) != 0)
                    {
                        rem ^= GOLAY_POLY << (bit - 11);
                    }
                }
                dcsWords[code] = (data << 11) | rem;
            }
        }

        /// <summary>
        /// The three bytes, high byte first, of the word of a code such as "D023N"; type 0 gives
        /// the normal word, 1 the inverted one. Digits that are not octal throw.
        /// </summary>
        public static byte[] caculateFMnormalcode(string code, int type)
        {
            int word = dcsWords[Convert.ToInt32(code.Substring(1, 3), 8)];
            if (type == 1)
            {
                word = ~word & WORD_MASK;
            }
            return new byte[] { (byte)(word >> 16), (byte)(word >> 8), (byte)word };
        }

        /// <summary>
        /// "D023N" or "D023I" for the word of a code in the table, otherwise the six hex digits.
        /// </summary>
        public static string octal_code_process(byte[] dat)
        {
            int word = (dat[0] << 16) | (dat[1] << 8) | dat[2];
            int code = Array.IndexOf(dcsWords, word);
            if (code >= 0)
            {
                return "D" + Convert.ToString(code, 8).PadLeft(3, '0') + "N";
            }
            code = Array.IndexOf(dcsWords, ~word & WORD_MASK);
            if (code >= 0 && word <= WORD_MASK)
            {
                return "D" + Convert.ToString(code, 8).PadLeft(3, '0') + "I";
            }
            return word.ToString("x6");
        }
    }
}
