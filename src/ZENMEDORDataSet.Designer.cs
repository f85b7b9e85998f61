// Typed DataSet of the ZENMEDOR staging database: the tables the importer fills and the views the
// export reads, with their TableAdapters. Columns and members are those that ImporterClassV2 and
// ZENMEDORDataSetTableAdapters/ProductsTableAdapter.cs use.
namespace CaldeTor {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZENMEDORDataSet : global::System.Data.DataSet {
        
        public ZENMEDORDataSet() {
            this.DataSetName = "ZENMEDORDataSet";
        }
        
        /// <summary>
        /// Base of the typed tables: Count, the int indexer and the row type.
        /// </summary>
        public abstract class ZENMEDORDataTable<TRow> : global::System.Data.TypedTableBase<TRow> where TRow : global::System.Data.DataRow {
            
            protected ZENMEDORDataTable(string tableName) {
                this.TableName = tableName;
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public TRow this[int index] {
                get {
                    return ((TRow)(this.Rows[index]));
                }
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TRow);
            }
        }
        
        public partial class ProductsDataTable : ZENMEDORDataTable<ProductsRow> {
            
            public ProductsDataTable() : base("Products") {
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("EnglishName", typeof(string));
                this.Columns.Add("LabelName", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("ProductTypeCode", typeof(string));
                this.Columns.Add("ProductGroupCode", typeof(string));
                this.Columns.Add("ProducerLineCode", typeof(string));
                this.Columns.Add("ProductSubfamilyCode", typeof(string));
                this.Columns.Add("SeasonCode", typeof(string));
                this.Columns.Add("VatCode", typeof(string));
                this.Columns.Add("SizeClassCode", typeof(string));
                this.Columns.Add("CreateTime", typeof(global::System.DateTime));
                this.Columns.Add("DisableTime", typeof(global::System.DateTime));
                this.Columns.Add("LinkageCode", typeof(string));
                this.Columns.Add("UnitOfMeasureCode", typeof(string));
                this.Columns.Add("MaterialCode", typeof(string));
                this.Columns.Add("ThemeCode", typeof(string));
                this.Columns.Add("EventCode", typeof(string));
                this.Columns.Add("SeasonalityCode", typeof(string));
                this.Columns.Add("WeightInGrams", typeof(float));
                this.Columns.Add("VolumeInCm3", typeof(float));
                this.Columns.Add("CompositionCode", typeof(string));
                this.Columns.Add("OriginCountryCode", typeof(string));
                this.Columns.Add("CustomsCodeCode", typeof(string));
                this.Columns.Add("ImageIcon", typeof(byte[]));
                this.Columns.Add("IsReorderable", typeof(bool));
                this.Columns.Add("MinReorderQty", typeof(int));
                this.Columns.Add("ReorderLotSizeMultiplier", typeof(int));
                this.Columns.Add("IsReplenishable", typeof(bool));
                this.Columns.Add("IsSensitive", typeof(bool));
                this.Columns.Add("IsNickelFree", typeof(bool));
                this.Columns.Add("Attribute0Code", typeof(string));
                this.Columns.Add("Attribute1Code", typeof(string));
                this.Columns.Add("Attribute2Code", typeof(string));
                this.Columns.Add("Attribute3Code", typeof(string));
                this.Columns.Add("Attribute4Code", typeof(string));
                this.Columns.Add("Attribute5Code", typeof(string));
                this.Columns.Add("Attribute6Code", typeof(string));
                this.Columns.Add("Attribute7Code", typeof(string));
                this.Columns.Add("Attribute8Code", typeof(string));
                this.Columns.Add("Attribute9Code", typeof(string));
                this.Columns.Add("StandardCost", typeof(decimal));
                this.Columns.Add("IsSyncEnabled", typeof(bool));
                this.Columns.Add("HasSerialNumber", typeof(bool));
                this.Columns.Add("IsPriceChangeRequired", typeof(bool));
                this.Columns.Add("MedicalDevice", typeof(bool));
                this.Columns.Add("IsPosSaleEnabled", typeof(bool));
                this.Columns.Add("IsWorkOrderSaleEnabled", typeof(bool));
                this.Columns.Add("IsOutOfStockSaleEnabled", typeof(bool));
                this.Columns.Add("IsDiscountEnabled", typeof(bool));
                this.Columns.Add("DefaultSupplierCode", typeof(string));
                this.Columns.Add("DefaultBarcode", typeof(string));
                this.Columns.Add("IsEcommerceEnabled", typeof(bool));
                this.Columns.Add("DistributionStoreClusterCode", typeof(string));
                this.Columns.Add("ACQPrice", typeof(decimal));
                this.Columns.Add("B2CPrice", typeof(decimal));
                this.Columns.Add("B2BPrice", typeof(decimal));
                this.Columns.Add("IOWriteTime", typeof(global::System.DateTime));
                this.Columns.Add("IOReadTime", typeof(global::System.DateTime));
                this.Columns.Add("IOReadResult", typeof(int));
                this.Columns.Add("IOReadErrorMessage", typeof(string));
                this.Columns.Add("HasLotNumber", typeof(bool));
            }
            
            public ProductsRow NewProductsRow() {
                return ((ProductsRow)(this.NewRow()));
            }
            
            public void AddProductsRow(ProductsRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductsRow(builder);
            }
        }
        
