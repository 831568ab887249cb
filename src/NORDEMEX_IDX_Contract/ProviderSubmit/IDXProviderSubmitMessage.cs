/*
 * Carries a provider submission for one account, with statement page images and parsed statement
 * periods, and is exported through MEF as an IProviderSubmitType. Every member is optional, so any
 * of them may arrive null.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using SecureX.WCF.KnownTypeInterfaces;

namespace IDXData.Contract.ProviderSubmit
{
    [DataContract(Namespace = Common.IDXCommonStrings.IDXNamespace)]
    [Export(typeof(IProviderSubmitType))]
    public class IDXProviderSubmitMessage : IProviderSubmitType
    {
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AccountType { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public List<StatementImage> Images { get; set; }

        [DataMember]
        public List<StatementData> Data { get; set; }
    }
}
