/*
 * Tests the parts of the data library that need no server: XML files edited through XMLHelper, the
 * account list kept by UserLog, the links and texts that records derive from their type numbers,
 * and the default skin. Each test builds its own input in a temporary file or in new objects, so
 * these tests share no state. The assembly attribute below runs every test class in this assembly
 * one at a time, because the form tests share settings and files.
 */
using System.IO;
using System.Linq;
using LorraLia.Data.Common;
using LorraLia.Data.Enums;
using LorraLia.Data.Models;
using LorraLia.Data.Skin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorraLia.Tests
{
    public class DataLibraryTests
    {
        [Fact]
        public void XmlHelperReadsInsertsUpdatesAndDeletesNodes()
        {
            // GetTempFileName creates an empty file, which is overwritten at once with a document
            // holding a single Info node.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Data><Info name=\"a\">1</Info></Data>");

            // With an empty node name, Insert adds an attribute to the node the path matches
            // rather than a new element, so node b gets age 7.
            XMLHelper.Insert(path, "/Data", "Info", "name", "b");
            XMLHelper.Insert(path, "/Data/Info[@name='b']", "", "age", "7");
            // An empty attribute name makes Update set the node's text; a named attribute changes
            // only that attribute.
            XMLHelper.Update(path, "/Data/Info[@name='a']", "", "2");
            XMLHelper.Update(path, "/Data/Info[@name='b']", "age", "8");
            Assert.Equal("2", XMLHelper.Read(path, "/Data/Info[@name='a']", ""));
            Assert.Equal("8", XMLHelper.Read(path, "/Data/Info[@name='b']", "age"));
            // ReadXml works on XML text rather than a path and gives each Info node's text in
            // document order; b has no text, so it gives "".
            Assert.Equal(new[] { "2", "" }, XMLHelper.ReadXml(File.ReadAllText(path), "Info", ""));

            XMLHelper.Delete(path, "/Data/Info[@name='b']", "age");
            // Read is expected to give "" both for a deleted attribute and, below, for a deleted
            // node, rather than throwing.
            Assert.Equal("", XMLHelper.Read(path, "/Data/Info[@name='b']", "age"));
            XMLHelper.Delete(path, "/Data/Info[@name='a']", "");
            Assert.Equal("", XMLHelper.Read(path, "/Data/Info[@name='a']", ""));
        }

        [Fact]
        public void UserLogRemembersAnAccountAndUpdatesItOnTheNextWrite()
        {
            // A random name with no file behind it, so the first write must create the file.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var log = new UserLog();
            log.WiterXml(path, new Users { UserId = "7", UserAccount = "amy", UserPassWord = "pass-one", Remember = true });
            // The same UserId is written again, so the entry is expected to be replaced rather
            // than added: two accounts remain, and the first holds the later password and flag.
            log.WiterXml(path, new Users { UserId = "7", UserAccount = "amy", UserPassWord = "pass-two", Remember = false });
            log.WiterXml(path, new Users { UserId = "8", UserAccount = "bob", UserPassWord = "", Remember = true });

            var users = log.ReadUserLog(path);
            Assert.Equal(new[] { "amy", "bob" }, users.Select(u => u.UserAccount));
            Assert.Equal("pass-two", users[0].UserPassWord);
            Assert.False(users[0].Remember);
            // Passwords are not kept as plain text in the file, yet ReadUserLog gives them back in
            // clear.
            Assert.DoesNotContain("pass-", File.ReadAllText(path));
            // A missing file reads as an empty list rather than an error.
            Assert.Empty(log.ReadUserLog(path + ".missing"));

            // a file written before passwords were encrypted still reads
            File.WriteAllText(path, "<Data><Info UserId=\"7\" UserAccount=\"amy\" UserPassWord=\"pass-old\" Remember=\"True\" /></Data>");
            Assert.Equal("pass-old", log.ReadUserLog(path).Single().UserPassWord);
        }

        [Fact]
        public void UrlsFollowTheTypeOfEachRecord()
        {
            Assert.Equal("http://smp.lorratro.example/exam/index", UrlType.成绩分析.ToUrl());
            Assert.Equal("http://resource.lorratro.example/usercenter/UploadResource/1", UrlType.传资源.ToUrl());
            Assert.Equal("http://home.lorratro.example/u/5/MessageCenter/ListNotices", 5L.MyNotice());

            var comment = new Comment { UserId = 5, ObjectId = 9, ObjectBody = "x" };
            var expected = new[]
            {
                "", "http://home.lorratro.example/u/5/microblog/9", "http://home.lorratro.example/u/5/Blog/9", "http://home.lorratro.example/u/5/Photo/Home"
            };
            var texts = new[] { "", "微博：x", "日志：x", "照片：x" };
            // Type 0 gives an empty link and text, and types 1 to 3 give the microblog, blog and
            // photo links. The photo link leaves out ObjectId 9, and each text is a prefix
            // followed by ObjectBody.
            for (int type = 0; type < 4; type++)
            {
                comment.TypeId = type;
                Assert.Equal(expected[type], comment.Url);
                Assert.Equal(texts[type], comment.ObjText);
            }

            var invitation = new Invitation();
            var bodies = new[] { "请求加您为好友", "已经被您加为好友", "已经被您拒绝加为好友", "" };
            var states = new[] { "未处理", "已接受", "已拒绝", "" };
            // Types 0 to 2 map to a body and a state; type 3 falls outside them and gives empty
            // strings.
            for (int type = 0; type < 4; type++)
            {
                invitation.TypeId = type;
                Assert.Equal(bodies[type], invitation.Body);
                Assert.Equal(states[type], invitation.TypeStr);
            }

            Assert.Equal("http://a.lorratro.example/ylsyzx/ArticleShow-3.html", new GongGao { SchoolUrl = "ylsyzx", Id = 3 }.GgUrl);
        }

        [Fact]
        public void DefaultSkinIsTheGreenTheme()
        {
            ITheme theme = SkinFactory.SetSkin(SkinTypeEnums.Default);
            // The default theme's back colour is RGB (128, 210, 18).
            Assert.Equal(System.Drawing.Color.FromArgb(128, 210, 18), theme.BackColor);
        }
    }
}
