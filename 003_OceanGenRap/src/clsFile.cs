/*
 * Wraps file and folder work on the COM Scripting.FileSystemObject and System.IO: it checks
 * whether files exist, reads a file as lines, as whole text or as Base64, lists a folder together
 * with each file's content, and copies, deletes, creates folders and appends text. Overloads that
 * take a folder and a name join the two through CheckShleshPath. Each method other than the
 * constructor keeps its file work in a try block that logs the exception message plus the class
 * name through the shared clsErr and does not rethrow. Methods that take a list by ref add to the
 * caller's list and never clear it.
 */
using System;
using System.Collections.Generic;
using Scripting;
using System.IO;

namespace OceanGenRap
{
    class clsFile
    {
        private const string CLASE_NAME = "clsFile";
        /// <summary>
        /// This field is static, so every clsFile shares one logger. Each constructor replaces it,
        /// and the catch blocks need at least one instance to have been built first.
        /// </summary>
        private static clsErr cErr;

        public clsFile()
        {
            cErr = new clsErr();
        }

        /// <summary>
        /// Metoda sprawdza czy plik istnieje
        /// </summary>
        /// <param name="strPathName">Sciezka istnienjacego lub nowego pliku</param>
        /// <param name="strFileName">Nazwa istnienjacego lub nowego pliku</param>
        public bool FileExist(string strPathName, string strFileName)
        {
            bool blnResult = false;

            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();

            // With path C:\Data and name a.txt this checks C:\Data\a.txt. The result is true only
            // when the file exists, and an error from the COM call is logged and reported as
            // false, the same as a missing file.
            string strFile = CheckShleshPath(strPathName) + strFileName;
            try
            {
                if (fso.FileExists(strFile) == true)
                {
                    blnResult = true;
                }                
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }
            return blnResult;
        }

        /// <summary>
        /// Makes the same check as FileExist, but on a path the caller has already joined, so no
        /// backslash handling is done.
        /// </summary>
        public bool FileExistWithPatch(string strFullFileName)
        {
            bool blnResult = false;
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            try
            {
                if (fso.FileExists(strFullFileName) == true)
                {
                    blnResult = true;
                }                
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }
            return blnResult;
        }

        /// <summary>
        /// Metoda sprawdza sciezke czy ma na koncu sratru\
        /// </summary>
        public string CheckShleshPath(string strPathName)
        {
            string strpath = strPathName;
            try
            {
                // C:\Data becomes C:\Data\, and C:\Data\ is returned as it is. An empty string
                // makes Substring(-1, 1) throw, and null throws on Length. Both are caught and
                // logged, and the input is returned unchanged, so callers then build a path from
                // the bare file name.
                if (strPathName.Substring(strPathName.Length - 1, 1) != "\\")
                {
                    strpath = strPathName + "\\";
                }                
            }
            catch (Exception Err)
            {
                strpath = strPathName;
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
            }   
            return strpath;
        }

        /// <summary>
        /// Metoda pobiera plik linijka po linijce i zapisuje do tablicy
        /// </summary>
        /// <param name="strPathName">Ścizka do pliku</param>
        /// <param name="strFileName">NAzwa pliku</param>
        public bool CreateFileLineArray(string strPathName, string strFileName, ref List<string> lstFileLine)
        {
            bool blnResult = false;
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            try
            {
                Scripting.TextStream ts;
                string strFile = CheckShleshPath(strPathName) + strFileName;
                
                string strLienTemp = "";
                // A missing file returns false and leaves the list untouched. Otherwise each line,
                // without its terminator, is added after whatever the caller's list already holds.
                // TristateFalse opens the file as ASCII rather than Unicode.
                if (FileExist(strPathName, strFileName) == true)
                {
                    ts = fso.OpenTextFile(strFile, Scripting.IOMode.ForReading, false, Scripting.Tristate.TristateFalse);
                    while (!ts.AtEndOfStream)
                    {
                        strLienTemp = ts.ReadLine();
                        lstFileLine.Add(strLienTemp);
                    }
                    ts.Close();
                    blnResult = true;
                }
                else
                {
                    blnResult = false;
                }
            }
            catch (Exception Err)
            {
                // If reading fails partway, the lines already added stay in the list while the
                // method returns false.
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }  
            return blnResult;
        }

        public bool CreateFileLineArray(string strFullFileName, ref List<string> lstFileLine)
        {
            bool blnResult = false;
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            try
            {
                Scripting.TextStream ts;               

                string strLienTemp = "";
                // Works like the path-and-name overload, but the full path is used as given and is
                // checked with FileExistWithPatch.
                if (FileExistWithPatch(strFullFileName) == true)
                {
                    ts = fso.OpenTextFile(strFullFileName, Scripting.IOMode.ForReading, false, Scripting.Tristate.TristateFalse);
                    while (!ts.AtEndOfStream)
                    {
                        strLienTemp = ts.ReadLine();
                        lstFileLine.Add(strLienTemp);
                    }
                    ts.Close();
                    blnResult = true;
                }
                else
                {
                    blnResult = false;
                }
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }
            return blnResult;
        }


