using System;

namespace LorraLia.Data.Motheds
{
    public static class TimeParser
    {
        /// <summary>
        /// 计算时间距今多久（刚刚、N分钟前、N小时前、N天前，更早则为日期）
        /// </summary>
        public static string DateDiff(DateTime time, DateTime now)
        {
            TimeSpan span = now - time;
            if (span.TotalMinutes < 1)
            {
                return "刚刚";
            }
            if (span.TotalHours < 1)
            {
                return (int)span.TotalMinutes + "分钟前";
            }
            if (span.TotalDays < 1)
            {
                return (int)span.TotalHours + "小时前";
            }
            if (span.TotalDays < 30)
            {
                return (int)span.TotalDays + "天前";
            }
            return time.ToString("yyyy年M月d日");
        }
    }
}
