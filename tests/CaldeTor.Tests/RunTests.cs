using System.Linq;
using Xunit;

namespace CaldeTor.Tests
{
    public class VersionTests
    {
        [Theory]
        [InlineData("V1")]
        [InlineData("V2")]
        public void V1AndV2RunTheImporter(string version)
        {
            using (var run = new ProgramRun(businessCentral: TestData.OneItem))
            {
                // Set before Run because the config is written from Settings only on the first
                // Run.
                run.Settings["Version"] = version;
                string log = run.Run();
                Assert.Contains("Import Products finished", log);
                Assert.Contains("Import Finished with success!", log);
                // OneItem's single item must become the only product row.
                Assert.Equal("A100", run.Rows("SELECT Code FROM Products").Single()["Code"]);
            }
        }

        [Fact]
        public void AnyOtherVersionEndsAtOnceWithoutLog()
        {
            // No stand-ins: any request would fail and end the program with an error.
            using (var run = new ProgramRun(standIns: false))
            {
                // Differs from the accepted "V2" only by case, and is expected to end with exit
                // code 0 and no log.
                run.Settings["Version"] = "v2";
                run.Run();
                Assert.Equal(0, run.ExitCode);
                Assert.Null(run.LogFile);
            }
        }
    }

    public class SignInTests
    {
        [Fact]
        public void WrongSecretIsLoggedAndNothingIsImported()
        {
            // An existing product row, so the test can show the failed sign-in left the table
            // unchanged.
            string oldProduct = "INSERT INTO Products (Code, Name, ProductSubfamilyCode, SeasonCode, VatCode, SizeClassCode, CreateTime) VALUES ('OLD', 'Old', '-', '-', '22', '-', '2026-01-01')";
            using (var run = new ProgramRun(oldProduct, TestData.OneItem))
            {
                run.Settings["ClientSecret"] = "wrong";
                string log = run.Run();
                // IdentityModel reports a 401's reason phrase as the error, then the body's description.
                Assert.Contains("Unauthorized" + System.Environment.NewLine, log);
                Assert.Contains("The client id or secret is not known.", log);
                Assert.DoesNotContain("Import Products started", log);
                Assert.Equal("OLD", run.Rows("SELECT Code FROM Products").Single()["Code"]);
            }
        }

        [Fact]
        public void UnreachableTokenEndpointIsLogged()
        {
            // No stand-ins: nothing listens at the token endpoint.
            using (var run = new ProgramRun(standIns: false))
            {
                string log = run.Run();
                // Refused because the token endpoint's port has no listener.
                Assert.Contains("Connection refused", log);
                Assert.DoesNotContain("Import Products started", log);
            }
        }
    }

    public class ProcessingTests
    {
        [Fact]
        public void ImportAllRunsOnceAfterTheImportAndIsCommitted()
        {
            using (var run = new ProgramRun(businessCentral: TestData.OneItem))
            {
                Assert.Contains("Import Finished with success!", run.Run());
                // One because the API data holds one item; SQLite returns the count as long.
                Assert.Equal(1L, run.Rows("SELECT ProductCount FROM ImportAllRuns").Single()["ProductCount"]);
            }
        }

        [Fact]
        public void FailingImportAllIsLoggedAndRolledBack()
        {
            // Replaces ImportAll with one that records a run and then reads a missing table, so
            // its insert stays only if the failure is not rolled back.
            string failing = """
                CREATE PROCEDURE ImportAll AS
                INSERT INTO HQR..ImportAllRuns (RunTime, ProductCount) VALUES (GETDATE(), 0);
                SELECT * FROM HQR..MissingTable
                """;
            using (var run = new ProgramRun(failing, TestData.OneItem))
            {
                string log = run.Run();
                Assert.Contains("no such table: MissingTable", log);
                Assert.DoesNotContain("Import Finished with success!", log);
                // Empty shows the insert made before the failure was undone.
                Assert.Empty(run.Rows("SELECT * FROM ImportAllRuns"));
            }
        }
    }
}
