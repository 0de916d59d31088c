/*
 * Wraps three calls to the main site's invitation endpoints: fetching a user's invitation list,
 * accepting an invitation and refusing one. Each call sends its id as a query-string parameter
 * through Common.HttpRequestHelp.GetJsonDateByUrl and counts only a status st of 0 as success.
 * Exceptions are swallowed, so callers get an empty list or false instead.
 */
using LorraLia.Data.Models;
using RestSharp;
using System;
using System.Collections.Generic;

namespace LorraLia.Data.Servers
{
    /// <summary>
    /// 求关注的静态类
    /// </summary>
    public static class InvitationServer
    {
        /// <summary>
        /// 主站地址
        /// </summary>
        private static string _url = SetConfig.Homeurl;

        /// <summary>
        /// 通过用户id获取求关注列表
        /// </summary>
        /// <param name="userId">要获取用户的Id</param>
        /// <returns>求关注列表</returns>
        public static List<Invitation> GetByUserId(long userId)
        {
            // The list is created before the try so every path returns a list, never null.
            List<Invitation> list = new List<Invitation>();
            IList<Parameter> para = new List<Parameter>();
            para.Add(new Parameter("userId", userId, ParameterType.QueryString));
            try
            {
                var data = Common.HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.GetInvitation, para, Method.GET);
                // Any non-zero st leaves the list empty.
                if (data.st == 0)
                {
                    var JsonList = data.msg.list;
                    foreach (var item in JsonList)
                    {
                        // IsFollows is converted to bool, and DateTime is reformatted as month and
                        // day with no year, so month 3, day 2 becomes "3月2日". If a conversion
                        // throws midway, the items already added are still returned.
                        list.Add(new Invitation
                        {
                            UserId = item.UserId,
                            UserName = item.UserName,
                            InvitationId = item.InvitationId,
                            IsFollow = Convert.ToBoolean(item.IsFollows),
                            Remark = item.Remark,
                            SenderUserId = item.SenderUserId,
                            SenderUserName = item.SenderUserName,
                            CreateTime = Convert.ToDateTime(item.DateTime).ToString("M月d日"),
                            TypeId = item.TypeId
                        });
                    }
                }
            }
            catch
            {

            }
            // The result is empty both when there are no invitations and when the request failed.
            return list;
        }

        /// <summary>
        /// 接受关注
        /// </summary>
        /// <param name="invitationId">求关注列表的Id</param>
        /// <returns>是否成功</returns>
        public static bool AcceptInvitation(long invitationId = 0)
        {
            IList<Parameter> para = new List<Parameter>();
            // The default 0 is still sent when no id is given.
            para.Add(new Parameter("invitationId", invitationId, ParameterType.QueryString));
            try
            {
                var data = Common.HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.PostAcceptInvitation, para, Method.POST);
                // An error st and a thrown exception both end as false, so the caller cannot tell
                // them apart.
                if (data.st == 0)
                {
                    return true;
                }
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        ///拒绝关注
        /// </summary>
        /// <param name="invitationId">求关注列表的Id</param>
        /// <returns>是否成功</returns>
        public static bool RefuseInvitation(long invitationId = 0)
        {
            IList<Parameter> para = new List<Parameter>();
            para.Add(new Parameter("invitationId", invitationId, ParameterType.QueryString));
            try
            {
                // This mirrors AcceptInvitation but posts to PostRefuseInvitation.
                var data = Common.HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.PostRefuseInvitation, para, Method.POST);
                if (data.st == 0)
                {
                    return true;
                }
            }
            catch
            {

            }
            return false;
        }
    }
}
