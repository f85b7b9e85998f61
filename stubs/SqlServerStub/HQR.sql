-- Stand-in for the POS database HQR: the plain tables that the views of src/ZENMEDOR.sql read,
-- and a stand-in for its procedure ImportAll. Run by the SQL Server stand-in before src/ZENMEDOR.sql.
CREATE TABLE StoreDayCloses (
    StoreDayCloseId uniqueidentifier NOT NULL PRIMARY KEY,
    CompanyExternalCode nvarchar(50) NOT NULL,
    StoreCode nvarchar(50) NOT NULL,
    CashRegister int NOT NULL,
    Day datetime NOT NULL,
    CloseTime datetime NOT NULL,
    RegistrationTime datetime NULL
)
GO
CREATE TABLE Receipts (
    ReceiptId uniqueidentifier NOT NULL PRIMARY KEY,
    StoreDayCloseId uniqueidentifier NOT NULL,
    StoreCode nvarchar(50) NOT NULL,
    CashRegister int NOT NULL,
    Day datetime NOT NULL,
    CreateTime datetime NOT NULL,
    ReceiptNumber int NOT NULL,
    ReceiptFiscalNumber int NOT NULL,
    TotalAmount decimal(18, 4) NOT NULL,
    DiscountValue decimal(18, 4) NULL,
    GainedPoints int NULL,
    UsedPoints int NULL,
    ContactCode nvarchar(50) NULL,
    InvoiceContactCode nvarchar(50) NULL,
    FidelityCardBarcode nvarchar(50) NULL,
    FiscalCode nvarchar(50) NULL,
    InvoiceNumber nvarchar(50) NULL,
    InvoiceDate datetime NULL,
    ReceiptType nvarchar(10) NOT NULL,
    TransactionSign int NOT NULL,
    Notes nvarchar(250) NULL
)
GO
CREATE TABLE ReceiptDetails (
    MovementId uniqueidentifier NOT NULL PRIMARY KEY,
    StoreDayCloseId uniqueidentifier NOT NULL,
    StoreCode nvarchar(50) NOT NULL,
    CashRegister int NOT NULL,
    MovementNumber int NOT NULL,
    MovementTime datetime NOT NULL,
    CauseCode nvarchar(50) NOT NULL,
    SKUCode nvarchar(50) NOT NULL,
    Barcode nvarchar(50) NOT NULL,
    Quantity decimal(18, 4) NOT NULL,
    ReceiptId uniqueidentifier NOT NULL,
    ReceiptRowIndex int NOT NULL,
    GrossUnitValueVatIncluded decimal(18, 4) NULL,
    TotalDiscountValue decimal(18, 4) NULL,
    NetUnitValueVatIncluded decimal(18, 4) NULL,
    VatRate decimal(18, 4) NULL,
    VatCode nvarchar(50) NULL,
    OriginalProductPrice decimal(18, 4) NULL,
    PromotionCode nvarchar(50) NULL
)
GO
CREATE TABLE ReceiptPayments (
    ReceiptPaymentId uniqueidentifier NOT NULL PRIMARY KEY,
    StoreDayCloseId uniqueidentifier NOT NULL,
    ReceiptId uniqueidentifier NOT NULL,
    PosPaymentTypeCode nvarchar(50) NOT NULL,
    Amount decimal(18, 4) NOT NULL,
    CardType nvarchar(50) NULL,
    TerminalId nvarchar(50) NULL,
    STAN nvarchar(50) NULL,
    PAN nvarchar(50) NULL,
    Ticket nvarchar(4000) NULL,
    VoucherCode nvarchar(50) NULL,
    FirstName nvarchar(100) NULL,
    LastName nvarchar(100) NULL,
    TransactionCode nvarchar(50) NULL
)
GO
CREATE TABLE MoneyMovements (
    MoneyMovementId uniqueidentifier NOT NULL PRIMARY KEY,
    StoreDayCloseId uniqueidentifier NOT NULL,
    StoreCode nvarchar(50) NOT NULL,
    CreateTime datetime NOT NULL,
    Day datetime NOT NULL,
    CauseExternalCode nvarchar(50) NOT NULL,
    TenderExternalCode nvarchar(50) NOT NULL,
    CurrencyCode nvarchar(10) NOT NULL,
    Amount decimal(18, 4) NOT NULL
)
GO
CREATE TABLE ItemTracking (
    MovementId uniqueidentifier NOT NULL,
    StoreDayCloseId uniqueidentifier NOT NULL,
    SerialNumber nvarchar(50) NULL,
    LotNumber nvarchar(50) NULL,
    Quantity int NOT NULL
)
GO
-- ImportAll is the POS's own procedure and is not rebuilt here: this stand-in records each run.
CREATE TABLE ImportAllRuns (
    RunTime datetime NOT NULL,
    ProductCount int NOT NULL
)
GO
CREATE PROCEDURE ImportAll AS
INSERT INTO HQR..ImportAllRuns (RunTime, ProductCount)
SELECT GETDATE(), COUNT(*) FROM ZENMEDOR.dbo.Products
GO
