/*
 * Plain data holder for a notice, with its id, owning user, body text and creation time kept as a
 * string.
 */
namespace LorraLia.Data.Models
{
    public class Notice
    {

        public long UserId { get; set; }

        public string UserName { get; set; }

        public long NoticesId { get; set; }

        public string Body { get; set; }

        public string CreateTime { get; set; }

    }
}
