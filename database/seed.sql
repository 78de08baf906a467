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

-- Reports and printing: the reports the reports screen lists. ReportID is the report's
-- number in frmSetup_AllReports.loadReports (its chkReport box), ReportName its .rpt file name.
INSERT INTO Reports (ReportID, ReportName) VALUES
    (0, 'B Chk In'),
    (2, 'B Chk Out Reservations'),
    (3, 'D In Facility CORP'),
    (4, 'Medication and Diet List'),
    (5, 'Breed List'),
    (6, 'All Clients'),
    (7, 'D Packages'),
    (8, 'D Chk In'),
    (9, 'Employee list'),
    (10, 'Clients by Area'),
    (11, 'Clients Added'),
    (12, 'Clients Added Statistics'),
    (13, 'Clients Statistics'),
    (14, 'Vet List'),
    (15, 'Past In Facility'),
    (16, 'Pets In Facility'),
    (17, 'Run Transfers'),
    (18, 'Training'),
    (19, 'G Statistics'),
    (20, 'G Chk In CORP'),
    (21, 'Employee Schedule'),
    (22, 'Time Clock'),
    (23, 'D Statistics'),
    (24, 'Med Diet'),
    (26, 'Services'),
    (27, 'Services List'),
    (28, 'BD Expired Vaccines'),
    (29, 'G Expired Vaccines'),
    (30, 'T Expired Vaccines'),
    (31, 'Sign Off'),
    (32, 'Reorder'),
    (33, 'BD Taken'),
    (34, 'No Show'),
    (35, 'Business Totals CORP'),
    (36, 'Inventory'),
    (37, 'Vendors'),
    (38, 'Commissions Retail'),
    (39, 'Referrals'),
    (42, 'End of Day CORP'),
    (43, 'Occupancy'),
    (44, 'Survey'),
    (45, 'Terminal Payments'),
    (46, 'Pending Bills'),
    (47, 'Sales Volume'),
    (48, 'G Taken'),
    (49, 'Income Analysis'),
    (50, 'Tips'),
    (51, 'Retail'),
    (52, 'Groomer Totals'),
    (53, 'Clients Purchased'),
    (54, 'Employee Retail'),
    (56, 'Behavior'),
    (57, 'Deposits All Purpose'),
    (58, 'Deposits Reservations'),
    (59, 'Credits'),
    (60, 'B Forecast'),
    (61, 'D Forecast'),
    (62, 'G Forecast'),
    (63, 'S Forecast'),
    (64, 'Confirmation Calls'),
    (65, 'Visited'),
    (66, 'D Paid CORP'),
    (67, 'T Packages'),
    (68, 'D Retail'),
    (69, 'Cancellations'),
    (70, 'Cost History'),
    (71, 'B Chk In Past'),
    (72, 'G Commissions'),
    (73, 'T Commissions'),
    (74, 'S Commissions'),
    (75, 'G Waiting'),
    (76, 'B Waiting'),
    (77, 'In Facility Future'),
    (78, 'Rank'),
    (83, 'R Rank'),
    (85, 'R Totals'),
    (86, 'Stored Credit Cards'),
    (87, 'G Complete'),
    (88, 'D Attended'),
    (89, 'R Top Sellers'),
    (90, 'All Pets'),
    (91, 'D Vaccines'),
    (92, 'Financial History'),
    (93, 'B Commissions'),
    (94, 'Vendors and Prices'),
    (95, 'Membership Clients'),
    (96, 'S Expiring'),
    (97, 'New Visited'),
    (98, 'G Chk In Simple'),
    (99, 'R Worst Sellers'),
    (100, 'Services by Section'),
    (101, 'Pet Records'),
    (102, 'Training By Class'),
    (103, 'Run Transfers Reservations'),
    (104, 'Run Conflicts'),
    (105, 'Run Transfers Missed'),
    (106, 'S Schedule'),
    (107, 'S Commissions New Clients'),
    (108, 'G Out Calls'),
    (109, 'G Totals and Tips'),
    (110, 'G Totals By Type'),
    (111, 'D Preferred'),
    (112, 'G Mobile'),
    (113, 'Pets Mail'),
    (114, 'D Packages Remaining'),
    (115, 'All Clients Status'),
    (116, 'ASAP'),
    (117, 'Inventory Inactive'),
    (118, 'Vaccine Date Given'),
    (119, 'Employee Log'),
    (120, 'Sales Total'),
    (121, 'Inventory active'),
    (122, 'R Top Product'),
    (123, 'R Worst Product'),
    (124, 'Security Log');

-- Basic services: the grooming services priced by size (there is no screen to add them).
INSERT INTO GroomingServices (ServiceName, Bath, PetSize1Price, PetSize2Price, PetSize3Price, InUse)
VALUES ('Bath', 1, 20, 25, 30, 1), ('Bath and brush', 1, 25, 30, 35, 1),
       ('Full groom', 0, 40, 50, 60, 1), ('Puppy cut', 0, 35, 45, 55, 1);
