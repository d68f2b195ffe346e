/*
 * Declares the message contracts for a SOAP service's snapshot and 94x form operations. Each
 * request or response class is a wrapped message whose public fields become body elements in the
 * order set by their Order values, all in one XML namespace. Byte-array results are written as
 * base64 text. The partial classes at the end carry only XML type attributes here, so their
 * members live in other parts of the same classes.
 */
namespace QuaraNo.Forms94xSecureService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataFromSnapshot", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDataFromSnapshotRequest {
        /// <summary>
        /// The Order values fix the sequence of elements inside the GetDataFromSnapshot wrapper:
        /// encParentCompanyID, encWorkspaceID, snapshotID, then tables.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string encParentCompanyID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string encWorkspaceID;
        /// <summary>
        /// The only non-string field of this request, sent as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int snapshotID;
        /// <summary>
        /// An array of SnapshotTable values, written as the fourth element of the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public SnapshotTable[] tables;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataFromSnapshotResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDataFromSnapshotResponse {
        /// <summary>
        /// The response wrapper carries its result as an array of DataTable objects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable[] GetDataFromSnapshotResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get940APDFResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class Get940APDFResponse {
        /// <summary>
        /// The base64Binary data type makes the XML serializer write these bytes as base64 text
        /// inside the element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get940APDFResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get940PDF", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class Get940PDFRequest {
        /// <summary>
        /// The 940 request wraps a single Form940Container, sent in an element named data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Form940Container data;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get940PDFResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class Get940PDFResponse {
        /// <summary>
        /// Returned as base64 text, like the other byte-array results in this service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get940PDFResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get941PDF", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class Get941PDFRequest {
        /// <summary>
        /// The 941 request has the same shape as the 940 one but takes a Form941Container.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Form941Container data;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get941PDFResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class Get941PDFResponse {
        /// <summary>
        /// A 941 result, also decoded from base64 text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get941PDFResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetXMLFromFilingSnapshotResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetXMLFromFilingSnapshotResponse {
        /// <summary>
        /// Even though the operation name mentions XML, its result comes back as base64 bytes, not
        /// as an XML string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetXMLFromFilingSnapshotResult;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFilingSnapshotDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFilingSnapshotDataResponse {
        /// <summary>
        /// The upload response carries only a single int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int UploadFilingSnapshotDataResult;
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Form941Info : Form94xEmployerInfo { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Form941Container { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SnapshotTableUpdates { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SnapshotFieldMapping { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StateReductionRate { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdatedBusinessNameControlCode { }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidationResult { }
}
