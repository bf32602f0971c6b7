/*
 * Warning 1591, a missing XML doc comment on a public member, is turned off here and restored at
 * the end. Each service operation gets a completed-event delegate and an arguments class derived
 * from CompletedEventArgs<T>, which keeps the call's raw results array. Element 0 is read as the
 * typed Result, and later elements are out values read as strings; either read first rethrows the
 * call's error or cancellation. The XML-typed classes are the service's data, which CustomerEntry
 * lists by Name and uploads by id.
 */
#pragma warning disable 1591

namespace LicenseScanner.PowerSales {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    // The types that the proxy in LicenseScannerService.cs uses: its completed-event delegates and
    // arguments, its data types and its option enum.
    
    public delegate void ValidateLoginCompletedEventHandler(object sender, ValidateLoginCompletedEventArgs e);
    
    public partial class ValidateLoginCompletedEventArgs : CompletedEventArgs<int> {
        /// <summary>
        /// Like every constructor below, this only forwards to CompletedEventArgs&lt;T&gt;; being
        /// internal, these arguments can be built only inside this assembly. Here Result casts
        /// element 0 of results to int.
        /// </summary>
        internal ValidateLoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);
    
    public partial class PingCompletedEventArgs : CompletedEventArgs<bool> {
        /// <summary>
        /// Result unboxes element 0 as bool; a null there throws NullReferenceException and a boxed
        /// value of another type InvalidCastException, as for every value-typed Result.
        /// </summary>
        internal PingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetStatesCompletedEventHandler(object sender, GetStatesCompletedEventArgs e);
    
    public partial class GetStatesCompletedEventArgs : CompletedEventArgs<State[]> {
        /// <summary>
        /// For array results such as State[] the cast lets a null element through, so Result can be
        /// null.
        /// </summary>
        internal GetStatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTitlesCompletedEventHandler(object sender, GetTitlesCompletedEventArgs e);
    
    public partial class GetTitlesCompletedEventArgs : CompletedEventArgs<Title[]> {
        internal GetTitlesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetMakesCompletedEventHandler(object sender, GetMakesCompletedEventArgs e);
    
    public partial class GetMakesCompletedEventArgs : CompletedEventArgs<VehicleMake[]> {
        internal GetMakesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetModelsCompletedEventHandler(object sender, GetModelsCompletedEventArgs e);
    
    public partial class GetModelsCompletedEventArgs : CompletedEventArgs<VehicleModel[]> {
        internal GetModelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSalespeopleCompletedEventHandler(object sender, GetSalespeopleCompletedEventArgs e);
    
    public partial class GetSalespeopleCompletedEventArgs : CompletedEventArgs<SalesPerson[]> {
        internal GetSalespeopleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetDeskManagersCompletedEventHandler(object sender, GetDeskManagersCompletedEventArgs e);
    
    public partial class GetDeskManagersCompletedEventArgs : CompletedEventArgs<SalesPerson[]> {
        /// <summary>
        /// GetSalespeople and GetDeskManagers both deliver SalesPerson[], so one type fills both of
        /// CustomerEntry's staff lists.
        /// </summary>
        internal GetDeskManagersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetLocationsCompletedEventHandler(object sender, GetLocationsCompletedEventArgs e);
    
    public partial class GetLocationsCompletedEventArgs : CompletedEventArgs<Location[]> {
        internal GetLocationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void CheckForMatchesWithEmailCompletedEventHandler(object sender, CheckForMatchesWithEmailCompletedEventArgs e);
    
    public partial class CheckForMatchesWithEmailCompletedEventArgs : CompletedEventArgs<CustomerInfo[]> {
        internal CheckForMatchesWithEmailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void CheckForMatchesCompletedEventHandler(object sender, CheckForMatchesCompletedEventArgs e);
    
    public partial class CheckForMatchesCompletedEventArgs : CompletedEventArgs<CustomerInfo[]> {
        internal CheckForMatchesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadLicensesCompletedEventHandler(object sender, UploadLicensesCompletedEventArgs e);
    
    public partial class UploadLicensesCompletedEventArgs : CompletedEventArgs<bool> {
        internal UploadLicensesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadLicensesByVINCompletedEventHandler(object sender, UploadLicensesByVINCompletedEventArgs e);
    
    public partial class UploadLicensesByVINCompletedEventArgs : CompletedEventArgs<int> {
        /// <summary>
        /// Unlike UploadLicenses, which delivers a bool, this delivers an int: the customer id,
        /// which CustomerEntry treats as failure when 0 or less.
        /// </summary>
        internal UploadLicensesByVINCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void BuildFullNameCompletedEventHandler(object sender, BuildFullNameCompletedEventArgs e);
    
