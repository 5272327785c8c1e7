/*
 * Saves one message for a user through the Case service, then prints every message the service
 * returns for that ICO and user number. Before that it prints the service's greeting and version.
 */
namespace Velmetia.CaseServices {
    using System;
    using System.ServiceModel;


    public static class Program {

        // Example ICO USER-NUMBER TEXT: saves a user's message and prints all of that user's messages.
        public static void Main(string[] args) {
            var factory = new ChannelFactory<ICaseService>("CaseService");
            var service = factory.CreateChannel();
            Console.WriteLine(service.HelloCase());
            Console.WriteLine("Version " + service.GetVersion());
            // Fewer than three arguments throw IndexOutOfRangeException, and a non-numeric user
            // number makes int.Parse throw FormatException.
            var ico = args[0];
            var csUzivatela = int.Parse(args[1]);
            service.UlozInformaciuOdUzivatela(new InformaciaOdUzivatelaType { Ico = ico, CsUzivatela = csUzivatela, Text = args[2] });
            foreach (var iou in service.VratInformacieZaslaneUzivatelom(ico, csUzivatela)) {
                Console.WriteLine(iou.Ico + "/" + iou.CsUzivatela + ": " + iou.Text);
            }
            factory.Close();
        }
    }
}
