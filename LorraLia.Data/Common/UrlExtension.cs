/*
 * Builds absolute addresses for pages of the web site, mostly by inserting a user id and other
 * numbers into a path that is appended to a base address from SetConfig. A few methods return
 * fixed addresses instead. Every member only builds a string and shares no state, so calls can be
 * made in any order. ToUrl maps each listed UrlType value to a fixed address. MyNotice,
 * MyInvitations and MyComment are extension methods, so they can be called as userId.MyNotice().
 */
using LorraLia.Data.Enums;
using System.Collections.Generic;

namespace LorraLia.Data.Common
{
    public static class UrlExtension
    {
        public static string UserHeader(long userId)
        {
            // The base is joined before formatting, so the whole string becomes the format
            // pattern, and a brace in a SetConfig value would be read as a format item. For userId
            // 42 the result is ImageUrl followed by /Avatars/42.jpg.
            return string.Format(SetConfig.ImageUrl + "/Avatars/{0}.jpg", userId);
        }
        public static string UserMyHome(long userId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/MyHome", userId);
        }
        /// <summary>
        /// Gives the same string as UserSpaceUrl.
        /// </summary>
        public static string UserHome(long userId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}", userId);
        }
        public static string BlogUrl(long userId, long blogId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/Blog/{1}", userId,blogId);
        }
        public static string GetCreateBlogUrl(long userId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/Blog/Create", userId);
        }



        public static string GetJobsUrl()
        {
            return "http://www.lorratro.example/error";
        }
        /// <summary>
        /// For user 3 and album 8 the path after Homeurl is /u/3/Photo/Album/List/8.
        /// </summary>
        public static string AlbumUrl(long userId, long albumId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/Photo/Album/List/{1}", userId, albumId);
        }
        public static string GetUploadPhoto(long userId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/Photo/Upload", userId);
        }
        /// <summary>
        /// These are read-only properties rather than methods, so they are used without
        /// parentheses, and each getter rebuilds the string from SetConfig on every read.
        /// </summary>
        public static string GetClassUrl
        {
            get { return SetConfig.ClassUrl + "/iframe/newclassdynamic"; }
        }
        public static string GetRegisterUrl
        {
            get { return SetConfig.LoginUrl + "/account/register"; }
        }
        public static string GetForgetPwdUrl
        {
            get { return SetConfig.LoginUrl + "/account/forgetpwd"; }
        }

        /// <summary>
        /// Unlike most builders here, the base address is written into the pattern rather than read
        /// from SetConfig.
        /// </summary>
        public static string GetSchoolUrl(long schoolId)
        {
            return string.Format("http://a.lorratro.example/go/{0}", schoolId);
        }
        public static string GetMessageUrl(long userId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/MessageCenter", userId);
        }

        public static string UserSpaceUrl(long userId)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}", userId);
        }

        /// <summary>
        /// schoolUrl is inserted as given, as one path segment; for schoolUrl abc and id 7 the path
        /// after SchoolUrl is /abc/ArticleShow-7.html.
        /// </summary>
        public static string GongGaoUrl(string schoolUrl, long id)
        {
            return string.Format(SetConfig.SchoolUrl + "/{0}/ArticleShow-{1}.html", schoolUrl, id);
        }

        /// <summary>
        /// With the default id the address ends in /microblog/0.
        /// </summary>
        public static string MicroblogUrl(long userId, long id = 0)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/microblog/{1}", userId, id);
        }

        public static string PhotoUrl(long userId,long id=0)
        {
            return string.Format(SetConfig.Homeurl + "/u/{0}/Photo/Home", userId); 
        }

        /// <summary>
        /// The this modifier lets a caller write userId.MyNotice(); the three message-center
        /// extensions differ only in their final path segment.
        /// </summary>
        public static string MyNotice(this long userId)
        {
            return string.Format(Data.SetConfig.Homeurl + "/u/{0}/MessageCenter/ListNotices", userId);
        }

        public static string MyInvitations(this long userId)
        {
            return string.Format(Data.SetConfig.Homeurl + "/u/{0}/MessageCenter/ListInvitations", userId);
        }

        public static string MyComment(this long userId)
        {
            return string.Format(Data.SetConfig.Homeurl + "/u/{0}/MessageCenter/AtMeComments", userId);
        }

        /// <summary>
        /// Gives the same result as GetMessageUrl.
        /// </summary>
        public static string MyMessage(long userId)
        {
            return string.Format(Data.SetConfig.Homeurl + "/u/{0}/MessageCenter", userId);
        }
        public static string ListMessages(long userId, long sessionId)
        {
            // sessionId travels as a query-string value; for user 5 and session 9 the tail is
            // /u/5/MessageCenter/ListMessages?sessionId=9.
            return string.Format(Data.SetConfig.Homeurl + "/u/{0}/MessageCenter/ListMessages?sessionId={1}", userId, sessionId);
        }
        public static string ChangeUserPwd(long userId)
        {
            return string.Format(Data.SetConfig.Homeurl + "/u/{0}/Settings/ChangePassword", userId);
        }

        public static string UpdateSysUrl()
        {
           // The pattern has no format items, so string.Format returns the concatenation of
           // LorratroHome and the installer path unchanged.
           return string.Format(SetConfig.LorratroHome+"/LorratroClient/LorratroSetup.exe");
        }

        /// <summary>
        /// Returns a fixed address for each listed UrlType value; any value without a case returns
        /// the initial empty string.
        /// </summary>
        public static string ToUrl(this UrlType enumurl)
        { 
            string url = "";
            switch (enumurl)
            {
                case UrlType.成绩分析:
                    url = "http://smp.lorratro.example/exam/index";
                    break;
                case UrlType.备课中心:
                    url = "http://www.lorratro.example/error";
                    break;
                case UrlType.在线作业:
                    url = "http://yz.homework.example/YZLogin.aspx?id=5863569&role=3";
                    break;
                case UrlType.智能组卷:
                    url = "http://zujuan.lorratro.example/";
                    break;
                case UrlType.我的资源:
                    url = "http://resource.lorratro.example/usercenter/index";
                    break;
                case UrlType.授课资源:
                    url = "http://resource.lorratro.example/usercenter/MyResList?tab=sk";
                    break;
                case UrlType.名师课堂:
                    url = "http://resource.lorratro.example/usercenter/myreslist?tab=sk";
                    break;
                case UrlType.数字图书:
                    url = "http://library.lorratro.example/";
                    break;
                case UrlType.日常考核:
                    url = "http://examine.lorratro.example";
                    break;
                case UrlType.平安考勤:
                    url = "http://smp.lorratro.example/swing/default";
                    break;
                case UrlType.班级动态:
                    url = "http://class.lorratro.example/iframe/newclassdynamic";
                    break;
                case UrlType.选修课:
                    url = "http://smp.lorratro.example/elective/class";
                    break;
                case UrlType.学校OA:
                    url = "http://smp1.lorratro.example/";
                    break;
                case UrlType.学生评价:
                    url = "http://smp.lorratro.example/assess/plan";
                    break;
                case UrlType.发短信:
                    url = "http://smp.lorratro.example/msg-sp/class";
                    break;
                case UrlType.传成绩:
                    url = "http://smp.lorratro.example/exam/create ";
                    break;
                case UrlType.传资源:
                    url = "http://resource.lorratro.example/usercenter/UploadResource/1";
                    break;
            }

            return url;
        }
        
   
    }
}
