/*
 * Holds one statement image as raw bytes, with its page count and size as the sender supplies
 * them.
 */
using System.Runtime.Serialization;

namespace IDXData.Contract.ProviderSubmit
{
    [DataContract(Namespace = Common.IDXCommonStrings.IDXNamespace)]
    public class StatementImage
    {
        [DataMember]
        public byte[] Image { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Size { get; set; }
    }
}
