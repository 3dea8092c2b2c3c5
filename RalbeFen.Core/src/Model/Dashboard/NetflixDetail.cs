/*
 * Detail model whose name, description, commands, product and OTT detail can be set only at
 * initialization. SubscriptionStatus stays settable, but although the class inherits change
 * notification, that setter raises none.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Model.Dashboard
{
    public class NetflixDetail : MvxNotifyPropertyChanged
    {
        public string Name { get; init; }
        public string Description { get; init; }
        public IMvxAsyncCommand Command { get; init; }
        public IMvxAsyncCommand GhostCommand { get; init; }
        public Product Product { get; init; }
        public OttDetail OttDetail { get; init; }
        public StatusType SubscriptionStatus { get; set; }
    }
}
