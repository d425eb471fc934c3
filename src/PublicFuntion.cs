/*
 * Static helpers that pack 64-bit values into and out of big-endian signed-byte arrays and pairs
 * of 32-bit ints, and split them into halves. Others convert signed bytes to lowercase hex, hex
 * back to bytes, and byte pairs to 16-bit characters. The only shared state is the read-only hex
 * digit table. Offsets are not range-checked, except that BinHexToBytes and ByteArrayToUNCString
 * shrink the count to what fits.
 */
using System.Text;
using Microsoft.Win32;
using System.Management;

namespace tenderFileEdit
{
    internal class PublicFuntion
    {
        private static char[] HEXTAB = new char[]
        {
            '0',
            '1',
            '2',
            '3',
            '4',
            '5',
            '6',
            '7',
            '8',
            '9',
            'a',
            'b',
            'c',
            'd',
            'e',
            'f'
        };
        public static long ByteArrayToLong(sbyte[] buffer, int nStartIndex)
        {
            // The first byte is most significant. Every later byte is masked with 255 to cancel
            // sign extension, so a last byte of -1 contributes 255, not -1.
            return (long)buffer[nStartIndex] << 56 | ((long)buffer[nStartIndex + 1] & 255L) << 48 | ((long)buffer[nStartIndex + 2] & 255L) << 40 | ((long)buffer[nStartIndex + 3] & 255L) << 32 | ((long)buffer[nStartIndex + 4] & 255L) << 24 | ((long)buffer[nStartIndex + 5] & 255L) << 16 | ((long)buffer[nStartIndex + 6] & 255L) << 8 | ((long)buffer[nStartIndex + 7] & 255L);
        }

        public static void LongToByteArray(long lValue, sbyte[] buffer, int nStartIndex)
        {
            buffer[nStartIndex] = (sbyte)(lValue >> 56);
            buffer[nStartIndex + 1] = (sbyte)(lValue >> 48 & 255L);
            buffer[nStartIndex + 2] = (sbyte)(lValue >> 40 & 255L);
            buffer[nStartIndex + 3] = (sbyte)(lValue >> 32 & 255L);
            buffer[nStartIndex + 4] = (sbyte)(lValue >> 24 & 255L);
            buffer[nStartIndex + 5] = (sbyte)(lValue >> 16 & 255L);
            buffer[nStartIndex + 6] = (sbyte)(lValue >> 8 & 255L);
            buffer[nStartIndex + 7] = (sbyte)lValue;
        }

        public static long IntArrayToLong(int[] buffer, int nStartIndex)
        {
            // The first int is the high half and the second is masked to 32 bits, so {1, -1} gives
            // 0x1FFFFFFFF.
            return (long)buffer[nStartIndex] << 32 | ((long)buffer[nStartIndex + 1] & 4294967295L);
        }

        public static void LongToIntArray(long lValue, int[] buffer, int nStartIndex)
        {
            buffer[nStartIndex] = (int)(lValue >> 32);
            buffer[nStartIndex + 1] = (int)lValue;
        }

        public static long MakeLong(int nLo, int nHi)
        {
            // Takes the low half first, the reverse of the array layout above; MakeLong(-1, 0) is
            // 4294967295.
            return (long)nHi << 32 | ((long)nLo & 4294967295L);
        }

        public static int LongLo32(long lVal)
        {
            return (int)lVal;
        }

        public static int LongHi32(long lVal)
        {
            return (int)(lVal >> 32);
        }

        public static string BytesToBinHex(sbyte[] data, int nStartPos, int nNumOfBytes)
        {
            
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            for (int i = 0; i < nNumOfBytes; i++)
            {
                // Shift and mask pick each nibble of the signed byte, so -1 becomes "ff" and 26
                // becomes "1a".
                stringBuilder.Append(PublicFuntion.HEXTAB[data[i + nStartPos] >> 4 & 15]);
                stringBuilder.Append(PublicFuntion.HEXTAB[data[i + nStartPos] & 15]);
            }
            return stringBuilder.ToString();
        }

        public static int BinHexToBytes(string sBinHex, sbyte[] data, int nSrcPos, int nDstPos, int nNumOfBytes)
        {
            int hexBytes = (sBinHex.Length - nSrcPos) / 2;
            if (nNumOfBytes > hexBytes)
            {
                nNumOfBytes = hexBytes;
            }
            int room = data.Length - nDstPos;
            if (nNumOfBytes > room)
            {
                nNumOfBytes = room;
            }
            int converted = 0;
            for (int i = 0; i < nNumOfBytes; i++)
            {
                sbyte b = 0;
                bool isHex = true;
                for (int j = 0; j < 2; j++)
                {
                    // Each char shifts the previous nibble up. For "ff", b is 15 after the first
                    // char, then -16 | 15, which is -1 as an sbyte.
                    b = (sbyte)(b << 4);
                    char c = sBinHex[nSrcPos++];
                    if (c >= 'a' && c <= 'f')
                    {
                        b = (sbyte)((int)b | (c - 'a' + 10));
                    }
                    else if (c >= '0' && c <= '9')
                    {
                        b = (sbyte)((int)b | (c - '0'));
                    }
                    else
                    {
                        isHex = false;
                    }
                }
                // A pair with any char outside lowercase hex still consumes both chars but writes
                // nothing. So "zz0a" asked for 2 bytes yields one byte, 10, and returns 1.
                if (isHex)
                {
                    data[nDstPos++] = b;
                    converted++;
                }
            }
            return converted;
        }

        public static string ByteArrayToUNCString(sbyte[] data, int nStartPos, int nNumOfBytes)
        {
            // Clearing the low bit rounds the count down to an even number, and the clamp keeps it
            // within the bytes left after nStartPos.
            nNumOfBytes &= -2;
            int left = data.Length - nStartPos;
            if (nNumOfBytes > left)
            {
                nNumOfBytes = left & -2;
            }
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            while (nNumOfBytes > 0)
            {
                // The first byte of each pair gives the high 8 bits and the second is masked, so
                // bytes 0 and 65 give 'A'.
                stringBuilder.Append((char)(data[nStartPos] << 8 | (data[nStartPos + 1] & 255)));
                nStartPos += 2;
                nNumOfBytes -= 2;
            }
            return stringBuilder.ToString();
        }
    }
}
