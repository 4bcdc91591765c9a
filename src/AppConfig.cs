/* Structures/AppConfig.cs */
#pragma warning disable 169
public enum AppConfig
{
    /// <summary>
    /// Members take implicit values from 0 upward in declaration order, so StartValue is 0 and is
    /// also default(AppConfig). Inserting or reordering a member shifts every later number
    /// (RentedMachineDelivery is 27, BankJard 34), so a stored integer would then map to a
    /// different member.
    /// </summary>
    StartValue,
    PurchaseBill,
    PurchaseRetrun,
    SaleBill,
    SaleRetrun,
    CashierBill,
    cashbill,
    cashRetrun,
    Taswya,
    talf,
    transfer,
    suppcashout,
    suppcashin,
    custincash,
    custoutcash,
    suppadd,
    suppsub,
    custadd,
    csutsub,
    BankAdd,
    BankSub,
    BankAjaz,
    BankZyda,
    BankTransfer,
    expensing,
    incoming,
    industry,
    RentedMachineDelivery,
    PayRentSubscription,
    RestoreRentedMachine,
    RequestMachineMaintenance,
    MaintenanceForMachine,
    CloseMachineFile,
    StockJard,
    BankJard
}
