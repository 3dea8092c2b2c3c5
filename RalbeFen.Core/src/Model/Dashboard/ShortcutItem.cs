/*
 * Mutable dashboard shortcut made of an icon, visibility flags, a title, a description and an
 * action command; none of its setters raise change notification.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Dashboard
{
    public class ShortcutItem
    {
        public IconType IconType { get; set; }
        public bool IsIconVisible { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsButtonVisible { get; set; }
        public IMvxAsyncCommand ActionCommand { get; set; }
    }
}
