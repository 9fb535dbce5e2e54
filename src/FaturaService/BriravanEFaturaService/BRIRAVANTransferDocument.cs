namespace FaturaService.BriravanEFaturaService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class BRIRAVANTransferDocument : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string uUIDField;
        
        private string fileNameField;
        
        private byte[] zIPBinaryDataArrayField;
        
        private string fileHashField;
        
        private bool isDirectSendField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
                this.RaisePropertyChanged("UUID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
                this.RaisePropertyChanged("FileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] ZIPBinaryDataArray {
            get {
                return this.zIPBinaryDataArrayField;
            }
            set {
                this.zIPBinaryDataArrayField = value;
                this.RaisePropertyChanged("ZIPBinaryDataArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FileHash {
            get {
                return this.fileHashField;
            }
            set {
                this.fileHashField = value;
                this.RaisePropertyChanged("FileHash");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsDirectSend {
            get {
                return this.isDirectSendField;
            }
            set {
                this.isDirectSendField = value;
                this.RaisePropertyChanged("IsDirectSend");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
