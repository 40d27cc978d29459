using System.Runtime.Serialization;

namespace XamDataChart.Models
{
    /// <summary>
    /// 时间单位枚举
    /// </summary>
    public enum IntervalUnit
    {
        /// <summary>
        /// 秒
        /// </summary>
        [EnumMember]
        Second,

        /// <summary>
        /// 分钟
        /// </summary>
        [EnumMember]
        Minute,

        /// <summary>
        /// 小时
        /// </summary>
        [EnumMember]
        Hour,

        /// <summary>
        /// 天
        /// </summary>
        [EnumMember]
        Day,

        /// <summary>
        /// 周
        /// </summary>
        [EnumMember]
        Week,

        /// <summary>
        /// 月
        /// </summary>
        [EnumMember]
        Month,

        /// <summary>
        /// 季度
        /// </summary>
        [EnumMember]
        Quarter,

        /// <summary>
        /// 年
        /// </summary>
        [EnumMember]
        Year,
    }
}
