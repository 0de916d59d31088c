// What a caller of LorraLia.Data writes: read and change a teacher's data on the platform, then print it.
// Run it with the stand-in server: stubs/serve mono examples/LorraLia.Example/bin/Debug/net48/LorraLia.Example.exe
using System;
using System.IO;
using LorraLia.Data.Common;
using LorraLia.Data.LoadData;
using LorraLia.Data.Servers;
using LorraLia.Data.WinFrom;

namespace LorraLia.Example
{
    /// <summary>
    /// Calls each server class in turn for one teacher and prints what comes back; the only state
    /// carried between steps is the two ids and the profile object.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The teacher id is the sender below and the user id for every later query; the
            // student id is used only as the message receiver.
            const long teacher = 1001, student = 1002;

            MessageServer.SendMessage(teacher, student, "明天带上美术本");
            foreach (var m in MessageServer.GetByUserId(teacher))
                Console.WriteLine("message {0} {1} -> {2}: {3} ({4}) {5}", m.DateTime, m.UserName, m.ToUserName, m.Body, m.SessionId, m.Link);

            foreach (var a in ActivityServer.GetSiteActivity(0))
                Console.WriteLine("activity {0} {1} {2} {3}: {4} {5}", a.DateDiff, a.UserName, a.ActivityType, a.SourceUrl, a.Body, a.UserHomeUrl);

            foreach (var g in FollowServer.GetFollowGroups(teacher))
            {
                Console.WriteLine("group {0} {1}", g.CategoryId, g.CategoryName);
                // The outer call lists the teacher's groups; this overload, given a group's
                // CategoryId, lists the follows inside it, so there is one extra call per group.
                foreach (var f in FollowServer.GetFollowGroups(teacher, g.CategoryId))
                    Console.WriteLine("  follows {0} {1} {2} {3} followers={4} followed back={5}", f.UserId, f.UserName, f.Roles, f.Schools, f.FollowsCount, f.IsFollowed);
            }

            var invitations = InvitationServer.GetByUserId(teacher);
            foreach (var i in invitations)
                Console.WriteLine("invitation {0} {1} {2} {3}", i.InvitationId, i.SenderUserName, i.Body, i.TypeStr);
            // The Count check keeps invitations[0] from throwing on an empty list; the refusal
            // uses the fixed id 999 no matter what was listed.
            if (invitations.Count > 0)
                Console.WriteLine("accept {0}: {1}; refuse 999: {2}", invitations[0].InvitationId,
                    InvitationServer.AcceptInvitation(invitations[0].InvitationId), InvitationServer.RefuseInvitation(999));

            var profile = UserInfoSetServer.GetByUserId(teacher);
            profile.Introduction = "语文老师，班主任";
            Console.WriteLine("save profile: {0}", UserInfoSetServer.SetUserInfo(profile));
            // Reading the profile again after SetUserInfo prints what the server now returns, not
            // the local object that was just changed.
            profile = UserInfoSetServer.GetByUserId(teacher);
            Console.WriteLine("profile {0} {1} {2:yyyy-MM-dd} {3} {4} {5}", profile.NickName, profile.TrueName, profile.Birthday, profile.School, profile.NowAreaCode, profile.Introduction);
            string photo = Path.Combine(Path.GetTempPath(), "lorralia-photo.jpg");
            // A small file is written to the temp folder because SetHeader takes a file path
            // rather than bytes; it is overwritten on each run.
            File.WriteAllBytes(photo, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            Console.WriteLine("photo upload: {0}", UserInfoSetServer.SetHeader(teacher, photo));

            foreach (var n in NoticeServer.GetByUserId(teacher))
                Console.WriteLine("notice {0} {1}: {2}", n.CreateTime, n.UserName, n.Body);
            foreach (var c in CommentServer.GetByUserId(teacher, 1, 10))
                Console.WriteLine("comment {0} {1}: {2} [{3}] {4}", c.DateTime, c.UserName, c.Body, c.ObjText, c.Url);
            foreach (var g in GongGaoServer.GetBySchoolId(1))
                Console.WriteLine("announcement {0} {1} {2} {3}", g.CreateTime, g.Title, g.UserName, g.GgUrl);

            // Runs after all the data calls, so their output is printed before any update check.
            BaseApplicationServce.CheckUpdata();
            OpenLink.OpenUrlAll(null, UrlExtension.MyNotice(teacher));
        }
    }
}
