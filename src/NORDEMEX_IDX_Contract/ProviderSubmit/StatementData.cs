/*
 * Groups the transactions of one statement period between DateFrom and DateTo; all three members
 * must be present for deserialization to succeed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IDXData.Contract.ProviderSubmit
{
    [DataContract(Namespace = Common.IDXCommonStrings.IDXNamespace)]
    public class StatementData
    {
        [DataMember(IsRequired = true)]
        public DateTime DateFrom { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime DateTo { get; set; }

        [DataMember(IsRequired = true)]
        public List<Transaction> Transactions { get; set; }
    }
}