    public partial class BuildFullNameCompletedEventArgs : CompletedEventArgs<string> {
        internal BuildFullNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void BuildNickNameCompletedEventHandler(object sender, BuildNickNameCompletedEventArgs e);
    
    public partial class BuildNickNameCompletedEventArgs : CompletedEventArgs<string> {
        internal BuildNickNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void DecodeVINCompletedEventHandler(object sender, DecodeVINCompletedEventArgs e);
    
    public partial class DecodeVINCompletedEventArgs : CompletedEventArgs<System.Data.DataSet> {
        /// <summary>
        /// The DataSet is cast by reference, so the caller gets the very instance the results array
        /// holds.
        /// </summary>
        internal DecodeVINCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetDealerOptionCompletedEventHandler(object sender, GetDealerOptionCompletedEventArgs e);
    
    public partial class GetDealerOptionCompletedEventArgs : CompletedEventArgs<string> {
        internal GetDealerOptionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetLicenseScanDocumentCompletedEventHandler(object sender, GetLicenseScanDocumentCompletedEventArgs e);
    
    public partial class GetLicenseScanDocumentCompletedEventArgs : CompletedEventArgs<byte[]> {
        internal GetLicenseScanDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SearchForStockNumberCompletedEventHandler(object sender, SearchForStockNumberCompletedEventArgs e);
    
    public partial class SearchForStockNumberCompletedEventArgs : CompletedEventArgs<bool> {
        /// <summary>
        /// Besides its bool Result, this call has five out values, read from elements 1 to 5 of
        /// results; the array must hold at least six entries, or reading any of them throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal SearchForStockNumberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        
        /// <summary>
        /// Each out property reads its element on every access, rethrowing the call's error first,
        /// so none is available when the call failed or was cancelled.
        /// </summary>
        public string VIN { get { return Output(1); } }
        
        public string Type { get { return Output(2); } }
        
        public string Year { get { return Output(3); } }
        
        public string Make { get { return Output(4); } }
        
        public string Model { get { return Output(5); } }
    }
    
    /// <summary>What every XCompletedEventArgs gives: the call's result and its out values.</summary>
    public class CompletedEventArgs<T> : AsyncCompletedEventArgs {
        
        /// <summary>
        /// Kept as passed in: element 0 is the return value, and later elements hold the out values
        /// that derived classes read by index.
        /// </summary>
        private object[] results;
        
        internal CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public T Result {
            get {
                // AsyncCompletedEventArgs.RaiseExceptionIfNecessary throws a
                // TargetInvocationException wrapping Error when the call failed, and an
                // InvalidOperationException when it was cancelled, so a failed call never yields a
                // Result.
                this.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Protected, so only derived classes can publish out values; the string cast lets a null
        /// element through as null, while a non-string element throws InvalidCastException.
        /// </summary>
        protected string Output(int index) {
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[index]));
        }
    }
    
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public partial class State {
        /// <summary>
        /// Abbreviation is what CustomerEntry.State returns, and what it matches, ignoring case,
        /// against a value being set.
        /// </summary>
        public string Abbreviation { get; set; }
        /// <summary>
        /// Name, as on Title, VehicleMake, VehicleModel, SalesPerson and Location, is the text
        /// CustomerEntry's lists display.
        /// </summary>
        public string Name { get; set; }
    }
    
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public partial class Title {
        public int TitleId { get; set; }
        public string Name { get; set; }
    }
    
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public partial class VehicleMake {
        public int MakeId { get; set; }
        public string Name { get; set; }
    }
    
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public partial class VehicleModel {
        public int ModelId { get; set; }
        /// <summary>
        /// MakeId links a model to its VehicleMake: CustomerEntry lists only models whose MakeId
        /// equals the chosen make's, so with make 7 chosen a model with MakeId 7 is shown and one
        /// with MakeId 8 is not.
        /// </summary>
        public int MakeId { get; set; }
        public string Name { get; set; }
    }
    
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public partial class SalesPerson {
        public int SalesPersonId { get; set; }
        public string Name { get; set; }
    }
    
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public partial class Location {
        public int LocationId { get; set; }
        public string Name { get; set; }
    }
    
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public partial class CustomerInfo {
    }
    
    /// <summary>
    /// XmlSerializer writes an enum member by its name, so this option goes over the wire as the
    /// text aaXchange; the XmlType puts the enum in the data types' namespace.
    /// </summary>
    [XmlType(Namespace="http://powersales.zenvoria.com/webservices/")]
    public enum OptionDefinitions {
        aaXchange,
    }
}

#pragma warning restore 1591
