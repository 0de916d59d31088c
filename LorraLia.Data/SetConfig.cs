/*
 * Holds the site's base addresses, plus the relative paths of its web API and client-update files,
 * as read-only static properties. Each getter returns a literal, so the values are fixed at
 * compile time. Changing one changes every address that UrlExtension builds from it.
 */
namespace LorraLia.Data
{
    public static class SetConfig
    {
        /// <summary>
        /// Base addresses have no trailing slash, and the builders append paths that start with a
        /// slash.
        /// </summary>
        public static string LorratroHome
        {
            get { return "http://www.lorratro.example"; }
        }
        public static string Homeurl
        {
            get
            {
                return "http://home.lorratro.example";
            }

        }
        public static string ImageUrl
        {
            get
            {
                return "http://images.lorratro.example";
            }
        }
        public static string LoginUrl
        {
            get { return "http://passport.lorratro.example"; }
        }
        public static string OnlineStatistics
        {
            get { return "http://cm.lorratro.example/Manage"; }

        }
        public static string ActivityUrl
        {
            get { return "http://cm.lorratro.example/home/Activities"; }
        }
        /// <summary>
        /// ClassUrl and SchoolUrl feed UrlExtension.GetClassUrl and GongGaoUrl.
        /// </summary>
        public static string ClassUrl
        {
            get
            {
                return "http://class.lorratro.example";
            }
        }
        public static string SchoolUrl
        {
            get
            {
                return "http://a.lorratro.example";
            }
        }
        public static string ApiUrl
        {
            get
            {
                return "http://interface.lorratro.example";
            }
        }
        public static string JobsUrl
        {
            get
            {
                return "http://jobs.lorratro.example";
            }
        }


        #region Api路径
        /// <summary>
        /// The API paths below are relative, have no leading slash, and mix api and Api casing as
        /// given; nothing in this class joins them to a base.
        /// </summary>
        public static string GetMessage
        {
            get {
                return "api/getmyMessage";
            }
        }
        public static string SendMessage
        {
            get
            {
                return "api/postmessage";
            }
        }
        public static string GetMyAt
        {
            get
            {
                return "api/GetMyAt";
            }
        }
        public static string GetSiteActivity
        {
            get
            {
                return "Api/GetActivity";
            }
        }
        public static string GetFollowGroups
        {
            get
            {
                return "Api/GetFollowGroups";
            }
        }
        public static string GetFollow
        {
            get
            {
                return "Api/GetFollows";
            }
        }
        public static string GetInvitation
        {
            get
            {
                return "api/GetInvitation";
            }
        }

        public static string PostAcceptInvitation
        {
            get { return "api/PostAcceptInvitation"; }
        }
        public static string PostRefuseInvitation
        {
            get { return "api/PostRefuseInvitation"; }

        }
        public static string GetNotice
        {
            get
            {
                return "api/GetNotices";
            }
        }
        /// <summary>
        /// Unlike the others, this path starts with ComArchive rather than api.
        /// </summary>
        public static string GetGongGao
        {
            get
            {
                return "ComArchive/GetComArchive";
            }
        }
        public static string PostUserProfile
        {
            get
            {
                return "api/PostUserProfile";
            }
        }
        public static string GetUserInfo
        {
            get
            {
                return "api/GetUserById";
            }
        }
        public static string ChangeUserHeader
        {
            get { return "api/PostUserPhoto"; }
        }

        #endregion


        #region LorratroClient路径
        /// <summary>
        /// Unlike the API paths, this one starts with a slash, which fits bases such as
        /// LorratroHome that lack a trailing one. It sits in the same LorratroClient folder as the
        /// installer path built by UrlExtension.UpdateSysUrl.
        /// </summary>
        public static string CheckVersion
        {
            get { return "/LorratroClient/updateversion.xml"; }
        }
        #endregion

    }
}
