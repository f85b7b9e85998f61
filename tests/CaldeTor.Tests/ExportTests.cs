/*
 * Tests the export of store day closes. The shared ExportRuns fixture runs the program twice over
 * the same two closes. ExportTests check the first log, the documents posted for each entity and
 * the RegistrationTime marks, then check that the second run sends nothing. ExportErrorTests build
 * their own runs, one with a receipt posted before the run and one with an unknown company name,
 * to show which failures still mark a close and which leave it unmarked.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Xunit;

namespace CaldeTor.Tests
{
    /// <summary>
    /// Two closes exported by a first run, then a second run.
    /// </summary>
    public sealed class ExportRuns : IDisposable
    {
        public readonly ProgramRun Program;
        public readonly string FirstLog, SecondLog;

        /// <summary>
        /// Both runs happen once, before any test in the class, on the same ProgramRun, so the
        /// second run sees the marks and the posts left by the first; the tests only read these
        /// results.
        /// </summary>
        public ExportRuns()
        {
            // The 300-character string is expected back as 250 characters in the first payment's
            // Ticket, and SN1 and L7 come back as the Serial_No and Lot_No of the two tracking
            // documents.
            Program = new ProgramRun(TestData.Close(1, "F", new string('x', 300), "SN1", null) + TestData.Close(2, "S", "OK", null, "L7"));
            FirstLog = Program.Run();
            SecondLog = Program.Run();
        }

        public void Dispose()
        {
            Program.Dispose();
        }
    }

    public class ExportTests : IClassFixture<ExportRuns>
    {
        /// <summary>
        /// Each of these entities must receive one document per close, two in all, from the first
        /// run.
        /// </summary>
        static readonly string[] Entities = { "ReceiptsView", "ReceiptDetailsView", "ReceiptPaymentsView", "MoneyMovementsOut", "IposItemTracking" };
        readonly ExportRuns export;

        public ExportTests(ExportRuns export)
        {
            this.export = export;
        }

        /// <summary>
        /// Ids are compared in lower case, which is the form the log and the posted documents hold
        /// them in.
        /// </summary>
        static string Lower(char kind, int n)
        {
            return TestData.Id(kind, n).ToLowerInvariant();
        }

        [Fact]
        public void EachCloseIsPostedAndMarked()
        {
            Assert.Contains("2 store day closes to process", export.FirstLog);
            Assert.Contains("Finished closure for Store S01 CR 1, Day 01/12/26 20:00, Id " + Lower('5', 1), export.FirstLog);
            foreach (string entity in Entities) Assert.Equal(2, export.Program.Posted(entity).Count);
            Assert.All(export.Program.Rows("SELECT RegistrationTime FROM StoreDayCloses"), row => Assert.NotNull(row["RegistrationTime"]));
        }

        [Fact]
        public void AnExportedCloseIsNotSentAgain()
        {
            Assert.Contains("0 store day closes to process", export.SecondLog);
            Assert.DoesNotContain("Warning", export.SecondLog);
            // There are still only two receipts, so the second run added none.
            Assert.Equal(2, export.Program.Posted("ReceiptsView").Count);
        }

        [Fact]
        public void DocumentsAreWrittenAsTheExportClassesSay()
        {
            JsonArray receipts = export.Program.Posted("ReceiptsView");
            Assert.Equal(Lower('A', 1), (string)receipts[0]["Receipt_ID"]);
            Assert.Equal("2026-12-01", (string)receipts[0]["Day"]);
            Assert.Equal("2026-12-01T10:15:30Z", (string)receipts[0]["Create_Time"]);
            Assert.Equal("1", (string)receipts[0]["Receipt_Type"]);
            Assert.Equal("0", (string)receipts[1]["Receipt_Type"]);
            Assert.Equal(59.9m, (decimal)receipts[0]["Total_Amount"]);
            Assert.Null(receipts[0]["Invoice_Date"]);

            JsonNode line = export.Program.Posted("ReceiptDetailsView")[0];
            Assert.Equal(Lower('A', 1), (string)line["Receipt_Id"]);
            Assert.Equal(1.5m, (decimal)line["Quantity"]);
            Assert.Null(line["Vat_Rate"]);

            JsonArray payments = export.Program.Posted("ReceiptPaymentsView");
            Assert.Equal(new string('x', 250), (string)payments[0]["Ticket"]);
            Assert.Equal("OK", (string)payments[1]["Ticket"]);

            JsonNode movement = export.Program.Posted("MoneyMovementsOut")[0];
            Assert.Equal(Lower('5', 1), (string)movement["Store_Day_Close_Id"]);
            Assert.Equal("2026-12-01", (string)movement["Store_Day_Close_Day"]);
            Assert.Equal(Lower('D', 1), (string)movement["Money_Movement_Id"]);

            JsonArray tracking = export.Program.Posted("IposItemTracking");
            // Joining the two fields makes an absent value show as empty text: the first close has
            // only a serial number and the second only a lot number.
            Assert.Equal("SN1,", tracking[0]["Serial_No"] + "," + tracking[0]["Lot_No"]);
            Assert.Equal(",L7", tracking[1]["Serial_No"] + "," + tracking[1]["Lot_No"]);
        }
    }

    public class ExportErrorTests
    {
        [Fact]
        public void AnAlreadyStoredReceiptIsAWarningAndTheCloseIsStillMarked()
        {
            using (var run = new ProgramRun(TestData.Close(1)))
            {
                // Posting receipt A1 before the run makes the program's own post of it fail with
                // 400 and the entity-exists error code.
                run.Post("ReceiptsView", "{\"Receipt_ID\": \"" + TestData.Id('A', 1).ToLowerInvariant() + "\"}");
                string log = run.Run();
                Assert.Contains("Warning: Response status code does not indicate success: 400 (Bad Request). {\"error\":{\"code\":\"Internal_EntityWithSameKeyExists\",\"message\":\"The record already exists.\"}}", log);
                Assert.Contains("Finished closure", log);
                // The close's other documents are still posted after that failure.
                Assert.Single(run.Posted("IposItemTracking"));
                Assert.NotNull(run.Rows("SELECT RegistrationTime FROM StoreDayCloses").Single()["RegistrationTime"]);
            }
        }

        [Fact]
        public void AFailingPostSkipsTheCloseAndLeavesItUnmarked()
        {
            using (var run = new ProgramRun(TestData.Close(1) + TestData.Close(2)))
            {
                // An unknown company makes every post fail with 404, so both closes are skipped
                // and neither gets a RegistrationTime.
                run.Settings["BusinessCentralCompanyName"] = "UNKNOWN";
                string log = run.Run();
                Assert.Contains("404 (Not Found)", log);
                Assert.Contains("Skipped closure because of an error, for Store S01 CR 1, Day 01/12/26 20:00, Id " + TestData.Id('5', 1).ToLowerInvariant(), log);
                Assert.Contains("Skipped closure because of an error, for Store S01 CR 1, Day 02/12/26 20:00", log);
                Assert.All(run.Rows("SELECT RegistrationTime FROM StoreDayCloses"), row => Assert.Null(row["RegistrationTime"]));
            }
        }
    }
}
