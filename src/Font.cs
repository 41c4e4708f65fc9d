namespace WelvoRix
{
    /// <summary>
    /// The LCD's fonts and start-screen logos that LCDManager downloads to the board. The bitmaps
    /// themselves are not part of these sources, so every array here is a blank placeholder of the
    /// right size: 96 glyphs of 8 bytes per font, and 128x64 one-bit pixels per start screen.
    /// </summary>
    class Font
    {
        public byte[] font1 = new byte[96 * 8];
        public byte[] font2 = new byte[96 * 8];
        public byte[] font3 = new byte[96 * 8];
        public byte[] start_screen = new byte[128 * 64 / 8];
        public byte[] start_screen_sx = new byte[128 * 64 / 8];
        public byte[] start_screen_ixderen = new byte[128 * 64 / 8];
        public byte[] customImg = new byte[128 * 64 / 8];
    }
}
