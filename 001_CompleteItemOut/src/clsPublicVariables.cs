using System.Collections.Generic;

namespace CompleteItemOut
{
    /// <summary>
    /// Application-wide state in static fields; the instance setters below write the same shared
    /// values whichever instance calls them.
    /// </summary>
    class clsPublicVariables
    {
        public static string gstrCompanyName; //firma
        public static string gstrDateCompilation; //data kompilacji
        public static bool gblnInfoFormCryptActive; //czy kompilacja chroniona
        //
        public static string gstrAppWersion; //wersja aplikacji
        public static string gstrAppDateEndToUse; //data graniczna wykorzystania programu
        public static string gstrAppDateEndToUseClient; //data graniczna wykorzystania programu pokazywana klientowi
        public static bool gblnAppDebagProduct; //czy debag wersji produkcyjnej
        public static bool gblnAppDemoProduct; //czy aplikacja DEMO
        public static bool gblnBlockAppToUse; // zablokowanie aplikacji
        public static int gintDayDemoWersion; // dzien wykorzystania sie okresu DEMO
        public static int gintHostNameToUseRemote; //czy poczatkowa nazwa komputera z ktorego mozna uzywac aplikacji z internetu
        public static bool gblnTestButton; //czy maja pokazywac sie buttony testowe
        public static string gstrAppPatch; // sciezka do aplikacji
        public static string gstrAppPatchFileLocal; // sciezka do plikow lokalnych aplikacji
        public static string gstrAppFileConnect; //sciezka pliku z konnekcja
        public static string gstrAppPatchBitmap; // sciezka do obrazow
        public static int gintUserSign; //unikalny numer uzytkownika
        public static string gstrUserName; //nazwa uzytkownika
        public static string gstrHostName; // nazwa komputera
        public static bool gblnLogUser; // czy uzytkownik zalogowany
        public static bool gblnCoonnectDB; // czy aplikacja polaczona z baza danych
        public static int gintLogUserSub;
        public static string gstrLogPassSub;
        public static bool gblnExistsPrintModule; //czy drukarka siec. aktywna
        public static int gintTimeCheckExistsDocSec; // czas sprawdzania istnienia dokumentu (sek)
        public static string gstrHideCplLine; //czy pokazywac pasek statusu
        public static string gstrLogScan; // czy pokazywac logi zdazen
        public static int gintLogoutTimeNotUseDef; // czas po ktorym wylogowuje sie nieaktywny uzytkownik
        public static int gintCplExistsTimeNotUse; // czas po ktorym Cpl jest usuwany z wyswietlanej listy (SMALL)
        public static int gintCplExistsTimeNotUseBig; // czas po ktorym Cpl jest usuwany z wyswietlanej listy (BIG)
        public static string gstrDelBitmapGen; // czy status usuwac z listy przy kljknieciu BACK i w kazdej innej sytuacji
        public static string gstrClearCplWhenMove; // czy usuwac Cpl przy przesunicu źródła scan (ctr+, ctr-)
        public static int gintTimeWaitNextCharScanMilSec; // czas czecbania na kolejny znak w kodzie scanowanym
        public static int gintTimeNotUseExtraStartScan; // czas po ktorym kasuje sie smodzielnie scanowanie
        public static string gstrAlwaysFirstSmallCpl; //zawsze scanowany kod sortuje na poczatek listy przy pokazaniu SMALL 
        public static int gintTimerConfirmChange; //czas poswiecany na scanowanie zgody na edycje dokumentu
        public static string gstrAkceptDocNotCpl; //czy mozna wydawac dokumenty bez pelnego kompletu
        public static string gstrTemplPrint; //szablon wydruku dokumentu
        public static string gstrShiftToNewComp; //mozliwosc przejscia do nowej komletacji dokumentu w przypaku jego nie pelnej ilosci
        public static string gstrClearCplWhenStart; //wyczyszczenie list przy kazdym przywolaniu programu
        public static int gintWaitPrint; //wylaczenie przejscia na kolejny znak za status po jakim czasie od wydruku
        public static string gstrOnCplPackBox; //czy wymagane jest scanowanie packbox napakowania na palete
        public static bool gblnFirstPrint; //czy przy samej jedynce w liste trafia CPL - device
        public static string gstrItemComplet; //czy scan w trybie Complete Item
        public static string gstrSerchDocScan; // askanowany kod dla wyszukiwania dokumnetu
        //
        public static List<string> glstDesplayResolution = new List<string>(); //rozdzielczosc ekranu
        //
        public static int gintMinLenghtBarCode; //zabezpiecznie aplikacji przed znakami w scanach

