/*
 * A friend request record whose TypeId holds its state. TypeStr and Body map codes 0, 1 and 2 to
 * status and message text, and SenderUserUrl is built from SenderUserId on each read.
 */
namespace LorraLia.Data.Models
{
    public class Invitation
    {



        public long UserId { get; set; }

        public string UserName { get; set; }

        public long InvitationId { get; set; }

        public bool IsFollow { get; set; }

        public string Remark { get; set; }

        public long SenderUserId { get; set; }

        public string SenderUserName { get; set; }

        public int TypeId { get; set; }

        public string CreateTime { get; set; }



        public string SenderUserUrl
        {
            get { return LorraLia.Data.Common.UrlExtension.UserSpaceUrl(this.SenderUserId); }
        }

        public string TypeStr {
            get
            {
                string typeStr = "";
                // 0 means unhandled, 1 accepted, 2 rejected; any other TypeId gives "".
                switch (TypeId)
                {
                    case 0:
                        typeStr = "未处理";
                        break;
                    case 1:
                        typeStr = "已接受";
                        break;
                    case 2:
                        typeStr = "已拒绝";
                        break;
                }
                return typeStr;
            }
        }

        public string Body
        {
            get
            {
                string body = "";
                // Uses the same 0–2 codes as TypeStr, so both switches must change together. For
                // example, TypeId 1 gives the status "已接受" and the body "已经被您加为好友"; any other code
                // gives "".
                switch (TypeId)
                {
                    case 0:
                        body = "请求加您为好友";
                        break;
                    case 1:
                        body = "已经被您加为好友";
                        break;
                    case 2:
                        body = "已经被您拒绝加为好友";
                        break;
                }
                return body;
            }
        }
    }
}
