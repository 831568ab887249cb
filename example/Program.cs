/*
 * Reads one XML message from the file named by the first argument and writes it back, indented, to
 * the console. A MEF container scans the assembly holding IDXCommonStrings for exports of the two
 * submit interfaces. Their runtime types become the serializer's known types, so that an object
 * root can resolve to any of them.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using IDXData.Contract.Common;
using SecureX.WCF.KnownTypeInterfaces;

namespace IDXData.Contract.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var host = new CompositionContainer(new AssemblyCatalog(typeof(IDXCommonStrings).Assembly));
            var serializer = new DataContractSerializer(typeof(object),
                host.GetExportedValues<IConsumerSubmitType>().Concat<object>(host.GetExportedValues<IProviderSubmitType>()).Select(e => e.GetType()));
            object message;
            try
            {
                using (var reader = XmlReader.Create(args[0]))
                {
                    message = serializer.ReadObject(reader);
                }
            }
            catch (SerializationException e)
            {
                Console.WriteLine(e.Message);
                // A message that fails to deserialize is reported and gives exit code 1, while
                // success returns 0.
                return 1;
            }
            Console.WriteLine("Received " + message.GetType().Name);
            using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, message);
            }
            Console.WriteLine();
            return 0;
        }
    }
}
