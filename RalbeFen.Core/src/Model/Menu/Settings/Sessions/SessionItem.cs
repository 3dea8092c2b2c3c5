/*
 * Settings row for one session: id, phone model, last access text, a logout command and a fixed
 * logout button title.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Menu.Settings.Sessions;

public class SessionItem : ISettingsItem
{
    public string? Id { get; set; }

    public string? PhoneModel { get; set; }

    public string? LastAccess { get; set; }

    public IMvxAsyncCommand? LogoutCommand { get; set; }

    public string ButtonTitle { get; } = Wording.PAGE_SETTINGS_LOGOUT_BUTTON_TEXT;
}
