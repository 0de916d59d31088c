/*
 * Plain data holder for one activity record: who acted, when, the text body, and links to a blog,
 * microblog or album. Type and the id fields are nullable, so absent values stay null.
 */
using System;

namespace LorraLia.Data.Models
{
    public class Activity
    {


        public long? ActivityId { get; set; }

        public DateTime DateTime { get; set; }

        /// <summary>
        /// DateDiff is a separate string from DateTime and is not computed from it here.
        /// </summary>
        public string DateDiff { get; set; }

        public long? UserId { get; set; }

        public string UserName { get; set; }

        public string PictureUrl { get; set; }

        public string Body { get; set; }

        public int? Type { get; set; }

        public long? BlogId { get; set; }

        public long? MicroblogId { get; set; }

        public long? AlbumId { get; set; }

        public string ActivityType { get; set; }

        public string UserHomeUrl { get; set; }

        public string SourceUrl { get; set; }


    }
}