        public partial class ProductsRow : global::System.Data.DataRow {
            
            internal ProductsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string Code {
                get {
                    return ((string)(this["Code"]));
                }
                set {
                    this["Code"] = value;
                }
            }
            
            public string Name {
                get {
                    return ((string)(this["Name"]));
                }
                set {
                    this["Name"] = value;
                }
            }
            
            public decimal B2CPrice {
                get {
                    return ((decimal)(this["B2CPrice"]));
                }
                set {
                    this["B2CPrice"] = value;
                }
            }
            
            public decimal ACQPrice {
                get {
                    return ((decimal)(this["ACQPrice"]));
                }
                set {
                    this["ACQPrice"] = value;
                }
            }
            
            public string ProductSubfamilyCode {
                get {
                    return ((string)(this["ProductSubfamilyCode"]));
                }
                set {
                    this["ProductSubfamilyCode"] = value;
                }
            }
            
            public string SeasonCode {
                get {
                    return ((string)(this["SeasonCode"]));
                }
                set {
                    this["SeasonCode"] = value;
                }
            }
            
            public string SizeClassCode {
                get {
                    return ((string)(this["SizeClassCode"]));
                }
                set {
                    this["SizeClassCode"] = value;
                }
            }
            
            public string VatCode {
                get {
                    return ((string)(this["VatCode"]));
                }
                set {
                    this["VatCode"] = value;
                }
            }
            
            public global::System.DateTime CreateTime {
                get {
                    return ((global::System.DateTime)(this["CreateTime"]));
                }
                set {
                    this["CreateTime"] = value;
                }
            }
            
            public bool HasSerialNumber {
                get {
                    return ((bool)(this["HasSerialNumber"]));
                }
                set {
                    this["HasSerialNumber"] = value;
                }
            }
            
            public bool HasLotNumber {
                get {
                    return ((bool)(this["HasLotNumber"]));
                }
                set {
                    this["HasLotNumber"] = value;
                }
            }
        }
        
        public partial class SizesDataTable : ZENMEDORDataTable<SizesRow> {
            
            public SizesDataTable() : base("Sizes") {
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("SizeClassCode", typeof(string));
            }
            
            public SizesRow NewSizesRow() {
                return ((SizesRow)(this.NewRow()));
            }
            
            public void AddSizesRow(SizesRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SizesRow(builder);
            }
        }
        
        public partial class SizesRow : global::System.Data.DataRow {
            
            internal SizesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string Code {
                get {
                    return ((string)(this["Code"]));
                }
                set {
                    this["Code"] = value;
                }
            }
            
            public string Name {
                get {
                    return ((string)(this["Name"]));
                }
                set {
                    this["Name"] = value;
                }
            }
            
            public string SizeClassCode {
                get {
                    return ((string)(this["SizeClassCode"]));
                }
                set {
                    this["SizeClassCode"] = value;
                }
            }
        }
        
        public partial class SKUDataTable : ZENMEDORDataTable<SKURow> {
            
            public SKUDataTable() : base("SKU") {
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("ProductCode", typeof(string));
                this.Columns.Add("SizeCode", typeof(string));
                this.Columns.Add("ColorCode", typeof(string));
            }
            
            public SKURow NewSKURow() {
                return ((SKURow)(this.NewRow()));
            }
            
            public void AddSKURow(SKURow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SKURow(builder);
            }
        }
        
        public partial class SKURow : global::System.Data.DataRow {
            
            internal SKURow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string Code {
                get {
                    return ((string)(this["Code"]));
                }
                set {
                    this["Code"] = value;
                }
            }
            
            public string ProductCode {
                get {
                    return ((string)(this["ProductCode"]));
                }
                set {
                    this["ProductCode"] = value;
                }
            }
            
            public string SizeCode {
                get {
                    return ((string)(this["SizeCode"]));
                }
                set {
                    this["SizeCode"] = value;
                }
            }
            
            public string ColorCode {
                get {
                    return ((string)(this["ColorCode"]));
                }
                set {
                    this["ColorCode"] = value;
                }
            }
        }
        
        public partial class BarcodesDataTable : ZENMEDORDataTable<BarcodesRow> {
            
            public BarcodesDataTable() : base("Barcodes") {
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("SKUCode", typeof(string));
                this.Columns.Add("IsDefault", typeof(bool));
            }
            
