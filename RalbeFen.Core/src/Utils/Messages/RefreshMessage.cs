/*
 * Messenger message naming the view model to refresh by its System.Type rather than by an
 * instance.
 */
using System;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class RefreshMessage : MvxMessage
    {
        public Type ViewModelToRefreshType { get; }

        public RefreshMessage(object sender, Type viewModelToRefreshType) : base(sender)
        {
            ViewModelToRefreshType = viewModelToRefreshType;
        }
    }
}
