// The licence-key checksum that Drop.LicenceKey uses; written from that caller (the original class was missing).
// It is part of the licence check: no key is made anywhere from it.
using System;
using System.Text;

namespace Quatetro
{
    class Checksum
    {
        public enum ChecksumType
        {
            Type2
        }

        public ChecksumType ChecksumAlgorithm { get; set; }

        public uint ChecksumNumber { get; private set; }

        // Type2: CRC-32 (reflected polynomial 0xEDB88320) of the text's UTF-8 bytes.
        public void CalculateChecksum(string value)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? string.Empty))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            ChecksumNumber = ~crc;
        }

        // Writes value in the given radix (2 to 36); upperCase picks capital letters for digits above 9.
        public string CreateNumberString(uint value, int radix, bool upperCase)
        {
            string digits = upperCase ? "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" : "0123456789abcdefghijklmnopqrstuvwxyz";
            StringBuilder text = new StringBuilder();
            do
            {
                text.Insert(0, digits[(int)(value % (uint)radix)]);
                value /= (uint)radix;
            } while (value > 0);
            return text.ToString();
        }
    }
}