            public BarcodesRow NewBarcodesRow() {
                return ((BarcodesRow)(this.NewRow()));
            }
            
            public void AddBarcodesRow(BarcodesRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BarcodesRow(builder);
            }
        }
        
        public partial class BarcodesRow : global::System.Data.DataRow {
            
            internal BarcodesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string Code {
                get {
                    return ((string)(this["Code"]));
                }
                set {
                    this["Code"] = value;
                }
            }
            
            public string SKUCode {
                get {
                    return ((string)(this["SKUCode"]));
                }
                set {
                    this["SKUCode"] = value;
                }
            }
            
            public bool IsDefault {
                get {
                    return ((bool)(this["IsDefault"]));
                }
                set {
                    this["IsDefault"] = value;
                }
            }
        }
        
        public partial class PriceListsDetailsDataTable : ZENMEDORDataTable<PriceListsDetailsRow> {
            
            public PriceListsDetailsDataTable() : base("PriceListsDetails") {
                this.Columns.Add("PriceListCode", typeof(string));
                this.Columns.Add("ProductCode", typeof(string));
                this.Columns.Add("Price", typeof(decimal));
                this.Columns.Add("ModifyTime", typeof(global::System.DateTime));
            }
            
            public PriceListsDetailsRow NewPriceListsDetailsRow() {
                return ((PriceListsDetailsRow)(this.NewRow()));
            }
            
            public void AddPriceListsDetailsRow(PriceListsDetailsRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriceListsDetailsRow(builder);
            }
        }
        
        public partial class PriceListsDetailsRow : global::System.Data.DataRow {
            
            internal PriceListsDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string PriceListCode {
                get {
                    return ((string)(this["PriceListCode"]));
                }
                set {
                    this["PriceListCode"] = value;
                }
            }
            
            public string ProductCode {
                get {
                    return ((string)(this["ProductCode"]));
                }
                set {
                    this["ProductCode"] = value;
                }
            }
            
            public decimal Price {
                get {
                    return ((decimal)(this["Price"]));
                }
                set {
                    this["Price"] = value;
                }
            }
            
            public global::System.DateTime ModifyTime {
                get {
                    return ((global::System.DateTime)(this["ModifyTime"]));
                }
                set {
                    this["ModifyTime"] = value;
                }
            }
        }
        
        public partial class StoreDayClosesViewDataTable : ZENMEDORDataTable<StoreDayClosesViewRow> {
            
            public StoreDayClosesViewDataTable() : base("StoreDayClosesView") {
                this.Columns.Add("StoreDayCloseId", typeof(global::System.Guid));
                this.Columns.Add("CompanyExternalCode", typeof(string));
                this.Columns.Add("StoreCode", typeof(string));
                this.Columns.Add("CashRegister", typeof(int));
                this.Columns.Add("Day", typeof(global::System.DateTime));
                this.Columns.Add("CloseTime", typeof(global::System.DateTime));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StoreDayClosesViewRow(builder);
            }
        }
        
        public partial class StoreDayClosesViewRow : global::System.Data.DataRow {
            
            internal StoreDayClosesViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public global::System.Guid StoreDayCloseId {
                get {
                    return ((global::System.Guid)(this["StoreDayCloseId"]));
                }
            }
            
            public string CompanyExternalCode {
                get {
                    return ((string)(this["CompanyExternalCode"]));
                }
            }
            
            public string StoreCode {
                get {
                    return ((string)(this["StoreCode"]));
                }
            }
            
            public int CashRegister {
                get {
                    return ((int)(this["CashRegister"]));
                }
            }
            
            public global::System.DateTime Day {
                get {
                    return ((global::System.DateTime)(this["Day"]));
                }
            }
            
            public global::System.DateTime CloseTime {
                get {
                    return ((global::System.DateTime)(this["CloseTime"]));
                }
            }
        }
        
        public partial class ReceiptsViewDataTable : ZENMEDORDataTable<ReceiptsViewRow> {
            
            public ReceiptsViewDataTable() : base("ReceiptsView") {
                this.Columns.Add("ReceiptId", typeof(global::System.Guid));
                this.Columns.Add("StoreCode", typeof(string));
                this.Columns.Add("CashRegister", typeof(int));
                this.Columns.Add("Day", typeof(global::System.DateTime));
                this.Columns.Add("CreateTime", typeof(global::System.DateTime));
                this.Columns.Add("ReceiptNumber", typeof(int));
                this.Columns.Add("ReceiptFiscalNumber", typeof(int));
                this.Columns.Add("TotalAmount", typeof(decimal));
                this.Columns.Add("DiscountValue", typeof(decimal));
                this.Columns.Add("GainedPoints", typeof(int));
                this.Columns.Add("UsedPoints", typeof(int));
                this.Columns.Add("ContactCode", typeof(string));
                this.Columns.Add("InvoiceContactCode", typeof(string));
                this.Columns.Add("FidelityCardBarcode", typeof(string));
                this.Columns.Add("FiscalCode", typeof(string));
                this.Columns.Add("InvoiceNumber", typeof(string));
                this.Columns.Add("InvoiceDate", typeof(global::System.DateTime));
                this.Columns.Add("ReceiptType", typeof(string));
                this.Columns.Add("TransactionSign", typeof(int));
                this.Columns.Add("Notes", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReceiptsViewRow(builder);
            }
        }
        
