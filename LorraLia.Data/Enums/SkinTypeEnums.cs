/*
 * Lists skin choices; Default is an alias with the same value, 0, as 绿色.
 */
namespace LorraLia.Data.Enums
{
   public enum SkinTypeEnums
    {
        绿色 = 0,
        Default = 绿色
    }
}
