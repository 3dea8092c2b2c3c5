/*
 * Gets and sets the current CultureInfo used as the locale.
 */
using System.Globalization;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo ci);
    }
}