        public partial class ReceiptsViewRow : global::System.Data.DataRow {
            
            internal ReceiptsViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public global::System.Guid ReceiptId {
                get {
                    return ((global::System.Guid)(this["ReceiptId"]));
                }
            }
            
            public string StoreCode {
                get {
                    return ((string)(this["StoreCode"]));
                }
            }
            
            public int CashRegister {
                get {
                    return ((int)(this["CashRegister"]));
                }
            }
            
            public global::System.DateTime Day {
                get {
                    return ((global::System.DateTime)(this["Day"]));
                }
            }
            
            public global::System.DateTime CreateTime {
                get {
                    return ((global::System.DateTime)(this["CreateTime"]));
                }
            }
            
            public int ReceiptNumber {
                get {
                    return ((int)(this["ReceiptNumber"]));
                }
            }
            
            public int ReceiptFiscalNumber {
                get {
                    return ((int)(this["ReceiptFiscalNumber"]));
                }
            }
            
            public decimal TotalAmount {
                get {
                    return ((decimal)(this["TotalAmount"]));
                }
            }
            
            public decimal DiscountValue {
                get {
                    return ((decimal)(this["DiscountValue"]));
                }
            }
            
            public int GainedPoints {
                get {
                    return ((int)(this["GainedPoints"]));
                }
            }
            
            public int UsedPoints {
                get {
                    return ((int)(this["UsedPoints"]));
                }
            }
            
            public string ContactCode {
                get {
                    return ((string)(this["ContactCode"]));
                }
            }
            
            public string InvoiceContactCode {
                get {
                    return ((string)(this["InvoiceContactCode"]));
                }
            }
            
            public string FidelityCardBarcode {
                get {
                    return ((string)(this["FidelityCardBarcode"]));
                }
            }
            
            public string FiscalCode {
                get {
                    return ((string)(this["FiscalCode"]));
                }
            }
            
            public string InvoiceNumber {
                get {
                    return ((string)(this["InvoiceNumber"]));
                }
            }
            
            public global::System.DateTime InvoiceDate {
                get {
                    return ((global::System.DateTime)(this["InvoiceDate"]));
                }
            }
            
            public string ReceiptType {
                get {
                    return ((string)(this["ReceiptType"]));
                }
            }
            
            public int TransactionSign {
                get {
                    return ((int)(this["TransactionSign"]));
                }
            }
            
            public string Notes {
                get {
                    return ((string)(this["Notes"]));
                }
            }
            
            public bool IsDiscountValueNull() {
                return this.IsNull("DiscountValue");
            }
            
            public bool IsGainedPointsNull() {
                return this.IsNull("GainedPoints");
            }
            
            public bool IsUsedPointsNull() {
                return this.IsNull("UsedPoints");
            }
            
            public bool IsContactCodeNull() {
                return this.IsNull("ContactCode");
            }
            
            public bool IsInvoiceContactCodeNull() {
                return this.IsNull("InvoiceContactCode");
            }
            
            public bool IsFidelityCardBarcodeNull() {
                return this.IsNull("FidelityCardBarcode");
            }
            
            public bool IsFiscalCodeNull() {
                return this.IsNull("FiscalCode");
            }
            
            public bool IsInvoiceNumberNull() {
                return this.IsNull("InvoiceNumber");
            }
            
            public bool IsInvoiceDateNull() {
                return this.IsNull("InvoiceDate");
            }
            
            public bool IsNotesNull() {
                return this.IsNull("Notes");
            }
        }
        
        public partial class ReceiptDetailsViewDataTable : ZENMEDORDataTable<ReceiptDetailsViewRow> {
            
            public ReceiptDetailsViewDataTable() : base("ReceiptDetailsView") {
                this.Columns.Add("MovementId", typeof(global::System.Guid));
                this.Columns.Add("StoreCode", typeof(string));
                this.Columns.Add("CashRegister", typeof(int));
                this.Columns.Add("MovementNumber", typeof(int));
                this.Columns.Add("MovementTime", typeof(global::System.DateTime));
                this.Columns.Add("CauseCode", typeof(string));
                this.Columns.Add("SKUCode", typeof(string));
                this.Columns.Add("Barcode", typeof(string));
                this.Columns.Add("Quantity", typeof(decimal));
                this.Columns.Add("ReceiptId", typeof(global::System.Guid));
                this.Columns.Add("ReceiptRowIndex", typeof(int));
                this.Columns.Add("GrossUnitValueVatIncluded", typeof(decimal));
                this.Columns.Add("TotalDiscountValue", typeof(decimal));
                this.Columns.Add("NetUnitValueVatIncluded", typeof(decimal));
                this.Columns.Add("VatRate", typeof(decimal));
                this.Columns.Add("VatCode", typeof(string));
                this.Columns.Add("OriginalProductPrice", typeof(decimal));
                this.Columns.Add("PromotionCode", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReceiptDetailsViewRow(builder);
            }
        }
        
