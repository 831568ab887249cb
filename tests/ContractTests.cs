/*
 * Checks that both submit messages survive a write-and-read round trip through a serializer built
 * the same way as the example's, and that removing a required element makes reading fail. The
 * serializer and the sample messages are static and shared by every test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using IDXData.Contract.ConsumerSubmit;
using IDXData.Contract.ProviderSubmit;
using SecureX.WCF.KnownTypeInterfaces;
using Xunit;

namespace IDXData.Contract.Tests
{
    public class ContractTests
    {
        const string Ns = "http://IDX.Contract/V1";
        static readonly CompositionContainer Host = new CompositionContainer(new AssemblyCatalog(typeof(Entity).Assembly));
        /// <summary>
        /// Known types come only from what the catalog exports under either interface, so a message
        /// type missing from those exports cannot be read back through the object root.
        /// </summary>
        static readonly DataContractSerializer Serializer = new DataContractSerializer(typeof(object),
            Host.GetExportedValues<IConsumerSubmitType>().Concat<object>(Host.GetExportedValues<IProviderSubmitType>()).Select(e => e.GetType()));

        static readonly IDXConsumerSubmitMessage Consumer = new IDXConsumerSubmitMessage
        {
            AccountNumber = "1002", AccountType = "Cheque", DateTo = DateTime.Today, JointAccount = true,
            PhysicalEntities = new List<Entity>
            {
                new Entity { IdentificationNo = "7501", IdentificationType = IdentificationType.IDNumber, Name = "Ann" },
                new Entity { IdentificationNo = "P55", IdentificationType = IdentificationType.PassportNumber, Initials = "B" }
            }
        };

        static readonly IDXProviderSubmitMessage Provider = new IDXProviderSubmitMessage
        {
            Images = new List<StatementImage> { new StatementImage { Image = new byte[] { 37, 80 }, Pages = 2, Size = 2 } },
            Data = new List<StatementData> { new StatementData { DateTo = DateTime.Today, Transactions = new List<Transaction>
            {
                new Transaction { Balance = 90, Description = "Fee", PaidOut = 10, TransactionCode = "F" },
                new Transaction { Balance = 150, PaidIn = 60, TransactionDate = DateTime.Today }
            } } }
        };

        static XElement Write(object message)
        {
            var stream = new MemoryStream();
            Serializer.WriteObject(stream, message);
            // Rewinds the stream so XElement.Load parses from the start of what was just written.
            stream.Position = 0;
            return XElement.Load(stream);
        }

        static object Read(XElement xml) => Serializer.ReadObject(xml.CreateReader());

        [Fact]
        public void ConsumerSubmissionRoundTrips()
        {
            // Assert.Single fails on zero or several exports, so this pins the catalog to exactly
            // one consumer message type.
            Assert.IsType<IDXConsumerSubmitMessage>(Assert.Single(Host.GetExportedValues<IConsumerSubmitType>()));
            var xml = Write(Consumer);
            // Every element below the root, nested entities included, must be in the contract
            // namespace.
            Assert.All(xml.Descendants(), e => Assert.Equal(Ns, e.Name.NamespaceName));
            // Passing true makes the comparison strict, so the object read back may not carry
            // members the original lacks.
            Assert.Equivalent(Consumer, Read(xml), true);
        }

        [Fact]
        public void ProviderSubmissionRoundTrips()
        {
            Assert.IsType<IDXProviderSubmitMessage>(Assert.Single(Host.GetExportedValues<IProviderSubmitType>()));
            Assert.Equivalent(Provider, Read(Write(Provider)), true);
        }

        [Fact]
        public void MissingRequiredMembersAreRefused()
        {
            foreach (var (message, member) in new (object, string)[] { (Consumer, "AccountNumber"), (Provider, "Transactions") })
            {
                var xml = Write(message);
                // Matching on the qualified name removes the element wherever it appears, such as
                // inside every statement's data, and reading must then throw.
                xml.Descendants(XName.Get(member, Ns)).Remove();
                Assert.Throws<SerializationException>(() => Read(xml));
            }
        }
    }
}
