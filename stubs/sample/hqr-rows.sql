-- Sample rows of the POS database HQR for the start command: two store day closes not yet
-- exported, each with a receipt, its lines, a payment, a cash movement and an item tracking row.
INSERT INTO HQR..StoreDayCloses (StoreDayCloseId, CompanyExternalCode, StoreCode, CashRegister, Day, CloseTime, RegistrationTime)
VALUES ('5D0A1C2E-0001-4A6B-9C1D-000000000001', 'CRONUS', 'S01', 1, '2026-12-13 00:00:00', '2026-12-13 20:05:00', NULL),
       ('5D0A1C2E-0002-4A6B-9C1D-000000000002', 'CRONUS', 'S01', 1, '2026-12-14 00:00:00', '2026-12-14 20:10:00', NULL)
GO
INSERT INTO HQR..Receipts (ReceiptId, StoreDayCloseId, StoreCode, CashRegister, Day, CreateTime, ReceiptNumber, ReceiptFiscalNumber, TotalAmount, DiscountValue, GainedPoints, UsedPoints, ContactCode, InvoiceContactCode, FidelityCardBarcode, FiscalCode, InvoiceNumber, InvoiceDate, ReceiptType, TransactionSign, Notes)
VALUES ('A1000000-0000-4000-8000-000000000001', '5D0A1C2E-0001-4A6B-9C1D-000000000001', 'S01', 1, '2026-12-13 00:00:00', '2026-12-13 10:15:30', 1, 101, 59.90, 5.00, 6, NULL, 'C001', NULL, '8000000000017', NULL, NULL, NULL, 'S', 1, 'Gift wrap'),
       ('A1000000-0000-4000-8000-000000000002', '5D0A1C2E-0002-4A6B-9C1D-000000000002', 'S01', 1, '2026-12-14 00:00:00', '2026-12-14 11:40:00', 2, 102, 24.50, NULL, NULL, NULL, NULL, 'C002', NULL, 'RSSMRA80A01H501U', 'F-2026-7', '2026-12-14 00:00:00', 'F', 1, NULL)
GO
INSERT INTO HQR..ReceiptDetails (MovementId, StoreDayCloseId, StoreCode, CashRegister, MovementNumber, MovementTime, CauseCode, SKUCode, Barcode, Quantity, ReceiptId, ReceiptRowIndex, GrossUnitValueVatIncluded, TotalDiscountValue, NetUnitValueVatIncluded, VatRate, VatCode, OriginalProductPrice, PromotionCode)
VALUES ('B1000000-0000-4000-8000-000000000001', '5D0A1C2E-0001-4A6B-9C1D-000000000001', 'S01', 1, 1, '2026-12-13 10:15:00', 'V', 'A100-M', '8001000000018', 1, 'A1000000-0000-4000-8000-000000000001', 1, 64.90, 5.00, 59.90, 22, '22', 64.90, 'XMAS'),
       ('B1000000-0000-4000-8000-000000000002', '5D0A1C2E-0002-4A6B-9C1D-000000000002', 'S01', 1, 2, '2026-12-14 11:39:00', 'V', 'A200-L', '8002000000016', 2, 'A1000000-0000-4000-8000-000000000002', 1, 12.25, NULL, 12.25, NULL, NULL, NULL, NULL)
GO
INSERT INTO HQR..ReceiptPayments (ReceiptPaymentId, StoreDayCloseId, ReceiptId, PosPaymentTypeCode, Amount, CardType, TerminalId, STAN, PAN, Ticket, VoucherCode, FirstName, LastName, TransactionCode)
VALUES ('C1000000-0000-4000-8000-000000000001', '5D0A1C2E-0001-4A6B-9C1D-000000000001', 'A1000000-0000-4000-8000-000000000001', 'CARD', 59.90, 'VISA', 'T01', '000123', '************1234', 'CARD PAYMENT OK', NULL, 'Maria', 'Rossi', 'TX1'),
       ('C1000000-0000-4000-8000-000000000002', '5D0A1C2E-0002-4A6B-9C1D-000000000002', 'A1000000-0000-4000-8000-000000000002', 'CASH', 24.50, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)
GO
INSERT INTO HQR..MoneyMovements (MoneyMovementId, StoreDayCloseId, StoreCode, CreateTime, Day, CauseExternalCode, TenderExternalCode, CurrencyCode, Amount)
VALUES ('D1000000-0000-4000-8000-000000000001', '5D0A1C2E-0001-4A6B-9C1D-000000000001', 'S01', '2026-12-13 20:00:00', '2026-12-13 00:00:00', 'BANK', 'CASH', 'EUR', 150.00),
       ('D1000000-0000-4000-8000-000000000002', '5D0A1C2E-0002-4A6B-9C1D-000000000002', 'S01', '2026-12-14 20:00:00', '2026-12-14 00:00:00', 'FLOAT', 'CASH', 'EUR', -20.00)
GO
INSERT INTO HQR..ItemTracking (MovementId, StoreDayCloseId, SerialNumber, LotNumber, Quantity)
VALUES ('B1000000-0000-4000-8000-000000000001', '5D0A1C2E-0001-4A6B-9C1D-000000000001', 'SN-0001', NULL, 1),
       ('B1000000-0000-4000-8000-000000000002', '5D0A1C2E-0002-4A6B-9C1D-000000000002', NULL, 'LOT-7', 2)
GO
