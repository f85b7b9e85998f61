/*
 * Builds test inputs: dates relative to today, fixed GUIDs, SQL batches for a complete store day
 * close, and a one-item API data file. Close uses Id and Text to write rows linked by one close
 * id, with GO between batches as ProgramRun's sql parameter expects.
 */
using System;

namespace CaldeTor.Tests
{
    static class TestData
    {
        public static string Day(int daysFromToday)
        {
            // For example -1 gives yesterday as yyyy-MM-dd, the date format the SQL text uses.
            return DateTime.Today.AddDays(daysFromToday).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// GUID n of a kind (5 closes, A receipts, B lines, C payments, D cash movements), upper-case as SQL Server writes it.
        /// </summary>
        public static string Id(char kind, int n)
        {
            // Id('A', 3) gives "A0000000-0000-4000-8000-000000000003": n is padded with zeros to
            // twelve digits.
            return kind + "0000000-0000-4000-8000-" + n.ToString("D12");
        }

        static string Text(string value)
        {
            // Writes a quoted SQL literal or NULL; nothing is escaped, so values must not contain
            // a quote.
            return value == null ? "NULL" : "'" + value + "'";
        }

        /// <summary>
        /// A store day close on 2026-12-0n, not yet exported, with a receipt, a line, a payment, a
        /// cash movement and an item tracking row.
        /// </summary>
        public static string Close(int n, string receiptType = "S", string ticket = "OK", string serial = "SN1", string lot = null)
        {
            // The day ends in the single digit n, so n must be 1 to 9 to give a valid day; each n
            // also gives its own ids in every table.
            string day = "2026-12-0" + n, close = Id('5', n);
            // All rows share the close id, day and store, and the detail, payment and tracking
            // rows point at receipt Id('A', n) and movement Id('B', n), so closes built with
            // different n never mix; n = 2 gives receipt number 2 and fiscal number 102.
            return $"""
                INSERT INTO HQR..StoreDayCloses (StoreDayCloseId, CompanyExternalCode, StoreCode, CashRegister, Day, CloseTime) VALUES ('{close}', 'CRONUS', 'S01', 1, '{day}', '{day} 20:00:00')
                GO
                INSERT INTO HQR..Receipts (ReceiptId, StoreDayCloseId, StoreCode, CashRegister, Day, CreateTime, ReceiptNumber, ReceiptFiscalNumber, TotalAmount, ReceiptType, TransactionSign)
                VALUES ('{Id('A', n)}', '{close}', 'S01', 1, '{day}', '{day} 10:15:30', {n}, {100 + n}, 59.90, '{receiptType}', 1)
                GO
                INSERT INTO HQR..ReceiptDetails (MovementId, StoreDayCloseId, StoreCode, CashRegister, MovementNumber, MovementTime, CauseCode, SKUCode, Barcode, Quantity, ReceiptId, ReceiptRowIndex)
                VALUES ('{Id('B', n)}', '{close}', 'S01', 1, {n}, '{day} 10:15:00', 'V', 'A100-M', '8001', 1.5, '{Id('A', n)}', 1)
                GO
                INSERT INTO HQR..ReceiptPayments (ReceiptPaymentId, StoreDayCloseId, ReceiptId, PosPaymentTypeCode, Amount, Ticket)
                VALUES ('{Id('C', n)}', '{close}', '{Id('A', n)}', 'CARD', 59.90, {Text(ticket)})
                GO
                INSERT INTO HQR..MoneyMovements (MoneyMovementId, StoreDayCloseId, StoreCode, CreateTime, Day, CauseExternalCode, TenderExternalCode, CurrencyCode, Amount)
                VALUES ('{Id('D', n)}', '{close}', 'S01', '{day} 20:00:00', '{day}', 'BANK', 'CASH', 'EUR', 150.00)
                GO
                INSERT INTO HQR..ItemTracking (MovementId, StoreDayCloseId, SerialNumber, LotNumber, Quantity) VALUES ('{Id('B', n)}', '{close}', {Text(serial)}, {Text(lot)}, 1)
                GO

                """;
        }

        /// <summary>
        /// One item with no variants and no prices, the smallest data set the tests here import.
        /// </summary>
        public const string OneItem = """{"itemsipos": [{"No": "A100", "Description": "Scarf", "itemsvariant": []}], "customsalesprices": []}""";
    }
}
