/*
 * Navigation argument for the chat screen. It carries an optional product, which stays null with
 * the parameterless constructor.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Contact.Support.Chat
{
    public class ChatArgs : IBaseArgs
    {
        public ChatArgs()
        {
        }

        public ChatArgs(Product product)
        {
            Product = product;
        }

        public Product Product { get; }
    }
}
