/*
 * Fetches a user's notices from the remote service with a GET request that carries the user id as
 * a query parameter. Each returned item becomes a Notice, with HTML stripped from its body and its
 * time cut down to month and day. Failures never reach the caller: they leave the list empty or
 * holding only the notices mapped before the failure.
 */
namespace LorraLia.Data.Servers
{
    #region 引用
    using LorraLia.Data.Common;
    using LorraLia.Data.Models;
    using RestSharp;
    using System;
    using System.Collections.Generic;
    #endregion
    /// <summary>
    /// 通知公告服务器类
    /// </summary>
    public static class NoticeServer
    {
        //服务器地址
        private static string _url = SetConfig.Homeurl;

        /// <summary>
        /// 获取 公告通知
        /// 若有 返回
        /// 若无 返回 new List<Notice>()
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<Notice> GetByUserId(long userId)
        {
            // Created up front so that every path, including a nonzero status or an exception,
            // returns a list rather than null.
            List<Notice> list = new List<Notice>();
            IList<Parameter> para = new List<Parameter>();
            para.Add(new Parameter("userId", userId, ParameterType.QueryString));

            try
            {
                var json = HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.GetNotice, para, Method.GET);
                // Only status 0 counts as success; any other value leaves the list empty.
                if (json.st == 0)
                {
                    var notices = json.msg.list;//通知列表
                    //循环通知列表添加到返回列表
                    foreach (var item in notices)
                    {
                        Notice notice = new Notice();
                        notice.UserId = item.UserId;
                        notice.UserName = item.UserName;
                        notice.Body = StringHelp.RemoveHtmlTags(Convert.ToString(item.Body));
                        // Keeps only the month and day, so a time on 5 March becomes "3月5日".
                        notice.CreateTime = Convert.ToDateTime(item.DateTime).ToString("M月d日");
                        notice.NoticesId = item.NoticesId;
                        list.Add(notice);
                    }
                }
            }
            catch
            {
            }
            // The empty catch swallows errors from the request or from converting an item, so the
            // caller gets whatever was added before the error.
            return list;
        }

    }
}
