-- Database schema of the program: the tables and columns that the plain SQL in src/ uses.
-- The connection dialog (Sales_Stocks.ConnectionForm) opens master and reads the name of the
-- program database from master's sales_stocks table; that one row is the only row here.
-- Column types follow how the code sets and reads each column; tables whose rows the code adds
-- without their id column get it as an IDENTITY key.
CREATE DATABASE Enterprise
GO
USE master
GO
CREATE TABLE sales_stocks (
    db nvarchar(128) NULL
)
GO
INSERT INTO sales_stocks (db) VALUES ('Enterprise')
GO
USE Enterprise
GO
CREATE TABLE areas (
    areacode int NULL,
    deliverytimem nvarchar(250) NULL,
    areaname nvarchar(250) NULL
)
GO
CREATE TABLE banks (
    bankid int IDENTITY(1,1) PRIMARY KEY,
    bankname nvarchar(250) NULL,
    i bit NULL,
    branchid int NULL,
    notes nvarchar(250) NULL
)
GO
CREATE TABLE banksmoves (
    processno int IDENTITY(1,1) PRIMARY KEY,
    inamount float NULL,
    processid int NULL,
    outamount float NULL,
    bankid int NULL,
    empid int NULL,
    stationid int NULL,
    edate datetime NULL,
    notes nvarchar(250) NULL,
    balance float NULL,
    shiftsn int NULL,
    pDate datetime NULL,
    pTime datetime NULL
)
GO
CREATE TABLE banksmoveslogs (
    processno int NULL,
    empid int NULL,
    stationid int NULL,
    notes nvarchar(250) NULL,
    OrderDate datetime NULL,
    OrderTime datetime NULL
)
GO
CREATE TABLE bankstransfers (
    inbankid int NULL,
    outbankid int NULL,
    recieved nvarchar(250) NULL,
    edate datetime NULL,
    processno int NULL,
    amount float NULL,
    notes nvarchar(250) NULL
)
GO
CREATE TABLE bar (
    auto int IDENTITY(1,1) PRIMARY KEY,
    sanf1 nvarchar(250) NULL,
    price1 float NULL,
    barcode1 nvarchar(250) NULL,
    co1 nvarchar(250) NULL,
    expire1 nvarchar(250) NULL,
    sanf2 nvarchar(250) NULL,
    price2 float NULL,
    barcode2 nvarchar(250) NULL,
    co2 nvarchar(250) NULL,
    expire2 nvarchar(250) NULL,
    sanf3 nvarchar(250) NULL,
    price3 float NULL,
    barcode3 nvarchar(250) NULL,
    co3 nvarchar(250) NULL,
    expire3 nvarchar(250) NULL,
    sanf4 nvarchar(250) NULL,
    price4 float NULL,
    barcode4 nvarchar(250) NULL,
    co4 nvarchar(250) NULL,
    expire4 nvarchar(250) NULL,
    sanf5 nvarchar(250) NULL,
    price5 float NULL,
    barcode5 nvarchar(250) NULL,
    co5 nvarchar(250) NULL,
    expire5 nvarchar(250) NULL,
    sanf6 nvarchar(250) NULL,
    price6 float NULL,
    barcode6 nvarchar(250) NULL,
    co6 nvarchar(250) NULL,
    expire6 nvarchar(250) NULL
)
GO
CREATE TABLE Barcodes (
    Vehicle nvarchar(250) NULL,
    BirdYardNo int NULL,
    BarrelNo int NULL,
    BarcodeAlias nvarchar(250) NULL
)
GO
CREATE TABLE BenefitsType (
    BenefitTypeNo int NULL,
    BenefitTypeName nvarchar(250) NULL,
    Election nvarchar(250) NULL,
    IsDeduction bit NULL,
    BenefitsTypeID int NULL,
    IsParaOff bit NULL
)
GO
CREATE TABLE branchs (
    branchid int NULL,
    branchname nvarchar(250) NULL,
    SaleBillFooter nvarchar(max) NULL,
    logo varbinary(max) NULL
)
GO
CREATE TABLE BulletinBoard (
    BirdYardNo int NULL
)
GO
CREATE TABLE cashadvances (
    advance nvarchar(250) NULL,
    deduction nvarchar(250) NULL,
    EmployeeID int NULL,
    isactive int NULL
)
GO
CREATE TABLE cashierprinters (
    printercode int NULL,
    printername nvarchar(250) NULL,
    printerdevice nvarchar(250) NULL
)
GO
CREATE TABLE CityLocalization (
    CityNo int NULL,
    CityID int NULL
)
GO
CREATE TABLE clz_application (
    applications_ID nvarchar(250) NULL
)
GO
CREATE TABLE clz_Item (
    item_code int NULL,
    item_Name nvarchar(250) NULL
)
GO
CREATE TABLE clz_Storage_bill (
    bill_code int NULL,
    storage_ID int NULL,
    store_ID int NULL,
    Reversed bit NULL
)
GO
CREATE TABLE clz_Storage_bill_info (
    storage_ID int NULL,
    item_code int NULL,
    item_Quantity int NULL,
    item_Price float NULL,
    item_tax int NULL,
    item_tax_add float NULL,
    item_tax_withheld float NULL,
    item_total float NULL,
    unit_ID int NULL,
    notes nvarchar(250) NULL
)
GO
CREATE TABLE clz_Storage_bill_print (
    storage_ID int NULL,
    Branch_ID int NULL,
    store_ID int NULL,
    bill_type int NULL,
    item_Name nvarchar(250) NULL,
    Reversed bit NULL,
    overall_status int NULL,
    status int NULL
)
GO
CREATE TABLE clz_Storage_operation (
    storage_ID int IDENTITY(1,1) PRIMARY KEY,
    storage_code int NULL,
    Branch_ID int NULL,
    storage_type int NULL,
    store_ID int NULL,
    operation_date datetime NULL,
    discount float NULL,
    tax float NULL,
    tax_add float NULL,
    tax_withheld float NULL,
    total float NULL,
    payment_method int NULL,
    notes nvarchar(250) NULL,
    employee_ID int NULL
)
GO
CREATE TABLE clz_Storage_operation_info (
    item_code int NULL,
    unit_ID int NULL,
    item_Quantity int NULL,
    item_Price float NULL,
    notes nvarchar(250) NULL,
    storage_ID int NULL
)
GO
CREATE TABLE Cmn_PromotionContractProcesses (
    Custom_ID int NULL
)
GO
CREATE TABLE CompaniesTransfers (
    companyname nvarchar(250) NULL,
    CompanyAddress nvarchar(250) NULL,
    InstituteName nvarchar(250) NULL,
    CTCode int NULL
)
GO
CREATE TABLE companyinfo (
    companyname nvarchar(250) NULL,
    tel1 nvarchar(250) NULL,
    tel2 nvarchar(250) NULL,
    tel3 nvarchar(250) NULL,
    site nvarchar(250) NULL,
    taxRecord nvarchar(250) NULL
)
GO
CREATE TABLE compoundcompontents (
    quantity float NULL,
    compoundid int NULL,
    itemcode int NULL
)
GO
CREATE TABLE compounditems (
    quantity float NULL,
    itemcompoundid int NULL,
    compoundid int NULL,
    unitid int NULL,
    itemcode int NULL
)
GO
CREATE TABLE compoundsdata (
    itemcode int NULL,
    compoundid int NULL,
    rq float NULL,
    runitid int NULL
)
GO
CREATE TABLE ConfirmedMR (
    BirdYardNo int NULL,
    Vehicle nvarchar(250) NULL,
    users nvarchar(250) NULL,
    barcode nvarchar(250) NULL
)
GO
CREATE TABLE customers (
    custname nvarchar(250) NULL,
    custid int NULL,
    customerid int NULL,
    cust_groupid int NULL,
    i bit NULL,
    tel nvarchar(250) NULL
)
GO
CREATE TABLE custsdatalogs (
    orderid int NULL,
    empid int NULL,
    stationid int NULL,
    notes nvarchar(250) NULL,
    OrderTime datetime NULL,
    OrderDate datetime NULL
)
GO
CREATE TABLE Delivery_address (
    address nvarchar(250) NULL,
    addresscode int NULL,
    notes nvarchar(250) NULL,
    area int NULL,
    custid int NULL,
    bulidno nvarchar(250) NULL,
    floor nvarchar(250) NULL,
    flat nvarchar(250) NULL,
    mark nvarchar(250) NULL
)
GO
CREATE TABLE delivery_customers (
    custid int NULL,
    CardID int NULL,
    notes nvarchar(250) NULL,
    custname nvarchar(250) NULL,
    tel1 nvarchar(250) NULL,
    tel2 nvarchar(250) NULL,
    tel3 nvarchar(250) NULL
)
GO
CREATE TABLE Department (
    DepartmentNo int NULL,
    DepartmentID int NULL
)
GO
CREATE TABLE departs (
    departid int NULL,
    departname nvarchar(250) NULL,
    notes nvarchar(250) NULL,
    i bit NULL
)
GO
CREATE TABLE Division (
    DivisionNo int NULL,
    DivisionID int NULL
)
GO
CREATE TABLE Employee (
    id int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(250) NULL,
    timeout nvarchar(250) NULL,
    isactive bit NULL,
    address nvarchar(250) NULL,
    tel nvarchar(250) NULL,
    salary nvarchar(250) NULL,
    timein nvarchar(250) NULL,
    contract nvarchar(250) NULL,
    isemployee bit NULL,
    istemporary bit NULL,
    othours float NULL,
    otpesos float NULL,
    advance nvarchar(250) NULL,
    deduction nvarchar(250) NULL,
    EmployeeID int NULL,
    EmployeeNo int NULL,
    EmployeeName nvarchar(250) NULL,
    EmployeeEName nvarchar(250) NULL,
    TerminationDate datetime NULL,
    IDNo int NULL,
    Gender nvarchar(250) NULL,
    HireDate datetime NULL,
    LengthOfService nvarchar(250) NULL,
    RejoinDate datetime NULL,
    StartDate datetime NULL,
    ExchangeRate float NULL,
    DepartmentID int NULL,
    JobID int NULL,
    OrganizationID int NULL,
    DivisionID int NULL,
    sectionid int NULL,
    EmploymentTypeID int NULL,
    NationalityID int NULL,
    CitizenshipID int NULL,
    Terminated nvarchar(250) NULL,
    Remarks nvarchar(250) NULL
)
GO
CREATE TABLE EmployeeBenefits (
    amount float NULL,
    PaidStartDate datetime NULL,
    PaidEndDate datetime NULL,
    Remarks nvarchar(250) NULL,
    EmployeeID int NULL,
    BenefitsTypeID int NULL,
    EndDate datetime NULL
)
GO
CREATE TABLE EmployeeGroup (
    EmployeeGroupID int NULL,
    UserGroupID int NULL,
    EndDate datetime NULL,
    EmployeeID int NULL,
    unitid int NULL
)
GO
CREATE TABLE employees (
    empid int NULL,
    empname nvarchar(250) NULL,
    mobile nvarchar(250) NULL,
    tel nvarchar(250) NULL,
    address nvarchar(250) NULL,
    jobid int NULL,
    notes nvarchar(250) NULL,
    i bit NULL,
    EmpNo int NULL,
    UserName nvarchar(250) NULL,
    DepartmentID int NULL,
    passwordexpirydate datetime NULL,
    changepasswordonnextlogon bit NULL
)
GO
CREATE TABLE EmployeeWorkExp (
    EmployeeID int NULL,
    StartDate datetime NULL,
    EmployeeNo int NULL,
    PayrollUnitID int NULL
)
GO
CREATE TABLE EmploymentType (
    EmploymentTypeNo int NULL,
    EmploymentTypeID int NULL
)
GO
CREATE TABLE expenses (
    expense nvarchar(250) NULL,
    expenseid int NULL,
    expenselistid int NULL
)
GO
CREATE TABLE Expensesdatalogs (
    processno int NULL,
    empid int NULL,
    stationid int NULL,
    notes nvarchar(250) NULL,
    OrderDate datetime NULL,
    OrderTime datetime NULL
)
GO
CREATE TABLE expenseslist (
    expenselist nvarchar(250) NULL,
    expenselistid int NULL
)
GO
CREATE TABLE expensing (
    processno int IDENTITY(1,1) PRIMARY KEY,
    amount float NULL,
    bankid int NULL,
    edate datetime NULL,
    item_ExpireCode int NULL,
    person nvarchar(250) NULL,
    expenseid int NULL,
    stationid int NULL,
    notes nvarchar(250) NULL,
    empid int NULL,
    pDate datetime NULL,
    pTime datetime NULL
)
GO
CREATE TABLE expires (
    expirecode int IDENTITY(1,1) PRIMARY KEY,
    itemcode int NULL,
    expiredate nvarchar(250) NULL,
    barcode nvarchar(250) NULL
)
GO
CREATE TABLE FN_GLEntries (
    Custom02_ID int NULL
)
GO
CREATE TABLE groups (
    groupcode int NULL,
    groupname nvarchar(250) NULL,
    departid int NULL,
    i bit NULL
)
GO
CREATE TABLE incoming (
    amount float NULL,
    bankid int NULL,
    edate datetime NULL,
    person nvarchar(250) NULL,
    incomingid int NULL
)
GO
CREATE TABLE incomings (
    incoming nvarchar(250) NULL,
    incomingid int NULL
)
GO
CREATE TABLE instock (
    itemcode int NULL,
    expirecode int NULL,
    stockid int NULL,
    q float NULL,
    unitid int NULL
)
GO
CREATE TABLE ItemGroups (
    GroupID int NULL,
    GroupName nvarchar(250) NULL,
    groupcode int NULL,
    isactive int NULL
)
GO
CREATE TABLE items (
    itemcode int NULL,
    itemname nvarchar(250) NULL,
    groupcode int NULL,
    departid int NULL,
    unitstype int NULL,
    dunitid int NULL,
    expiring bit NULL,
    sales bit NULL,
    i bit NULL,
    compoundid int NULL,
    itemplace nvarchar(250) NULL
)
GO
CREATE TABLE itemsavailablity (
    itemcode int NULL,
    branchid int NULL
)
GO
CREATE TABLE itemsavailablitylogs (
    itemcode int NULL,
    branchid int NULL,
    empid int NULL,
    stationid int NULL,
    notes nvarchar(250) NULL,
    OrderDate datetime NULL,
    OrderTime datetime NULL,
    itemsavailablecode int NULL
)
GO
CREATE TABLE itemsnetprice (
    itemcode int NULL,
    branchid int NULL,
    netprice float NULL
)
GO
CREATE TABLE itemsunits (
    unitcode int NULL,
    itemcode int NULL,
    unitid int NULL,
    custprice float NULL,
    price float NULL,
    hprice float NULL,
    tprice float NULL,
    minprice float NULL,
    barcode nvarchar(250) NULL
)
GO
CREATE TABLE Job (
    JobNo int NULL,
    JobID int NULL
)
GO
CREATE TABLE kitchenitems (
    kitchenid int NULL,
    itemcode int NULL
)
GO
CREATE TABLE kitchensprinters (
    printercode int NULL,
    kitchenid int NULL,
    branchid int NULL
)
GO
CREATE TABLE LoyalityCards (
    LoyalityCardid int IDENTITY(1,1) PRIMARY KEY,
    LoyalityCardNo nvarchar(250) NULL,
    CardsCategoryid int NULL,
    CustID int NULL,
    AddingDate datetime NULL,
    SpecialCard bit NULL
)
GO
CREATE TABLE machinesfiles (
    fileid int IDENTITY(1,1) PRIMARY KEY,
    fileNO int NULL,
    custid int NULL,
    filename nvarchar(250) NULL,
    fileCode nvarchar(250) NULL,
    Renting bit NULL,
    StartDate datetime NULL,
    peroid int NULL,
    cost float NULL,
    inculdeFixing bit NULL,
    lastPayDate datetime NULL,
    allowedCopies int NULL,
    additionalCopyCost float NULL,
    lastCopiesCount int NULL,
    notes nvarchar(250) NULL,
    itemorderid int NULL,
    maintenanceRequired int NULL,
    closed int NULL,
    mobile nvarchar(250) NULL
)
GO
CREATE TABLE Machinesfilesdatalog (
    fileid int NULL,
    custid int NULL,
    fileNO int NULL,
    filename nvarchar(250) NULL,
    fileCode nvarchar(250) NULL,
    Renting bit NULL,
    StartDate datetime NULL,
    peroid int NULL,
    cost float NULL,
    inculdeFixing bit NULL,
    lastPayDate datetime NULL,
    allowedCopies int NULL,
    additionalCopyCost float NULL,
    lastCopiesCount int NULL,
    notes nvarchar(250) NULL,
    itemorderid int NULL
)
GO
CREATE TABLE mndobins (
    mndobid int NULL,
    mndobname nvarchar(250) NULL
)
GO
CREATE TABLE NationalityLocalization (
    NationalityNo int NULL,
    NationalityID int NULL
)
GO
CREATE TABLE notificationslogs (
    notifyid int IDENTITY(1,1) PRIMARY KEY,
    orderid int NULL,
    empid int NULL,
    stationid int NULL,
    branchid int NULL,
    printed bit NULL,
    notes nvarchar(250) NULL,
    notified int NULL,
    printern nvarchar(250) NULL
)
GO
CREATE TABLE orderDetail (
    unitid int NULL,
    outquantity float NULL,
    price float NULL,
    unitnetprice float NULL,
    netprice float NULL,
    compoundid int NULL,
    orderid int NULL,
    discount float NULL,
    stockid int NULL,
    expirecode int NULL,
    inquantity float NULL,
    VAT float NULL,
    VAT_Value float NULL
)
GO
CREATE TABLE orders (
    orderid int IDENTITY(1,1) PRIMARY KEY,
    billno int NULL,
    custid int NULL,
    deliveryaddressid int NULL,
    processid int NULL,
    edate datetime NULL,
    servicecost float NULL,
    substracted float NULL,
    added float NULL,
    debit float NULL,
    notes nvarchar(250) NULL,
    empid int NULL,
    stationid int NULL,
    ordertype int NULL,
    orderstatus int NULL,
    tableno int NULL,
    mndobid int NULL,
    branchid int NULL,
    checknote nvarchar(250) NULL,
    worthdate datetime NULL,
    OrderTime datetime NULL,
    sequenceid int NULL,
    recieveTime datetime NULL,
    OrderDate datetime NULL,
    DeliverierID int NULL,
    checkno int NULL,
    customerid int NULL,
    bill_order_NoTxt int NULL,
    credit float NULL,
    checkbillno int NULL,
    reversebillno int NULL,
    bankid int NULL,
    bank2debit float NULL,
    CardID int NULL,
    shiftsn int NULL,
    discountforpoints float NULL,
    Total_VAT float NULL,
    Bank2ID int NULL,
    miterid int NULL,
    reverseno int NULL,
    NotDelivered bit NULL,
    cash bit NULL,
    OutTime datetime NULL,
    newPoints float NULL,
    usedPoints float NULL,
    bank nvarchar(250) NULL,
    holding nvarchar(250) NULL
)
GO
CREATE TABLE ordersequences (
    stockid int NULL,
    compoundid int NULL,
    unitid int NULL,
    outquantity float NULL,
    price float NULL,
    unitnetprice float NULL,
    discount float NULL,
    netprice float NULL,
    expirecode int NULL,
    orderid int NULL,
    sequenceid int NULL
)
GO
CREATE TABLE orderstatus (
    statusname nvarchar(250) NULL,
    statuscode int NULL
)
GO
CREATE TABLE ordertypes (
    ordertype int NULL,
    ordertypeid int NULL
)
GO
CREATE TABLE OrganizationUnit (
    OrganizationNo int NULL,
    OrganizationID int NULL,
    unitid int NULL
)
GO
CREATE TABLE othistory (
    othours float NULL,
    otpesos float NULL,
    isactive int NULL,
    EmployeeID int NULL
)
GO
CREATE TABLE outstock (
    itemcode int NULL,
    expirecode int NULL,
    stockid int NULL,
    q float NULL,
    unitid int NULL
)
GO
CREATE TABLE Parties (
    PartyID int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(250) NULL,
    address nvarchar(250) NULL,
    City nvarchar(250) NULL,
    Region nvarchar(250) NULL,
    Phone nvarchar(250) NULL,
    StartDate datetime NULL,
    Fax nvarchar(250) NULL,
    EndDate datetime NULL,
    Rate float NULL,
    Email nvarchar(250) NULL,
    isactive bit NULL,
    Website nvarchar(250) NULL,
    PartyType int NULL,
    branchid int NULL,
    notes nvarchar(250) NULL,
    IsDeleted bit NULL
)
GO
CREATE TABLE PayrollUnit (
    PayrollUnitNo int NULL,
    PayrollUnitName nvarchar(250) NULL,
    PayrollUnitID int NULL
)
GO
CREATE TABLE POS_Records (
    Custom02_ID int NULL
)
GO
CREATE TABLE POS_SalesProcessID (
    processid int NULL
)
GO
CREATE TABLE Prc_StandardProcessesDetail (
    Custom_ID int NULL
)
GO
CREATE TABLE Prc_StandardProcessesMaster (
    processid int IDENTITY(1,1) PRIMARY KEY,
    ProcessName nvarchar(250) NULL,
    ProcessCode nvarchar(250) NULL,
    IsDeleted bit NULL,
    T_UserID int NULL,
    Custom_ID int NULL,
    Edit_UserID int NULL,
    ProcessDate int NULL,
    PROCESSDATALONG bit NULL
)
GO
CREATE TABLE processes (
    proessid int NULL,
    process nvarchar(250) NULL
)
GO
CREATE TABLE purchases (
    stockid int NULL,
    inquantity float NULL,
    price float NULL,
    discount float NULL,
    orderid int NULL,
    unitid int NULL,
    expirecode int NULL,
    itemcode int NULL,
    outquantity float NULL,
    netprice float NULL
)
GO
CREATE TABLE Py_AP_PostRecord (
    POST_ProcessID int NULL
)
GO
CREATE TABLE Py_AP_Records (
    Custom02_ID int NULL
)
GO
CREATE TABLE Py_APSM_PostRecord (
    POST_ProcessID int NULL
)
GO
CREATE TABLE Py_APSM_Records (
    Custom02_ID int NULL
)
GO
CREATE TABLE Py_CPRM_PostRecord (
    POST_ProcessID int NULL
)
GO
CREATE TABLE Py_CPRM_Records (
    Custom02_ID int NULL
)
GO
CREATE TABLE Py_CPRS_PostRecord (
    POST_ProcessID int NULL
)
GO
CREATE TABLE Py_CPRS_Records (
    Custom02_ID int NULL
)
GO
CREATE TABLE Py_PRPST_PostRecord (
    PRProcess_ID int NULL
)
GO
CREATE TABLE Py_PRPST_Records (
    PRProcess_ID int NULL
)
GO
CREATE TABLE rentorders (
    Payed_Enddate datetime NULL,
    lastCopiesCount int NULL,
    orderid int NULL,
    fileid int NULL,
    Payed_date datetime NULL,
    Subscriptions float NULL,
    change bit NULL,
    pre_balance bit NULL,
    CurrentCopiesCount int NULL,
    allowedCopies int NULL,
    additionalCopyCost float NULL,
    itemorderid int NULL
)
GO
CREATE TABLE ReviewedMR (
    BirdYardNo int NULL,
    Vehicle nvarchar(250) NULL,
    barcode nvarchar(250) NULL
)
GO
CREATE TABLE Rs_AR_PostRecord (
    POST_ProcessID int NULL
)
GO
CREATE TABLE Rs_AR_Records (
    Custom02_ID int NULL
)
GO
CREATE TABLE Section (
    SectionNo int NULL,
    sectionid int NULL
)
GO
CREATE TABLE sections (
    sectionid int NULL,
    sectionname nvarchar(250) NULL,
    servicepercent float NULL,
    branchid int NULL,
    notes nvarchar(250) NULL,
    i bit NULL
)
GO
CREATE TABLE settings (
    branchid int NULL,
    property nvarchar(250) NULL,
    setting nvarchar(max) NULL
)
GO
CREATE TABLE shiftslog (
    openstationid int NULL,
    shiftserial int NULL,
    openempid int NULL,
    shiftname nvarchar(250) NULL,
    opendate datetime NULL,
    opentime datetime NULL,
    closed bit NULL,
    closedate datetime NULL,
    closetime datetime NULL,
    closeempid int NULL
)
GO
CREATE TABLE stations (
    dstockid int NULL,
    stationname nvarchar(250) NULL,
    stationid int NULL,
    branchid int NULL,
    dbankid int NULL
)
GO
CREATE TABLE stocks (
    stockid int IDENTITY(1,1) PRIMARY KEY,
    stockname nvarchar(250) NULL,
    branchid int NULL,
    notes nvarchar(250) NULL,
    i bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE suppliers (
    suppname nvarchar(250) NULL,
    suppid int NULL
)
GO
CREATE TABLE suppliersaccounts (
    debit float NULL,
    processid int NULL,
    supplierid int NULL,
    credit float NULL,
    bankid int NULL,
    edate datetime NULL,
    checkno int NULL,
    billno int NULL,
    orderid int NULL,
    reverseno int NULL,
    reversebillno int NULL,
    notes nvarchar(250) NULL,
    substracted float NULL,
    added float NULL,
    OrderDate datetime NULL,
    OrderTime datetime NULL,
    empid int NULL,
    stationid int NULL,
    Total_VAT float NULL
)
GO
CREATE TABLE suppsdatalogs (
    OrderDate datetime NULL,
    OrderTime datetime NULL,
    empid int NULL,
    stationid int NULL,
    orderid int NULL
)
GO
CREATE TABLE tables (
    tableid int NULL,
    tablename nvarchar(250) NULL,
    sectionid int NULL,
    chairs int NULL,
    i bit NULL
)
GO
CREATE TABLE taswya (
    processno int IDENTITY(1,1) PRIMARY KEY,
    processid int NULL,
    edate datetime NULL,
    stationid int NULL,
    notes nvarchar(250) NULL,
    empid int NULL,
    OrderDate datetime NULL,
    OrderTime datetime NULL,
    industryq nvarchar(250) NULL
)
GO
CREATE TABLE taswyadatalogs (
    OrderDate datetime NULL,
    OrderTime datetime NULL,
    empid int NULL,
    stationid int NULL,
    processno int NULL
)
GO
CREATE TABLE taswyaDetail (
    stockid int NULL,
    price float NULL,
    processno int NULL,
    unitid int NULL,
    expirecode int NULL,
    itemcode int NULL,
    outquantity float NULL,
    inquantity float NULL,
    netprice float NULL
)
GO
CREATE TABLE taswyastock (
    itemcode int NULL,
    expirecode int NULL,
    stockid int NULL,
    q float NULL,
    unitid int NULL
)
GO
CREATE TABLE tb_client (
    ClientId int NULL
)
GO
CREATE TABLE tb_customer_fav (
    FavPRId int NULL,
    FavClientId int NULL
)
GO
CREATE TABLE tb_customer_ShopCart (
    cartClientId int NULL,
    cartPRId int NULL,
    cartId int NULL,
    cartCleared bit NULL,
    cartQty float NULL
)
GO
CREATE TABLE tb_Products (
    PRId int NULL,
    PRName nvarchar(250) NULL
)
GO
CREATE TABLE TblDepartment (
    ID_Department int NULL
)
GO
CREATE TABLE TblGroups (
    GroupName nvarchar(250) NULL,
    ID_Department int NULL,
    ID_Group int NULL,
    GroupPass nvarchar(250) NULL
)
GO
CREATE TABLE TblPrivilegs (
    ID_Group int NULL
)
GO
CREATE TABLE TblUsers (
    ID_Group int NULL,
    ID_User int NULL,
    UserName nvarchar(250) NULL
)
GO
CREATE TABLE tbUsers (
    User_Id int IDENTITY(1,1) PRIMARY KEY,
    User_Login int NULL,
    User_Level nvarchar(250) NULL,
    User_Date datetime NULL,
    User_HourPass nvarchar(250) NULL
)
GO
CREATE TABLE TimeSheets (
    Hours nvarchar(250) NULL,
    UserID int NULL
)
GO
CREATE TABLE transfer (
    instockid int NULL,
    outstockid int NULL,
    processno int NULL,
    edate datetime NULL
)
GO
CREATE TABLE transfereDetail (
    instockid int NULL,
    outstockid int NULL,
    quantity float NULL,
    processno int NULL,
    unitid int NULL,
    expirecode int NULL,
    itemcode int NULL
)
GO
CREATE TABLE Transfers (
    id int IDENTITY(1,1) PRIMARY KEY,
    SentBy nvarchar(250) NULL,
    ReceivedBy nvarchar(250) NULL,
    TrNumber int NULL,
    HISTNumber int NULL,
    Date datetime NULL,
    TransferTo int NULL,
    notes nvarchar(250) NULL,
    CreatedBy int NULL,
    CreatedOn int NULL,
    SentTime nvarchar(250) NULL,
    ReceivedTime datetime NULL,
    ExpiryDate datetime NULL
)
GO
CREATE TABLE TransfersDetail (
    TrNumber int NULL,
    IssueID int NULL,
    BagNumber int NULL,
    GroupName nvarchar(250) NULL,
    UnitNumber int NULL,
    UnitType int NULL,
    amount float NULL,
    Volume nvarchar(250) NULL,
    notes nvarchar(250) NULL,
    price float NULL
)
GO
CREATE TABLE TransfersExtra (
    ReceivedBy nvarchar(250) NULL,
    ReceivedTime datetime NULL,
    TrNumber int NULL
)
GO
CREATE TABLE transinstock (
    itemcode int NULL,
    expirecode int NULL,
    stockid int NULL,
    q float NULL,
    unitid int NULL
)
GO
CREATE TABLE transoutstock (
    itemcode int NULL,
    expirecode int NULL,
    stockid int NULL,
    q float NULL,
    unitid int NULL
)
GO
CREATE TABLE Unit (
    UnitNo int NULL,
    unitname nvarchar(250) NULL,
    unitid int NULL
)
GO
CREATE TABLE units (
    unitid int NULL,
    unitname nvarchar(250) NULL,
    quantity float NULL,
    classid int NULL
)
GO
CREATE TABLE UserGroup (
    UserGroupID int NULL,
    UserID int NULL
)
GO
CREATE TABLE UserPermits (
    AccessKey nvarchar(250) NULL,
    Allow bit NULL,
    ID_Group int NULL
)
GO
CREATE TABLE users (
    userid int NULL,
    empid int NULL,
    loginname nvarchar(250) NULL,
    loginpass nvarchar(250) NULL,
    EmpNo int NULL
)
GO
CREATE TABLE viewTotals (
    TotalCategory float NULL,
    TotalDeps float NULL,
    TotalType int NULL,
    TotalId int NULL
)
GO
CREATE TABLE SubGroups (
    SubGroupID int IDENTITY(1,1) PRIMARY KEY,
    SubGroupName nvarchar(250) NULL,
    SubGroupType int NULL,
    SubGroupCode nvarchar(50) NULL,
    IsActive bit NULL,
    GroupID int NULL
)
GO
CREATE TABLE barcode (
    fld_ItemID int NULL,
    fld_ItemName nvarchar(250) NULL,
    fld_CategoryID int NULL,
    fld_BrandID int NULL,
    fld_GroupID int NULL,
    fld_WarehouseID int NULL,
    fld_Quantity float NULL,
    fld_ReorderLevel float NULL,
    fld_isService bit NULL
)
GO
