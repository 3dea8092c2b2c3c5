/*
 * Unsubscribes from a message type only when the view is finishing and a token exists; otherwise
 * the subscription stays active.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Extensions
{
	public static class MessengerExtensions
	{
		public static void UnsubscribeIfViewFinishing<TMessage>(this IMvxMessenger messenger, bool viewFinishing, MvxSubscriptionToken token) where TMessage : MvxMessage
		{
			if (viewFinishing && token != null)
			{
				messenger.Unsubscribe<TMessage>(token);
			}
		}
	}
}
