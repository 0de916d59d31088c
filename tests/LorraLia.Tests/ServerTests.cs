/*
 * Calls the data library's static server classes against the local platform server and checks the
 * objects they map from its answers. Some tests change server data by sending a message, answering
 * an invitation or saving a profile or photo. They use Guid-made text, so a repeated run still
 * finds exactly its own record. The last two tests expect an answer other than success, or no
 * server at all, to give null, an empty list or false rather than an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using LorraLia.Data.Common;
using LorraLia.Data.LoadData;
using LorraLia.Data.Servers;
using Xunit;

namespace LorraLia.Tests
{
    /// <summary>
    /// The data library's jobs against the stand-in platform server (seed: stubs/PlatformServer/seed.json).
    /// </summary>
    public class ServerTests
    {
        [Fact]
        public void MessagesAreReadAndASentOneIsListed()
        {
            // The Guid makes the body unique, so Single finds this message even when earlier runs
            // have sent others.
            string body = "明天见 " + Guid.NewGuid();
            Assert.True(MessageServer.SendMessage(1004, 1002, body));

            var sent = MessageServer.GetByUserId(1002).Single(m => m.Body == body);
            Assert.Equal("刘老师", sent.UserName);
            Assert.Equal("李同学", sent.ToUserName);
            // The message carries the sender's (1004) name and photo link, though it is listed for
            // the receiver.
            Assert.Equal("http://images.lorratro.example/Avatars/1004.jpg", sent.PictureUrl);
            Assert.Contains(MessageServer.GetByUserId(1003), m => m.Body == "家长会改期了" && m.DateTime == "12月8日");
        }

        [Fact]
        public void ActivitiesAreFilteredByTypeWithTheirLinks()
        {
            // Type 0 gives all three activities; types 2 and 3 give only the blog or the photo,
            // each with its own source link.
            Assert.Equal(3, ActivityServer.GetSiteActivity(0).Count);
            var blog = ActivityServer.GetSiteActivity(2).Single();
            Assert.Equal("发布了日志", blog.ActivityType);
            Assert.Equal("http://home.lorratro.example/u/1001/Blog/601", blog.SourceUrl);
            Assert.EndsWith("天前", blog.DateDiff);
            var photo = ActivityServer.GetSiteActivity(3).Single();
            Assert.Equal("上传了照片", photo.ActivityType);
            Assert.Equal("http://home.lorratro.example/u/1004/Photo/Album/List/71", photo.SourceUrl);
            // The two trailing numbers narrow the list; of the three activities, the test expects
            // one for (2, 2).
            Assert.Single(ActivityServer.GetSiteActivity(0, 2, 2));
        }

        [Fact]
        public void FollowGroupsAndThePeopleFollowedInEach()
        {
            Assert.Equal(new[] { "同事", "学生" }, FollowServer.GetFollowGroups(1001).Select(g => g.CategoryName));
            // A group id narrows the list to the people in that group; null gives the people from
            // every group.
            var colleague = FollowServer.GetFollowGroups(1001, 51).Single();
            Assert.Equal("刘老师", colleague.UserName);
            Assert.Equal("芙蓉路小学", colleague.Schools);
            Assert.True(colleague.IsFollowed);
            Assert.Equal(2, FollowServer.GetFollowGroups(1001, null).Count);
            Assert.Single(FollowServer.GetFollowGroups(1001, null, 2, 1));
        }

        [Fact]
        public void FriendRequestsAreAcceptedAndRefused()
        {
            Assert.Equal(new[] { 401L, 402L, 403L }, InvitationServer.GetByUserId(1001).Select(i => i.InvitationId));
            // Invitation 404 belongs to user 1004; accepting and then refusing it changes its
            // state each time, so the test runs again on the same data.
            Assert.True(InvitationServer.AcceptInvitation(404));
            Assert.Equal("已接受", InvitationServer.GetByUserId(1004).Single().TypeStr);
            Assert.True(InvitationServer.RefuseInvitation(404));
            Assert.Equal("已拒绝", InvitationServer.GetByUserId(1004).Single().TypeStr);
        }

        [Fact]
        public void AProfileIsSavedAndANewPhotoServed()
        {
            var profile = UserInfoSetServer.GetByUserId(1003);
            Assert.Equal("王芳", profile.TrueName);
            Assert.Equal(new DateTime(1984, 11, 5), profile.Birthday);
            // The new introduction is unique, so reading it back proves this save rather than an
            // earlier one.
            profile.Introduction = "家委会 " + Guid.NewGuid();
            Assert.True(UserInfoSetServer.SetUserInfo(profile));
            Assert.Equal(profile.Introduction, UserInfoSetServer.GetByUserId(1003).Introduction);

            string photo = Path.GetTempFileName();
            byte[] bytes = Guid.NewGuid().ToByteArray();
            File.WriteAllBytes(photo, bytes);
            // SetHeader gives a dynamic answer whose st is 0 on success; the downloaded photo must
            // match the uploaded bytes exactly.
            Assert.Equal(0, (int)((dynamic)UserInfoSetServer.SetHeader(1003, photo)).st);
            Assert.Equal(bytes, new WebClient().DownloadData(UrlExtension.UserHeader(1003)));
        }

        [Fact]
        public void NoticesCommentsAndAnnouncementsOfTheUser()
        {
            var notice = NoticeServer.GetByUserId(1001).First();
            Assert.Equal("本周五下午教研活动，请准时参加。", notice.Body);
            Assert.Equal("12月8日", notice.CreateTime);

            var comments = CommentServer.GetByUserId(1001, 1, 10);
            Assert.Equal(new long[] { 501, 601, 701 }, comments.Select(c => c.ObjectId));
            Assert.Equal(new long[] { 1, 2, 3 }, comments.Select(c => c.CommentId));
            Assert.Single(CommentServer.GetByUserId(1001, 2, 2));

            var announcements = GongGaoServer.GetBySchoolId(2);
            Assert.Equal("芙蓉路小学家长会", announcements.Single().Title);
            Assert.Equal("http://a.lorratro.example/frlxx/ArticleShow-303.html", announcements.Single().GgUrl);
        }

        [Fact]
        public void TheUpdateListIsRead()
        {
            BaseApplicationServce.CheckUpdata();
            // Only the request for the update list is checked, not what CheckUpdata does with it.
            Assert.True(Stand.ServerGot("GET http://update.example/updateversion.xml"));
        }

        [Fact]
        public void AnswersOtherThanSuccessGiveNothing()
        {
            // User 999 is unknown to the server, so each call is refused and gives null or false.
            Assert.Null(UserInfoSetServer.GetByUserId(999));
            Assert.False(UserInfoSetServer.SetUserInfo(new LorraLia.Data.Models.UserInfoSet { UserId = 999 }));
            Assert.False(MessageServer.SendMessage(1001, 999, "x"));
            Assert.False(InvitationServer.AcceptInvitation(999));
            Assert.False(InvitationServer.RefuseInvitation(999));
        }

        [Fact]
        public void AnUnreachableServerGivesNothing()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Requests that use the default proxy go to an address the test expects to be
            // unreachable.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                Assert.Empty(ActivityServer.GetSiteActivity(0));
                Assert.Empty(GongGaoServer.GetBySchoolId(1));
                Assert.Null(UserInfoSetServer.GetByUserId(1001));
                Assert.False(MessageServer.SendMessage(1001, 1002, "x"));
            }
            finally
            {
                // Restored in finally, so the other tests reach the server again even after a
                // failed assertion.
                WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}
