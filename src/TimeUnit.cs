using System.Runtime.Serialization;

namespace XamDataChart
{
    /// <summary>
    /// Period Unit: Second, Minute, Hour, Day, Week, Month, Quarter, Year
    /// </summary>
    [DataContract]
    public enum TimeUnit
    {
        /// <summary>
        /// second
        /// </summary>
        [EnumMember]
        Second,

        /// <summary>
        /// minute
        /// </summary>
        [EnumMember]
        Minute,

        /// <summary>
        /// hour
        /// </summary>
        [EnumMember]
        Hour,

        /// <summary>
        /// day
        /// </summary>
        [EnumMember]
        Day,

        /// <summary>
        /// week
        /// </summary>
        [EnumMember]
        Week,

        /// <summary>
        /// month
        /// </summary>
        [EnumMember]
        Month,

        /// <summary>
        /// quarter
        /// </summary>
        [EnumMember]
        Quarter,

        /// <summary>
        /// year
        /// </summary>
        [EnumMember]
        Year,
    }
}