        public partial class ReceiptDetailsViewRow : global::System.Data.DataRow {
            
            internal ReceiptDetailsViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public global::System.Guid MovementId {
                get {
                    return ((global::System.Guid)(this["MovementId"]));
                }
            }
            
            public string StoreCode {
                get {
                    return ((string)(this["StoreCode"]));
                }
            }
            
            public int CashRegister {
                get {
                    return ((int)(this["CashRegister"]));
                }
            }
            
            public int MovementNumber {
                get {
                    return ((int)(this["MovementNumber"]));
                }
            }
            
            public global::System.DateTime MovementTime {
                get {
                    return ((global::System.DateTime)(this["MovementTime"]));
                }
            }
            
            public string CauseCode {
                get {
                    return ((string)(this["CauseCode"]));
                }
            }
            
            public string SKUCode {
                get {
                    return ((string)(this["SKUCode"]));
                }
            }
            
            public string Barcode {
                get {
                    return ((string)(this["Barcode"]));
                }
            }
            
            public decimal Quantity {
                get {
                    return ((decimal)(this["Quantity"]));
                }
            }
            
            public global::System.Guid ReceiptId {
                get {
                    return ((global::System.Guid)(this["ReceiptId"]));
                }
            }
            
            public int ReceiptRowIndex {
                get {
                    return ((int)(this["ReceiptRowIndex"]));
                }
            }
            
            public decimal GrossUnitValueVatIncluded {
                get {
                    return ((decimal)(this["GrossUnitValueVatIncluded"]));
                }
            }
            
            public decimal TotalDiscountValue {
                get {
                    return ((decimal)(this["TotalDiscountValue"]));
                }
            }
            
            public decimal NetUnitValueVatIncluded {
                get {
                    return ((decimal)(this["NetUnitValueVatIncluded"]));
                }
            }
            
            public decimal VatRate {
                get {
                    return ((decimal)(this["VatRate"]));
                }
            }
            
            public string VatCode {
                get {
                    return ((string)(this["VatCode"]));
                }
            }
            
            public decimal OriginalProductPrice {
                get {
                    return ((decimal)(this["OriginalProductPrice"]));
                }
            }
            
            public string PromotionCode {
                get {
                    return ((string)(this["PromotionCode"]));
                }
            }
            
            public bool IsGrossUnitValueVatIncludedNull() {
                return this.IsNull("GrossUnitValueVatIncluded");
            }
            
            public bool IsTotalDiscountValueNull() {
                return this.IsNull("TotalDiscountValue");
            }
            
            public bool IsNetUnitValueVatIncludedNull() {
                return this.IsNull("NetUnitValueVatIncluded");
            }
            
            public bool IsVatRateNull() {
                return this.IsNull("VatRate");
            }
            
            public bool IsVatCodeNull() {
                return this.IsNull("VatCode");
            }
            
            public bool IsOriginalProductPriceNull() {
                return this.IsNull("OriginalProductPrice");
            }
            
            public bool IsPromotionCodeNull() {
                return this.IsNull("PromotionCode");
            }
        }
        
        public partial class ReceiptPaymentsViewDataTable : ZENMEDORDataTable<ReceiptPaymentsViewRow> {
            
            public ReceiptPaymentsViewDataTable() : base("ReceiptPaymentsView") {
                this.Columns.Add("ReceiptPaymentId", typeof(global::System.Guid));
                this.Columns.Add("ReceiptId", typeof(global::System.Guid));
                this.Columns.Add("PosPaymentTypeCode", typeof(string));
                this.Columns.Add("Amount", typeof(decimal));
                this.Columns.Add("CardType", typeof(string));
                this.Columns.Add("TerminalId", typeof(string));
                this.Columns.Add("STAN", typeof(string));
                this.Columns.Add("PAN", typeof(string));
                this.Columns.Add("Ticket", typeof(string));
                this.Columns.Add("VoucherCode", typeof(string));
                this.Columns.Add("FirstName", typeof(string));
                this.Columns.Add("LastName", typeof(string));
                this.Columns.Add("TransactionCode", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReceiptPaymentsViewRow(builder);
            }
        }
        
        public partial class ReceiptPaymentsViewRow : global::System.Data.DataRow {
            
