-- K9Koordinator schema, MariaDB dialect.
-- Column names are the ones the C# code reads (inventory/db-tables.md and the columns the
-- forms read from stp_BasicInformation's data set). Bit columns are TINYINT(1) so that they
-- come back as booleans; money and rates are DOUBLE, as the code reads them with
-- Convert.ToDouble. The server runs with lower_case_table_names=1, so table names match
-- whatever case the code writes them in.

-- ---------------------------------------------------------------------------
-- Business settings: the tables stp_BasicInformation @Condition 4 returns
-- ---------------------------------------------------------------------------

-- Data set table 1: the business row (taxes, check-out rules, grooming names, gateway keys).
CREATE TABLE KennelInfo (
    BusinessID            INT NOT NULL PRIMARY KEY,
    KennelName            VARCHAR(100),
    KennelAddress         VARCHAR(200),
    Phone1                VARCHAR(50),
    Phone2                VARCHAR(50),
    Fax                   VARCHAR(50),
    KennelEmail           VARCHAR(100),
    KennelWebsite         VARCHAR(100),
    Logo                  LONGBLOB,
    pic                   VARCHAR(255),
    ApiLogin              VARCHAR(100),
    TransectionKey        VARCHAR(100),
    Tax                   DOUBLE NOT NULL DEFAULT 0,
    Tax2                  DOUBLE NOT NULL DEFAULT 0,
    Tax2InUse             TINYINT(1) NOT NULL DEFAULT 0,
    Tax2Name              VARCHAR(50),
    TaxBoarding           TINYINT(1) NOT NULL DEFAULT 0,
    TaxGrooming           TINYINT(1) NOT NULL DEFAULT 0,
    TaxMedications        TINYINT(1) NOT NULL DEFAULT 0,
    TaxDiets              TINYINT(1) NOT NULL DEFAULT 0,
    TaxServices           TINYINT(1) NOT NULL DEFAULT 0,
    TaxBath               TINYINT(1) NOT NULL DEFAULT 0,
    TaxTraining           TINYINT(1) NOT NULL DEFAULT 0,
    TaxDaycare            TINYINT(1) NOT NULL DEFAULT 0,
    TaxBoardingTax2       TINYINT(1) NOT NULL DEFAULT 0,
    TaxGroomingTax2       TINYINT(1) NOT NULL DEFAULT 0,
    TaxMedicationsTax2    TINYINT(1) NOT NULL DEFAULT 0,
    TaxDietsTax2          TINYINT(1) NOT NULL DEFAULT 0,
    TaxServicesTax2       TINYINT(1) NOT NULL DEFAULT 0,
    TaxBathTax2           TINYINT(1) NOT NULL DEFAULT 0,
    TaxTrainingTax2       TINYINT(1) NOT NULL DEFAULT 0,
    TaxDaycare2           TINYINT(1) NOT NULL DEFAULT 0,
    KennelChargeType      INT NOT NULL DEFAULT 0,
    aggressive            DOUBLE NOT NULL DEFAULT 0,
    ChkOutTime            DATETIME,
    ChkOutTime2           TINYINT(1) NOT NULL DEFAULT 0,
    ChkOutTimeHours       INT NOT NULL DEFAULT 12,
    DefaultChkInTime      DATETIME,
    ChargeSaturdays       TINYINT(1) NOT NULL DEFAULT 1,
    ChargeSundays         TINYINT(1) NOT NULL DEFAULT 1,
    ChargeHalfDays        TINYINT(1) NOT NULL DEFAULT 0,
    ChargeHalfDaysChkIn   TINYINT(1) NOT NULL DEFAULT 0,
    NoBoardIfGroomed      TINYINT(1) NOT NULL DEFAULT 0,
    DietCost              DOUBLE NOT NULL DEFAULT 0,
    MedicationCost        DOUBLE NOT NULL DEFAULT 0,
    MedDietFlat           INT NOT NULL DEFAULT 0,
    TotalMessage          VARCHAR(200),
    BaseGr1               VARCHAR(50),
    BaseGr2               VARCHAR(50),
    AutoGroomApp          INT NOT NULL DEFAULT 0,
    AutoGroomAppInUse     TINYINT(1) NOT NULL DEFAULT 0,
    GroomerLimitByHours   TINYINT(1) NOT NULL DEFAULT 0,
    GroomingOverbook      INT NOT NULL DEFAULT 0,
    NumberOFLayoutDays    INT
);

