/*
 * Defines the data contracts sent to and from the Case service. Each is a plain class whose public
 * fields are marked DataMember, so DataContractSerializer writes and reads them. The
 * assembly-level ContractNamespace puts every contract of this CLR namespace into one XML
 * namespace. Sender and receiver must use that same namespace, or the members will not
 * deserialize.
 */
[assembly: System.Runtime.Serialization.ContractNamespace("http://schemas.datacontract.org/2004/07/CaseServices", ClrNamespace = "Velmetia.CaseServices")]
namespace Velmetia.CaseServices {
    using System.Runtime.Serialization;


    /// <summary>
    /// No Order is set, so members go on the wire alphabetically (CsUzivatela, Ico, Text), not in
    /// declaration order.
    /// </summary>
    [DataContract]
    public class InformaciaOdUzivatelaType {
        [DataMember] public string Ico;
        [DataMember] public int CsUzivatela;
        [DataMember] public string Text;
    }

    [DataContract]
    public class AttachmentData {
        [DataMember] public string Name;
        /// <summary>
        /// Written as base64 text, and a null array is written as a nil element.
        /// </summary>
        [DataMember] public byte[] Content;
    }

    [DataContract]
    public class CaseElement {
        [DataMember] public int Ct;
        [DataMember] public string ClassName;
        [DataMember] public string Text;
    }

    [DataContract]
    public class TranslationElement {
        [DataMember] public string Key;
        [DataMember] public string Text;
    }

    [DataContract]
    public class ChangeData {
        [DataMember] public int Id;
        [DataMember] public int Release;
        [DataMember] public string Text;
    }

    [DataContract]
    public class KeyValuePair {
        [DataMember] public string Key;
        [DataMember] public string Value;
    }

    [DataContract]
    public class CUItem {
        [DataMember] public string Name;
        [DataMember] public CUItemType Type;
        [DataMember] public CUOperationType Operation;
    }

    [DataContract]
    public class ClientUpdatesContent {
        [DataMember] public CUItem[] Items;
    }

    [DataContract]
    public class ClientFileInfo {
        [DataMember] public string Name;
        [DataMember] public string Hash;
    }

    [DataContract]
    public class DownloadFileData {
        [DataMember] public byte[] Content;
    }

    [DataContract]
    public class DownloadUpdateRequest {
        [DataMember] public string Name;
    }

    [DataContract]
    public class DownloadStreamRequest {
        [DataMember] public string Name;
    }

    [DataContract]
    public class FileItem2 {
        [DataMember] public string Name;
    }

    [DataContract]
    public class CustomerRequestData {
        [DataMember] public string Ico;
        [DataMember] public string Name;
    }

    /// <summary>
    /// Same fields as CustomerRequestData, but a distinct contract named after its own class, so
    /// the two types are not interchangeable on the wire.
    /// </summary>
    [DataContract]
    public class CustomerRequestData2 {
        [DataMember] public string Ico;
        [DataMember] public string Name;
    }

    /// <summary>
    /// Has no DataMember fields, so it serializes as an empty element.
    /// </summary>
    [DataContract]
    public class AuthorizeData {
    }

    [DataContract]
    public class UData {
    }

    [DataContract]
    public class ValidModules {
    }
}
