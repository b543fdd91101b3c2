/*
 * Reports changed values of one financial index version; helper methods append removed dates and
 * changed months without repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brirelia.Finance.Application.IntegrationEvents.FinancialIndex
{
    public class FinancialIndexValuesChangedIntegrationEvent
    {        
        public string Id { get; set; }
        public DateTime Version { get; set; }
        public List<IndexValue> Values { get; set; } = new List<IndexValue>();
        public List<DateTime> RemovedValues { get; set; } = new List<DateTime>();
        public List<DateTime> MonthsChanged { get; set; } = new List<DateTime>();

        public void AddRemovedDate(DateTime dateTime)
        {
            // Uses exact DateTime equality, so a date with a time part differs from the same day
            // at midnight.
            if (!RemovedValues.Any(x => x == dateTime))
            {
                RemovedValues.Add(dateTime);
            }
        }

        public void AddMonthsChanged(DateTime dateTime)
        {
            // A date already present as a Reference in Values is skipped, so fill Values first;
            // for example, with a value at month M, AddMonthsChanged(M) adds nothing.
            if(!MonthsChanged.Any(x => x == dateTime) && !Values.Any(x => x.Reference == dateTime))
            {
                MonthsChanged.Add(dateTime);
            }
        }
    }

    public class IndexValue
    {
        public DateTime Reference { get; set; }
        public decimal Value { get; set; }
    }
}
