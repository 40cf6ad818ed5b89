-- Tabele aplikacji kompletacji (PostgreSQL 15; nazwy bez cudzysłowów = małe litery)

-- naglowki zlecen kompletacji: DocStatus O - otwarta, Z - wykonana, A - anulowana; FaDetal Y - maly klient, N/X - duzy
create table jop_cpl_complate_nag (
  CplEntry serial primary key,
  DocEntry int not null default 0,            -- erp_doc.DocEntry
  TransType int not null,                     -- jop_cpl_doc_type.TransType
  DocNum int not null default 0,
  DocNumFull text not null default '',        -- numer pelny np. FS 12/2024
  DocDate date not null default current_date,
  NumDocDay int not null default 1,           -- kolejny numer zlecenia w dniu
  SimpleDocAdd text not null default to_char(localtimestamp, 'YYYY-MM-DD'),
  DocDateAdd timestamp not null default localtimestamp,
  CardCode text not null default '',
  CardName text not null default '',
  City text not null default '',
  Address text not null default '',
  MagId int not null default 0,
  BarCode text not null default '',           -- kod kreskowy dokumentu (jop_cpl_scan_code_doc)
  FaDetal char(1) not null default 'N',
  DocStatus char(1) not null default 'O',
  CplEntryNew int not null default 0,
  CloseUserSign int not null default 0,
  CloseDate timestamp,
  ScanOrManual char(1) not null default '',
  DocNotCpl char(1) not null default 'N',
  DocSeparator char(1) not null default 'N',  -- ilosci z czescia dziesietna
  DocZk char(1) not null default 'N',         -- zgloszenie dokumentow do ERP
  DocMm char(1) not null default 'N',
  DeclareUserSign int not null default 0,
  DeclareHostName text not null default '',
  DeclareDate timestamp
);

-- pozycje zlecen kompletacji
create table jop_cpl_complate_lin (
  CplEntry int not null references jop_cpl_complate_nag,
  LineNum int not null,
  ItemCode text not null,
  ItemName text not null default '',
  BarCode text not null default '',           -- kod sztuki
  BarCodePack text not null default '',       -- kod opakowania
  PackCount double precision not null default 0, -- ilosc sztuk w opakowaniu
  Quantity double precision not null default 0,  -- ilosc zamowiona
  QuantityOut double precision not null default 0, -- ilosc wydana (zatwierdzona)
  AbsentCode char(1) not null default 'N',    -- Y - brak kodu na etykiecie (wydanie przez frmAbsentForm)
  primary key (CplEntry, LineNum)
);

-- typy dokumentow
create table jop_cpl_doc_type (
  TransType int primary key,
  DocTypeName text not null,
  ShortName text not null,
  InOrOut text not null default 'OUT'
);
insert into jop_cpl_doc_type values
 (1,'Faktura zakupu','FZ','IN'),(2,'Faktura sprzedaży','FS','OUT'),
 (10,'Przyjęcie zewnętrzne','PZ','IN'),(11,'Wydanie zewnętrzne','WZ','OUT'),(12,'Rozchód wewnętrzny','RW','OUT'),
 (13,'Przesunięcie międzymagazynowe','MM','OUT'),(16,'Zamówienie od klienta','ZK','OUT');

-- skany tymczasowe (do zatwierdzenia dokumentu)
create table jop_cpl_scan_code_tmp (
  ID serial primary key,
  CplEntry int not null,
  LineNum int not null default 0,
  UserSign int not null,
  HostName text not null default '',
  BarCode text not null default '',
  Quantity double precision not null default 0, -- ujemna dla operacji -
  SimpleOrPack char(1) not null default 'S',
  ItemCode text not null default '',
  PackNum int not null default 0,
  Param int not null default 0,                 -- 1 - wpis z formy brakujacych kodow
  CreateDate timestamp not null default localtimestamp
);

-- archiwum skanow i logowan
create table jop_cpl_arch_scan (
  ID serial primary key,
  UserSign int not null,
  BarCode text not null default '',
  Operation text not null default '',
  ScanForm text not null default '',
  LogInOrOut char(1) not null default '',
  CreateDate timestamp not null default localtimestamp
);

-- paczki zlecenia (PackStatus O - otwarta, A - anulowana)
create table jop_cpl_pack (
  CplEntry int not null,
  PackNum int not null,
  UserSign int not null default 0,
  HostName text not null default '',
  PackStatus char(1) not null default 'O',
  CreateDate timestamp not null default localtimestamp,
  primary key (CplEntry, PackNum)
);

-- zawartosc paczek (ilosci zatwierdzone)
create table jop_cpl_pack_lin (
  ID serial primary key,
  CplEntry int not null,
  PackNum int not null,
  LineNum int not null,
  ItemCode text not null,
  Quantity double precision not null default 0,
  UserSign int not null default 0,
  HostName text not null default '',
  CreateDate timestamp not null default localtimestamp
);

-- kto aktualnie kompletuje zlecenie
create table jop_cpl_user_active (
  CplEntry int not null,
  UserSign int not null,
  HostName text not null default '',
  StartDate timestamp not null default localtimestamp,
  LastDate timestamp not null default localtimestamp,
  primary key (CplEntry, UserSign)
);

-- ostatnie sprawdzenie nowych zlecen przez uzytkownika (zenvitix_cpl_exists_new)
create table jop_cpl_user_check (
  UserSign int primary key,
  LastCheck timestamp not null default localtimestamp
);

