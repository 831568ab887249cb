/*
 * Defines the consumer request that names an account, a date window and the account's holders. It
 * is exported through MEF as an IConsumerSubmitType, so an importer can find it without
 * referencing this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using SecureX.WCF.KnownTypeInterfaces;

namespace IDXData.Contract.ConsumerSubmit
{
    [Serializable]
    [DataContract(Namespace = Common.IDXCommonStrings.IDXNamespace)]
    [Export(typeof(IConsumerSubmitType))]
    public class IDXConsumerSubmitMessage : IConsumerSubmitType
    {
        [DataMember(IsRequired = true)]
        public string AccountNumber { get; set; }

        [DataMember]
        public string BranchCode { get; set; }

        [DataMember(IsRequired = true)]
        public string AccountType { get; set; }

        /// <summary>
        /// Required like DateTo, so a missing element makes deserialization throw.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime DateFrom { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime DateTo { get; set; }

        [DataMember(IsRequired = true)]
        public bool JointAccount { get; set; }

        /// <summary>
        /// Optional; if it is absent, the list is left null after deserialization rather than
        /// empty.
        /// </summary>
        [DataMember]
        public List<Entity> PhysicalEntities { get; set; }

        [DataMember]
        public string CellphoneNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }
    }
}
