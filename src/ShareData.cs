using System;

namespace UV8D
{
    /// <summary>
    /// The data every form shares: the radio's memory image and the program's settings.
    /// </summary>
    public static class ShareData
    {
        // 内存映像: the channel in-use flags end at 25217 + 959.
        public static byte[] DataList = new byte[0x6800];

        public static bool English = true;
        public static bool ExitApp = false;

        // 频段 (MHz)
        public static double RadioFreqLow = 136;
        public static double RadioFreqHigh = 520;

        // 960 channel records of 16 bytes from 0x0500, 960 names of 8 bytes from 0x4100.
        public const byte cnChannelListStartH = 0x05;
        public const byte cnChannelListStartL = 0x00;
        public const byte cnChannelNameStartH = 0x41;
        public const byte cnChannelNameStartL = 0x00;

        public static bool IsNumberic(string str)
        {
            double value;
            return double.TryParse(str, out value);
        }
    }
}
