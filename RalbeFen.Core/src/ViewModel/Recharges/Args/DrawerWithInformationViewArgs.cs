using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;

namespace RalbeFen.Core.ViewModel.Recharges.Args
{
    public class DrawerWithInformationViewArgs
    {
        /// <summary>
        /// Init-only, so title and message are fixed once the args object is built.
        /// </summary>
        public string Title { get; init; }

        ///<summary>
        /// The message to be displayed
        ///</summary>
        public RichTextConfig Message { get; init; }

    }
}
