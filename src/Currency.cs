using System;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// There are three currencies currently supported, 
    /// the set of dollars, pounds and euros
    /// </summary>
    /// <version>2.00.13.06.001</version>
    public enum Currency
    {
        /// <summary>
        /// These values are explicit, so code that stores or compares the numbers keeps working. Do
        /// not renumber existing members.
        /// </summary>
        Dollar = 0,
        Pound = 1,
        Euro = 2
    };

    /// <summary>
    /// Delegate to advise someone that there has been a change to the currency setting
    /// </summary>
    /// <param name="setting">setting of the currency</param>
    /// <version>2.00.13.06.001</version>
    public delegate void CurrencySettingChanged(Currency setting);
    
    /// <summary>
    /// Static class containing the constant strings 
    /// representing the currency labels
    /// </summary>
    /// <version>2.00.13.06.001</version>
    public class CurrencyLabel
    {
        /// <summary>
        /// The labels are static readonly fields rather than const, so other assemblies read the
        /// current value at run time.
        /// </summary>
        public static readonly string DOLLAR_LABEL = "$";
        public static readonly string POUND_LABEL = "£";
        public static readonly string EURO_LABEL = "€";

        public static string GetCurrencyLabel(Currency setting)
        {
            switch (setting)
            {
                case Currency.Dollar:
                    return DOLLAR_LABEL;
                case Currency.Pound:
                    return POUND_LABEL;
                case Currency.Euro:
                    return EURO_LABEL;
                default:
                    // A value outside the three defined members, for example a cast integer, gives
                    // "?" instead of throwing.
                    return "?";
            }
        }
    }
}
