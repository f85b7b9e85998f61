/*
 * Sends one product record to the database through the table adapter's insert command, returning
 * the row count that ExecuteNonQuery reports. The 63 method arguments are copied into the
 * command's positional parameters, so the argument order, the parameter order and the columns
 * those parameters feed must stay aligned. Six string arguments are required and raise
 * ArgumentNullException when null. Every other reference or nullable argument is sent as DBNull
 * when absent. The command's connection is opened only if needed and closed again only if it
 * started closed, so a caller can keep one connection open across several inserts.
 */
namespace CaldeTor.ZENMEDORDataSetTableAdapters {
    public partial class ProductsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method by default.
        /// DataObjectMethodAttribute with Insert and true marks it as the default insert method
        /// that data-source designers offer for this component. The method is virtual, so a
        /// subclass can replace the whole mapping. All argument checks finish before the connection
        /// is touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string Code, string Name, string EnglishName, string LabelName, string Description, string ProductTypeCode, string ProductGroupCode, string ProducerLineCode, string ProductSubfamilyCode, string SeasonCode, string VatCode, string SizeClassCode, System.DateTime CreateTime, System.Nullable<System.DateTime> DisableTime, string LinkageCode, string UnitOfMeasureCode, string MaterialCode, string ThemeCode, string EventCode, string SeasonalityCode, System.Nullable<float> WeightInGrams, System.Nullable<float> VolumeInCm3, string CompositionCode, string OriginCountryCode, string CustomsCodeCode, byte[] ImageIcon, System.Nullable<bool> IsReorderable, System.Nullable<int> MinReorderQty, System.Nullable<int> ReorderLotSizeMultiplier, System.Nullable<bool> IsReplenishable, System.Nullable<bool> IsSensitive, System.Nullable<bool> IsNickelFree, string Attribute0Code, string Attribute1Code, string Attribute2Code, string Attribute3Code, string Attribute4Code, string Attribute5Code, string Attribute6Code, string Attribute7Code, string Attribute8Code, string Attribute9Code, System.Nullable<decimal> StandardCost, System.Nullable<bool> IsSyncEnabled, System.Nullable<bool> HasSerialNumber, System.Nullable<bool> IsPriceChangeRequired, System.Nullable<bool> MedicalDevice, System.Nullable<bool> IsPosSaleEnabled, System.Nullable<bool> IsWorkOrderSaleEnabled, System.Nullable<bool> IsOutOfStockSaleEnabled, System.Nullable<bool> IsDiscountEnabled, string DefaultSupplierCode, string DefaultBarcode, System.Nullable<bool> IsEcommerceEnabled, string DistributionStoreClusterCode, System.Nullable<decimal> ACQPrice, System.Nullable<decimal> B2CPrice, System.Nullable<decimal> B2BPrice, System.Nullable<System.DateTime> IOWriteTime, System.Nullable<System.DateTime> IOReadTime, System.Nullable<int> IOReadResult, string IOReadErrorMessage, System.Nullable<bool> HasLotNumber) {
            // Code is the first of six required strings: Code, Name, ProductSubfamilyCode,
            // SeasonCode, VatCode and SizeClassCode. Checks run in signature order, so a null
            // later argument throws only after earlier parameters have already been written. Those
            // values stay on the command, but nothing is executed and the connection is not
            // opened.
            if ((Code == null)) {
                throw new global::System.ArgumentNullException("Code");
            }
            else {
                // Index 0 matches Code's position in the signature, and every later assignment
                // follows the same rule. Inserting a new argument therefore means shifting the
                // index of each following assignment by one.
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(Code));
            }
            // Name is the second required argument. A null here throws with parameter name "Name"
            // after index 0 has already received Code.
            if ((Name == null)) {
                throw new global::System.ArgumentNullException("Name");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Name));
            }
            // Optional strings map null to DBNull.Value because ADO.NET providers do not treat a
            // parameter whose Value is null as SQL NULL. An empty string is not null, so
            // EnglishName = "" reaches the command as an empty string rather than NULL.
            if ((EnglishName == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(EnglishName));
            }
            if ((LabelName == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(LabelName));
            }
            if ((Description == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Description));
            }
            if ((ProductTypeCode == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(ProductTypeCode));
            }
            if ((ProductGroupCode == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(ProductGroupCode));
            }
            if ((ProducerLineCode == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(ProducerLineCode));
            }
            // ProductSubfamilyCode, SeasonCode, VatCode and SizeClassCode are required, even
            // though the strings before them at indexes 2 to 7 are optional. Null for any of these
            // four throws before execution, while an empty string passes this check.
            if ((ProductSubfamilyCode == null)) {
                throw new global::System.ArgumentNullException("ProductSubfamilyCode");
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(ProductSubfamilyCode));
            }
            if ((SeasonCode == null)) {
                throw new global::System.ArgumentNullException("SeasonCode");
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(SeasonCode));
            }
            if ((VatCode == null)) {
                throw new global::System.ArgumentNullException("VatCode");
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(VatCode));
            }
            if ((SizeClassCode == null)) {
                throw new global::System.ArgumentNullException("SizeClassCode");
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(SizeClassCode));
            }
            // CreateTime is a non-nullable DateTime, so it needs no branch and is always written.
            // A caller who leaves it at default(DateTime) sends DateTime.MinValue unchanged,
            // because no range check is made here.
            this.Adapter.InsertCommand.Parameters[12].Value = ((System.DateTime)(CreateTime));
            // Nullable value types are tested with HasValue rather than a null comparison.
            // DisableTime = null, whose HasValue is false, writes DBNull.Value to index 13, while
            // a set value is unwrapped with .Value and boxed into the parameter.
            if ((DisableTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((System.DateTime)(DisableTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // LinkageCode through SeasonalityCode, at indexes 14 to 19, are optional codes. Any
            // null becomes DBNull, and any other string, including whitespace, is sent unchanged.
            if ((LinkageCode == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(LinkageCode));
            }
            if ((UnitOfMeasureCode == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(UnitOfMeasureCode));
            }
            if ((MaterialCode == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(MaterialCode));
            }
            if ((ThemeCode == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(ThemeCode));
            }
            if ((EventCode == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(EventCode));
            }
            if ((SeasonalityCode == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(SeasonalityCode));
            }
            // WeightInGrams and VolumeInCm3 travel as float; for example, WeightInGrams = 12.5f
            // puts 12.5 in index 20. The value reaches the command in single precision, so an
            // input like 0.1f arrives as its nearest float approximation.
            if ((WeightInGrams.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((float)(WeightInGrams.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((VolumeInCm3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((float)(VolumeInCm3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((CompositionCode == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(CompositionCode));
            }
            if ((OriginCountryCode == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(OriginCountryCode));
            }
            if ((CustomsCodeCode == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(CustomsCodeCode));
            }
            // ImageIcon is the only byte-array argument. Null becomes DBNull, while an empty array
            // is non-null and is passed as a zero-length value rather than NULL.
            if ((ImageIcon == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((byte[])(ImageIcon));
            }
            // Flags such as IsReorderable are three-state here: true, false, or no value. A
            // missing value sends DBNull, so a flag left null is stored differently from one set
            // to false.
            if ((IsReorderable.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((bool)(IsReorderable.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // MinReorderQty and ReorderLotSizeMultiplier are passed through without checks. Zero
            // or negative numbers reach the command as given, and any limit is left to the
            // database.
            if ((MinReorderQty.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(MinReorderQty.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((ReorderLotSizeMultiplier.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(ReorderLotSizeMultiplier.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((IsReplenishable.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(IsReplenishable.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((IsSensitive.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(IsSensitive.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((IsNickelFree.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(IsNickelFree.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // Attribute0Code to Attribute9Code fill indexes 32 to 41 in order, so AttributeNCode
            // lands at index 32 + N; for example, Attribute7Code goes to 39.
            if ((Attribute0Code == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(Attribute0Code));
            }
            if ((Attribute1Code == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(Attribute1Code));
            }
            if ((Attribute2Code == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(Attribute2Code));
            }
            if ((Attribute3Code == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(Attribute3Code));
            }
            if ((Attribute4Code == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(Attribute4Code));
            }
            if ((Attribute5Code == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(Attribute5Code));
            }
            if ((Attribute6Code == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(Attribute6Code));
            }
            if ((Attribute7Code == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(Attribute7Code));
            }
            if ((Attribute8Code == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(Attribute8Code));
            }
            if ((Attribute9Code == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(Attribute9Code));
            }
            // StandardCost is a decimal, as are the three prices at indexes 55 to 57, so values
            // are kept exact. No rounding or scale is applied here, so precision limits come from
            // the parameter settings or the column.
            if ((StandardCost.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(StandardCost.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // The flags from IsSyncEnabled to IsDiscountEnabled, at indexes 43 to 50, all use the
            // HasValue pattern. A caller must pass false explicitly to send false rather than
            // NULL.
            if ((IsSyncEnabled.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((bool)(IsSyncEnabled.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((HasSerialNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((bool)(HasSerialNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((IsPriceChangeRequired.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((bool)(IsPriceChangeRequired.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((MedicalDevice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((bool)(MedicalDevice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((IsPosSaleEnabled.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((bool)(IsPosSaleEnabled.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((IsWorkOrderSaleEnabled.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((bool)(IsWorkOrderSaleEnabled.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((IsOutOfStockSaleEnabled.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((bool)(IsOutOfStockSaleEnabled.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((IsDiscountEnabled.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((bool)(IsDiscountEnabled.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // DefaultSupplierCode and DefaultBarcode, at indexes 51 and 52, are optional strings
            // written as given. Nothing here checks them against other tables or any format.
            if ((DefaultSupplierCode == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(DefaultSupplierCode));
            }
            if ((DefaultBarcode == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(DefaultBarcode));
            }
            if ((IsEcommerceEnabled.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((bool)(IsEcommerceEnabled.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((DistributionStoreClusterCode == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(DistributionStoreClusterCode));
            }
            // ACQPrice, B2CPrice and B2BPrice are set independently. Nothing here relates one
            // price to another or to StandardCost, so negative or inconsistent values are
            // forwarded unchanged.
            if ((ACQPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(ACQPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((B2CPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(B2CPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((B2BPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(B2BPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // IOWriteTime, IOReadTime, IOReadResult and IOReadErrorMessage, at indexes 58 to 61,
            // are all optional and follow the same absent-to-DBNull rule as the rest.
            if ((IOWriteTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((System.DateTime)(IOWriteTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((IOReadTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((System.DateTime)(IOReadTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // IOReadResult is an int sent unchanged; nothing here interprets its value.
            if ((IOReadResult.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((int)(IOReadResult.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((IOReadErrorMessage == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(IOReadErrorMessage));
            }
            // HasLotNumber at index 62 is the last parameter. Indexing it requires the command to
            // hold at least 63 parameters; otherwise the collection throws before anything is
            // executed.
            if ((HasLotNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((bool)(HasLotNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // The connection state is captured before any change so that the finally block can
            // restore it. A connection the caller already opened is left open, and one that was
            // closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The test uses a bitwise AND with Open because ConnectionState is a flags enum. A
            // combined state such as Open | Executing still counts as open and does not trigger a
            // second Open call.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called outside the try block, so if it throws, the finally block is
                // never entered and no Close is attempted.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the affected-row count. Any database error propagates to
                // the caller after the finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Close runs only when the captured state was exactly Closed. Starting from
                // Closed, the sequence is Open, execute, Close; starting from Open, the connection
                // stays open for the caller's next command.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // returnValue is assigned only inside the try block. If ExecuteNonQuery throws, this
            // line is never reached, which keeps the definite-assignment rule satisfied.
            return returnValue;
        }
    }
}
