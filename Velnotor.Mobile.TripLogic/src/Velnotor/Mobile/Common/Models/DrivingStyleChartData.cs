/*
 * Holds chart series for several time ranges. TimeRange picks one entry from each of the outer
 * key, value and label lists. The constructor copies only the outer sequences; the getters
 * enumerate the chosen inner sequence again on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velnotor.Mobile.Common.Models
{
    public class DrivingStyleChartData
    {
        /// <summary>
        /// Zero-based index into the outer lists: 1 selects the second series of each. A value
        /// outside any list makes the getters throw.
        /// </summary>
        public int TimeRange { get; set; }

        /// <summary>
        /// Each call returns a new list, so changing the result leaves the stored series untouched.
        /// </summary>
        public List<DateTime> Keys
        {
            get
            {
                return keys[TimeRange].ToList();
            }
        }

        public List<decimal> Values
        {
            get
            {
                return values[TimeRange].ToList();
            }
        }

        public List<string> Labels
        {
            get
            {
                return labels[TimeRange].ToList();
            }
        }

        private readonly List<IEnumerable<DateTime>> keys;
        private readonly List<IEnumerable<decimal>> values;
        private readonly List<IEnumerable<string>> labels;

        public DrivingStyleChartData(IEnumerable<IEnumerable<DateTime>> k, IEnumerable<IEnumerable<decimal>> v,
            IEnumerable<IEnumerable<string>> l)
        {
            keys = k.ToList();
            values = v.ToList();
            labels = l.ToList();
            TimeRange = 0;
        }
    }
}
