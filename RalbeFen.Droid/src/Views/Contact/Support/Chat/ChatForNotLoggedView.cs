/*
 * Portrait activity showing the shared web chat for ChatForNotLoggedViewModel, with no additions
 * to BaseChatView.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;

namespace RalbeFen.Droid.Views.Contact.Support.Chat
{
    [Activity(Label = "ChatView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChatForNotLoggedView : BaseChatView<ChatForNotLoggedViewModel>
    {
    }
}
