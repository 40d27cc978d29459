namespace XamDataChart.Contracts
{
    /// <summary>
    /// 枚举、描述集合
    /// </summary>
    /// <typeparam name="T">枚举</typeparam>
    public interface IValueDescriptionList<T> where T : struct
    {
    }
}
