/*
 * Entry point. When the Version setting is "V1" or "V2", it runs the importer's product import,
 * store-day export and imported-data processing in that order, then disposes its client. Any other
 * value does nothing.
 */
namespace CaldeTor
{
    class Program
    {
        static void Main(string[] args)
        {
            if (CaldeTor.Properties.Settings.Default.Version == "V1")
            {
                ImporterClassV2 ic = new ImporterClassV2();

                ic.TryImportProducts();
                ic.TryExportStoreDays();
                ic.TryProcessImportedData();

                ic.DisposeClient();
            }
            else if (CaldeTor.Properties.Settings.Default.Version == "V2")
            {
                ImporterClassV2 ic = new ImporterClassV2();
                ic.TryImportProducts();
                ic.TryExportStoreDays();
                ic.TryProcessImportedData();

                ic.DisposeClient();
            }
        }
    }
}
