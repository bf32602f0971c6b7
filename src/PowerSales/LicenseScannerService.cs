#pragma warning disable 1591

namespace LicenseScanner.PowerSales {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseScannerServiceSoap", Namespace="http://powersales.zenvoria.com/webservices/")]
    public class LicenseScannerService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ValidateLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTitlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMakesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalespeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeskManagersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchForStockNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForMatchesWithEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForMatchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadLicensesByVINOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuildFullNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuildNickNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DecodeVINOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDealerOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseScanDocumentOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public LicenseScannerService() {
            this.Url = global::LicenseScanner.Properties.Settings.Default.LicenseScanner_PowerSales_LicenseScannerService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ValidateLoginCompletedEventHandler ValidateLoginCompleted;
        
        public event PingCompletedEventHandler PingCompleted;
        
        public event GetStatesCompletedEventHandler GetStatesCompleted;
        
        public event GetTitlesCompletedEventHandler GetTitlesCompleted;
        
        public event GetMakesCompletedEventHandler GetMakesCompleted;
        
        public event GetModelsCompletedEventHandler GetModelsCompleted;
        
        public event GetSalespeopleCompletedEventHandler GetSalespeopleCompleted;
        
        public event GetDeskManagersCompletedEventHandler GetDeskManagersCompleted;
        
        public event GetLocationsCompletedEventHandler GetLocationsCompleted;
        
        public event SearchForStockNumberCompletedEventHandler SearchForStockNumberCompleted;
        
        public event CheckForMatchesWithEmailCompletedEventHandler CheckForMatchesWithEmailCompleted;
        
        public event CheckForMatchesCompletedEventHandler CheckForMatchesCompleted;
        
        public event UploadLicensesCompletedEventHandler UploadLicensesCompleted;
        
        public event UploadLicensesByVINCompletedEventHandler UploadLicensesByVINCompleted;
        
        public event BuildFullNameCompletedEventHandler BuildFullNameCompleted;
        
        public event BuildNickNameCompletedEventHandler BuildNickNameCompleted;
        
        public event DecodeVINCompletedEventHandler DecodeVINCompleted;
        
        public event GetDealerOptionCompletedEventHandler GetDealerOptionCompleted;
        
