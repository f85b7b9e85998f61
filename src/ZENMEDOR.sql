-- ZENMEDOR: the staging tables that the import fills and ImportAll reads, and the views over the
-- POS database HQR that the export reads.
CREATE TABLE Products (
    Code nvarchar(50) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    EnglishName nvarchar(100) NULL,
    LabelName nvarchar(100) NULL,
    Description nvarchar(250) NULL,
    ProductTypeCode nvarchar(50) NULL,
    ProductGroupCode nvarchar(50) NULL,
    ProducerLineCode nvarchar(50) NULL,
    ProductSubfamilyCode nvarchar(50) NOT NULL,
    SeasonCode nvarchar(50) NOT NULL,
    VatCode nvarchar(50) NOT NULL,
    SizeClassCode nvarchar(50) NOT NULL,
    CreateTime datetime NOT NULL,
    DisableTime datetime NULL,
    LinkageCode nvarchar(50) NULL,
    UnitOfMeasureCode nvarchar(50) NULL,
    MaterialCode nvarchar(50) NULL,
    ThemeCode nvarchar(50) NULL,
    EventCode nvarchar(50) NULL,
    SeasonalityCode nvarchar(50) NULL,
    WeightInGrams real NULL,
    VolumeInCm3 real NULL,
    CompositionCode nvarchar(50) NULL,
    OriginCountryCode nvarchar(50) NULL,
    CustomsCodeCode nvarchar(50) NULL,
    ImageIcon varbinary(8000) NULL,
    IsReorderable bit NULL,
    MinReorderQty int NULL,
    ReorderLotSizeMultiplier int NULL,
    IsReplenishable bit NULL,
    IsSensitive bit NULL,
    IsNickelFree bit NULL,
    Attribute0Code nvarchar(50) NULL,
    Attribute1Code nvarchar(50) NULL,
    Attribute2Code nvarchar(50) NULL,
    Attribute3Code nvarchar(50) NULL,
    Attribute4Code nvarchar(50) NULL,
    Attribute5Code nvarchar(50) NULL,
    Attribute6Code nvarchar(50) NULL,
    Attribute7Code nvarchar(50) NULL,
    Attribute8Code nvarchar(50) NULL,
    Attribute9Code nvarchar(50) NULL,
    StandardCost decimal(18, 4) NULL,
    IsSyncEnabled bit NULL,
    HasSerialNumber bit NULL,
    IsPriceChangeRequired bit NULL,
    MedicalDevice bit NULL,
    IsPosSaleEnabled bit NULL,
    IsWorkOrderSaleEnabled bit NULL,
    IsOutOfStockSaleEnabled bit NULL,
    IsDiscountEnabled bit NULL,
    DefaultSupplierCode nvarchar(50) NULL,
    DefaultBarcode nvarchar(50) NULL,
    IsEcommerceEnabled bit NULL,
    DistributionStoreClusterCode nvarchar(50) NULL,
    ACQPrice decimal(18, 4) NULL,
    B2CPrice decimal(18, 4) NULL,
    B2BPrice decimal(18, 4) NULL,
    IOWriteTime datetime NULL,
    IOReadTime datetime NULL,
    IOReadResult int NULL,
    IOReadErrorMessage nvarchar(250) NULL,
    HasLotNumber bit NULL
)
GO
CREATE TABLE Sizes (
    Code nvarchar(50) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    SizeClassCode nvarchar(50) NOT NULL
)
GO
CREATE TABLE SKU (
    Code nvarchar(50) NOT NULL PRIMARY KEY,
    ProductCode nvarchar(50) NOT NULL,
    SizeCode nvarchar(50) NOT NULL,
    ColorCode nvarchar(50) NOT NULL
)
GO
CREATE TABLE Barcodes (
    Code nvarchar(50) NOT NULL PRIMARY KEY,
    SKUCode nvarchar(50) NOT NULL,
    IsDefault bit NOT NULL
)
GO
CREATE TABLE PriceListsDetails (
    PriceListCode nvarchar(50) NOT NULL,
    ProductCode nvarchar(50) NOT NULL,
    Price decimal(18, 4) NOT NULL,
    ModifyTime datetime NOT NULL,
    PRIMARY KEY (PriceListCode, ProductCode)
)
GO
-- Closes not yet exported: MarkStoreDayCloseAsExported sets RegistrationTime.
CREATE VIEW StoreDayClosesView AS
SELECT StoreDayCloseId, CompanyExternalCode, StoreCode, CashRegister, Day, CloseTime
FROM HQR..StoreDayCloses
WHERE RegistrationTime IS NULL
GO
CREATE VIEW ReceiptsView AS
SELECT StoreDayCloseId, ReceiptId, StoreCode, CashRegister, Day, CreateTime, ReceiptNumber,
    ReceiptFiscalNumber, TotalAmount, DiscountValue, GainedPoints, UsedPoints, ContactCode,
    InvoiceContactCode, FidelityCardBarcode, FiscalCode, InvoiceNumber, InvoiceDate, ReceiptType,
    TransactionSign, Notes
FROM HQR..Receipts
GO
CREATE VIEW ReceiptDetailsView AS
SELECT StoreDayCloseId, MovementId, StoreCode, CashRegister, MovementNumber, MovementTime, CauseCode,
    SKUCode, Barcode, Quantity, ReceiptId, ReceiptRowIndex, GrossUnitValueVatIncluded,
    TotalDiscountValue, NetUnitValueVatIncluded, VatRate, VatCode, OriginalProductPrice, PromotionCode
FROM HQR..ReceiptDetails
GO
CREATE VIEW ReceiptPaymentsView AS
SELECT StoreDayCloseId, ReceiptPaymentId, ReceiptId, PosPaymentTypeCode, Amount, CardType, TerminalId,
    STAN, PAN, Ticket, VoucherCode, FirstName, LastName, TransactionCode
FROM HQR..ReceiptPayments
GO
CREATE VIEW MoneyMovementsView AS
SELECT StoreDayCloseId, MoneyMovementId, StoreCode, CreateTime, Day, CauseExternalCode,
    TenderExternalCode, CurrencyCode, Amount
FROM HQR..MoneyMovements
GO
CREATE VIEW ItemTrackingView AS
SELECT StoreDayCloseId, MovementId, SerialNumber, LotNumber, Quantity
FROM HQR..ItemTracking
GO