            internal ReceiptPaymentsViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public global::System.Guid ReceiptPaymentId {
                get {
                    return ((global::System.Guid)(this["ReceiptPaymentId"]));
                }
            }
            
            public global::System.Guid ReceiptId {
                get {
                    return ((global::System.Guid)(this["ReceiptId"]));
                }
            }
            
            public string PosPaymentTypeCode {
                get {
                    return ((string)(this["PosPaymentTypeCode"]));
                }
            }
            
            public decimal Amount {
                get {
                    return ((decimal)(this["Amount"]));
                }
            }
            
            public string CardType {
                get {
                    return ((string)(this["CardType"]));
                }
            }
            
            public string TerminalId {
                get {
                    return ((string)(this["TerminalId"]));
                }
            }
            
            public string STAN {
                get {
                    return ((string)(this["STAN"]));
                }
            }
            
            public string PAN {
                get {
                    return ((string)(this["PAN"]));
                }
            }
            
            public string Ticket {
                get {
                    return ((string)(this["Ticket"]));
                }
            }
            
            public string VoucherCode {
                get {
                    return ((string)(this["VoucherCode"]));
                }
            }
            
            public string FirstName {
                get {
                    return ((string)(this["FirstName"]));
                }
            }
            
            public string LastName {
                get {
                    return ((string)(this["LastName"]));
                }
            }
            
            public string TransactionCode {
                get {
                    return ((string)(this["TransactionCode"]));
                }
            }
            
            public bool IsCardTypeNull() {
                return this.IsNull("CardType");
            }
            
            public bool IsTerminalIdNull() {
                return this.IsNull("TerminalId");
            }
            
            public bool IsSTANNull() {
                return this.IsNull("STAN");
            }
            
            public bool IsPANNull() {
                return this.IsNull("PAN");
            }
            
            public bool IsTicketNull() {
                return this.IsNull("Ticket");
            }
            
            public bool IsVoucherCodeNull() {
                return this.IsNull("VoucherCode");
            }
            
            public bool IsFirstNameNull() {
                return this.IsNull("FirstName");
            }
            
            public bool IsLastNameNull() {
                return this.IsNull("LastName");
            }
            
            public bool IsTransactionCodeNull() {
                return this.IsNull("TransactionCode");
            }
        }
        
        public partial class MoneyMovementsViewDataTable : ZENMEDORDataTable<MoneyMovementsViewRow> {
            
            public MoneyMovementsViewDataTable() : base("MoneyMovementsView") {
                this.Columns.Add("MoneyMovementId", typeof(global::System.Guid));
                this.Columns.Add("StoreDayCloseId", typeof(global::System.Guid));
                this.Columns.Add("StoreCode", typeof(string));
                this.Columns.Add("CreateTime", typeof(global::System.DateTime));
                this.Columns.Add("Day", typeof(global::System.DateTime));
                this.Columns.Add("CauseExternalCode", typeof(string));
                this.Columns.Add("TenderExternalCode", typeof(string));
                this.Columns.Add("CurrencyCode", typeof(string));
                this.Columns.Add("Amount", typeof(decimal));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MoneyMovementsViewRow(builder);
            }
        }
        
        public partial class MoneyMovementsViewRow : global::System.Data.DataRow {
            
            internal MoneyMovementsViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public global::System.Guid MoneyMovementId {
                get {
                    return ((global::System.Guid)(this["MoneyMovementId"]));
                }
            }
            
            public global::System.Guid StoreDayCloseId {
                get {
                    return ((global::System.Guid)(this["StoreDayCloseId"]));
                }
            }
            
            public string StoreCode {
                get {
                    return ((string)(this["StoreCode"]));
                }
            }
            
            public global::System.DateTime CreateTime {
                get {
                    return ((global::System.DateTime)(this["CreateTime"]));
                }
            }
            
            public global::System.DateTime Day {
                get {
                    return ((global::System.DateTime)(this["Day"]));
                }
            }
            
            public string CauseExternalCode {
                get {
                    return ((string)(this["CauseExternalCode"]));
                }
            }
            
            public string TenderExternalCode {
                get {
                    return ((string)(this["TenderExternalCode"]));
                }
            }
            
            public string CurrencyCode {
                get {
                    return ((string)(this["CurrencyCode"]));
                }
            }
            
            public decimal Amount {
                get {
                    return ((decimal)(this["Amount"]));
                }
            }
        }
        
        public partial class ItemTrackingViewDataTable : ZENMEDORDataTable<ItemTrackingViewRow> {
            
            public ItemTrackingViewDataTable() : base("ItemTrackingView") {
                this.Columns.Add("MovementId", typeof(global::System.Guid));
                this.Columns.Add("SerialNumber", typeof(string));
                this.Columns.Add("LotNumber", typeof(string));
                this.Columns.Add("Quantity", typeof(int));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemTrackingViewRow(builder);
            }
        }
        
