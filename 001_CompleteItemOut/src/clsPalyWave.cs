/*
 * Plays WAV sound cues for scanning and document events. SetSoundParam stores the file names in
 * static fields, shared by every instance, so one call configures all players. Each Sound method
 * joins gstrAppPatch, "\Sound\" and its stored file name, and starts playback with
 * SoundPlayer.Play, which returns without waiting for the sound to finish. Errors are logged,
 * never rethrown. A cue whose name was not set, apart from SoundOk, points at the folder itself,
 * so its playback fails and is logged.
 */
using System;
using System.Media;

namespace CompleteItemOut
{
    class clsPalyWave
    {
        #region variable

        const string CLASS_NAME = "clsPalyWave";

        clsError cErr;
        #endregion

        /// <summary>
        /// Static fields: values set through any instance are seen by all of them and persist until
        /// SetSoundParam is called again.
        /// </summary>
        static string mstrSoundNewCplNotUserActive;
        static string mstrSoundNewCpl;
        static string mstrSoundScanCodeNotFind;
        static string mstrSoundLineCplWarning;
        static string mstrSoundCplDocOk;
        static string mstrSoundWarning;
        static string mstrSoundWarningExtra;
        static string mstrSoundOk;

        public clsPalyWave()
        {
            cErr = new clsError();
        }

        /// <summary>
        /// Stores seven caller-supplied file names, relative to the Sound folder, and fixes the
        /// name for SoundOk.
        /// </summary>
        public void SetSoundParam(
            string strSoundNewCplNotUserActive,
            string strSoundNewCpl,
            string strSoundScanCodeNotFind,
            string strSoundLineCplWarning,
            string strSoundCplDocOk,
            string strSoundWarning,
            string strSoundWarningExtra
            )
        {
            mstrSoundNewCplNotUserActive=strSoundNewCplNotUserActive;
            mstrSoundNewCpl = strSoundNewCpl;
            mstrSoundScanCodeNotFind = strSoundScanCodeNotFind;
            mstrSoundLineCplWarning=strSoundLineCplWarning;
            mstrSoundCplDocOk=strSoundCplDocOk;
            mstrSoundWarning=strSoundWarning;
            mstrSoundWarningExtra=strSoundWarningExtra;
            // The SoundOk file is always "ok.wav", regardless of the arguments.
            mstrSoundOk="ok.wav";
        }

        /// <summary>
        /// Each cue method builds its own path and creates a new SoundPlayer per call. A missing or
        /// invalid file raises an exception, which is caught and logged here.
        /// </summary>
        public void SoundNewCplNotUserActive()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch="";
                strSoundPatch = strPatch + mstrSoundNewCplNotUserActive;
                // The file is loaded and played asynchronously, so calls return at once. A second
                // cue started soon after may replace the first.
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SoundNewCplNotUserActiveclsPalyWave");
            }
        }

        public void SoundNewCpl()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch = "";
                strSoundPatch = strPatch + mstrSoundNewCpl;
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SoundNewCplclsPalyWave");
            }
        }

        public void SoundScanCodeNotFind()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch = "";
                strSoundPatch = strPatch + mstrSoundScanCodeNotFind;
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SoundScanCodeNotFindclsPalyWave");
            }
        }

        public void SoundLineCplWarning()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch = "";
                strSoundPatch = strPatch + mstrSoundLineCplWarning;
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SoundLineCplWarningclsPalyWave");
            }
        }

        public void SoundCplDocOk()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch = "";
                strSoundPatch = strPatch + mstrSoundCplDocOk;
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SoundCplDocOkclsPalyWave");
            }
        }



        /// <summary>
        /// Unlike the other cues, this one works even if SetSoundParam was never called, because
        /// its file name is fixed there.
        /// </summary>
        public void SoundOk()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch = "";
                strSoundPatch = strPatch + mstrSoundOk;
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                // The log tag names SoundCplDocOk, so log entries from this method read as coming
                // from that cue.
                cErr.SaveErrLog(ex.Message + ":SoundCplDocOkclsPalyWave");
            }
        }


        public void SoundWarning()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch = "";
                strSoundPatch = strPatch + mstrSoundWarning;
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SoundWarningclsPalyWave");
            }
        }

        public void SoundWarningExtra()
        {
            try
            {
                string strPatch = clsPublicVariables.gstrAppPatch + "\\Sound\\";
                string strSoundPatch = "";
                strSoundPatch = strPatch + mstrSoundWarningExtra;
                SoundPlayer objSoundPlayer = new SoundPlayer(strSoundPatch);
                objSoundPlayer.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SoundWarningExtraclsPalyWave");
            }
        }

        /// <summary>
        /// Test ze strategii do odtwarzania dźwięków
        /// </summary>
        /// <param name="strFilePlayWave"></param>
        public void PlayWaveTest(string strFilePlayWave)
        {
            // Plays the given path as is, without prefixing the application's Sound folder.
            try
            {
                SoundPlayer player = new SoundPlayer(strFilePlayWave);
                player.Play();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":PlayWaveTestclsPalyWave");
            }
        }

    }
}