        //
        public static List<string[]> glstServiceBarCode; // lista spec. scanow serwisowych
        public static List<int> glstRightsChangeCode; // lista potrzebnych uprawnien do uzywania scanow serwisowych
        public static List<string> glstOperationSystem; //lista systemow operacyjnych na ktore pozwala aplikacja
        //
        public void SetParamPatchAplication(string strAppPatch)
        {
            gstrAppPatch = strAppPatch;
            gstrAppPatchBitmap = strAppPatch + @"\Bitmap"; //ustawienie sciezki programu + obrazow programowych
        }
        //
        public void SetParamPatchAplicationFileLocal(string strAppPatch)
        {
            gstrAppPatchFileLocal = strAppPatch;
        }
        //
        public void SetParamPatchFileCoonect(string strAppPatch)
        {
            gstrAppFileConnect = strAppPatch;
        }
        //
        public void SetParamUserSign(int intUserSign, string strUserName)
        {
            gintUserSign = intUserSign;
            gstrUserName = strUserName;
        }
        //
        public void SetParamStartApp(int intTimeCheckExistsDocSec, string strHideCplLine, string strLogScan, int intLogoutTimeNotUseDef, int intCplExistsTimeNotUse, int intCplExistsTimeNotUseBig, string strDelBitmapGen, string strClearCplWhenMove, int intTimeWaitNextCharScanMilSec, int intTimeNotUseExtraStartScan, string strAlwaysFirstSmallCpl, int intTimerConfirmChange, string strAkceptDocNotCpl, string strTemplPrint, string strShiftToNewComp, string strClearCplWhenStart, int intWaitPrint, string strOnCplPackBox,string strItemComplet, string strSerchDocScan)
        {
            gintTimeCheckExistsDocSec = intTimeCheckExistsDocSec;
            gstrHideCplLine = strHideCplLine;
            gstrLogScan = strLogScan;
            gintLogoutTimeNotUseDef = intLogoutTimeNotUseDef;
            gintCplExistsTimeNotUse = intCplExistsTimeNotUse;
            gintCplExistsTimeNotUseBig = intCplExistsTimeNotUseBig;
            gstrDelBitmapGen = strDelBitmapGen;
            gstrClearCplWhenMove = strClearCplWhenMove;
            gintTimeWaitNextCharScanMilSec = intTimeWaitNextCharScanMilSec;
            gintTimeNotUseExtraStartScan = intTimeNotUseExtraStartScan;
            gstrAlwaysFirstSmallCpl = strAlwaysFirstSmallCpl;
            gintTimerConfirmChange = intTimerConfirmChange;
            gstrAkceptDocNotCpl = strAkceptDocNotCpl;
            gstrTemplPrint = strTemplPrint;
            gstrShiftToNewComp = strShiftToNewComp;
            gstrClearCplWhenStart = strClearCplWhenStart;
            gintWaitPrint = intWaitPrint;
            gstrOnCplPackBox = strOnCplPackBox;
            gstrItemComplet = strItemComplet;
            gstrSerchDocScan =  strSerchDocScan ;
        }
        //
        public void SetStatusConnectDB(bool blnCoonnectDB)
        {
            gblnCoonnectDB = blnCoonnectDB;
        }
        //
        public void SetServiceBarCode(ref List<string[]> lstServiceBarCode)
        {
            glstServiceBarCode = lstServiceBarCode;
        }
        //
        public void SetRightsChangeCode(ref List<int> lstRightsChangeCode)
        {
            glstRightsChangeCode = lstRightsChangeCode;
        }
        //
        public void SetApplicationOperationSystem(ref List<string> lstOperationSystem)
        {
            glstOperationSystem = lstOperationSystem;
        }
        //
    }
}
