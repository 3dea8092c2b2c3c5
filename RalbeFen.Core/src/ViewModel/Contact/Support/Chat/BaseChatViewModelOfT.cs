/*
 * Adds a typed navigation parameter to the chat base, and each chat screen handles it in Prepare.
 */
using RalbeFen.Core.Services.Contacts;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Contact.Support.Chat
{
    public abstract class BaseChatViewModel<TParameter> : BaseChatViewModel, IMvxViewModel<TParameter>
    {
        protected BaseChatViewModel(IChatService chatService)
            : base(chatService)
        {
        }

        public abstract void Prepare(TParameter parameter);
    }
}
