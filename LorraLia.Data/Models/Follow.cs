/*
 * Plain data holder describing one user in a follow listing: profile text, picture, roles,
 * schools, follower count, and the IsFollowed and IsOnline flags.
 */
namespace LorraLia.Data.Models
{
    public class Follow
    {



        public string Introduction { get; set; }

        public int FollowsCount { get; set; }

        public string PictureUrl { get; set; }

        public string Roles { get; set; }

        public string Schools { get; set; }

        public int Sex { get; set; }

        public long UserId { get; set; }

        public string UserName { get; set; }

        public bool IsFollowed { get; set; }

        public bool IsOnline { get; set; }
    }
}
