/*
 * A comment record whose computed properties turn TypeId and ObjectId into display text and links.
 * ObjText prefixes ObjectBody with a label for microblog, blog thread or photo, and Url picks the
 * matching UrlExtension builder. PicHeader and UserUrl derive from UserId alone.
 */
namespace LorraLia.Data.Models
{
    using LorraLia.Data.Enums;

    public class Comment
    {

        public long Id { get; set; }

        public long CommentId { get; set; }

        public string DateTime { get; set; }

        public long UserId { get; set; }

        public string UserName { get; set; }

        public string Body { get; set; }

        public int TypeId { get; set; }

        public string ObjectBody { get; set; }

        /// <summary>
        /// Computed on every read rather than stored, so changing UserId changes the result at
        /// once.
        /// </summary>
        public string PicHeader
        {
            get
            {
                return LorraLia.Data.Common.UrlExtension.UserHeader(this.UserId);
            }
        }


        public long ObjectId { get; set; }

        public string UserUrl
        {
            get
            {
                return LorraLia.Data.Common.UrlExtension.UserSpaceUrl(this.UserId);
            }
        }


        public string ObjText
        {
            get
            {
                string str = "";
                // TypeId is compared with ApplicationType values cast to int. Any other value
                // matches no case and returns "". For example, a TypeId equal to Photo yields
                // "照片：" followed by ObjectBody.
                switch (this.TypeId)
                {
                    case (int)ApplicationType.Microblog:
                        str = "微博：" + this.ObjectBody;
                        break;
                    case (int)ApplicationType.BlogThread:
                        str = "日志：" + this.ObjectBody;
                        break;
                    case (int)ApplicationType.Photo:
                        str = "照片：" + this.ObjectBody;
                        break;
                }
                return str;
            }
        }

        public string Url
        {
            get
            {
                string str = "";
                // Covers the same three types as ObjText, so both switches must change together; a
                // type added to only one gives text without a link, or the reverse.
                switch (this.TypeId)
                {
                    case (int)ApplicationType.Microblog:
                        str = LorraLia.Data.Common.UrlExtension.MicroblogUrl(this.UserId,this.ObjectId);
                        break;
                    case (int)ApplicationType.BlogThread:
                        str = LorraLia.Data.Common.UrlExtension.BlogUrl(this.UserId, this.ObjectId);
                        break;
                    case (int)ApplicationType.Photo:
                        str = LorraLia.Data.Common.UrlExtension.PhotoUrl(this.UserId, this.ObjectId);
                        break;
                }
                return str;
            }
        }

    }
}
