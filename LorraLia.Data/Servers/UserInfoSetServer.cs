/*
 * Wraps three user-profile web calls against one base URL: fetching a profile, saving edited
 * fields, and uploading an avatar file. Each method builds query-string parameters, passes them
 * with an endpoint path from SetConfig to HttpRequestHelp, and swallows any exception, returning
 * null or false instead.
 */
using System;
using System.Collections.Generic;
using LorraLia.Data.Common;
using LorraLia.Data.Models;
using RestSharp;

namespace LorraLia.Data.Servers
{
    public static class UserInfoSetServer
    {
        /// <summary>
        /// Static readonly, so it is read once when the class is initialised; a later change to
        /// SetConfig.Homeurl does not reach these calls.
        /// </summary>
        private readonly static string _url = SetConfig.Homeurl;

        /// <summary>
        /// 获得个人信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static UserInfoSet GetByUserId(long userId, string token = "")
        {
            IList<Parameter> param = new List<Parameter>()
            {
                new Parameter("userId", userId, ParameterType.QueryString),
                new Parameter("toKen", token, ParameterType.QueryString)
            };
            try
            {
                var info = HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.GetUserInfo, param, Method.GET);
                // A status of zero means success; any other status falls through to the null
                // return, the same result as an exception.
                if (info.st == 0)
                {
                    var msg = info.msg.list;
                    // Convert.ToDateTime throws on a birthday it cannot parse, and the catch below
                    // turns that into a null result rather than a partial model.
                    var model = new UserInfoSet()
                    {
                        Birthday = Convert.ToDateTime(msg.Birthday),
                        Gender = msg.Sex,
                        Introduction = msg.Introduction,
                        NickName = msg.NickName,
                        NowAreaCode = msg.NowAreaCode,
                        TrueName = msg.TrueName,
                        UserId = msg.UserId,
                        School = msg.School
                    };
                    return model;
                }
            }
            catch
            { }
            return null;
        }

        /// <summary>
        /// 编辑个人资料
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool SetUserInfo(UserInfoSet model)
        {
            // Only these four fields are sent; other properties of the model, such as NickName or
            // School, are not part of this request.
            IList<Parameter> param = new List<Parameter>()
            {
                new Parameter("UserId", model.UserId, ParameterType.QueryString),
                new Parameter("Gender", model.Gender, ParameterType.QueryString),
                new Parameter("Birthday", model.Birthday, ParameterType.QueryString),
                new Parameter("Introduction", model.Introduction, ParameterType.QueryString)
            };
            try
            {
                var info = HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.PostUserProfile, param, Method.POST);
                // Only the success flag is returned; the server's message is dropped.
                return info.st == 0;
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// 设置头像
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static object SetHeader(long userId, string fileName)
        {
            IList<Parameter> param = new List<Parameter>()
            {
                new Parameter("UserId", userId, ParameterType.QueryString)
            };
            try
            {
                // The raw response is returned without checking its status, unlike the other two
                // methods.
                var info = HttpRequestHelp.PostFile(_url, SetConfig.ChangeUserHeader, param, fileName, Method.POST);
                return info;
            }
            catch
            { }
            return null;
        }
    }
}
