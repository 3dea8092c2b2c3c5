/*
 * The indexer looks up a key in the Wording resources and gives null when the key is absent.
 */
using RalbeFen.Core.Resources;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel._base
{
    public abstract class BaseItem : MvxNotifyPropertyChanged
    {
        public string this[string index] => Wording.ResourceManager.GetString(index);
    }
}