-- Data set table 2: which services the business offers and the screen options.
CREATE TABLE UI (
    UIID                  INT NOT NULL PRIMARY KEY,
    Boarding              TINYINT(1) NOT NULL DEFAULT 0,
    Grooming              TINYINT(1) NOT NULL DEFAULT 0,
    Daycare               TINYINT(1) NOT NULL DEFAULT 0,
    Training              TINYINT(1) NOT NULL DEFAULT 0,
    Dayboard              TINYINT(1) NOT NULL DEFAULT 0,
    MobileGrooming        TINYINT(1) NOT NULL DEFAULT 0,
    OutServices           TINYINT(1) NOT NULL DEFAULT 0,
    AllowTips             TINYINT(1) NOT NULL DEFAULT 0,
    MainSearch            INT NOT NULL DEFAULT 0,
    Feature1              TINYINT(1) NOT NULL DEFAULT 0,
    Feature2              TINYINT(1) NOT NULL DEFAULT 0,
    Feature3              TINYINT(1) NOT NULL DEFAULT 0,
    ChkOutDiscounts       TINYINT(1) NOT NULL DEFAULT 0,
    ManualDiscounts       TINYINT(1) NOT NULL DEFAULT 0,
    CustomerAddSurvey     TINYINT(1) NOT NULL DEFAULT 0,
    ShowIncomeSurvey      TINYINT(1) NOT NULL DEFAULT 0,
    DisableCreditCard     TINYINT(1) NOT NULL DEFAULT 0,
    DisablePaymentProcess TINYINT(1) NOT NULL DEFAULT 0,
    POSgrltems            TINYINT(1) NOT NULL DEFAULT 0,
    POSpricelevels        TINYINT(1) NOT NULL DEFAULT 0,
    pPetID                TINYINT(1) NOT NULL DEFAULT 0,
    LanguageBill          INT NOT NULL DEFAULT 0,
    StateMax              INT NOT NULL DEFAULT 0,
    DateFormat            INT NOT NULL DEFAULT 0,
    val2                  VARCHAR(20),
    val3                  VARCHAR(20)
);

-- Data set table 3: discount options.
CREATE TABLE Discounts (
    DiscountsID                  INT NOT NULL PRIMARY KEY,
    UseAdvancedMultiple          TINYINT(1) NOT NULL DEFAULT 0,
    GroomingDiscountIncludeBaths TINYINT(1) NOT NULL DEFAULT 0,
    IsNewClient                  TINYINT(1) NOT NULL DEFAULT 0
);

-- Data set table 4: daycare charging rules.
CREATE TABLE DaycareSetup (
    DaycareSetupID          INT NOT NULL PRIMARY KEY,
    DefaultPerHour          TINYINT(1) NOT NULL DEFAULT 0,
    MinHours                DOUBLE NOT NULL DEFAULT 0,
    PerHourRound            INT NOT NULL DEFAULT 0,
    HalfDay                 DOUBLE NOT NULL DEFAULT 0,
    WhenToChargeHalfDayRate TINYINT(1) NOT NULL DEFAULT 0,
    AfterHoursChargeDay     DOUBLE NOT NULL DEFAULT 0,
    DayBoardPenalty         DOUBLE NOT NULL DEFAULT 0,
    LastBoardByHour         TINYINT(1) NOT NULL DEFAULT 0,
    FastCheckIn             TINYINT(1) NOT NULL DEFAULT 0
);

