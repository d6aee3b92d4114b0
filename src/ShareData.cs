namespace UV8D
{
    /// <summary>
    /// What the forms share: the radio's memory image, the language and the radio's band.
    /// </summary>
    public static class ShareData
    {
        // The memory image; the last offset the setup form uses is the in-use flag at 25217 + 959.
        public static byte[] DataList = new byte[0x6800];

        public static bool English = true;
        public static bool ExitApp = false;

        // Band edges in MHz.
        public static double RadioFreqLow = 136;
        public static double RadioFreqHigh = 520;

        // 960 channel records of 16 bytes from 0x0500, and 960 names of 8 bytes from 0x4100.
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
