// Stand-in for the SecureX WCF host's known-type interfaces; the host itself is not here.
namespace SecureX.WCF.KnownTypeInterfaces
{
    public interface IConsumerSubmitType
    {
    }

    public interface IProviderSubmitType
    {
    }
}
