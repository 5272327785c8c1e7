namespace Velmetia.CaseServices {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUItemType", Namespace="http://schemas.datacontract.org/2004/07/CaseServices")]
    public enum CUItemType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KlientDll = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Image = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PBLReport = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NextReport = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NextReportBackground = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportNested = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Script = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUOperationType", Namespace="http://schemas.datacontract.org/2004/07/CaseServices")]
    public enum CUOperationType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 4,
    }
}
namespace Velmetia.CaseServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CaseServices.ICaseService")]
    public interface ICaseService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/UlozInformaciuOdUzivatela", ReplyAction="http://tempuri.org/ICaseService/UlozInformaciuOdUzivatelaResponse")]
        InformaciaOdUzivatelaType UlozInformaciuOdUzivatela(InformaciaOdUzivatelaType iou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/VratInformacieZaslaneUzivatelom", ReplyAction="http://tempuri.org/ICaseService/VratInformacieZaslaneUzivatelomResponse")]
        InformaciaOdUzivatelaType[] VratInformacieZaslaneUzivatelom(string ico, int csUzivatela);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/AddAttachment", ReplyAction="http://tempuri.org/ICaseService/AddAttachmentResponse")]
        void AddAttachment(AttachmentData ad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/HelloCase", ReplyAction="http://tempuri.org/ICaseService/HelloCaseResponse")]
        string HelloCase();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/VyvolajChybu", ReplyAction="http://tempuri.org/ICaseService/VyvolajChybuResponse")]
        void VyvolajChybu();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetVersion", ReplyAction="http://tempuri.org/ICaseService/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/UploadDoc", ReplyAction="http://tempuri.org/ICaseService/UploadDocResponse")]
        void UploadDoc(CaseElement element);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadClassDoc", ReplyAction="http://tempuri.org/ICaseService/DownloadClassDocResponse")]
        System.Collections.Generic.Dictionary<string, CaseElement[]> DownloadClassDoc(int ct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetSettings", ReplyAction="http://tempuri.org/ICaseService/GetSettingsResponse")]
        string[] GetSettings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadTranslations", ReplyAction="http://tempuri.org/ICaseService/DownloadTranslationsResponse")]
        TranslationElement[] DownloadTranslations(int ct, int cp, int langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/UploadTranslations", ReplyAction="http://tempuri.org/ICaseService/UploadTranslationsResponse")]
        void UploadTranslations(int ct, int cp, int langid, TranslationElement[] elements);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/CustomerRequest", ReplyAction="http://tempuri.org/ICaseService/CustomerRequestResponse")]
        CustomerRequestData CustomerRequest(CustomerRequestData cr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadUpdate", ReplyAction="http://tempuri.org/ICaseService/DownloadUpdateResponse")]
        System.IO.Stream DownloadUpdate(DownloadUpdateRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadStream", ReplyAction="http://tempuri.org/ICaseService/DownloadStreamResponse")]
        System.IO.Stream DownloadStream(DownloadStreamRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/Authorize", ReplyAction="http://tempuri.org/ICaseService/AuthorizeResponse")]
        AuthorizeData Authorize(AuthorizeData input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/UploadUData", ReplyAction="http://tempuri.org/ICaseService/UploadUDataResponse")]
        UData UploadUData(UData data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/InsertChange", ReplyAction="http://tempuri.org/ICaseService/InsertChangeResponse")]
        ChangeData InsertChange(ChangeData data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/UpdateChange", ReplyAction="http://tempuri.org/ICaseService/UpdateChangeResponse")]
        void UpdateChange(ChangeData data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DeleteChange", ReplyAction="http://tempuri.org/ICaseService/DeleteChangeResponse")]
        void DeleteChange(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetChanges", ReplyAction="http://tempuri.org/ICaseService/GetChangesResponse")]
        ChangeData[] GetChanges(int lastCount, int release);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetCustomers", ReplyAction="http://tempuri.org/ICaseService/GetCustomersResponse")]
        KeyValuePair[] GetCustomers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadFile", ReplyAction="http://tempuri.org/ICaseService/DownloadFileResponse")]
        DownloadFileData DownloadFile(string sourceName, bool isRelease, string folder, CUItem fileItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetClientChanges", ReplyAction="http://tempuri.org/ICaseService/GetClientChangesResponse")]
        byte[] GetClientChanges(byte[] clientUpdatesContent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetVelmetiaExe", ReplyAction="http://tempuri.org/ICaseService/GetVelmetiaExeResponse")]
        byte[] GetVelmetiaExe(string hash, bool isRelease, string sourceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/Dummy", ReplyAction="http://tempuri.org/ICaseService/DummyResponse")]
        void Dummy(ClientUpdatesContent cuc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/UploadScript", ReplyAction="http://tempuri.org/ICaseService/UploadScriptResponse")]
        void UploadScript(string id, string sql, string caseSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetUpdates2", ReplyAction="http://tempuri.org/ICaseService/GetUpdates2Response")]
        CustomerRequestData2 GetUpdates2(CustomerRequestData2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadUpdates2FileItem", ReplyAction="http://tempuri.org/ICaseService/DownloadUpdates2FileItemResponse")]
        System.IO.Stream DownloadUpdates2FileItem(FileItem2 fileItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetValidModules", ReplyAction="http://tempuri.org/ICaseService/GetValidModulesResponse")]
        ValidModules GetValidModules(string ico, bool isRelease);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/GetFileHashes", ReplyAction="http://tempuri.org/ICaseService/GetFileHashesResponse")]
        ClientFileInfo[] GetFileHashes(ClientFileInfo[] lst, bool isRelease);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/CustomerRequest2", ReplyAction="http://tempuri.org/ICaseService/CustomerRequest2Response")]
        CustomerRequestData2 CustomerRequest2(CustomerRequestData2 cr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadFileStream", ReplyAction="http://tempuri.org/ICaseService/DownloadFileStreamResponse")]
        System.IO.Stream DownloadFileStream(string ico, ClientFileInfo cfi, bool isRelease);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/DownloadUpdate2", ReplyAction="http://tempuri.org/ICaseService/DownloadUpdate2Response")]
        System.IO.Stream DownloadUpdate2(DownloadUpdateRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICaseService/SendJsonData", ReplyAction="http://tempuri.org/ICaseService/SendJsonDataResponse")]
        int SendJsonData(string id, string json);
    }
}
