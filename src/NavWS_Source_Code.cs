namespace CaldeTor.WsItemEntry
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos")]
    public enum Entry_Type
    {
        Purchase,
        Sale,
        Positive_Adjmt,
        Negative_Adjmt,
        Transfer,
        Consumption,
        Output,
        _blank_,
        Assembly_Consumption,
        Assembly_Output,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos")]
    public enum ItemLedgerEnrtryIpos_Fields
    {
        Entry_No,
        Item_No,
        Posting_Date,
        Entry_Type,
        Document_No,
        Description,
        Location_Code,
        Quantity,
        Remaining_Quantity,
        Invoiced_Quantity,
        Applies_to_Entry,
        Open,
        Document_Date,
        External_Document_No,
        Qty_per_Unit_of_Measure,
        Unit_of_Measure_Code,
        Item_Category_Code,
        Completely_Invoiced,
        Last_Invoice_Date,
        Cost_Amount_Expected,
        Cost_Amount_Actual,
        Purchase_Amount_Expected,
        Purchase_Amount_Actual,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos", ConfigurationName="WsItemEntry.ItemLedgerEnrtryIpos_Port")]
    public interface ItemLedgerEnrtryIpos_Port
    {
        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos:Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Read_Result Read(Read request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos:ReadByRecId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadByRecId_Result ReadByRecId(ReadByRecId request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos:ReadMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadMultiple_Result ReadMultiple(ReadMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos:IsUpdated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsUpdated_Result IsUpdated(IsUpdated request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemledgerenrtryipos:GetRecIdFromKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecIdFromKey_Result GetRecIdFromKey(GetRecIdFromKey request);
    }
}

namespace CaldeTor.WsItemIpos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/itemipos")]
    public enum ItemIpos_Fields
    {
        No,
        Description,
        Base_Unit_of_Measure,
        Type,
        Inventory_Posting_Group,
        Unit_Price,
        Unit_Cost,
        Vendor_No,
        Vendor_Item_No,
        Inventory,
        Net_Invoiced_Qty,
        Net_Change,
        Purchases_Qty,
        Sales_Qty,
        Positive_Adjmt_Qty,
        Negative_Adjmt_Qty,
        Purchases_LCY,
        Sales_LCY,
        Positive_Adjmt_LCY,
        Negative_Adjmt_LCY,
        COGS_LCY,
        Qty_on_Purch_Order,
        Qty_on_Sales_Order,
        Gen_Prod_Posting_Group,
        Rate,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:microsoft-dynamics-schemas/page/itemipos", ConfigurationName="WsItemIpos.ItemIpos_Port")]
    public interface ItemIpos_Port
    {
        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemipos:Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Read_Result Read(Read request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemipos:ReadByRecId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadByRecId_Result ReadByRecId(ReadByRecId request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemipos:ReadMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadMultiple_Result ReadMultiple(ReadMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemipos:IsUpdated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsUpdated_Result IsUpdated(IsUpdated request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/itemipos:GetRecIdFromKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecIdFromKey_Result GetRecIdFromKey(GetRecIdFromKey request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/itemipos")]
    public enum Type
    {
        Inventory,
        Service,
        Non_Inventory,
    }
}

namespace CaldeTor.WsMoneyMovements
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/moneymovementsout")]
    public enum MoneyMovementsOut_Fields
    {
        Store_Day_Close_Id,
        Store_Code,
        Create_Time,
        Store_Day_Close_Day,
        Cause_External_Code,
        Tender_External_Code,
        Currency_Code,
        Amount,
        Money_Movement_Id,
        Bank_Account_No,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:microsoft-dynamics-schemas/page/moneymovementsout", ConfigurationName="WsMoneyMovements.MoneyMovementsOut_Port")]
    public interface MoneyMovementsOut_Port
    {
        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Read_Result Read(Read request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:ReadByRecId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadByRecId_Result ReadByRecId(ReadByRecId request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:ReadMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadMultiple_Result ReadMultiple(ReadMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:IsUpdated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsUpdated_Result IsUpdated(IsUpdated request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:GetRecIdFromKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecIdFromKey_Result GetRecIdFromKey(GetRecIdFromKey request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Create_Result Create(Create request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:CreateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateMultiple_Result CreateMultiple(CreateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Update_Result Update(Update request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:UpdateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMultiple_Result UpdateMultiple(UpdateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/moneymovementsout:Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Delete_Result Delete(Delete request);
    }
}

namespace CaldeTor.WsReceiptDetails
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/receiptdetailsview")]
    public enum ReceiptDetailsView_Fields
    {
        Movement_Id,
        Store_Code,
        Cash_Register,
        Movement_Number,
        Movement_Time,
        Cause_Code,
        SKU_Code,
        Barcode,
        Quantity,
        Receipt_Id,
        Receipt_Row_Index,
        Gross_Unit_Value_Vat_Included,
        Total_Discount_Value,
        Net_Unit_Value_Vat_Included,
        Vat_Rate,
        Vat_Code,
        Original_Product_Price,
        Promotion_Code,
        Currency_Code,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:microsoft-dynamics-schemas/page/receiptdetailsview", ConfigurationName="WsReceiptDetails.ReceiptDetailsView_Port")]
    public interface ReceiptDetailsView_Port
    {
        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Read_Result Read(Read request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:ReadByRecId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadByRecId_Result ReadByRecId(ReadByRecId request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:ReadMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadMultiple_Result ReadMultiple(ReadMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:IsUpdated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsUpdated_Result IsUpdated(IsUpdated request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:GetRecIdFromKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecIdFromKey_Result GetRecIdFromKey(GetRecIdFromKey request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Create_Result Create(Create request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:CreateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateMultiple_Result CreateMultiple(CreateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Update_Result Update(Update request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:UpdateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMultiple_Result UpdateMultiple(UpdateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptdetailsview:Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Delete_Result Delete(Delete request);
    }
}

namespace CaldeTor.WsReceiptPayments
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/receiptpaymentsview")]
    public enum ReceiptPaymentsView_Fields
    {
        Receipt_Payment_Id,
        Receipt_Id,
        Pos_Payment_Type_Code,
        Amount,
        Card_Type,
        Terminal_Id,
        STAN,
        PAN,
        Ticket,
        Voucher_Code,
        First_Name,
        Last_Name,
        Identity_Card,
        Transaction_Code,
        Loan_No,
        Acceptance_No,
        Emission_Municipality,
        Address,
        City,
        Check_No,
        Voucher_Type_Code,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:microsoft-dynamics-schemas/page/receiptpaymentsview", ConfigurationName="WsReceiptPayments.ReceiptPaymentsView_Port")]
    public interface ReceiptPaymentsView_Port
    {
        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Read_Result Read(Read request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:ReadByRecId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadByRecId_Result ReadByRecId(ReadByRecId request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:ReadMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadMultiple_Result ReadMultiple(ReadMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:IsUpdated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsUpdated_Result IsUpdated(IsUpdated request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:GetRecIdFromKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecIdFromKey_Result GetRecIdFromKey(GetRecIdFromKey request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Create_Result Create(Create request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:CreateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateMultiple_Result CreateMultiple(CreateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Update_Result Update(Update request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:UpdateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMultiple_Result UpdateMultiple(UpdateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptpaymentsview:Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Delete_Result Delete(Delete request);
    }
}

namespace CaldeTor.WsReceipts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/receiptsview")]
    public enum Receipt_Type
    {
        Economic,
        Financial,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:microsoft-dynamics-schemas/page/receiptsview")]
    public enum ReceiptsView_Fields
    {
        Receipt_ID,
        Store_Code,
        Cash_Register,
        Day,
        Create_Time,
        Receipt_Number,
        Receipt_Fiscal_Number,
        Total_Amount,
        Discount_Value,
        Gained_Points,
        Used_Points,
        Contact_Code,
        Invoice_Contact_Code,
        Fidelity_Card_Barcode,
        Fiscal_Code,
        Cashier_Username,
        Invoice_Number,
        Invoice_Date,
        Receipt_Type,
        Transaction_Sign,
        Notes,
        AllowSendToHealthInsuranceCard,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:microsoft-dynamics-schemas/page/receiptsview", ConfigurationName="WsReceipts.ReceiptsView_Port")]
    public interface ReceiptsView_Port
    {
        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Read_Result Read(Read request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:ReadByRecId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadByRecId_Result ReadByRecId(ReadByRecId request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:ReadMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadMultiple_Result ReadMultiple(ReadMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:IsUpdated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsUpdated_Result IsUpdated(IsUpdated request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:GetRecIdFromKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecIdFromKey_Result GetRecIdFromKey(GetRecIdFromKey request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Create_Result Create(Create request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:CreateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateMultiple_Result CreateMultiple(CreateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Update_Result Update(Update request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:UpdateMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMultiple_Result UpdateMultiple(UpdateMultiple request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:microsoft-dynamics-schemas/page/receiptsview:Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Delete_Result Delete(Delete request);
    }
}
