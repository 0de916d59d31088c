/*
 * Fetches one page of a user's comments from a remote API and turns the returned dynamic JSON into
 * Comment objects. The single static method builds query-string parameters and calls
 * HttpRequestHelp.GetJsonDateByUrl against the configured base address. It then maps each entry of
 * msg.list, and errors yield an empty or partial list rather than an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LorraLia.Data.Models;
using LorraLia.Data.Common;
using LorraLia.Data.Enums;
using RestSharp;

namespace LorraLia.Data.Servers
{
    public static class CommentServer
    {
        #region Private Fields

        /// <summary>
        /// Api网址
        /// </summary>
        private static readonly string _url = SetConfig.Homeurl;
        #endregion Private Fields
        #region Public Methods

        //分页获取用户的评论（个人）
        public static IList<Comment> GetByUserId(long userId, int pageIndex, int pageSize)
        {
            List<Comment> comments = new List<Comment>();
            IList<Parameter> parameters = new List<Parameter>();
            parameters.Add(new Parameter("userId", userId, ParameterType.QueryString));
            parameters.Add(new Parameter("pageIndex", pageIndex, ParameterType.QueryString));
            parameters.Add(new Parameter("pageSize", pageSize, ParameterType.QueryString));

            try
            {
                var json = HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.GetMyAt, parameters, Method.GET);
                // Only a status st of 0 is read as success; any other value returns the empty
                // list.
                if (json.st == 0)
                {
                    dynamic jsondate = json.msg.list;

                    foreach (dynamic data in jsondate)
                    {
                        // ObjectId comes from the field matching TypeId: MicroblogId for
                        // Microblog, BlogId for BlogThread, PhtotId for Photo, and 0 otherwise.
                        // The date is reformatted as month and day, so March 5 becomes "3月5日".
                        comments.Add(new Comment
                        {
                            Body = data.Body,
                            DateTime = Convert.ToDateTime(data.DateTime).ToString("M月d日"),
                            UserId = data.UserId,
                            UserName = data.UserName,
                            ObjectBody = data.ObjectBody,
                            CommentId = data.CommenId,
                            TypeId = data.TypeId,
                            ObjectId = data.TypeId == (int)ApplicationType.Microblog ? data.MicroblogId : (data.TypeId == (int)ApplicationType.BlogThread ? data.BlogId : (data.TypeId == (int)ApplicationType.Photo ? data.PhtotId : 0))
                        });
                    }
                }
            }
            catch
            {
            }
            return comments;
        }
        #endregion Public Methods
    }
}