        public partial class ItemTrackingViewRow : global::System.Data.DataRow {
            
            internal ItemTrackingViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public global::System.Guid MovementId {
                get {
                    return ((global::System.Guid)(this["MovementId"]));
                }
            }
            
            public string SerialNumber {
                get {
                    return ((string)(this["SerialNumber"]));
                }
            }
            
            public string LotNumber {
                get {
                    return ((string)(this["LotNumber"]));
                }
            }
            
            public int Quantity {
                get {
                    return ((int)(this["Quantity"]));
                }
            }
            
            public bool IsSerialNumberNull() {
                return this.IsNull("SerialNumber");
            }
            
            public bool IsLotNumberNull() {
                return this.IsNull("LotNumber");
            }
        }
    }
}

namespace CaldeTor.ZENMEDORDataSetTableAdapters {
    
    
    /// <summary>
    /// Builds the commands of the TableAdapters. Each adapter's connection is, until the caller sets
    /// another, a new one on the ZENMEDOR connection string setting.
    /// </summary>
    internal static class ZENMEDORCommandBuilder {
        
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Data.SqlDbType> sqlTypes = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Data.SqlDbType> {
            { typeof(string), global::System.Data.SqlDbType.NVarChar },
            { typeof(global::System.DateTime), global::System.Data.SqlDbType.DateTime },
            { typeof(bool), global::System.Data.SqlDbType.Bit },
            { typeof(int), global::System.Data.SqlDbType.Int },
            { typeof(decimal), global::System.Data.SqlDbType.Decimal },
            { typeof(float), global::System.Data.SqlDbType.Real },
            { typeof(byte[]), global::System.Data.SqlDbType.VarBinary } };
        
        private static global::System.Data.SqlClient.SqlConnection NewConnection() {
            return new global::System.Data.SqlClient.SqlConnection(global::CaldeTor.Properties.Settings.Default.ZENMEDORConnectionString);
        }
        
        /// <summary>
        /// An adapter whose InsertCommand writes one row of the table: one parameter per column, in
        /// the table's column order, each with its SourceColumn.
        /// </summary>
        internal static global::System.Data.SqlClient.SqlDataAdapter CreateInsertAdapter(global::System.Data.DataTable table) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = NewConnection();
            global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
            foreach (global::System.Data.DataColumn column in table.Columns) {
                names.Add(column.ColumnName);
                command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@" + column.ColumnName, sqlTypes[column.DataType], 0, column.ColumnName));
            }
            command.CommandText = "INSERT INTO [dbo].[" + table.TableName + "] ([" + string.Join("], [", names) + "]) VALUES (@" + string.Join(", @", names) + ")";
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            adapter.InsertCommand = command;
            return adapter;
        }
        
        /// <summary>
        /// The SELECT of a view, filtered by @StoreDayCloseId when byStoreDayClose is set.
        /// </summary>
        internal static global::System.Data.SqlClient.SqlCommand CreateSelectCommand(string view, bool byStoreDayClose) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand("SELECT * FROM [dbo].[" + view + "]", NewConnection());
            if (byStoreDayClose) {
                command.CommandText += " WHERE StoreDayCloseId = @StoreDayCloseId";
                command.Parameters.Add("@StoreDayCloseId", global::System.Data.SqlDbType.UniqueIdentifier);
            }
            return command;
        }
    }
    
    /// <summary>
    /// Base of the TableAdapters that save new rows: Update runs the adapter's InsertCommand.
    /// </summary>
    public abstract class ZENMEDORInsertTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private readonly global::System.Data.DataTable _table;
        