-- kolejka wydrukow (zapis: jop_cpl_print_status); StatusPrint A - oczekuje, P - wydrukowany; PrintOrWatch W/P/A
create table jop_cpl_print_queue (
  IdPrint serial primary key,
  UserSign int not null,
  CplEntry int not null default 0,
  StatusPrint char(1) not null default 'A',
  RaportName text not null default '',
  PrintOrWatch char(1) not null default 'P',
  CreateDate timestamp not null default localtimestamp,
  UpdateDate timestamp not null default localtimestamp
);

-- grupy uzytkownikow
create table jop_cpl_user_group (
  GroupSign int primary key,
  GroupName text not null
);
insert into jop_cpl_user_group values (1,'Magazynierzy'),(2,'Kierownicy');

-- uzytkownicy: 1 - manager, 99 - Gość; UserPass = kod 3 cyfry bez zera z przodu
create table jop_cpl_user (
  UserSign int primary key,
  UserLog text not null default '',
  UserName text not null default '',
  UserPass text not null default '',
  UserActive char(1) not null default 'Y',
  GroupSign int not null default 1,
  UserSub int not null default -1,            -- uzytkownik ERP (erp_user), -1 brak
  UserPassSub text not null default '',
  RightsChangeCode char(1) not null default 'N'
);
insert into jop_cpl_user (UserSign,UserLog,UserName,UserPass,GroupSign,RightsChangeCode) values
 (1,'manager','Manager','111',2,'Y'),(2,'magazynier','Magazynier','222',1,'N'),(99,'gosc','Gość','999',1,'N');

-- parametry: jedna kolumna na parametr, wiersz UserSign -1 = ustawienia ogolne
create table jop_cpl_param_user (
  UserSign int primary key,
  HideCplLine text not null default 'N', LogScan text not null default 'N', DelBitmapGen text not null default 'N',
  ClearCplWhenMove text not null default 'N', AlwaysFirstSmallCpl text not null default 'N',
  ClearCplWhenLogin text not null default 'N', OnlyHostCpl text not null default 'Y',
  DocCplFa text not null default 'N', DocCplFaDet text not null default 'N', DocCplWz text not null default 'N',
  DocCplRw text not null default 'N', DocCplZk text not null default 'N', DocCplPz text not null default 'N',
  DocCplPzFromFa text not null default 'N', DocCplPzFromFz text not null default 'N', DocCplMm text not null default 'N',
  AkceptDocNotCpl text not null default 'N', ShiftToNewComp text not null default 'N', ClearCplWhenStart text not null default 'N',
  OffCplPack text not null default 'N', OnCplPackBox text not null default 'N', ItemComplet text not null default 'N',
  SerchDocScan text not null default 'N',
  TimeCheckExistsDocSec text not null default '3', LogoutTimeNotUse text not null default '-1',
  CplExistsTimeNotUse text not null default '-1', CplExistsTimeNotUseBig text not null default '-1',
  TimeWaitNextCharScanMilSec text not null default '50', TimeNotUseExtraStartScan text not null default '-1',
  TimerConfirmChange text not null default '0', WaitPrint text not null default '-1',
  UnitPackName text not null default '', TemplPrint text not null default 'CompleteItemOut'
);
insert into jop_cpl_param_user (UserSign) values (-1);

-- dzwieki (pliki w <exe>\Sound)
create table zenvitix_cpl_param_sound (
  SoundId int primary key,
  SoundFile text not null
);
insert into zenvitix_cpl_param_sound values
 (1,'NewCplNotUser.wav'),(2,'NewCpl.wav'),(3,'ScanCodeNotFind.wav'),(4,'LineCplWarning.wav'),(5,'CplDocOk.wav'),(6,'Warning.wav'),(7,'WarningExtra.wav');

-- kody serwisowe: pierwsze 2 znaki to prefiks (pomijany przy porownaniu)
create table zenvitix_cpl_service (
  ServID int primary key,
  ServCode text not null,
  ServName text not null,
  ServDesc text not null default ''
);
insert into zenvitix_cpl_service values
 (1,'9920100013','Identyfikacja','Przełączenie na identyfikację towaru'),
 (2,'9920200013','Kompletacja','Przełączenie na kompletację'),
 (3,'9920300013','Zatwierdź zmianę','Zatwierdzenie zakończenia kompletacji'),
 (4,'9910','Zatwierdź','Zatwierdzenie'),
 (5,'9901','Anuluj','Anulowanie'),
 (6,'9902','Separator','Przecinek w ilości'),
 (7,'9903','Plus','Operacja dodawania'),
 (8,'9904','Minus','Operacja odejmowania');

-- definicje raportow
create table jop_cpl_rap_raport (
  ID serial primary key,
  RaportName text not null,
  FilePathRaport text not null default '',
  FilePathRaportOut text not null default '',
  RaportNameOut text not null default '',
  RaportParamStart int not null default 0
);
insert into jop_cpl_rap_raport (RaportName,RaportNameOut,RaportParamStart) values
 ('CompleteItemOut','Zlecenie kompletacji',1),('CompletePackList','Lista paczek',1),('RapItemsList','Lista towarów',2),
 ('RapItemsListXLS','Lista towarów XLS',2),('Invoice','Faktura',1),('InvoiceAppend','Załącznik do faktury',1);

-- magazyny: kontrola wydania (Selected) i kolor numeru dokumentu
create table jop_cpl_warehouse (
  MagId int primary key,
  Selected char(1) not null default 'N',
  ColorName text not null default '',         -- np. Color [Red]
  ColorArgb int not null default 0,           -- 0 - kolor domyslny
  ColorDocNumber char(1) not null default 'N'
);

-- wydruk seryjny (OceanGenRap)
create table jop_adn_ob_docn_print (
  IDOb int not null,
  DocEntry int not null
);
create table "##jop_adn_ob_doc_add_ob_tym" (
  IDObs int not null,
  KeyUserPrint text not null default ''
);
