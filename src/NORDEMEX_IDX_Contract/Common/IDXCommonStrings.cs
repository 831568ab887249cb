/*
 * Holds the XML namespace that every data contract here serializes under.
 */
namespace IDXData.Contract.Common
{
    public class IDXCommonStrings
    {
        public const string IDXNamespace = "http://IDX.Contract/V1";
    }
}
