// Stand-in for the maker's AlraLio.UI font enums and AlraLio.UI.Resource font table: turns the designers' font choices into real fonts.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AlraLio.UI
{
    /// <summary>
    /// Font sizes named by the designers; the integer casts in the designers (0 to 10) index this order.
    /// </summary>
    public enum EFontSize
    {
        Tiny,
        FS_XSMALL,
        eFontSize6,
        Small,
        FS_SMALL,
        eFontSize10,
        Medium,
        FS_MEDIUM,
        eFontSize12,
        FsFieldHeading,
        FsValue,
        Large,
        eFontSize15
    }

    public enum EFontStyle
    {
        Regular,
        eFontStyleRegular,
        FS_REGULAR,
        FstRegular,
        Normal
    }

    public enum EFontType
    {
        Arial,
        eFontArial,
        FT_ENGLISH,
        FtProduct,
        Normal,
        Proxima
    }
}

namespace AlraLio.UI.Resource
{
    /// <summary>
    /// Maps the AlraLio font choices to shared System.Drawing fonts.
    /// </summary>
    public static class FontResource
    {
        // Point sizes in the order of EFontSize.
        private static readonly float[] s_pointSizes = { 8f, 8f, 6f, 9f, 9f, 10f, 10f, 11f, 12f, 11f, 11f, 13f, 15f };
        private static readonly Dictionary<string, Font> s_fonts = new Dictionary<string, Font>();

        public static Font GetFont(EFontType fontType, EFontSize fontSize, EFontStyle fontStyle)
        {
            string key = fontType + "|" + fontSize + "|" + fontStyle;
            lock (s_fonts)
            {
                Font font;
                if (!s_fonts.TryGetValue(key, out font))
                {
                    int index = Math.Max(0, Math.Min((int)fontSize, s_pointSizes.Length - 1));
                    string family = fontType == EFontType.Proxima ? "Proxima Nova" : "Arial";
                    // Every style the screens name is a regular weight.
                    font = new Font(family, s_pointSizes[index], FontStyle.Regular);
                    s_fonts[key] = font;
                }
                return font;
            }
        }
    }

    /// <summary>
    /// The font choice one control holds; each change yields the matching font.
    /// </summary>
    internal sealed class FontChoice
    {
        public EFontType Type = EFontType.Arial;
        public EFontSize Size = EFontSize.Medium;
        public EFontStyle Style = EFontStyle.Regular;

        public Font GetFont()
        {
            return FontResource.GetFont(Type, Size, Style);
        }

        /// <summary>
        /// Accepts a size name or number; returns false and keeps the size when the text is neither.
        /// </summary>
        public bool TrySetSize(string sizeText)
        {
            EFontSize size;
            if (string.IsNullOrEmpty(sizeText) || !Enum.TryParse(sizeText.Trim(), out size))
            {
                return false;
            }
            Size = size;
            return true;
        }
    }
}
