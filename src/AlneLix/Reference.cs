#pragma warning disable 1591

namespace SolvaDex.AlneLix {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class CustomerInfoObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int customerIDField;
        
        private int customerTypeField;
        
        private string customerNameField;
        
        private string customerShortNameField;
        
        private string customerCodeField;
        
        private string contactManField;
        
        private string mobilePhoneField;
        
        private string contactPhoneField;
        
        private string addressField;
        
        private string emailField;
        
        private string qqField;
        
        private string accountBankField;
        
        private string accountNoField;
        
        private string termOfReceiveField;
        
        private string currencyField;
        
        private decimal taxRateField;
        
        private string pyField;
        
        private int statusField;
        
        private System.DateTime addTimeField;
        
        private int userIDField;
        
        private string userNameField;
        
        private string remarkField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
                this.RaisePropertyChanged("CustomerID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CustomerType {
            get {
                return this.customerTypeField;
            }
            set {
                this.customerTypeField = value;
                this.RaisePropertyChanged("CustomerType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
                this.RaisePropertyChanged("CustomerName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CustomerShortName {
            get {
                return this.customerShortNameField;
            }
            set {
                this.customerShortNameField = value;
                this.RaisePropertyChanged("CustomerShortName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CustomerCode {
            get {
                return this.customerCodeField;
            }
            set {
                this.customerCodeField = value;
                this.RaisePropertyChanged("CustomerCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ContactMan {
            get {
                return this.contactManField;
            }
            set {
                this.contactManField = value;
                this.RaisePropertyChanged("ContactMan");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
                this.RaisePropertyChanged("MobilePhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ContactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
                this.RaisePropertyChanged("ContactPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Qq {
            get {
                return this.qqField;
            }
            set {
                this.qqField = value;
                this.RaisePropertyChanged("Qq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string AccountBank {
            get {
                return this.accountBankField;
            }
            set {
                this.accountBankField = value;
                this.RaisePropertyChanged("AccountBank");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string AccountNo {
            get {
                return this.accountNoField;
            }
            set {
                this.accountNoField = value;
                this.RaisePropertyChanged("AccountNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string TermOfReceive {
            get {
                return this.termOfReceiveField;
            }
            set {
                this.termOfReceiveField = value;
                this.RaisePropertyChanged("TermOfReceive");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
                this.RaisePropertyChanged("Currency");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal TaxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
                this.RaisePropertyChanged("TaxRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Py {
            get {
                return this.pyField;
            }
            set {
                this.pyField = value;
                this.RaisePropertyChanged("Py");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public System.DateTime AddTime {
            get {
                return this.addTimeField;
            }
            set {
                this.addTimeField = value;
                this.RaisePropertyChanged("AddTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
                this.RaisePropertyChanged("UserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("Remark");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class InvOutboundListObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int outboundListIDField;
        
        private string outboundListSNField;
        
        private System.DateTime outboundDateField;
        
        private string orderSNField;
        
        private int orgIDField;
        
        private string orgNameField;
        
        private string consigneeField;
        
        private string consigneePhoneField;
        
        private string consigneeAddressField;
        
        private string expressCompanyField;
        
        private string trackingNumberField;
        
        private decimal realFreightField;
        
        private string makeBillManField;
        
        private string remarkField;
        
        private decimal amountField;
        
        private decimal quantityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OutboundListID {
            get {
                return this.outboundListIDField;
            }
            set {
                this.outboundListIDField = value;
                this.RaisePropertyChanged("OutboundListID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OutboundListSN {
            get {
                return this.outboundListSNField;
            }
            set {
                this.outboundListSNField = value;
                this.RaisePropertyChanged("OutboundListSN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime OutboundDate {
            get {
                return this.outboundDateField;
            }
            set {
                this.outboundDateField = value;
                this.RaisePropertyChanged("OutboundDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OrderSN {
            get {
                return this.orderSNField;
            }
            set {
                this.orderSNField = value;
                this.RaisePropertyChanged("OrderSN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int OrgID {
            get {
                return this.orgIDField;
            }
            set {
                this.orgIDField = value;
                this.RaisePropertyChanged("OrgID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string OrgName {
            get {
                return this.orgNameField;
            }
            set {
                this.orgNameField = value;
                this.RaisePropertyChanged("OrgName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
                this.RaisePropertyChanged("Consignee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ConsigneePhone {
            get {
                return this.consigneePhoneField;
            }
            set {
                this.consigneePhoneField = value;
                this.RaisePropertyChanged("ConsigneePhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ConsigneeAddress {
            get {
                return this.consigneeAddressField;
            }
            set {
                this.consigneeAddressField = value;
                this.RaisePropertyChanged("ConsigneeAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ExpressCompany {
            get {
                return this.expressCompanyField;
            }
            set {
                this.expressCompanyField = value;
                this.RaisePropertyChanged("ExpressCompany");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
                this.RaisePropertyChanged("TrackingNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal RealFreight {
            get {
                return this.realFreightField;
            }
            set {
                this.realFreightField = value;
                this.RaisePropertyChanged("RealFreight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string MakeBillMan {
            get {
                return this.makeBillManField;
            }
            set {
                this.makeBillManField = value;
                this.RaisePropertyChanged("MakeBillMan");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("Remark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class ProductSortObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int sortIDField;
        
        private int parentSortIDField;
        
        private string sortNameField;
        
        private string sortCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int SortID {
            get {
                return this.sortIDField;
            }
            set {
                this.sortIDField = value;
                this.RaisePropertyChanged("SortID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ParentSortID {
            get {
                return this.parentSortIDField;
            }
            set {
                this.parentSortIDField = value;
                this.RaisePropertyChanged("ParentSortID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SortName {
            get {
                return this.sortNameField;
            }
            set {
                this.sortNameField = value;
                this.RaisePropertyChanged("SortName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SortCode {
            get {
                return this.sortCodeField;
            }
            set {
                this.sortCodeField = value;
                this.RaisePropertyChanged("SortCode");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class ProductInfoObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productIDField;
        
        private int sortIDField;
        
        private string productNameField;
        
        private string productCodeField;
        
        private string productSpecField;
        
        private string productModalField;
        
        private string goodsUnitNameField;
        
        private string goodsUnitName2Field;
        
        private decimal salePriceField;
        
        private string barCodeField;
        
        private string remarkField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
                this.RaisePropertyChanged("ProductID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int SortID {
            get {
                return this.sortIDField;
            }
            set {
                this.sortIDField = value;
                this.RaisePropertyChanged("SortID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
                this.RaisePropertyChanged("ProductCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProductSpec {
            get {
                return this.productSpecField;
            }
            set {
                this.productSpecField = value;
                this.RaisePropertyChanged("ProductSpec");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ProductModal {
            get {
                return this.productModalField;
            }
            set {
                this.productModalField = value;
                this.RaisePropertyChanged("ProductModal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string GoodsUnitName {
            get {
                return this.goodsUnitNameField;
            }
            set {
                this.goodsUnitNameField = value;
                this.RaisePropertyChanged("GoodsUnitName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string GoodsUnitName2 {
            get {
                return this.goodsUnitName2Field;
            }
            set {
                this.goodsUnitName2Field = value;
                this.RaisePropertyChanged("GoodsUnitName2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal SalePrice {
            get {
                return this.salePriceField;
            }
            set {
                this.salePriceField = value;
                this.RaisePropertyChanged("SalePrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string BarCode {
            get {
                return this.barCodeField;
            }
            set {
                this.barCodeField = value;
                this.RaisePropertyChanged("BarCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
                this.RaisePropertyChanged("Remark");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class InvGoodsUnitObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class SysFieldCaptionCustomObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class MemberInfoObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class ContactGroupObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class ReportListObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://AlneLix.com/")]
    public class UserInfoObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SaleServiceSoapClient : System.ServiceModel.ClientBase<SaleServiceSoap>, SaleServiceSoap {
        
        /// <remarks/>
        public SaleServiceSoapClient() {
        }
        
        /// <remarks/>
        public SaleServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SaleServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SaleServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SaleServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListGetList(out string x_return_status, out string x_return_mesg, out int rowCount, string UserInfo, int pageNo, int pageSize, string Key) {
            return base.Channel.InvOutboundListGetList(out x_return_status, out x_return_mesg, out rowCount, UserInfo, pageNo, pageSize, Key);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvInvOutboundListsDetailGetByInvOutboundListID(out string x_return_status, out string x_return_mesg, string UserInfo, int StorageListID) {
            return base.Channel.InvInvOutboundListsDetailGetByInvOutboundListID(out x_return_status, out x_return_mesg, UserInfo, StorageListID);
        }
        
        /// <remarks/>
        public int InvOutboundDetailDeleteMulti(out string x_return_status, out string x_return_mesg, string UserInfo, int OutboundListID, string DelIDs) {
            return base.Channel.InvOutboundDetailDeleteMulti(out x_return_status, out x_return_mesg, UserInfo, OutboundListID, DelIDs);
        }
        
        /// <remarks/>
        public int InvOutboundListUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, InvOutboundListObject ilo, System.Data.DataTable dtLines) {
            return base.Channel.InvOutboundListUpdate(out x_return_status, out x_return_mesg, UserInfo, ilo, dtLines);
        }
        
        /// <remarks/>
        public int InvOutboundListDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int StorageListID) {
            return base.Channel.InvOutboundListDelete(out x_return_status, out x_return_mesg, UserInfo, StorageListID);
        }
        
        /// <remarks/>
        public InvOutboundListObject InvOutboundListGetByID(out string x_return_status, out string x_return_mesg, string UserInfo, int StorageListID) {
            return base.Channel.InvOutboundListGetByID(out x_return_status, out x_return_mesg, UserInfo, StorageListID);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListDetailGetForPrint(out string x_return_status, out string x_return_mesg, string UserInfo, int StorageListID) {
            return base.Channel.InvOutboundListDetailGetForPrint(out x_return_status, out x_return_mesg, UserInfo, StorageListID);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListDetailGetForStatement(out string x_return_status, out string x_return_mesg, string UserInfo, string OrgName, string ProductName, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.InvOutboundListDetailGetForStatement(out x_return_status, out x_return_mesg, UserInfo, OrgName, ProductName, StartDate, EndDate);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListGetSaleCol(out string x_return_status, out string x_return_mesg, string UserInfo, System.DateTime StartDate, System.DateTime EndDate, string Key) {
            return base.Channel.InvOutboundListGetSaleCol(out x_return_status, out x_return_mesg, UserInfo, StartDate, EndDate, Key);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListGetSaleDetail(out string x_return_status, out string x_return_mesg, out int rowCount, string UserInfo, int pageNo, int pageSize, System.DateTime StartDate, System.DateTime EndDate, string CustomerName, string Key) {
            return base.Channel.InvOutboundListGetSaleDetail(out x_return_status, out x_return_mesg, out rowCount, UserInfo, pageNo, pageSize, StartDate, EndDate, CustomerName, Key);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListGetStatByDay(out string x_return_status, out string x_return_mesg, string UserInfo, int StatYear, int StatMonth, int ProductID) {
            return base.Channel.InvOutboundListGetStatByDay(out x_return_status, out x_return_mesg, UserInfo, StatYear, StatMonth, ProductID);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListGetStatByProduct(out string x_return_status, out string x_return_mesg, string UserInfo, System.DateTime StartDate, System.DateTime EndDate, int DealerID) {
            return base.Channel.InvOutboundListGetStatByProduct(out x_return_status, out x_return_mesg, UserInfo, StartDate, EndDate, DealerID);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvOutboundListGetListForExport(out string x_return_status, out string x_return_mesg, string UserInfo, string IDs) {
            return base.Channel.InvOutboundListGetListForExport(out x_return_status, out x_return_mesg, UserInfo, IDs);
        }
        
        /// <remarks/>
        public System.Data.DataTable CustomerInfoGetList(out string x_return_status, out string x_return_mesg, out int rowCount, string UserInfo, int pageNo, int pageSize, string Key) {
            return base.Channel.CustomerInfoGetList(out x_return_status, out x_return_mesg, out rowCount, UserInfo, pageNo, pageSize, Key);
        }
        
        /// <remarks/>
        public int CustomerInfoImport(out string x_return_status, out string x_return_mesg, string UserInfo, System.Data.DataTable dtImport) {
            return base.Channel.CustomerInfoImport(out x_return_status, out x_return_mesg, UserInfo, dtImport);
        }
        
        /// <remarks/>
        public int CustomerInfoEdit(out string x_return_status, out string x_return_mesg, string UserInfo, CustomerInfoObject CIO) {
            return base.Channel.CustomerInfoEdit(out x_return_status, out x_return_mesg, UserInfo, CIO);
        }
        
        /// <remarks/>
        public int CustomerInfoDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int CustomerID) {
            return base.Channel.CustomerInfoDelete(out x_return_status, out x_return_mesg, UserInfo, CustomerID);
        }
        
        /// <remarks/>
        public CustomerInfoObject CustomerInfoGetByCustomerID(out string x_return_status, out string x_return_mesg, string UserInfo, int CustomerID) {
            return base.Channel.CustomerInfoGetByCustomerID(out x_return_status, out x_return_mesg, UserInfo, CustomerID);
        }
        
        /// <remarks/>
        public ProductSortObject[] ProductSortGetList(out string x_return_status, out string x_return_mesg, string UserInfo) {
            return base.Channel.ProductSortGetList(out x_return_status, out x_return_mesg, UserInfo);
        }
        
        /// <remarks/>
        public System.Data.DataTable ProductSortGetListAll(out string x_return_status, out string x_return_mesg, string UserInfo) {
            return base.Channel.ProductSortGetListAll(out x_return_status, out x_return_mesg, UserInfo);
        }
        
        /// <remarks/>
        public int AddProductSubSort(out string x_return_status, out string x_return_mesg, string UserInfo, int ParentSortID, string SortName, int OrderNo, string Remark) {
            return base.Channel.AddProductSubSort(out x_return_status, out x_return_mesg, UserInfo, ParentSortID, SortName, OrderNo, Remark);
        }
        
        /// <remarks/>
        public int ProductSortEdit(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, string SortName, string SortCode, string Remark) {
            return base.Channel.ProductSortEdit(out x_return_status, out x_return_mesg, UserInfo, SortID, SortName, SortCode, Remark);
        }
        
        /// <remarks/>
        public int ProductSortUpdateParentID(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, int ParentSortID) {
            return base.Channel.ProductSortUpdateParentID(out x_return_status, out x_return_mesg, UserInfo, SortID, ParentSortID);
        }
        
        /// <remarks/>
        public int ProductSortDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID) {
            return base.Channel.ProductSortDelete(out x_return_status, out x_return_mesg, UserInfo, SortID);
        }
        
        /// <remarks/>
        public ProductSortObject ProductSortGeBySortID(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID) {
            return base.Channel.ProductSortGeBySortID(out x_return_status, out x_return_mesg, UserInfo, SortID);
        }
        
        /// <remarks/>
        public InvGoodsUnitObject InvGoodsUnitGetByGoodsUnitID(out string x_return_status, out string x_return_mesg, string UserInfo, int GoodsUnitID) {
            return base.Channel.InvGoodsUnitGetByGoodsUnitID(out x_return_status, out x_return_mesg, UserInfo, GoodsUnitID);
        }
        
        /// <remarks/>
        public System.Data.DataTable InvGoodsUnitGetList(out string x_return_status, out string x_return_mesg, string UserInfo, string Key) {
            return base.Channel.InvGoodsUnitGetList(out x_return_status, out x_return_mesg, UserInfo, Key);
        }
        
        /// <remarks/>
        public int InvGoodsUnitInsert(out string x_return_status, out string x_return_mesg, string UserInfo, string GoodsUnitName, string Remark) {
            return base.Channel.InvGoodsUnitInsert(out x_return_status, out x_return_mesg, UserInfo, GoodsUnitName, Remark);
        }
        
        /// <remarks/>
        public int InvGoodsUnitUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int GoodsUnitID, string GoodsUnitName, string Remark) {
            return base.Channel.InvGoodsUnitUpdate(out x_return_status, out x_return_mesg, UserInfo, GoodsUnitID, GoodsUnitName, Remark);
        }
        
        /// <remarks/>
        public int InvGoodsUnitDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int GoodsUnitID) {
            return base.Channel.InvGoodsUnitDelete(out x_return_status, out x_return_mesg, UserInfo, GoodsUnitID);
        }
        
        /// <remarks/>
        public System.Data.DataTable ProductInfoGetList(out string x_return_status, out string x_return_mesg, out int rowCount, string UserInfo, int pageNo, int pageSize, int SortID, string Key) {
            return base.Channel.ProductInfoGetList(out x_return_status, out x_return_mesg, out rowCount, UserInfo, pageNo, pageSize, SortID, Key);
        }
        
        /// <remarks/>
        public System.Data.DataTable ProductInfoGetStopList(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, string Key) {
            return base.Channel.ProductInfoGetStopList(out x_return_status, out x_return_mesg, UserInfo, SortID, Key);
        }
        
        /// <remarks/>
        public System.Data.DataTable ProductInfoGetListForSaled(out string x_return_status, out string x_return_mesg, string UserInfo, string Key) {
            return base.Channel.ProductInfoGetListForSaled(out x_return_status, out x_return_mesg, UserInfo, Key);
        }
        
        /// <remarks/>
        public ProductInfoObject ProductInfoGeByProductID(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID) {
            return base.Channel.ProductInfoGeByProductID(out x_return_status, out x_return_mesg, UserInfo, ProductID);
        }
        
        /// <remarks/>
        public ProductInfoObject ProductInfoGeByBarCode(out string x_return_status, out string x_return_mesg, string UserInfo, string BarCode) {
            return base.Channel.ProductInfoGeByBarCode(out x_return_status, out x_return_mesg, UserInfo, BarCode);
        }
        
        /// <remarks/>
        public int ProductInfoEdit(out string x_return_status, out string x_return_mesg, string UserInfo, ProductInfoObject pio) {
            return base.Channel.ProductInfoEdit(out x_return_status, out x_return_mesg, UserInfo, pio);
        }
        
        /// <remarks/>
        public SysFieldCaptionCustomObject SysFieldCaptionCustomGet(out string x_return_status, out string x_return_mesg, string UserInfo) {
            return base.Channel.SysFieldCaptionCustomGet(out x_return_status, out x_return_mesg, UserInfo);
        }
        
        /// <remarks/>
        public int SysFieldCaptionCustomUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, SysFieldCaptionCustomObject sfo) {
            return base.Channel.SysFieldCaptionCustomUpdate(out x_return_status, out x_return_mesg, UserInfo, sfo);
        }
        
        /// <remarks/>
        public int ProductInfoImport(out string x_return_status, out string x_return_mesg, string UserInfo, int SortID, System.Data.DataTable dtImport) {
            return base.Channel.ProductInfoImport(out x_return_status, out x_return_mesg, UserInfo, SortID, dtImport);
        }
        
        /// <remarks/>
        public int ProductInfoUpdateProductSort(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID, int ProductSortID) {
            return base.Channel.ProductInfoUpdateProductSort(out x_return_status, out x_return_mesg, UserInfo, ProductID, ProductSortID);
        }
        
        /// <remarks/>
        public int ProductInfoDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID) {
            return base.Channel.ProductInfoDelete(out x_return_status, out x_return_mesg, UserInfo, ProductID);
        }
        
        /// <remarks/>
        public int ProductInfoStop(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID) {
            return base.Channel.ProductInfoStop(out x_return_status, out x_return_mesg, UserInfo, ProductID);
        }
        
        /// <remarks/>
        public int ProductInfoRestore(out string x_return_status, out string x_return_mesg, string UserInfo, int ProductID) {
            return base.Channel.ProductInfoRestore(out x_return_status, out x_return_mesg, UserInfo, ProductID);
        }
        
        /// <remarks/>
        public MemberInfoObject MemberInfoGeByMemberID(out string x_return_status, out string x_return_mesg, string VerifyCode1, string VerifyCode2, int MemberID) {
            return base.Channel.MemberInfoGeByMemberID(out x_return_status, out x_return_mesg, VerifyCode1, VerifyCode2, MemberID);
        }
        
        /// <remarks/>
        public ContactGroupObject ContactGroupGeByGroupID(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) {
            return base.Channel.ContactGroupGeByGroupID(out x_return_status, out x_return_mesg, UserInfo, GroupID);
        }
        
        /// <remarks/>
        public ContactGroupObject[] ContactGroupGetList(out string x_return_status, out string x_return_mesg, string UserInfo) {
            return base.Channel.ContactGroupGetList(out x_return_status, out x_return_mesg, UserInfo);
        }
        
        /// <remarks/>
        public string ContactGroupGetListForApp(out string x_return_status, out string x_return_mesg, string UserInfo) {
            return base.Channel.ContactGroupGetListForApp(out x_return_status, out x_return_mesg, UserInfo);
        }
        
        /// <remarks/>
        public string ContactGroupGetListByParentIDForApp(out string x_return_status, out string x_return_mesg, string UserInfo, int ParentGroupID) {
            return base.Channel.ContactGroupGetListByParentIDForApp(out x_return_status, out x_return_mesg, UserInfo, ParentGroupID);
        }
        
        /// <remarks/>
        public int ContactGroupInsert(out string x_return_status, out string x_return_mesg, string UserInfo, int ParentGroupID, string GroupName, string Remark) {
            return base.Channel.ContactGroupInsert(out x_return_status, out x_return_mesg, UserInfo, ParentGroupID, GroupName, Remark);
        }
        
        /// <remarks/>
        public int ContactGroupUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID, string GroupName) {
            return base.Channel.ContactGroupUpdate(out x_return_status, out x_return_mesg, UserInfo, GroupID, GroupName);
        }
        
        /// <remarks/>
        public int ContactGroupUpSortNum(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID1, int GroupID2) {
            return base.Channel.ContactGroupUpSortNum(out x_return_status, out x_return_mesg, UserInfo, GroupID1, GroupID2);
        }
        
        /// <remarks/>
        public int ContactGroupUpdateParentID(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID, int ParentGroupID) {
            return base.Channel.ContactGroupUpdateParentID(out x_return_status, out x_return_mesg, UserInfo, GroupID, ParentGroupID);
        }
        
        /// <remarks/>
        public int ContactGroupDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) {
            return base.Channel.ContactGroupDelete(out x_return_status, out x_return_mesg, UserInfo, GroupID);
        }
        
        /// <remarks/>
        public System.Data.DataTable ContactGroupGetListForClient(out string x_return_status, out string x_return_mesg, string UserInfo) {
            return base.Channel.ContactGroupGetListForClient(out x_return_status, out x_return_mesg, UserInfo);
        }
        
        /// <remarks/>
        public System.Data.DataTable FieldCustomGetList(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) {
            return base.Channel.FieldCustomGetList(out x_return_status, out x_return_mesg, UserInfo, GroupID);
        }
        
        /// <remarks/>
        public System.Data.DataTable FieldCustomGetListForVisible(out string x_return_status, out string x_return_mesg, string UserInfo, int GroupID) {
            return base.Channel.FieldCustomGetListForVisible(out x_return_status, out x_return_mesg, UserInfo, GroupID);
        }
        
        /// <remarks/>
        public int FieldCustomSave(out string x_return_status, out string x_return_mesg, string UserInfo, System.Data.DataTable dt) {
            return base.Channel.FieldCustomSave(out x_return_status, out x_return_mesg, UserInfo, dt);
        }
        
        /// <remarks/>
        public int UserColumnWidthUpdateWidth(out string x_return_status, out string x_return_mesg, string UserInfo, int TableID, int CustomID, int Width) {
            return base.Channel.UserColumnWidthUpdateWidth(out x_return_status, out x_return_mesg, UserInfo, TableID, CustomID, Width);
        }
        
        /// <remarks/>
        public string GetSysParam(out string x_return_status, out string x_return_mesg, string UserInfo, string ParamName, string DefaultParamValue) {
            return base.Channel.GetSysParam(out x_return_status, out x_return_mesg, UserInfo, ParamName, DefaultParamValue);
        }
        
        /// <remarks/>
        public int SetSysParam(out string x_return_status, out string x_return_mesg, string UserInfo, string ParamName, string ParamValue) {
            return base.Channel.SetSysParam(out x_return_status, out x_return_mesg, UserInfo, ParamName, ParamValue);
        }
        
        /// <remarks/>
        public System.Data.DataTable ReportListGetListForClient(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID) {
            return base.Channel.ReportListGetListForClient(out x_return_status, out x_return_mesg, UserInfo, ReportTypeID, TwoTypeID);
        }
        
        /// <remarks/>
        public ReportListObject ReportListGetByReportID(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID) {
            return base.Channel.ReportListGetByReportID(out x_return_status, out x_return_mesg, UserInfo, ReportID);
        }
        
        /// <remarks/>
        public ReportListObject ReportListGetByDefault(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID) {
            return base.Channel.ReportListGetByDefault(out x_return_status, out x_return_mesg, UserInfo, ReportTypeID, TwoTypeID);
        }
        
        /// <remarks/>
        public int ReportListSetDefault(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID, int ReportID) {
            return base.Channel.ReportListSetDefault(out x_return_status, out x_return_mesg, UserInfo, ReportTypeID, TwoTypeID, ReportID);
        }
        
        /// <remarks/>
        public int ReportListInsert(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportTypeID, int TwoTypeID, int UserID, string ReportContent) {
            return base.Channel.ReportListInsert(out x_return_status, out x_return_mesg, UserInfo, ReportTypeID, TwoTypeID, UserID, ReportContent);
        }
        
        /// <remarks/>
        public int ReportListUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID, string ReportName, int PrintRowCount, string Remark) {
            return base.Channel.ReportListUpdate(out x_return_status, out x_return_mesg, UserInfo, ReportID, ReportName, PrintRowCount, Remark);
        }
        
        /// <remarks/>
        public int ReportListUpdateContent(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID, string ReportContent) {
            return base.Channel.ReportListUpdateContent(out x_return_status, out x_return_mesg, UserInfo, ReportID, ReportContent);
        }
        
        /// <remarks/>
        public int ReportListDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int ReportID) {
            return base.Channel.ReportListDelete(out x_return_status, out x_return_mesg, UserInfo, ReportID);
        }
        
        /// <remarks/>
        public UserInfoObject UserInfoGetByUserID(out string x_return_status, out string x_return_mesg, string UserInfo, int UserID) {
            return base.Channel.UserInfoGetByUserID(out x_return_status, out x_return_mesg, UserInfo, UserID);
        }
        
        /// <remarks/>
        public System.Data.DataTable UserInfoGetList(out int RowCount, out string x_return_status, out string x_return_mesg, string UserInfo, int PageNo, int PageSize, string Key) {
            return base.Channel.UserInfoGetList(out RowCount, out x_return_status, out x_return_mesg, UserInfo, PageNo, PageSize, Key);
        }
        
        /// <remarks/>
        public int UserInfoInsert(out string x_return_status, out string x_return_mesg, string UserInfo, string LoginName, string PassWord, string UserName, int LimitRowCount, string Remark) {
            return base.Channel.UserInfoInsert(out x_return_status, out x_return_mesg, UserInfo, LoginName, PassWord, UserName, LimitRowCount, Remark);
        }
        
        /// <remarks/>
        public int UserInfoUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, int UserID, string LoginName, string PassWord, string UserName, int LimitRowCount, string Remark) {
            return base.Channel.UserInfoUpdate(out x_return_status, out x_return_mesg, UserInfo, UserID, LoginName, PassWord, UserName, LimitRowCount, Remark);
        }
        
        /// <remarks/>
        public int UserInfoDelete(out string x_return_status, out string x_return_mesg, string UserInfo, int UserID) {
            return base.Channel.UserInfoDelete(out x_return_status, out x_return_mesg, UserInfo, UserID);
        }
        
        /// <remarks/>
        public System.Data.DataTable SysUserRightGetListByUserID(out string x_return_status, out string x_return_mesg, string UserInfo, int RoleID) {
            return base.Channel.SysUserRightGetListByUserID(out x_return_status, out x_return_mesg, UserInfo, RoleID);
        }
        
        /// <remarks/>
        public int SysUserRightUpdate(out string x_return_status, out string x_return_mesg, string UserInfo, string VerifyCode2, int UserID, System.Data.DataTable dt) {
            return base.Channel.SysUserRightUpdate(out x_return_status, out x_return_mesg, UserInfo, VerifyCode2, UserID, dt);
        }
        
        /// <remarks/>
        public int UserLogin(out string P_UserName, out int P_UserType, out string x_return_status, out string x_return_mesg, int MemberID, string VerifyCode, string P_LoginName, string P_PassWord) {
            return base.Channel.UserLogin(out P_UserName, out P_UserType, out x_return_status, out x_return_mesg, MemberID, VerifyCode, P_LoginName, P_PassWord);
        }
        
        /// <remarks/>
        public int UpdatePassWord(out string x_return_status, out string x_return_mesg, string UserInfo, string PassWord) {
            return base.Channel.UpdatePassWord(out x_return_status, out x_return_mesg, UserInfo, PassWord);
        }
    }
}

#pragma warning restore 1591
