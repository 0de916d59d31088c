/*
 * Record with a title, author and creation time. UserUrl and GgUrl are built on each read through
 * UrlExtension, from UserId and from SchoolUrl with Id.
 */
namespace LorraLia.Data.Models
{
    using LorraLia.Data.Common;

    public class GongGao
    {


        public long Id { get; set; }

        public string Title { get; set; }

        public long UserId { get; set; }

        public string UserName { get; set; }

        public string UserUrl
        {
            get
            {
                return LorraLia.Data.Common.UrlExtension.UserSpaceUrl(this.UserId);
            }
        }

        public string GgUrl
        {
            get
            {
                // SchoolUrl has no default, so it must be assigned before GgUrl is read.
                return LorraLia.Data.Common.UrlExtension.GongGaoUrl(SchoolUrl, Id);
            }
        }


        public string CreateTime { get; set; }

        public string SchoolUrl { get; set; }
    }
}
