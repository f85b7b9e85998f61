/*
 * Plain data-transfer classes for receipt headers, receipt rows, payments, money movements, item
 * tracking, items, item variants and price-list rows. The receipt, row, payment, movement and
 * tracking classes each also have a V2 twin with the same members. They hold no logic beyond date
 * formatting. Each DateTime that must go out as a calendar day is marked JsonIgnore and re-exposed
 * through a read-only string property under the original JSON name, so Json.NET writes
 * "yyyy-MM-dd" there instead of a full timestamp. Those string properties have no setter, so
 * reading such JSON back leaves the hidden DateTime at its default.
 */
using Newtonsoft.Json;
using System;

namespace CaldeTor
{
    /// <summary>
    /// Header of one receipt, with totals, points, customer and invoice data.
    /// </summary>
    public class ReceiptsView
    {
        /// <summary>
        /// ReceiptDetailsView and ReceiptPaymentsView carry a matching Receipt_Id, spelled with
        /// "Id" rather than "ID", and Json.NET writes each under its own property name.
        /// </summary>
        public string Receipt_ID { get; set; }
        public string Store_Code { get; set; }
        public int Cash_Register { get; set; }

        // Ignora la versione "nativa"
        [JsonIgnore]
        public DateTime Day { get; set; }

        // Aggiunge una versione con il formato corretto
        [JsonProperty("Day")]
        public string DayString
        {
            // The custom format keeps only year, month and day, so any time of day stored in Day
            // is dropped. An unset Day still yields the DateTime minimum, never null.
            get { return Day.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// Not wrapped like Day, so Json.NET writes it in its default ISO 8601 form with the time
        /// of day included.
        /// </summary>
        public DateTime Create_Time { get; set; }
        public int Receipt_Number { get; set; }
        public int Receipt_Fiscal_Number { get; set; }
        public decimal Total_Amount { get; set; }
        public decimal Discount_Value { get; set; }
        public int Gained_Points { get; set; }
        public int Used_Points { get; set; }
        public string Contact_Code { get; set; }
        public string Invoice_Contact_Code { get; set; }
        public string Fidelity_Card_Barcode { get; set; }
        public string Fiscal_Code { get; set; }
        public string Invoice_Number { get; set; }

        // Ignora la versione "nativa"
        [JsonIgnore]
        public DateTime? Invoice_Date { get; set; }

        /// <summary>
        /// Unlike DayString, this can be null. An Invoice_Date without a value makes the getter
        /// return null, which Json.NET writes as a JSON null under default settings.
        /// </summary>
        [JsonProperty("Invoice_Date")]
        public string Invoice_DateString
        {
            get { return Invoice_Date.HasValue ? Invoice_Date.Value.ToString("yyyy-MM-dd") : null; }
        }

        public string Receipt_Type { get; set; }
        public int Transaction_Sign { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// One receipt row. The nullable decimals let a row leave prices, discount and VAT empty, and
    /// those serialize as null. Quantity is a plain decimal and reads zero when unset.
    /// </summary>
    public class ReceiptDetailsView
    {
        public string Movement_Id { get; set; }
        public string Store_Code { get; set; }
        public int Cash_Register { get; set; }
        public int Movement_Number { get; set; }
        public DateTime Movement_Time { get; set; }
        public string Cause_Code { get; set; }
        public string SKU_Code { get; set; }
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
        public string Receipt_Id { get; set; }
        public int Receipt_Row_Index { get; set; }
        public decimal? Gross_Unit_Value_Vat_Included { get; set; }
        public decimal? Total_Discount_Value { get; set; }
        public decimal? Net_Unit_Value_Vat_Included { get; set; }
        public decimal? Vat_Rate { get; set; }
        public string Vat_Code { get; set; }
        public decimal? Original_Product_Price { get; set; }
        public string Promotion_Code { get; set; }
    }

    /// <summary>
    /// One payment line of a receipt. Every member is a settable property with no formatting, so
    /// values pass through exactly as assigned.
    /// </summary>
    public class ReceiptPaymentsView
    {
        public string Receipt_Payment_Id { get; set; }
        public string Receipt_Id { get; set; }
        public string Pos_Payment_Type_Code { get; set; }
        public decimal Amount { get; set; }
        public string Card_Type { get; set; }
        public string Terminal_Id { get; set; }
        public string STAN { get; set; }
        public string PAN { get; set; }
        public string Ticket { get; set; }
        public string Voucher_Code { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
        public string Transaction_Code { get; set; }
    }

    /// <summary>
    /// Money movement tied to a store-day close. Create_Time keeps its full timestamp, while
    /// Store_Day_Close_Day is sent as a bare day.
    /// </summary>
    public class MoneyMovementsOut
    {
        public string Store_Day_Close_Id { get; set; }
        public string Store_Code { get; set; }
        public DateTime Create_Time { get; set; }

        // Ignora la versione "nativa"
        [JsonIgnore]
        public DateTime Store_Day_Close_Day { get; set; }

        //Aggiunge una versione con il formato corretto
        [JsonProperty("Store_Day_Close_Day")]
        public string Store_Day_Close_DayString
        {
            get { return Store_Day_Close_Day.ToString("yyyy-MM-dd"); }
        }
        public string Cause_External_Code { get; set; }
        public string Tender_External_Code { get; set; }
        public string Currency_Code { get; set; }
        public decimal Amount { get; set; }
        public string Money_Movement_Id { get; set; }
    }

    /// <summary>
    /// Serial or lot tracking for a movement. Quantity here is an int, whereas the row Quantity in
    /// ReceiptDetailsView is a decimal.
    /// </summary>
    public class IposItemTracking
    {
        public string Movement_Id { get; set; }
        public string Serial_No { get; set; }
        public string Lot_No { get; set; }
        public int Quantity { get; set; }
    }

    public class ItemIposV2
    {
        public string No { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Json.NET's default contract resolver honours the XxxSpecified pattern. Unit_Price is
        /// written only when Unit_PriceSpecified is true, and Unit_Cost only when
        /// Unit_CostSpecified is true.
        /// </summary>
        public bool Unit_PriceSpecified { get; set; }
        public decimal Unit_Price { get; set; }
        public bool Unit_CostSpecified { get; set; }
        public decimal Unit_Cost { get; set; }
        public string Serial_Nos { get; set; }
        public string Lot_Nos { get; set; }
        public string VAT_Prod_Posting_Group { get; set; }
        /// <summary>
        /// Lower-case name, so with default settings the JSON key is itemsvariant. A null list is
        /// written as JSON null.
        /// </summary>
        public System.Collections.Generic.List<ItemsVariant> itemsvariant { get; set; }
    }

    /// <summary>
    /// Public fields rather than properties. Json.NET's default resolver still serializes public
    /// fields, under these lower-case names.
    /// </summary>
    public class ItemsVariant
    {
        public string itemNo;
        public string code;
        public string description;
        public string barcode;
    }

    public class PriceListsDetails
    {
        public decimal retailPrice;
        public string itemNo;
        public string salesCode;
        /// <summary>
        /// Plain DateTime field with no day-only wrapper, so it is written with its time part.
        /// </summary>
        public DateTime startingDate;
    }

    /// <summary>
    /// Same members and same date handling as ReceiptsView, including the nullable Invoice_Date
    /// that becomes null in JSON.
    /// </summary>
    public class ReceiptsViewV2
    {
        public string Receipt_ID { get; set; }
        public string Store_Code { get; set; }
        public int Cash_Register { get; set; }

        // Ignora la versione "nativa"
        [JsonIgnore]
        public DateTime Day { get; set; }

        // Aggiunge una versione con il formato corretto
        [JsonProperty("Day")]
        public string DayString
        {
            get { return Day.ToString("yyyy-MM-dd"); }
        }

        public DateTime Create_Time { get; set; }
        public int Receipt_Number { get; set; }
        public int Receipt_Fiscal_Number { get; set; }
        public decimal Total_Amount { get; set; }
        public decimal Discount_Value { get; set; }
        public int Gained_Points { get; set; }
        public int Used_Points { get; set; }
        public string Contact_Code { get; set; }
        public string Invoice_Contact_Code { get; set; }
        public string Fidelity_Card_Barcode { get; set; }
        public string Fiscal_Code { get; set; }
        public string Invoice_Number { get; set; }

        // Ignora la versione "nativa"
        [JsonIgnore]
        public DateTime? Invoice_Date { get; set; }

        // Aggiunge una versione con il formato corretto
        [JsonProperty("Invoice_Date")]
        public string Invoice_DateString
        {
            get { return Invoice_Date.HasValue ? Invoice_Date.Value.ToString("yyyy-MM-dd") : null; }
        }

        public string Receipt_Type { get; set; }
        public int Transaction_Sign { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// Same members as ReceiptDetailsView, with the same nullable price and VAT fields.
    /// </summary>
    public class ReceiptDetailsViewV2
    {
        public string Movement_Id { get; set; }
        public string Store_Code { get; set; }
        public int Cash_Register { get; set; }
        public int Movement_Number { get; set; }
        public DateTime Movement_Time { get; set; }
        public string Cause_Code { get; set; }
        public string SKU_Code { get; set; }
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
        public string Receipt_Id { get; set; }
        public int Receipt_Row_Index { get; set; }
        public decimal? Gross_Unit_Value_Vat_Included { get; set; }
        public decimal? Total_Discount_Value { get; set; }
        public decimal? Net_Unit_Value_Vat_Included { get; set; }
        public decimal? Vat_Rate { get; set; }
        public string Vat_Code { get; set; }
        public decimal? Original_Product_Price { get; set; }
        public string Promotion_Code { get; set; }
    }

    /// <summary>
    /// Same members as ReceiptPaymentsView.
    /// </summary>
    public class ReceiptPaymentsViewV2
    {
        public string Receipt_Payment_Id { get; set; }
        public string Receipt_Id { get; set; }
        public string Pos_Payment_Type_Code { get; set; }
        public decimal Amount { get; set; }
        public string Card_Type { get; set; }
        public string Terminal_Id { get; set; }
        public string STAN { get; set; }
        public string PAN { get; set; }
        public string Ticket { get; set; }
        public string Voucher_Code { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
        public string Transaction_Code { get; set; }
    }

    /// <summary>
    /// Same members as MoneyMovementsOut, with Money_Movement_Id declared first rather than last.
    /// </summary>
    public class MoneyMovementsOutV2
    {
        public string Money_Movement_Id { get; set; }
        public string Store_Day_Close_Id { get; set; }
        public string Store_Code { get; set; }

        public DateTime Create_Time { get; set; }

        // Ignora la versione "nativa"
        [JsonIgnore]
        public DateTime Store_Day_Close_Day { get; set; }

        // Aggiunge una versione con il formato corretto
        [JsonProperty("Store_Day_Close_Day")]
        public string Store_Day_Close_DayString
        {
            get { return Store_Day_Close_Day.ToString("yyyy-MM-dd"); }
        }
        public string Cause_External_Code { get; set; }
        public string Tender_External_Code { get; set; }
        public string Currency_Code { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Same members as IposItemTracking, again with an int Quantity.
    /// </summary>
    public class IposItemTrackingV2
    {
        public string Movement_Id { get; set; }
        public string Serial_No { get; set; }
        public string Lot_No { get; set; }
        public int Quantity { get; set; }
    }
}
