// Stand-in for the support framework library that a real host supplies: only the member
// FenlaVel calls, answering with the user's interface language.
using System.Globalization;

namespace HP.SupportFramework.HPSFCustomResource
{
    public class HPSACustomResourceFuncLib
    {
        /// <summary>
        /// The two-letter code of the current UI culture, such as "en", "ar" or "he".
        /// </summary>
        public string getLanguage()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }
}
