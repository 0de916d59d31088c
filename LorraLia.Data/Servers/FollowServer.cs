/*
 * Fetches a user's follow groups, and the users that user follows, from a remote JSON service, and
 * maps each returned entry into a Category or Follow model. Both methods build a parameter list
 * and send a GET through HttpRequestHelp to a path under SetConfig.Homeurl. They read the entries
 * only when the reply's st field equals 0, and otherwise return an empty list. No exception leaves
 * either method.
 */
using System;
using System.Collections.Generic;
using LorraLia.Data.Common;
using LorraLia.Data.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace LorraLia.Data.Servers
{
    public class FollowServer
    {
        /// <summary>
        /// 获取分组
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<Category> GetFollowGroups(long userId)
        {
            List<Category> List = new List<Category>();
            var ParamList = new List<Parameter>();
            ParamList.Add(new Parameter("userId", userId, ParameterType.GetOrPost));
            try
            {
                dynamic Jarr = HttpRequestHelp.GetJsonDateByUrl(SetConfig.Homeurl, SetConfig.GetFollowGroups, ParamList, Method.GET);
                // A nonzero st skips mapping entirely, so the caller gets an empty list that looks
                // the same as a user with no groups.
                if (Jarr.st == 0)
                {
                    dynamic ArrDate = Jarr.msg.list;
                    foreach (var item in ArrDate)
                    {
                        var Category = new Category();
                        // Each field is copied from the dynamic item and converted at run time, so
                        // a value that cannot convert throws and ends the loop.
                        Category.CategoryId = item.CategoryId;
                        Category.ParentId = item.ParentId;
                        Category.OwnerId = item.OwnerId;
                        Category.TenantTypeId = item.TenantTypeId;
                        Category.CategoryName = item.CategoryName;
                        Category.Description = item.Description;
                        Category.DisplayOrder = item.DisplayOrder;
                        Category.Depth = item.Depth;
                        Category.ChildCount = item.ChildCount;
                        Category.ItemCount = item.ItemCount;
                        Category.FeaturedItemId = item.FeaturedItemId;
                        Category.DateCreated = item.DateCreated;
                        List.Add(Category);
                    }
                }
            }
            catch (Exception)
            {

            }
            // If an exception was thrown partway through the loop, the categories added before it
            // are still returned.
            return List;
        }

        /// <summary>
        /// 获取关注
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static List<Follow> GetFollowGroups(long userId, long? groupId=null, int pageIndex = 1, int pageSize = 20)
        {
            // Paging defaults to page 1 with 20 items, and groupId is added to the request even
            // when it is null.
            List<Follow> List = new List<Follow>();
            var ParamList = new List<Parameter>();
            ParamList.Add(new Parameter("userId", userId, ParameterType.GetOrPost));
            ParamList.Add(new Parameter("groupId", groupId, ParameterType.GetOrPost));
            ParamList.Add(new Parameter("pageIndex", pageIndex, ParameterType.GetOrPost));
            ParamList.Add(new Parameter("pageSize", pageSize, ParameterType.GetOrPost));
            try
            {
                dynamic Jarr = HttpRequestHelp.GetJsonDateByUrl(SetConfig.Homeurl, SetConfig.GetFollow, ParamList, Method.GET);
                if (Jarr.st == 0)
                {
                    dynamic ArrDate = Jarr.msg.list;
                    foreach (var item in ArrDate)
                    {
                        var Follow = new Follow();
                        Follow.Introduction = item.Introduction;
                        Follow.FollowsCount = item.FollowsCount;
                        // The picture URL is built from the user id rather than read from the
                        // reply, and the cast hands UserHeader a long taken from the dynamic
                        // value.
                        Follow.PictureUrl = UrlExtension.UserHeader((long)item.UserId);
                        Follow.Roles = item.Roles;
                        Follow.Schools = item.Schools;
                        Follow.Sex = item.Sex;
                        Follow.UserId = item.UserId;
                        Follow.UserName = item.UserName;
                        Follow.IsFollowed = item.IsFollowed;
                        Follow.IsOnline = item.IsOnline;
                        List.Add(Follow);
                    }
                }
            }
            catch (Exception)
            {

            }
            // As with the groups, an exception keeps the entries mapped before it.
            return List;
        }
    }
}
