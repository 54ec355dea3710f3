/*
 * Holds application options and licence handling. The constructor sets defaults, and SetLanguage
 * maps the Language name to a UI culture for the current thread. InitializeKey must run before any
 * licence check or generation, because it builds the key configuration that they all share. Each
 * check validates RegistrationKey afresh against that configuration.
 */
using System;

namespace eSMS
{
    class GeneralOptions
    {
        public GeneralOptions()
        {
            Language = "English";
            MaxSimultaneousConnections = 5;
            Timeout = 1;            
        }

        public void SetLanguage()
        {
            string loc = "en";
            // Any name not listed, including null, leaves the culture at "en".
            switch (Language)
            {
                case "Italian": loc = "it"; break;
                case "German": loc = "de"; break;
                case "French": loc = "fr"; break;
                case "Spanish": loc = "es"; break;
                case "Portuguese": loc = "pt"; break;
                case "Russian": loc = "ru"; break;
            }
            System.Threading.Thread.CurrentThread.CurrentUICulture = new
                             System.Globalization.CultureInfo(loc);
        }

        SKGL.SerialKeyConfiguration sk;

        public void InitializeKey(string key)
        {
            sk = new SKGL.SerialKeyConfiguration();
            sk.Key = "LICENSE_KEY_PLACEHOLDER";

            string k = key;
            // With no key supplied, a key is generated with the value 30, which is the value
            // IsTrialLicense tests for.
            if (String.IsNullOrEmpty(key))
            {
                SKGL.Generate gk = new SKGL.Generate(sk);
                k = gk.doKey(30);
            }

            RegistrationKey = k;
        }

        public bool IsTrialLicense()
        {
            SKGL.Validate validator = new SKGL.Validate(sk);
            validator.Key = RegistrationKey;

            // Only an exact set time of 30 counts here. IsPermanentLicense accepts 800 or more,
            // which is what GeneratePermanentLicense produces.
            if (validator.IsValid && validator.SetTime == 30)
                return true;

            return false;
        }

        public bool IsPermanentLicense()
        {
            SKGL.Validate validator = new SKGL.Validate(sk);
            validator.Key = RegistrationKey;

            if (validator.IsValid && validator.SetTime >= 800)
                return true;

            return false;
        }

        public int GetLicenseLeftDays()
        {
            SKGL.Validate validator = new SKGL.Validate(sk);
            validator.Key = RegistrationKey;

            // Returns -1 when the key is invalid or expired, or when its days left exceed its set
            // time. Otherwise it returns the days left.
            if (validator.IsValid && !validator.IsExpired &&
                validator.SetTime >= validator.DaysLeft)
                return validator.DaysLeft;
            else
                return -1;
        }

        public string GeneratePermanentLicense()
        {
            SKGL.Generate gk = new SKGL.Generate(sk);
            return gk.doKey(800);
        }

        public Statistics TStatistics = new Statistics();
        public Statistics SStatistics = new Statistics();
       
        public string Language;
        public int MaxSimultaneousConnections;
        public int Timeout;
        public string RegistrationKey;
        public string RegistrationUser;
    }
}