-- Point of sale: the payment types the point of sale offers, in the order its
-- ReturnPaymentType names them (1 is cash, the only type that gives change).
INSERT INTO PaymentTypes (PaymentID, PaymentType, Description) VALUES
    (1, 'CA', 'Cash'), (2, 'CK', 'Check'), (3, 'VI', 'Visa'), (4, 'MC', 'MasterCard'),
    (5, 'DC', 'Discover'), (6, 'AX', 'American Express'), (7, 'DE', 'Debit card'), (8, 'GC', 'Gift card');
-- Add-ons: the natures the Pet Hunter offers for a behaviour.
INSERT INTO PetHunterNature (NatureID, Nature) VALUES (1, 'Positive'), (2, 'Neutral'), (3, 'Negative');

-- The access codes the screens check, by type, for the security screens; the pet types.
INSERT IGNORE INTO SecurityTypes (SecurityTypeID, Name) VALUES
    (1, 'Reservations'), (2, 'Clients'), (3, 'Tools'), (4, 'Set up'), (5, 'Record editing');
INSERT IGNORE INTO SecurityCodes (SecurityLevelID, SecurityTypeID, Description) VALUES
    (0, 1, 'Boarding waiting list'), (1, 1, 'Training reservations'), (2, 1, 'Boarding reservations'),
    (100, 1, 'Grooming and bath reservations'), (200, 1, 'Daycare reservations'),
    (9004, 1, 'Grooming waiting list'),
    (28, 2, 'Private client and pet information'), (32, 2, 'Add clients, manager board'),
    (40, 2, 'Client credits'), (9013, 2, 'Deposits'),
    (18, 3, 'Point of sale'), (19, 3, 'Mailing system'), (20, 3, 'Message system'),
    (41, 3, 'Cash drawer and gift cards'), (42, 3, 'Business summary'),
    (26, 4, 'Settings and add-ons'), (27, 4, 'Passwords'), (280, 4, 'Staff and groomers'),
    (171, 4, 'Medication and diet inventory'),
    (101, 5, 'Edit training packages'), (201, 5, 'Edit daycare packages'), (9002, 5, 'Edit groomer'),
    (9003, 5, 'Edit tips'), (9006, 5, 'Edit pet ownership'), (9007, 5, 'Edit services entries'),
    (9008, 5, 'Edit services packages'), (9011, 5, 'Edit time clock');
INSERT IGNORE INTO PetType (PetTypeID, PetType) VALUES (1, 'Dog'), (2, 'Cat');
-- Settings: the seasons the holidays and seasons screen names and prices (it changes
-- them, it does not add them); none is in use until the user says so.
INSERT INTO Seasons (SeasonID, SeasonName, ModRate, ModType, SeasonUse) VALUES
    (1, 'Season 1', 0, 0, 0),
    (2, 'Season 2', 0, 0, 0),
    (3, 'Season 3', 0, 0, 0);

-- Pets
INSERT IGNORE INTO Sex (SexID, `Desc`) VALUES (1, 'Male'), (2, 'Female'), (3, 'Male, neutered'), (4, 'Female, spayed');
INSERT IGNORE INTO NotepadTypes (NotepadTypeID, NotepadTypeName, NotepadTarget) VALUES (1, 'General', 1), (2, 'Behaviour', 1), (3, 'Client', 0);
-- The payment types (the same rows as the point of sale's; IGNORE keeps both harmless)
INSERT IGNORE INTO PaymentTypes (PaymentID, PaymentType, Description) VALUES
    (1, 'CA', 'Cash'), (2, 'CK', 'Check'), (3, 'VI', 'Visa'), (4, 'MC', 'MasterCard'),
    (5, 'DC', 'Discover'), (6, 'AX', 'American Express'), (7, 'DE', 'Debit card'), (8, 'GC', 'Gift card');
-- Setup wizard
-- One progress row per wizard area (row N+1 is area N; areas 0 to 17): NULL = not started.
INSERT INTO VirtualDirectory (ID, Description) VALUES
    (1, NULL), (2, NULL), (3, NULL), (4, NULL), (5, NULL), (6, NULL), (7, NULL), (8, NULL), (9, NULL),
    (10, NULL), (11, NULL), (12, NULL), (13, NULL), (14, NULL), (15, NULL), (16, NULL), (17, NULL), (18, NULL);
-- Check-out: the access code that lets an employee add a preset discount at check-out.
INSERT IGNORE INTO SecurityCodes (SecurityLevelID, SecurityTypeID, Description) VALUES
    (9014, 2, 'Discounts at check-out');
-- Clients: the survey's sources and income levels
INSERT IGNORE INTO SurveySources (SourceID, SourceDesc) VALUES
    (1, 'Friend Referral'), (2, 'Vet'), (3, 'Internet'), (4, 'Drive By'), (5, 'Advertisement');
INSERT IGNORE INTO SurveyIncome (IncomeID, IncomeLevel) VALUES
    (1, 'Under 50,000'), (2, '50,000 - 100,000'), (3, 'Over 100,000');
INSERT IGNORE INTO ClientStatus (StatusID, StatDesc, Alert, Color) VALUES
    (1, 'Active', 0, NULL), (2, 'Inactive', 0, NULL), (3, 'Do not book', 1, 'Red');
INSERT IGNORE INTO Vaccines (ID, One, Two, Three, Four, Five) VALUES
    (1, 'Rabies', 'DHPP', 'Bordetella', 'Not Used', 'Not Used');