        public event GetLicenseScanDocumentCompletedEventHandler GetLicenseScanDocumentCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/ValidateLogin", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ValidateLogin(string AssemblyName, string DealerID, string UserName, string Password) {
            object[] results = this.Invoke("ValidateLogin", new object[] {
                        AssemblyName,
                        DealerID,
                        UserName,
                        Password});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginValidateLogin(string AssemblyName, string DealerID, string UserName, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateLogin", new object[] {
                        AssemblyName,
                        DealerID,
                        UserName,
                        Password}, callback, asyncState);
        }
        
        public int EndValidateLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void ValidateLoginAsync(string AssemblyName, string DealerID, string UserName, string Password) {
            this.ValidateLoginAsync(AssemblyName, DealerID, UserName, Password, null);
        }
        
        public void ValidateLoginAsync(string AssemblyName, string DealerID, string UserName, string Password, object userState) {
            if ((this.ValidateLoginOperationCompleted == null)) {
                this.ValidateLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateLoginOperationCompleted);
            }
            this.InvokeAsync("ValidateLogin", new object[] {
                        AssemblyName,
                        DealerID,
                        UserName,
                        Password}, this.ValidateLoginOperationCompleted, userState);
        }
        
        private void OnValidateLoginOperationCompleted(object arg) {
            if ((this.ValidateLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateLoginCompleted(this, new ValidateLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/Ping", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Ping() {
            object[] results = this.Invoke("Ping", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
        
        public bool EndPing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetStates", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public State[] GetStates() {
            object[] results = this.Invoke("GetStates", new object[0]);
            return ((State[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetStates(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStates", new object[0], callback, asyncState);
        }
        
        public State[] EndGetStates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((State[])(results[0]));
        }
        
        public void GetStatesAsync() {
            this.GetStatesAsync(null);
        }
        
        public void GetStatesAsync(object userState) {
            if ((this.GetStatesOperationCompleted == null)) {
                this.GetStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatesOperationCompleted);
            }
            this.InvokeAsync("GetStates", new object[0], this.GetStatesOperationCompleted, userState);
        }
        
        private void OnGetStatesOperationCompleted(object arg) {
            if ((this.GetStatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatesCompleted(this, new GetStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetTitles", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Title[] GetTitles() {
            object[] results = this.Invoke("GetTitles", new object[0]);
            return ((Title[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTitles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTitles", new object[0], callback, asyncState);
        }
        
        public Title[] EndGetTitles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Title[])(results[0]));
        }
        
        public void GetTitlesAsync() {
            this.GetTitlesAsync(null);
        }
        
        public void GetTitlesAsync(object userState) {
            if ((this.GetTitlesOperationCompleted == null)) {
                this.GetTitlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTitlesOperationCompleted);
            }
            this.InvokeAsync("GetTitles", new object[0], this.GetTitlesOperationCompleted, userState);
        }
        
        private void OnGetTitlesOperationCompleted(object arg) {
            if ((this.GetTitlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTitlesCompleted(this, new GetTitlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetMakes", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VehicleMake[] GetMakes() {
            object[] results = this.Invoke("GetMakes", new object[0]);
            return ((VehicleMake[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetMakes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMakes", new object[0], callback, asyncState);
        }
        
        public VehicleMake[] EndGetMakes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VehicleMake[])(results[0]));
        }
        
        public void GetMakesAsync() {
            this.GetMakesAsync(null);
        }
        
        public void GetMakesAsync(object userState) {
            if ((this.GetMakesOperationCompleted == null)) {
                this.GetMakesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMakesOperationCompleted);
            }
            this.InvokeAsync("GetMakes", new object[0], this.GetMakesOperationCompleted, userState);
        }
        
        private void OnGetMakesOperationCompleted(object arg) {
            if ((this.GetMakesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMakesCompleted(this, new GetMakesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetModels", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VehicleModel[] GetModels() {
            object[] results = this.Invoke("GetModels", new object[0]);
            return ((VehicleModel[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetModels(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetModels", new object[0], callback, asyncState);
        }
        
        public VehicleModel[] EndGetModels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VehicleModel[])(results[0]));
        }
        
        public void GetModelsAsync() {
            this.GetModelsAsync(null);
        }
        
        public void GetModelsAsync(object userState) {
            if ((this.GetModelsOperationCompleted == null)) {
                this.GetModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelsOperationCompleted);
            }
            this.InvokeAsync("GetModels", new object[0], this.GetModelsOperationCompleted, userState);
        }
        
        private void OnGetModelsOperationCompleted(object arg) {
            if ((this.GetModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModelsCompleted(this, new GetModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetSalespeople", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesPerson[] GetSalespeople(string DealerId) {
            object[] results = this.Invoke("GetSalespeople", new object[] {
                        DealerId});
            return ((SalesPerson[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSalespeople(string DealerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSalespeople", new object[] {
                        DealerId}, callback, asyncState);
        }
        
        public SalesPerson[] EndGetSalespeople(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SalesPerson[])(results[0]));
        }
        
        public void GetSalespeopleAsync(string DealerId) {
            this.GetSalespeopleAsync(DealerId, null);
        }
        
        public void GetSalespeopleAsync(string DealerId, object userState) {
            if ((this.GetSalespeopleOperationCompleted == null)) {
                this.GetSalespeopleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespeopleOperationCompleted);
            }
            this.InvokeAsync("GetSalespeople", new object[] {
                        DealerId}, this.GetSalespeopleOperationCompleted, userState);
        }
        
        private void OnGetSalespeopleOperationCompleted(object arg) {
            if ((this.GetSalespeopleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalespeopleCompleted(this, new GetSalespeopleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetDeskManagers", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesPerson[] GetDeskManagers(string dealerId) {
            object[] results = this.Invoke("GetDeskManagers", new object[] {
                        dealerId});
            return ((SalesPerson[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDeskManagers(string dealerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeskManagers", new object[] {
                        dealerId}, callback, asyncState);
        }
        
        public SalesPerson[] EndGetDeskManagers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SalesPerson[])(results[0]));
        }
        
        public void GetDeskManagersAsync(string dealerId) {
            this.GetDeskManagersAsync(dealerId, null);
        }
        
        public void GetDeskManagersAsync(string dealerId, object userState) {
            if ((this.GetDeskManagersOperationCompleted == null)) {
                this.GetDeskManagersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeskManagersOperationCompleted);
            }
            this.InvokeAsync("GetDeskManagers", new object[] {
                        dealerId}, this.GetDeskManagersOperationCompleted, userState);
        }
        
        private void OnGetDeskManagersOperationCompleted(object arg) {
            if ((this.GetDeskManagersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeskManagersCompleted(this, new GetDeskManagersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetLocations", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Location[] GetLocations(string Dealerid) {
            object[] results = this.Invoke("GetLocations", new object[] {
                        Dealerid});
            return ((Location[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLocations(string Dealerid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocations", new object[] {
                        Dealerid}, callback, asyncState);
        }
        
        public Location[] EndGetLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Location[])(results[0]));
        }
        
        public void GetLocationsAsync(string Dealerid) {
            this.GetLocationsAsync(Dealerid, null);
        }
        
        public void GetLocationsAsync(string Dealerid, object userState) {
            if ((this.GetLocationsOperationCompleted == null)) {
                this.GetLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationsOperationCompleted);
            }
            this.InvokeAsync("GetLocations", new object[] {
                        Dealerid}, this.GetLocationsOperationCompleted, userState);
        }
        
        private void OnGetLocationsOperationCompleted(object arg) {
            if ((this.GetLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationsCompleted(this, new GetLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/SearchForStockNumber", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SearchForStockNumber(string DealerId, string StockNumber, out string VIN, out string Type, out string Year, out string Make, out string Model) {
            object[] results = this.Invoke("SearchForStockNumber", new object[] {
                        DealerId,
                        StockNumber});
            VIN = ((string)(results[1]));
            Type = ((string)(results[2]));
            Year = ((string)(results[3]));
            Make = ((string)(results[4]));
            Model = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSearchForStockNumber(string DealerId, string StockNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchForStockNumber", new object[] {
                        DealerId,
                        StockNumber}, callback, asyncState);
        }
        
        public bool EndSearchForStockNumber(System.IAsyncResult asyncResult, out string VIN, out string Type, out string Year, out string Make, out string Model) {
            object[] results = this.EndInvoke(asyncResult);
            VIN = ((string)(results[1]));
            Type = ((string)(results[2]));
            Year = ((string)(results[3]));
            Make = ((string)(results[4]));
            Model = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        public void SearchForStockNumberAsync(string DealerId, string StockNumber) {
            this.SearchForStockNumberAsync(DealerId, StockNumber, null);
        }
        
        public void SearchForStockNumberAsync(string DealerId, string StockNumber, object userState) {
            if ((this.SearchForStockNumberOperationCompleted == null)) {
                this.SearchForStockNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchForStockNumberOperationCompleted);
            }
            this.InvokeAsync("SearchForStockNumber", new object[] {
                        DealerId,
                        StockNumber}, this.SearchForStockNumberOperationCompleted, userState);
        }
        
        private void OnSearchForStockNumberOperationCompleted(object arg) {
            if ((this.SearchForStockNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchForStockNumberCompleted(this, new SearchForStockNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/CheckForMatchesWithEmail", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerInfo[] CheckForMatchesWithEmail(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber, string EmailAddress) {
            object[] results = this.Invoke("CheckForMatchesWithEmail", new object[] {
                        DealerId,
                        FirstName,
                        MiddleName,
                        LastName,
                        Address,
                        City,
                        State,
                        ZipCode,
                        PhoneNumber,
                        EmailAddress});
            return ((CustomerInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginCheckForMatchesWithEmail(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber, string EmailAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckForMatchesWithEmail", new object[] {
                        DealerId,
                        FirstName,
                        MiddleName,
                        LastName,
                        Address,
                        City,
                        State,
                        ZipCode,
                        PhoneNumber,
                        EmailAddress}, callback, asyncState);
        }
        
        public CustomerInfo[] EndCheckForMatchesWithEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerInfo[])(results[0]));
        }
        
        public void CheckForMatchesWithEmailAsync(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber, string EmailAddress) {
            this.CheckForMatchesWithEmailAsync(DealerId, FirstName, MiddleName, LastName, Address, City, State, ZipCode, PhoneNumber, EmailAddress, null);
        }
        
        public void CheckForMatchesWithEmailAsync(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber, string EmailAddress, object userState) {
            if ((this.CheckForMatchesWithEmailOperationCompleted == null)) {
                this.CheckForMatchesWithEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForMatchesWithEmailOperationCompleted);
            }
            this.InvokeAsync("CheckForMatchesWithEmail", new object[] {
                        DealerId,
                        FirstName,
                        MiddleName,
                        LastName,
                        Address,
                        City,
                        State,
                        ZipCode,
                        PhoneNumber,
                        EmailAddress}, this.CheckForMatchesWithEmailOperationCompleted, userState);
        }
        
        private void OnCheckForMatchesWithEmailOperationCompleted(object arg) {
            if ((this.CheckForMatchesWithEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForMatchesWithEmailCompleted(this, new CheckForMatchesWithEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/CheckForMatches", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerInfo[] CheckForMatches(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber) {
            object[] results = this.Invoke("CheckForMatches", new object[] {
                        DealerId,
                        FirstName,
                        MiddleName,
                        LastName,
                        Address,
                        City,
                        State,
                        ZipCode,
                        PhoneNumber});
            return ((CustomerInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginCheckForMatches(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckForMatches", new object[] {
                        DealerId,
                        FirstName,
                        MiddleName,
                        LastName,
                        Address,
                        City,
                        State,
                        ZipCode,
                        PhoneNumber}, callback, asyncState);
        }
        
        public CustomerInfo[] EndCheckForMatches(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomerInfo[])(results[0]));
        }
        
        public void CheckForMatchesAsync(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber) {
            this.CheckForMatchesAsync(DealerId, FirstName, MiddleName, LastName, Address, City, State, ZipCode, PhoneNumber, null);
        }
        
        public void CheckForMatchesAsync(string DealerId, string FirstName, string MiddleName, string LastName, string Address, string City, string State, string ZipCode, string PhoneNumber, object userState) {
            if ((this.CheckForMatchesOperationCompleted == null)) {
                this.CheckForMatchesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForMatchesOperationCompleted);
            }
            this.InvokeAsync("CheckForMatches", new object[] {
                        DealerId,
                        FirstName,
                        MiddleName,
                        LastName,
                        Address,
                        City,
                        State,
                        ZipCode,
                        PhoneNumber}, this.CheckForMatchesOperationCompleted, userState);
        }
        
        private void OnCheckForMatchesOperationCompleted(object arg) {
            if ((this.CheckForMatchesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForMatchesCompleted(this, new CheckForMatchesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/UploadLicenses", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadLicenses(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeYear, string TradeMake, string TradeModel, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] BuyerLicenseImage, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] CobuyerLicenseImage) {
            object[] results = this.Invoke("UploadLicenses", new object[] {
                        DealerId,
                        CustomerId,
                        BuyerTitleId,
                        BuyerFirstName,
                        BuyerMiddleName,
                        BuyerLastName,
                        CobuyerTitleId,
                        CobuyerFirstName,
                        CobuyerMiddleName,
                        CobuyerLastName,
                        MailingAddress,
                        City,
                        State,
                        ZipCode,
                        BuyerHomePhone,
                        BuyerWorkPhone,
                        BuyerMobilePhone,
                        Email,
                        BuyerLicense,
                        BuyerBirthDate,
                        CobuyerLicense,
                        CobuyerBirthDate,
                        Salesperson,
                        LeadType,
                        Status,
                        AdSource,
                        DeskManager,
                        Location,
                        Comments,
                        DesiredStockNumber,
                        DesiredVIN,
                        DesiredType,
                        DesiredYear,
                        DesiredMakeId,
                        DesiredModelId,
                        TradeYear,
                        TradeMake,
                        TradeModel,
                        BuyerLicenseImage,
                        CobuyerLicenseImage});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginUploadLicenses(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeYear, string TradeMake, string TradeModel, byte[] BuyerLicenseImage, byte[] CobuyerLicenseImage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadLicenses", new object[] {
                        DealerId,
                        CustomerId,
                        BuyerTitleId,
                        BuyerFirstName,
                        BuyerMiddleName,
                        BuyerLastName,
                        CobuyerTitleId,
                        CobuyerFirstName,
                        CobuyerMiddleName,
                        CobuyerLastName,
                        MailingAddress,
                        City,
                        State,
                        ZipCode,
                        BuyerHomePhone,
                        BuyerWorkPhone,
                        BuyerMobilePhone,
                        Email,
                        BuyerLicense,
                        BuyerBirthDate,
                        CobuyerLicense,
                        CobuyerBirthDate,
                        Salesperson,
                        LeadType,
                        Status,
                        AdSource,
                        DeskManager,
                        Location,
                        Comments,
                        DesiredStockNumber,
                        DesiredVIN,
                        DesiredType,
                        DesiredYear,
                        DesiredMakeId,
                        DesiredModelId,
                        TradeYear,
                        TradeMake,
                        TradeModel,
                        BuyerLicenseImage,
                        CobuyerLicenseImage}, callback, asyncState);
        }
        
        public bool EndUploadLicenses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void UploadLicensesAsync(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeYear, string TradeMake, string TradeModel, byte[] BuyerLicenseImage, byte[] CobuyerLicenseImage) {
            this.UploadLicensesAsync(DealerId, CustomerId, BuyerTitleId, BuyerFirstName, BuyerMiddleName, BuyerLastName, CobuyerTitleId, CobuyerFirstName, CobuyerMiddleName, CobuyerLastName, MailingAddress, City, State, ZipCode, BuyerHomePhone, BuyerWorkPhone, BuyerMobilePhone, Email, BuyerLicense, BuyerBirthDate, CobuyerLicense, CobuyerBirthDate, Salesperson, LeadType, Status, AdSource, DeskManager, Location, Comments, DesiredStockNumber, DesiredVIN, DesiredType, DesiredYear, DesiredMakeId, DesiredModelId, TradeYear, TradeMake, TradeModel, BuyerLicenseImage, CobuyerLicenseImage, null);
        }
        
        public void UploadLicensesAsync(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeYear, string TradeMake, string TradeModel, byte[] BuyerLicenseImage, byte[] CobuyerLicenseImage, object userState) {
            if ((this.UploadLicensesOperationCompleted == null)) {
                this.UploadLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadLicensesOperationCompleted);
            }
            this.InvokeAsync("UploadLicenses", new object[] {
                        DealerId,
                        CustomerId,
                        BuyerTitleId,
                        BuyerFirstName,
                        BuyerMiddleName,
                        BuyerLastName,
                        CobuyerTitleId,
                        CobuyerFirstName,
                        CobuyerMiddleName,
                        CobuyerLastName,
                        MailingAddress,
                        City,
                        State,
                        ZipCode,
                        BuyerHomePhone,
                        BuyerWorkPhone,
                        BuyerMobilePhone,
                        Email,
                        BuyerLicense,
                        BuyerBirthDate,
                        CobuyerLicense,
                        CobuyerBirthDate,
                        Salesperson,
                        LeadType,
                        Status,
                        AdSource,
                        DeskManager,
                        Location,
                        Comments,
                        DesiredStockNumber,
                        DesiredVIN,
                        DesiredType,
                        DesiredYear,
                        DesiredMakeId,
                        DesiredModelId,
                        TradeYear,
                        TradeMake,
                        TradeModel,
                        BuyerLicenseImage,
                        CobuyerLicenseImage}, this.UploadLicensesOperationCompleted, userState);
        }
        
        private void OnUploadLicensesOperationCompleted(object arg) {
            if ((this.UploadLicensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadLicensesCompleted(this, new UploadLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/UploadLicensesByVIN", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UploadLicensesByVIN(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeVIN, string TradeYear, string TradeMake, string TradeModel, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] BuyerLicenseImage, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] CobuyerLicenseImage) {
            object[] results = this.Invoke("UploadLicensesByVIN", new object[] {
                        DealerId,
                        CustomerId,
                        BuyerTitleId,
                        BuyerFirstName,
                        BuyerMiddleName,
                        BuyerLastName,
                        CobuyerTitleId,
                        CobuyerFirstName,
                        CobuyerMiddleName,
                        CobuyerLastName,
                        MailingAddress,
                        City,
                        State,
                        ZipCode,
                        BuyerHomePhone,
                        BuyerWorkPhone,
                        BuyerMobilePhone,
                        Email,
                        BuyerLicense,
                        BuyerBirthDate,
                        CobuyerLicense,
                        CobuyerBirthDate,
                        Salesperson,
                        LeadType,
                        Status,
                        AdSource,
                        DeskManager,
                        Location,
                        Comments,
                        DesiredStockNumber,
                        DesiredVIN,
                        DesiredType,
                        DesiredYear,
                        DesiredMakeId,
                        DesiredModelId,
                        TradeVIN,
                        TradeYear,
                        TradeMake,
                        TradeModel,
                        BuyerLicenseImage,
                        CobuyerLicenseImage});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUploadLicensesByVIN(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeVIN, string TradeYear, string TradeMake, string TradeModel, byte[] BuyerLicenseImage, byte[] CobuyerLicenseImage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadLicensesByVIN", new object[] {
                        DealerId,
                        CustomerId,
                        BuyerTitleId,
                        BuyerFirstName,
                        BuyerMiddleName,
                        BuyerLastName,
                        CobuyerTitleId,
                        CobuyerFirstName,
                        CobuyerMiddleName,
                        CobuyerLastName,
                        MailingAddress,
                        City,
                        State,
                        ZipCode,
                        BuyerHomePhone,
                        BuyerWorkPhone,
                        BuyerMobilePhone,
                        Email,
                        BuyerLicense,
                        BuyerBirthDate,
                        CobuyerLicense,
                        CobuyerBirthDate,
                        Salesperson,
                        LeadType,
                        Status,
                        AdSource,
                        DeskManager,
                        Location,
                        Comments,
                        DesiredStockNumber,
                        DesiredVIN,
                        DesiredType,
                        DesiredYear,
                        DesiredMakeId,
                        DesiredModelId,
                        TradeVIN,
                        TradeYear,
                        TradeMake,
                        TradeModel,
                        BuyerLicenseImage,
                        CobuyerLicenseImage}, callback, asyncState);
        }
        
        public int EndUploadLicensesByVIN(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void UploadLicensesByVINAsync(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeVIN, string TradeYear, string TradeMake, string TradeModel, byte[] BuyerLicenseImage, byte[] CobuyerLicenseImage) {
            this.UploadLicensesByVINAsync(DealerId, CustomerId, BuyerTitleId, BuyerFirstName, BuyerMiddleName, BuyerLastName, CobuyerTitleId, CobuyerFirstName, CobuyerMiddleName, CobuyerLastName, MailingAddress, City, State, ZipCode, BuyerHomePhone, BuyerWorkPhone, BuyerMobilePhone, Email, BuyerLicense, BuyerBirthDate, CobuyerLicense, CobuyerBirthDate, Salesperson, LeadType, Status, AdSource, DeskManager, Location, Comments, DesiredStockNumber, DesiredVIN, DesiredType, DesiredYear, DesiredMakeId, DesiredModelId, TradeVIN, TradeYear, TradeMake, TradeModel, BuyerLicenseImage, CobuyerLicenseImage, null);
        }
        
        public void UploadLicensesByVINAsync(string DealerId, string CustomerId, string BuyerTitleId, string BuyerFirstName, string BuyerMiddleName, string BuyerLastName, string CobuyerTitleId, string CobuyerFirstName, string CobuyerMiddleName, string CobuyerLastName, string MailingAddress, string City, string State, string ZipCode, string BuyerHomePhone, string BuyerWorkPhone, string BuyerMobilePhone, string Email, string BuyerLicense, string BuyerBirthDate, string CobuyerLicense, string CobuyerBirthDate, string Salesperson, string LeadType, string Status, string AdSource, string DeskManager, string Location, string Comments, string DesiredStockNumber, string DesiredVIN, string DesiredType, string DesiredYear, string DesiredMakeId, string DesiredModelId, string TradeVIN, string TradeYear, string TradeMake, string TradeModel, byte[] BuyerLicenseImage, byte[] CobuyerLicenseImage, object userState) {
            if ((this.UploadLicensesByVINOperationCompleted == null)) {
                this.UploadLicensesByVINOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadLicensesByVINOperationCompleted);
            }
            this.InvokeAsync("UploadLicensesByVIN", new object[] {
                        DealerId,
                        CustomerId,
                        BuyerTitleId,
                        BuyerFirstName,
                        BuyerMiddleName,
                        BuyerLastName,
                        CobuyerTitleId,
                        CobuyerFirstName,
                        CobuyerMiddleName,
                        CobuyerLastName,
                        MailingAddress,
                        City,
                        State,
                        ZipCode,
                        BuyerHomePhone,
                        BuyerWorkPhone,
                        BuyerMobilePhone,
                        Email,
                        BuyerLicense,
                        BuyerBirthDate,
                        CobuyerLicense,
                        CobuyerBirthDate,
                        Salesperson,
                        LeadType,
                        Status,
                        AdSource,
                        DeskManager,
                        Location,
                        Comments,
                        DesiredStockNumber,
                        DesiredVIN,
                        DesiredType,
                        DesiredYear,
                        DesiredMakeId,
                        DesiredModelId,
                        TradeVIN,
                        TradeYear,
                        TradeMake,
                        TradeModel,
                        BuyerLicenseImage,
                        CobuyerLicenseImage}, this.UploadLicensesByVINOperationCompleted, userState);
        }
        
        private void OnUploadLicensesByVINOperationCompleted(object arg) {
            if ((this.UploadLicensesByVINCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadLicensesByVINCompleted(this, new UploadLicensesByVINCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/BuildFullName", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuildFullName(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName) {
            object[] results = this.Invoke("BuildFullName", new object[] {
                        BuyerTitle,
                        BuyerFirstName,
                        BuyerLastName,
                        CoBuyerTitle,
                        CoBuyerFirstName,
                        CoBuyerLastName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuildFullName(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuildFullName", new object[] {
                        BuyerTitle,
                        BuyerFirstName,
                        BuyerLastName,
                        CoBuyerTitle,
                        CoBuyerFirstName,
                        CoBuyerLastName}, callback, asyncState);
        }
        
        public string EndBuildFullName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void BuildFullNameAsync(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName) {
            this.BuildFullNameAsync(BuyerTitle, BuyerFirstName, BuyerLastName, CoBuyerTitle, CoBuyerFirstName, CoBuyerLastName, null);
        }
        
        public void BuildFullNameAsync(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName, object userState) {
            if ((this.BuildFullNameOperationCompleted == null)) {
                this.BuildFullNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuildFullNameOperationCompleted);
            }
            this.InvokeAsync("BuildFullName", new object[] {
                        BuyerTitle,
                        BuyerFirstName,
                        BuyerLastName,
                        CoBuyerTitle,
                        CoBuyerFirstName,
                        CoBuyerLastName}, this.BuildFullNameOperationCompleted, userState);
        }
        
        private void OnBuildFullNameOperationCompleted(object arg) {
            if ((this.BuildFullNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuildFullNameCompleted(this, new BuildFullNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/BuildNickName", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuildNickName(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName) {
            object[] results = this.Invoke("BuildNickName", new object[] {
                        BuyerTitle,
                        BuyerFirstName,
                        BuyerLastName,
                        CoBuyerTitle,
                        CoBuyerFirstName,
                        CoBuyerLastName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuildNickName(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuildNickName", new object[] {
                        BuyerTitle,
                        BuyerFirstName,
                        BuyerLastName,
                        CoBuyerTitle,
                        CoBuyerFirstName,
                        CoBuyerLastName}, callback, asyncState);
        }
        
        public string EndBuildNickName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void BuildNickNameAsync(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName) {
            this.BuildNickNameAsync(BuyerTitle, BuyerFirstName, BuyerLastName, CoBuyerTitle, CoBuyerFirstName, CoBuyerLastName, null);
        }
        
        public void BuildNickNameAsync(string BuyerTitle, string BuyerFirstName, string BuyerLastName, string CoBuyerTitle, string CoBuyerFirstName, string CoBuyerLastName, object userState) {
            if ((this.BuildNickNameOperationCompleted == null)) {
                this.BuildNickNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuildNickNameOperationCompleted);
            }
            this.InvokeAsync("BuildNickName", new object[] {
                        BuyerTitle,
                        BuyerFirstName,
                        BuyerLastName,
                        CoBuyerTitle,
                        CoBuyerFirstName,
                        CoBuyerLastName}, this.BuildNickNameOperationCompleted, userState);
        }
        
        private void OnBuildNickNameOperationCompleted(object arg) {
            if ((this.BuildNickNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuildNickNameCompleted(this, new BuildNickNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/DecodeVIN", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DecodeVIN(string VIN) {
            object[] results = this.Invoke("DecodeVIN", new object[] {
                        VIN});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginDecodeVIN(string VIN, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DecodeVIN", new object[] {
                        VIN}, callback, asyncState);
        }
        
        public System.Data.DataSet EndDecodeVIN(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void DecodeVINAsync(string VIN) {
            this.DecodeVINAsync(VIN, null);
        }
        
        public void DecodeVINAsync(string VIN, object userState) {
            if ((this.DecodeVINOperationCompleted == null)) {
                this.DecodeVINOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDecodeVINOperationCompleted);
            }
            this.InvokeAsync("DecodeVIN", new object[] {
                        VIN}, this.DecodeVINOperationCompleted, userState);
        }
        
        private void OnDecodeVINOperationCompleted(object arg) {
            if ((this.DecodeVINCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DecodeVINCompleted(this, new DecodeVINCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetDealerOption", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDealerOption(OptionDefinitions OptionType, string DealerID) {
            object[] results = this.Invoke("GetDealerOption", new object[] {
                        OptionType,
                        DealerID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDealerOption(OptionDefinitions OptionType, string DealerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDealerOption", new object[] {
                        OptionType,
                        DealerID}, callback, asyncState);
        }
        
        public string EndGetDealerOption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetDealerOptionAsync(OptionDefinitions OptionType, string DealerID) {
            this.GetDealerOptionAsync(OptionType, DealerID, null);
        }
        
        public void GetDealerOptionAsync(OptionDefinitions OptionType, string DealerID, object userState) {
            if ((this.GetDealerOptionOperationCompleted == null)) {
                this.GetDealerOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDealerOptionOperationCompleted);
            }
            this.InvokeAsync("GetDealerOption", new object[] {
                        OptionType,
                        DealerID}, this.GetDealerOptionOperationCompleted, userState);
        }
        
        private void OnGetDealerOptionOperationCompleted(object arg) {
            if ((this.GetDealerOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDealerOptionCompleted(this, new GetDealerOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://powersales.zenvoria.com/webservices/GetLicenseScanDocument", RequestNamespace="http://powersales.zenvoria.com/webservices/", ResponseNamespace="http://powersales.zenvoria.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLicenseScanDocument(string DealerId, string CustomerId) {
            object[] results = this.Invoke("GetLicenseScanDocument", new object[] {
                        DealerId,
                        CustomerId});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLicenseScanDocument(string DealerId, string CustomerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseScanDocument", new object[] {
                        DealerId,
                        CustomerId}, callback, asyncState);
        }
        
        public byte[] EndGetLicenseScanDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetLicenseScanDocumentAsync(string DealerId, string CustomerId) {
            this.GetLicenseScanDocumentAsync(DealerId, CustomerId, null);
        }
        
        public void GetLicenseScanDocumentAsync(string DealerId, string CustomerId, object userState) {
            if ((this.GetLicenseScanDocumentOperationCompleted == null)) {
                this.GetLicenseScanDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseScanDocumentOperationCompleted);
            }
            this.InvokeAsync("GetLicenseScanDocument", new object[] {
                        DealerId,
                        CustomerId}, this.GetLicenseScanDocumentOperationCompleted, userState);
        }
        
        private void OnGetLicenseScanDocumentOperationCompleted(object arg) {
            if ((this.GetLicenseScanDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseScanDocumentCompleted(this, new GetLicenseScanDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
