/*
 * Wraps two web API calls for chat messages: fetching one user's messages and sending a message.
 * Both build RestSharp query-string parameters and pass them, with the shared base URL and an
 * endpoint from SetConfig, to HttpRequestHelp. A response field st of 0 counts as success. Any
 * exception is caught, so callers get an empty or partial list, or false, rather than an error.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using LorraLia.Data.Common;
using LorraLia.Data.Models;

namespace LorraLia.Data.Servers
{
    public static class MessageServer
    {
        /// <summary>
        /// Read once, when the class is first used, and reused by both calls.
        /// </summary>
        private static readonly string _url = SetConfig.Homeurl;

        /// <summary>
        /// 根据用户获取所有聊天信息
        /// </summary>
        public static IList<Message> GetByUserId(long userId)
        {
            var list = new List<Message>();
            IList<RestSharp.Parameter> parameters = new List<Parameter>();
            parameters.Add(new Parameter("userId", userId, ParameterType.QueryString));

            try
            {
                //调用webapi
                var json = HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.GetMessage, parameters, Method.GET);
                // Any st other than 0 leaves the list empty.
                if (json.st == 0)
                {
                    var messages = json.msg.list;
                    foreach (var item in messages)
                    {
                        // The date keeps only month and day, with no leading zeros, so year and
                        // time are lost. Picture URLs come from the numeric user ids; an id that
                        // cannot convert throws, and the catch returns only the items added so
                        // far.
                        list.Add(new Message()
                        {
                            Body = item.Body,

                            DateTime = Convert.ToDateTime(item.DateTime).ToString("M月d日"),
                            SessionId = item.SessionId,
                            UserId = item.UserId,
                            UserName = item.UserName,
                            PictureUrl = UrlExtension.UserHeader(Convert.ToInt64(item.UserId)),
                            ToUserId = item.ToUserId,
                            ToUserName = item.ToUserName,
                            ToPictureUrl = UrlExtension.UserHeader(Convert.ToInt64(item.ToUserId)),
                            MessagesId = item.MessagesId
                        });
                    }
                }
            }
            catch (Exception)
            {

            }
            return list;
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="userId">发送消息id</param>
        /// <param name="toUserId">接收消息id</param>
        /// <param name="body">内容</param>
        public static bool SendMessage(long userId, long toUserId, string body)
        {
            IList<RestSharp.Parameter> parameters = new List<Parameter>();
            parameters.Add(new Parameter("UserId", userId, ParameterType.QueryString));
            // The receiver is sent under the name ToUserIds, though only one id is passed.
            parameters.Add(new Parameter("ToUserIds", toUserId, ParameterType.QueryString));
            parameters.Add(new Parameter("Body", body, ParameterType.QueryString));

            try
            {
                //调用webapi
                var json = HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.SendMessage, parameters, Method.POST);
                // Other st codes and thrown exceptions both return false.
                if (json.st == 0)
                {
                    return true;
                }
            }
            catch (Exception)
            {

            }
            return false;
        }
    }
}
