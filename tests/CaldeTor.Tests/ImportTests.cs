/*
 * Tests the import of products and prices. The ImportRun fixture seeds the staging tables with an
 * OLD product and its size, SKU, barcode and price rows. It then feeds the program three items
 * with variants and six sales prices as JSON, sets default codes in Settings and runs it once.
 * ImportTests read the tables back to check that the earlier rows are gone, that defaults fill
 * missing fields, that each variant gives a size, SKU and barcode, and that one price remains per
 * item and price list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CaldeTor.Tests
{
    /// <summary>
    /// One run over staging tables that hold rows of an earlier import.
    /// </summary>
    public sealed class ImportRun : IDisposable
    {
        public readonly ProgramRun Program;
        public readonly string Log;

        public ImportRun()
        {
            // Every seeded row is keyed on OLD, or on barcode 0000, so
            // ImportReplacesTheStagingRows can search for leftovers; GO lines separate the
            // statements.
            string earlier = """
                INSERT INTO Products (Code, Name, ProductSubfamilyCode, SeasonCode, VatCode, SizeClassCode, CreateTime) VALUES ('OLD', 'Old', '-', '-', '22', '-', '2026-01-01')
                GO
                INSERT INTO Sizes VALUES ('OLD', '-', '-')
                GO
                INSERT INTO SKU VALUES ('OLD-OLD', 'OLD', 'OLD', '-')
                GO
                INSERT INTO Barcodes VALUES ('0000', 'OLD-OLD', 1)
                GO
                INSERT INTO PriceListsDetails VALUES ('RETAIL', 'OLD', 1, '2026-01-01')
                """;
            // In this $$ raw string single braces stay literal JSON and only {{…}} inserts a
            // TestData.Day value; the price test shows that Day(1) is a date the import must not
            // take yet.
            string items = $$"""
                {"itemsipos": [
                  {"No": "A100", "Description": "Wool scarf", "Unit_Price": 64.90, "Unit_Cost": 21.40, "Serial_Nos": "SN", "Lot_Nos": "", "VAT_Prod_Posting_Group": "22",
                   "itemsvariant": [{"itemNo": "A100", "code": "M", "barcode": "8001"}, {"itemNo": "A100", "code": "L", "barcode": "8002"}]},
                  {"No": "A200", "Unit_Price": 0, "Serial_Nos": "", "Lot_Nos": "LOT", "VAT_Prod_Posting_Group": "",
                   "itemsvariant": [{"itemNo": "A200", "code": "L", "barcode": "8003"}]},
                  {"No": "A300", "Description": "Gift card"}],
                 "customsalesprices": [
                  {"itemNo": "A100", "salesCode": "RETAIL", "retailPrice": 69.90, "startingDate": "{{TestData.Day(-30)}}"},
                  {"itemNo": "A100", "salesCode": "RETAIL", "retailPrice": 64.90, "startingDate": "{{TestData.Day(0)}}"},
                  {"itemNo": "A100", "salesCode": "WHOLESALE", "retailPrice": 40, "startingDate": "{{TestData.Day(-5)}}"},
                  {"itemNo": "A200", "salesCode": "RETAIL", "retailPrice": 12, "startingDate": "{{TestData.Day(-30)}}"},
                  {"itemNo": "A200", "salesCode": "RETAIL", "retailPrice": 11, "startingDate": "{{TestData.Day(-2)}}"},
                  {"itemNo": "A200", "salesCode": "RETAIL", "retailPrice": 13, "startingDate": "{{TestData.Day(1)}}"}]}
                """;
            Program = new ProgramRun(earlier, items);
            // These defaults fill codes the items lack: ProductSubfamilyCode and SizeClassCode on
            // every product, and VatCode only where VAT_Prod_Posting_Group is empty or missing, as
            // with A200 and A300.
            Program.Settings["ProductSubfamilyCode"] = "SUB";
            Program.Settings["SizeClassCode"] = "SC";
            Program.Settings["VatCode"] = "V22";
            Log = Program.Run();
        }

        public void Dispose()
        {
            Program.Dispose();
        }
    }

    public class ImportTests : IClassFixture<ImportRun>
    {
        readonly ImportRun import;

        public ImportTests(ImportRun import)
        {
            this.import = import;
        }

        Dictionary<string, object> Product(string code)
        {
            // The code is pasted into the SQL text, and Single fails the test unless exactly one
            // row matches.
            return import.Program.Rows("SELECT * FROM Products WHERE Code = '" + code + "'").Single();
        }

        static string Joined(List<Dictionary<string, object>> rows)
        {
            // Values in a row are joined by commas and rows by spaces, so a whole result compares
            // as one string, for example "L,-,- M,-,-" for two Sizes rows.
            return string.Join(" ", rows.Select(row => string.Join(",", row.Values)));
        }

        [Fact]
        public void ImportReplacesTheStagingRows()
        {
            Assert.Contains("Received 3 products from BC", import.Log);
            Assert.Contains("Import Products finished", import.Log);
            Assert.Equal("A100 A200 A300", Joined(import.Program.Rows("SELECT Code FROM Products ORDER BY Code")));
            foreach (string table in new[] { "Sizes", "SKU", "Barcodes" })
                Assert.Empty(import.Program.Rows("SELECT * FROM " + table + " WHERE Code LIKE '%OLD%' OR Code = '0000'"));
            Assert.Empty(import.Program.Rows("SELECT * FROM PriceListsDetails WHERE ProductCode = 'OLD'"));
        }

        [Fact]
        public void ProductsTakeSettingsDefaultsAndOnlyGivenPositiveAmounts()
        {
            Dictionary<string, object> scarf = Product("A100"), unnamed = Product("A200"), giftCard = Product("A300");
            Assert.Equal("Wool scarf", scarf["Name"]);
            Assert.Equal("ART.A200", unnamed["Name"]);
            Assert.Equal("SUB,-,SC", scarf["ProductSubfamilyCode"] + "," + scarf["SeasonCode"] + "," + scarf["SizeClassCode"]);
            Assert.Equal("22", scarf["VatCode"]);
            Assert.Equal("V22", unnamed["VatCode"]);
            Assert.Equal("V22", giftCard["VatCode"]);
            Assert.Equal(64.9m, Convert.ToDecimal(scarf["B2CPrice"]));
            Assert.Equal(21.4m, Convert.ToDecimal(scarf["ACQPrice"]));
            // A200's zero Unit_Price and its missing Unit_Cost leave both columns null, while
            // A100's 64.90 and 21.40 are kept.
            Assert.Null(unnamed["B2CPrice"]);
            Assert.Null(unnamed["ACQPrice"]);
            // A non-empty Serial_Nos or Lot_Nos sets the matching flag to 1: A100 has SN, and A200
            // has LOT.
            Assert.Equal("1,0", scarf["HasSerialNumber"] + "," + scarf["HasLotNumber"]);
            Assert.Equal("0,1", unnamed["HasSerialNumber"] + "," + unnamed["HasLotNumber"]);
            Assert.NotNull(scarf["CreateTime"]);
        }

        [Fact]
        public void VariantsGiveOneSizeEachAndSkuWithBarcode()
        {
            // Size L is stored once although two items use it, SKU codes join item and size with a
            // hyphen, and each barcode is the default for its SKU.
            Assert.Equal("L,-,- M,-,-", Joined(import.Program.Rows("SELECT * FROM Sizes ORDER BY Code")));
            Assert.Equal("A100-L,A100,L,- A100-M,A100,M,- A200-L,A200,L,-", Joined(import.Program.Rows("SELECT Code, ProductCode, SizeCode, ColorCode FROM SKU ORDER BY Code")));
            Assert.Equal("8001,A100-M,1 8002,A100-L,1 8003,A200-L,1", Joined(import.Program.Rows("SELECT Code, SKUCode, IsDefault FROM Barcodes ORDER BY Code")));
        }

        [Fact]
        public void EachItemAndPriceListKeepsTheLatestPriceBeforeTomorrow()
        {
            // For A100 RETAIL, 64.90 from day 0 beats 69.90 from day -30. For A200 RETAIL, 11 from
            // day -2 wins, because 13 starts at day 1. WHOLESALE keeps its only price, 40.
            Assert.Equal("RETAIL,A100,64.9 RETAIL,A200,11 WHOLESALE,A100,40",
                Joined(import.Program.Rows("SELECT PriceListCode, ProductCode, Price FROM PriceListsDetails ORDER BY PriceListCode, ProductCode")));
        }
    }
}
