namespace MyEditor
{
    public partial class Form1
    {
        /// <summary>
        /// One colour scheme: Bg/Fg for the panel and its buttons, tBg/tFg for the editor text,
        /// mBg/mFg for the menus.
        /// </summary>
        public class theme
        {
            public Color Bg, Fg, tBg, tFg, mBg, mFg;
        }

        /// <summary>
        /// The themes by number (Settings my_theme): 0 light, 1 dark, 2 blue, 3 sepia and 4 high
        /// contrast, which main_color paints without the Goldenrod headers and alternating menus.
        /// </summary>
        private readonly theme[] themes =
        {
            new theme { Bg = Color.WhiteSmoke, Fg = Color.Black, tBg = Color.White, tFg = Color.Black, mBg = Color.Gainsboro, mFg = Color.Black },
            new theme { Bg = Color.FromArgb(45, 45, 48), Fg = Color.Gainsboro, tBg = Color.White, tFg = Color.Black, mBg = Color.FromArgb(62, 62, 66), mFg = Color.White },
            new theme { Bg = Color.LightSteelBlue, Fg = Color.Black, tBg = Color.AliceBlue, tFg = Color.Navy, mBg = Color.SteelBlue, mFg = Color.White },
            new theme { Bg = Color.Wheat, Fg = Color.SaddleBrown, tBg = Color.OldLace, tFg = Color.FromArgb(60, 40, 20), mBg = Color.Tan, mFg = Color.Black },
            new theme { Bg = Color.Black, Fg = Color.White, tBg = Color.White, tFg = Color.Black, mBg = Color.Black, mFg = Color.Yellow },
        };
    }
}
