using System.Linq;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// A phone number as typed or read from the address book. NineDigitMsisdn keeps its digits
    /// without the Polish country code (48).
    /// </summary>
    public class MobileNumber
    {
        private const int MSISDN_LENGTH = 9;
        private const string COUNTRY_CODE = "48";

        public MobileNumber(string rawNumberValue)
        {
            RawNumberValue = rawNumberValue;
        }

        public string RawNumberValue { get; set; }

        public string NineDigitMsisdn
        {
            get
            {
                var digits = new string((RawNumberValue ?? string.Empty).Where(char.IsDigit).ToArray());
                return digits.Length == MSISDN_LENGTH + COUNTRY_CODE.Length && digits.StartsWith(COUNTRY_CODE)
                    ? digits.Substring(COUNTRY_CODE.Length)
                    : digits;
            }
        }

        public bool IsNumberCorrect => NineDigitMsisdn.Length == MSISDN_LENGTH;
    }
}