        /// <summary>
        /// Metoda pobiera dane innego pliku tekstowego
        /// </summary>
        /// <param name="strPathName">Sciezka</param>
        /// <param name="strFileName">Plik</param>
        /// <param name="srFileDataText">Raport pobierany</param>
        public bool GetFileDataText(string strPathName, string strFileName, ref string srFileDataText)
        {
            bool blnResult = false;
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            try
            {
                Scripting.TextStream ts;
                string strFile = CheckShleshPath(strPathName) + strFileName;
                // srFileDataText is assigned only after a successful read, so for a missing file
                // or an error the caller's value is kept and false is returned.
                if (FileExist(strPathName, strFileName) == true)
                {
                    // TristateUseDefault opens the file in the system default format, unlike the
                    // ASCII mode used by the line readers, and ReadAll returns the whole content
                    // including line breaks.
                    ts = fso.OpenTextFile(strFile, Scripting.IOMode.ForReading, false, Scripting.Tristate.TristateUseDefault);
                    srFileDataText = ts.ReadAll();                   
                    ts.Close();
                    blnResult = true;
                }
                else
                {
                    blnResult = false;
                }
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }  

            return blnResult;
        }


        /// <summary>
        /// Metoda kopiuje plik do folderu docelowego
        /// </summary>
        /// <param name="strPathFileSorce">Sciezka odkarej</param>
        /// <param name="strPathFileDest">Sciezka do ktorej</param>
        /// <param name="strFileName">Nazwa pliku</param>
        /// <param name="blnOverWriteFile">Jesli true to zastapi istineijacy plik w folderze docelowym</param>
        public bool CopyFileToArch(string strPathFileSorce, string strPathFileDest, string strFileName, bool blnOverWriteFile)
        {
            // Starts as true and is cleared when the source file is missing, when the destination
            // folder is missing, or when the copy throws.
            bool blnResult = true;
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            string strFileSorce = CheckShleshPath(strPathFileSorce) + strFileName;
            string strFileDest = CheckShleshPath(strPathFileDest) + strFileName;
            try
            {
                if (fso.FileExists(strFileSorce) == true)
                {
                    // The folder test uses strPathFileDest as given, while the copy target uses
                    // the form joined with a backslash.
                    if (fso.FolderExists(strPathFileDest) == true)
                    {
                        // When blnOverWriteFile is false and a file of that name is already in the
                        // destination, CopyFile throws, and the catch turns this into false.
                        fso.CopyFile(strFileSorce, strFileDest, blnOverWriteFile);
                    }
                    else
                    {
                        blnResult = false;
                    }
                }
                else
                {
                    blnResult = false;
                }
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }  
            return blnResult;
        }
        /// <summary>
        /// Metoda usuwa plik
        /// </summary>
        public bool DeleteFile(string strPathName, string strFileName)
        {
            string strFile = "";
            // Starts as true and is cleared only by an exception, so a file that does not exist
            // still counts as deleted.
            bool blnResult = true;
            try
            {
                Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
                strFile = CheckShleshPath(strPathName) + strFileName;
                if (fso.FileExists(strFile) == true)
                {
                    // The false argument leaves read-only files alone: for such a file the call
                    // throws, and the method returns false and logs the full path.
                    fso.DeleteFile(strFile, false);
                }  
            }
            catch (Exception Err)
            {
                blnResult = false;
                cErr.SaveErrLog(Err.Message + ":" + strFile + ":DeleteFile:" + CLASE_NAME);
            }
            return blnResult;
        }

        /// <summary>
        /// GetContent
        /// </summary>
        public string GetContent(string strFileName)
        {   
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            // Returns the file's bytes as Base64, or an empty string for a missing file or any
            // error. An empty file also gives an empty string, so the result cannot tell an empty
            // file from a failure.
            string strResult = "";
            try
            {                
                if (!(fso.FileExists(strFileName)))//sprawdzam czy plik o podanej w zmiennej nazwie istnieje
                {
                    strResult = "";
                }
                else
                {
                    DirectoryInfo folderInfo_ = new DirectoryInfo(strFileName);
                    //otwieram plik i odczytuje go do pamięci zamieniam na znakowy i przesyłam 
                    FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    byte[] PlikTablica = new byte[fs.Length];
                    fs.Read(PlikTablica, 0, (int)fs.Length);
                    // Every 3 bytes become 4 Base64 characters, so a 3-byte file gives a
                    // 4-character string and a 4-byte file gives 8 characters with padding.
                    strResult = Convert.ToBase64String(PlikTablica);//base64
                    fs.Close();
                }
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":GetContent:" + CLASE_NAME);
                strResult = "";
            }
            
            return strResult;
        }

