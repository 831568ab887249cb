/*
 * Represents one statement line with its running balance, code, description and date.
 */
using System;
using System.Runtime.Serialization;

namespace IDXData.Contract.ProviderSubmit
{
    [DataContract(Namespace = Common.IDXCommonStrings.IDXNamespace)]
    public class Transaction
    {
        [DataMember(IsRequired = true)]
        public double Balance { get; set; }

        [DataMember(IsRequired = true)]
        public string Description { get; set; }

        /// <summary>
        /// Optional, so a missing PaidIn or PaidOut deserializes as 0.0 and a zero cannot be told
        /// apart from an absent value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double PaidIn { get; set; }

        [DataMember(IsRequired = false)]
        public double PaidOut { get; set; }

        [DataMember(IsRequired = true)]
        public string TransactionCode { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime TransactionDate { get; set; }
    }
}
