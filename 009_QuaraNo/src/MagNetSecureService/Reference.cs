using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace QuaraNo.MagNetSecureService
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class SerFileInfo : INotifyPropertyChanged
    {
        private string filenameField;
        private string filedirField;
        private int filemajField;
        private int fileminField;
        private int filebuildField;
        private int fileprivField;
        private string typeField;
        private DateTime modifiedField;

        [XmlElement(Order = 0)]
        public string filename
        {
            get { return filenameField; }
            set { filenameField = value; RaisePropertyChanged("filename"); }
        }

        [XmlElement(Order = 1)]
        public string filedir
        {
            get { return filedirField; }
            set { filedirField = value; RaisePropertyChanged("filedir"); }
        }

        [XmlElement(Order = 2)]
        public int filemaj
        {
            get { return filemajField; }
            set { filemajField = value; RaisePropertyChanged("filemaj"); }
        }

        [XmlElement(Order = 3)]
        public int filemin
        {
            get { return fileminField; }
            set { fileminField = value; RaisePropertyChanged("filemin"); }
        }

        [XmlElement(Order = 4)]
        public int filebuild
        {
            get { return filebuildField; }
            set { filebuildField = value; RaisePropertyChanged("filebuild"); }
        }

        [XmlElement(Order = 5)]
        public int filepriv
        {
            get { return fileprivField; }
            set { fileprivField = value; RaisePropertyChanged("filepriv"); }
        }

        [XmlElement(Order = 6)]
        public string type
        {
            get { return typeField; }
            set { typeField = value; RaisePropertyChanged("type"); }
        }

        [XmlElement(Order = 7)]
        public DateTime modified
        {
            get { return modifiedField; }
            set { modifiedField = value; RaisePropertyChanged("modified"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class TransmitterInfo : INotifyPropertyChanged
    {
        private int specIdField;
        private string name1Field;
        private string name2Field;
        private string name3Field;
        private string contactField;
        private string address1Field;
        private string address2Field;
        private string cityField;
        private string stateField;
        private string zipField;
        private string phoneField;
        private string faxField;
        private string webAddressField;

        [XmlElement(Order = 0)]
        public int SpecId
        {
            get { return specIdField; }
            set { specIdField = value; RaisePropertyChanged("SpecId"); }
        }

        [XmlElement(Order = 1)]
        public string Name1
        {
            get { return name1Field; }
            set { name1Field = value; RaisePropertyChanged("Name1"); }
        }

        [XmlElement(Order = 2)]
        public string Name2
        {
            get { return name2Field; }
            set { name2Field = value; RaisePropertyChanged("Name2"); }
        }

        [XmlElement(Order = 3)]
        public string Name3
        {
            get { return name3Field; }
            set { name3Field = value; RaisePropertyChanged("Name3"); }
        }

        [XmlElement(Order = 4)]
        public string Contact
        {
            get { return contactField; }
            set { contactField = value; RaisePropertyChanged("Contact"); }
        }

        [XmlElement(Order = 5)]
        public string Address1
        {
            get { return address1Field; }
            set { address1Field = value; RaisePropertyChanged("Address1"); }
        }

        [XmlElement(Order = 6)]
        public string Address2
        {
            get { return address2Field; }
            set { address2Field = value; RaisePropertyChanged("Address2"); }
        }

        [XmlElement(Order = 7)]
        public string City
        {
            get { return cityField; }
            set { cityField = value; RaisePropertyChanged("City"); }
        }

        [XmlElement(Order = 8)]
        public string State
        {
            get { return stateField; }
            set { stateField = value; RaisePropertyChanged("State"); }
        }

        [XmlElement(Order = 9)]
        public string Zip
        {
            get { return zipField; }
            set { zipField = value; RaisePropertyChanged("Zip"); }
        }

        [XmlElement(Order = 10)]
        public string Phone
        {
            get { return phoneField; }
            set { phoneField = value; RaisePropertyChanged("Phone"); }
        }

        [XmlElement(Order = 11)]
        public string Fax
        {
            get { return faxField; }
            set { faxField = value; RaisePropertyChanged("Fax"); }
        }

        [XmlElement(Order = 12)]
        public string WebAddress
        {
            get { return webAddressField; }
            set { webAddressField = value; RaisePropertyChanged("WebAddress"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class TransFormInfo : INotifyPropertyChanged
    {
        private string transnameField;
        private byte[] specbytesField;

        [XmlElement(Order = 0)]
        public string transname
        {
            get { return transnameField; }
            set { transnameField = value; RaisePropertyChanged("transname"); }
        }

        [XmlElement(DataType = "base64Binary", Order = 1)]
        public byte[] specbytes
        {
            get { return specbytesField; }
            set { specbytesField = value; RaisePropertyChanged("specbytes"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class FormSpecType : INotifyPropertyChanged
    {
        private int formspecidField;
        private string formnameField;
        private int empsperformField;
        private string typeField;

        [XmlElement(Order = 0)]
        public int formspecid
        {
            get { return formspecidField; }
            set { formspecidField = value; RaisePropertyChanged("formspecid"); }
        }

        [XmlElement(Order = 1)]
        public string formname
        {
            get { return formnameField; }
            set { formnameField = value; RaisePropertyChanged("formname"); }
        }

        [XmlElement(Order = 2)]
        public int empsperform
        {
            get { return empsperformField; }
            set { empsperformField = value; RaisePropertyChanged("empsperform"); }
        }

        [XmlElement(Order = 3)]
        public string type
        {
            get { return typeField; }
            set { typeField = value; RaisePropertyChanged("type"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class CompanyFormInfo : INotifyPropertyChanged
    {
        private int maxempsField;
        private int compidField;
        private int formgroupidField;

        [XmlElement(Order = 0)]
        public int maxemps
        {
            get { return maxempsField; }
            set { maxempsField = value; RaisePropertyChanged("maxemps"); }
        }

        [XmlElement(Order = 1)]
        public int compid
        {
            get { return compidField; }
            set { compidField = value; RaisePropertyChanged("compid"); }
        }

        [XmlElement(Order = 2)]
        public int formgroupid
        {
            get { return formgroupidField; }
            set { formgroupidField = value; RaisePropertyChanged("formgroupid"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class SpecField : INotifyPropertyChanged
    {
        private string jurisdictionField;
        private string magMediaTypeField;
        private int lengthField;
        private string fieldNameField;
        private string descriptionField;

        [XmlElement(Order = 0)]
        public string Jurisdiction
        {
            get { return jurisdictionField; }
            set { jurisdictionField = value; RaisePropertyChanged("Jurisdiction"); }
        }

        [XmlElement(Order = 1)]
        public string MagMediaType
        {
            get { return magMediaTypeField; }
            set { magMediaTypeField = value; RaisePropertyChanged("MagMediaType"); }
        }

        [XmlElement(Order = 2)]
        public int Length
        {
            get { return lengthField; }
            set { lengthField = value; RaisePropertyChanged("Length"); }
        }

        [XmlElement(Order = 3)]
        public string FieldName
        {
            get { return fieldNameField; }
            set { fieldNameField = value; RaisePropertyChanged("FieldName"); }
        }

        [XmlElement(Order = 4)]
        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; RaisePropertyChanged("Description"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class SpecType : INotifyPropertyChanged
    {
        private int specIDField;
        private string jurisdictionField;
        private string magmediaTypeField;
        private string filenameField;
        private string formnameField;
        private string descriptionField;

        [XmlElement(Order = 0)]
        public int specID
        {
            get { return specIDField; }
            set { specIDField = value; RaisePropertyChanged("specID"); }
        }

        [XmlElement(Order = 1)]
        public string jurisdiction
        {
            get { return jurisdictionField; }
            set { jurisdictionField = value; RaisePropertyChanged("jurisdiction"); }
        }

        [XmlElement(Order = 2)]
        public string magmediaType
        {
            get { return magmediaTypeField; }
            set { magmediaTypeField = value; RaisePropertyChanged("magmediaType"); }
        }

        [XmlElement(Order = 3)]
        public string filename
        {
            get { return filenameField; }
            set { filenameField = value; RaisePropertyChanged("filename"); }
        }

        [XmlElement(Order = 4)]
        public string formname
        {
            get { return formnameField; }
            set { formnameField = value; RaisePropertyChanged("formname"); }
        }

        [XmlElement(Order = 5)]
        public string description
        {
            get { return descriptionField; }
            set { descriptionField = value; RaisePropertyChanged("description"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class WageFilerErrorType : INotifyPropertyChanged
    {
        private int errorTypeIDField;
        private string errorTypeField;

        [XmlElement(Order = 0)]
        public int ErrorTypeID
        {
            get { return errorTypeIDField; }
            set { errorTypeIDField = value; RaisePropertyChanged("ErrorTypeID"); }
        }

        [XmlElement(Order = 1)]
        public string ErrorType
        {
            get { return errorTypeField; }
            set { errorTypeField = value; RaisePropertyChanged("ErrorType"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class WageFilerError : INotifyPropertyChanged
    {
        private int errorTypeIDField;
        private int errorCodeField;
        private string messageField;
        private string actionField;

        [XmlElement(Order = 0)]
        public int ErrorTypeID
        {
            get { return errorTypeIDField; }
            set { errorTypeIDField = value; RaisePropertyChanged("ErrorTypeID"); }
        }

        [XmlElement(Order = 1)]
        public int ErrorCode
        {
            get { return errorCodeField; }
            set { errorCodeField = value; RaisePropertyChanged("ErrorCode"); }
        }

        [XmlElement(Order = 2)]
        public string Message
        {
            get { return messageField; }
            set { messageField = value; RaisePropertyChanged("Message"); }
        }

        [XmlElement(Order = 3)]
        public string Action
        {
            get { return actionField; }
            set { actionField = value; RaisePropertyChanged("Action"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/MagNET")]
    public class WageFilerStatus : INotifyPropertyChanged
    {
        private string statusField;
        private string descriptionField;

        [XmlElement(Order = 0)]
        public string Status
        {
            get { return statusField; }
            set { statusField = value; RaisePropertyChanged("Status"); }
        }

        [XmlElement(Order = 1)]
        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; RaisePropertyChanged("Description"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "SubmitFormsLiteActionFile", WrapperNamespace = "http://vendor.example/MagNET", IsWrapped = true)]
    public class SubmitFormsLiteActionFileRequest
    {
        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 0)]
        public string action;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 1)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] zipbytes;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 2)]
        public string companyname;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 3)]
        public string contactname;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 4)]
        public string contactphone;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 5)]
        public string contactemail;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 6)]
        public bool isreal;

        public SubmitFormsLiteActionFileRequest()
        {
        }

        public SubmitFormsLiteActionFileRequest(string action, byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal)
        {
            this.action = action;
            this.zipbytes = zipbytes;
            this.companyname = companyname;
            this.contactname = contactname;
            this.contactphone = contactphone;
            this.contactemail = contactemail;
            this.isreal = isreal;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "SendEFileData", WrapperNamespace = "http://vendor.example/MagNET", IsWrapped = true)]
    public class SendEFileDataRequest
    {
        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 0)]
        public string company;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 1)]
        public string ein;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 2)]
        public DateTime repdate;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 3)]
        public EFileReturnType type;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 4)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] encrypted;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 5)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] gsf;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 6)]
        public string contact;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 7)]
        public string email;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 8)]
        public string phone;

        public SendEFileDataRequest()
        {
        }

        public SendEFileDataRequest(string company, string ein, DateTime repdate, EFileReturnType type, byte[] encrypted, byte[] gsf, string contact, string email, string phone)
        {
            this.company = company;
            this.ein = ein;
            this.repdate = repdate;
            this.type = type;
            this.encrypted = encrypted;
            this.gsf = gsf;
            this.contact = contact;
            this.email = email;
            this.phone = phone;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ReportError", WrapperNamespace = "http://vendor.example/MagNET", IsWrapped = true)]
    public class ReportErrorRequest
    {
        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 0)]
        public string compname;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 1)]
        public string regkey;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 2)]
        public string eventlog;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 3)]
        public string message;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 4)]
        public string stack;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 5)]
        public int specid;

        [MessageBodyMember(Namespace = "http://vendor.example/MagNET", Order = 6)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] pic;

        public ReportErrorRequest()
        {
        }

        public ReportErrorRequest(string compname, string regkey, string eventlog, string message, string stack, int specid, byte[] pic)
        {
            this.compname = compname;
            this.regkey = regkey;
            this.eventlog = eventlog;
            this.message = message;
            this.stack = stack;
            this.specid = specid;
            this.pic = pic;
        }
    }
}
