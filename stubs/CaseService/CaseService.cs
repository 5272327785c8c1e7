// Stand-in for the Case server, which can't be had here: keeps what it is sent in memory and answers from it.
namespace Velmetia.CaseServices {
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Cryptography;
    using System.ServiceModel;


    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CaseService : ICaseService {

        private readonly List<InformaciaOdUzivatelaType> messages = new List<InformaciaOdUzivatelaType>();
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly List<CaseElement> docs = new List<CaseElement>();
        private readonly Dictionary<string, TranslationElement[]> translations = new Dictionary<string, TranslationElement[]>();
        private readonly List<ChangeData> changes = new List<ChangeData>();
        private readonly Dictionary<string, string> customers = new Dictionary<string, string>();
        private readonly List<string> jsonDocuments = new List<string>();
        private int lastChangeId;

        public InformaciaOdUzivatelaType UlozInformaciuOdUzivatela(InformaciaOdUzivatelaType iou) {
            messages.Add(iou);
            return iou;
        }

        public InformaciaOdUzivatelaType[] VratInformacieZaslaneUzivatelom(string ico, int csUzivatela) => messages.Where(m => m.Ico == ico && m.CsUzivatela == csUzivatela).ToArray();

        public void AddAttachment(AttachmentData ad) => files[ad.Name] = ad.Content;

        public string HelloCase() => "Hello from Case service on " + Environment.MachineName;

        public void VyvolajChybu() => throw new FaultException("VyvolajChybu");

        public string GetVersion() => typeof(CaseService).Assembly.GetName().Version.ToString();

        public void UploadDoc(CaseElement element) => docs.Add(element);

        public Dictionary<string, CaseElement[]> DownloadClassDoc(int ct) => docs.Where(d => d.Ct == ct).GroupBy(d => d.ClassName).ToDictionary(g => g.Key, g => g.ToArray());

        public string[] GetSettings() {
            var settings = ConfigurationManager.AppSettings;
            return settings.AllKeys.Select(k => k + "=" + settings[k]).ToArray();
        }

        public TranslationElement[] DownloadTranslations(int ct, int cp, int langid) => translations.TryGetValue(ct + "/" + cp + "/" + langid, out var elements) ? elements : new TranslationElement[0];

        public void UploadTranslations(int ct, int cp, int langid, TranslationElement[] elements) => translations[ct + "/" + cp + "/" + langid] = elements;

        public CustomerRequestData CustomerRequest(CustomerRequestData cr) {
            customers[cr.Ico] = cr.Name;
            return cr;
        }

        public Stream DownloadUpdate(DownloadUpdateRequest req) => Open(req.Name);

        public Stream DownloadStream(DownloadStreamRequest req) => Open(req.Name);

        public AuthorizeData Authorize(AuthorizeData input) => throw new FaultException("Not licensed");

        public UData UploadUData(UData data) => data;

        public ChangeData InsertChange(ChangeData data) {
            data.Id = ++lastChangeId;
            changes.Add(data);
            return data;
        }

        public void UpdateChange(ChangeData data) => changes[changes.FindIndex(c => c.Id == data.Id)] = data;

        public void DeleteChange(int id) => changes.RemoveAll(c => c.Id == id);

        public ChangeData[] GetChanges(int lastCount, int release) => changes.Where(c => c.Release == release).OrderByDescending(c => c.Id).Take(lastCount).ToArray();

        public KeyValuePair[] GetCustomers() => customers.Select(c => new KeyValuePair { Key = c.Key, Value = c.Value }).ToArray();

        public DownloadFileData DownloadFile(string sourceName, bool isRelease, string folder, CUItem fileItem) => new DownloadFileData { Content = files[fileItem.Name] };

        public byte[] GetClientChanges(byte[] clientUpdatesContent) {
            var serializer = new DataContractSerializer(typeof(ClientUpdatesContent));
            var content = (ClientUpdatesContent)serializer.ReadObject(new MemoryStream(clientUpdatesContent));
            foreach (var item in content.Items) {
                item.Operation = files.ContainsKey(item.Name) ? CUOperationType.Update : CUOperationType.Delete;
            }
            var result = new MemoryStream();
            serializer.WriteObject(result, content);
            return result.ToArray();
        }

        public byte[] GetVelmetiaExe(string hash, bool isRelease, string sourceName) => files.TryGetValue(sourceName, out var content) && Hash(content) != hash ? content : null;

        public void Dummy(ClientUpdatesContent cuc) {
        }

        public void UploadScript(string id, string sql, string caseSql) => Console.WriteLine(id + ": " + sql + " / " + caseSql);

        public CustomerRequestData2 GetUpdates2(CustomerRequestData2 request) => request;

        public Stream DownloadUpdates2FileItem(FileItem2 fileItem) => Open(fileItem.Name);

        public ValidModules GetValidModules(string ico, bool isRelease) => throw new FaultException("Not licensed");

        public ClientFileInfo[] GetFileHashes(ClientFileInfo[] lst, bool isRelease) {
            foreach (var cfi in lst) {
                cfi.Hash = files.TryGetValue(cfi.Name, out var content) ? Hash(content) : null;
            }
            return lst;
        }

        public CustomerRequestData2 CustomerRequest2(CustomerRequestData2 cr) {
            customers[cr.Ico] = cr.Name;
            return cr;
        }

        public Stream DownloadFileStream(string ico, ClientFileInfo cfi, bool isRelease) => Open(cfi.Name);

        public Stream DownloadUpdate2(DownloadUpdateRequest req) => Open(req.Name);

        public int SendJsonData(string id, string json) {
            jsonDocuments.Add(json);
            return jsonDocuments.Count;
        }

        private Stream Open(string name) => new MemoryStream(files[name]);

        private static string Hash(byte[] content) {
            using (var md5 = MD5.Create()) {
                return BitConverter.ToString(md5.ComputeHash(content)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
