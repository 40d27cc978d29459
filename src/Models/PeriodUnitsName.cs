/*
 * Supplies the interval units offered for choice: Month, Year and Day, in that order, each paired
 * with its enum name as description. The entries are built once into a static collection on first
 * construction, and each new instance copies them, so every instance holds the same three objects.
 * The description texts equal the unit strings that the BorrowModel IntervalUnit setter
 * recognises.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace XamDataChart.Models
{
    /// <summary>
    /// 间隔单位枚举描述集合
    /// </summary>
    public class PeriodUnitsName : List<ValueDescription<IntervalUnit>>
    {
        /// <summary>
        /// Filled lazily by SetupEnum and then shared; later constructions reuse these entries
        /// rather than creating new ones.
        /// </summary>
        internal static ObservableCollection<ValueDescription<IntervalUnit>> Items;

        /// <summary>
        /// 构造
        /// </summary>
        public PeriodUnitsName()
        {
            this.AddRange(SetupEnum());
        }

        private static IEnumerable<ValueDescription<IntervalUnit>> SetupEnum()
        {
            if (Items == null)
            {
                Items = new ObservableCollection<ValueDescription<IntervalUnit>>();
                Items.Add(new ValueDescription<IntervalUnit>(IntervalUnit.Month, IntervalUnit.Month.ToString()));
                Items.Add(new ValueDescription<IntervalUnit>(IntervalUnit.Year, IntervalUnit.Year.ToString()));
                Items.Add(new ValueDescription<IntervalUnit>(IntervalUnit.Day, IntervalUnit.Day.ToString()));
            }
            return Items;
        }
    }

    /// <summary>
    /// 枚举、描述
    /// </summary>
    /// <typeparam name="T">枚举</typeparam>
    public class ValueDescription<T> where T : struct
    {
        /// <summary>
        /// 值
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Leaves Value at the type's default and Description null.
        /// </summary>
        public ValueDescription()
        {
        }

        public ValueDescription(T value, string description)
        {
            Value = value;
            Description = description;
        }

        /// <summary>
        /// Anything that displays the item through ToString shows the description, e.g. "Month",
        /// rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>
    /// ValueDescriptionList
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ValueDescriptionList<T> : List<ValueDescription<T>>, Contracts.IValueDescriptionList<T> where T : struct
    {
    }
}
