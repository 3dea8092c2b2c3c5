using System;
using MvvmCross.Base;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid
{
    /// <summary>
    /// Setter body of a view's bound interaction property: the handler leaves the previous
    /// interaction and listens to the new one.
    /// </summary>
    public static class InteractionHelpers
    {
        public static void SetInteraction(ref IMvxInteraction field, IMvxInteraction value, EventHandler handler)
        {
            if (field != null)
                field.Requested -= handler;

            field = value;

            if (field != null)
                field.Requested += handler;
        }

        public static void SetInteraction<T>(ref IMvxInteraction<T> field, IMvxInteraction<T> value, EventHandler<MvxValueEventArgs<T>> handler)
        {
            if (field != null)
                field.Requested -= handler;

            field = value;

            if (field != null)
                field.Requested += handler;
        }
    }
}
