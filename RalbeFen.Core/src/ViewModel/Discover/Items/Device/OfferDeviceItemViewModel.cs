/*
 * Selectable device entry whose button label follows its selection flag, while a tap is passed on
 * to a parent command given in Prepare.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceItemViewModel : BaseChildViewModel<IMvxCommand<OfferDeviceItemViewModel>>, IOfferDeviceItemViewModel
    {
        private const string TICK = "✓";
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            // Re-raises ButtonText because that label is computed from IsSelected.
            set => SetProperty(ref _isSelected, value, () => RaisePropertyChanged(() => ButtonText));
        }

        /// <summary>
        /// Selected gives the tick, a space and the chosen wording; unselected gives only the
        /// choose wording.
        /// </summary>
        public string ButtonText => IsSelected ? $"{TICK} {Wording.CHOSEN_WORD}" : Wording.CHOOSE_WORD;

        public RichText TitleText { get; init; }

        public RichText Description { get; init; }
        public OfferPhoto Photo { get; init; }

        public IMvxAsyncCommand ActionCommand { get; init; }

        public IMvxCommand SelectCommand { get; private set; }

        public override void Prepare(IMvxCommand<OfferDeviceItemViewModel> selectCommand)
        {
            // SelectCommand stays null until Prepare runs; the wrapper hands this instance to the
            // parent command.
            SelectCommand = new MvxCommand(() =>
            {
                selectCommand.Execute(this);
            });
        }
    }
}
