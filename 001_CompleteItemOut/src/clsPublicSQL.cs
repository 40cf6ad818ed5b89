/*
 * Converts strings, numbers, dates and booleans into the text forms the rest of the program writes
 * into SQL statements or shows on screen. It quotes string literals, maps Y/N flags, builds
 * yyyy-MM-dd and dd/MM/yy dates, and pads and groups prices, quantities and weights. It also
 * splits file paths and barcode segments and counts date differences by interval. Most numeric
 * formatters first check the input with IsNumeric, round it, and then fix the decimal part by
 * searching for a comma in double.ToString() output. ConvertPriceSpace then puts a space between
 * each group of three integer digits. Date helpers validate with IsDate, which writes parse
 * failures to the error log through the shared cErr instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Globalization;


namespace CompleteItemOut
{
    /// <summary>
    /// Apart from the error logger this class holds no per-instance state, so any instance gives
    /// the same results; GetQuarter and Round are static helpers for DateDiff.
    /// </summary>
    class clsPublicSQL
    {
        const string CLASS_NAME = "clsPublicSQL";
        //
        private clsError cErr;

        public clsPublicSQL()
        {
            // The logger is created here so that IsDate, TDateTime, GetFileNameFromFullPath and
            // TimeFromFullDateTime can record the exceptions they catch instead of throwing them.
            cErr = new clsError();
        }

        // -------------------------------------------------------
        // zamiana stringa na string SQL - dlla NCHAR i NVARCHAR
        // -------------------------------------------------------
        public string TString(string strString)
        {
            string strRetrunString = "";
            //            
            if (strString != "")
            {
                // Whitespace-only input is treated like empty input and becomes the unquoted SQL
                // keyword NULL, not a quoted blank string.
                if (strString.Trim() != "")
                {
                    // Each single quote is doubled so that it stays inside the literal, e.g.
                    // O'Neil becomes N'O''Neil', with the N prefix marking a Unicode literal.
                    strString = strString.Replace("'", "''");
                    strRetrunString = "N'" + strString + "'";
                }
                else { strRetrunString = "NULL"; }
            }
            else { strRetrunString = "NULL"; }
            //
            return strRetrunString;
        }
        // -------------------------------------------------------
        // preferencja dla NULL
        // -------------------------------------------------------
        public string NZ(string strString, string strRetValue)
        {
            string strRetrunString = "";
            //            
            if (strString != "")
            {
                // Only an exactly empty string is replaced; a whitespace-only string is returned
                // unchanged, unlike TString, which maps it to NULL.
                strRetrunString = strString;
            }
            else { strRetrunString = strRetValue; }
            //
            return strRetrunString;
        }

        // -------------------------------------------------------
        // zamiana stringa na string SQL - dla CHAR i VARCHAR
        // -------------------------------------------------------
        public string TStringNoPL(string strString)
        {
            string strRetrunString = "";
            //            
            if (strString != "")
            {
                if (strString.Trim() != "")
                {
                    strString = strString.Replace("'", "''");
                    // Same quoting rule as TString but without the N prefix, so "ab'c" gives
                    // 'ab''c' and blank input gives NULL.
                    strRetrunString = "'" + strString + "'";
                }
                else { strRetrunString = "NULL"; }
            }
            else { strRetrunString = "NULL"; }
            //
            return strRetrunString;
        }
        // --------------------------------------------------------------------
        // zamiana typu czy jest aktnwy czy nie, string na true lub false ("N"-false ; "Y"-true)
        // --------------------------------------------------------------------
        public bool TBool(string strChar)
        {
            bool blnRetrunBool = false;
            //
            if (strChar != "")
            {
                // Only the exact uppercase "Y" gives true; "y", "N", an empty string or any other
                // text all give false.
                if (strChar == "Y")
                {
                    blnRetrunBool = true;
                }
                else { blnRetrunBool = false; }
            }
            else { blnRetrunBool = false; }
            //
            return blnRetrunBool;
        }

        // --------------------------------------------------------------------
        // zamiana typu czy jest aktnwy czy nie, string na true lub false ("N"-false ; "Y"-true)
        // --------------------------------------------------------------------
        public string TBoolToString(bool blnCheck)
        {
            string strRetVal = "N";
            //
            if (blnCheck == true)
            {
                // The reverse of TBool: true maps to "Y" and false stays "N".
                strRetVal = "Y";
            }
            //
            return strRetVal;
        }
        // --------------------------------------------------------------------
        // zamiana daty na format akceptowany przez SAP
        // ---------------------------------------------------------------------
        public string FormatSAPDate(string strDateTime)
        {
            string strRetVal;
            int intYear, intMonth, intDay;
            DateTime dtDateTime;
            //
            dtDateTime = Convert.ToDateTime(strDateTime);
            intYear = dtDateTime.Year;
            intMonth = dtDateTime.Month;
            intDay = dtDateTime.Day;
            // Keeping the last two digits and reparsing drops any leading zero (a year ending in
            // 05 gives the int 5), so the padding below restores it; day 7 and month 3 of that
            // year give "07/03/05".
            intYear = Convert.ToInt32(Right(intYear.ToString(), 2));
            //
            strRetVal = Right("0" + intDay.ToString(), 2) + "/" + Right("0" + intMonth.ToString(), 2) + "/" + Right("0" + intYear.ToString(), 2);
            //
            return strRetVal;
        }
        // ---------------------------------------------------------------------
        // zamiana bool na 1 lub 0
        // ---------------------------------------------------------------------
        public int TBoolToInt(bool blnVal)
        {
            int intReturn = 0;
            if (blnVal == true)
            {
                intReturn = 1;
            }
            //
            return intReturn;
        }
        //
        // --------------------------------------------------------------------
        // komilacja dat do formatu SQL SERVER, usuniecie skladnika czasowego
        // ---------------------------------------------------------------------
        public DateTime SimpleData(DateTime dtData)
        {
            // The string is built from the year, month and day parts and parsed back, so the
            // returned DateTime has a zero time part; Convert.ToDateTime reads the string with the
            // current culture.
            string strYear = dtData.Year.ToString();
            string strMonth = dtData.Month.ToString();
            string strDay = dtData.Day.ToString();
            //
            string strTempData = strYear + "-" + Right("0" + strMonth, 2) + "-" + Right("0" + strDay, 2);
            //
            return Convert.ToDateTime(strTempData);
        }
        // ---
        // --------------------------------------------------------------------
        // komilacja dat do formatu SQL SERVER, usuniecie skladnika czasowego
        // ---------------------------------------------------------------------
        public string SimpleDataStr(DateTime dtData)
        {
            // Returns the same yyyy-MM-dd text that SimpleData parses, without converting it back;
            // the month and day are zero-padded through Right but the year is not.
            string strYear = dtData.Year.ToString();
            string strMonth = dtData.Month.ToString();
            string strDay = dtData.Day.ToString();
            //
            string strTempData = strYear + "-" + Right("0" + strMonth, 2) + "-" + Right("0" + strDay, 2);
            //
            return strTempData;
        }
        // ---
        // odcinanie albo cyc od lewej albo od prawej
        //
        public string Left(string param, int length)
        {
            //we start at 0 since we want to get the characters starting from the
            //left and with the specified lenght and assign it to a variable
            string result = "";
            if (param.Length > length)
            {
                // When length is at least the string's length the whole string is returned; a
                // negative length makes Substring throw ArgumentOutOfRangeException.
                result = param.Substring(0, length);

                //return the result of the operation
            }
            else
            { result = param; }
            //
            return result;
            
        }
        //
        public string Right(string param, int length)
        {
            //start at the index based on the lenght of the sting minus
            //the specified lenght and assign it a variable
            string result = "";
            //
            if (!(param.Length < length))
            {
                // Reached only when param has at least length characters; a shorter param yields
                // an empty string, not the whole input. The padding calls Right("0" + n, 2) depend
                // on this: "07" keeps "07" and "012" gives "12".
                result = param.Substring(param.Length - length, length);
            }
            //return the result of the operation
            return result;
        }
        //
        public string Mid(string param, int startIndex, int length)
        {
            //start at the specified index in the string & get N number of
            //characters depending on the lenght and assign it to a variable
            string result = param.Substring(startIndex, length);
            //return the result of teh operation
            return result;
        }

        /// <summary>
        /// Unlike the two-argument overload's VB-style name suggests, startIndex is zero-based
        /// here, and an index past the end throws ArgumentOutOfRangeException.
        /// </summary>
        public string Mid(string param, int startIndex)
        {
            //start at the specified index and return all characters after it
            //and assign it to a variable
            string result = param.Substring(startIndex);
            //return the result of the operation
            return result;
        }
        // ----
        public bool IsDate(object inValue)
        {
            bool bValid;

            // Only FormatException is caught and logged, so a null inValue makes ToString() throw
            // NullReferenceException, which reaches the caller. An empty string returns false
            // without trying to parse.
            try
            {
                //Test for a null  
                if (inValue.ToString() != "")
                {
                    //Try parse the string to valid date  
                    DateTime result = DateTime.Parse(inValue.ToString());
                    //The date was valid  
                    bValid = true;
                }
                else { bValid = false; }
            }
            catch (FormatException e)
            {
                //Raise the exception  
                cErr.SaveErrLog(e.Message + ":clsPublicSQL");
                //The date was NOT valid  
                bValid = false;
            }
            return bValid;
        }
        //
        public bool IsNumeric(object ValueToCheck)
        {
            //NULL check  
            if (ValueToCheck == null)
                ValueToCheck = "";
            //try to parse it..if able, TryParse will return TRUE and our out variable will  
            //be set to the parsed value, in our case not required, so we simply discard it  
            double dblNumber = 0;
            //
            return double.TryParse(ValueToCheck.ToString(), System.Globalization.NumberStyles.Any, null, out dblNumber);
        }
        //
        public bool IsEmail(string inputEmail)
        {
            // The local part allows letters, digits, underscore, hyphen and dot. The domain is
            // either dotted labels or a bracketed three-number prefix. The ending is 2–4 letters
            // or 1–3 digits with an optional closing bracket; a null argument makes IsMatch throw.
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
                @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            //
            Regex re = new Regex(strRegex);
            //
            if (re.IsMatch(inputEmail))
                return (true);
            else
                return (false);
        }
        //
        // --------------------------------------------------
        // poprawa daty do formatu YYYY-MM-DD
        // ---------------------------------------------------
        public string ConvertData(string strDataTime)
        {
            string strRetVal = "";
            string strYear = "";
            string strMonth = "";
            string strDay = "";
            //
            if (IsDate(strDataTime) == true)
            {
                // Parsed again here because IsDate discards its result. Input that fails IsDate
                // returns an empty string, and "7.3.2005"-style input becomes the padded
                // yyyy-MM-dd form.
                DateTime dtDateTime = Convert.ToDateTime(strDataTime);
                strYear = dtDateTime.Year.ToString();
                strMonth = dtDateTime.Month.ToString();
                strDay = dtDateTime.Day.ToString();
                //
                strRetVal = strYear + "-" + Right("0" + strMonth, 2) + "-" + Right("0" + strDay, 2);
            }
            return strRetVal;
        }
        // --------------------------------------------------
        // poprawa wartości cen do formatu xxx,xx
        // ---------------------------------------------------
        public string ConvertPrice(string strPriceValue)
        {
            string strRetVal = "";
            double dblResult = 0.00;
            string strTempResult = "";
            string strTempResultSmall = "";
            //
            if (IsNumeric(strPriceValue) == true)
            {
                // double.ToString() uses the current culture, so the comma branch below is taken
                // only where the decimal separator is a comma. In that culture "1234,5" rounds to
                // 1234.5, prints as "1234,5" and is padded to "1234,50".
                dblResult = Math.Round(Convert.ToDouble(strPriceValue), 2);
                strTempResult = dblResult.ToString();
                //
                if (strTempResult.LastIndexOf(",") > 0)
                {
                    // Takes the digits after the last comma; LastIndexOf > 0 also rejects a comma
                    // at position 0.
                    strTempResultSmall = strTempResult.Substring(strTempResult.LastIndexOf(",") + 1, strTempResult.Length - strTempResult.LastIndexOf(",") - 1);
                    if (strTempResultSmall.Length == 1)
                    {
                        strRetVal = strTempResult + "0";
                    }
                    if (strTempResultSmall.Length == 0)
                    {
                        strRetVal = strTempResult + "00";
                    }
                    if (strTempResultSmall.Length == 2)
                    {
                        strRetVal = strTempResult;
                    }
                }
                else
                {
                    // A whole number such as 1234 gets ",00" here and then becomes "1 234,00"
                    // after ConvertPriceSpace.
                    strRetVal = strTempResult + ",00";
                }
            }
            else
            {
                // Non-numeric input, including an empty string, becomes zero rather than an error.
                strRetVal = "0,00";
            }
            //            
            return ConvertPriceSpace(strRetVal);
        }
        //
        // --------------------------------------------------
        // poprawa wartości cen do formatu xxx,xx
        // ---------------------------------------------------
        public string ConvertPrice(string strPriceValue, int intCountPozSep)
        {
            string strRetVal = "";
            double dblResult = 0;
            string strTempResult = "";
            string strTempResultSmall = "";
            //
            if (IsNumeric(strPriceValue) == true)
            {
                // Math.Round throws ArgumentOutOfRangeException when intCountPozSep is below 0 or
                // above 15.
                dblResult = Math.Round(Convert.ToDouble(strPriceValue), intCountPozSep);
                strTempResult = dblResult.ToString();
                //
                if (strTempResult.LastIndexOf(",") > 0)
                {
                    // When there is a fractional part it is kept as printed and not padded, so
                    // with intCountPozSep 2 the value 1.5 stays "1,5". A part longer than four
                    // digits leaves strRetVal empty.
                    strTempResultSmall = strTempResult.Substring(strTempResult.LastIndexOf(",") + 1, strTempResult.Length - strTempResult.LastIndexOf(",") - 1);
                    if (strTempResultSmall.Length == 0)
                    {
                        strRetVal = strTempResult;
                    }
                    if (strTempResultSmall.Length == 1)
                    {
                        strRetVal = strTempResult;
                    }
                    if (strTempResultSmall.Length == 2)
                    {
                        strRetVal = strTempResult;
                    }
                    if (strTempResultSmall.Length == 3 || strTempResultSmall.Length == 4)
                    {
                        strRetVal = strTempResult;
                    }
                }
                else
                {
                    // wymagana ilosc miejsc po przecinku
                    if (intCountPozSep == 0) { strRetVal = strTempResult; }
                    // Zeros are added only for 1 to 4 places. A whole number with any other count
                    // leaves strRetVal empty, and ConvertPriceSpace then returns "0,00".
                    if (intCountPozSep == 1) { strRetVal = strTempResult + ",0"; }
                    if (intCountPozSep == 2) { strRetVal = strTempResult + ",00"; }
                    if (intCountPozSep == 3) { strRetVal = strTempResult + ",000"; }
                    if (intCountPozSep == 4) { strRetVal = strTempResult + ",0000"; }
                }
            }
            else
            {
                strRetVal = "0,00";
            }
            //            
            return ConvertPriceSpace(strRetVal);
        }
        //
        // --------------------------------------------------
        // poprawa wartości cen do formatu xxx xxx xxx xxx xxx,xx
        // ---------------------------------------------------
        public string ConvertPriceSpace(string strPrice)
        {
            string strRetVal = "";
            //
            string strNewPrice = strPrice;
            //
            string[] strLineAfterSeparator = strNewPrice.Split(new char[] {','});
            //
            List<string> lstImageSepTemp = new List<string>();
            //
            List<string> lstImageSep = new List<string>();
            //
            string strTempImage = "";
            // Walks the integer part from its last character backwards and inserts a space before
            // the 4th, 7th, 10th, 13th and 16th character from the right. Longer integer parts get
            // no further separators.
            for (int intI = 0; intI < strLineAfterSeparator[0].Length; intI++)
            {
                strTempImage = strLineAfterSeparator[0].Substring(strLineAfterSeparator[0].Length - intI - 1, 1);
                //
                if (intI == 3 || intI == 6 || intI == 9 || intI == 12 || intI == 15) { lstImageSepTemp.Add(" "); }
                //
                lstImageSepTemp.Add(strTempImage);
            }
            //
            string strReturnLine = "";            
            //
            for (int intI = lstImageSepTemp.Count; intI > 0; intI--)
            {
                // The list was filled right to left, so reading it from the end restores the
                // original order, e.g. "1234567" becomes "1 234 567".
                strReturnLine = strReturnLine + lstImageSepTemp[intI - 1];
            }
            //
            if (strReturnLine == "") { strReturnLine = "0"; }
            //
            if (strLineAfterSeparator.Length > 1)
            {
                // Only the first fractional piece is kept. Input without a comma gets ",00", and
                // an empty integer part becomes "0", so an empty string yields "0,00".
                strRetVal = strReturnLine + "," + strLineAfterSeparator[1];
            }
            else { strRetVal = strReturnLine + ",00"; }
            //            
            return strRetVal;
        }
        //
        // --------------------------------------------------
        // poprawa ilosci do formatu xxx,xxx
        // ---------------------------------------------------
        public string ConvertQuantity(string strQuantityValue)
        {
            string strRetVal = "";
            double dblResult = 0;
            string strTempResult = "";
            string strTempResultSmall = "";
            //
            if (IsNumeric(strQuantityValue) == true)
            {
                // Rounds to four places but does not pad: "5" becomes "5,0", "2,125" stays "2,125"
                // (comma culture), and the integer part is not grouped with spaces.
                dblResult = Math.Round(Convert.ToDouble(strQuantityValue), 4);
                strTempResult = dblResult.ToString();
                //
                if (strTempResult.LastIndexOf(",") > 0)
                {
                    strTempResultSmall = strTempResult.Substring(strTempResult.LastIndexOf(",") + 1, strTempResult.Length - strTempResult.LastIndexOf(",") - 1);
                    // double.ToString() never ends with a bare comma, so this branch only guards
                    // that shape; any fractional digits are kept as they are.
                    if (strTempResultSmall.Length == 0)
                    {
                        strRetVal = strTempResult + "0";
                    }
                    if (strTempResultSmall.Length >= 1)
                    {
                        strRetVal = strTempResult;
                    }
                }
                else
                {
                    strRetVal = strTempResult + ",0";
                }
            }
            else
            {
                // Non-numeric input becomes "0,0", matching the one-decimal shape of whole
                // numbers.
                strRetVal = "0,0";
            }
            //            
            return strRetVal;
        }
        //
        // --------------------------------------------------
        // poprawa ilosci do formatu xxx
        // ---------------------------------------------------
        public string ConvertQuantitySimply(string strQuantityValue)
        {
            string strRetValNoSpace = "";
            //
            string strImage = "";
            //
            string strReturnLine = "";
            //
            List<string> lstImageSepTemp = new List<string>();
            //
            if (IsNumeric(strQuantityValue) == true)
            {
                // Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.5 gives 4. A value
                // outside the int range throws OverflowException, which is not caught here.
                strRetValNoSpace = Convert.ToInt32(Convert.ToDouble(strQuantityValue)).ToString();
                // wyrownanie do formatu xxx xxx xxx ...
                // pomocniczo użyte lstImageSepTemp
                for (int intI = 0; intI < strRetValNoSpace.Length; intI++)
                {
                    // Same right-to-left grouping as ConvertPriceSpace, so 12346 becomes "12 346".
                    strImage = strRetValNoSpace.Substring(strRetValNoSpace.Length - intI - 1, 1);
                    //
                    if (intI == 3 || intI == 6 || intI == 9 || intI == 12 || intI == 15) { lstImageSepTemp.Add(" "); }
                    //
                    lstImageSepTemp.Add(strImage);
                }
                // koniec wyrownanie
                // poprawa kolejnosci wynikow ...                 
                for (int intI = lstImageSepTemp.Count; intI > 0; intI--)
                {
                    // Non-numeric input skips both loops and returns an empty string rather than
                    // "0".
                    strReturnLine = strReturnLine + lstImageSepTemp[intI - 1];
                }
            }
            //            
            strRetValNoSpace = strReturnLine;
            //
            return strRetValNoSpace;
        }

        //
        // --------------------------------------------------
        // poprawa daty do formatu yyyy-mm-dd, bez czasu
        // ---------------------------------------------------
        public string TDateTime(string strData)
        {
            string strRetVal = "";
            string strYear = "";
            string strMonth = "";
            string strDay = "";
            try
            {
                // Same yyyy-MM-dd result as ConvertData, but any exception from parsing is logged
                // and an empty string is returned.
                if (IsDate(strData) == true)
                {
                    DateTime dtDate = Convert.ToDateTime(strData);
                    strYear = dtDate.Year.ToString();
                    strMonth = dtDate.Month.ToString();
                    strDay = dtDate.Day.ToString();
                    strRetVal = strYear + "-" + Right("0" + strMonth, 2) + "-" + Right("0" + strDay, 2);
                }
            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + " ; TDateTime ; clsPublicSQL");
            }
            //
            return strRetVal;
        }

        //
        // -----------------------------------------------------
        // wydzielenie nazwy pliku i rozszerzenia z calej sciezki
        // -----------------------------------------------------
        public string GetFileNameFromFullPath(string strFullPathFile, ref string strOnlyPathFile, ref string strAppend)
        {
            string strRetVal = "";
            string strTempFileName = "";
            try
            {
                // A path without a backslash, or with one only at index 0, returns "" and leaves
                // both ref arguments as the caller passed them.
                if (strFullPathFile.LastIndexOf(@"\") > 0)
                {
                    // For "dir\report.pdf" the file part is "report.pdf" and strOnlyPathFile
                    // becomes "dir", with no trailing backslash.
                    strTempFileName = strFullPathFile.Substring(strFullPathFile.LastIndexOf(@"\") + 1, strFullPathFile.Length - (strFullPathFile.LastIndexOf(@"\") + 1));
                    strOnlyPathFile = strFullPathFile.Substring(0, strFullPathFile.LastIndexOf(@"\"));
                    //
                    if (strTempFileName.LastIndexOf(".") > 0)
                    {
                        // The extension is set without its dot ("pdf"). A name whose only dot is
                        // at index 0 or that has no dot leaves strAppend unchanged.
                        strAppend = strTempFileName.Substring(strTempFileName.LastIndexOf(".")+1);
                        //
                        if(strTempFileName.Length > 4)
                        {
                            // This takes from the first character to just before the last dot,
                            // e.g. "abcde.txt" gives "abcde".
                            strRetVal = strTempFileName.Substring(0, strTempFileName.LastIndexOf("."));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only the returned name is reset on failure; ref values set before the exception
                // keep their new contents.
                cErr.SaveErrLog(e.Message + ":GetFileNameFromFullPath:clsPublicSQL");
                strRetVal = "";
            }
            //
            return strRetVal;
        }
        //
        // --------------------------------------------------------
        // Metoda pomocnicza w wyciaganiu danych z kodu kreskowego wg parametrow
        // --------------------------------------------------------
        public string GetBarCodeRate(string strBarCode, int intStart, int intLen)
        {
            // intStart is 1-based. For "ABCDEFGH", start 3 and length 2 give "CD", while length 0
            // gives "CDEFGH". An empty barcode returns "".
            string strValReturn = "";
            // brak odcinkow z glownych ustawien
            if (strBarCode.Length > 0)
            {
                // jesli wymagane znak, skad - do konca
                if (intLen > 0)
                {
                    // The start must fall before the last character, but the end is not checked:
                    // Substring throws ArgumentOutOfRangeException when intStart - 1 + intLen
                    // exceeds the length, and nothing here catches it.
                    if(intStart < strBarCode.Length)
                    {
                        // The 1-based start is shifted to Substring's zero-based index.
                        strValReturn = strBarCode.Substring(intStart - 1, intLen);
                    }
                }
                else
                {
                    // caly przedzial znakow
                    if (strBarCode.Length > intStart)
                    {
                        strValReturn = strBarCode.Substring(intStart-1);
                    }
                    else
                    {
                        // When intStart is at or beyond the length, the whole barcode is returned
                        // instead of an empty tail.
                        strValReturn = strBarCode;
                    }
                }
            }
            //
            return strValReturn;
        }
        //
        // --------------------------------------------------
        // poprawa wartości cen do formatu xxx xxx xxx xxx xxx,xx
        // stosowane przy zapisie wartosci do bazy danych
        // brana jest pod uwage cena ujemna
        // ---------------------------------------------------
        public string ConvertPriceSpaceWhenWrite(string strPrice)
        {
            //obsluga cen ujemnych
            if (IsNumeric(strPrice) == true)
            {
                // For a negative number the first character, assumed to be the minus sign, is
                // dropped, so the result is the magnitude; the same is done for "-0" parsed as 0
                // only if it is below zero, which it is not.
                if (Convert.ToDouble(strPrice) < 0)
                {
                    strPrice = Right(strPrice, strPrice.Length - 1);
                }
            }
            //
            string strRetVal = "";
            //
            string strNewPrice = strPrice;
            //
            string[] strLineAfterSeparator = strNewPrice.Split(new char[] { ',' });
            //
            List<string> lstImageSepTemp = new List<string>();
            //
            List<string> lstImageSep = new List<string>();
            //
            string strTempImage = "";
            // Only the integer part is grouped. The fractional part after the comma is discarded,
            // so "-1234567,89" gives "1 234 567".
            for (int intI = 0; intI < strLineAfterSeparator[0].Length; intI++)
            {
                strTempImage = strLineAfterSeparator[0].Substring(strLineAfterSeparator[0].Length - intI - 1, 1);
                //
                if (intI == 3 || intI == 6 || intI == 9 || intI == 12 || intI == 15) { lstImageSepTemp.Add(" "); }
                //
                lstImageSepTemp.Add(strTempImage);
            }
            //
            string strReturnLine = "";
            //
            for (int intI = lstImageSepTemp.Count; intI > 0; intI--)
            {
                // Unlike ConvertPriceSpace there is no "0" fallback or ",00" suffix, so an empty
                // input returns an empty string.
                strReturnLine = strReturnLine + lstImageSepTemp[intI - 1];
            }
            //
            strRetVal = strReturnLine;
            //
            return strRetVal;
        }
        // odpowiednik funkcji DateDiff z VB6
        public enum DateInterval
        {
            /// <summary>
            /// Selects which unit DateDiff counts in; Day and DayOfYear are handled the same way.
            /// </summary>
            Day,
            DayOfYear,
            Hour,
            Minute,
            Month,
            Quarter,
            Second,
            Weekday,
            WeekOfYear,
            Year
        }
        //
        public long DateDiff(DateInterval interval, DateTime dt1, DateTime dt2)
        {
            // Uses the current culture's first day of the week, which only affects the WeekOfYear
            // interval.
            return DateDiff(interval, dt1, dt2, DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek);
            //
        }
        //
        static int GetQuarter(int nMonth)
        {
            // Months 1–3 map to 1, 4–6 to 2, 7–9 to 3, and anything higher to 4. There is no range
            // check, so 0 or a negative month also gives 1.
            if (nMonth <= 3) return 1;
            else if (nMonth <= 6) return 2;
            else if (nMonth <= 9) return 3;
            else return 4;
        }
        //
        public long DateDiff(DateInterval interval, DateTime dt1, DateTime dt2, DayOfWeek eFirstDayOfWeek)
        {
            //
            if (interval == DateInterval.Year)
                return dt2.Year - dt1.Year;
            //
            if (interval == DateInterval.Month)
                return (dt2.Month - dt1.Month) + (12 * (dt2.Year - dt1.Year));
            //
            TimeSpan ts = dt2 - dt1;
            //
            if (interval == DateInterval.Day || interval == DateInterval.DayOfYear)
                return Round(ts.TotalDays);
            //
            if (interval == DateInterval.Hour)
                return Round(ts.TotalHours);
            //
            if (interval == DateInterval.Minute)
                return Round(ts.TotalMinutes);

            // Year and Month return above by comparing calendar fields, so a gap of one day across
            // a year boundary counts as 1. Day through Second truncate the elapsed span toward
            // zero: 47 hours is 1 day, and -47 hours is -1.
            if (interval == DateInterval.Second)
                return Round(ts.TotalSeconds);

            // Returns whole weeks elapsed (total days / 7, truncated), so 13 days gives 1.
            if (interval == DateInterval.Weekday)
            {
                return Round(ts.TotalDays / 7);
            }

            if (interval == DateInterval.WeekOfYear)
            {
                // Both dates are moved back to the start of their own week before counting, so two
                // dates in the same week give 0 and adjacent weeks give 1 even when only a day
                // apart.
                while (dt2.DayOfWeek != eFirstDayOfWeek)
                    dt2 = dt2.AddDays(-1);
                while (dt1.DayOfWeek != eFirstDayOfWeek)
                    dt1 = dt1.AddDays(-1);
                ts = dt2 - dt1;
                // Both dates now fall on the same weekday, so the total days is a multiple of 7
                // except for time-of-day differences, which truncation removes.
                return Round(ts.TotalDays / 7);
            }

            if (interval == DateInterval.Quarter)
            {
                // The quarter numbers differ by at most 3. Adding 4 per year of difference turns
                // quarter 4 of one year to quarter 1 of the next into 1 - 4 + 4 = 1.
                double dMonthes1 = GetQuarter(dt1.Month);
                //
                double dMonthes2 = GetQuarter(dt2.Month);
                //
                double dMonthsDiff = dMonthes2 - dMonthes1;
                //
                double dYearsDiff = 4 * (dt2.Year - dt1.Year);
                //
                return Round(dMonthsDiff + dYearsDiff);
            }

            // Every DateInterval value returns above, so this is reached only for a value cast
            // from an integer outside the enum.
            return 0;
        }
        //
        private static long Round(double dVal)
        {
            // Truncates toward zero rather than rounding: 2.9 gives 2 and -2.9 gives -2, so
            // negative spans mirror positive ones.
            if (dVal >= 0)
                return (long)Math.Floor(dVal);
            else
                return (long)Math.Ceiling(dVal);
        }
        //
        public string TimeFromFullDateTime(string strFullDateTime)
        {
            string strRetVal = "";
            string strHour = "";
            string strMinute = "";
            string strSecond = "";
            try
            {
                if (IsDate(strFullDateTime) == true)
                {
                    DateTime dtDate = Convert.ToDateTime(strFullDateTime);
                    // Hour is the 24-hour component, so a 3 PM time gives "15"; each part is
                    // zero-padded to two digits.
                    strHour = Right("0" + dtDate.Hour.ToString(), 2);
                    strMinute = Right("0" + dtDate.Minute.ToString(), 2);
                    strSecond = Right("0" + dtDate.Second.ToString(), 2);
                    //
                    if (Convert.ToInt32(strHour) > 0 || Convert.ToInt32(strMinute) > 0 || Convert.ToInt32(strSecond) > 0)
                    {
                        // Exact midnight yields "", so a value with no time part and a value at
                        // 00:00:00 cannot be told apart.
                        strRetVal = strHour + ":" + strMinute + ":" + strSecond;
                    }
                    //
                }
            }
            catch (Exception e)
            {
                // Any parse or conversion failure is logged and an empty string is returned
                // instead of throwing.
                cErr.SaveErrLog(e.Message + ":TimeFromFullDateTime:clsPublicSQL");
                strRetVal = "";
            }
            //
            return strRetVal;
        }
        //
        // --------------------------------------------------------
        // zamiana listy w sting z wybranym separatorem miedzy nazwami
        // --------------------------------------------------------
        public string ReplaceListOnString(ref List<string> lstList, string strSeparator)
        {
            //
            string strRetVal;
            //
            string[] strValArray = new string[lstList.Count];
            //
            if (lstList.Count > 0)
            {
                for (int intI = 0; intI < lstList.Count; intI++)
                {
                    // A null list entry makes ToString() throw NullReferenceException. An empty
                    // list produces an empty array, and Join returns "".
                    strValArray[intI] = lstList[intI].ToString();
                }
            }
            //
            strRetVal = string.Join(strSeparator, strValArray);
            //
            return strRetVal;
        }
        //
        // --------------------------------------------------
        // poprawa wartości wagi do formatu xxx,xxxx
        // ---------------------------------------------------
        public string ConvertWeight(string strWeightValue)
        {
            string strRetVal = "";
            double dblResult = 0;
            string strTempResult = "";
            string strTempResultSmall = "";
            //
            if (IsNumeric(strWeightValue) == true)
            {
                // Rounds to four places; the branches below always pad the fraction to exactly
                // four digits, e.g. "1234,5" becomes "1234,5000" (comma culture).
                dblResult = Math.Round(Convert.ToDouble(strWeightValue), 4);
                strTempResult = dblResult.ToString();
                //
                if (strTempResult.LastIndexOf(",") > 0)
                {
                    // Digits after the last comma; after rounding to four places there are at most
                    // four, so one of the branches below always applies.
                    strTempResultSmall = strTempResult.Substring(strTempResult.LastIndexOf(",") + 1, strTempResult.Length - strTempResult.LastIndexOf(",") - 1);
                    if (strTempResultSmall.Length == 0)
                    {
                        strRetVal = strTempResult + "0000";
                    }
                    if (strTempResultSmall.Length == 1)
                    {
                        strRetVal = strTempResult + "000";
                    }
                    if (strTempResultSmall.Length == 2)
                    {
                        strRetVal = strTempResult + "00";
                    }
                    if (strTempResultSmall.Length == 3)
                    {
                        strRetVal = strTempResult + "0";
                    }
                    if (strTempResultSmall.Length == 4)
                    {
                        strRetVal = strTempResult;
                    }
                }
                else
                {
                    // A whole number such as 1234 becomes "1234,0000" and then "1 234,0000" after
                    // grouping.
                    strRetVal = strTempResult + ",0000";
                }
            }
            else
            {
                // Non-numeric input becomes zero with four places; ConvertPriceSpace leaves
                // "0,0000" unchanged.
                strRetVal = "0,0000";
            }
            //            
            return ConvertPriceSpace(strRetVal);
        }
        //
    }
}
