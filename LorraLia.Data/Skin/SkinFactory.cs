/*
 * Maps a SkinTypeEnums value to its theme: 绿色, and Default, which equals it, give a new GreenTheme
 * on each call, and any other value returns null.
 */
using LorraLia.Data.Enums;
using LorraLia.Data.Skin.Theme;

namespace LorraLia.Data.Skin
{
    public static class SkinFactory
    {
        public static ITheme SetSkin(SkinTypeEnums skinType)
        {
            switch (skinType)
            {
                case SkinTypeEnums.绿色: return new GreenTheme();
            }
            return null;
        }
    }
}