        protected ZENMEDORInsertTableAdapter(global::System.Data.DataTable table) {
            this._table = table;
        }
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = ZENMEDORCommandBuilder.CreateInsertAdapter(this._table);
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this.Adapter.InsertCommand.Connection;
            }
            set {
                this.Adapter.InsertCommand.Connection = value;
            }
        }
        
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
    }
    
    /// <summary>
    /// ProductsTableAdapter.cs declares Component as the base, so this part holds the members of
    /// ZENMEDORInsertTableAdapter itself.
    /// </summary>
    public partial class ProductsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = ZENMEDORCommandBuilder.CreateInsertAdapter(new global::CaldeTor.ZENMEDORDataSet.ProductsDataTable());
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this.Adapter.InsertCommand.Connection;
            }
            set {
                this.Adapter.InsertCommand.Connection = value;
            }
        }
        
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
    }
    
    public partial class SizesTableAdapter : ZENMEDORInsertTableAdapter {
        
        public SizesTableAdapter() : 
                base(new global::CaldeTor.ZENMEDORDataSet.SizesDataTable()) {
        }
    }
    
    public partial class SKUTableAdapter : ZENMEDORInsertTableAdapter {
        
        public SKUTableAdapter() : 
                base(new global::CaldeTor.ZENMEDORDataSet.SKUDataTable()) {
        }
    }
    
    public partial class BarcodesTableAdapter : ZENMEDORInsertTableAdapter {
        
        public BarcodesTableAdapter() : 
                base(new global::CaldeTor.ZENMEDORDataSet.BarcodesDataTable()) {
        }
    }
    
    public partial class PriceListsDetailsTableAdapter : ZENMEDORInsertTableAdapter {
        
        public PriceListsDetailsTableAdapter() : 
                base(new global::CaldeTor.ZENMEDORDataSet.PriceListsDetailsDataTable()) {
        }
    }
    
    /// <summary>
    /// Base of the TableAdapters that read a view: GetData fills a new table through the command.
    /// </summary>
    public abstract class ZENMEDORViewTableAdapter : global::System.ComponentModel.Component {
        
        protected readonly global::System.Data.SqlClient.SqlCommand _command;
        
        protected ZENMEDORViewTableAdapter(string view, bool byStoreDayClose) {
            this._command = ZENMEDORCommandBuilder.CreateSelectCommand(view, byStoreDayClose);
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this._command.Connection;
            }
            set {
                this._command.Connection = value;
            }
        }
        
        protected TTable Fill<TTable>(TTable table) where TTable : global::System.Data.DataTable {
            new global::System.Data.SqlClient.SqlDataAdapter(this._command).Fill(table);
            return table;
        }
    }
    
    public partial class StoreDayClosesViewTableAdapter : ZENMEDORViewTableAdapter {
        
        public StoreDayClosesViewTableAdapter() : 
                base("StoreDayClosesView", false) {
        }
        
        public virtual global::CaldeTor.ZENMEDORDataSet.StoreDayClosesViewDataTable GetData() {
            return this.Fill(new global::CaldeTor.ZENMEDORDataSet.StoreDayClosesViewDataTable());
        }
    }
    
    public partial class ReceiptsViewTableAdapter : ZENMEDORViewTableAdapter {
        
        public ReceiptsViewTableAdapter() : 
                base("ReceiptsView", true) {
        }
        
        public virtual global::CaldeTor.ZENMEDORDataSet.ReceiptsViewDataTable GetData(global::System.Guid storeDayCloseId) {
            this._command.Parameters[0].Value = ((global::System.Guid)(storeDayCloseId));
            return this.Fill(new global::CaldeTor.ZENMEDORDataSet.ReceiptsViewDataTable());
        }
    }
    
    public partial class ReceiptDetailsViewTableAdapter : ZENMEDORViewTableAdapter {
        
        public ReceiptDetailsViewTableAdapter() : 
                base("ReceiptDetailsView", true) {
        }
        
        public virtual global::CaldeTor.ZENMEDORDataSet.ReceiptDetailsViewDataTable GetData(global::System.Guid storeDayCloseId) {
            this._command.Parameters[0].Value = ((global::System.Guid)(storeDayCloseId));
            return this.Fill(new global::CaldeTor.ZENMEDORDataSet.ReceiptDetailsViewDataTable());
        }
    }
    
    public partial class ReceiptPaymentsViewTableAdapter : ZENMEDORViewTableAdapter {
        
        public ReceiptPaymentsViewTableAdapter() : 
                base("ReceiptPaymentsView", true) {
        }
        
        public virtual global::CaldeTor.ZENMEDORDataSet.ReceiptPaymentsViewDataTable GetData(global::System.Guid storeDayCloseId) {
            this._command.Parameters[0].Value = ((global::System.Guid)(storeDayCloseId));
            return this.Fill(new global::CaldeTor.ZENMEDORDataSet.ReceiptPaymentsViewDataTable());
        }
    }
    
    public partial class MoneyMovementsViewTableAdapter : ZENMEDORViewTableAdapter {
        
        public MoneyMovementsViewTableAdapter() : 
                base("MoneyMovementsView", true) {
        }
        
        public virtual global::CaldeTor.ZENMEDORDataSet.MoneyMovementsViewDataTable GetData(global::System.Guid storeDayCloseId) {
            this._command.Parameters[0].Value = ((global::System.Guid)(storeDayCloseId));
            return this.Fill(new global::CaldeTor.ZENMEDORDataSet.MoneyMovementsViewDataTable());
        }
    }
    
    public partial class ItemTrackingViewTableAdapter : ZENMEDORViewTableAdapter {
        
        public ItemTrackingViewTableAdapter() : 
                base("ItemTrackingView", true) {
        }
        
        public virtual global::CaldeTor.ZENMEDORDataSet.ItemTrackingViewDataTable GetData(global::System.Guid storeDayCloseId) {
            this._command.Parameters[0].Value = ((global::System.Guid)(storeDayCloseId));
            return this.Fill(new global::CaldeTor.ZENMEDORDataSet.ItemTrackingViewDataTable());
        }
    }
}
