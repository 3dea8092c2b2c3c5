/*
 * Child view model that loads consultant data on Initialize and reports the outcome through one of
 * three optional callbacks. Prepare stores the analytics view name passed by the parent, and
 * Initialize later uses it when tracking errors. Each callback is invoked with a null check, so
 * any of them may be left unset.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Services.Contacts.Sme;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Model.Contact
{
    public class SmeContactLoadingItemViewModel : BaseChildViewModel<string>, IContactItem
    {
        private readonly ISmeContactService _smeContactService;

        public Action ErrorOccuredAction { get; set; }
        public Action NoItemOccuredAction { get; set; }
        public Action SuccessAction { get; set; }

        public SmeContactLoadingItemViewModel(ISmeContactService smeContactService)
        {
            _smeContactService = smeContactService;
        }

        public override void Prepare(string parameter)
        {
            AnalyticsViewName = parameter; //posielame si nazov z rodica, kt. ma posledny slovo do page name
        }

        public override async Task Initialize()
        {
            try
            {
                // The service receives this view model itself. Success is reported only if the
                // call returns without throwing.
                await _smeContactService.GetConsultantsData(this);
                SuccessAction?.Invoke();
            }
            catch (NoConsultantException e)
            {
                // A missing consultant is tracked as a domain exception and routed to
                // NoItemOccuredAction, not to the error callback.
                TrackDomainException(e);
                NoItemOccuredAction?.Invoke();
            }
            catch (ApiResponseException exc)
            {
                // This catch must stay ahead of the general one: API errors are tracked together
                // with the client id.
                AnalyticsService.TrackApiException(exc, AnalyticsViewName, AppSettings.FirebaseClientId);
                ErrorOccuredAction?.Invoke();
                Log.Exception(this, exc);
            }
            catch (Exception exc)
            {
                // Any other exception is tracked and logged; no caught exception is rethrown.
                AnalyticsService.TrackException( exc, AnalyticsViewName);
                ErrorOccuredAction?.Invoke();
                Log.Exception(this, exc);
            }
        }
    }
}