-- Data set table 5: back-end features. SecurityCheck is also read by inline SQL.
CREATE TABLE Features (
    FeaturesID             INT NOT NULL PRIMARY KEY,
    SecurityCheck          TINYINT(1) NOT NULL DEFAULT 0,
    CashBack               TINYINT(1) NOT NULL DEFAULT 0,
    Coupons                TINYINT(1) NOT NULL DEFAULT 0,
    DisableCashDrawer      TINYINT(1) NOT NULL DEFAULT 0,
    DisablePetWeight       TINYINT(1) NOT NULL DEFAULT 0,
    Rewards                TINYINT(1) NOT NULL DEFAULT 0,
    RewardsPointsPerDollar DOUBLE NOT NULL DEFAULT 0,
    CardLabelColorRed      TINYINT(1) NOT NULL DEFAULT 0,
    BoardingShotsWarn      TINYINT(1) NOT NULL DEFAULT 0,
    DaycareShotsWarn       TINYINT(1) NOT NULL DEFAULT 0,
    GroomingShotsWarn      TINYINT(1) NOT NULL DEFAULT 0,
    ServicesShotsWarn      TINYINT(1) NOT NULL DEFAULT 0,
    TrainingOptions        TINYINT(1) NOT NULL DEFAULT 0,
    Search_Breed           TINYINT(1) NOT NULL DEFAULT 0,
    Search_CustomerID      TINYINT(1) NOT NULL DEFAULT 0,
    Search_PetID           TINYINT(1) NOT NULL DEFAULT 0,
    AutoEmailConfirmations TINYINT(1) NOT NULL DEFAULT 0,
    AutoSMSConfirmation    TINYINT(1) NOT NULL DEFAULT 0,
    MedDietDefaultAddType  INT NOT NULL DEFAULT 0
);

-- Data set table 6: printer settings.
CREATE TABLE PrinterSettings (
    PrinterSettingsID INT NOT NULL PRIMARY KEY,
    ReceiptPrinter    VARCHAR(255)
);

-- Data set table 7: the name, address and phones printed on bills and receipts.
CREATE TABLE k9Guard (
    BusinessID     INT NOT NULL PRIMARY KEY,
    KennelName     VARCHAR(100),
    KennelAddress  VARCHAR(200),
    Phone1         VARCHAR(50),
    Phone2         VARCHAR(50),
    Fax            VARCHAR(50),
    KennelWebsite  VARCHAR(100),
    Logo           LONGBLOB,
    DBversion      VARCHAR(20),
    Version        INT NOT NULL DEFAULT 0
);

CREATE TABLE CurrencyType (
    CurrencyID     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CurrencyTitle  VARCHAR(50),
    CurremcySymbol VARCHAR(10),
    ActiveStatus   TINYINT(1) NOT NULL DEFAULT 0
);

-- Add-on licences read by clsfrmAddons (every text column holds cipher text). Starts empty.
CREATE TABLE AddonsLicense (
    ID             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ServicesType   INT,
    ServicesAC     VARCHAR(500),
    ServicesSC     VARCHAR(500),
    ServicesDateST VARCHAR(500),
    ServicesDateED VARCHAR(500),
    ServicesBD     VARCHAR(500),
    ServicesST     VARCHAR(500)
);

-- ---------------------------------------------------------------------------
-- Staff, security and time clock
-- ---------------------------------------------------------------------------

CREATE TABLE Employee (
    EmployeeID       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name             VARCHAR(100) NOT NULL,
    FName            VARCHAR(100),
    LName            VARCHAR(100),
    HPhoneArea       VARCHAR(10),
    HPhone           VARCHAR(20),
    CPhoneArea       VARCHAR(10),
    CPhone           VARCHAR(20),
    Street           VARCHAR(100),
    City             VARCHAR(100),
    State            VARCHAR(50),
    Zip              VARCHAR(20),
    extZip           VARCHAR(20),
    Email            VARCHAR(100),
    Type             SMALLINT,
    Password         VARCHAR(100),
    SecurityLevel    INT,
    GroomerID        INT,
    NoToAllEmployees TINYINT(1) NOT NULL DEFAULT 0,
    Inactive         TINYINT(1) NOT NULL DEFAULT 0
);