        /// <summary>
        /// Metoda sprawdza istnienie folderu
        /// </summary>
        public bool FolderExists(string strPatchFolder)
        {
            // True only when the folder exists; a missing folder and an error both give false.
            bool blnResult = true;
            try
            {
                Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
                if (!(fso.FolderExists(strPatchFolder)))
                {
                    blnResult = false;                                      
                }
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }
            return blnResult;
        }
        /// <summary>
        /// Metoda sprawdza czy jest katanlog jesli nie ma to zakłada go na robocotm
        /// </summary>
        /// <param name="strPatchFolder">Ściezka do katalogu</param>
        public bool CreateFolder(string strPatchFolder)
        {
            // The result tells whether the folder was already there, not whether creating it
            // worked. It is true when the folder existed, false after creating it and false on an
            // error, so false does not mean failure.
            bool blnResult = true;
            try
            {
                Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
                if (!(fso.FolderExists(strPatchFolder)))
                {
                    // FileSystemObject.CreateFolder creates only the last folder in the path. A
                    // missing parent makes it throw, which ends in false.
                    fso.CreateFolder(strPatchFolder);                  
                    blnResult = false;
                }
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }
            return blnResult;
        }

        /// <summary>
        /// Metoda pobiera nazwy plików z katalogu
        /// </summary>
        public bool GetFileNameListFilter(string strPath, string strAmplification, ref List<string[]> lstFileName)
        {
            bool blnResult = true;
            string strAmplificationConvert;
            DirectoryInfo di;
            FileInfo[] fiArray;
            FileInfo fi;
            string[] strArrayFilesName;
            FileStream fs;
            byte[] PlikTablica;

            // dif and all both list every file. Any other value is taken as an extension, so bmp
            // gives the pattern *.bmp.
            if ((strAmplification == "dif") || (strAmplification == "all"))
            {
                strAmplificationConvert = "*";
            }
            else
            {
                strAmplificationConvert = "*." + strAmplification;
            }
                       
            try
            {                
                di = new DirectoryInfo(strPath);
                // With a three-letter extension pattern, GetFiles also matches longer extensions
                // that begin with it, such as .bmpx.
                fiArray = di.GetFiles(strAmplificationConvert);
                foreach (FileInfo fi1 in fiArray)
                {
                    // Each entry holds the name, the creation time as text in the current culture,
                    // the size in bytes as text, and the Base64 of the whole file.
                    strArrayFilesName = new string[4];                    
                    strArrayFilesName[0] = fi1.Name;//file name
                    strArrayFilesName[1] = fi1.CreationTime.ToString();//date creation
                    strArrayFilesName[2] = fi1.Length.ToString();//Size 
                    // Every matched file is read in full before the dif filter runs, so csv files
                    // are read even though they are then dropped.
                    fs = new FileStream(fi1.FullName.ToString(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    PlikTablica = new byte[fs.Length];
                    fs.Read(PlikTablica, 0, (int)fs.Length);                    
                    strArrayFilesName[3] = Convert.ToBase64String(PlikTablica);//base64
                    fs.Close();
                    if (strAmplification == "dif")
                    {//nie wysyłam plików csv
                        // The comparison is case-sensitive, so a file ending in .CSV is still
                        // added in dif mode.
                        if (fi1.Extension != ".csv")
                        {
                            lstFileName.Add(strArrayFilesName);
                        }
                    }
                    else
                    {
                        lstFileName.Add(strArrayFilesName);
                    }                    
                }
            }
            catch (Exception Err)
            {
                // An error on any file ends the loop. Entries added before it stay in the list and
                // the method returns false.
                cErr.SaveErrLog(Err.Message + ":" + CLASE_NAME);
                blnResult = false;
            }

            return blnResult;
        }

        public void DeleteFileAllFolder(string strPathBarCodeBitmap)
        {
            List<string[]> lstNameFilesBmp = new List<string[]>();
            try
            {
                // Lists only .bmp files, which also reads each one into Base64, then deletes them
                // one at a time by name. The results of DeleteFile are ignored and nothing is
                // returned, so a failed deletion shows only in the log.
                if (GetFileNameListFilter(strPathBarCodeBitmap, "bmp", ref lstNameFilesBmp) == true)
                {
                    if(lstNameFilesBmp.Count > 0)
                    {
                        for (int intI = 0; intI < lstNameFilesBmp.Count; intI++)
                        {
                            string strNameFile = lstNameFilesBmp[intI][0];
                            DeleteFile(strPathBarCodeBitmap, strNameFile);                     
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":DeleteFileAllFolder:" + CLASE_NAME);
            }
        }

        public bool SaveDataToFile(string strPathName, string strRaportNameOceanTmp, string strFileTextOceanNew)
        {
            // Starts as true and turns false only when opening or writing throws.
            bool blnResult = true;
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
            try
            {
                Scripting.TextStream ts;               
                string strFile = CheckShleshPath(strPathName) + strRaportNameOceanTmp;
                // ForAppending with create set to true adds the text to the end of the file and
                // creates the file if it is missing. Write adds no line break, so successive calls
                // run together unless the text carries its own newlines.
                ts = fso.OpenTextFile(strFile, Scripting.IOMode.ForAppending, true, Scripting.Tristate.TristateFalse);
                ts.Write(strFileTextOceanNew);
                ts.Close();
            }
            catch (Exception Err)
            {
                cErr.SaveErrLog(Err.Message + ":SaveDataToFile:" + CLASE_NAME);
                blnResult = false;
            }
            return blnResult;
        }
    }
}
