-- The rows the program needs to start: one business with its settings rows (every table of
-- stp_BasicInformation @Condition 4 has a row 0), one currency, and one employee to log in
-- with ("admin" / "admin") whose security level is granted every access code.
-- No add-on licence rows: the licensed modules stay off.

INSERT INTO KennelInfo (
    BusinessID, KennelName, KennelAddress, Phone1, Phone2, Fax, KennelEmail, KennelWebsite,
    Logo, pic, ApiLogin, TransectionKey,
    Tax, Tax2, Tax2InUse, Tax2Name,
    TaxBoarding, TaxGrooming, TaxMedications, TaxDiets, TaxServices, TaxBath, TaxTraining, TaxDaycare,
    KennelChargeType, aggressive, ChkOutTime, ChkOutTime2, ChkOutTimeHours, DefaultChkInTime,
    ChargeSaturdays, ChargeSundays, ChargeHalfDays, ChargeHalfDaysChkIn, NoBoardIfGroomed,
    DietCost, MedicationCost, MedDietFlat, TotalMessage, BaseGr1, BaseGr2,
    AutoGroomApp, AutoGroomAppInUse, GroomerLimitByHours, GroomingOverbook, NumberOFLayoutDays)
VALUES (
    1, 'Happy Tails Kennel', '12 Meadow Lane, Springfield, IL 62704', '(217) 555-0142', '(217) 555-0143',
    '(217) 555-0144', 'office@happytails.example', 'www.happytails.example',
    NULL, '', '', '',
    7.5, 0, 0, 'Tax 2',
    1, 1, 0, 0, 1, 1, 1, 1,
    0, 0, '1900-01-01 12:00:00', 0, 12, '1900-01-01 08:00:00',
    1, 1, 0, 0, 0,
    0, 0, 0, 'Thank you for your business!', 'Bath', 'Haircut',
    6, 0, 0, 0, 0);

INSERT INTO UI (
    UIID, Boarding, Grooming, Daycare, Training, Dayboard, MobileGrooming, OutServices, AllowTips,
    MainSearch, Feature1, Feature2, Feature3, ChkOutDiscounts, ManualDiscounts, CustomerAddSurvey,
    ShowIncomeSurvey, DisableCreditCard, DisablePaymentProcess, POSgrltems, POSpricelevels, pPetID,
    LanguageBill, StateMax, DateFormat, val2, val3)
VALUES (
    1, 1, 1, 1, 1, 0, 0, 1, 1,
    0, 0, 0, 0, 1, 1, 0,
    0, 0, 0, 1, 0, 0,
    0, 0, 0, '1', '1');

INSERT INTO Discounts (DiscountsID, UseAdvancedMultiple, GroomingDiscountIncludeBaths, IsNewClient)
VALUES (1, 0, 0, 0);

INSERT INTO DaycareSetup (
    DaycareSetupID, DefaultPerHour, MinHours, PerHourRound, HalfDay, WhenToChargeHalfDayRate,
    AfterHoursChargeDay, DayBoardPenalty, LastBoardByHour, FastCheckIn)
VALUES (1, 0, 1, 0, 5, 0, 0, 0, 0, 0);

INSERT INTO Features (
    FeaturesID, SecurityCheck, CashBack, Coupons, DisableCashDrawer, DisablePetWeight, Rewards,
    RewardsPointsPerDollar, CardLabelColorRed, BoardingShotsWarn, DaycareShotsWarn,
    GroomingShotsWarn, ServicesShotsWarn, TrainingOptions, Search_Breed, Search_CustomerID,
    Search_PetID, AutoEmailConfirmations, AutoSMSConfirmation, MedDietDefaultAddType)
VALUES (1, 0, 0, 0, 0, 0, 0, 1, 0, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0);

INSERT INTO PrinterSettings (PrinterSettingsID, ReceiptPrinter) VALUES (1, '');

INSERT INTO k9Guard (
    BusinessID, KennelName, KennelAddress, Phone1, Phone2, Fax, KennelWebsite, Logo, DBversion, Version)
VALUES (
    1, 'Happy Tails Kennel', '12 Meadow Lane, Springfield, IL 62704', '(217) 555-0142', '(217) 555-0143',
    '(217) 555-0144', 'www.happytails.example', NULL, '7.06', 1);

INSERT INTO CurrencyType (CurrencyID, CurrencyTitle, CurremcySymbol, ActiveStatus)
VALUES (1, 'US Dollar', '$', 1);

-- Security level 1 is the administrator: it holds every access code the code checks
-- (0..300 and 9000..9100 cover all of them).
INSERT INTO SecurityLevels (ID, Name) VALUES (1, 'Administrator');

INSERT INTO SecurityAccess (SecurityID, SecurityLevelID)
WITH RECURSIVE codes (n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM codes WHERE n < 300)
SELECT 1, n FROM codes;

INSERT INTO SecurityAccess (SecurityID, SecurityLevelID)
WITH RECURSIVE codes (n) AS (SELECT 9000 UNION ALL SELECT n + 1 FROM codes WHERE n < 9100)
SELECT 1, n FROM codes;

INSERT INTO Employee (EmployeeID, Name, FName, LName, Password, SecurityLevel, Inactive)
VALUES (1, 'admin', 'Admin', 'User', 'admin', 1, 0);

-- area 17: the payment types (the same rows as the point of sale's; IGNORE keeps both harmless)
INSERT IGNORE INTO PaymentTypes (PaymentID, PaymentType, Description) VALUES
    (1, 'CA', 'Cash'), (2, 'CK', 'Check'), (3, 'VI', 'Visa'), (4, 'MC', 'MasterCard'),
    (5, 'DC', 'Discover'), (6, 'AX', 'American Express'), (7, 'DE', 'Debit card'), (8, 'GC', 'Gift card');
