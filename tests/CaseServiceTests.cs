/*
 * Each test opens a ServiceHost on one fixed local HTTP address and calls it over
 * BasicHttpBinding, so every argument and result crosses WCF serialization both ways. xUnit builds
 * a new class instance for each test, so every test starts from an empty service. Dispose must
 * free the port before the next test opens it.
 */
namespace Velmetia.CaseServices.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Xunit;

    // Each test calls a new in-process stand-in through ChannelFactory<ICaseService>, as a caller does.
    public class CaseServiceTests : IDisposable {

        private const string Address = "http://127.0.0.1:8734/CaseService";
        /// <summary>
        /// Passing an instance makes this one object serve every call, so what one call saves
        /// within a test is visible to the next call.
        /// </summary>
        private readonly ServiceHost host = new ServiceHost(new CaseService());
        private readonly ChannelFactory<ICaseService> factory = new ChannelFactory<ICaseService>(new BasicHttpBinding(), Address);
        private readonly ICaseService service;

        public CaseServiceTests() {
            host.AddServiceEndpoint(typeof(ICaseService), new BasicHttpBinding(), Address);
            host.Open();
            service = factory.CreateChannel();
        }

        public void Dispose() {
            // Abort drops the client side at once without a graceful close, and host.Close then
            // releases the fixed port for the next test.
            factory.Abort();
            host.Close();
        }

        [Fact]
        public void ServiceCheckAnswers() {
            Assert.Contains(Environment.MachineName, service.HelloCase());
            Assert.Equal("1.0.0.0", service.GetVersion());
            Assert.NotNull(service.GetSettings());
        }

        [Fact]
        public void ErrorReachesCallerAsFault() => Assert.Throws<FaultException>(() => service.VyvolajChybu());

        [Fact]
        public void UserMessagesAreReadBackPerUser() {
            service.UlozInformaciuOdUzivatela(new InformaciaOdUzivatelaType { Ico = "1", CsUzivatela = 7, Text = "a" });
            service.UlozInformaciuOdUzivatela(new InformaciaOdUzivatelaType { Ico = "1", CsUzivatela = 8, Text = "b" });
            // The second message has the same ICO but user number 8, so Single fails unless the
            // lookup filters on both fields.
            Assert.Equal("a", service.VratInformacieZaslaneUzivatelom("1", 7).Single().Text);
        }

        [Fact]
        public void FilesAreDownloadedAndHashed() {
            var content = new byte[] { 97, 98, 99 };
            service.AddAttachment(new AttachmentData { Name = "f", Content = content });
            Assert.All(new[] { service.DownloadStream(new DownloadStreamRequest { Name = "f" }),
                    service.DownloadUpdate(new DownloadUpdateRequest { Name = "f" }), service.DownloadUpdate2(new DownloadUpdateRequest { Name = "f" }),
                    service.DownloadUpdates2FileItem(new FileItem2 { Name = "f" }), service.DownloadFileStream("1", new ClientFileInfo { Name = "f" }, true) },
                stream => Assert.Equal("abc", new StreamReader(stream).ReadToEnd()));
            Assert.Equal(content, service.DownloadFile("f", true, "", new CUItem { Name = "f" }).Content);
            var hashes = service.GetFileHashes(new[] { new ClientFileInfo { Name = "f" }, new ClientFileInfo { Name = "g" } }, true);
            // g was never added, so its hash comes back null, while f gets the 32-character
            // lowercase hex digest expected for its three bytes.
            Assert.Equal(new[] { "900150983cd24fb0d6963f7d28e17f72", null }, hashes.Select(h => h.Hash));
            // f's current hash gets null, and a different hash ("old") gets the full content back.
            Assert.Null(service.GetVelmetiaExe(hashes[0].Hash, true, "f"));
            Assert.Equal(content, service.GetVelmetiaExe("old", true, "f"));
        }

        [Fact]
        public void ClassDocIsGroupedByClassName() {
            service.UploadDoc(new CaseElement { Ct = 1, ClassName = "A", Text = "a" });
            service.UploadDoc(new CaseElement { Ct = 2, ClassName = "B", Text = "b" });
            // The indexer throws if no group A came back for 1, and Single requires exactly one
            // element in that group.
            Assert.Equal("a", service.DownloadClassDoc(1)["A"].Single().Text);
        }

        [Fact]
        public void TranslationsAreReadBack() {
            service.UploadTranslations(1, 2, 3, new[] { new TranslationElement { Key = "k", Text = "t" } });
            Assert.Equal("t", service.DownloadTranslations(1, 2, 3).Single().Text);
        }

        [Fact]
        public void ChangeLogKeepsNewestOfRelease() {
            var first = service.InsertChange(new ChangeData { Release = 1, Text = "a" });
            var second = service.InsertChange(new ChangeData { Release = 1, Text = "b" });
            service.InsertChange(new ChangeData { Release = 2, Text = "c" });
            service.UpdateChange(new ChangeData { Id = second.Id, Release = 1, Text = "b2" });
            service.DeleteChange(first.Id);
            // Release 1 holds first and second; second is replaced by b2, first is deleted and c
            // belongs to release 2, so asking for up to five changes of release 1 leaves only b2.
            Assert.Equal("b2", service.GetChanges(5, 1).Single().Text);
        }

        [Fact]
        public void CustomersAreRecorded() {
            service.CustomerRequest(new CustomerRequestData { Ico = "1", Name = "A" });
            service.CustomerRequest2(new CustomerRequestData2 { Ico = "2", Name = "B" });
            // Sorted before comparing so the check does not depend on GetCustomers' order, and
            // both request kinds must land in the same customer list.
            Assert.Equal(new[] { "1=A", "2=B" }, service.GetCustomers().Select(c => c.Key + "=" + c.Value).OrderBy(s => s));
        }

        [Fact]
        public void ClientChangesMarkUpdatesAndDeletes() {
            service.AddAttachment(new AttachmentData { Name = "f", Content = new byte[] { 1 } });
            var serializer = new DataContractSerializer(typeof(ClientUpdatesContent));
            var written = new MemoryStream();
            serializer.WriteObject(written, new ClientUpdatesContent { Items = new[] { new CUItem { Name = "f", Type = CUItemType.Script }, new CUItem { Name = "g" } } });
            var items = ((ClientUpdatesContent)serializer.ReadObject(new MemoryStream(service.GetClientChanges(written.ToArray())))).Items;
            Assert.Equal(CUItemType.Script, items[0].Type);
            // f was added at the start of this test, so it comes back as Update, while g never
            // was, so it comes back as Delete.
            Assert.Equal(new[] { CUOperationType.Update, CUOperationType.Delete }, items.Select(i => i.Operation).ToArray());
        }

        [Fact]
        public void LicenceCallsAreRefused() {
            Assert.Throws<FaultException>(() => service.Authorize(new AuthorizeData()));
            Assert.Throws<FaultException>(() => service.GetValidModules("1", true));
        }

        [Fact]
        public void UploadsAnswer() {
            Assert.NotNull(service.UploadUData(new UData()));
            service.UploadScript("1", "select 1", "select 2");
            // Expects 1 because the service is new for this test and this is its first JSON
            // document.
            Assert.Equal(1, service.SendJsonData("1", "{}"));
        }
    }
}
