/*
 * Wraps file and folder operations, mostly through the Scripting FileSystemObject, with some
 * System.IO for reading bytes and listing folders. Most methods catch every exception, log it
 * through clsError, and return false, "" or an unchanged input, so callers must check return
 * values. Paths are built by CheckShleshPath, which makes sure a folder path ends in a backslash
 * before a file name is appended. Listing methods append to caller-supplied lists rather than
 * clearing them. Some readers return file contents as Base64 text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace CompleteItemOut
{
    class clsFile
    {
        private const string CLASE_NAME = "clsFile";
        /// <summary>
        /// Static, and reassigned by every constructor. All instances therefore share one logger,
        /// and static use before any instance exists would find it null.
        /// </summary>
        private static clsError cErr;

        public clsFile()
        {
            cErr = new clsError();

        }

        /// <summary>
        /// Checks a file built from a folder and a name. Errors are logged and treated as "does not
        /// exist".
        /// </summary>
        public bool FileExist(string strPathName, string strFileName)
        {
            bool blnRet = false;
            Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();

            string strFile = CheckShleshPath(strPathName) + strFileName;
            try
            {
                if (oFileSystemWrite.FileExists(strFile))
                {
                    blnRet = true;
                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        public bool FileExistWithPatch(string strFullFileName)
        {
            bool blnRet = false;
            Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();

            try
            {
                if (oFileSystemWrite.FileExists(strFullFileName))
                {
                    blnRet = true;
                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Appends "\" when the path does not already end with one. For example, "C:\\Data" becomes
        /// "C:\\Data\\", while "C:\\Data\\" is unchanged.
        /// </summary>
        public string CheckShleshPath(string strPathName)
        {
            string strPathRet = strPathName;

            try
            {
                // An empty string makes Substring throw. The catch then returns the input
                // unchanged and logs the error, so "" stays "".
                if (strPathName.Substring(strPathName.Length - 1, 1) != "\\")
                {
                    strPathRet = strPathName + "\\";
                }
            }
            catch (Exception ep)
            {
                strPathRet = strPathName;
                cErr.SaveErrLog(ep.Message + ":clsFile");
            }

            return strPathRet;
        }

        /// <summary>
        /// Appends every line of the file to lstFileLine, keeping any existing entries. It returns
        /// false without touching the list when the file is missing.
        /// </summary>
        public bool CreateFileLineArray(string strPathName, string strFileName, ref List<string> lstFileLine)
        {
            bool blnRet = false;
            Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();

            try
            {
                Scripting.TextStream cFileTextStream;
                string strFile = CheckShleshPath(strPathName) + strFileName;
                string strTab = "";
                if (FileExist(strPathName, strFileName))
                {
                    cFileTextStream = oFileSystemWrite.OpenTextFile(strFile, Scripting.IOMode.ForReading);
                    while (!cFileTextStream.AtEndOfStream)
                    {
                        strTab = cFileTextStream.ReadLine();
                        lstFileLine.Add(strTab);
                    }

                    cFileTextStream.Close();

                    blnRet = true;
                }
                else
                {
                    blnRet = false;
                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Copies a file of the same name from one folder to another. It returns false when the
        /// source file or the destination folder is missing. With blnOverWriteFile false, an
        /// existing target makes CopyFile throw, which is logged and returns false.
        /// </summary>
        public bool CopyFileToArch(string strPathFileSorce, string strPathFileDest, string strFileName, bool blnOverWriteFile)
        {
            bool blnRet = true;
            Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();
            string strPathSorce = CheckShleshPath(strPathFileSorce) + strFileName;
            string strPathDest = CheckShleshPath(strPathFileDest) + strFileName;

            try
            {
                if (oFileSystemWrite.FileExists(strPathSorce))
                {
                    // Tests the destination folder as given, not the backslash-terminated form
                    // used to build strPathDest.
                    if (oFileSystemWrite.FolderExists(strPathFileDest))
                    {
                        oFileSystemWrite.CopyFile(strPathSorce, strPathDest, blnOverWriteFile);
                    }
                    else
                    {
                        blnRet = false;
                    }

                }
                else
                {
                    blnRet = false;
                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Returns true when the file was deleted and also when it did not exist. Only an
        /// exception, such as a locked or read-only file, gives false.
        /// </summary>
        public bool DeleteFile(string strPathName, string strFileName)
        {
            string strPathNameDelete = "";
            bool blnRet = true;
            try
            {

                Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();
                strPathNameDelete = CheckShleshPath(strPathName) + strFileName;

                if (oFileSystemWrite.FileExists(strPathNameDelete))
                {
                    oFileSystemWrite.DeleteFile(strPathNameDelete, false);
                }
            }
            catch (Exception ep)
            {
                blnRet = false;
                cErr.SaveErrLog(ep.Message + ":" + strPathNameDelete + ":DeleteFile:clsFile");
            }

            return blnRet;
        }
        /// <summary>
        /// Returns the whole file as Base64, or "" when the file is missing or cannot be read. The
        /// FileShare.ReadWrite mode lets it read files that other processes hold open for writing.
        /// </summary>
        public string GetContent(string strFileName)
        {
            Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();
            string strListFileContent = "";

            try
            {
                if (oFileSystemWrite.FileExists(strFileName))
                {
                    DirectoryInfo objCurrentDirectory = new DirectoryInfo(strFileName);
                    FileStream objFileStream = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    // The buffer is sized to the whole file and filled in one Read call, so the
                    // file's length must fit in an int.
                    byte[] byteBytes = new byte[objFileStream.Length];
                    objFileStream.Read(byteBytes, 0, (int)objFileStream.Length);
                    strListFileContent = Convert.ToBase64String(byteBytes);

                    objFileStream.Close();
                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":GetContent:clsFile");
                strListFileContent = "";
            }

            return strListFileContent;
        }

        /// <summary>
        /// Returns false both when the folder is absent and when the check itself throws.
        /// </summary>
        public bool FolderExists(string strPatchFolder)
        {
            bool blnRet = true;

            try
            {
                Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();
                if (!(oFileSystemWrite.FolderExists(strPatchFolder)))
                {
                    blnRet = false;
                }

            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Returns true when the folder already exists or was created. A failure during creation is
        /// logged and gives false.
        /// </summary>
        public bool CreateFolder(string strPatchFolder)
        {
            bool blnRet = true;

            try
            {
                Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();
                if (!(oFileSystemWrite.FolderExists(strPatchFolder)))
                {
                    oFileSystemWrite.CreateFolder(strPatchFolder);
                    blnRet = true;
                }

            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Overwrites strFileName in the executable's folder with one line per list entry. It then
        /// writes the same lines to the folder in clsPublicVariables.gstrAppFileConnect when that
        /// gives a different path.
        /// </summary>
        public bool SavaParamApp(string strFileName, ref List<string> lstListParam)
        {
            bool blnRet = true;
            string strPathFile = Application.ExecutablePath;
            string strCategoryName = Application.StartupPath;
            string strPathFileReg = "";

            try
            {
                int intIndex;
                intIndex = strPathFile.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                strPathFile = strPathFile.Substring(0, intIndex) + "\\" + strFileName;
                // The comparison with the local path is plain string equality, so the same folder
                // spelled differently, for example in another letter case, is written twice.
                strPathFileReg = clsPublicVariables.gstrAppFileConnect + "\\" + strFileName;

                Scripting.FileSystemObject cFileSystem = new Scripting.FileSystemObject();
                Scripting.TextStream cFileTxt = cFileSystem.OpenTextFile(strPathFile, Scripting.IOMode.ForWriting, true);
                for (int i = 0; i < lstListParam.Count; i++)
                {
                    cFileTxt.WriteLine(lstListParam[i]);
                }

                cFileTxt.Close();

                // Skips the second write when both paths are identical, which avoids rewriting the
                // same file.
                if (strPathFileReg != strPathFile)
                {
                    cFileTxt = cFileSystem.OpenTextFile(strPathFileReg, Scripting.IOMode.ForWriting, true);
                    for (int i = 0; i < lstListParam.Count; i++)
                    {
                        cFileTxt.WriteLine(lstListParam[i]);
                    }
                    cFileTxt.Close();
                }

            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Appends one array per matching file to the caller's list. An exception partway through
        /// stops the listing, leaves earlier entries in place, and returns false.
        /// </summary>
        public bool GetFileNameListFilter(string strPath, string strAmplification, ref List<string[]> lstFileName)
        {
            bool blnRet = true;
            string strFilterType = "";
            // "dif" and "all" both list every file; any other value is used as an extension. For
            // example, "bmp" becomes "*.bmp".
            if (strAmplification == "dif" || strAmplification == "all")
            {

                strFilterType = "*";
            }
            else
            {
                strFilterType = "*." + strAmplification;
            }

            try
            {
                DirectoryInfo objCurrentDirectory = new DirectoryInfo(strPath);
                FileInfo[] objCurrentDirectoryFiles = objCurrentDirectory.GetFiles(strFilterType);
                foreach (FileInfo objCurrentFile in objCurrentDirectoryFiles)
                {

                    // Slots: 0 name, 1 creation time as text, 2 size in bytes, 3 full contents as
                    // Base64. Every listed file is read completely.
                    string[] strFileNameData = new string[4];
                    strFileNameData[0] = objCurrentFile.Name;
                    strFileNameData[1] = objCurrentFile.CreationTime.ToString();
                    strFileNameData[2] = objCurrentFile.Length.ToString();

                    FileStream objFileStream = new FileStream(objCurrentFile.FullName.ToString(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    byte[] byteBytes = new byte[objFileStream.Length];
                    objFileStream.Read(byteBytes, 0, (int)objFileStream.Length);
                    strFileNameData[3] = Convert.ToBase64String(byteBytes);
                    objFileStream.Close();

                    // With "dif", files whose extension is exactly ".csv" are left out. The
                    // comparison is case-sensitive, so ".CSV" files are still added.
                    if (strAmplification == "dif")
                    {
                        if (objCurrentFile.Extension != ".csv")
                        {
                            lstFileName.Add(strFileNameData);
                        }
                    }
                    else
                    {
                        lstFileName.Add(strFileNameData);
                    }
                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Uses the same filter rules as GetFileNameListFilter but collects only file names, reads
        /// no contents, and applies no ".csv" exclusion for "dif".
        /// </summary>
        public bool GetFileNameListFilterSimple(string strPath, string strAmplification, ref List<string> lstFileName)
        {
            bool blnRet = true;
            string strFilterType = "";
            if (strAmplification == "dif" || strAmplification == "all")
            {

                strFilterType = "*";
            }
            else
            {
                strFilterType = "*." + strAmplification;
            }

            try
            {
                DirectoryInfo objCurrentDirectory = new DirectoryInfo(strPath);
                FileInfo[] objCurrentDirectoryFiles = objCurrentDirectory.GetFiles(strFilterType);
                foreach (FileInfo objCurrentFile in objCurrentDirectoryFiles)
                {

                    lstFileName.Add(objCurrentFile.Name);

                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":GetFileNameListFilterSimple:clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Deletes every .bmp file in the folder by listing them, then calling DeleteFile for each.
        /// Files that fail to delete are logged inside DeleteFile, and the loop continues.
        /// </summary>
        public void DeleteFileAllFolder(string strPathBarCodeBitmap)
        {
            List<string[]> lstFileName = new List<string[]>();

            try
            {
                if (GetFileNameListFilter(strPathBarCodeBitmap, "bmp", ref lstFileName))
                {
                    if (lstFileName.Count > 0)
                    {
                        for (int i = 0; i < lstFileName.Count; i++)
                        {
                            string strFileName = lstFileName[i][0];
                            DeleteFile(strPathBarCodeBitmap, strFileName);
                        }
                    }

                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":DeleteFileAllFolder:clsFile");
            }
        }

        /// <summary>
        /// Reads the whole file into srFileDataText and returns true. When the file is missing it
        /// returns false and leaves the ref argument as it was.
        /// </summary>
        public bool GetFileDataText(string strPathName, string strFileName, ref string srFileDataText)
        {
            bool blnRet = false;
            Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();

            try
            {
                Scripting.TextStream cFileTextStream;
                string strFile = CheckShleshPath(strPathName) + strFileName;
                
                if (FileExist(strPathName, strFileName))
                {
                    cFileTextStream = oFileSystemWrite.OpenTextFile(strFile, Scripting.IOMode.ForReading, false, Scripting.Tristate.TristateMixed);
                    srFileDataText = cFileTextStream.ReadAll();
                    cFileTextStream.Close();
                    blnRet = true;
                }
                else
                {
                    blnRet = false;
                }
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Appends the text to the file, creating the file if needed. No line break is added, so
        /// consecutive calls run together.
        /// </summary>
        public bool SaveDataToFile(string strPathName, string strRaportNameOceanTmp, string strFileTextOceanNew)
        {
            bool blnRet = true;
            Scripting.FileSystemObject oFileSystemWrite = new Scripting.FileSystemObject();

            try
            {
                Scripting.TextStream cFileTextStream;
                string strFile = CheckShleshPath(strPathName) + strRaportNameOceanTmp;
                cFileTextStream = oFileSystemWrite.OpenTextFile(strFile, Scripting.IOMode.ForAppending, true);
                cFileTextStream.Write(strFileTextOceanNew);
                cFileTextStream.Close();
            }
            catch (Exception ep)
            {
                cErr.SaveErrLog(ep.Message + ":SaveDataToFile:clsFile");
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Returns the folder part of a full path, for example "C:\\A\\b.txt" gives "C:\\A". An
        /// exception from Path.GetDirectoryName is logged and gives "".
        /// </summary>
        public string GetDirectoryFormFullPath(string strFullPath)
        {
            string strRet = "";
            try
            {
                strRet = Path.GetDirectoryName(strFullPath);
                
            }
            catch (Exception ep)
            {
                strRet = "";
                cErr.SaveErrLog(ep.Message + ":GetDirectoryFormFullPath:clsFile");
            }

            return strRet;
        }
    }
}