-- A security level (Login.Security_ID holds the level's ID).
CREATE TABLE SecurityLevels (
    ID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL
);

-- One row per access code a level is granted: clsSecurityAccess.IsEmployeeHaveAccess
-- (@SecurityID = the level, @SecurityLevelID = the code) grants access when a row exists.
CREATE TABLE SecurityAccess (
    SecurityID      INT NOT NULL,
    SecurityLevelID INT NOT NULL,
    PRIMARY KEY (SecurityID, SecurityLevelID)
);

CREATE TABLE SecurityLog (
    SecurityLogID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    EmployeeID    INT,
    Code          VARCHAR(50),
    `Desc`        VARCHAR(255),
    SecTimeStamp  DATETIME
);

-- Employee clock-in / clock-out (stp_Login, stp_editTimeClock).
CREATE TABLE TimeClock (
    TimeClockTrx INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    EmployeeID   INT NOT NULL,
    InDate       DATETIME,
    InTime       DATETIME,
    OutDate      DATETIME,
    OutTime      DATETIME,
    TotalTime    DOUBLE
);

CREATE TABLE Groomer (
    GroomerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FName     VARCHAR(100),
    LName     VARCHAR(100),
    isMobile  TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE Vet (
    VetID     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name      VARCHAR(100),
    PhoneArea VARCHAR(10),
    phone     VARCHAR(20)
);

-- ---------------------------------------------------------------------------
-- Clients and pets
-- ---------------------------------------------------------------------------

CREATE TABLE Customer (
    CustomerID      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Title           VARCHAR(20),
    FName           VARCHAR(100),
    LName           VARCHAR(100),
    SecondOwner     VARCHAR(100),
    Street          VARCHAR(100),
    City            VARCHAR(100),
    State           VARCHAR(50),
    Zip             VARCHAR(20),
    HPhoneArea      VARCHAR(10),
    HPhone          VARCHAR(20),
    WPhoneArea      VARCHAR(10),
    WPhone          VARCHAR(20),
    CPhoneArea      VARCHAR(10),
    CPhone          VARCHAR(20),
    EName           VARCHAR(100),
    EPhoneArea      VARCHAR(10),
    EPhone          VARCHAR(20),
    prefPhone       VARCHAR(20),
    Email           VARCHAR(100),
    StatusID        INT,
    k9kloudAccess   TINYINT(1) NOT NULL DEFAULT 0,
    K9kloudPassword VARCHAR(100),
    LastModified    DATETIME
);

CREATE TABLE ZipCodes (
    ZipCode VARCHAR(20) NOT NULL PRIMARY KEY,
    City    VARCHAR(100),
    State   VARCHAR(50)
);

CREATE TABLE BreedLookUp (
    BreedID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Breed   VARCHAR(100)
);

CREATE TABLE Sex (
    SexID  INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Desc` VARCHAR(50)
);

CREATE TABLE PetSize (
    PetSizeID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PetSizeDesc VARCHAR(50),
    Rate        DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE PetStatus (
    PetStatusID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Status      VARCHAR(50)
);

CREATE TABLE Pet (
    PetID              INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID         INT,
    Name               VARCHAR(100),
    Breed              INT,
    Color              VARCHAR(50),
    DOB                DATETIME,
    SexID              INT,
    PetSizeID          INT,
    PetCollarSize      VARCHAR(20),
    weight             VARCHAR(20),
    VetID              INT,
    DogID              VARCHAR(50),
    aggressive         TINYINT(1) NOT NULL DEFAULT 0,
    MainSpecial        INT NOT NULL DEFAULT 0,
    PetStatus          INT,
    SpecialInstruction TEXT,
    TrainingRank       INT NOT NULL DEFAULT 0,
    pic                VARCHAR(255),
    Ppic               VARCHAR(255)
);

CREATE TABLE Notepads (
    NotepadID     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PetID         INT,
    NotepadTypeID INT,
    NotepadDate   DATETIME,
    Pad           TEXT
);

-- ---------------------------------------------------------------------------
-- Runs, reservations and stays
-- ---------------------------------------------------------------------------

CREATE TABLE Runs (
    RunID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Type  VARCHAR(50)
);

CREATE TABLE resBoarding (
    resID      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Customer   INT,
    Pet        INT,
    PetID      INT,
    RunID      INT,
    RunCode    VARCHAR(20),
    chkIn      DATETIME,
    ChkInTime  DATETIME,
    chkOut     DATETIME,
    chkOutTime DATETIME,
    ExtraPet   TINYINT(1) NOT NULL DEFAULT 0,
    GroupID    INT
);

CREATE TABLE KennelHistory (
    TrxID             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID        INT,
    PetID             INT,
    RunID             INT,
    runNumber         VARCHAR(20),
    GroupID           INT,
    DayboardID        INT,
    chkInStatus       TINYINT(1) NOT NULL DEFAULT 0,
    chkInDate         DATETIME,
    chkInTime         DATETIME,
    chkOutDate        DATETIME,
    chkOutTime        DATETIME,
    BoardingRate      DOUBLE NOT NULL DEFAULT 0,
    BoardingAmount    DOUBLE NOT NULL DEFAULT 0,
    dayboardAmount    DOUBLE NOT NULL DEFAULT 0,
    GroomingAmount    DOUBLE NOT NULL DEFAULT 0,
    MedicationsAmount DOUBLE NOT NULL DEFAULT 0,
    DietsAmount       DOUBLE NOT NULL DEFAULT 0,
    RetailAmount      DOUBLE NOT NULL DEFAULT 0,
    BoardDiscount     DOUBLE NOT NULL DEFAULT 0,
    GroomDiscount     DOUBLE NOT NULL DEFAULT 0,
    MedDiscount       DOUBLE NOT NULL DEFAULT 0,
    DietDiscount      DOUBLE NOT NULL DEFAULT 0,
    ServicesDiscount  DOUBLE NOT NULL DEFAULT 0,
    TrainDiscount     DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE RunTransfers (
    RunTransferID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TrxID           INT,
    ResID           INT,
    runName         VARCHAR(50),
    runNumberIn     VARCHAR(20),
    TransferInDate  DATETIME,
    TransferoutDate DATETIME
);

CREATE TABLE Records (
    RecordID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PetID       INT,
    KennelRunID VARCHAR(20),
    RecordDate  DATETIME
);

CREATE TABLE Luggage (
    TrxID   INT NOT NULL PRIMARY KEY,
    luggage VARCHAR(500)
);

CREATE TABLE Seasons (
    SeasonID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SeasonName VARCHAR(100),
    ModRate    DOUBLE NOT NULL DEFAULT 0,
    ModType    TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE FullMoon (
    mYear  INT,
    mMonth VARCHAR(10),
    mDay   INT,
    mTime  DATETIME
);

CREATE TABLE KennelMessages (
    MsgType  INT,
    MsgLine1 VARCHAR(255),
    MsgLine2 VARCHAR(255)
);

-- ---------------------------------------------------------------------------
-- Daycare, grooming, training, services
-- ---------------------------------------------------------------------------

CREATE TABLE DaycareGroups (
    GroupID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name    VARCHAR(100)
);

CREATE TABLE DaycarePackages (
    PackageId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name      VARCHAR(100),
    uses      INT NOT NULL DEFAULT 0,
    Expires   INT NOT NULL DEFAULT 0,
    HalfDays  TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE DaycarePackageTrx (
    PackageTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID   INT,
    PackageID    INT,
    Uses         INT NOT NULL DEFAULT 0,
    Expires      DATETIME
);

CREATE TABLE GroomingHistory (
    GroomingID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PetID         INT,
    TrxID         INT,
    ResID         INT,
    GroomerID     INT,
    GroomingDate  DATETIME,
    GroomingTime  DATETIME,
    timeOut       DATETIME,
    groomingType  VARCHAR(100),
    GroomingInst  TEXT,
    GroomingPrice DOUBLE NOT NULL DEFAULT 0,
    BasePrice     DOUBLE NOT NULL DEFAULT 0,
    Done          TINYINT(1) NOT NULL DEFAULT 0,
    Added         DATETIME
);

CREATE TABLE TrainFields (
    TrainFieldID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name         VARCHAR(100),
    Description  VARCHAR(255),
    Rate         DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE TrainingGroups (
    GroupID      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Rank`       INT,
    Instructions TEXT
);

CREATE TABLE TrainingTrx (
    TrainingTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    GroupID       INT,
    Name          VARCHAR(100),
    Rate          DOUBLE NOT NULL DEFAULT 0,
    trainer       VARCHAR(100),
    TrainingDate  DATETIME
);

CREATE TABLE TrainingHistory (
    TrainingHistoryID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TrainingTrxID     INT,
    PetID             INT,
    Focus             VARCHAR(255),
    TrainerComments   TEXT
);

CREATE TABLE Services (
    ServiceID      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ServiceName    VARCHAR(100),
    OrderID        INT,
    DaycareGroupID INT,
    Inactive       TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE ServiceHistory (
    SvcTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TrxID    INT,
    PetID    INT,
    ServiceID INT,
    svcDate  DATETIME,
    SvcTime  DATETIME,
    Price    DOUBLE NOT NULL DEFAULT 0,
    DoneBy   INT,
    SvcDone  TINYINT(1) NOT NULL DEFAULT 0,
    OutSvc   TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE servicePackages (
    PackageId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name      VARCHAR(100),
    uses      INT NOT NULL DEFAULT 0
);

CREATE TABLE ServicePackagesTrx (
    PackageTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID   INT,
    PackageID    INT,
    Uses         INT,
    Expires      DATETIME
);

CREATE TABLE MedDietInventory (
    MedDietID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name      VARCHAR(100),
    Med       TINYINT(1) NOT NULL DEFAULT 0,
    Rate      DOUBLE NOT NULL DEFAULT 0,
    ProductID INT,
    NoCharge  TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE MedDiet (
    MedDietTrxID  INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PetID         INT,
    MedDietID     INT,
    type          VARCHAR(50),
    Dosage        VARCHAR(100),
    inst          TEXT,
    GiveDate      DATETIME,
    Morning       TINYINT(1) NOT NULL DEFAULT 0,
    Afternoon     TINYINT(1) NOT NULL DEFAULT 0,
    Night         TINYINT(1) NOT NULL DEFAULT 0,
    Daily         TINYINT(1) NOT NULL DEFAULT 0,
    ShowInDaycare TINYINT(1) NOT NULL DEFAULT 0,
    numCharges    DOUBLE NOT NULL DEFAULT 0
);

-- Combo lists for the medication / diet screen; Med is the list index (0 diets, 1 meds).
CREATE TABLE MedDietType (
    MedDietTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Type          VARCHAR(50),
    Med           INT NOT NULL DEFAULT 0
);

CREATE TABLE MedDietDose (
    MedDietDoseID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Dose          VARCHAR(50),
    Med           INT NOT NULL DEFAULT 0
);

-- ---------------------------------------------------------------------------
-- Retail and money
-- ---------------------------------------------------------------------------

CREATE TABLE Products (
    ProductID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name      VARCHAR(100)
);

CREATE TABLE Sales (
    SaleTrxId    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TrxID        INT,
    CustomerID   INT,
    ProductID    INT,
    Quantity     INT NOT NULL DEFAULT 0,
    price        DOUBLE NOT NULL DEFAULT 0,
    Discount     DOUBLE NOT NULL DEFAULT 0,
    GeneralDesc  VARCHAR(255),
    GeneralPrice DOUBLE NOT NULL DEFAULT 0,
    SaleDateTime DATETIME
);

CREATE TABLE FinancialHistory (
    FinancialHistoryTrx INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID          INT,
    TrxID               INT,
    Amount              DOUBLE NOT NULL DEFAULT 0,
    TipAmount           DOUBLE NOT NULL DEFAULT 0,
    `Date`              DATETIME,
    `Time`              DATETIME
);

CREATE TABLE Credits (
    CreditTrxID     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID      INT,
    TrxID           INT,
    CreditAmount    DOUBLE NOT NULL DEFAULT 0,
    CreditDesc      VARCHAR(255),
    CreditTimeStamp DATETIME,
    CreditType      INT NOT NULL DEFAULT 0,
    Used            TINYINT(1) NOT NULL DEFAULT 0,
    UsedAmount      DOUBLE NOT NULL DEFAULT 0,
    UsedOn          DATETIME
);

CREATE TABLE Taxes (
    TaxID            INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID       INT,
    TrxID            INT,
    CustomerDueTrxID INT,
    Tax1             DOUBLE NOT NULL DEFAULT 0,
    Tax2             DOUBLE NOT NULL DEFAULT 0,
    TaxTimeStamp     DATETIME
);

-- ---------------------------------------------------------------------------
-- Set-up wizard progress, and the Excel sheet name DataBase.GetRead_Excel reads
-- ---------------------------------------------------------------------------

CREATE TABLE VirtualDirectory (
    ID          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Description INT
);

-- DataBase.GetRead_Excel reads [Sheet1$] from an .xls file through OLE DB, never from this
-- database; the table exists only so that every name the code uses is defined.
CREATE TABLE `Sheet1$` (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

-- area 17 (tools: record editing, time clock, transaction validator, gift cards, backup, messages)
-- Payment columns as the point of sale writes them (area 12 adds the same; IF NOT EXISTS keeps
-- both harmless).
ALTER TABLE FinancialHistory
    ADD COLUMN IF NOT EXISTS PaymentID     INT,
    ADD COLUMN IF NOT EXISTS TrxAmount     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PaymentReason INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS EmployeeID    INT,
    ADD COLUMN IF NOT EXISTS TipEmployeeID INT,
    ADD COLUMN IF NOT EXISTS FinancialType INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Terminal      VARCHAR(50),
    ADD COLUMN IF NOT EXISTS transactionId VARCHAR(100);
-- The transaction's total as the check-out and the point of sale record it (area 12 adds it too).
ALTER TABLE KennelHistory ADD COLUMN IF NOT EXISTS TotalAmount DOUBLE NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS PaymentTypes (
    PaymentID   INT NOT NULL PRIMARY KEY,
    PaymentType VARCHAR(10) NOT NULL,
    Description VARCHAR(50)
);
CREATE TABLE IF NOT EXISTS CustomerDue (
    CustomerDueTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID       INT,
    TrxID            INT,
    AmountDue        DOUBLE NOT NULL DEFAULT 0,
    Since            DATETIME,
    EmployeeID       INT
);
CREATE TABLE IF NOT EXISTS GiftCards (
    GiftCardID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Code       VARCHAR(100) NOT NULL,
    Amount     DOUBLE NOT NULL DEFAULT 0,
    Activated  DATETIME
);
-- Each daycare package use (stp_EditDayCarePackages 0 writes one; 3 reads them).
CREATE TABLE IF NOT EXISTS DaycareUsesTrx (
    DaycareUseID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PackageTrxID   INT NOT NULL,
    EmployeeID     INT,
    DaycareUseDate DATETIME,
    Uses           INT NOT NULL DEFAULT 0,
    AutoUse        TINYINT(1) NOT NULL DEFAULT 0
);
-- Training packages a client bought (uses left), edited by stp_EditTrainingPackages.
CREATE TABLE IF NOT EXISTS TrainingPackages (
    PackageID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name      VARCHAR(100),
    Rate      DOUBLE NOT NULL DEFAULT 0,
    Uses      INT NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS TrainingPackagesTrx (
    PackageTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID   INT,
    PackageID    INT,
    Uses         INT NOT NULL DEFAULT 0,
    Expires      DATETIME
);
-- Staff messages (stp_MessageSystem).
CREATE TABLE IF NOT EXISTS Messages (
    MsgID        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ForEmployee  INT NOT NULL,
    FromEmployee INT,
    Msg          VARCHAR(250),
    MessageColor VARCHAR(100),
    MsgDate      DATETIME,
    isRead       TINYINT(1) NOT NULL DEFAULT 0,
    isreminder   TINYINT(1) NOT NULL DEFAULT 0,
    remdate      DATETIME
);
