/*
 * Batches updated Icms rate records, each pairing old and new start date, end date and aliquot
 * with state, activity type, flags and payment timing ids.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Finance.Application.IntegrationEvents.Icms
{
    public class IcmsUpdatedIntegrationEvent
    {
        /// <summary>
        /// Starts empty; one message can carry any number of records.
        /// </summary>
        public List<IcmsUpdatedData> Data { get; set; } = new List<IcmsUpdatedData>();
    }

    public class IcmsUpdatedData
    {
        public String Id { get; set; }
        public DateTime OldStartDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime OldEndDate { get; set; }
        public DateTime EndDate { get; set; }
        public int StateId { get; set; }
        public string State { get; set; }
        public decimal OldAliquot { get; set; }
        public decimal Aliquot { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; is the same type as int?, so the activity type may be absent.
        /// </summary>
        public Nullable<int> ActivityTypeId { get; set; }
        public string ActivietyType { get; set; }
        public bool IsTributeSubstitution { get; set; }
        public bool Devec { get; set; }
        public int PaymentPeriodTypeId { get; set; }
        public int ExpirationTypeId { get; set; }
        public int DueDay { get; set; }
    }

}
