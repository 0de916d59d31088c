/*
 * Numbers three content kinds from 1, so the default value 0 matches none of them.
 */
namespace LorraLia.Data.Enums
{
    public enum ApplicationType
    {
        Microblog = 1, BlogThread = 2, Photo = 3
    }
}
