/*
 * Describes one identified person or legal body in a consumer submission, along with the kinds of
 * identification it can carry.
 */
using System.Runtime.Serialization;

namespace IDXData.Contract.ConsumerSubmit
{
    [DataContract(Namespace = Common.IDXCommonStrings.IDXNamespace)]
    public class Entity
    {
        [DataMember(IsRequired = true)]
        public string IdentificationNo { get; set; }

        /// <summary>
        /// Required, so deserialization fails without it; the enum is sent as its member name, for
        /// example PassportNumber.
        /// </summary>
        [DataMember(IsRequired = true)]
        public IdentificationType IdentificationType { get; set; }

        [DataMember]
        public string Initials { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    [DataContract(Namespace = Common.IDXCommonStrings.IDXNamespace)]
    public enum IdentificationType
    {
        [EnumMember]
        IDNumber,

        [EnumMember]
        PassportNumber,

        [EnumMember]
        LegalEntityNumber
    }
}
