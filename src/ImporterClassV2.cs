/*
 * Moves data both ways between a web service, reached with an OAuth client-credentials token, and
 * a SQL Server database. The product import wipes the local product, size, SKU, barcode and
 * price-list tables, downloads items with their variants and price entries, and writes them back
 * row by row through typed table adapters; a separate step then runs the ImportAll procedure in
 * one transaction. The export turns each store day close's receipts, lines, payments, money
 * movements and item tracking into objects and posts them one at a time. It marks the close only
 * once every post succeeds. All requests share one client authorized in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Net.Http;
using System.Text;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using IdentityModel.Client;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Data;

namespace CaldeTor
{
    /// <summary>
    /// Classe estesa per il modulo IMPOSTAZIONE ELEMENTI IPOS
    /// </summary>
    class ImporterClassV2
    {
       /// <summary>
       /// Set from configuration in the constructor and read by GetAccessToken, which the
       /// constructor calls right after, so the order of those two lines matters.
       /// </summary>
       private OAuthClientCredentials credentials;
		 /// <summary>
		 /// Shared by every web request of the instance; its bearer header is set once in the
		 /// constructor, and DisposeClient ends its use.
		 /// </summary>
		 private HttpClient client;
		 /// <summary>
		 /// Working tables for the product import. Rows stay in them for the life of the instance,
		 /// and the sizes table also serves as the record of size codes already saved.
		 /// </summary>
		 private ZENMEDORDataSet.ProductsDataTable productsTable = new ZENMEDORDataSet.ProductsDataTable();
		 private ZENMEDORDataSet.SizesDataTable sizesTable = new ZENMEDORDataSet.SizesDataTable();
		 private ZENMEDORDataSet.SKUDataTable SKUTable = new ZENMEDORDataSet.SKUDataTable();
		 private ZENMEDORDataSet.BarcodesDataTable barcodesTable = new ZENMEDORDataSet.BarcodesDataTable();
		 
		
		 private ZENMEDORDataSet.PriceListsDetailsDataTable priceListDetailsTable = new ZENMEDORDataSet.PriceListsDetailsDataTable();
		
		
		 private ZENMEDORDataSet dataSet = new ZENMEDORDataSet();
		 /// <summary>
		 /// Each Save method assigns the connection to its adapter, so the adapters run on whatever
		 /// connection the import opened.
		 /// </summary>
		 private ZENMEDORDataSetTableAdapters.ProductsTableAdapter productsAdapter = new ZENMEDORDataSetTableAdapters.ProductsTableAdapter();
		 private ZENMEDORDataSetTableAdapters.SizesTableAdapter sizesAdapter = new ZENMEDORDataSetTableAdapters.SizesTableAdapter();
		 private ZENMEDORDataSetTableAdapters.BarcodesTableAdapter barcodesAdapter = new ZENMEDORDataSetTableAdapters.BarcodesTableAdapter();
		 private ZENMEDORDataSetTableAdapters.SKUTableAdapter SKUAdapter = new ZENMEDORDataSetTableAdapters.SKUTableAdapter();
        
		 private ZENMEDORDataSetTableAdapters.PriceListsDetailsTableAdapter priceListDetailsAdapter = new ZENMEDORDataSetTableAdapters.PriceListsDetailsTableAdapter();
       
		 /// <summary>
		 /// Throws when no token comes back, so an instance only exists with an authorized client.
		 /// The token is requested synchronously, and nothing in this class requests a new one
		 /// afterwards.
		 /// </summary>
		 public ImporterClassV2()
		 {
            credentials = OAuthClientCredentials.FromConfig();
            client = new HttpClient();
            var accessToken = GetAccessToken(client);
            if (accessToken == null) throw new Exception("Access Token was not generated correctly");
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        }

		 /// <summary>
		 /// Appends one timestamped line per call, starting with a newline so each message begins
		 /// on its own line.
		 /// </summary>
		 public void LogMessageToDisk(string message)
        {
            try
            {
                // The name joins year and month without zero padding, so a new file starts each
                // month; the relative name puts it in the current working directory.
                string fileName = "CaldeTorLog" + DateTime.Now.Year + DateTime.Now.Month + ".txt";
                File.AppendAllText(fileName, Environment.NewLine + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "    " + message);
            }
            // Evitiamo di sospendere l'esecuzione se non riusciamo a loggare
            catch { }
        }

		 /// <summary>
		 /// This blocks on the token request through Result. It returns null when the token
		 /// endpoint reports an error, after logging both the error and its description.
		 /// </summary>
		 public string GetAccessToken(HttpClient client)
        {
            var tokenResponse = client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
            {
                Address = credentials.TokenEndPoint,
                ClientId = credentials.ClientId,
                ClientSecret = credentials.ClientSecret,
                Scope = credentials.Scope,
                

            });
            if (tokenResponse.Result.IsError)
            {
                // A request that never got an answer has no description.
                LogMessageToDisk(tokenResponse.Result.Error.ToString());
                LogMessageToDisk(tokenResponse.Result.ErrorDescription);
                return null;
            }
            return tokenResponse.Result.AccessToken.ToString();



        }

		 
        /// <summary>
        /// Ottieni dal servizio i price list details con data di inizio precedente a domani
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        private async Task<IList<PriceListsDetails>> GetPriceListsDetails(Type itemType, string serviceName)
        {

           
            // Midnight at the start of tomorrow in local time, written with a literal Z suffix;
            // the filter below keeps entries that started before it, that is today or earlier.
            string formattedDate = DateTime.Now.Date.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss.ff'Z'");
            

            // The OData $filter asks the service for only those price entries whose startingDate
            // is earlier than that moment.
            var url = Properties.Settings.Default.BusinessCentralUrl + "companies(" + Properties.Settings.Default.BusinessCentralCompanyName + ")/customsalesprices?$filter=startingDate lt " + formattedDate;
    
            // GetStringAsync throws on a non-success status, which ends the whole import in the
            // caller.
            var response = await client.GetStringAsync(url);
            // The wrapper type is built at runtime from itemType so the JSON value array is read
            // as that element type; the interface then hands the entries back as a list of
            // PriceListsDetails.
            IPriceListsDetails results = (IPriceListsDetails)JsonConvert.DeserializeObject(response, typeof(PriceListsDetails<>).MakeGenericType(itemType));
            return results.GetPriceListsDetails();

        }


        /// <summary>
        /// Dato il tipo di un oggetto 
        /// restiutisce la lista degli item di tale tipo dal webservice 
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
		 private async Task<IList> GetItemsAsync(Type itemType)
        {

            // $expand makes each item carry its variants inline, which ReadProductsFromWSAsync
            // walks to build sizes, SKUs and barcodes.
            string url = Properties.Settings.Default.BusinessCentralUrl + "companies(" + Properties.Settings.Default.BusinessCentralCompanyName + ")/itemsipos?$expand=itemsvariant";
            

            var response = await client.GetStringAsync(url);
            // The caller casts each element to ItemIposV2, so itemType has to be that type or one
            // derived from it.
            IItemListV2 results = (IItemListV2)JsonConvert.DeserializeObject(response, typeof(ItemListV2<>).MakeGenericType(itemType));
            return results.GetList();
        }
		 

        /// <summary>
        /// Applica la chiamata POST in maniera asincrona a tutti gli item presenti nella lista 
        /// </summary>
        /// <param name="items"></param>
        /// <param name="serviceName"></param>
        /// <returns></returns>
		 public async Task PostItemsAsync(IEnumerable items, string serviceName, string companyName)
        {
            LogMessageToDisk("Exporting " + serviceName);
            // Items are posted one after another, each awaited, so their order is kept and the
            // first failure PostItemAsync rethrows stops the remaining items.
            foreach (var item in items)
            {
                await PostItemAsync(item, serviceName, companyName);
               
            }
            LogMessageToDisk("..done!");
        }


        /// <summary>
        /// Applica la chiamata POST in maniera asincrona al singolo item passato per prametro 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="serviceName"></param>
        /// <returns></returns>
		 public async Task PostItemAsync(object item, string serviceName, string companyName)
        {
          
            // The configured company is addressed inside companies(...), and serviceName picks the
            // endpoint, for example ReceiptsView.
            var url = Properties.Settings.Default.BusinessCentralUrl+"companies(" + Properties.Settings.Default.BusinessCentralCompanyName + ")/" + serviceName;
           
            JsonSerializerSettings setting = new JsonSerializerSettings();
            // Dates go out as whole seconds followed by a literal Z, whatever their DateTimeKind.
            setting.DateFormatString = "yyyy-MM-ddTHH:mm:ssZ";
            var json = JsonConvert.SerializeObject(item, setting);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            try
            {
                HttpResponseMessage response = await client.PostAsync(url, content);
                // The service tells why it refused a record in the body, so the body goes into the
                // exception's message.
                string responseContent = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode) throw new HttpRequestException(string.Format("Response status code does not indicate success: {0} ({1}). {2}", (int)response.StatusCode, response.ReasonPhrase, responseContent), null, response.StatusCode);

                Console.WriteLine("Response: " + responseContent);
            }
            catch (Exception ex)
            {
                // Exceptions from the request itself land here too. A message containing the
                // record already exists, in any letter case, is only logged as a warning, so a
                // record the service already holds does not stop the batch; anything else is
                // logged and rethrown to the caller.
                if (ex.Message.ToUpper().Contains("THE RECORD ALREADY EXISTS"))
                {
                    LogMessageToDisk("Warning: " + ex.Message);
                }
                else {
                    LogMessageToDisk(ex.Message);
                    throw; 
                }
            }
            
        }


		 /// <summary>
		 /// Entry point for the product import: it blocks until the import ends and never throws,
		 /// since Wait's AggregateException is caught and logged in full with its stack trace.
		 /// </summary>
		 public void TryImportProducts()
        {
            try
            {
                LogMessageToDisk("Import Products started");
                ImportProducts().Wait();
                LogMessageToDisk("Import Products finished");
            }
            catch (Exception e)
            {
                LogMessageToDisk(e.ToString());
            }
        }

		 private async Task ImportProducts()
		 {
             // One connection serves the deletes and every row save that follows; no transaction
             // is opened, so each statement commits on its own.
             using (SqlConnection con = new SqlConnection(Properties.Settings.Default.ZENMEDORConnectionString))
			{
				try
				{
                    con.Open();
                    // Deleting runs before any web request, so if reading or saving fails
                    // afterwards the tables are left empty or only partly refilled.
                    DeleteExistingProducts(con);
                    await ReadProductsFromWSAsync(con);
                }
				finally
				{
					con.Close();
				}

			}
		 }

        private void DeleteExistingProducts(SqlConnection con)
        {
            // Clears the five import tables one statement at a time in this order, each as a plain
            // text command without parameters.
            string query = "DELETE FROM ZENMEDOR.dbo.Products";
            new SqlCommand(query, con).ExecuteNonQuery();

            query = "DELETE FROM ZENMEDOR.dbo.Barcodes";
            new SqlCommand(query, con).ExecuteNonQuery();

            query = "DELETE FROM ZENMEDOR.dbo.Sizes";
            new SqlCommand(query, con).ExecuteNonQuery();

            query = "DELETE FROM ZENMEDOR.dbo.SKU";
            new SqlCommand(query, con).ExecuteNonQuery();

            query = "DELETE FROM ZENMEDOR.dbo.PriceListsDetails";
            new SqlCommand(query, con).ExecuteNonQuery();

        }

        private async Task ReadProductsFromWSAsync(SqlConnection con)
        {
            // Items and price entries are both fetched before anything is written.
            var wsProducts = await GetItemsAsync(typeof(ItemIposV2));
            var wsPricesListDetails = await GetPriceListsDetails(typeof(PriceListsDetails), "PriceListsDetails");

            //prendo solo i prezzi con startingDate piu vicina como attuale per ciascun prodotto
            DateTime now = DateTime.Now.Date;
            // For each item and sales code pair, keeps the entry whose startingDate is nearest
            // today in absolute days. Since the service returned only entries starting before
            // tomorrow, that is the latest one: entries that began 30 and 5 days ago give
            // distances 30 and 5, so the second wins. OrderBy is stable, so on a tie the entry
            // that came first is kept.
            var closestStartingDatePriceListsDetails = wsPricesListDetails
                                                        .GroupBy(p => new { p.itemNo, p.salesCode })
                                                        .Select(g => g.OrderBy(p => Math.Abs((p.startingDate - now).TotalDays)).First())
                                                        .ToList();

            LogMessageToDisk(string.Format("Received {0} products from BC", wsProducts.Count));
			foreach (ItemIposV2 wsProduct in wsProducts)
			{
                // The product row is filled now but added and saved only after all its variants,
                // so each product is inserted after its barcodes and SKUs.
                ZENMEDORDataSet.ProductsRow newProductRow = productsTable.NewProductsRow();
                newProductRow.Code = wsProduct.No;
                // A missing description falls back to the code, for example No 1000 gives
                // ART.1000.
                newProductRow.Name = wsProduct.Description != null ? wsProduct.Description : "ART." + wsProduct.No;

                // Prices are copied only when flagged as specified and above zero; otherwise those
                // columns are left unset.
                if (wsProduct.Unit_PriceSpecified && wsProduct.Unit_Price>0) newProductRow.B2CPrice = wsProduct.Unit_Price;
                if (wsProduct.Unit_CostSpecified && wsProduct.Unit_Cost > 0) newProductRow.ACQPrice = wsProduct.Unit_Cost;
                newProductRow.ProductSubfamilyCode = Properties.Settings.Default.ProductSubfamilyCode;
                newProductRow.SeasonCode = "-";
                newProductRow.SizeClassCode = Properties.Settings.Default.SizeClassCode; 
                // An empty group and a null group both fall back to the configured VAT code; any
                // other text is used as it is.
                if (wsProduct.VAT_Prod_Posting_Group == "")
                {
                    newProductRow.VatCode = Properties.Settings.Default.VatCode;
                }
                else { newProductRow.VatCode = wsProduct.VAT_Prod_Posting_Group ?? Properties.Settings.Default.VatCode; }
                newProductRow.CreateTime = DateTime.Now;

                // Any non-empty series code marks the product as tracked by serial or lot number.
                newProductRow.HasSerialNumber = !string.IsNullOrEmpty(wsProduct.Serial_Nos);
                newProductRow.HasLotNumber = !string.IsNullOrEmpty(wsProduct.Lot_Nos);

                // Each variant yields one SKU coded itemNo-code, for example item 1000 with
                // variant L gives 1000-L, plus one default barcode pointing at it.
                foreach (var itemVariant in wsProduct.itemsvariant)
                {

                    ZENMEDORDataSet.BarcodesRow newBarcodesRow = barcodesTable.NewBarcodesRow();

                    // A size row is created for every variant but only used when its code is not
                    // in the table yet.
                    ZENMEDORDataSet.SizesRow newSizesRow = sizesTable.NewSizesRow();


                    // The check searches the in-memory sizes table, so a code shared by many
                    // variants or products is inserted once; the table is rescanned for each
                    // variant.
                    if (!sizesTable.AsEnumerable().Any(row => row.Field<string>("Code") == itemVariant.code))
                    {
                        newSizesRow.Code = itemVariant.code;
                        newSizesRow.Name = "-";
                        newSizesRow.SizeClassCode = "-";
                        // Adding the row to its table before saving gives it the Added state,
                        // which is what makes the adapter's Update issue an INSERT; the same order
                        // holds for every Save call below.
                        sizesTable.AddSizesRow(newSizesRow);
                        SaveSize(con, newSizesRow);

                    }


                    ZENMEDORDataSet.SKURow newSKURow = SKUTable.NewSKURow();
					newSKURow.Code = itemVariant.itemNo + "-" + itemVariant.code;
					newSKURow.ProductCode = itemVariant.itemNo;
					newSKURow.SizeCode = itemVariant.code;
					newSKURow.ColorCode="-";

					newBarcodesRow.Code = itemVariant.barcode;
					// Must equal the SKU code built above so the barcode refers to that SKU.
					newBarcodesRow.SKUCode = itemVariant.itemNo + "-" + itemVariant.code;
					newBarcodesRow.IsDefault = true;
					barcodesTable.AddBarcodesRow(newBarcodesRow);
					// The barcode is saved before the SKU row it refers to.
					SaveBarcode(con, newBarcodesRow);

					SKUTable.AddSKURow(newSKURow);
					SaveSKU(con, newSKURow);

				}	
                productsTable.AddProductsRow(newProductRow);
                SaveProduct(con, newProductRow);

                
			}

			// Price rows come from the filtered list, one per item and sales code pair, and are
			// written after all products.
			foreach (var priceDetail in closestStartingDatePriceListsDetails)
			{
				ZENMEDORDataSet.PriceListsDetailsRow newPriceListsDetailsRow = priceListDetailsTable.NewPriceListsDetailsRow();
				newPriceListsDetailsRow.PriceListCode = priceDetail.salesCode;
				newPriceListsDetailsRow.ProductCode = priceDetail.itemNo;
				newPriceListsDetailsRow.Price = priceDetail.retailPrice;
				newPriceListsDetailsRow.ModifyTime = DateTime.Now;
				priceListDetailsTable.AddPriceListsDetailsRow(newPriceListsDetailsRow);
				SavePriceListsDetails(con, newPriceListsDetailsRow);
			}
		 }

       
		 /// <summary>
		 /// Each Save method points its adapter at the caller's connection and sends the single
		 /// row.
		 /// </summary>
		 private void SavePriceListsDetails(SqlConnection con, ZENMEDORDataSet.PriceListsDetailsRow detailsRow)
		 {
			 priceListDetailsAdapter.Connection = con;
			 priceListDetailsAdapter.Update(detailsRow);
		 }

		 private void SaveProduct(SqlConnection con, ZENMEDORDataSet.ProductsRow productRow)
		 {
			 productsAdapter.Connection = con;
			 productsAdapter.Update(productRow);
		 }

		 private void SaveSize(SqlConnection con, ZENMEDORDataSet.SizesRow sizeRow)
		 {
			 sizesAdapter.Connection = con;
			 sizesAdapter.Update(sizeRow);
		 }


		 private void SaveBarcode(SqlConnection con, ZENMEDORDataSet.BarcodesRow barcodeRow)
		 {
			 barcodesAdapter.Connection = con;
			 barcodesAdapter.Update(barcodeRow);
		 }

		 private void SaveSKU(SqlConnection con, ZENMEDORDataSet.SKURow SKURow)
		 {
			 SKUAdapter.Connection = con;
			 SKUAdapter.Update(SKURow);
		 }	


        /// <summary>
        /// Runs the ImportAll procedure inside one transaction. On any error only the message is
        /// logged and Commit is not reached; closing the connection rolls back the uncommitted
        /// transaction.
        /// </summary>
        public void TryProcessImportedData()
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.ZENMEDORConnectionString))
            {
                SqlTransaction tra = null;
                try
                {
                    con.Open();
                    tra = con.BeginTransaction();

                    LogMessageToDisk("Processing Products in HQR");
                    ImportProductsInHQR(con, tra);
                   
                    tra.Commit();
                    LogMessageToDisk("Import Finished with success!");

                }
                catch (Exception e)
                {
                    LogMessageToDisk(e.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        private void ImportProductsInHQR(SqlConnection con, SqlTransaction tra)
        {
            // The procedure runs as a text EXEC statement within the caller's transaction;
            // CommandTimeout is counted in seconds.
            SqlCommand cmd = new SqlCommand("exec ImportAll", con, tra);
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = 1800000;
            cmd.ExecuteNonQuery();

         
        }

 
		 #region EXPORT STOREDAYCLOSES

        /// <summary>
        /// Entry point for the export: it blocks on the async work and never throws. Wait wraps
        /// failures in an AggregateException, and only its Message is logged here.
        /// </summary>
        public void TryExportStoreDays()
        {
            try
            {
                LogMessageToDisk("Export StoreDayCloses started");
                ExportStoreDays().Wait();
                LogMessageToDisk("Export StoreDayCloses finished");
            }
            catch (Exception e)
            {
                LogMessageToDisk(e.Message);
            }
        }

        /// <summary>
        /// Errors while opening the connection or reading the close list escape to
        /// TryExportStoreDays; errors for a single close are caught inside the loop, so the next
        /// close still runs.
        /// </summary>
        private async Task ExportStoreDays()
        {
            using (var con = new SqlConnection(Properties.Settings.Default.ZENMEDORConnectionString))
            {
                con.Open();

                // The closes to export are whatever StoreDayClosesView returns, read without
                // parameters.
                ZENMEDORDataSet.StoreDayClosesViewDataTable storeDayCloses = GetStoreDayCloses(con);
                LogMessageToDisk(string.Format("{0} store day closes to process", storeDayCloses.Count));
                foreach (ZENMEDORDataSet.StoreDayClosesViewRow sdc in storeDayCloses)
                {
                    try
                    {
                        LogMessageToDisk(string.Format("Loading closure for Store {0} CR {1}, Day {2:dd/MM/yy HH:mm}, Id {3}", 
                            sdc.StoreCode,sdc.CashRegister, sdc.Day, sdc.StoreDayCloseId));                        

                        // All five arrays are read from the database before anything is posted, so
                        // a read error skips the close without sending any of its data.
                        var wsArrReceipts = CreateReceiptsArray(con, sdc.StoreDayCloseId);
                        var wsArrReceiptDetails = CreateReceiptDetailsArray(con, sdc.StoreDayCloseId);
                        var wsArrReceiptPayments = CreateReceiptPaymentsArray(con, sdc.StoreDayCloseId);
                        var wsArrMoneyMovements = CreateMoneyMovementsArray(con, sdc.StoreDayCloseId);
                        var wsArrIposItemTracking = CreateIposItemTracking(con, sdc.StoreDayCloseId);

                        // Posts go in this order, each kind sent in full before the next. A
                        // failure partway leaves the earlier posts in place at the service; if
                        // they are sent again in a later run, a reply saying the record already
                        // exists is only logged as a warning.
                        await PostItemsAsync(wsArrReceipts, "ReceiptsView", sdc.CompanyExternalCode);
                        await PostItemsAsync(wsArrReceiptDetails, "ReceiptDetailsView", sdc.CompanyExternalCode);
                        await PostItemsAsync(wsArrReceiptPayments, "ReceiptPaymentsView", sdc.CompanyExternalCode);
                        await PostItemsAsync(wsArrMoneyMovements, "MoneyMovementsOut", sdc.CompanyExternalCode);
                        await PostItemsAsync(wsArrIposItemTracking, "IposItemTracking", sdc.CompanyExternalCode);
                        
                        // Reached only when every post has succeeded, so a close with any failed
                        // post is not marked.
                        MarkStoreDayCloseAsExported(con, sdc.StoreDayCloseId);

                        LogMessageToDisk(string.Format("Finished closure for Store {0} CR {1}, Day {2:dd/MM/yy HH:mm}, Id {3}", sdc.StoreCode, sdc.CashRegister, sdc.CloseTime, sdc.StoreDayCloseId));
                    }

                    catch (Exception ex)
                    {
                        // The close's identifying data is logged with the exception's message.
                        // PostItemAsync has already logged the message of any posting failure.
                        LogMessageToDisk(string.Format("Skipped closure because of an error, for Store {0} CR {1}, Day {2:dd/MM/yy HH:mm}, Id {3}: {4}", 
                            sdc.StoreCode, sdc.CashRegister, sdc.CloseTime, sdc.StoreDayCloseId, ex.Message));                        
                    }

                }

            }
        }

        /// <summary>
        /// Copies each row of the receipts view for the close into an output object, keeping count
        /// and order. Reading a null column through a typed row property throws, so each nullable
        /// column is checked first and left unset when null.
        /// </summary>
        private ReceiptsView[] CreateReceiptsArray(SqlConnection con, Guid storeDayCloseId)
        {
            var adapter = new ZENMEDORDataSetTableAdapters.ReceiptsViewTableAdapter();
            adapter.Connection = con;
            ZENMEDORDataSet.ReceiptsViewDataTable storeReceipts = adapter.GetData(storeDayCloseId);
            
            ReceiptsView[] arr = new ReceiptsView[storeReceipts.Count];
            for (int i = 0; i < storeReceipts.Count; i++)
            {
                var rec = storeReceipts[i];
                var newRec = new ReceiptsView();
                // Guid identifiers are sent in their string form.
                newRec.Receipt_ID = rec.ReceiptId.ToString();
                newRec.Store_Code = rec.StoreCode;
                newRec.Cash_Register = rec.CashRegister;
                newRec.Day = rec.Day;
                newRec.Create_Time = rec.CreateTime;
                newRec.Receipt_Number = rec.ReceiptNumber;
                newRec.Receipt_Fiscal_Number = rec.ReceiptFiscalNumber;
                newRec.Total_Amount = rec.TotalAmount;

                
                if (!rec.IsDiscountValueNull()) { newRec.Discount_Value = rec.DiscountValue; }
                if (!rec.IsGainedPointsNull()) { newRec.Gained_Points = rec.GainedPoints; }
                if (!rec.IsUsedPointsNull()) { newRec.Used_Points = rec.UsedPoints; }

                if (!rec.IsContactCodeNull()) newRec.Contact_Code = rec.ContactCode;
                if (!rec.IsInvoiceContactCodeNull()) newRec.Invoice_Contact_Code = rec.InvoiceContactCode;
                if (!rec.IsFidelityCardBarcodeNull()) newRec.Fidelity_Card_Barcode = rec.FidelityCardBarcode;
                if (!rec.IsFiscalCodeNull()) newRec.Fiscal_Code = rec.FiscalCode;
                if (!rec.IsInvoiceNumberNull()) newRec.Invoice_Number = rec.InvoiceNumber;
                if (!rec.IsInvoiceDateNull()) { newRec.Invoice_Date = rec.InvoiceDate; }

                // Type F becomes 1; any other value becomes 0.
                newRec.Receipt_Type = rec.ReceiptType == "F" ? "1" : "0";
                newRec.Transaction_Sign = rec.TransactionSign;

                if (!rec.IsNotesNull()) newRec.Notes = rec.Notes;
                arr[i] = newRec;
                

            }

            
            return arr;
        }

        /// <summary>
        /// Same row-to-object copy for receipt lines; Receipt_Id carries the receipt's Guid as
        /// text, the same form CreateReceiptsArray uses for Receipt_ID.
        /// </summary>
        private ReceiptDetailsView[] CreateReceiptDetailsArray(SqlConnection con, Guid storeDayCloseId)
        {
            var adapter = new ZENMEDORDataSetTableAdapters.ReceiptDetailsViewTableAdapter();
            adapter.Connection = con;
            ZENMEDORDataSet.ReceiptDetailsViewDataTable storeReceiptDetails = adapter.GetData(storeDayCloseId);
            
            var arr = new ReceiptDetailsView[storeReceiptDetails.Count];

            for (int i = 0; i < storeReceiptDetails.Count; i++)
            {
                var recDet = storeReceiptDetails[i];

                var newRecDet = new ReceiptDetailsView();

                newRecDet.Movement_Id = recDet.MovementId.ToString();
                newRecDet.Store_Code = recDet.StoreCode;
                newRecDet.Cash_Register = recDet.CashRegister;
                newRecDet.Movement_Number = recDet.MovementNumber;
                newRecDet.Movement_Time = recDet.MovementTime;
                newRecDet.Cause_Code = recDet.CauseCode;

                newRecDet.SKU_Code = recDet.SKUCode;
                newRecDet.Barcode = recDet.Barcode;
                newRecDet.Quantity = recDet.Quantity;
                newRecDet.Receipt_Id = recDet.ReceiptId.ToString();
                newRecDet.Receipt_Row_Index = recDet.ReceiptRowIndex;

                if (!recDet.IsGrossUnitValueVatIncludedNull()) { newRecDet.Gross_Unit_Value_Vat_Included = recDet.GrossUnitValueVatIncluded; }
                if (!recDet.IsTotalDiscountValueNull()) { newRecDet.Total_Discount_Value = recDet.TotalDiscountValue; }
                if (!recDet.IsNetUnitValueVatIncludedNull()) { newRecDet.Net_Unit_Value_Vat_Included = recDet.NetUnitValueVatIncluded; }

                if (!recDet.IsVatRateNull()) { newRecDet.Vat_Rate = recDet.VatRate; }
                if (!recDet.IsVatCodeNull()) { newRecDet.Vat_Code = recDet.VatCode; }
                if (!recDet.IsOriginalProductPriceNull())
                {
                    newRecDet.Original_Product_Price = recDet.OriginalProductPrice;
                }
                if (!recDet.IsPromotionCodeNull()) newRecDet.Promotion_Code = recDet.PromotionCode;
 
                arr[i] = newRecDet;           
                                                            
            }
            
            return arr;
        }

        /// <summary>
        /// Payment rows are copied the same way; the optional card, voucher, name and transaction
        /// fields are checked for null first.
        /// </summary>
        private ReceiptPaymentsView[] CreateReceiptPaymentsArray(SqlConnection con, Guid storeDayCloseId)
        {
            var adapter = new ZENMEDORDataSetTableAdapters.ReceiptPaymentsViewTableAdapter();
            adapter.Connection = con;
            ZENMEDORDataSet.ReceiptPaymentsViewDataTable storeReceiptPayments = adapter.GetData(storeDayCloseId);

            var arr = new ReceiptPaymentsView[storeReceiptPayments.Count];

            for (int i = 0; i < storeReceiptPayments.Count; i++)
            {
                var recPay = storeReceiptPayments[i];

                var newRecPay = new ReceiptPaymentsView();

                newRecPay.Receipt_Payment_Id = recPay.ReceiptPaymentId.ToString();
                newRecPay.Receipt_Id = recPay.ReceiptId.ToString();
                newRecPay.Pos_Payment_Type_Code = recPay.PosPaymentTypeCode;
                newRecPay.Amount = recPay.Amount;

                if (!recPay.IsCardTypeNull()) newRecPay.Card_Type = recPay.CardType;
                if (!recPay.IsTerminalIdNull()) newRecPay.Terminal_Id = recPay.TerminalId;
                if (!recPay.IsSTANNull()) newRecPay.STAN = recPay.STAN;
                
                if (!recPay.IsPANNull()) newRecPay.PAN = recPay.PAN;
                if (!recPay.IsTicketNull())
                {
                    // Tickets longer than 250 characters are cut to their first 250, so a
                    // 300-character ticket loses its last 50; shorter ones pass unchanged.
                    if (recPay.Ticket.Length > 250) newRecPay.Ticket = recPay.Ticket.Substring(0, 250);
                    else newRecPay.Ticket = recPay.Ticket;
                }

                if (!recPay.IsVoucherCodeNull()) newRecPay.Voucher_Code = recPay.VoucherCode;
                if (!recPay.IsFirstNameNull()) newRecPay.First_Name = recPay.FirstName;
                if (!recPay.IsLastNameNull()) newRecPay.Last_Name = recPay.LastName;
                if (!recPay.IsTransactionCodeNull()) newRecPay.Transaction_Code = recPay.TransactionCode;


                arr[i] = newRecPay;
            }



            return arr;
        }

        /// <summary>
        /// Money movements carry the close id and day themselves instead of a receipt id, and every
        /// column is read without a null check.
        /// </summary>
        private MoneyMovementsOut[] CreateMoneyMovementsArray(SqlConnection con, Guid storeDayCloseId)
        {
            var adapter = new ZENMEDORDataSetTableAdapters.MoneyMovementsViewTableAdapter();
            adapter.Connection = con;
            ZENMEDORDataSet.MoneyMovementsViewDataTable storeMoneyMovements = adapter.GetData(storeDayCloseId);
            var arr = new MoneyMovementsOut[storeMoneyMovements.Count];

            for (int i = 0; i < storeMoneyMovements.Count; i++)
            {
                var row = storeMoneyMovements[i];

                var newMoney = new MoneyMovementsOut();

                newMoney.Store_Day_Close_Id = row.StoreDayCloseId.ToString();
                newMoney.Store_Code = row.StoreCode;
                newMoney.Create_Time = row.CreateTime;
                newMoney.Store_Day_Close_Day = row.Day;
                newMoney.Cause_External_Code = row.CauseExternalCode;
                newMoney.Tender_External_Code = row.TenderExternalCode;
                newMoney.Currency_Code = row.CurrencyCode;
                newMoney.Amount = row.Amount;
                newMoney.Money_Movement_Id = row.MoneyMovementId.ToString();
                arr[i] = newMoney;
            }



            return arr;
        }

        /// <summary>
        /// For item tracking, a null serial or lot number becomes an empty string instead of being
        /// left unset.
        /// </summary>
        private IposItemTracking[] CreateIposItemTracking(SqlConnection con, Guid storeDayCloseId)
        {
            var adapter = new ZENMEDORDataSetTableAdapters.ItemTrackingViewTableAdapter();
            adapter.Connection = con;
            ZENMEDORDataSet.ItemTrackingViewDataTable storeItemTrackings = adapter.GetData(storeDayCloseId);
            var arr = new IposItemTracking[storeItemTrackings.Count];

            for (int i = 0; i < storeItemTrackings.Count; i++)
            {
                var row = storeItemTrackings[i];

                var newIposItemTracking = new IposItemTracking();

                newIposItemTracking.Movement_Id = row.MovementId.ToString();

                newIposItemTracking.Serial_No = row.IsSerialNumberNull() ? string.Empty : row.SerialNumber;
                newIposItemTracking.Lot_No = row.IsLotNumberNull() ? string.Empty : row.LotNumber;
                newIposItemTracking.Quantity = row.Quantity;
                arr[i] = newIposItemTracking;
            }



            return arr;
        }

        /// <summary>
        /// Reads the whole view through a new adapter on the caller's open connection.
        /// </summary>
        private ZENMEDORDataSet.StoreDayClosesViewDataTable GetStoreDayCloses(SqlConnection con)
        {
            var adapter = new ZENMEDORDataSetTableAdapters.StoreDayClosesViewTableAdapter();
            adapter.Connection = con;
            return adapter.GetData();
        }

        private void MarkStoreDayCloseAsExported(SqlConnection con, Guid storeDayCloseId)
        {
            // The UPDATE goes to the HQR database, while the data is read from ZENMEDOR over the same
            // connection. The close's RegistrationTime is set to the database server's current
            // time.
            string query = "UPDATE HQR..StoreDayCloses SET RegistrationTime = GETDATE() WHERE StoreDayCloseId = @StoreDayCloseId";
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@StoreDayCloseId", storeDayCloseId);
                cmd.ExecuteNonQuery();
            }
        }

        #endregion EXPORT STOREDAYCLOSES

        /// <summary>
        /// Ends the shared HTTP client; any later web call on this instance fails with
        /// ObjectDisposedException.
        /// </summary>
        internal void DisposeClient()
        {
            client.Dispose();
        }

    }
}
