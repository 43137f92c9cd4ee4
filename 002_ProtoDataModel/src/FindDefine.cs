/*
 * Static time spans, loop counts derived from them, and series label strings shared across the
 * model.
 */
using System;

namespace ProtoDataModel
{
    public class FindDefine
    {
        public static readonly TimeSpan    Term_5Minutes = new TimeSpan(0, 5, 0);
        public static readonly TimeSpan    Term_Day = new TimeSpan(1, 0, 0, 0);
        public static readonly TimeSpan    Term_Hour = new TimeSpan(1, 0, 0);

        /// <summary>
        /// Static initializers run in textual order, so Term_5Minutes is already set when this
        /// reads it: 60 / 5 * 24 gives 288 five-minute slots per day.
        /// </summary>
        public static readonly int Roop_Day_Hours = 24, Roop_Day_5Minutes = 60/Term_5Minutes.Minutes*24, Roop_Month = 30;

        public static string strSeries_Day = "최대 동접 유저";
        public static string strSeries_Month = "일일 접속 유저";
        public static string strSeries_NewUser = "신규 접속 유저";
        public static string strSeries_BillingMonth = "한달 결제 그래프";
        public static string strSeries_BillingDay = "하루 결제 그래프";
    }
}
