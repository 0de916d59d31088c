/*
 * Fetches one page of site activity from a remote JSON endpoint and turns each entry into an
 * Activity with a label, links and a relative time. The query parameters go to HttpRequestHelp
 * with the configured base URL and path. The result is read dynamically through st and msg.list.
 * Any exception is swallowed, so callers get an empty list or the entries built before the
 * failure.
 */
using LorraLia.Data;
using LorraLia.Data.Models;
using System;
using System.Collections.Generic;
using LorraLia.Data.Common;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RestSharp;
using Newtonsoft.Json;
using System.Web;
using LorraLia.Data.Motheds;
using LorraLia.Data.Servers;

namespace LorraLia.Data.Servers
{
  public  class ActivityServer
    {
      /// <summary>
      /// 获取动态信息
      /// </summary>
      /// <param name="typeId">0"全部"、1"微博"、2"日志"</param>
      /// <returns></returns>
      public static List<Activity> GetSiteActivity(int? typeId = 0, int pageSize = 20, int pageIndex = 1)
      {
          List<Activity> list = new List<Activity>();
          IList<Parameter> parms = new List<Parameter>();
          parms.Add(new Parameter("typeId", typeId, ParameterType.QueryString));
          parms.Add(new Parameter("pageSize", pageSize, ParameterType.QueryString));
          parms.Add(new Parameter("pageIndex", pageIndex, ParameterType.QueryString));
          try
          {
              var jdata = HttpRequestHelp.GetJsonDateByUrl(SetConfig.Homeurl, SetConfig.GetSiteActivity, parms, Method.GET);
              // Only st equal to 0 counts as success; any other status returns the empty list.
              if (jdata.st == 0)
              {
                  var datas = jdata.msg.list;
                  foreach (var item in datas)
                  {
                      // The user id is cast once and reused for the avatar, home and per-type
                      // source URLs.
                      long uid = (long)item.UserId;
                      Activity act = new Activity();
                      act.Body = item.Body;
                      act.DateTime = item.DateTime;
                      act.UserId = item.UserId;
                      act.UserName = item.UserName;
                      act.PictureUrl = UrlExtension.UserHeader(uid);
                      act.ActivityId = item.ActivityId;
                      act.Type = item.TypeId;
                      act.UserHomeUrl = UrlExtension.UserHome(uid);
                      string url = null;
                      string msg = null;
                      // Types other than 1, 2 and 3 leave ActivityType and SourceUrl null; for
                      // example, type 2 with BlogId 5 links to that user's blog post 5.
                      switch (act.Type.ToString())
                      {
                          case "1":
                              msg = "发布了微博";
                              url = UrlExtension.UserHome(uid);
                              break;
                          case "2":
                              msg = "发布了日志";
                              url = UrlExtension.BlogUrl(uid, (long)item.BlogId);
                              break;
                          case "3":
                              msg = "上传了照片";
                              url = UrlExtension.AlbumUrl(uid, (long)item.AlbumId);
                              break;
                      }
                      act.ActivityType = msg;
                      act.SourceUrl = url;
                      // The timestamp is formatted as a string and parsed again; if parsing fails,
                      // the loop ends and the earlier entries are still returned.
                      act.DateDiff = TimeParser.DateDiff(DateTime.Parse(item.DateTime.ToString()), DateTime.Now);
                      list.Add(act);
                  }
              }
          }
          catch
          { }
          return list;
      }
    }
}
