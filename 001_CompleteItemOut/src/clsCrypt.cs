/*
 * Scrambles and unscrambles strings by shifting each character's code by an amount that grows with
 * its position. DecryptString adds the shifts after prepending a 10-character prefix made of the
 * current date plus two random digit pairs. EcryptString subtracts the same shifts and hands back
 * the prefix and the content separately. Both must use the same position-to-shift schedule and the
 * same ":"/";;;" substitution, or the round trip breaks. EcryptStringSimple is a separate one-step
 * variant that subtracts 1 from every character.
 */
using System;
using System.Windows.Forms;

namespace CompleteItemOut
{
    class clsCrypt
    {
        private const string CLASS_NAME = "clsCrypt";
        private clsError cErr;
        private clsPublicSQL cSQL;

        public clsCrypt()
        {
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }

        /// <summary>
        /// Returns the shifted form of prefix plus input, so the output is always at least 10
        /// characters longer than the input. The random pairs make two calls on the same day give
        /// different outputs for the same input.
        /// </summary>
        public string DecryptString(string strString)
        {
            string strRetCrypt = "";
            string strCharCrypt = "";
            int intCrypt = 0;
            System.Random RandomInt = new System.Random();

            // Day, month and two-digit year, each zero-padded to 2 characters. For example, 5
            // March 2024 gives "050324".
            String strPrefix = cSQL.Right("0" + DateTime.Now.Day.ToString(), 2) + cSQL.Right("0" + DateTime.Now.Month.ToString(), 2) + cSQL.Right(DateTime.Now.Year.ToString(), 2);
            // cyfry losowe 1-7: cyfry 8/9 daja ";" obok ";;;" i odczyt (EcryptString) gubil znaki
            strPrefix += cSQL.Right("1" + (RandomInt.Next(1, 8) * 11).ToString(), 2);
            // Next(1, 8) returns 1–7, and ×11 gives "11".."77". Right 2 keeps those two digits, so
            // each pair is a repeated digit. The prefix is then 6 + 2 + 2 = 10 characters.
            strPrefix += cSQL.Right("9" + (RandomInt.Next(1, 8) * 11).ToString(), 2);

            int inLpCount=0;
            strString = strPrefix + strString;

            foreach (char cLetter in strString)
            {
                inLpCount++;

                // Shift schedule by 1-based position: positions 1–4 shift by 1, 6–10 by 2, 11–25
                // by 3, 26–50 by 4, and so on up to 10 beyond position 5500. Position 5 matches
                // none of the tests, so it keeps the previous value of 1.
                if (inLpCount < 5)
                {
                    intCrypt = 1;
                }
                if (inLpCount > 5)
                {
                    intCrypt = 2;
                }
                if (inLpCount > 10)
                {
                    intCrypt = 3;
                }
                if (inLpCount > 25)
                {
                    intCrypt = 4;
                }
                if (inLpCount > 50)
                {
                    intCrypt = 5;
                }
                if (inLpCount > 100)
                {
                    intCrypt = 6;
                }
                if (inLpCount > 250)
                {
                    intCrypt = 7;
                }
                if (inLpCount > 500)
                {
                    intCrypt = 8;
                }
                if (inLpCount > 2500)
                {
                    intCrypt = 9;
                }
                if (inLpCount > 5500)
                {
                    intCrypt = 10;
                }

                // Adds the shift to the character code. For example, 'A' at position 11 becomes
                // 'D'.
                strCharCrypt = Convert.ToString(Convert.ToChar(cLetter + intCrypt));
                strRetCrypt += strCharCrypt;
                // Any ":" produced is written as ";;;". Because ";;;" contains no ":", running
                // this on the whole accumulated string each pass changes only the new character.
                strRetCrypt = strRetCrypt.Replace(":", ";;;");
            }

            return strRetCrypt;
        }

        /// <summary>
        /// Reverses DecryptString. The first 10 unshifted characters go to strPrefixRet and the
        /// rest is returned, so callers can inspect the date and random prefix separately.
        /// </summary>
        public string EcryptString(string strString, ref string strPrefixRet)
        {
            string strRetCrypt = "";
            string strPrefix = "";
            string strContent = "";
            string strCharCrypt = "";
            int intCrypt = 0;
            string lstCryptChar = "";
            strPrefixRet = "";
            // Undoes the ":" substitution before any shifts are removed, so that positions line up
            // with the original characters.
            strString = strString.Replace(";;;", ":");

            // Input of 10 characters or fewer leaves both parts empty, so the method returns ""
            // and strPrefixRet stays "".
            if (strString.Length > 10)
            {
                strPrefix = cSQL.Left(strString, 10);
                strContent = strString.Substring(10, strString.Length - 10);
            }
            int inLpCount = 0;
            // Use For Each loop to examine each character.
            foreach (char cLetter in strPrefix)
            {
                inLpCount++;

                if (inLpCount < 5)
                {
                    intCrypt = 1;
                }
                if (inLpCount > 5)
                {
                    intCrypt = 2;
                }
                if (inLpCount > 10)
                {
                    intCrypt = 3;
                }
                if (inLpCount > 25)
                {
                    intCrypt = 4;
                }
                if (inLpCount > 50)
                {
                    intCrypt = 5;
                }
                if (inLpCount > 100)
                {
                    intCrypt = 6;
                }
                if (inLpCount > 250)
                {
                    intCrypt = 7;
                }
                if (inLpCount > 500)
                {
                    intCrypt = 8;
                }
                if (inLpCount > 2500)
                {
                    intCrypt = 9;
                }
                if (inLpCount > 5500)
                {
                    intCrypt = 10;
                }
                lstCryptChar = Convert.ToString(Convert.ToChar(cLetter - intCrypt));
                strPrefixRet = strPrefixRet + lstCryptChar;
            }

            // Starting at 10 makes the first content character position 11, the same position it
            // had when it was shifted, so it gets the same shift of 3.
            inLpCount = 10;
            foreach (char cLetter in strContent)
            {
                inLpCount++;

                if (inLpCount < 5)
                {
                    intCrypt = 1;
                }
                if (inLpCount > 5)
                {
                    intCrypt = 2;
                }
                if (inLpCount > 10)
                {
                    intCrypt = 3;
                }
                if (inLpCount > 25)
                {
                    intCrypt = 4;
                }
                if (inLpCount > 50)
                {
                    intCrypt = 5;
                }
                if (inLpCount > 100)
                {
                    intCrypt = 6;
                }
                if (inLpCount > 250)
                {
                    intCrypt = 7;
                }
                if (inLpCount > 500)
                {
                    intCrypt = 8;
                }
                if (inLpCount > 2500)
                {
                    intCrypt = 9;
                }
                if (inLpCount > 5500)
                {
                    intCrypt = 10;
                }
                lstCryptChar = Convert.ToString(Convert.ToChar(cLetter - intCrypt));
                strRetCrypt += lstCryptChar;
            }

            return strRetCrypt;
        }

        /// <summary>
        /// Subtracts 1 from every character, with no prefix and no substitution. For example, "B2"
        /// becomes "A1".
        /// </summary>
        public string EcryptStringSimple(string strString)
        {
            string strRetCrypt = "";
            int intCrypt = 0;
            string lstCryptChar = "";

            int inLpCount = 0;
            // Use For Each loop to examine each character.
            foreach (char cLetter in strString)
            {
                inLpCount++;

                intCrypt = 1;
                
                lstCryptChar = Convert.ToString(Convert.ToChar(cLetter - intCrypt));
                strRetCrypt += lstCryptChar;
            }

            return strRetCrypt;
        }
    }
}
