/*
 * Fetches one page of a school's announcements from the remote API with a GET request and maps
 * each returned record into a GongGao. The query carries the school id, page size and page number.
 * Any failure yields the list built so far, often empty, instead of an exception.
 */
using LorraLia.Data.Common;
using LorraLia.Data.Models;
using RestSharp;
using System;
using System.Collections.Generic;

namespace LorraLia.Data.Servers
{
    /// <summary>
    /// 学校公告服务端
    /// </summary>
    public static class GongGaoServer
    {
        /// <summary>
        /// Read once when the class is first used, so later changes to SetConfig.ApiUrl are not
        /// picked up.
        /// </summary>
        private readonly static string _url = SetConfig.ApiUrl;
        /// <summary>
        /// 根据学校ID获取公告数据集
        /// </summary>
        /// <param name="schoolId">学校id</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageInde">页码</param>
        /// <returns></returns>
        public static IList<GongGao> GetBySchoolId(long schoolId, int pageSize = 5, int pageInde = 1)
        {
            List<GongGao> list = new List<GongGao>();
            IList<Parameter> parameters = new List<Parameter>();
            parameters.Add(new Parameter("schoolid", schoolId, ParameterType.QueryString));
            parameters.Add(new Parameter("pagesize", pageSize, ParameterType.QueryString));
            // The page number goes out under the name currpage; defaults request page 1 with 5
            // records.
            parameters.Add(new Parameter("currpage", pageInde, ParameterType.QueryString));
            try
            {
                var json = HttpRequestHelp.GetJsonDateByUrl(_url, SetConfig.GetGongGao, parameters, Method.GET);
                // A status of 0 counts as success; any other status leaves the list empty.
                if (json.st == 0)
                {
                    var data = json.msg;
                    foreach (var item in data)
                    {
                        // CreateTime holds only month and day in Chinese form without leading
                        // zeros, so the year and time are dropped.
                        list.Add(new GongGao
                        {
                            Id = (long)item.archiveid,
                            Title = item.Archivetitle,
                            CreateTime = Convert.ToDateTime(item.createtime).ToString("M月d日"),
                            UserId = (long)item.userid,
                            UserName = item.username,
                            SchoolUrl = item.schoolurl
                        });
                    }
                }
            }
            catch { }
            // Because every exception is swallowed, an error midway through the loop returns the
            // items already added.
            return list;
        }
    }

}
