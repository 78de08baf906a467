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
    ForceAddress          TINYINT(1) NOT NULL DEFAULT 0,
    cEmail                TINYINT(1) NOT NULL DEFAULT 0,
    UseClock              TINYINT(1) NOT NULL DEFAULT 0,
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
    Ppic               LONGBLOB      -- the photo: the profile and the manager board read it as bytes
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

-- PetID is the second column: the invoice screen (frmInvoice) reads a stay's pet by position.
CREATE TABLE KennelHistory (
    TrxID             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PetID             INT,
    CustomerID        INT,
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
    ServiceID INT,
    PetID    INT,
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

-- Reports and printing
-- The reports the reports screen lists (clsReport.FillCombo).
CREATE TABLE Reports (
    ReportID   INT NOT NULL PRIMARY KEY,
    ReportName VARCHAR(100) NOT NULL
);

-- ---------------------------------------------------------------------------
-- Basic services: daycare groups and charges, grooming rates, services and
-- mobile groups, training groups and classes, outside services, bundles, pickup and
-- delivery, check-out requirements.
-- ---------------------------------------------------------------------------

-- A daycare group's charges: by the day, by the hour, by the half day; MainGroupID is the
-- group it belongs under (0 = a main group itself).
ALTER TABLE DaycareGroups
    ADD COLUMN IF NOT EXISTS Rate        DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS perHour     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS HalfDayRate DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS MainGroupID INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS `Limit`     INT NOT NULL DEFAULT 0;

ALTER TABLE DaycareSetup
    ADD COLUMN IF NOT EXISTS ReservationOverbook   INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DaycareChkOutTime     DATETIME,
    ADD COLUMN IF NOT EXISTS Section5InUse         TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DefaultDaycareGroupID INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DayboardGroupID       INT NOT NULL DEFAULT 0;

-- Grooming settings, and the services required at check-in / check-out.
ALTER TABLE KennelInfo
    ADD COLUMN IF NOT EXISTS GroomingCharge                     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS UseLastGroomPrice                  TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS GroomingBathDefaultForReservations TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS VirtualGroomingReceptionist        TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ForceServicesCheckIn               TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ForceServicesCheckOut              TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ForceServicesEveryDay              TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ExcludeCheckIn                     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ExcludeCheckOut                    TINYINT(1) NOT NULL DEFAULT 0;

-- Grooming rates: a grooming type and its price multiplier.
CREATE TABLE IF NOT EXISTS GroomingTypes (
    GroomingTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    GroomingType   VARCHAR(250),
    AdjMult        DOUBLE NOT NULL DEFAULT 1,
    ChangePrice    TINYINT(1) NOT NULL DEFAULT 0
);

-- Grooming services (Bath 1) and haircuts (Bath 0), priced by pet size 1 to 9.
CREATE TABLE IF NOT EXISTS GroomingServices (
    GroomingServiceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ServiceName       VARCHAR(250),
    Bath              INT NOT NULL DEFAULT 0,
    PetSize1Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize2Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize3Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize4Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize5Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize6Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize7Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize8Price     DOUBLE NOT NULL DEFAULT 0,
    PetSize9Price     DOUBLE NOT NULL DEFAULT 0,
    AggressiveAdjust  DOUBLE NOT NULL DEFAULT 0,
    InUse             TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS MobileGroups (
    MobileGroupID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MobileGroupName VARCHAR(250),
    Inactive        TINYINT(1) NOT NULL DEFAULT 0
);

-- Training groups (classes offered) and their options; scheduled classes are TrainingTrx rows.
ALTER TABLE TrainingGroups
    ADD COLUMN IF NOT EXISTS Name    VARCHAR(250),
    ADD COLUMN IF NOT EXISTS Rate    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS `Limit` INT NOT NULL DEFAULT 0;

ALTER TABLE TrainFields
    ADD COLUMN IF NOT EXISTS GroupID INT;

ALTER TABLE TrainingTrx
    ADD COLUMN IF NOT EXISTS Duration   VARCHAR(250),
    ADD COLUMN IF NOT EXISTS `Limit`    INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS EmployeeID INT;

-- Outside services: price, limits, and the daycare, pickup / delivery and bundle flags.
ALTER TABLE Services
    ADD COLUMN IF NOT EXISTS ServiceDesc       VARCHAR(255),
    ADD COLUMN IF NOT EXISTS ServiceCost       DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Special           TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ServiceLimit      INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Aggressive        DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS UseDaycarePackage TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PickDrop          TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Bundle            TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS AddOns            INT NOT NULL DEFAULT 0;

-- The services a bundle (Services.ServiceID) holds: ComboSID is the service held.
CREATE TABLE IF NOT EXISTS BundleServices (
    BundleServiceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ServiceID       INT NOT NULL,
    ComboSID        INT NOT NULL,
    ServiceName     VARCHAR(100),
    ServicePrice    DOUBLE NOT NULL DEFAULT 0,
    isAddOn         TINYINT(1) NOT NULL DEFAULT 0
);

-- Point of sale
-- Retail items: code, prices (Level3.. are the discount-level prices the price-level combo
-- picks), stock, tax flag, average cost; Uses > 0 marks a daycare package sold as an item
-- (its ProductID is the package's PackageId).
ALTER TABLE Products
    ADD COLUMN IF NOT EXISTS Code     VARCHAR(50),
    ADD COLUMN IF NOT EXISTS Price    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS MSRP     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Average  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Quantity INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Taxable  TINYINT(1) NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS Uses     INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Level3   DOUBLE,
    ADD COLUMN IF NOT EXISTS Level4   DOUBLE,
    ADD COLUMN IF NOT EXISTS Level5   DOUBLE,
    ADD COLUMN IF NOT EXISTS Level6   DOUBLE,
    ADD COLUMN IF NOT EXISTS Level7   DOUBLE;
-- A sale line as the point of sale writes it (clsPayment.InsertIntoSales).
ALTER TABLE Sales
    ADD COLUMN IF NOT EXISTS EmployeeID     INT,
    ADD COLUMN IF NOT EXISTS GeneralTaxable TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS SaleLevel      INT,
    ADD COLUMN IF NOT EXISTS Cost           DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Paid           TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Tax            DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS SoldBy         INT,
    ADD COLUMN IF NOT EXISTS PromotionID    INT;
-- A payment as clsPayment.CreatePaymentEntry writes it.
ALTER TABLE FinancialHistory
    ADD COLUMN IF NOT EXISTS PaymentID     INT,
    ADD COLUMN IF NOT EXISTS TrxAmount     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS PaymentReason INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS EmployeeID    INT,
    ADD COLUMN IF NOT EXISTS TipEmployeeID INT,
    ADD COLUMN IF NOT EXISTS FinancialType INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Terminal      VARCHAR(50),
    ADD COLUMN IF NOT EXISTS transactionId VARCHAR(100);
ALTER TABLE Credits
    ADD COLUMN IF NOT EXISTS EmployeeID         INT,
    ADD COLUMN IF NOT EXISTS CreditTypeWhenUsed INT;
ALTER TABLE Taxes ADD COLUMN IF NOT EXISTS isDue TINYINT(1) NOT NULL DEFAULT 0;
ALTER TABLE Customer ADD COLUMN IF NOT EXISTS TaxExempt TINYINT(1) NOT NULL DEFAULT 0;
ALTER TABLE KennelHistory
    ADD COLUMN IF NOT EXISTS TotalAmount    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS VisitsTillDate INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ReservationBy  INT,
    ADD COLUMN IF NOT EXISTS CheckedInBy    INT,
    ADD COLUMN IF NOT EXISTS Added          DATETIME,
    ADD COLUMN IF NOT EXISTS LastModified   DATETIME,
    ADD COLUMN IF NOT EXISTS LastModifiedBy INT;
ALTER TABLE DaycarePackageTrx
    ADD COLUMN IF NOT EXISTS Taken INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Sold  DATETIME;
-- The payment types offered (PaymentType is the short code the code compares: CA, CK, GC, ...).
-- ---------------------------------------------------------------------------
-- Settings: the columns and tables the setup settings screens keep
-- ---------------------------------------------------------------------------

-- The card gateway, the bill / contract text and the retail tax flags of the business row.
ALTER TABLE KennelInfo
    ADD COLUMN IF NOT EXISTS TransEnv         TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS HPTransactionKey VARCHAR(500),
    ADD COLUMN IF NOT EXISTS EMV              TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS EMVUser          VARCHAR(500),
    ADD COLUMN IF NOT EXISTS EMVPassword      VARCHAR(100),
    ADD COLUMN IF NOT EXISTS ContractBill     VARCHAR(500),
    ADD COLUMN IF NOT EXISTS ContractFile     VARCHAR(100),
    ADD COLUMN IF NOT EXISTS NumRecords       INT,
    ADD COLUMN IF NOT EXISTS TaxRetail        TINYINT(1) NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS TaxRetailTax2    TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS RoundTotals      TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS RoundTotalsDime  TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS NewCustomer      VARCHAR(50) NOT NULL DEFAULT '0';

-- Run types: daily and half-day rate, how many pets a run takes, and the multiple-pet discount.
ALTER TABLE Runs
    ADD COLUMN IF NOT EXISTS Rate         DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS HalfDayRate  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS `Limit`      INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS InUse        TINYINT(1) NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS Override     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS MultiPetInUse TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Disc1Pets    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Disc2Pets    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Disc3Pets    DOUBLE NOT NULL DEFAULT 0;

-- Pet sizes by weight.
ALTER TABLE PetSize
    ADD COLUMN IF NOT EXISTS InUse         TINYINT(1) NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS WeightFrom    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS WeightTo      DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS RunID         INT,
    ADD COLUMN IF NOT EXISTS HalfDayRate   DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS MultiPetInUse TINYINT(1) NOT NULL DEFAULT 0;

-- The discounts check-out reads (stp_CheckInOut names these columns).
ALTER TABLE Discounts
    ADD COLUMN IF NOT EXISTS LongTerm         TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Type1            INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS LongTermAfter    INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS LongTerm_Amount  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS LongTermAfter2   INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS LongTerm_Amount2 DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS `New`            TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Type5            INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS New_Amount       DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority1        TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority1_Name   VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Priority1_Visits INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority1_Amount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority2        TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority2_Name   VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Priority2_Visits INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority2_Amount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority3        TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority3_Name   VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Priority3_Visits INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority3_Amount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority4        TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority4_Name   VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Priority4_Visits INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Priority4_Amount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS TypeDay2         INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Daycare2Pets     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS TypeDay3         INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Daycare3Pets     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Grooming         TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Type4            INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Grooming_Amount  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS SetName1         VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Senior           DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS SetName2         VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Military         DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Custom1          TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Custom1_Name     VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Custom1_Desc     VARCHAR(255),
    ADD COLUMN IF NOT EXISTS Custom1_Amount   DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Custom1_Limit    INT NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS Custom2          TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Custom2_Name     VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Custom2_Desc     VARCHAR(255),
    ADD COLUMN IF NOT EXISTS Custom2_Amount   DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Custom2_Limit    INT NOT NULL DEFAULT 1;

ALTER TABLE Seasons
    ADD COLUMN IF NOT EXISTS SeasonUse TINYINT(1) NOT NULL DEFAULT 0;

ALTER TABLE Groomer
    ADD COLUMN IF NOT EXISTS Commission DOUBLE NOT NULL DEFAULT 0;

ALTER TABLE Employee
    ADD COLUMN IF NOT EXISTS TrainingCommission DOUBLE NOT NULL DEFAULT 0;

ALTER TABLE Services
    ADD COLUMN IF NOT EXISTS Commission DOUBLE NOT NULL DEFAULT 0;

ALTER TABLE Products
    ADD COLUMN IF NOT EXISTS Code       VARCHAR(50),
    ADD COLUMN IF NOT EXISTS Commission DOUBLE NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS Holidays (
    HolidayID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    HolidayName VARCHAR(250),
    HolidayDate DATETIME,
    KennelOpen  TINYINT(1) NOT NULL DEFAULT 1
);

-- The dates that belong to a season.
CREATE TABLE IF NOT EXISTS SeasonDates (
    SeasonDate DATE NOT NULL PRIMARY KEY,
    SeasonID   INT
);

-- The five section names of the kennel layout (one row).
CREATE TABLE IF NOT EXISTS KennelSections (
    ID         INT NOT NULL PRIMARY KEY,
    Section1   VARCHAR(15),
    Section2   VARCHAR(15),
    Section3   VARCHAR(15),
    Section4   VARCHAR(15),
    Section5   VARCHAR(15),
    DaycareFee TINYINT(1) NOT NULL DEFAULT 0
);

-- A run placed in a section of the layout (Records.KennelRunID).
CREATE TABLE IF NOT EXISTS KennelRuns (
    KennelRunID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RunCode        VARCHAR(15),
    RunID          INT,
    SectionID      INT,
    LayoutPosition INT,
    Priority       INT NOT NULL DEFAULT 0
);

-- The payment types (the point of sale's table: PaymentType is the short code the code
-- compares, Description the name shown), with whether each is offered and takes a tip.
CREATE TABLE IF NOT EXISTS PaymentTypes (
    PaymentID   INT NOT NULL PRIMARY KEY,
    PaymentType VARCHAR(10) NOT NULL,
    Description VARCHAR(50)
);
-- Discount levels: LevelID n prices items at Products.Level(n+2).
CREATE TABLE IF NOT EXISTS Levels (
    LevelID   INT NOT NULL PRIMARY KEY,
    LevelName VARCHAR(50) NOT NULL
);
-- Amounts a client owes (pending bills): one row per bill, tied to its KennelHistory TrxID.
CREATE TABLE IF NOT EXISTS CustomerDue (
    CustomerDueTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID       INT,
    TrxID            INT,
    AmountDue        DOUBLE NOT NULL DEFAULT 0,
    Since            DATETIME,
    EmployeeID       INT
);
-- Gift cards: the code printed on the card and its remaining balance.
CREATE TABLE IF NOT EXISTS GiftCards (
    GiftCardID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Code       VARCHAR(100) NOT NULL,
    Amount     DOUBLE NOT NULL DEFAULT 0,
    Activated  DATETIME
);
-- Reward promotions (by number) and the points each client earned or redeemed.
CREATE TABLE IF NOT EXISTS RewardsProgram (
    PromotionNumber VARCHAR(50) NOT NULL PRIMARY KEY,
    Points          INT NOT NULL DEFAULT 0,
    Type            VARCHAR(50),
    Expires         DATETIME,
    Active          TINYINT(1) NOT NULL DEFAULT 1
);
CREATE TABLE IF NOT EXISTS RewardTrx (
    RewardTrxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID  INT,
    Points      INT NOT NULL DEFAULT 0,
    PromotionID VARCHAR(50),
    Type        VARCHAR(50),
    Issued      DATETIME,
    EmployeeID  INT,
    LocationID  INT
);
-- Approved card charges (clsPayment.InsertCardTransaction).
CREATE TABLE IF NOT EXISTS CardTransactions (
    CardTransactionID       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TerminalName            VARCHAR(15),
    Amount                  DOUBLE NOT NULL DEFAULT 0,
    isDebit                 TINYINT(1) NOT NULL DEFAULT 0,
    EmployeeID              INT,
    CardTransactionDateTime DATETIME,
    CustName                VARCHAR(100),
    ccNumber                VARCHAR(4),
    ccType                  VARCHAR(3),
    ccAuth                  VARCHAR(50),
    GatewayType             INT,
    GatewayTrnxID           DECIMAL(38,0)
);

-- ---------------------------------------------------------------------------
-- Add-ons
-- ---------------------------------------------------------------------------

-- The merchant account (frmSetUpAccount, stp_KennelInfo 7 to 10) kept with the business row:
-- test/live environment, Heartland key and the EMV terminal login.
ALTER TABLE KennelInfo
    ADD COLUMN IF NOT EXISTS TransEnv         TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS HPTransactionKey VARCHAR(500),
    ADD COLUMN IF NOT EXISTS EMVUser          VARCHAR(500),
    ADD COLUMN IF NOT EXISTS EMVPassword      VARCHAR(100),
    ADD COLUMN IF NOT EXISTS EMV              TINYINT(1) NOT NULL DEFAULT 0;

-- Pet Tracker: the two messages printed on every tracker collar (one row).
CREATE TABLE CollarMessages (
    ID       INT NOT NULL PRIMARY KEY,
    Message1 VARCHAR(50),
    Message2 VARCHAR(50)
);

-- Pet Tracker: the collar printer (and Word template) of each group.
CREATE TABLE CollarPrinters (
    DaycareGroupCollar INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    GroupID            INT,
    GroupName          VARCHAR(50),
    StatusID           INT,
    StatusName         VARCHAR(50),
    PrinterPath        VARCHAR(255),
    Template           VARCHAR(255)
);

-- Pet Hunter: the natures a behaviour can have, the behaviours and the adjectives.
CREATE TABLE PetHunterNature (
    NatureID INT NOT NULL PRIMARY KEY,
    Nature   VARCHAR(50)
);

CREATE TABLE PetHunterBehavior (
    BehaviorID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Behavior     VARCHAR(100) NOT NULL,
    NatureID     INT,
    PrivacyID    INT NOT NULL DEFAULT 0,
    CommentColor VARCHAR(100)
);

CREATE TABLE PetHunterAdjective (
    AdjectiveID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Adjective   VARCHAR(100) NOT NULL
);
-- Staff, security, lookups, retail setup, packages
-- Groomers: contact details, weekly days and hours, daily limit.
ALTER TABLE Groomer
    ADD COLUMN IF NOT EXISTS HPhoneArea VARCHAR(10),
    ADD COLUMN IF NOT EXISTS HPhone     VARCHAR(20),
    ADD COLUMN IF NOT EXISTS CPhoneArea VARCHAR(10),
    ADD COLUMN IF NOT EXISTS CPhone     VARCHAR(20),
    ADD COLUMN IF NOT EXISTS Street     VARCHAR(100),
    ADD COLUMN IF NOT EXISTS City       VARCHAR(100),
    ADD COLUMN IF NOT EXISTS State      VARCHAR(50),
    ADD COLUMN IF NOT EXISTS Zip        VARCHAR(20),
    ADD COLUMN IF NOT EXISTS extZip     VARCHAR(20),
    ADD COLUMN IF NOT EXISTS Email      VARCHAR(100),
    ADD COLUMN IF NOT EXISTS `Limit`    INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Mon TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Tue TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Wed TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Thu TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Fri TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Sat TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Sun TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS MonIn DATETIME, ADD COLUMN IF NOT EXISTS MonOut DATETIME,
    ADD COLUMN IF NOT EXISTS TueIn DATETIME, ADD COLUMN IF NOT EXISTS TueOut DATETIME,
    ADD COLUMN IF NOT EXISTS WedIn DATETIME, ADD COLUMN IF NOT EXISTS WedOut DATETIME,
    ADD COLUMN IF NOT EXISTS ThuIn DATETIME, ADD COLUMN IF NOT EXISTS ThuOut DATETIME,
    ADD COLUMN IF NOT EXISTS FriIn DATETIME, ADD COLUMN IF NOT EXISTS FriOut DATETIME,
    ADD COLUMN IF NOT EXISTS SatIn DATETIME, ADD COLUMN IF NOT EXISTS SatOut DATETIME,
    ADD COLUMN IF NOT EXISTS SunIn DATETIME, ADD COLUMN IF NOT EXISTS SunOut DATETIME,
    ADD COLUMN IF NOT EXISTS Inactive TINYINT(1) NOT NULL DEFAULT 0;

-- Staff work schedule (one shift an employee a day) and time off.
CREATE TABLE IF NOT EXISTS WorkSchedule (
    WorkScheduleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    EmployeeID     INT NOT NULL,
    DateStart      DATETIME,
    TimeIn         DATETIME,
    TimeOut        DATETIME,
    ScheduledOn    DATETIME,
    ScheduledBy    INT
);
CREATE TABLE IF NOT EXISTS TimeOff (
    TimeOffID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    EmployeeID   INT NOT NULL,
    EmployeeName VARCHAR(100),
    DateStart    DATETIME,
    DateEnd      DATETIME,
    Taken        DATETIME,
    TakenBy      VARCHAR(100),
    `Limit`      VARCHAR(100),
    TimeIn       DATETIME,
    TimeOut      DATETIME
);

-- Access codes (SecurityAccess.SecurityLevelID) grouped by type for the security screens.
CREATE TABLE IF NOT EXISTS SecurityTypes (
    SecurityTypeID INT NOT NULL PRIMARY KEY,
    Name           VARCHAR(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS SecurityCodes (
    SecurityLevelID INT NOT NULL PRIMARY KEY,
    SecurityTypeID  INT NOT NULL,
    Description     VARCHAR(100) NOT NULL
);
-- Log-in behaviour kept by clsSecurityManagement.Save_KennelInfo.
ALTER TABLE KennelInfo
    ADD COLUMN IF NOT EXISTS ForceLogin TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ExitOnLogOut TINYINT(1) NOT NULL DEFAULT 0;

ALTER TABLE Vet
    ADD COLUMN IF NOT EXISTS FaxArea     VARCHAR(10),
    ADD COLUMN IF NOT EXISTS Fax         VARCHAR(20),
    ADD COLUMN IF NOT EXISTS Street      VARCHAR(100),
    ADD COLUMN IF NOT EXISTS City        VARCHAR(100),
    ADD COLUMN IF NOT EXISTS State       VARCHAR(50),
    ADD COLUMN IF NOT EXISTS ZipCode     VARCHAR(20),
    ADD COLUMN IF NOT EXISTS extZip      VARCHAR(20),
    ADD COLUMN IF NOT EXISTS PhoneArea2  VARCHAR(10),
    ADD COLUMN IF NOT EXISTS Phone2      VARCHAR(20),
    ADD COLUMN IF NOT EXISTS ContactName VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Email       VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Notes       VARCHAR(255);

-- Pet lookup lists.
CREATE TABLE IF NOT EXISTS PetColor (
    ColorID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ColorDesc VARCHAR(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS PetType (
    PetTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PetType   VARCHAR(100) NOT NULL
);
ALTER TABLE BreedLookUp ADD COLUMN IF NOT EXISTS PetTypeID INT;
ALTER TABLE PetStatus
    ADD COLUMN IF NOT EXISTS Alert     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Color     VARCHAR(50),
    ADD COLUMN IF NOT EXISTS BlackFont TINYINT(1) NOT NULL DEFAULT 0;
-- The four custom labels of a pet's records (one row).
CREATE TABLE IF NOT EXISTS PetRecordLabels (
    ID     INT NOT NULL PRIMARY KEY,
    Label1 VARCHAR(100),
    Label2 VARCHAR(100),
    Label3 VARCHAR(100),
    Label4 VARCHAR(100)
);
CREATE TABLE IF NOT EXISTS StayReasons (
    StayReasonID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    StayReason   VARCHAR(100) NOT NULL
);

-- Retail: the product columns the inventory set-up writes besides those the point of sale added
-- (Code, Price, MSRP, Average, Quantity, Taxable, Uses, Level3..Level7).
ALTER TABLE Products
    ADD COLUMN IF NOT EXISTS Level1   DOUBLE,
    ADD COLUMN IF NOT EXISTS Level2   DOUBLE,
    ADD COLUMN IF NOT EXISTS ReorderAt INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ReorderTo INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Class    VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Level1Discount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Level2Discount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Level3Discount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Level4Discount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Level5Discount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Inactive TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS isNotInventory TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Commission DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Added DATETIME,
    ADD COLUMN IF NOT EXISTS AddedBy INT,
    ADD COLUMN IF NOT EXISTS LastModified DATETIME,
    ADD COLUMN IF NOT EXISTS LastModifiedBy INT,
    ADD COLUMN IF NOT EXISTS LabelLastPrinted DATETIME,
    ADD COLUMN IF NOT EXISTS LabelLastPrintedBy INT;
CREATE TABLE IF NOT EXISTS RetailClasses (
    ClassID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ClassName VARCHAR(100) NOT NULL,
    Margin    DOUBLE NOT NULL DEFAULT 0,
    Markup    DOUBLE NOT NULL DEFAULT 0,
    Level1    DOUBLE NOT NULL DEFAULT 0,
    Level2    DOUBLE NOT NULL DEFAULT 0,
    Level3    DOUBLE NOT NULL DEFAULT 0,
    Level4    DOUBLE NOT NULL DEFAULT 0,
    Level5    DOUBLE NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Vendors (
    VendorID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    VendorName VARCHAR(100) NOT NULL,
    Address    VARCHAR(100),
    City       VARCHAR(100),
    State      VARCHAR(50),
    Zip        VARCHAR(20),
    Phone      VARCHAR(50),
    Fax        VARCHAR(50),
    URL        VARCHAR(100),
    contact    VARCHAR(100),
    email      VARCHAR(100),
    account    VARCHAR(100),
    AltPhone   VARCHAR(50),
    AltContact VARCHAR(100),
    OtherPhone VARCHAR(50),
    Notes      VARCHAR(255),
    Terms      VARCHAR(100),
    Inactive   TINYINT(1) NOT NULL DEFAULT 0
);
-- A vendor's price and reorder number for a product.
CREATE TABLE IF NOT EXISTS VendorProducts (
    VendorProductID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    VendorID        INT NOT NULL,
    ProductID       INT NOT NULL,
    VendorName      VARCHAR(100),
    ProductName     VARCHAR(100),
    ReorderNumber   VARCHAR(100),
    Price           DOUBLE NOT NULL DEFAULT 0
);
-- Cost history of a product (purchase order receipts and cost edits).
CREATE TABLE IF NOT EXISTS InventoryCost (
    InventoryCostID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductID INT NOT NULL,
    EmpID     INT,
    Cost      DOUBLE NOT NULL DEFAULT 0,
    Qty       DOUBLE NOT NULL DEFAULT 0,
    PrevCost  DOUBLE NOT NULL DEFAULT 0,
    PrevQty   DOUBLE NOT NULL DEFAULT 0,
    VendorID  INT,
    POTrxID   INT,
    CostDate  DATETIME
);
-- Purchase orders (Status: 0 open, 1 ordered, 2 received) and their product lines.
CREATE TABLE IF NOT EXISTS PO (
    POID       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    POnumber   VARCHAR(50) NOT NULL,
    Issued     DATETIME,
    EmployeeID INT,
    Status     INT NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS POTrx (
    POTrxID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    POID       INT NOT NULL,
    VendorID   INT,
    ProductID  INT,
    Qty        INT NOT NULL DEFAULT 0,
    RecQty     INT NOT NULL DEFAULT 0,
    Cost       DOUBLE NOT NULL DEFAULT 0,
    Status     INT NOT NULL DEFAULT 0,
    EmployeeID INT
);
CREATE TABLE IF NOT EXISTS InventoryPromotions (
    PromotionID      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PromotionName    VARCHAR(100) NOT NULL,
    ProductID        INT,
    ProductCode      VARCHAR(50),
    Taken            DATETIME,
    TakenBy          INT,
    Expires          DATETIME,
    Inactive         TINYINT(1) NOT NULL DEFAULT 0,
    ReqQty           INT NOT NULL DEFAULT 0,
    Amount           DOUBLE NOT NULL DEFAULT 0,
    isPercentage     TINYINT(1) NOT NULL DEFAULT 0,
    AllowedSaleLevel INT,
    AutomaticallyUse TINYINT(1) NOT NULL DEFAULT 0
);

-- Prepaid packages: price, product code, expiry.
ALTER TABLE DaycarePackages
    ADD COLUMN IF NOT EXISTS Rate     DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS isHourly TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS GroupID  INT,
    ADD COLUMN IF NOT EXISTS InActive TINYINT(1) NOT NULL DEFAULT 0;
ALTER TABLE servicePackages
    ADD COLUMN IF NOT EXISTS Rate      DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Expires   INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ServiceID INT;
CREATE TABLE IF NOT EXISTS TrainingPackages (
    PackageId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name      VARCHAR(100) NOT NULL,
    rate      DOUBLE NOT NULL DEFAULT 0,
    Uses      INT NOT NULL DEFAULT 0
);

-- Text messaging gateway settings (newest row is in force).
CREATE TABLE IF NOT EXISTS SMSConfiguration (
    ID         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    AccountSID VARCHAR(500),
    AuthToken  VARCHAR(500),
    TwilioPH   VARCHAR(500),
    CreateDate DATETIME,
    CreatedBY  INT
);
-- Reward promotions (the point of sale's RewardsProgram): a number for the grid, a name, a
-- description, who made them; the program's points rates are in Features.
ALTER TABLE RewardsProgram
    ADD COLUMN IF NOT EXISTS PromotionID   INT NOT NULL AUTO_INCREMENT UNIQUE,
    ADD COLUMN IF NOT EXISTS PromotionName VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Description   VARCHAR(100),
    ADD COLUMN IF NOT EXISTS EmployeeID    INT;
ALTER TABLE Features ADD COLUMN IF NOT EXISTS RewardsPointsPerReferral DOUBLE NOT NULL DEFAULT 0;
ALTER TABLE PaymentTypes
    ADD COLUMN IF NOT EXISTS Inactive  TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS AllowTips TINYINT(1) NOT NULL DEFAULT 0;


-- The names of the five vaccines kept for every pet (one row, ID 1).
CREATE TABLE IF NOT EXISTS Vaccines (
    ID    INT NOT NULL PRIMARY KEY,
    One   VARCHAR(100),
    Two   VARCHAR(100),
    Three VARCHAR(100),
    Four  VARCHAR(100),
    Five  VARCHAR(100)
);

-- Pets
-- A pet's type, vaccinations (expiry Shot1..5, issue SHOT1GIVEN..5) and status flags.
ALTER TABLE Pet
    ADD COLUMN IF NOT EXISTS PetTypeID    INT,
    ADD COLUMN IF NOT EXISTS Shot1        DATETIME,
    ADD COLUMN IF NOT EXISTS Shot2        DATETIME,
    ADD COLUMN IF NOT EXISTS Shot3        DATETIME,
    ADD COLUMN IF NOT EXISTS Shot4        DATETIME,
    ADD COLUMN IF NOT EXISTS Shot5        DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT1GIVEN   DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT2GIVEN   DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT3GIVEN   DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT4GIVEN   DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT5GIVEN   DATETIME,
    ADD COLUMN IF NOT EXISTS isDecased    TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DeadSince    DATETIME,
    ADD COLUMN IF NOT EXISTS Inactive     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS AlarmNotepad TINYINT(1) NOT NULL DEFAULT 0;
-- The notepad: who wrote a line, in which colour, for which client.
ALTER TABLE Notepads
    ADD COLUMN IF NOT EXISTS CustomerID   INT,
    ADD COLUMN IF NOT EXISTS Employee     VARCHAR(20),
    ADD COLUMN IF NOT EXISTS MessageColor VARCHAR(20);
-- Notepad types (clsNotePade); NotepadTarget 0 the client, 1 the pet.
CREATE TABLE IF NOT EXISTS NotepadTypes (
    NotepadTypeID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NotepadTypeName VARCHAR(100) NOT NULL,
    NotepadTarget   INT NOT NULL DEFAULT 1,
    Inactive        TINYINT(1) NOT NULL DEFAULT 0
);
-- Tools: record editing, time clock, transaction validator, gift cards, backup, messages
-- Payment columns as the point of sale writes them (the point of sale section adds the same; IF NOT EXISTS keeps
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
-- The transaction's total as the check-out and the point of sale record it (the point of sale section adds it too).
ALTER TABLE KennelHistory ADD COLUMN IF NOT EXISTS TotalAmount DOUBLE NOT NULL DEFAULT 0;
-- Each daycare package use (stp_EditDayCarePackages 0 writes one; 3 reads them).
CREATE TABLE IF NOT EXISTS DaycareUsesTrx (
    DaycareUseID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PackageTrxID   INT NOT NULL,
    EmployeeID     INT,
    DaycareUseDate DATETIME,
    Uses           INT NOT NULL DEFAULT 0,
    AutoUse        TINYINT(1) NOT NULL DEFAULT 0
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

-- Payments: a refund's stay row keeps its service and training amounts and who made it.
ALTER TABLE KennelHistory
    ADD COLUMN IF NOT EXISTS ServiceAmount  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS TrainingAmount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS EmployeeID     INT;
-- Payments: a pending bill can be set aside as deleted (and brought back).
ALTER TABLE CustomerDue ADD COLUMN IF NOT EXISTS Deleted TINYINT(1) NOT NULL DEFAULT 0;
-- Check-out
-- What the check-out reads and writes on the stay, the pet, the client, payments and packages:
-- the stay's extra-pet and grooming flags and its remaining amounts; a pet's last board, groom and
-- daycare dates and its daycare group; a client's senior/military flags and last visit; a
-- payment's used date (Date2: a deposit spent on a stay); a pending bill's service date; the
-- grooming add-on slots (grSvcN flag, price, discounted price) and the discount given; the
-- service history's frequency and package; when a daycare package sale was activated.
ALTER TABLE Pet
    ADD COLUMN IF NOT EXISTS PetTypeID      INT,
    ADD COLUMN IF NOT EXISTS DaycareGroupID INT,
    ADD COLUMN IF NOT EXISTS LastBoard      DATETIME,
    ADD COLUMN IF NOT EXISTS LastGroom      DATETIME,
    ADD COLUMN IF NOT EXISTS LastDaycare    DATETIME;
ALTER TABLE Customer
    ADD COLUMN IF NOT EXISTS Senior    TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Military  TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS LastVisit DATETIME;
ALTER TABLE KennelHistory
    ADD COLUMN IF NOT EXISTS ExtraPet         TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS GroomingSvc      TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ServiceAmount    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS TrainingAmount   DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ModifierAmount   DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DayBoardDiscount DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS EmployeeID       INT;
ALTER TABLE GroomingHistory
    ADD COLUMN IF NOT EXISTS DiscountGiven    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc1  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc1Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc1PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc2  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc2Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc2PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc3  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc3Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc3PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc4  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc4Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc4PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc5  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc5Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc5PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc6  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc6Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc6PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc7  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc7Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc7PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc8  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc8Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc8PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc9  TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc9Price  DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc9PriceDisc  DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc10 TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc10Price DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc10PriceDisc DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc11 TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc11Price DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc11PriceDisc DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc12 TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc12Price DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc12PriceDisc DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc13 TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc13Price DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc13PriceDisc DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc14 TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc14Price DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc14PriceDisc DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc15 TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc15Price DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc15PriceDisc DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS grSvc16 TINYINT(1) NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc16Price DOUBLE NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS grSvc16PriceDisc DOUBLE NOT NULL DEFAULT 0;
ALTER TABLE RunTransfers
    ADD COLUMN IF NOT EXISTS RunID        INT,
    ADD COLUMN IF NOT EXISTS RunNumberOut VARCHAR(20);
ALTER TABLE FinancialHistory ADD COLUMN IF NOT EXISTS Date2 DATETIME;
ALTER TABLE CustomerDue ADD COLUMN IF NOT EXISTS ServiceDate DATETIME;
ALTER TABLE Credits ADD COLUMN IF NOT EXISTS UsedBy INT;
ALTER TABLE ServiceHistory
    ADD COLUMN IF NOT EXISTS Frequency           INT NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS Inst                VARCHAR(200),
    ADD COLUMN IF NOT EXISTS GroomingID          INT,
    ADD COLUMN IF NOT EXISTS PackageTrxID        INT,
    ADD COLUMN IF NOT EXISTS DaycarePackageTrxID INT,
    ADD COLUMN IF NOT EXISTS Added               DATETIME,
    ADD COLUMN IF NOT EXISTS LastModified        DATETIME,
    ADD COLUMN IF NOT EXISTS LastModifiedBy      INT;
ALTER TABLE DaycarePackageTrx ADD COLUMN IF NOT EXISTS Activated DATETIME;
-- Clients
-- The new-client form's columns (clsCustomer.Save_Update), the date a client was added (the
-- profile's "File Created on"), his survey entry, the date he signed the contract and his picture.
ALTER TABLE Customer
    ADD COLUMN IF NOT EXISTS extZip        VARCHAR(20),
    ADD COLUMN IF NOT EXISTS IncomeID      INT,
    ADD COLUMN IF NOT EXISTS Inactive      TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS ServerID      VARCHAR(100),
    ADD COLUMN IF NOT EXISTS Added         DATETIME,
    ADD COLUMN IF NOT EXISTS SurveyEntryID INT,
    ADD COLUMN IF NOT EXISTS SignedDate    DATETIME,
    ADD COLUMN IF NOT EXISTS Cpic          LONGBLOB;
-- "How did you hear about us": the sources, the income levels, one entry a survey answered,
-- and the referrals (a client or, with isVet, a vet who sent a new client).
CREATE TABLE IF NOT EXISTS SurveySources (
    SourceID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SourceDesc VARCHAR(250),
    Inactive   TINYINT(1) NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS SurveyIncome (
    IncomeID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    IncomeLevel VARCHAR(100)
);
CREATE TABLE IF NOT EXISTS SurveyEntries (
    SurveyEntryID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SourceID      INT,
    AddedBy       INT,
    CustomerID    INT,
    Added         DATETIME
);
CREATE TABLE IF NOT EXISTS Referrals (
    ReferralID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RefCustomerID INT,
    NewCustomerID INT,
    EmployeeID    INT,
    isVet         TINYINT(1) NOT NULL DEFAULT 0,
    Added         DATETIME
);
-- Clients: the client profile. A client's status (with an alert colour), sticky notes
-- (Type 0 a client's, 1 a pet's) and the pet columns the profile reads
-- (its type, when it was added, deceased, the notepad alarm, its daycare group, shot dates).
CREATE TABLE IF NOT EXISTS ClientStatus (
    StatusID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    StatDesc  VARCHAR(100),
    Alert     TINYINT(1) NOT NULL DEFAULT 0,
    Color     VARCHAR(50),
    BlackFont TINYINT(1) NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS StickyNotes (
    StickyNoteID  INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ID            INT,
    `Type`        INT NOT NULL DEFAULT 0,
    Line1         VARCHAR(1000),
    Line2         VARCHAR(1000),
    Line3         VARCHAR(1000),
    ByEmployee    INT,
    StickyUpdated DATETIME,
    PosX          INT NOT NULL DEFAULT 0,
    PosY          INT NOT NULL DEFAULT 0
);
ALTER TABLE Pet
    ADD COLUMN IF NOT EXISTS PetTypeID      INT,
    ADD COLUMN IF NOT EXISTS Added          DATETIME,
    ADD COLUMN IF NOT EXISTS isDecased      TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DeadSince      DATETIME,
    ADD COLUMN IF NOT EXISTS AlarmNotepad   TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DaycareGroupID INT,
    ADD COLUMN IF NOT EXISTS ServerId       INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS LastBoard      DATETIME,
    ADD COLUMN IF NOT EXISTS LastGroom      DATETIME,
    ADD COLUMN IF NOT EXISTS LastDaycare    DATETIME,
    ADD COLUMN IF NOT EXISTS Shot1 DATETIME, ADD COLUMN IF NOT EXISTS Shot2 DATETIME,
    ADD COLUMN IF NOT EXISTS Shot3 DATETIME, ADD COLUMN IF NOT EXISTS Shot4 DATETIME,
    ADD COLUMN IF NOT EXISTS Shot5 DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT1GIVEN DATETIME, ADD COLUMN IF NOT EXISTS SHOT2GIVEN DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT3GIVEN DATETIME, ADD COLUMN IF NOT EXISTS SHOT4GIVEN DATETIME,
    ADD COLUMN IF NOT EXISTS SHOT5GIVEN DATETIME;
-- Clients: a client's private account data (frmClientPetPrivate) and the card kept on file
-- for him (the number encrypted, its last four digits in the clear).
ALTER TABLE Customer
    ADD COLUMN IF NOT EXISTS RetailLevel INT NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS License     VARCHAR(500),
    ADD COLUMN IF NOT EXISTS Senior      TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Military    TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS TaxExempt   TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS MailExclude TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DOB         DATETIME;
CREATE TABLE IF NOT EXISTS StoreInfo (
    StoreInfoID   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CustomerID    INT,
    EmployeeID    INT,
    StoreInfoDate DATETIME,
    StoreInfoType INT,
    ccNumber      TEXT,
    cLastFour     VARCHAR(50),
    ccExp         VARCHAR(50),
    ccStreet      VARCHAR(50),
    cZip          VARCHAR(50),
    cName         VARCHAR(50)
);
-- Reservations
-- The boarding waiting list (clsReserve_WaitingList) and cancelled reservations (clsReserve_Info.Insert_Cancellation).
CREATE TABLE IF NOT EXISTS WaitingList (
    WaitingId        INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Priority         INT NOT NULL DEFAULT 0,
    chkInDate        DATETIME,
    chkOutDate       DATETIME,
    dateDiff         INT NOT NULL DEFAULT 0,
    CustomerID       INT,
    CustomerName     VARCHAR(100),
    RunType          VARCHAR(50),
    NoPets           INT NOT NULL DEFAULT 1,
    Added            DATETIME,
    AddedBy          INT,
    WaitingListNotes VARCHAR(100)
);
CREATE TABLE IF NOT EXISTS Cancellations (
    CancellationID     INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CancellationNumber VARCHAR(200),
    Reason             VARCHAR(200),
    ResType            INT,
    chkIn              DATETIME,
    chkOut             DATETIME,
    CustomerID         INT,
    PetID              INT,
    TakenBy            INT,
    CancelDate         DATETIME
);
ALTER TABLE resBoarding
    ADD COLUMN IF NOT EXISTS Deposit    DOUBLE NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS EmployeeID INT;
ALTER TABLE TrainingHistory
    ADD COLUMN IF NOT EXISTS CustomerID        INT,
    ADD COLUMN IF NOT EXISTS OwnerInstructions VARCHAR(250),
    ADD COLUMN IF NOT EXISTS EmployeeID        INT;
-- Pet records day-info: the four day-info boxes of a pet, with who ticked each and when
ALTER TABLE Pet
    ADD COLUMN IF NOT EXISTS DayInfo1     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DayInfo2     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DayInfo3     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DayInfo4     TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS DayInfo1Date DATETIME,
    ADD COLUMN IF NOT EXISTS DayInfo2Date DATETIME,
    ADD COLUMN IF NOT EXISTS DayInfo3Date DATETIME,
    ADD COLUMN IF NOT EXISTS DayInfo4Date DATETIME,
    ADD COLUMN IF NOT EXISTS DayInfo1By   INT,
    ADD COLUMN IF NOT EXISTS DayInfo2By   INT,
    ADD COLUMN IF NOT EXISTS DayInfo3By   INT,
    ADD COLUMN IF NOT EXISTS DayInfo4By   INT;
-- Mailings: the e-mails sent from the mailing system
CREATE TABLE IF NOT EXISTS SentMails (
    mailID    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    emailfrom VARCHAR(100),
    emailname VARCHAR(100),
    emailTo   VARCHAR(100),
    emailSubj VARCHAR(100),
    emailtype VARCHAR(100),
    sentdate  DATETIME,
    emailBody VARCHAR(1500)
);
