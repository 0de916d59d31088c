using System.Drawing;

namespace LorraLia.Data.Skin
{
    /// <summary>
    /// 皮肤
    /// </summary>
    public interface ITheme
    {
        /// <summary>
        /// 控制栏不活动时颜色
        /// </summary>
        Color ControlBoxDeactive
        {
            // Getters only, so a theme's colors cannot be changed through this interface.
            get; 
        }

        /// <summary>
        /// 控制栏活动颜色
        /// </summary>
        Color ControlBoxActive
        {
            get;
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        Color BackColor
        {
            get;
        }
    }
}
