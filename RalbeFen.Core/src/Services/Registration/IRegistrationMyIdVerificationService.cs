/*
 * One async step that takes a RegistrationInfo and covers both asking for confirmation and
 * verifying with the MyId method.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Registration;

namespace RalbeFen.Core.Services.Registration
{
    public interface IRegistrationMyIdVerificationService
    {
        Task AskForConfirmationAndVerifyUsingMyIdRegistrationMethod(RegistrationInfo registrationInfo);
    }
}
