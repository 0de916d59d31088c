/*
 * Message record with sender and recipient names and pictures. Link builds a URL from UserId and
 * SessionId, and ToPeapleSpace builds the space URL for ToUserId; both go through UrlExtension and
 * are recomputed on every read, so they follow later changes to those ids.
 */
namespace LorraLia.Data.Models
{
   public class Message
    {

        public long MessagesId { get; set; }

        public string Body { get; set; }

        public string DateTime { get; set; }

        public long SessionId { get; set; }

        public long UserId { get; set; }

        public string UserName { get; set; }

        public string PictureUrl { get; set; }

        public long ToUserId { get; set; }

        public string ToUserName { get; set; }

        public string ToPictureUrl { get; set; }

        public string Link
        {
            get
            {
                return LorraLia.Data.Common.UrlExtension.ListMessages(this.UserId, this.SessionId);
            }

        }
        public string ToPeapleSpace
        {
            get
            {
                return LorraLia.Data.Common.UrlExtension.UserSpaceUrl(this.ToUserId);
            }

        }
    }
}
