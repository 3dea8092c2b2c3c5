/*
 * Supplies the address, title and body of an error-report email. Only the body takes the account
 * email.
 */
namespace RalbeFen.Core.Utils.Factories
{
    public interface IEmailReportingFactory
    {
        string GetErrorReportingEmailAddress();

        string CreateErrorReportingEmailTitle();

        string CreateErrorReportingEmailBody(string accountEmail);
    }
}
