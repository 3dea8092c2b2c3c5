/*
 * Pairs a button label with the MvvmCross command it runs, for buttons that need no image.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.Model
{
    public class ButtonWithoutImage
    {
        public string ButtonText { get; set; }
        
        public IMvxCommand Command { get; set; }

        public ButtonWithoutImage(string buttonText, IMvxCommand command)
        {
            ButtonText = buttonText;
            Command = command;
        }
    }
}
